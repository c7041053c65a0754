using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 电子课表;

namespace 小课表.Tests
{
	public class DesktopTests : ProgramFolder
	{
		// 小课表.exe started from the desktop folder, the move answered 是 while its folder is there already
		// (under Mono that folder can't be deleted): what fails is shown in a message box, not a crash.
		[Fact]
		public void MovingFromTheDesktopShowsWhatFails()
		{
			string cwd = Environment.CurrentDirectory;
			string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(work);
			Environment.CurrentDirectory = work;
			Directory.CreateDirectory(@"C:\Program Files (x86)\Classes");
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Dir);
			int answered = 0;
			Timer answer = new Timer { Interval = 300 };
			answer.Tick += (sender, e) =>
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
				{
					answered++;
					box.DialogResult = DialogResult.Yes;
				}
			};
			answer.Start();
			try
			{
				typeof(Main).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
			}
			finally
			{
				answer.Dispose();
				Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", null);
				Environment.CurrentDirectory = cwd;
				Process.Start("rm", "-rf \"" + work + "\"").WaitForExit();
			}
			Assert.Equal(2, answered);
		}
	}
}
