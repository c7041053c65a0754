/*
 * Settings window for the timetable. Almost every control handler writes one key of Config.ini in
 * the startup folder through IniFunc, then calls Main.frm1.GetConfig so the main window applies
 * it. Setting_Load reads the same keys back into the controls when the window opens, so section
 * and key strings (including the section spelled Baisc) must match exactly between reading and
 * writing. Three left-hand buttons decide which of three group boxes is visible. Network helpers
 * fetch the update log, the online count and the current version, and download update or package
 * files.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using 小课表.LCClass;

namespace 电子课表
{
	public partial class Setting : Form
	{
		/// <summary>
		/// Last chosen background colour channels as decimal strings, default white; SeCoBtn_Click
		/// sets them and joins them as R|G|B.
		/// </summary>
		string CR = "255";
		string CG = "255";
		string CB = "255";

		/// <summary>
		/// Last chosen text colour channels, default black; only SetFcolor_Click sets them and
		/// saves them under ForceColor.
		/// </summary>
		string CRs = "0";
		string CGs = "0";
		string CBs = "0";

		/// <summary>
		/// Setting a control's Checked, Value or SelectedIndex here raises that control's handler
		/// whenever the value changes, so loading also writes most keys back and calls GetConfig.
		/// Any parse failure jumps to the empty catch, which skips every step after it and leaves
		/// those controls at their designer state. The timer starts outside the try, so it runs in
		/// any case.
		/// </summary>
		private void Setting_Load(object sender, EventArgs e)
		{
			PROB.Visible = false;
			BasicBtn.Enabled = false;
			SurfacePage.Visible = false;
			BasicPage.Visible = true;
			EnterNewUI.Visible = false;
			try
			{
				if (IniFunc.getString("Surface", "ShadowMod", "false", ml + "\\Config.ini") == "true")
				{ ShadowModCheck.Checked = true; }
				// The key has an empty default, so a missing key reads as off. Turning the box on
				// raises AutoStart_CheckedChanged, which rewrites the registry Run entry each time
				// the window opens.
				if (IniFunc.getString("Baisc", "Autorun", "", ml + "\\Config.ini") == "true")
				{
					AutoStart.Checked = true;
				}
				else
				{
					AutoStart.Checked = false;
				}

				if (IniFunc.getString("Baisc", "Topmost", "", ml + "\\Config.ini") == "true")
				{
					ZDCheck.Checked = true;
				}
				else
				{
					ZDCheck.Checked = false;
				}
				// With no saved value the empty string makes int.Parse throw, and the rest of the
				// load is skipped. A saved value above 100 also throws, because both controls
				// allow only 0 to 100. Assigning the track bar in code does not raise Scroll, so
				// nothing is written back here.
				string js = IniFunc.getString("Baisc", "ToumdValue", "", ml + "\\Config.ini");
				ToumdtrackBar.Value = int.Parse(js);
				ToumdUpDown.Value = int.Parse(js);
				// Colours are stored as three decimal parts split on the bar, e.g. 30|144|255
				// becomes FromArgb(30,144,255). Fewer than three parts throws, and the catch ends
				// the load.
				string[] cs1 = IniFunc.getString("Surface", "BackgroundColor", "255|255|255", ml + "\\Config.ini").Split('|');
				ColorPand.BackColor = Color.FromArgb(int.Parse(cs1[0]), int.Parse(cs1[1]), int.Parse(cs1[2]));
				string[] cs2 = IniFunc.getString("Surface", "ForceColor", "0|0|0", ml + "\\Config.ini").Split('|');
				CLSFCoPan.BackColor = Color.FromArgb(int.Parse(cs2[0]), int.Parse(cs2[1]), int.Parse(cs2[2]));

				if (IniFunc.getString("Baisc", "ZRSs", "", ml + "\\Config.ini") == "true")
				{
					ZRSs.CheckedChanged -= ZRSs_CheckedChanged; // 载入时不弹开启提示
					// The else branch needs no unhooking: the box starts unchecked, so assigning
					// false raises no event.
					ZRSs.Checked = true;
					ZRSs.CheckedChanged += ZRSs_CheckedChanged;
					ZRSBox.Enabled = true;
					// When the saved name differs from the designer text, this assignment raises
					// ZRSBox_TextChanged. The box is already checked at this point, so the name is
					// written straight back and GetConfig runs.
					ZRSBox.Text = IniFunc.getString("Baisc", "ZRSName", "", ml + "\\Config.ini");
				}
				else
				{
					ZRSs.Checked = false;
					ZRSBox.Enabled = false;
				}

				if (IniFunc.getString("Baisc", "AllowClickChangeZRs", "false", ml + "\\Config.ini") == "true")
				{ ClickForZRS.Checked = true; }
				else
				{ ClickForZRS.Checked = false; }



				if (IniFunc.getString("Baisc", "DoubleMode", "false", ml + "\\Config.ini") == "true")
				{
					DoubleMode.Checked = true;
					DoubleOnceChange.Enabled = true;
				}
				else
				{
					DoubleMode.Checked = false;
					DoubleOnceChange.Enabled = false;
				}

				// Nowdouble true means the current week is a double week, so the caption offers a
				// switch to single weeks. DoubleOnceChange_Click reads this caption to know the
				// current state, so both captions must stay identical to the ones used there.
				if (IniFunc.getString("Baisc", "Nowdouble", "false", ml + "\\Config.ini") == "true")
				{ DoubleOnceChange.Text = "切换为单周"; }
				else
				{ DoubleOnceChange.Text = "切换为双周"; }

				// This runs after the opacity load. Checking the box raises
				// TrasMode_CheckedChanged, which sets both opacity controls to 100, so they then
				// show 100 rather than the saved ToumdValue. The handler also clears the
				// image-background box.
				if (IniFunc.getString("Surface", "TrasMode", "false", ml + "\\Config.ini") == "true")
				{
					TrasMode.Checked = true;
					SeCoBtn.Enabled = false;
					ColorPand.Enabled = false;
				}
				else
				{
					TrasMode.Checked = false;
					SeCoBtn.Enabled = true;
					ColorPand.Enabled = true;
				}

				// The default is true, so a missing key shows the box checked and its handler
				// stores true. There is no else branch, so a stored false leaves the designer's
				// unchecked state.
				if (IniFunc.getString("Baisc", "AutoCheckUpdate", "true", ml + "\\Config.ini") == "true")
				{ AutoCheckUpdate.Checked = true; }

				// Image background and the colour picker exclude each other. Only this branch
				// disables SelBackImage; the checked path keeps it enabled as designed.
				if (IniFunc.getString("Baisc", "AllowImageBack", "false", ml + "\\Config.ini") == "true")
				{ AllowImageBackgroud.Checked = true; SeCoBtn.Enabled = false; ColorPand.Enabled = false; }
				else
				{ SelBackImage.Enabled = false; }

				// Stored values 1 to 7 select the item with the same index. Anything else,
				// including 0 or a missing value, selects index 0 (Auto). Each assignment raises
				// comboBox1_SelectedIndexChanged, which writes the value back and recomputes the
				// classes.
				if (IniFunc.getString("Baisc", "AllowWeekAdd", "false", ml + "\\Config.ini") == "true")
				{
					ZQZC.Checked = true;
					switch (IniFunc.getString("Baisc", "WeekAddValue", "", ml + "\\Config.ini"))
					{
						case "1":
							comboBox1.SelectedIndex = 1;
							break;
						case "2":
							comboBox1.SelectedIndex = 2;
							break;
						case "3":
							comboBox1.SelectedIndex = 3;
							break;
						case "4":
							comboBox1.SelectedIndex = 4;
							break;
						case "5":
							comboBox1.SelectedIndex = 5;
							break;
						case "6":
							comboBox1.SelectedIndex = 6;
							break;
						case "7":
							comboBox1.SelectedIndex = 7;
							break;
						default:
							comboBox1.SelectedIndex = 0;
							break;
					}
				}
				else
				{ comboBox1.Enabled = false; }
				// The default 0 keeps a missing key harmless. The size track bar uses the default
				// range of 0 to 10, so a larger stored value throws into the catch.
				trackBar1.Value = int.Parse(IniFunc.getString("Surface", "LargeOpp", "0", ml + "\\Config.ini"));
				// Rollback is offered only while the backup copy kept by the updater exists.
				if (!File.Exists(ml + @"\UpdateBackup\Backup.bke"))
				{
					BackUpdate.Enabled = false;
				}
			}
			catch
			{
			}
			// The interval is 5999 ms. Each tick does a blocking web request on the UI thread, so
			// the window stalls until it returns.
			UpdateInfoOntime.Start();
		}
		public Setting()
		{
			InitializeComponent();

		}

		private void CancelBtn_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Startup folder of the application; every Config.ini path and the update and backup files
		/// are built from it.
		/// </summary>
		string ml = Application.StartupPath;
		/// <summary>
		/// Read from the file on every access, so an edited value takes effect without a restart.
		/// ToServer parses it with IPAddress.Parse, so it must be an IPv4 literal rather than a
		/// host name.
		/// </summary>
		string Server { get { return IniFunc.getString("Baisc", "Server", "203.0.113.10", ml + "\\Config.ini"); } }
		/// <summary>
		/// Base URL that WebApiGeter calls are appended to.
		/// </summary>
		string ApiServer { get { return IniFunc.getString("Baisc", "ApiServer", "https://schedule-api.example", ml + "\\Config.ini"); } }

		/// <summary>
		/// Only mirrors the value onto the track bar and saves nothing; the value is stored only
		/// when the track bar is scrolled.
		/// </summary>
		private void ToumdUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (ToumdUpDown.Value <= 100)
			{
				ToumdtrackBar.Value = (int)ToumdUpDown.Value;
			}
		}

		/// <summary>
		/// Scroll fires only for user movement, not when Value is set in code. Below 15 the value
		/// is snapped back without saving, e.g. dragging to 10 shows a warning and resets both
		/// controls to 15, while the file keeps its previous value. Values from 15 to 100 are saved
		/// and applied immediately.
		/// </summary>
		private void ToumdtrackBar_Scroll(object sender, EventArgs e)
		{
			ToumdUpDown.Value = ToumdtrackBar.Value;
			if (ToumdtrackBar.Value < 15)
			{
				MessageBox.Show("那么透明就看不见啦！", "警警警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				ToumdtrackBar.Value = 15;
				ToumdUpDown.Value = 15;
			}
			else
			{
				IniFunc.writeString("Baisc", "ToumdValue", ToumdtrackBar.Value.ToString(), ml + "\\Config.ini");
				Main.frm1.GetConfig();
			}

		}

		/// <summary>
		/// Stores the always-on-top flag as text true or false and lets the main window reapply it.
		/// </summary>
		private void ZDCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (ZDCheck.Checked)
			{
				IniFunc.writeString("Baisc", "Topmost", "true", ml + "\\Config.ini");
			}
			else
			{
				IniFunc.writeString("Baisc", "Topmost", "false", ml + "\\Config.ini");
			}
			Main.frm1.GetConfig();
		}

		/// <summary>
		/// Opens the feedback form modally. It changes the left buttons' enabled state but leaves
		/// page visibility as it was.
		/// </summary>
		private void UserBack_Click(object sender, EventArgs e)
		{
			SurfaceBtn.Enabled = true;
			AboutBtn.Enabled = true;
			this.UserBack.Enabled = false;
			BasicBtn.Enabled = true;
			UserBack frm = new UserBack();
			frm.ShowDialog();
		}

		private void FinishBtn_Click(object sender, EventArgs e)
		{
			Main.frm1.GetConfig();
			this.Close();
		}

		/// <summary>
		/// Deleting the file makes every getString call fall back to its default value after the
		/// restart.
		/// </summary>
		private void ResetBtn_Click(object sender, EventArgs e)
		{
			File.Delete(ml + "\\Config.ini");
			Restart();
		}

		/// <summary>
		/// Application.Exit only asks the message loops to end and returns, so the new copy is
		/// started from the executing assembly path while this one shuts down.
		/// </summary>
		void Restart()
		{
			Application.Exit();                   //当前项目退出     
			Process.Start(Assembly.GetExecutingAssembly().Location);   //重启当前项目  
		}

		/// <summary>
		/// Registers autostart under the machine-wide Run key. The value name is the file name
		/// after the last backslash, e.g. a path ending in \App\Main.exe gives Main.exe, and the
		/// data is the full path. Writing under LocalMachine usually needs administrator rights.
		/// Any failure is swallowed, so the checkbox and ini can show on while the registry is
		/// unchanged.
		/// </summary>
		void AutoStarts()
		{
			string assemblyPath = GetType().Assembly.Location;
			try
			{
				string assemblyName = assemblyPath.Substring(assemblyPath.LastIndexOf('\\') + 1);
				RegistryKey auStart = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
				if (auStart == null)
				{
					auStart = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
				}
				// An existing entry is deleted and written again, so a moved executable gets its
				// new path.
				if (auStart != null && auStart.GetValue(assemblyName) != null)
				{
					auStart.DeleteValue(assemblyName);
					auStart.SetValue(assemblyName, assemblyPath);
				}
				else if (auStart != null)
				{
					auStart.SetValue(assemblyName, assemblyPath);
				}
				auStart.Close();
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Removes the Run entry for this executable if one exists; otherwise the registry stays as
		/// it was. Errors are swallowed as in AutoStarts.
		/// </summary>
		void CancelAutoStart()
		{
			string assemblyPath = GetType().Assembly.Location;
			try
			{
				string assemblyName = assemblyPath.Substring(assemblyPath.LastIndexOf('\\') + 1);
				RegistryKey auStart = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
				if (auStart == null)
				{
					auStart = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
				}
				if (auStart != null && auStart.GetValue(assemblyName) != null)
				{
					auStart.DeleteValue(assemblyName);
				}
				else if (auStart != null)
				{
					auStart.GetValue(assemblyName);
				}
				auStart.Close();
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Opens a full colour dialog preset to pink. Cancel leaves the fields and file untouched.
		/// OK stores the channels in the R|G|B form Setting_Load parses, e.g. pink gives
		/// 255|192|203.
		/// </summary>
		private void SeCoBtn_Click(object sender, EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.AllowFullOpen = true;
			cd.FullOpen = true;
			cd.ShowHelp = true;


			cd.Color = System.Drawing.Color.Pink;
			DialogResult result = cd.ShowDialog();
			if (result == DialogResult.Cancel)
			{ return; }
			CR = cd.Color.R.ToString();
			CG = cd.Color.G.ToString();
			CB = cd.Color.B.ToString();
			ColorPand.BackColor = Color.FromArgb(int.Parse(CR), int.Parse(CG), int.Parse(CB));
			IniFunc.writeString("Surface", "BackgroundColor", CR + "|" + CG + "|" + CB, ml + "\\Config.ini");
			Main.frm1.GetConfig();
		}

		/// <summary>
		/// Fires only on user toggles after load, because Setting_Load unhooks this handler while
		/// it checks the box. The name itself is saved separately by ZRSBox_TextChanged.
		/// </summary>
		private void ZRSs_CheckedChanged(object sender, EventArgs e)
		{
			if (ZRSs.Checked)
			{
				MessageBox.Show("如遇“值日生”三个字显示不全的情况，请重新打开值日生选项，这是一个BUG但是不知道问题出在哪里而且本人暂时在修复其他问题不想修改这个问题，还望多多理解！~~~(^v^)~~~", "小小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

				ZRSBox.Enabled = true;
				IniFunc.writeString("Baisc", "ZRSs", "true", ml + "\\Config.ini");
				Main.frm1.GetConfig();
			}
			else
			{
				ZRSBox.Enabled = false;
				IniFunc.writeString("Baisc", "ZRSs", "false", ml + "\\Config.ini");
				Main.frm1.GetConfig();
			}
		}


		/// <summary>
		/// The font goes straight to the main window through ChangeFonts rather than GetConfig. It
		/// is saved as the Font type converter's text form, a family name followed by size and
		/// style, so it can be converted back from the same string.
		/// </summary>
		private void FontBtn_Click(object sender, EventArgs e)
		{
			if (fontDialog1.ShowDialog() == DialogResult.OK)
			{
				Main.frm1.ChangeFonts(fontDialog1.Font);
				string fontname = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Font)).ConvertToString(fontDialog1.Font);
				IniFunc.writeString("Surface", "Fonts", fontname, ml + "\\Config.ini");
			}
		}

		private void DoubleMode_CheckedChanged(object sender, EventArgs e)
		{
			if (DoubleMode.Checked)
			{
				IniFunc.writeString("Baisc", "DoubleMode", "true", ml + "\\Config.ini");
				DoubleOnceChange.Enabled = true;
			}
			else
			{
				IniFunc.writeString("Baisc", "DoubleMode", "false", ml + "\\Config.ini");
				DoubleOnceChange.Enabled = false;
			}
			Main.frm1.GetConfig();
		}

		/// <summary>
		/// The caption is the only record of the current state here: the switch-to-single caption
		/// means a double week now, so a click stores Nowdouble false and swaps the caption, and
		/// the reverse for the other caption.
		/// </summary>
		private void DoubleOnceChange_Click(object sender, EventArgs e)
		{
			if (DoubleOnceChange.Text == "切换为单周")
			{
				IniFunc.writeString("Baisc", "Nowdouble", "false", ml + "\\Config.ini");
				Main.frm1.GetConfig();
				DoubleOnceChange.Text = "切换为双周";
			}
			else
			{
				IniFunc.writeString("Baisc", "Nowdouble", "true", ml + "\\Config.ini");
				Main.frm1.GetConfig();
				DoubleOnceChange.Text = "切换为单周";
			}
		}

		/// <summary>
		/// Both directions reset the opacity controls to 100 without writing ToumdValue. Clearing
		/// AllowImageBackgroud raises its own handler, which stores AllowImageBack false, so
		/// transparent mode and image background are never both saved as on.
		/// </summary>
		private void TrasMode_CheckedChanged(object sender, EventArgs e)
		{
			ToumdtrackBar.Value = 100;
			ToumdUpDown.Value = 100;
			if (TrasMode.Checked)
			{
				IniFunc.writeString("Surface", "TrasMode", "true", ml + "\\Config.ini");
				SeCoBtn.Enabled = false;
				ColorPand.Enabled = false;
				AllowImageBackgroud.Enabled = false;
				AllowImageBackgroud.Checked = false;
				Main.frm1.GetConfig();
			}
			else
			{
				IniFunc.writeString("Surface", "TrasMode", "false", ml + "\\Config.ini");
				SeCoBtn.Enabled = true;
				ColorPand.Enabled = true;
				AllowImageBackgroud.Enabled = true;
				Main.frm1.GetConfig();
			}
		}

		/// <summary>
		/// The three pages sit in a FlowLayoutPanel that skips hidden controls, so the single
		/// visible page moves to the top. The current page's button is disabled.
		/// </summary>
		private void BasicBtn_Click(object sender, EventArgs e)
		{
			SurfaceBtn.Enabled = true;
			AboutBtn.Enabled = true;
			this.UserBack.Enabled = true;
			BasicBtn.Enabled = false;
			SurfacePage.Visible = false;
			AboutPage.Visible = false;
			BasicPage.Visible = true;
		}

		private void SurfaceBtn_Click(object sender, EventArgs e)
		{
			SurfaceBtn.Enabled = false;
			AboutBtn.Enabled = true;
			this.UserBack.Enabled = true;
			BasicBtn.Enabled = true;
			SurfacePage.Visible = true;
			BasicPage.Visible = false;
			AboutPage.Visible = false;
		}

		/// <summary>
		/// The About page needs two network requests, so the work moves to a new thread to keep the
		/// window responsive. A plain Thread is a foreground thread, so the process stays alive
		/// until both requests finish.
		/// </summary>
		private void AboutBtn_Click(object sender, EventArgs e)
		{
			new Thread(ShowAboutPage).Start();

		}
		/// <summary>
		/// The first Invoke switches the page synchronously before the slow requests start.
		/// GetHtmlFromUrl returns null on any failure, which leaves the log box empty. WebApiGeter
		/// returns its error text, which is then shown in place of the count.
		/// </summary>
		private void ShowAboutPage()
		{
			// 控件只在窗口的线程上改，联网的两步留在这个线程
			Invoke((MethodInvoker)delegate
			{
				SurfaceBtn.Enabled = true;
				AboutBtn.Enabled = false;
				this.UserBack.Enabled = true;
				BasicBtn.Enabled = true;
				AboutPage.Visible = true;
				BasicPage.Visible = false;
				SurfacePage.Visible = false;
				AboutLabel.Text = "小课表\n\n版权所有:Copyright © FenveVik cysario\n内核及线上资源支持：AChang阿长 © 2023" + "\n软件版本:" + Main.frm1.BBH;
			});
			string all = GetHtmlFromUrl("http://" + Server + "/API/UpdateInfomation/Scan.php?Keys=YOUR_API_KEY&Code=AllClassesUpdateCode");
			string online = "当前在线数量\r\n" + WebApiGeter(ApiServer + "/API/PerAPI/APPAPI/Classes/ForOnlineNum.php") + "个";
			try
			{
				Invoke((MethodInvoker)delegate
				{
					AllRezhi.Text = all;
					OnlineNumShow.Text = online;
				});
			}
			catch (InvalidOperationException)
			{
				// 取回之前设置窗口已关闭
			}
		}

		/// <summary>
		/// ToServer returns a version string or the text error; on error nothing is shown. Any
		/// reply different from the running version counts as new, whatever the order. When the
		/// version is current, the confirmation appears only if sender is not null, so callers
		/// passing null get a silent check.
		/// </summary>
		internal void CheckUpdateBtn_Click(object sender, EventArgs e)
		{
			string ue = ToServer("CheckClassesUpdate");
			if (ue != "error")
			{
				if (ue != Main.frm1.BBH)
				{
					DialogResult r = MessageBox.Show("检测到新版本:" + ue + "\n" + GetHtmlFromUrl("http://" + Server + "/API/UpdateInfomation/Scan.php?Keys=YOUR_API_KEY") + "是否更新？\n从服务器源：" + Server, "电子课表更新", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
					if (r == DialogResult.Yes)
					{
						notifyIcon1.BalloonTipText = "小课表";
						notifyIcon1.BalloonTipTitle = "正在后台下载更新，请稍后......";
						notifyIcon1.Visible = true;
						notifyIcon1.ShowBalloonTip(0);
						string updateExe = Application.StartupPath + "\\Update.exe";
						// The download location comes from the server as plain text; null means
						// the request failed and the update is abandoned before anything is
						// written.
						string loca = GetHtmlFromUrl("http://" + Server + "/API/GetUpdateLoca/Classes.php");
						if (loca == null)
						{
							MessageBox.Show("获取更新失败，请检查网络后重试！", "电子课表更新", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
						HttpDownloadFile(loca, updateExe);
						// The version is appended with no separator, e.g. version 2.5 gives the
						// argument UpdateCode2.5.
						Process.Start(updateExe, "UpdateCode" + ue);
						// Kill ends this process at once, without FormClosed or other shutdown
						// handlers running.
						Process.GetCurrentProcess().Kill();
					}
				}
				else if (sender != null)
				{
					MessageBox.Show("感谢您使用最新版本:" + Main.frm1.BBH + "\n资源服务器支持：FenveVik", "检查更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}
		private void AutoStart_CheckedChanged(object sender, EventArgs e)
		{
			if (AutoStart.Checked)
			{
				IniFunc.writeString("Baisc", "Autorun", "true", ml + "\\Config.ini");
				AutoStarts();
			}
			else
			{
				IniFunc.writeString("Baisc", "Autorun", "false", ml + "\\Config.ini");
				CancelAutoStart();
			}
			Main.frm1.GetConfig();
		}

		/// <summary>
		/// Runs on every keystroke while duty display is on, each time writing the name and
		/// reloading the main window's config.
		/// </summary>
		private void ZRSBox_TextChanged(object sender, EventArgs e)
		{
			if (ZRSs.Checked)
			{
				IniFunc.writeString("Baisc", "ZRSName", ZRSBox.Text, ml + "\\Config.ini");
				Main.frm1.GetConfig();
				ZRSBox.Focus();

			}
		}
		/// <summary>
		/// Sends the ASCII command to TCP port 8885 on Server, waits one second, then reads a
		/// single reply of up to 1024 bytes with a 10-second timeout. Connect, send or receive
		/// failures close the socket and return error. IPAddress.Parse sits outside every try, so a
		/// malformed Server value throws to the caller.
		/// </summary>
		private string ToServer(string nr)
		{
			IPAddress ip = IPAddress.Parse(Server);
			Socket clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

			//尝试连接指定的IP和端口的服务端
			try
			{
				clientSocket.Connect(new IPEndPoint(ip, 8885));
			}
			catch
			{
				clientSocket.Close();
				return "error";
			}


			//获取客户端要发送的信息
			try
			{
				clientSocket.Send(Encoding.ASCII.GetBytes(nr));
			}
			catch
			{
				clientSocket.Shutdown(SocketShutdown.Both);
				clientSocket.Close();
				return "error";
			}

			//接受服务端发送来的数据
			Thread.Sleep(1000);
			clientSocket.ReceiveTimeout = 10000; // 服务端不回答时不一直等下去
			int receiveLength;
			try
			{
				receiveLength = clientSocket.Receive(result);
			}
			catch
			{
				clientSocket.Close();
				return "error";
			}
			// Only one Receive is made, so the value is what arrived in that call and is capped at
			// the buffer's 1024 bytes.
			string value = Encoding.ASCII.GetString(result, 0, receiveLength);

			//关闭socket
			clientSocket.Shutdown(SocketShutdown.Both);
			clientSocket.Close();
			return value;
		}
		/// <summary>
		/// Static, so every Setting instance and thread shares this one receive buffer.
		/// </summary>
		private static byte[] result = new byte[1024];

		/// <summary>
		/// Streams the response to the file in 1 KB chunks and moves the optional progress bar. The
		/// bar's Maximum takes Content-Length cast to int; a response without that header reports
		/// -1, which ProgressBar rejects with an exception. DoEvents lets the window repaint during
		/// the synchronous copy.
		/// </summary>
		public void DownloadFile(string URL, string filename, ProgressBar prog)
		{
			try
			{
				System.Net.HttpWebRequest Myrq = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(URL);
				using (System.Net.HttpWebResponse myrp = (System.Net.HttpWebResponse)Myrq.GetResponse())
				{
					long totalBytes = myrp.ContentLength;
					if (prog != null)
					{
						prog.Maximum = (int)totalBytes;
					}
					using (System.IO.Stream st = myrp.GetResponseStream())
					using (System.IO.Stream so = new System.IO.FileStream(filename, System.IO.FileMode.Create))
					{
						long totalDownloadedByte = 0;
						byte[] by = new byte[1024];
						int osize = st.Read(by, 0, by.Length);
						while (osize > 0)
						{
							totalDownloadedByte = osize + totalDownloadedByte;
							System.Windows.Forms.Application.DoEvents();
							so.Write(by, 0, osize);
							if (prog != null)
							{
								prog.Value = (int)totalDownloadedByte;
							}
							osize = st.Read(by, 0, by.Length);

							Application.DoEvents();
						}
						so.Close();
						st.Close();
					}
				}
			}
			catch (System.Exception)
			{
				// Rethrows the original exception unchanged, so NwUI's catch reports it.
				throw;
			}
		}

		/// <summary>
		/// Copies the response into the file in 1 KB chunks, replacing any existing file, and
		/// returns the path. Network and file errors are not caught, so they reach the caller.
		/// </summary>
		public static string HttpDownloadFile(string url, string path)
		{
			// 设置参数
			HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
			//发送请求并获取相应回应数据
			using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
			using (Stream responseStream = response.GetResponseStream())
			//创建本地文件写入流
			using (Stream stream = new FileStream(path, FileMode.Create))
			{
				byte[] bArr = new byte[1024];
				int size = responseStream.Read(bArr, 0, bArr.Length);
				while (size > 0)
				{
					stream.Write(bArr, 0, size);
					size = responseStream.Read(bArr, 0, bArr.Length);
				}
				stream.Close();
				responseStream.Close();
			}
			return path;
		}

		/// <summary>
		/// Returns null for a null or blank URL and on any failure, otherwise the body decoded as
		/// UTF-8. The timeout is 30 × 60000 = 1,800,000 ms, i.e. 30 minutes. When called from a UI
		/// handler, the window freezes for as long as the request waits.
		/// </summary>
		public string GetHtmlFromUrl(string url)
		{
			string strRet = null;
			if (url == null || url.Trim() == "")
			{
				return strRet;
			}
			try
			{
				HttpWebRequest hr = (HttpWebRequest)HttpWebRequest.Create(url.Trim());
				hr.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";
				hr.Method = "GET";
				//设置连接超时时间
				hr.Timeout = 30 * 60000;
				Stream receviceStream = hr.GetResponse().GetResponseStream();
				using (StreamReader sr = new StreamReader(receviceStream, Encoding.UTF8))
				{
					strRet = sr.ReadToEnd();
				}
			}
			catch (Exception)
			{
				strRet = null;
			};
			return strRet;
		}

		/// <summary>
		/// Passes focus on to the picture box, so the update log box never keeps keyboard focus.
		/// </summary>
		private void AllRezhi_Enter(object sender, EventArgs e)
		{
			pictureBox1.Focus();
		}

		/// <summary>
		/// Only the chosen path is stored; the image is not copied, so the main window reads it
		/// from that location. Cancel changes nothing.
		/// </summary>
		private void SelBackImage_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Multiselect = false;
			ofd.Title = "请选择要处理的文件";
			ofd.Filter = "图片文件(*.png)|*.png|图片文件(*.jpg)|*.jpg";
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				IniFunc.writeString("Surface", "BackImageLoca", ofd.FileName, ml + "\\Config.ini");
				Main.frm1.GetConfig();
			}
		}

		private void AllowImageBackgroud_CheckedChanged(object sender, EventArgs e)
		{
			if (AllowImageBackgroud.Checked)
			{
				IniFunc.writeString("Baisc", "AllowImageBack", "true", ml + "\\Config.ini");
				ColorPand.Enabled = false;
				SelBackImage.Enabled = true;
				SeCoBtn.Enabled = false;
			}
			else
			{
				IniFunc.writeString("Baisc", "AllowImageBack", "false", ml + "\\Config.ini");
				SelBackImage.Enabled = false;
				ColorPand.Enabled = true;
				SeCoBtn.Enabled = true;
			}
			Main.frm1.GetConfig();
		}

		/// <summary>
		/// Enables the offset list and stores the flag only; it calls no reload, and the offset
		/// value is saved by the list's own handler.
		/// </summary>
		private void ZQZC_CheckedChanged(object sender, EventArgs e)
		{
			if (ZQZC.Checked)
			{
				comboBox1.Enabled = true;
				IniFunc.writeString("Baisc", "AllowWeekAdd", "true", ml + "\\Config.ini");
			}
			else
			{
				comboBox1.Enabled = false;
				IniFunc.writeString("Baisc", "AllowWeekAdd", "false", ml + "\\Config.ini");
			}
		}

		/// <summary>
		/// Item index i is written as WeekAddValue i, e.g. choosing the third offset (index 3)
		/// writes 3, while Auto (index 0) writes 0. Setting_Load maps the stored digit back to the
		/// same index. The main window then reloads its config and recomputes the classes.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox1.SelectedIndex != 0)
			{
				switch (comboBox1.SelectedIndex)
				{
					case 1:
						IniFunc.writeString("Baisc", "WeekAddValue", "1", ml + "\\Config.ini");
						break;
					case 2:
						IniFunc.writeString("Baisc", "WeekAddValue", "2", ml + "\\Config.ini");
						break;
					case 3:
						IniFunc.writeString("Baisc", "WeekAddValue", "3", ml + "\\Config.ini");
						break;
					case 4:
						IniFunc.writeString("Baisc", "WeekAddValue", "4", ml + "\\Config.ini");
						break;
					case 5:
						IniFunc.writeString("Baisc", "WeekAddValue", "5", ml + "\\Config.ini");
						break;
					case 6:
						IniFunc.writeString("Baisc", "WeekAddValue", "6", ml + "\\Config.ini");
						break;
					case 7:
						IniFunc.writeString("Baisc", "WeekAddValue", "7", ml + "\\Config.ini");
						break;
					default:
						break;
				}
			}
			else
			{
				IniFunc.writeString("Baisc", "WeekAddValue", "0", ml + "\\Config.ini");
			}
			Main.frm1.GetConfig();
			Main.frm1.ChangeClassesValue();
		}

		/// <summary>
		/// Moves the main window to screen point (100,100); nothing is written to the file here.
		/// </summary>
		private void ReLocation_Click(object sender, EventArgs e)
		{
			Main.frm1.Location = new Point(100, 100);
			return;
		}

		/// <summary>
		/// Saved on every scroll step; the value lies in the track bar's default range of 0 to 10.
		/// </summary>
		private void trackBar1_Scroll(object sender, EventArgs e)
		{
			IniFunc.writeString("Surface", "LargeOpp", trackBar1.Value.ToString(), ml + "\\Config.ini");
			Main.frm1.GetConfig();
		}

		private void EnterKFZ_Click(object sender, EventArgs e)
		{
			MessageBox.Show("当前开发者模式已禁用！");
		}

		private void EnterNewUI_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// After confirmation, downloads a certificate into the current directory and imports it.
		/// Only if the import succeeds does it record that directory in CConfig.ini under
		/// Documents, download and start the package with the progress bar, and set NewUI true.
		/// These paths use the current directory rather than the startup folder, and the two can
		/// differ. Any exception is shown in full.
		/// </summary>
		private void NwUI()
		{
			try
			{
				DialogResult r = MessageBox.Show("新版UI现存部分未知可能出现的BUG，更新后可能无法回退此版本\n请在安装界面点击安装，请勿关闭安装程序，否则会造成严重数据错乱！\n若要卸载新UI，请使用开发者模式！\n点击是将会开始部署新版UI，大约5-10分钟，是否继续？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (r == DialogResult.Yes)
				{
					string cerk = System.Environment.CurrentDirectory + "\\电子课表(WinUI).cer";
					EnterNewUI.Visible = false;
					PROB.Visible = true;
					HttpDownloadFile("http://203.0.113.10/Downloads/ClassesUI/CER.c", cerk);
					if (importCER(cerk))
					{
						// File.Create empties any existing CConfig.ini, and Dispose releases the
						// file handle before IniFunc writes to it.
						File.Create(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CConfig.ini")).Dispose();
						IniFunc.writeString("IniLocation", "ml", System.Environment.CurrentDirectory, Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\CConfig.ini");
						string mse = System.Environment.CurrentDirectory + "\\UI.msixbundle";
						DownloadFile("http://203.0.113.10/Downloads/ClassesUI/UI.ms", mse, PROB);
						System.Diagnostics.Process.Start(mse);
						IniFunc.writeString("Surface", "NewUI", "true", ml + "\\Config.ini");
					}
					else
					{
						MessageBox.Show("安装证书失败！", "CA错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("某一关键步骤或操作出错，请保存以下错误信息并提交此错误！\n\n" + ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Adds the same certificate to the current user's personal store and the machine's
		/// TrustedPeople store. Remove before Add makes a repeated import replace the entry instead
		/// of duplicating it. Writing the machine store needs administrator rights. Any failure
		/// shows the exception and returns false.
		/// </summary>
		public static bool importCER(string cerFileName)
		{
			try
			{

				X509Certificate2 x509Certificate2 = new X509Certificate2(cerFileName);
				X509Store x509Store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
				x509Store.Open(OpenFlags.ReadWrite);
				x509Store.Remove(x509Certificate2);
				x509Store.Add(x509Certificate2);
				x509Store.Close();


				x509Certificate2 = new X509Certificate2(cerFileName);
				X509Store store = new X509Store(StoreName.TrustedPeople, StoreLocation.LocalMachine); // 只信任这份安装包的签名者，不作根证书
				store.Open(OpenFlags.ReadWrite);
				store.Remove(x509Certificate2);
				store.Add(x509Certificate2);
				store.Close();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
				return false;
			}
			return true;
		}

		private void Setting_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// Stores whether the duty name can be changed by clicking it, then reloads the main
		/// window's config.
		/// </summary>
		private void ClickForZRS_CheckedChanged(object sender, EventArgs e)
		{
			if (ClickForZRS.Checked)
			{
				IniFunc.writeString("Baisc", "AllowClickChangeZRs", "true", ml + "\\Config.ini");
				Main.frm1.GetConfig();
			}
			else
			{
				IniFunc.writeString("Baisc", "AllowClickChangeZRs", "false", ml + "\\Config.ini");
				Main.frm1.GetConfig();
			}
		}

		/// <summary>
		/// Stores the shadow-mode flag and reloads the main window's config; Askforshadow_Click
		/// explains the mode to the user.
		/// </summary>
		private void ShadowModCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (ShadowModCheck.Checked)
			{
				IniFunc.writeString("Surface", "ShadowMod", "true", ml + "\\Config.ini");
				Main.frm1.GetConfig();
			}
			else
			{
				IniFunc.writeString("Surface", "ShadowMod", "false", ml + "\\Config.ini");
				Main.frm1.GetConfig();
			}
		}

		private void Askforshadow_Click(object sender, EventArgs e)
		{
			MessageBox.Show("残影模式：\r\n你还在为下课了同学们迟迟不关掉老师上课讲的PPT让你看不到下一节课程而烦恼吗？\r\n打开残影模式，即使课表不在最上层，小课表也会有个不离不弃的影子跟随着它（移动小课表，小课表每十秒将会留下一个残影！也就是说，影子每十秒钟将会寻找一次实体！），随时都能轻松检查课程！\r\n☆*: .｡. o(≧▽≦)o .｡.:*☆\r\n\r\n\r\n注意：目前为测试模式，仅在大小增益为0时效果最佳！添加大小增益后课程显示可能会错位！", "残影模式", MessageBoxButtons.OK, MessageBoxIcon.Question);
		}

		/// <summary>
		/// File.Copy here does not overwrite, so the old Update.exe is deleted first; Delete does
		/// nothing if the file is missing. The backup is started with the bare UpdateCode argument,
		/// and this process is killed at once.
		/// </summary>
		private void BackUpdate_Click(object sender, EventArgs e)
		{
			string s = ml + @"\UpdateBackup\Backup.bke";
			if (File.Exists(s))
			{
				DialogResult r = MessageBox.Show("确认回退上一版本？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (r == DialogResult.Yes)
				{
					File.Delete(ml + "\\Update.exe");
					File.Copy(ml + @"\UpdateBackup\Backup.bke", ml + "\\Update.exe");
					Process.Start(ml + "\\Update.exe", "UpdateCode");
					Process.GetCurrentProcess().Kill();
				}
				else return;
			}
		}
		/// <summary>
		/// Runs on the UI thread and blocks until WebApiGeter returns, which can take up to
		/// HttpClient's default 100-second timeout.
		/// </summary>
		private void UpdateInfoOntime_Tick(object sender, EventArgs e)
		{
			OnlineNumShow.Text = "当前在线数量\r\n" + WebApiGeter(ApiServer + "/API/PerAPI/APPAPI/Classes/ForOnlineNum.php") + "个";
		}

		/// <summary>
		/// Same flow as SeCoBtn_Click, but preset to black and stored under ForceColor, the key
		/// Setting_Load reads into CLSFCoPan.
		/// </summary>
		private void SetFcolor_Click(object sender, EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.AllowFullOpen = true;
			cd.FullOpen = true;
			cd.ShowHelp = true;


			cd.Color = System.Drawing.Color.Black;
			DialogResult result = cd.ShowDialog();
			if (result == DialogResult.Cancel)
			{ return; }
			CRs = cd.Color.R.ToString();
			CGs = cd.Color.G.ToString();
			CBs = cd.Color.B.ToString();
			CLSFCoPan.BackColor = Color.FromArgb(int.Parse(CRs), int.Parse(CGs), int.Parse(CBs));
			IniFunc.writeString("Surface", "ForceColor", CRs + "|" + CGs + "|" + CBs, ml + "\\Config.ini");
			Main.frm1.GetConfig();
		}

		/// <summary>
		/// Besides reloading the config, this also asks the main window to recompute its classes.
		/// </summary>
		private void AutoCheckUpdate_CheckedChanged(object sender, EventArgs e)
		{
			if (AutoCheckUpdate.Checked)
			{
				IniFunc.writeString("Baisc", "AutoCheckUpdate", "true", ml + "\\Config.ini");
			}
			else
			{
				IniFunc.writeString("Baisc", "AutoCheckUpdate", "false", ml + "\\Config.ini");
			}
			Main.frm1.GetConfig();
			Main.frm1.ChangeClassesValue();
		}

		private void AllRezhi_TextChanged(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Blocks on .Result until the request finishes and returns the body text. A non-success
		/// status throws from EnsureSuccessStatusCode. Failures from .Result arrive wrapped in
		/// AggregateException, so the text after the [Error: prefix is that exception's message.
		/// </summary>
		public string WebApiGeter(string url)
		{
			try
			{
				using (var client = new HttpClient())
				{
					var response = client.GetAsync(url).Result;
					response.EnsureSuccessStatusCode();
					return response.Content.ReadAsStringAsync().Result;
				}
			}
			catch (Exception ex)
			{
				return "[Error: " + ex.Message;
			}
		}
	}
}
