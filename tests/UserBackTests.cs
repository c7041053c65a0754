/*
 * Checks that UserBack.Send posts feedback text as UTF-8 to a local listener, and that
 * whitespace-only text is refused without any request.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using 电子课表;

namespace 小课表.Tests
{
	public class UserBackTests : ProgramFolder
	{
		[Fact]
		public void FeedbackArrivesAsUtf8Post()
		{
			HttpListener listener = Listen();
			try
			{
				// Accepts a single request in the background, records its method, path and body,
				// and closes the response so Send can finish.
				Task<string> received = Task.Run(() =>
				{
					HttpListenerContext context = listener.GetContext();
					string text = context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
					context.Response.Close();
					return text;
				});
				using (UserBack back = new UserBack())
				{
					Assert.True(back.Send("课表字体太小了"));
				}
				Assert.Equal("POST /API/UserBack/Classes.php 课表字体太小了", received.Result);
			}
			finally
			{
				listener.Close();
			}
		}

		[Fact]
		public void EmptyFeedbackSendsNothing()
		{
			HttpListener listener = Listen();
			try
			{
				Task<HttpListenerContext> received = listener.GetContextAsync();
				using (UserBack back = new UserBack())
				{
					Assert.False(back.Send("  \r\n"));
				}
				// Waiting one second without a request counts as nothing sent.
				Assert.False(received.Wait(1000));
			}
			finally
			{
				listener.Close();
			}
		}
	}
}
