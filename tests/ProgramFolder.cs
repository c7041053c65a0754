using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;
using 小课表.LCClass;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 小课表.Tests
{
	/// <summary>
	/// The program keeps Config.ini and Classes.ini in Application.StartupPath (under the test host, the
	/// host's folder). Each test writes them there and removes them afterwards. Config.ini always points the
	/// servers at this machine.
	/// </summary>
	public abstract class ProgramFolder : IDisposable
	{
		protected static readonly string Dir = Application.StartupPath;
		protected static readonly string ConfigIni = Path.Combine(Dir, "Config.ini");

		protected static void WriteConfig(string lines)
		{
			File.WriteAllText(ConfigIni, "[Baisc]\nServer=127.0.0.1\nApiServer=http://127.0.0.1:9\nAutoCheckUpdate=false\n" + lines, Encoding.UTF8);
		}

		// An HTTP server on a free port of this machine, with Server and ApiServer pointed at it.
		protected static HttpListener Listen()
		{
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			WriteConfig("");
			IniFunc.writeString("Baisc", "Server", "127.0.0.1:" + port, ConfigIni);
			IniFunc.writeString("Baisc", "ApiServer", "http://127.0.0.1:" + port, ConfigIni);
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			return listener;
		}

		protected static T Find<T>(Control form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		public void Dispose()
		{
			File.Delete(ConfigIni);
			File.Delete(Path.Combine(Dir, "Classes.ini"));
		}
	}
}
