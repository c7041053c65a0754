/*
 * Shows a borderless, draggable timetable window. GetConfig reads Config.ini into the form's look
 * and flags, ChangeFonts applies the lesson font plus a size offset, and ChangeClassesValue picks
 * the weekday and lists that day's lessons from Classes.ini, resizing the window around its
 * labels. The constructor runs them in that order, and so does ZRSLabel_Click through GetConfig,
 * because each step uses fields the one before set. ChangeClassesValue rereads its keys from the
 * files on every call. A timer keeps an optional half-transparent, topmost copy of the window's
 * current look.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using 小课表.LCClass;

namespace 电子课表
{
	public partial class Main : Form
	{
		public static Main frm1;
		public string BBH = "1.0.0";

		string ml = Application.StartupPath;
		static readonly string[] Weeks = { "周日", "周一", "周二", "周三", "周四", "周五", "周六" };
		Font classFont;
		int large;
		bool clickForZRS;
		bool showZRS;
		Point downAt;
		Form shadow;

		public Main()
		{
			InitializeComponent();
			// frm1 points at the most recently constructed Main.
			frm1 = this;
			// Starts from the designer's font, so ChangeFonts has a base when Config.ini has no
			// Fonts entry.
			classFont = ClassesLabel.Font;
			GetConfig();
		}

		public void GetConfig()
		{
			string cfg = ml + "\\Config.ini";
			// Only the exact text "true" counts; "True" or "1" leave the flag off.
			TopMost = IniFunc.getString("Baisc", "Topmost", "", cfg) == "true";
			string tm = IniFunc.getString("Baisc", "ToumdValue", "", cfg);
			if (tm == "")
			{
				tm = "100";
				IniFunc.writeString("Baisc", "ToumdValue", tm, cfg);
			}
			// Percent to fraction: 55 gives 0.55. A value that is not a number throws
			// FormatException out of the constructor.
			Opacity = int.Parse(tm) / 100.0;
			BackColor = ToColor(IniFunc.getString("Surface", "BackgroundColor", "255|255|255", cfg));
			ForeColor = ToColor(IniFunc.getString("Surface", "ForceColor", "0|0|0", cfg));
			// In transparent mode the background colour itself becomes the transparency key, so
			// the window's plain background turns see-through.
			TransparencyKey = IniFunc.getString("Surface", "TrasMode", "false", cfg) == "true" ? BackColor : Color.Empty;
			string img = IniFunc.getString("Surface", "BackImageLoca", "", cfg);
			// The image is loaded only when AllowImageBack is "true" and the file exists;
			// otherwise any background image is cleared.
			BackgroundImage = IniFunc.getString("Baisc", "AllowImageBack", "false", cfg) == "true" && File.Exists(img) ? Image.FromFile(img) : null;
			string fonts = IniFunc.getString("Surface", "Fonts", "", cfg);
			if (fonts != "")
			{
				// Fonts holds a font converter string such as "宋体, 12pt".
				classFont = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(fonts);
			}
			large = int.Parse(IniFunc.getString("Surface", "LargeOpp", "0", cfg));
			showZRS = IniFunc.getString("Baisc", "ZRSs", "", cfg) == "true";
			ZRSLabel.Visible = showZRS;
			ZRSLabel.Text = "值日生：" + IniFunc.getString("Baisc", "ZRSName", "", cfg);
			clickForZRS = IniFunc.getString("Baisc", "AllowClickChangeZRs", "false", cfg) == "true";
			ShadowTimer.Enabled = IniFunc.getString("Surface", "ShadowMod", "false", cfg) == "true";
			ChangeFonts(classFont);
			ShadowTimer_Tick(null, null);
		}

		public void ChangeFonts(Font font)
		{
			classFont = font;
			// The font is rebuilt from classFont each time, so repeated calls never stack the
			// offset: 12pt with LargeOpp 4 stays 16pt.
			ClassesLabel.Font = new Font(font.FontFamily, font.Size + large, font.Style);
			ChangeClassesValue();
		}

		public void ChangeClassesValue()
		{
			string cfg = ml + "\\Config.ini";
			// DayOfWeek counts Sunday as 0, which is why Weeks starts with 周日.
			int day = (int)DateTime.Now.DayOfWeek;
			if (IniFunc.getString("Baisc", "AllowWeekAdd", "false", cfg) == "true")
			{
				day += int.Parse(IniFunc.getString("Baisc", "WeekAddValue", "0", cfg));
			}
			bool doubleWeek = IniFunc.getString("Baisc", "DoubleMode", "false", cfg) == "true" && IniFunc.getString("Baisc", "Nowdouble", "false", cfg) == "true";
			// The modulo wraps the shifted day: Thursday (4) plus 3 is 7, which shows 周日.
			string week = Weeks[day % Weeks.Length];
			WeekLabel.Text = doubleWeek ? week + " 双周" : week;
			List<string> classes = new List<string>();
			string c;
			// Lessons are keys 1, 2, 3… under the day's section, prefixed 双 in a double week. The
			// null default marks a missing key, so the loop stops at the first gap: with 1, 2 and
			// 4 only two lessons show.
			for (int n = 1; (c = IniFunc.getString((doubleWeek ? "双" : "") + week, n.ToString(), null, ml + "\\Classes.ini")) != null; n++)
			{
				classes.Add(c);
			}
			ClassesLabel.Text = string.Join("\n", classes);
			// AutoSize has just resized the labels, so they are restacked 6 px apart.
			ClassesLabel.Top = WeekLabel.Bottom + 6;
			ZRSLabel.Top = ClassesLabel.Bottom + 6;
			int width = Math.Max(WeekLabel.Right, Math.Max(ClassesLabel.Right, showZRS ? ZRSLabel.Right : 0));
			// The window hugs its content with an 8 px margin, matching the labels' 8 px left
			// offset; the duty label counts only when shown.
			ClientSize = new Size(width + 8, (showZRS ? ZRSLabel.Bottom : ClassesLabel.Bottom) + 8);
		}

		static Color ToColor(string rgb)
		{
			string[] cs = rgb.Split('|');
			// Expects "r|g|b" with three integers from 0 to 255; fewer parts or out-of-range
			// values throw.
			return Color.FromArgb(int.Parse(cs[0]), int.Parse(cs[1]), int.Parse(cs[2]));
		}

		private void Main_Shown(object sender, EventArgs e)
		{
			if (IniFunc.getString("Baisc", "AutoCheckUpdate", "true", ml + "\\Config.ini") == "true")
			{
				// A Setting is created only to run its update check and is disposed right after.
				using (Setting check = new Setting())
				{
					check.CheckUpdateBtn_Click(null, EventArgs.Empty);
				}
			}
		}

		private void Main_MouseDown(object sender, MouseEventArgs e)
		{
			// Stored in the pressed control's own coordinates, the same ones MouseMove reports for
			// that control.
			downAt = e.Location;
		}

		private void Main_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Pressing at (10,10) and moving to (15,12) shifts the window by (5,2).
				Location = new Point(Location.X + e.X - downAt.X, Location.Y + e.Y - downAt.Y);
			}
		}

		private void ZRSLabel_Click(object sender, EventArgs e)
		{
			if (!clickForZRS)
			{
				return;
			}
			// The box is prefilled with the name after the prefix. InputBox returns "" on cancel,
			// so cancelling changes nothing.
			string name = Interaction.InputBox("请输入新的值日生：", "修改值日生", ZRSLabel.Text.Replace("值日生：", ""), -1, -1);
			if (name != "")
			{
				IniFunc.writeString("Baisc", "ZRSName", name, ml + "\\Config.ini");
				GetConfig();
			}
		}

		private void SetItem_Click(object sender, EventArgs e)
		{
			new Setting().Show();
		}

		private void ExitItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		// 残影模式：置顶的半透明影子，每十秒移到课表所在处并显示课表此刻的样子
		private void ShadowTimer_Tick(object sender, EventArgs e)
		{
			// A stopped timer or hidden window hides the shadow, and the form is kept for reuse.
			if (!ShadowTimer.Enabled || !Visible)
			{
				if (shadow != null)
				{
					shadow.Hide();
				}
				return;
			}
			if (shadow == null)
			{
				shadow = new Form();
				shadow.FormBorderStyle = FormBorderStyle.None;
				shadow.ShowInTaskbar = false;
				shadow.StartPosition = FormStartPosition.Manual;
				shadow.TopMost = true;
				shadow.Opacity = 0.5;
				// The shadow shares the menu and drag handlers, but dragging it moves the main
				// window; the shadow follows only on the next tick.
				shadow.ContextMenuStrip = MainMenu;
				shadow.MouseDown += Main_MouseDown;
				shadow.MouseMove += Main_MouseMove;
			}
			// A new snapshot is taken each tick: the background colour, then each label's text at
			// its position, with the duty label skipped when hidden.
			Bitmap look = new Bitmap(Width, Height);
			using (Graphics g = Graphics.FromImage(look))
			{
				g.Clear(BackColor);
				foreach (Label l in new Label[] { WeekLabel, ClassesLabel, ZRSLabel })
				{
					if (l != ZRSLabel || showZRS)
					{
						TextRenderer.DrawText(g, l.Text, l.Font, l.Location, ForeColor);
					}
				}
			}
			shadow.BackgroundImage = look;
			// Matching Bounds puts the shadow exactly over the main window.
			shadow.Bounds = Bounds;
			shadow.Show();
		}
	}
}
