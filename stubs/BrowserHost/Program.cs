// Stand-in for the web browser that hosts the band, a host program these machines lack: it does
// the browser's part and no more, a window holding a new search band sited with a stand-in browser.
using System;
using System.Windows.Forms;

using SHDocVw;

namespace BrowserHost
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Daldevel.SearchBar.SearchBar band = new Daldevel.SearchBar.SearchBar();
			band.Dock = DockStyle.Top;
			band.SetSite(new WebBrowserClass());

			Form window = new Form();
			window.Text = "Browser";
			window.Width = 400;
			window.Height = 120;
			window.Controls.Add(band);
			Application.Run(window);
		}
	}
}
