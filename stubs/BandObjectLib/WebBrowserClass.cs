// Stand-in for the browser's interop class: the browser is a host program that these machines lack.
// It keeps the last address it was sent to and prints each navigation on standard output.
using System;

namespace SHDocVw
{
	public class WebBrowserClass
	{
		private string locationURL;

		public string LocationURL
		{
			get
			{
				return this.locationURL;
			}
		}

		public void Navigate2(ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			this.locationURL = URL.ToString();
			Console.WriteLine("Navigate2: " + this.locationURL);
		}
	}
}
