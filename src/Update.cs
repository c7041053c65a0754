/*
 * Installs the running program over 小课表.exe. About 1.5 s after the form opens, the timer's tick
 * backs up the installed file, copies this executable over it, starts it and closes. Any failure
 * is shown in a message box, and the window still closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace 电子课表
{
	/// <summary>
	/// 以 Update.exe 在程序目录运行：备份已装的 小课表.exe 到 UpdateBackup\Backup.bke，
	/// 用自身覆盖 小课表.exe，再启动它。updatePath 为要安装的版本，回退时为空。
	/// </summary>
	public partial class Update : Form
	{
		string ml = Application.StartupPath;

		public Update(string updatePath)
		{
			InitializeComponent();
			UpdateInfo.Text = updatePath == "" ? "正在回退到上一版本..." : "正在安装新版本：" + updatePath + "...";
		}

		private void InstallTimer_Tick(object sender, EventArgs e)
		{
			// Stopped first, so the install runs once even while a message box is open.
			InstallTimer.Stop();
			try
			{
				Directory.CreateDirectory(ml + "\\UpdateBackup");
				File.Copy(ml + "\\小课表.exe", ml + "\\UpdateBackup\\Backup.bke", true);
				File.Copy(Application.ExecutablePath, ml + "\\小课表.exe", true);
				Process.Start(Path.Combine(ml, "小课表.exe")); // 路径不带反斜杠，Mono 才找得到 小课表.exe.config
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
			this.Close();
		}
	}
}
