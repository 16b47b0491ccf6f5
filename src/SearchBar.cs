/*
 * A browser and taskbar toolbar band that takes text from a search box and either opens a Google
 * or Wikipedia search or shows a translation in a message box. The current mode, Wikipedia
 * language and translation pair are kept in application settings and survive restarts. Every
 * change made through the menu handlers is saved and then redrawn by SetControlStates, which sets
 * the button image, the button text and the menu checkmarks. Results open in the attached Explorer
 * window through Navigate2, or in a new iexplore.exe process when no window is attached or the
 * new-window box is checked.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;

using BandObjectLib;
using Daldevel.Private;
using Daldevel.SearchBar.Properties;
using SHDocVw;

namespace Daldevel.SearchBar
{
	[BandObject("Wikipedia Search Bar", BandObjectStyle.Horizontal | BandObjectStyle.ExplorerToolbar | BandObjectStyle.TaskbarToolBar, HelpText = "Wikipedia Search Bar by Daldevel inc.")]
	[Guid("AE07101B-46D4-4a98-AF68-0333EA26E113")]
	
	public partial class SearchBar : BandObject
	{
        #region Properties
        /// <summary>
        /// The mode is stored as an int setting and cast back on each read. The setter saves only
        /// when the value changes, but it always calls SetControlStates so that the controls are
        /// redrawn.
        /// </summary>
        public SearchHelper.SearchMode Mode
        {
            get
            {
                return (SearchHelper.SearchMode)Properties.Settings.Default.SearchMode;
            }
            set
            {
                if (Properties.Settings.Default.SearchMode != (int)value)
                {
                    Properties.Settings.Default.SearchMode = (int)value;
                    Properties.Settings.Default.Save();
                }

                SetControlStates();
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Sets the minimum width to 250 on both the band's MinSize and the control's MinimumSize,
        /// which replaces the smaller size set in InitializeComponent. The title is also cleared
        /// here. Focus on the text box is forwarded so the band raises its own focus event.
        /// </summary>
        public SearchBar()
		{
			Application.EnableVisualStyles();
			this.InitializeComponent();
			this.txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.toolStrip.Anchor =  AnchorStyles.Top | AnchorStyles.Right;
			this.chkNewWindow.Anchor = AnchorStyles.Top | AnchorStyles.Right;

			this.toolStrip.Renderer = new TransparentToolStripRenderer();
			// Draws the initial button state of the persisted mode, which is kept.
			this.SetControlStates();
			this.MinSize = new Size(250, -1);
            MinimumSize = new Size(250, 0);
			this.BackColor = Color.Transparent;
			this.Title = "";
			
			this.txtSearch.GotFocus += new EventHandler(txtSearch_GotFocus);
			this.txtSearch.Focus();
		}

		/// <summary>
		/// Paints the parent's themed background behind the transparent bar; OnPaintBackground
		/// calls it only when visual styles are enabled.
		/// </summary>
		[DllImport("uxtheme", EntryPoint="DrawThemeParentBackground", ExactSpelling=true)]
		public extern static int DrawThemeParentBackground(IntPtr hWnd, IntPtr hdc, ref SearchBar.RECT pRect);
		#endregion
		
		#region Implementation
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
					this.components.Dispose();
			}
            base.Dispose(disposing);
		}

		/// <summary>
		/// Empty text does nothing. In translate mode the two language codes are joined with no
		/// separator, so "en" and "fr" become "enfr". This differs from the "en-fr" form that
		/// SetControlStates matches against menu Tags.
		/// </summary>
		private void butSearch_Click(object sender, EventArgs e)
		{
			if (txtSearch.Text == "")
			{
				return;
			}

			if (this.Mode == SearchHelper.SearchMode.Translate)
			{
				string translateMode = Settings.Default.TranslationSourceLanguage + Settings.Default.TranslationDestinationLanguage;

				MessageBox.Show(SearchHelper.Translate(txtSearch.Text, translateMode), "Translation", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				string path = SearchHelper.Search(txtSearch.Text, this.Mode, Settings.Default.WikipediaLanguage);

				// A new process is the only route when no Explorer is attached, whatever the
				// checkbox shows.
				if (this.chkNewWindow.Checked || this.Explorer == null)
				{
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.Arguments = path;
                    info.FileName = "iexplore.exe";
                    System.Diagnostics.Process.Start(info);
				}
				else
				{
					object emptyObject = null;
					// Surrounding double quotes are trimmed for Navigate2 but kept when the path
					// is passed as a command-line argument to iexplore.exe.
					object url = path.Trim('"');
					this.Explorer.Navigate2(ref url, ref emptyObject, ref emptyObject, ref emptyObject, ref emptyObject);
				}
			}
		}

		/// <summary>
		/// Refreshes the checkmarks each time the menu opens, so they match the saved settings.
		/// </summary>
		private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.SetControlStates();
		}

        /// <summary>
        /// The wait cursor is disposed whether the check returns or throws. A null version means no
        /// newer release; otherwise the user may open the download page.
        /// </summary>
        private void mnuCheckForUpdate_Click(object sender, EventArgs e)
        {
            Version v = null;

            // An exception from the check is shown as an error, not reported as up to date.
            try
            {
                using (Daldevel.ToolBox.Component.WaitCursor cursor = new Daldevel.ToolBox.Component.WaitCursor())
                {
                    v = UpdateManager.CheckForUpdate();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Could not check for update:\r\n{0}", ex.Message), Daldevel.TcpSpy.Forms.FrmAbout.AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if(v == null)
            {
                MessageBox.Show("Your current version is up to date!", Daldevel.TcpSpy.Forms.FrmAbout.AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (MessageBox.Show(String.Format("A new version ({0}) is available, do you want to \r\ndownload the new version?", v.ToString()), Daldevel.TcpSpy.Forms.FrmAbout.AssemblyProduct, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("http://www.vendor.example/products/searchbar.aspx");
                }
            }


        }

		private void mnuAbout_Click(object sender, EventArgs e)
		{
            using (Daldevel.TcpSpy.Forms.FrmAbout about = new Daldevel.TcpSpy.Forms.FrmAbout())
            {
                about.ShowDialog();
            }
		}	

		private void mnuGoogle_Click(object sender, EventArgs e)
		{
			this.Mode = SearchHelper.SearchMode.Google;
		}

		/// <summary>
		/// A Tag has the form "xx-yy". Characters 0 and 1 give the source and characters 3 and 4
		/// give the destination, so "en-fr" becomes "en" and "fr". Items without a Tag are ignored.
		/// </summary>
		private void mnuTranslate_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;

			if (menuItem.Tag == null)
			{
				return;
			}

			this.Mode = SearchHelper.SearchMode.Translate;

            string sourceLanguage = menuItem.Tag.ToString().Substring(0, 2);
            string destLanguage = menuItem.Tag.ToString().Substring(3, 2);

            if (Settings.Default.TranslationSourceLanguage != sourceLanguage || Settings.Default.TranslationDestinationLanguage != destLanguage)
            {
                Settings.Default.TranslationSourceLanguage = sourceLanguage;
                Settings.Default.TranslationDestinationLanguage = destLanguage;
                Settings.Default.Save();
                // This second refresh is needed because the Mode setter redrew the controls before
                // the new pair was saved, so they still showed the old one.
                this.SetControlStates();
            }
		}

		private void mnuWikipedia_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;

			if (menuItem.Tag == null)
			{
				return;
			}

			this.Mode = SearchHelper.SearchMode.WikiPedia;

			string wikipediaLanguage = menuItem.Tag.ToString();
			// The old language is captured before saving so SwitchWikipedia can find it in the
			// current URL.
			string oldWikipediaLanguage = Settings.Default.WikipediaLanguage;

			if (oldWikipediaLanguage != wikipediaLanguage)
			{
				Settings.Default.WikipediaLanguage = wikipediaLanguage;
				Settings.Default.Save();
				
				// As with translation, the Mode setter redrew with the old language, so the button
				// text needs this refresh.
				this.SetControlStates();
			}

			this.SwitchWikipedia(oldWikipediaLanguage, wikipediaLanguage);
		}

		/// <summary>
		/// When an Explorer attaches, the new-window box is shown unchecked, so searches open in
		/// that window by default.
		/// </summary>
		private void SearchBar_ExplorerAttached(object sender, EventArgs e)
		{
			this.chkNewWindow.Checked = false;
			this.chkNewWindow.Visible = true;
		}
			
		/// <summary>
		/// Only the three known modes change the button. A Wikipedia sub-item is checked when its
		/// Tag equals the saved language. A Translate sub-item is checked when its Tag equals
		/// source and destination joined by "-". Separators fail the is test and are skipped.
		/// </summary>
		private void SetControlStates()
		{ 
			if (this.Mode == SearchHelper.SearchMode.Google)
			{
				this.butSearch.Image = Resources.Google;
				this.mnuGoogle.Checked = true;
				this.mnuWikipedia.Checked = false;
				this.mnuTranslate.Checked = false;
				this.butSearch.Text = Resources.butSearch;
			}
			else if (this.Mode == SearchHelper.SearchMode.WikiPedia)
			{
				this.butSearch.Image = Resources.Wikipedia;
				this.mnuGoogle.Checked = false;
				this.mnuWikipedia.Checked = true;
				this.mnuTranslate.Checked = false;
				this.butSearch.Text = Resources.butSearch + " (" + Settings.Default.WikipediaLanguage + ")";
			}
			else if (this.Mode == SearchHelper.SearchMode.Translate)
			{
				this.butSearch.Image = Resources.Translate;
				this.mnuGoogle.Checked = false;
				this.mnuWikipedia.Checked = false;
				this.mnuTranslate.Checked = true;
				this.butSearch.Text = Resources.butTranslate;
			}

			string currentLanguage = Properties.Settings.Default.WikipediaLanguage;

			foreach (ToolStripItem item in this.mnuWikipedia.DropDownItems)
			{
				if (item is ToolStripMenuItem)
				{
					((ToolStripMenuItem)item).Checked = (item.Tag != null && item.Tag.ToString() == currentLanguage);
				}
			}

            string currentTranslation = Properties.Settings.Default.TranslationSourceLanguage + "-" + Properties.Settings.Default.TranslationDestinationLanguage;

            foreach (ToolStripItem item in this.mnuTranslate.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)item).Checked = (item.Tag != null && item.Tag.ToString() == currentTranslation);
                }
            }
		}

		/// <summary>
		/// Does nothing when the language is unchanged or no Explorer is attached. A location
		/// containing "en.wikipedia." is renavigated with "de.wikipedia." in its place when
		/// switching from en to de. Replace changes every occurrence, and pages on other sites are
		/// left alone.
		/// </summary>
		private void SwitchWikipedia(string aOldWikipediaLanguage, string aWikipediaLanguage)
		{
			if (aOldWikipediaLanguage == aWikipediaLanguage || Explorer == null)
			{
				return;
			}

			string oldUrlPattern = string.Format("{0}.wikipedia.", aOldWikipediaLanguage);
			string urlPattern = string.Format("{0}.wikipedia.", aWikipediaLanguage);

			if (this.Explorer.LocationURL.Contains(oldUrlPattern))
			{
				object emptyObject = null;
				object newUrl = this.Explorer.LocationURL.Replace(oldUrlPattern, urlPattern);
				this.Explorer.Navigate2(ref newUrl, ref emptyObject, ref emptyObject, ref emptyObject, ref emptyObject);
			}
		}

		private void txtSearch_GotFocus(object sender, EventArgs e)
		{
			OnGotFocus(e);
		}

		/// <summary>
		/// Enter runs the same path as a button click; setting Handled stops the text box from
		/// processing the key further.
		/// </summary>
		private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.butSearch_Click(sender, EventArgs.Empty);
				e.Handled = true;
			}
		}
		#endregion
	}
}
