/*
 * Drives Main against Config.ini and Classes.ini written into the program folder. It covers the
 * weekday and lesson list under a day offset and double-week mode, settings changed in a Setting
 * window reaching the main window, and the opacity stored on first start.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using 电子课表;
using 小课表.LCClass;

namespace 小课表.Tests
{
	public class MainTests : ProgramFolder
	{
		static readonly string[] Weeks = { "周日", "周一", "周二", "周三", "周四", "周五", "周六" };

		[Fact]
		public void ShowsTheDayOfTheCalibratedWeekAndTheDoubleWeek()
		{
			// Applies the same shift as WeekAddValue=3, so the test holds on any weekday.
			string shown = Weeks[((int)DateTime.Now.DayOfWeek + 3) % 7];
			// Lesson 3 is left out on purpose: only 语文 and 数学 should show.
			File.WriteAllText(Path.Combine(Dir, "Classes.ini"), "[" + shown + "]\n1=语文\n2=数学\n4=体育\n[双" + shown + "]\n1=物理\n", Encoding.UTF8);
			WriteConfig("AllowWeekAdd=true\nWeekAddValue=3\nDoubleMode=true\nNowdouble=false\n");
			using (Main main = new Main())
			{
				Assert.Same(main, Main.frm1);
				Assert.Equal(shown, Find<Label>(main, "WeekLabel").Text);
				Assert.Equal("语文\n数学", Find<Label>(main, "ClassesLabel").Text);

				WriteConfig("AllowWeekAdd=true\nWeekAddValue=3\nDoubleMode=true\nNowdouble=true\n");
				main.ChangeClassesValue();
				Assert.Equal(shown + " 双周", Find<Label>(main, "WeekLabel").Text);
				Assert.Equal("物理", Find<Label>(main, "ClassesLabel").Text);

				// With no Classes.ini, the first lookup returns the null default, so the list is
				// empty.
				File.Delete(Path.Combine(Dir, "Classes.ini"));
				main.ChangeClassesValue();
				Assert.Equal("", Find<Label>(main, "ClassesLabel").Text);
			}
		}

		[Fact]
		public void SettingsReachTheWindow()
		{
			WriteConfig("ToumdValue=100\nZRSName=王五\n[Surface]\nBackgroundColor=10|20|30\n");
			using (Main main = new Main())
			using (Setting setting = new Setting())
			{
				setting.Show();
				Assert.False(main.TopMost);
				Assert.Equal(System.Drawing.Color.FromArgb(10, 20, 30), main.BackColor);
				float size = Find<Label>(main, "ClassesLabel").Font.Size;

				Find<CheckBox>(setting, "ZDCheck").Checked = true;
				Find<CheckBox>(setting, "TrasMode").Checked = true;
				Find<TrackBar>(setting, "trackBar1").Value = 4;
				// Setting Value doesn't raise Scroll, so the handler is invoked by reflection to
				// apply the size offset.
				typeof(Setting).GetMethod("trackBar1_Scroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(setting, new object[] { null, EventArgs.Empty });
				Find<CheckBox>(setting, "ZQZC").Checked = true;
				Find<ComboBox>(setting, "comboBox1").SelectedIndex = 2;

				Assert.True(main.TopMost);
				Assert.Equal(main.BackColor, main.TransparencyKey);
				Assert.Equal(size + 4, Find<Label>(main, "ClassesLabel").Font.Size);
				// Expects comboBox1 index 2 to shift the shown day by two.
				Assert.Equal(Weeks[((int)DateTime.Now.DayOfWeek + 2) % 7], Find<Label>(main, "WeekLabel").Text);

				setting.Close();
				WriteConfig("ZRSs=true\nZRSName=王五\n");
				main.GetConfig();
				Assert.Equal("值日生：王五", Find<Label>(main, "ZRSLabel").Text);
			}
		}

		[Fact]
		public void FirstStartWritesFullOpacity()
		{
			File.Delete(ConfigIni);
			using (Main main = new Main())
			{
				Assert.Equal("100", IniFunc.getString("Baisc", "ToumdValue", "", ConfigIni));
				Assert.Equal(1.0, main.Opacity);
			}
		}
	}
}
