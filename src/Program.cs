/*
 * Chooses one of four start modes from the executable's location and its first argument. Run from
 * the desktop, it offers to copy itself into a fixed folder under Program Files and start that
 * copy, and this process then ends without opening a form. A first argument starting with
 * UpdateCode opens the Update form, and one starting with SettisCode opens the Setting form. Any
 * other first argument ends the program with no form. With no arguments it removes an Update.exe
 * left beside the executable and opens the Main form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace 电子课表
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // 检查是否运行在桌面目录
            if (System.Windows.Forms.Application.StartupPath == System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory))
            {
                if (MessageBox.Show("当前在桌面运行!!\n程序运行将会产生多个ini配置文件，是否移动至系统目录运行？",
                    "警告",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // FriendlyName is normally the executable's file name, so joined with
                    // StartupPath it points at the running program, which serves as the copy
                    // source.
                    string name = AppDomain.CurrentDomain.FriendlyName;
                    if (!Directory.Exists(@"C:\Program Files (x86)\Classes"))   // 检查目录是否存在
                    {
                        try
                        {
                            Directory.CreateDirectory(@"C:\Program Files (x86)\Classes");  // 创建文件夹
                            // Copy does not overwrite, but the target cannot exist yet because the
                            // folder was just created.
                            File.Copy(Application.StartupPath + @"\" + name, @"C:\Program Files (x86)\Classes\小课表.exe");
                            System.Diagnostics.Process.Start(@"C:\Program Files (x86)\Classes\小课表.exe");// 执行程序
                        }
                        catch (Exception ex)
                        {
                            // On any failure the exception text is shown and no copy is started.
                            MessageBox.Show(ex.ToString());
                        }
                    }
                    else // 如果已经存在，则删除旧文件夹
                    {
                        try
                        {
                            // The recursive delete clears everything already in the folder, so the
                            // copy below lands in an empty directory and cannot clash with an
                            // older 小课表.exe.
                            Directory.Delete(@"C:\Program Files (x86)\Classes", true);
                            Directory.CreateDirectory(@"C:\Program Files (x86)\Classes");  // 创建文件夹
                            File.Copy(Application.StartupPath + @"\" + name, @"C:\Program Files (x86)\Classes\小课表.exe");
                            System.Diagnostics.Process.Start(@"C:\Program Files (x86)\Classes\小课表.exe");// 执行程序
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    }
                }
            }
            else if (args.Count() > 0)
            {
                // 更新程序

                if (args[0].StartsWith("UpdateCode", StringComparison.Ordinal))
                {
                    Thread.Sleep(1000);
                    // Replace strips every occurrence of the marker, not just the prefix:
                    // UpdateCodeD:\new yields D:\new.
                    string updatePath = args[0].Replace("UpdateCode", "");
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Update(updatePath));
                }
                else if (args[0].StartsWith("SettisCode", StringComparison.Ordinal))
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    new Main(); // 课表不显示，设置的每次修改都经 Main.frm1 落到它上面
                    Application.Run(new Setting());
                }
            }
            else
            {
                // 检查更新把 Update.exe 下载到程序目录
                if (File.Exists(Application.StartupPath + @"\Update.exe"))
                {
                    // This runs before the main form opens, so the file is removed on each normal
                    // start.
                    File.Delete(Application.StartupPath + @"\Update.exe");
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Main());
            }
        }
    }
}
