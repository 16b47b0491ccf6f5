using System;
using System.Net;
using System.Text;
using System.Web;

using Daldevel.SearchBar.Properties;

namespace Daldevel.SearchBar
{
	public class SearchHelper
	{
		public enum SearchMode
		{
			WikiPedia,
			Google,
			Translate
		}

		/// <summary>
		/// Returns the address to open for the text, in double quotes.
		/// </summary>
		public static string Search(string text, SearchMode mode, string wikipediaLanguage)
		{
			string query = HttpUtility.UrlEncode(text);

			if (mode == SearchMode.Google)
			{
				return "\"http://www.google.com/search?q=" + query + "\"";
			}

			return "\"http://" + wikipediaLanguage + ".wikipedia.org/wiki/Special:Search?search=" + query + "\"";
		}

		/// <summary>
		/// Asks the translation service for the text; translateMode is the source and destination
		/// language codes joined, such as "enfr".
		/// </summary>
		public static string Translate(string text, string translateMode)
		{
			string url = Settings.Default.TranslationUrl + "?mode=" + translateMode + "&text=" + HttpUtility.UrlEncode(text);

			using (WebClient client = new WebClient())
			{
				return Encoding.UTF8.GetString(client.DownloadData(url));
			}
		}
	}
}
