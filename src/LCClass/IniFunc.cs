/*
 * Reads and writes single values in an INI-style text file, loaded whole as UTF-8 lines. getString
 * scans for the section header and then for the first key line under it. writeString loads every
 * line, finds the section and key the same way, edits the list in memory and writes it all back
 * without a byte-order mark. Both use SectionName, KeyOf and Same, so header and key matching
 * ignore case and surrounding spaces alike on read and write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace 小课表.LCClass
{
	/// <summary>
	/// ini 文件读写：[节] 行与 键=值 行，节名和键名不分大小写，文本为 UTF-8。
	/// 托管实现，Mono 下没有 Windows 的 Get/WritePrivateProfileString。
	/// </summary>
	public static class IniFunc
	{
		/// <summary>读取 节/键 的值；文件、节或键不存在时返回 def。</summary>
		public static string getString(string section, string key, string def, string fileName)
		{
			if (!File.Exists(fileName))
			{
				return def;
			}
			bool inSection = false;
			foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
			{
				string name = SectionName(line);
				if (name != null)
				{
					// Any later header with the same name turns matching back on, so a section
					// split in two is searched in both parts; the first matching key wins.
					inSection = Same(name, section);
				}
				else if (inSection && KeyOf(line) != null && Same(KeyOf(line), key))
				{
					// The value is everything after the first '=', trimmed, so it may itself
					// contain '=': for "a = b=c " the result is "b=c".
					return line.Substring(line.IndexOf('=') + 1).Trim();
				}
			}
			return def;
		}

		/// <summary>写入 节/键 的值：按需创建文件、节或键，已有的键原地替换，其余各行不变。</summary>
		public static bool writeString(string section, string key, string val, string fileName)
		{
			List<string> lines = File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName, Encoding.UTF8)) : new List<string>();
			// -1 means the section was not found and -2 means the key was replaced in place; any
			// other value is where a new key line goes, just after the section's last non-blank
			// line.
			int insertAt = -1;
			bool inSection = false;
			for (int i = 0; i < lines.Count; i++)
			{
				string name = SectionName(lines[i]);
				if (name != null)
				{
					if (inSection)
					{
						// Stops at the header after the matched section, so only the first block
						// with that name is edited.
						break;
					}
					inSection = Same(name, section);
					if (inSection)
					{
						insertAt = i + 1;
					}
				}
				else if (inSection && KeyOf(lines[i]) != null && Same(KeyOf(lines[i]), key))
				{
					// The stored key keeps its first spelling: writing ZRSNAME over "ZRSName=张三"
					// gives "ZRSName=李四".
					lines[i] = KeyOf(lines[i]) + "=" + val;
					insertAt = -2;
					break;
				}
				else if (inSection && lines[i].Trim() != "")
				{
					// Blank lines don't move insertAt, so a new key follows the last entry rather
					// than trailing blank lines.
					insertAt = i + 1;
				}
			}
			if (insertAt == -1)
			{
				// With no such section, or no file, the header and key are appended at the end.
				lines.Add("[" + section + "]");
				lines.Add(key + "=" + val);
			}
			else if (insertAt >= 0)
			{
				lines.Insert(insertAt, key + "=" + val);
			}
			File.WriteAllLines(fileName, lines, new UTF8Encoding(false));
			return true;
		}

		static string SectionName(string line)
		{
			string t = line.Trim();
			return t.StartsWith("[") && t.EndsWith("]") ? t.Substring(1, t.Length - 2).Trim() : null;
		}

		static string KeyOf(string line)
		{
			int i = line.IndexOf('=');
			// i > 0 rejects lines without '=' and lines starting with it, so those are never keys.
			return i > 0 ? line.Substring(0, i).Trim() : null;
		}

		static bool Same(string a, string b)
		{
			// Only b is trimmed; a always comes already trimmed from SectionName or KeyOf.
			return string.Equals(a, b.Trim(), StringComparison.OrdinalIgnoreCase);
		}
	}
}
