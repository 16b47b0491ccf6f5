// Stand-in for the band object library, whose COM registration and shell interfaces these machines
// lack. It keeps only the members that the search band uses; the browser (or the stand-in host
// program) sites a band through SetSite.
using System;
using System.Drawing;
using System.Windows.Forms;

using SHDocVw;

namespace BandObjectLib
{
	[Flags]
	public enum BandObjectStyle
	{
		Horizontal = 2,
		ExplorerToolbar = 4,
		TaskbarToolBar = 8
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class BandObjectAttribute : Attribute
	{
		public BandObjectAttribute(string name, BandObjectStyle style)
		{
			this.Name = name;
			this.Style = style;
		}

		public string Name;
		public BandObjectStyle Style;
		public string HelpText;
	}

	/// <summary>
	/// The window message that the host hands to TranslateAcceleratorIO.
	/// </summary>
	public struct MSG
	{
	}

	/// <summary>
	/// Plain stand-ins for user32's calls, which Mono lacks.
	/// </summary>
	public static class WinAPI
	{
		public static bool TranslateMessage(ref MSG msg)
		{
			return false;
		}

		public static int DispatchMessage(ref MSG msg)
		{
			return 0;
		}
	}

	public class BandObject : UserControl
	{
		public string Title;
		public Size MinSize;

		/// <summary>
		/// The browser that hosts the band, or null while it is not sited.
		/// </summary>
		protected WebBrowserClass Explorer;

		public event EventHandler ExplorerAttached;

		/// <summary>
		/// Called by the browser when it sites the band: keeps the browser and raises ExplorerAttached.
		/// </summary>
		public void SetSite(object site)
		{
			this.Explorer = site as WebBrowserClass;

			if (this.ExplorerAttached != null)
			{
				this.ExplorerAttached(this, EventArgs.Empty);
			}
		}

		public virtual int TranslateAcceleratorIO(ref MSG msg)
		{
			return 1; // S_FALSE
		}
	}
}
