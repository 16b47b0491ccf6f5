using System;
using System.Net;
using System.Reflection;

using Daldevel.SearchBar.Properties;

namespace Daldevel.Private
{
	public class UpdateManager
	{
		/// <summary>
		/// Returns the newest released version when it is newer than this assembly's, else null.
		/// </summary>
		public static Version CheckForUpdate()
		{
			using (WebClient client = new WebClient())
			{
				Version newest = new Version(client.DownloadString(Settings.Default.UpdateUrl).Trim());

				if (newest > Assembly.GetExecutingAssembly().GetName().Version)
				{
					return newest;
				}
			}

			return null;
		}
	}
}
