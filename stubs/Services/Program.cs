// Stand-in for the outside services that the band calls, servers these machines lack: the
// translation web service (/translate), which translates word by word from a small glossary, and
// the vendor's update server (/version), which answers with the newest version given to it.
// Usage: Services.exe [port, 8123 by default] [newest version, 1.0 by default]; it listens on 127.0.0.1.
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Web;

namespace Services
{
	/// <summary>
	/// Answers one request at a time: /version returns the version argument, /translate splits the
	/// four-letter mode into two language codes and swaps each space-separated word matching the
	/// source column, ignoring case, for the destination column (an unknown code leaves the text
	/// unchanged), and anything else gets 404.
	/// </summary>
	static class Program
	{
		static readonly string[] Languages = { "en", "fr", "gm", "sp", "it", "pt" };

		static readonly string[][] Glossary =
		{
			new string[] { "hello", "bonjour", "hallo", "hola", "ciao", "olá" },
			new string[] { "world", "monde", "welt", "mundo", "mondo", "mundo" },
			new string[] { "good", "bon", "gut", "bueno", "buono", "bom" },
			new string[] { "day", "jour", "tag", "día", "giorno", "dia" },
			new string[] { "house", "maison", "haus", "casa", "casa", "casa" },
			new string[] { "cat", "chat", "katze", "gato", "gatto", "gato" },
			new string[] { "water", "eau", "wasser", "agua", "acqua", "água" },
			new string[] { "thanks", "merci", "danke", "gracias", "grazie", "obrigado" }
		};

		static void Main(string[] args)
		{
			string port = args.Length > 0 ? args[0] : "8123";
			string version = args.Length > 1 ? args[1] : "1.0";

			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Console.WriteLine("Listening on http://127.0.0.1:{0}/ (newest version {1})", port, version);

			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				NameValueCollection query = HttpUtility.ParseQueryString(context.Request.Url.Query, Encoding.UTF8);
				string answer;

				if (context.Request.Url.AbsolutePath == "/version")
				{
					answer = version;
				}
				else if (context.Request.Url.AbsolutePath == "/translate" && query["mode"] != null && query["mode"].Length == 4)
				{
					answer = Translate(query["text"] ?? "", query["mode"].Substring(0, 2), query["mode"].Substring(2, 2));
				}
				else
				{
					context.Response.StatusCode = 404;
					answer = "Not found";
				}

				Console.WriteLine("{0} -> {1}", context.Request.Url.PathAndQuery, answer);
				byte[] body = Encoding.UTF8.GetBytes(answer);
				context.Response.ContentType = "text/plain; charset=utf-8";
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}

		static string Translate(string text, string source, string destination)
		{
			int from = Array.IndexOf(Languages, source);
			int to = Array.IndexOf(Languages, destination);
			string[] words = text.Split(' ');

			for (int i = 0; i < words.Length && from >= 0 && to >= 0; i++)
			{
				foreach (string[] row in Glossary)
				{
					if (string.Equals(row[from], words[i], StringComparison.OrdinalIgnoreCase))
					{
						words[i] = row[to];
						break;
					}
				}
			}

			return string.Join(" ", words);
		}
	}
}
