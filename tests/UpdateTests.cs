/*
 * Runs the program's own assembly as Update.exe under mono in a temporary folder with a fake old
 * 小课表.exe and a Config.ini. It then expects the old build in UpdateBackup/Backup.bke, the assembly
 * copied over 小课表.exe, and that copy started.
 */
using System.Diagnostics;
using System.IO;
using Xunit;
using 电子课表;

namespace 小课表.Tests
{
	public class UpdateTests
	{
		// Update.exe UpdateCode<version> run in a program folder, as 检查更新 starts it.
		[Fact]
		public void InstallsItselfKeepingABackupAndStartsTheProgram()
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			try
			{
				File.Copy(typeof(Main).Assembly.Location, Path.Combine(folder, "Update.exe"));
				File.WriteAllText(Path.Combine(folder, "小课表.exe"), "old build");
				File.WriteAllText(Path.Combine(folder, "Config.ini"), "[Baisc]\nServer=127.0.0.1\nApiServer=http://127.0.0.1:9\nAutoCheckUpdate=false\n");
				ProcessStartInfo start = new ProcessStartInfo("mono", "Update.exe UpdateCode9.9") { WorkingDirectory = folder, UseShellExecute = false };
				// MONO_IOMAP=all lets mono resolve file paths regardless of letter case or
				// separator style.
				start.EnvironmentVariables["MONO_IOMAP"] = "all";
				using (Process update = Process.Start(start))
				{
					// A hung updater is killed after 60 s so that the folder can still be deleted.
					bool done = update.WaitForExit(60000);
					if (!done)
					{
						update.Kill();
					}
					Assert.True(done);
				}
				bool started = KillStartedProgram(Path.Combine(folder, "小课表.exe"));

				Assert.Equal("old build", File.ReadAllText(Path.Combine(folder, "UpdateBackup", "Backup.bke")));
				Assert.Equal(File.ReadAllBytes(typeof(Main).Assembly.Location), File.ReadAllBytes(Path.Combine(folder, "小课表.exe")));
				Assert.True(started);
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		static bool KillStartedProgram(string exe)
		{
			// Kills the first Linux /proc process whose command line contains the exe path.
			// Entries that can't be read or have non-numeric names are skipped.
			foreach (string dir in Directory.GetDirectories("/proc"))
			{
				try
				{
					if (File.ReadAllText(Path.Combine(dir, "cmdline")).Contains(exe))
					{
						Process.GetProcessById(int.Parse(Path.GetFileName(dir))).Kill();
						return true;
					}
				}
				catch (IOException)
				{
				}
				catch (System.FormatException)
				{
				}
			}
			return false;
		}
	}
}
