// 替身（stand-in）：小课表的更新与 API 服务器无法在本机取得，这是只供本机运行与试用的小替身。
// 只在 127.0.0.1 上提供程序调用到的几项：TCP 8885 回答版本号，HTTP 80 端口提供更新日志、
// 更新包地址与下载、在线数量和用户反馈。数据来自命令行给出的发布目录：
// version.txt（版本号）、log.txt（更新日志，新的在前，各条以空行分隔）、Update.exe（新版程序）；
// 收到的反馈连同时间追加到该目录的 feedback.txt。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ReleaseServer
{
	static class Program
	{
		static string folder;
		static readonly Dictionary<string, DateTime> seen = new Dictionary<string, DateTime>();

		static void Main(string[] args)
		{
			folder = Path.GetFullPath(args[0]);
			TcpListener tcp = new TcpListener(IPAddress.Loopback, 8885);
			tcp.Start();
			new Thread(() => { while (true) { AnswerVersion(tcp.AcceptTcpClient()); } }) { IsBackground = true }.Start();
			HttpListener http = new HttpListener();
			http.Prefixes.Add("http://127.0.0.1:80/");
			http.Start();
			Console.WriteLine("替身服务器已启动：127.0.0.1:8885 与 http://127.0.0.1/ ，发布目录 " + folder);
			while (true)
			{
				Serve(http.GetContext());
			}
		}

		static void Seen(IPEndPoint client)
		{
			lock (seen)
			{
				seen[client.Address.ToString()] = DateTime.Now;
			}
		}

		// CheckClassesUpdate → version.txt 中的版本号（ASCII），答完等客户端关闭连接
		static void AnswerVersion(TcpClient client)
		{
			using (client)
			{
				Seen((IPEndPoint)client.Client.RemoteEndPoint);
				NetworkStream stream = client.GetStream();
				byte[] buffer = new byte[1024];
				int n = stream.Read(buffer, 0, buffer.Length);
				if (Encoding.ASCII.GetString(buffer, 0, n) == "CheckClassesUpdate")
				{
					byte[] version = Encoding.ASCII.GetBytes(File.ReadAllText(Path.Combine(folder, "version.txt")).Trim());
					stream.Write(version, 0, version.Length);
				}
				while (stream.Read(buffer, 0, buffer.Length) > 0)
				{
				}
			}
		}

		static void Serve(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			Seen(request.RemoteEndPoint);
			byte[] body;
			switch (request.Url.AbsolutePath)
			{
				case "/API/UpdateInfomation/Scan.php":
					string log = File.ReadAllText(Path.Combine(folder, "log.txt"), Encoding.UTF8);
					body = Encoding.UTF8.GetBytes(request.QueryString["Code"] == "AllClassesUpdateCode" ? log : Regex.Split(log.Trim(), @"\r?\n\s*\r?\n")[0]);
					break;
				case "/API/GetUpdateLoca/Classes.php":
					body = Encoding.UTF8.GetBytes("http://" + request.Url.Authority + "/Update.exe");
					break;
				case "/Update.exe":
					body = File.ReadAllBytes(Path.Combine(folder, "Update.exe"));
					break;
				case "/API/PerAPI/APPAPI/Classes/ForOnlineNum.php":
					lock (seen)
					{
						body = Encoding.UTF8.GetBytes(seen.Values.Count(t => DateTime.Now - t < TimeSpan.FromMinutes(5)).ToString());
					}
					break;
				case "/API/UserBack/Classes.php":
					string text = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
					File.AppendAllText(Path.Combine(folder, "feedback.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + text + "\n\n", new UTF8Encoding(false));
					body = Encoding.UTF8.GetBytes("OK");
					break;
				default:
					context.Response.StatusCode = 404;
					body = new byte[0];
					break;
			}
			context.Response.ContentType = request.Url.AbsolutePath == "/Update.exe" ? "application/octet-stream" : "text/plain; charset=utf-8";
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}
}
