using System;
using System.IO;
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
			Main.frm1 = null;
			Exception failed = new Exception("the settings window did not open");
			Timer look = new Timer { Interval = 500 };
			look.Tick += (sender, e) =>
			{
				look.Stop();
				try
				{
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
				throw failed;
			}
		}

		[Fact]
		public void StartedAloneLoadsTheWholeConfigAndWritesChanges()
		{
			WriteConfig("ToumdValue=55\nDoubleMode=true\nNowdouble=true\nAllowWeekAdd=true\nWeekAddValue=5\n[Surface]\nShadowMod=true\nLargeOpp=7\n");
			RunSettisCode(setting =>
			{
				Assert.Equal(55, Find<TrackBar>(setting, "ToumdtrackBar").Value);
				Assert.Equal("切换为单周", Find<Button>(setting, "DoubleOnceChange").Text);
				Assert.Equal(5, Find<ComboBox>(setting, "comboBox1").SelectedIndex);
				Assert.Equal(7, Find<TrackBar>(setting, "trackBar1").Value);
				Find<CheckBox>(setting, "ZDCheck").Checked = true;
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
	}
}
