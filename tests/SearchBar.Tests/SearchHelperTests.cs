/*
 * Checks the address building of SearchHelper.Search, and checks Translate and CheckForUpdate
 * against a one-request HTTP listener on loopback. Each network call is also checked against a
 * port with nothing listening, where it throws WebException. The constructor resets settings
 * because the tests write service addresses into them. The assembly attribute turns off parallel
 * runs for both test classes, which share Settings.Default and the PATH variable.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

using Daldevel.Private;
using Daldevel.SearchBar.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Daldevel.SearchBar.Tests
{
	public class SearchHelperTests
	{
		public SearchHelperTests()
		{
			Settings.Default.Reset();
		}

		[Fact]
		public void SearchQuotesTheAddressOfEachModeWithTheTextEncoded()
		{
			Assert.Equal("\"http://de.wikipedia.org/wiki/Special:Search?search=Rock+%26+Roll\"", SearchHelper.Search("Rock & Roll", SearchHelper.SearchMode.WikiPedia, "de"));
			// UrlEncode turns a space into "+", "&" into %26, and "ü" into its two UTF-8 bytes in
			// lowercase hex.
			Assert.Equal("\"http://www.google.com/search?q=Z%c3%bcrich\"", SearchHelper.Search("Zürich", SearchHelper.SearchMode.Google, "de"));
		}

		[Fact]
		public void TranslateAsksTheServiceAndReturnsItsAnswer()
		{
			using (LoopbackService service = new LoopbackService("bonjour à tous"))
			{
				Settings.Default.TranslationUrl = service.Url + "translate";

				Assert.Equal("bonjour à tous", SearchHelper.Translate("hello everybody", "enfr"));
				Assert.Equal("/translate?mode=enfr&text=hello+everybody", service.Request);
			}

			// After Dispose the listener is gone, and this fresh free port refuses the connection.
			Settings.Default.TranslationUrl = LoopbackService.UnusedUrl();
			Assert.Throws<WebException>(() => SearchHelper.Translate("hello", "enfr"));
		}

		[Fact]
		public void CheckForUpdateReturnsOnlyANewerVersion()
		{
			using (LoopbackService service = new LoopbackService("1.0.1\r\n"))
			{
				Settings.Default.UpdateUrl = service.Url + "version";
				Assert.Equal(new Version(1, 0, 1), UpdateManager.CheckForUpdate());
				Assert.Equal("/version", service.Request);
			}

			using (LoopbackService service = new LoopbackService("1.0.0.0"))
			{
				Settings.Default.UpdateUrl = service.Url;
				Assert.Null(UpdateManager.CheckForUpdate());
			}

			Settings.Default.UpdateUrl = LoopbackService.UnusedUrl();
			Assert.Throws<WebException>(() => UpdateManager.CheckForUpdate());
		}

		/// <summary>
		/// Answers one request on loopback with a UTF-8 body and keeps the path and query asked for.
		/// </summary>
		internal sealed class LoopbackService : IDisposable
		{
			private readonly HttpListener listener = new HttpListener();
			/// <summary>
			/// The field initializer runs before the constructor body, so the prefix exists when it
			/// is added.
			/// </summary>
			public readonly string Url = UnusedUrl();
			public string Request;

			public LoopbackService(string answer)
			{
				this.listener.Prefixes.Add(this.Url);
				this.listener.Start();
				// Only one BeginGetContext is made, so only the first request is answered; the
				// callback records that request before writing the body.
				this.listener.BeginGetContext(delegate (IAsyncResult result)
				{
					HttpListenerContext context = this.listener.EndGetContext(result);
					this.Request = context.Request.Url.PathAndQuery;
					byte[] body = Encoding.UTF8.GetBytes(answer);
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}, null);
			}

			public static string UnusedUrl()
			{
				// Port 0 lets the system choose a free port, which is read back and released for
				// the listener, or left free so connections fail.
				TcpListener free = new TcpListener(IPAddress.Loopback, 0);
				free.Start();
				int port = ((IPEndPoint)free.LocalEndpoint).Port;
				free.Stop();
				return "http://127.0.0.1:" + port + "/";
			}

			public void Dispose()
			{
				this.listener.Close();
			}
		}
	}
}
