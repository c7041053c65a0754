/*
 * Tests the settings window in three ways. First, opened alone through the program's entry point
 * with the SettisCode argument, it must load every config value and write changes back. Second,
 * its reset button must delete Config.ini. Third, its about page, fed by a local HTTP server, must
 * show the version, the logs and the online count, each set from the window's thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using 电子课表;
using 小课表.LCClass;

namespace 小课表.Tests
{
	public class SettingTests : ProgramFolder
	{
		// 小课表.exe SettisCode, run through Program; a timer hands the open settings window to the test
		// and closes it, so that a failure ends the run instead of leaving the window open.
		static void RunSettisCode(Action<Setting> use)
		{
			// Cleared first, so the later frm1 check sees a Main created during this run.
			Main.frm1 = null;
			// Stays set unless the callback runs to the end, so a window that never opened fails
			// the test.
			Exception failed = new Exception("the settings window did not open");
			Timer look = new Timer { Interval = 500 };
			look.Tick += (sender, e) =>
			{
				look.Stop();
				try
				{
					// Assumes the settings window is the only open form.
					use((Setting)Application.OpenForms[0]);
					failed = null;
				}
				catch (Exception ex)
				{
					failed = ex;
				}
				if (Application.OpenForms.Count > 0)
				{
					Application.OpenForms[0].Close();
				}
			};
			look.Start();
			typeof(Main).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "SettisCode" } });
			if (failed != null)
			{
				// Thrown after the entry point returns, so assertion failures inside the tick fail
				// the test.
				throw failed;
			}
		}

		[Fact]
		public void StartedAloneLoadsTheWholeConfigAndWritesChanges()
		{
			// Each value is expected back in a control: 55 in the opacity bar, 5 as the day-offset
			// index and 7 in the size bar.
			WriteConfig("ToumdValue=55\nDoubleMode=true\nNowdouble=true\nAllowWeekAdd=true\nWeekAddValue=5\n[Surface]\nShadowMod=true\nLargeOpp=7\n");
			RunSettisCode(setting =>
			{
				Assert.Equal(55, Find<TrackBar>(setting, "ToumdtrackBar").Value);
				Assert.Equal("切换为单周", Find<Button>(setting, "DoubleOnceChange").Text);
				Assert.Equal(5, Find<ComboBox>(setting, "comboBox1").SelectedIndex);
				Assert.Equal(7, Find<TrackBar>(setting, "trackBar1").Value);
				Find<CheckBox>(setting, "ZDCheck").Checked = true;
				// Clicking the double-week toggle while Nowdouble=true must store false.
				Find<Button>(setting, "DoubleOnceChange").PerformClick();
			});
			Assert.True(Main.frm1.TopMost);
			Assert.Equal("true", IniFunc.getString("Baisc", "Topmost", "", ConfigIni));
			Assert.Equal("false", IniFunc.getString("Baisc", "Nowdouble", "", ConfigIni));
		}

		[Fact]
		public void ResetDeletesTheConfig()
		{
			WriteConfig("ToumdValue=40\n");
			// The restart it ends with runs the program again: let that mono only print its version.
			Environment.SetEnvironmentVariable("MONO_ENV_OPTIONS", "--version");
			try
			{
				RunSettisCode(setting => Find<Button>(setting, "ResetBtn").PerformClick());
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_ENV_OPTIONS", null);
			}
			Assert.False(File.Exists(ConfigIni));
		}

		// 关于: the version, all update logs and the online count, each put on the page by the window's thread.
		[Fact]
		public void AboutPageShowsVersionLogsAndOnlineCount()
		{
			HttpListener listener = Listen();
			Task.Run(() =>
			{
				while (true)
				{
					HttpListenerContext context = listener.GetContext();
					// Online-count requests get 3; every other path gets the same two-entry log.
					byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath.EndsWith("ForOnlineNum.php") ? "3" : "1.0.1 修复\r\n\r\n1.0.0");
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}
			});
			try
			{
				using (new Main())
				using (Setting setting = new Setting())
				{
					setting.Show();
					List<int> threads = new List<int>();
					foreach (string name in new[] { "AboutLabel", "AllRezhi", "OnlineNumShow" })
					{
						// Records the thread of every text change on these controls, so each can
						// be compared with the test's thread, which owns the window.
						Find<Control>(setting, name).TextChanged += (sender, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
					}
					Find<Button>(setting, "AboutBtn").PerformClick();
					Label online = Find<Label>(setting, "OnlineNumShow");
					// Pumps messages for up to 10 s until the count arrives, so updates posted to
					// the window's thread get handled.
					for (DateTime end = DateTime.Now.AddSeconds(10); online.Text != "当前在线数量\r\n3个" && DateTime.Now < end; System.Threading.Thread.Sleep(20))
					{
						Application.DoEvents();
					}
					Assert.EndsWith("软件版本:1.0.0", Find<Label>(setting, "AboutLabel").Text);
					Assert.Equal("1.0.1 修复\r\n\r\n1.0.0", Find<TextBox>(setting, "AllRezhi").Text);
					Assert.Equal("当前在线数量\r\n3个", online.Text);
					Assert.All(threads, thread => Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, thread));
				}
			}
			finally
			{
				// Closing the listener makes GetContext throw in the serving task, which ends its
				// loop.
				listener.Close();
			}
		}
	}
}
