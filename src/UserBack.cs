/*
 * A feedback window. Clicking submit sends the text box content through Send and then reports
 * success, empty text or a failed send.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using 小课表.LCClass;

namespace 电子课表
{
	public partial class UserBack : Form
	{
		string ml = Application.StartupPath;

		public UserBack()
		{
			InitializeComponent();
		}

		private void SubmitBtn_Click(object sender, EventArgs e)
		{
			// Send returns false both for blank text and for network errors, so the blank check
			// after it tells the two apart.
			if (Send(BackText.Text))
			{
				MessageBox.Show("反馈已送达，感谢您的支持！", "用户反馈", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.Close();
			}
			else if (BackText.Text.Trim() == "")
			{
				MessageBox.Show("反馈内容不能为空！", "用户反馈", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				MessageBox.Show("反馈发送失败，请检查网络后重试！", "用户反馈", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>把反馈以 UTF-8 POST 到服务器；空文本不发送。返回是否送达。</summary>
		public bool Send(string text)
		{
			if (text.Trim() == "")
			{
				return false;
			}
			string server = IniFunc.getString("Baisc", "Server", "203.0.113.10", ml + "\\Config.ini");
			try
			{
				var client = new HttpClient();
				// .Result blocks the window until the reply arrives. A non-success status or any
				// exception counts as not delivered.
				var response = client.PostAsync("http://" + server + "/API/UserBack/Classes.php", new StringContent(text, Encoding.UTF8)).Result;
				return response.IsSuccessStatusCode;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
