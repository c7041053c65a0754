/*
 * Checks IniFunc end to end on a temporary file. It covers the default before the file exists,
 * lookup with different case, defaults for a missing section or key, and in-place replacement that
 * keeps every other line.
 */
using System.IO;
using Xunit;
using 小课表.LCClass;

namespace 小课表.Tests
{
	public class IniFuncTests
	{
		[Fact]
		public void WritesReadsBackAndKeepsOtherLines()
		{
			string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
			try
			{
				Assert.Equal("无", IniFunc.getString("Baisc", "ZRSName", "无", file));

				IniFunc.writeString("Baisc", "ZRSName", "张三", file);
				IniFunc.writeString("Surface", "Fonts", "宋体, 12pt", file);
				IniFunc.writeString("Baisc", "Topmost", "true", file);
				Assert.Equal("张三", IniFunc.getString("baisc", "zrsname", "", file));
				Assert.Equal("宋体, 12pt", IniFunc.getString("Surface", "Fonts", "", file));
				Assert.Equal("true", IniFunc.getString("Baisc", "Topmost", "", file));

				Assert.Equal("d", IniFunc.getString("Missing", "ZRSName", "d", file));
				// The key exists only under another section, so section scope alone makes this
				// return the default.
				Assert.Equal("d", IniFunc.getString("Surface", "ZRSName", "d", file));

				IniFunc.writeString("BAISC", "ZRSNAME", "李四", file);
				Assert.Equal("李四", IniFunc.getString("Baisc", "ZRSName", "", file));
				Assert.Equal("true", IniFunc.getString("Baisc", "Topmost", "", file));
				Assert.Equal("宋体, 12pt", IniFunc.getString("Surface", "Fonts", "", file));
				// Topmost sits right after ZRSName inside [Baisc] rather than at the file's end,
				// and the replaced key keeps its first spelling.
				Assert.Equal(new[] { "[Baisc]", "ZRSName=李四", "Topmost=true", "[Surface]", "Fonts=宋体, 12pt" }, File.ReadAllLines(file));
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
