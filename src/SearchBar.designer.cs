using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using BandObjectLib;

namespace Daldevel.SearchBar
{
	partial class SearchBar
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Daldevel.SearchBar.SearchBar));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.butSearch = new System.Windows.Forms.ToolStripSplitButton();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuWikipedia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnglishWikipedia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDeutschWikipedia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEspanolWikipedia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFrenchWikipedia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItalianoWikipedia = new System.Windows.Forms.ToolStripMenuItem();
            this.japaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nederlandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portuguêsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.svenskaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGoogle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTranslate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnglishToFrenchTranslate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFrenchToEnglishTranslate = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToGermanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToSpanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishToEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToItalianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italianToEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToPortugeseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portugeseToEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCheckForUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.chkNewWindow = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.AllowMerge = false;
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butSearch});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip.Location = new System.Drawing.Point(174, 2);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(104, 22);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            // 
            // butSearch
            // 
            this.butSearch.AutoSize = false;
            this.butSearch.DropDown = this.contextMenuStrip;
            this.butSearch.Image = ((System.Drawing.Image)(resources.GetObject("butSearch.Image")));
            this.butSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(100, 20);
            this.butSearch.Text = "Search";
            this.butSearch.ButtonClick += new System.EventHandler(this.butSearch_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWikipedia,
            this.mnuGoogle,
            this.toolStripSeparator1,
            this.mnuTranslate,
            this.toolStripSeparator3,
            this.mnuCheckForUpdate,
            this.toolStripSeparator4,
            this.mnuAbout});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.OwnerItem = this.butSearch;
            this.contextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip.Size = new System.Drawing.Size(181, 132);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // mnuWikipedia
            // 
            this.mnuWikipedia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEnglishWikipedia,
            this.toolStripSeparator2,
            this.mnuDeutschWikipedia,
            this.mnuEspanolWikipedia,
            this.mnuFrenchWikipedia,
            this.mnuItalianoWikipedia,
            this.japaneseToolStripMenuItem,
            this.nederlandsToolStripMenuItem,
            this.polskiToolStripMenuItem,
            this.portuguêsToolStripMenuItem,
            this.svenskaToolStripMenuItem});
            this.mnuWikipedia.Name = "mnuWikipedia";
            this.mnuWikipedia.Size = new System.Drawing.Size(180, 22);
            this.mnuWikipedia.Text = "Wikipedia";
            // 
            // mnuEnglishWikipedia
            // 
            this.mnuEnglishWikipedia.Name = "mnuEnglishWikipedia";
            this.mnuEnglishWikipedia.Size = new System.Drawing.Size(139, 22);
            this.mnuEnglishWikipedia.Tag = "en";
            this.mnuEnglishWikipedia.Text = "English";
            this.mnuEnglishWikipedia.Click += new System.EventHandler(this.mnuWikipedia_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(136, 6);
            // 
            // mnuDeutschWikipedia
            // 
            this.mnuDeutschWikipedia.Name = "mnuDeutschWikipedia";
            this.mnuDeutschWikipedia.Size = new System.Drawing.Size(139, 22);
            this.mnuDeutschWikipedia.Tag = "de";
            this.mnuDeutschWikipedia.Text = "Deutsch";
            this.mnuDeutschWikipedia.Click += new System.EventHandler(this.mnuWikipedia_Click);
            // 
            // mnuEspanolWikipedia
            // 
            this.mnuEspanolWikipedia.Name = "mnuEspanolWikipedia";
            this.mnuEspanolWikipedia.Size = new System.Drawing.Size(139, 22);
            this.mnuEspanolWikipedia.Tag = "es";
            this.mnuEspanolWikipedia.Text = "Español";
            this.mnuEspanolWikipedia.Click += new System.EventHandler(this.mnuWikipedia_Click);
            // 
            // mnuFrenchWikipedia
            // 
            this.mnuFrenchWikipedia.Name = "mnuFrenchWikipedia";
            this.mnuFrenchWikipedia.Size = new System.Drawing.Size(139, 22);
            this.mnuFrenchWikipedia.Tag = "fr";
            this.mnuFrenchWikipedia.Text = "French";
            this.mnuFrenchWikipedia.Click += new System.EventHandler(this.mnuWikipedia_Click);
            // 
            // mnuItalianoWikipedia
            // 
            this.mnuItalianoWikipedia.Name = "mnuItalianoWikipedia";
            this.mnuItalianoWikipedia.Size = new System.Drawing.Size(139, 22);
            this.mnuItalianoWikipedia.Tag = "it";
            this.mnuItalianoWikipedia.Text = "Italiano";
            this.mnuItalianoWikipedia.Click += new System.EventHandler(this.mnuWikipedia_Click);
            // 
            // japaneseToolStripMenuItem
            // 
            this.japaneseToolStripMenuItem.Name = "japaneseToolStripMenuItem";
            this.japaneseToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.japaneseToolStripMenuItem.Tag = "ja";
            this.japaneseToolStripMenuItem.Text = "Japanese";
            this.japaneseToolStripMenuItem.Click += new System.EventHandler(this.mnuWikipedia_Click);
            // 
            // nederlandsToolStripMenuItem
            // 
            this.nederlandsToolStripMenuItem.Name = "nederlandsToolStripMenuItem";
            this.nederlandsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.nederlandsToolStripMenuItem.Tag = "nl";
            this.nederlandsToolStripMenuItem.Text = "Nederlands";
            this.nederlandsToolStripMenuItem.Click += new System.EventHandler(this.mnuWikipedia_Click);
            // 
            // polskiToolStripMenuItem
            // 
            this.polskiToolStripMenuItem.Name = "polskiToolStripMenuItem";
            this.polskiToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.polskiToolStripMenuItem.Tag = "pl";
            this.polskiToolStripMenuItem.Text = "Polski";
            this.polskiToolStripMenuItem.Click += new System.EventHandler(this.mnuWikipedia_Click);
            // 
            // portuguêsToolStripMenuItem
            // 
            this.portuguêsToolStripMenuItem.Name = "portuguêsToolStripMenuItem";
            this.portuguêsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.portuguêsToolStripMenuItem.Tag = "pt";
            this.portuguêsToolStripMenuItem.Text = "Português";
            this.portuguêsToolStripMenuItem.Click += new System.EventHandler(this.mnuWikipedia_Click);
            // 
            // svenskaToolStripMenuItem
            // 
            this.svenskaToolStripMenuItem.Name = "svenskaToolStripMenuItem";
            this.svenskaToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.svenskaToolStripMenuItem.Tag = "sv";
            this.svenskaToolStripMenuItem.Text = "Svenska";
            this.svenskaToolStripMenuItem.Click += new System.EventHandler(this.mnuWikipedia_Click);
            // 
            // mnuGoogle
            // 
            this.mnuGoogle.Name = "mnuGoogle";
            this.mnuGoogle.Size = new System.Drawing.Size(180, 22);
            this.mnuGoogle.Text = "Google";
            this.mnuGoogle.Click += new System.EventHandler(this.mnuGoogle_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuTranslate
            // 
            this.mnuTranslate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEnglishToFrenchTranslate,
            this.mnuFrenchToEnglishTranslate,
            this.englishToGermanToolStripMenuItem,
            this.germanToEnglishToolStripMenuItem,
            this.englishToSpanishToolStripMenuItem,
            this.spanishToEnglishToolStripMenuItem,
            this.englishToItalianToolStripMenuItem,
            this.italianToEnglishToolStripMenuItem,
            this.englishToPortugeseToolStripMenuItem,
            this.portugeseToEnglishToolStripMenuItem});
            this.mnuTranslate.Name = "mnuTranslate";
            this.mnuTranslate.Size = new System.Drawing.Size(180, 22);
            this.mnuTranslate.Text = "Translate";
            // 
            // mnuEnglishToFrenchTranslate
            // 
            this.mnuEnglishToFrenchTranslate.Name = "mnuEnglishToFrenchTranslate";
            this.mnuEnglishToFrenchTranslate.Size = new System.Drawing.Size(185, 22);
            this.mnuEnglishToFrenchTranslate.Tag = "en-fr";
            this.mnuEnglishToFrenchTranslate.Text = "English to french";
            this.mnuEnglishToFrenchTranslate.Click += new System.EventHandler(this.mnuTranslate_Click);
            // 
            // mnuFrenchToEnglishTranslate
            // 
            this.mnuFrenchToEnglishTranslate.Name = "mnuFrenchToEnglishTranslate";
            this.mnuFrenchToEnglishTranslate.Size = new System.Drawing.Size(185, 22);
            this.mnuFrenchToEnglishTranslate.Tag = "fr-en";
            this.mnuFrenchToEnglishTranslate.Text = "French to english";
            this.mnuFrenchToEnglishTranslate.Click += new System.EventHandler(this.mnuTranslate_Click);
            // 
            // englishToGermanToolStripMenuItem
            // 
            this.englishToGermanToolStripMenuItem.Name = "englishToGermanToolStripMenuItem";
            this.englishToGermanToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.englishToGermanToolStripMenuItem.Tag = "en-gm";
            this.englishToGermanToolStripMenuItem.Text = "English To German";
            this.englishToGermanToolStripMenuItem.Click += new System.EventHandler(this.mnuTranslate_Click);
            // 
            // germanToEnglishToolStripMenuItem
            // 
            this.germanToEnglishToolStripMenuItem.Name = "germanToEnglishToolStripMenuItem";
            this.germanToEnglishToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.germanToEnglishToolStripMenuItem.Tag = "gm-en";
            this.germanToEnglishToolStripMenuItem.Text = "German To English";
            this.germanToEnglishToolStripMenuItem.Click += new System.EventHandler(this.mnuTranslate_Click);
            // 
            // englishToSpanishToolStripMenuItem
            // 
            this.englishToSpanishToolStripMenuItem.Name = "englishToSpanishToolStripMenuItem";
            this.englishToSpanishToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.englishToSpanishToolStripMenuItem.Tag = "en-sp";
            this.englishToSpanishToolStripMenuItem.Text = "English To Spanish";
            this.englishToSpanishToolStripMenuItem.Click += new System.EventHandler(this.mnuTranslate_Click);
            // 
            // spanishToEnglishToolStripMenuItem
            // 
            this.spanishToEnglishToolStripMenuItem.Name = "spanishToEnglishToolStripMenuItem";
            this.spanishToEnglishToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.spanishToEnglishToolStripMenuItem.Tag = "sp-en";
            this.spanishToEnglishToolStripMenuItem.Text = "Spanish To English";
            this.spanishToEnglishToolStripMenuItem.Click += new System.EventHandler(this.mnuTranslate_Click);
            // 
            // englishToItalianToolStripMenuItem
            // 
            this.englishToItalianToolStripMenuItem.Name = "englishToItalianToolStripMenuItem";
            this.englishToItalianToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.englishToItalianToolStripMenuItem.Tag = "en-it";
            this.englishToItalianToolStripMenuItem.Text = "English To Italian";
            this.englishToItalianToolStripMenuItem.Click += new System.EventHandler(this.mnuTranslate_Click);
            // 
            // italianToEnglishToolStripMenuItem
            // 
            this.italianToEnglishToolStripMenuItem.Name = "italianToEnglishToolStripMenuItem";
            this.italianToEnglishToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.italianToEnglishToolStripMenuItem.Tag = "it-en";
            this.italianToEnglishToolStripMenuItem.Text = "Italian To English";
            this.italianToEnglishToolStripMenuItem.Click += new System.EventHandler(this.mnuTranslate_Click);
            // 
            // englishToPortugeseToolStripMenuItem
            // 
            this.englishToPortugeseToolStripMenuItem.Name = "englishToPortugeseToolStripMenuItem";
            this.englishToPortugeseToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.englishToPortugeseToolStripMenuItem.Tag = "en-pt";
            this.englishToPortugeseToolStripMenuItem.Text = "English To Portugese";
            this.englishToPortugeseToolStripMenuItem.Click += new System.EventHandler(this.mnuTranslate_Click);
            // 
            // portugeseToEnglishToolStripMenuItem
            // 
            this.portugeseToEnglishToolStripMenuItem.Name = "portugeseToEnglishToolStripMenuItem";
            this.portugeseToEnglishToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.portugeseToEnglishToolStripMenuItem.Tag = "pt-en";
            this.portugeseToEnglishToolStripMenuItem.Text = "Portugese To English";
            this.portugeseToEnglishToolStripMenuItem.Click += new System.EventHandler(this.mnuTranslate_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuCheckForUpdate
            // 
            this.mnuCheckForUpdate.Name = "mnuCheckForUpdate";
            this.mnuCheckForUpdate.Size = new System.Drawing.Size(180, 22);
            this.mnuCheckForUpdate.Text = "Check for update...";
            this.mnuCheckForUpdate.Click += new System.EventHandler(this.mnuCheckForUpdate_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(180, 22);
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.Location = new System.Drawing.Point(2, 2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(172, 21);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // chkNewWindow
            // 
            this.chkNewWindow.BackColor = System.Drawing.Color.Transparent;
            this.chkNewWindow.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkNewWindow.Location = new System.Drawing.Point(278, 2);
            this.chkNewWindow.Name = "chkNewWindow";
            this.chkNewWindow.Size = new System.Drawing.Size(19, 22);
            this.chkNewWindow.TabIndex = 4;
            this.toolTip.SetToolTip(this.chkNewWindow, "Open in new window");
            this.chkNewWindow.UseVisualStyleBackColor = false;
            // 
            // SearchBar
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.chkNewWindow);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinSize = new System.Drawing.Size(150, 24);
            this.Name = "SearchBar";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(299, 26);
            this.Title = "Daldevel Search";
            this.ExplorerAttached += new System.EventHandler(this.SearchBar_ExplorerAttached);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		#endregion
		
        #region Designer variables
        private ToolStrip toolStrip;
        private ToolStripSplitButton butSearch;
		
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem mnuWikipedia;
		private ToolStripMenuItem mnuGoogle;
        private ToolStripMenuItem mnuTranslate;
        private ToolStripMenuItem mnuEnglishToFrenchTranslate;
        private ToolStripMenuItem mnuFrenchToEnglishTranslate;
        private global::System.Windows.Forms.TextBox txtSearch;
        private ToolStripMenuItem mnuEnglishWikipedia;
        private ToolStripMenuItem mnuFrenchWikipedia;
        private global::System.Windows.Forms.CheckBox chkNewWindow;
        private ToolTip toolTip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuDeutschWikipedia;
        private ToolStripMenuItem mnuEspanolWikipedia;
        private ToolStripMenuItem mnuItalianoWikipedia;
       
        private ToolStripMenuItem japaneseToolStripMenuItem;
        private ToolStripMenuItem nederlandsToolStripMenuItem;
        private ToolStripMenuItem polskiToolStripMenuItem;
        private ToolStripMenuItem portuguêsToolStripMenuItem;
        private ToolStripMenuItem svenskaToolStripMenuItem;
        
        private ToolStripMenuItem englishToGermanToolStripMenuItem;
        private ToolStripMenuItem germanToEnglishToolStripMenuItem;
        private ToolStripMenuItem englishToSpanishToolStripMenuItem;
        private ToolStripMenuItem spanishToEnglishToolStripMenuItem;
        private ToolStripMenuItem englishToItalianToolStripMenuItem;
        private ToolStripMenuItem italianToEnglishToolStripMenuItem;
        private ToolStripMenuItem englishToPortugeseToolStripMenuItem;
        private ToolStripMenuItem portugeseToEnglishToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuAbout;
        private ToolStripMenuItem mnuCheckForUpdate;
        private ToolStripSeparator toolStripSeparator4;


        #endregion

        #region IInputObject Members

        public override int TranslateAcceleratorIO(ref MSG msg)
        {
            WinAPI.TranslateMessage(ref msg);
            WinAPI.DispatchMessage(ref msg);
            return 0; // S_OK
        }
        #endregion

        public struct RECT
        {
            public RECT(int left, int top, int right, int bottom)
            {
                this.Left = left;
                this.Top = top;
                this.Right = right;
                this.Bottom = bottom;
            }

            public RECT(Rectangle rc)
            {
                this.Left = rc.Left;
                this.Top = rc.Top;
                this.Right = rc.Left + rc.Width;
                this.Bottom = rc.Top + rc.Height;
            }

            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            public int Width
            {
                get
                {
                    return this.Right - this.Left;
                }
            }

            public int Height
            {
                get
                {
                    return this.Bottom - this.Top;
                }
            }

            public static implicit operator Daldevel.SearchBar.SearchBar.RECT(Rectangle rc)
            {
                return new Daldevel.SearchBar.SearchBar.RECT(rc.Left, rc.Top, rc.Left + rc.Width, rc.Top + rc.Height);
            }

            public static implicit operator Rectangle(Daldevel.SearchBar.SearchBar.RECT rc)
            {
                return new Rectangle(rc.Left, rc.Top, rc.Width, rc.Height);
            }
            public override string ToString()
            {
                return String.Format("{{ {0}, {1}, {2}, {3} }}", Left, Top, Right, Bottom);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        if (!VisualStyleInformation.IsEnabledByUser) {
          base.OnPaintBackground(e);
        } else {
          SearchBar.RECT rc = new SearchBar.RECT(e.ClipRectangle);
          IntPtr hdc = e.Graphics.GetHdc();
          DrawThemeParentBackground(this.Handle, hdc, ref rc);
          e.Graphics.ReleaseHdc(hdc);
        }
      }
  }
}
