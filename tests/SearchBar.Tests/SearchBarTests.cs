/*
 * Drives the search band through its own controls in a shown window and checks the addresses sent
 * to the browser, the stored settings and the menu checks. Controls are found by type: the single
 * text box, the single check box, and the first item of the single tool strip. Search types Enter
 * by calling the protected OnKeyPress. ClickAndAnswer reads a modal dialog that a menu click
 * opens. xUnit builds a new instance for each test, so each test gets its own band, window and
 * browser, and Dispose closes the window.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Daldevel.SearchBar.Properties;
using SHDocVw;
using Xunit;

namespace Daldevel.SearchBar.Tests
{
	/// <summary>
	/// Drives the band as the browser hosts it: a new band sited with a browser, in a shown window.
	/// </summary>
	public class SearchBarTests : IDisposable
	{
		private readonly Form window = new Form();
		private readonly SearchBar band;
		private readonly WebBrowserClass browser = new WebBrowserClass();

		public SearchBarTests()
		{
			// Settings are reset before the band is built because a new band takes its mode from
			// stored settings, as the second band in GoogleModeSearchesGoogle shows. Without the
			// reset, a mode saved by an earlier test would carry over.
			Settings.Default.Reset();
			this.band = new SearchBar();
			// The box is checked before SetSite so that the first test's assertion that it is
			// unchecked proves siting clears it.
			this.NewWindow.Checked = true;
			this.band.SetSite(this.browser);
			this.window.Controls.Add(this.band);
			this.window.Show();
		}

		public void Dispose()
		{
			this.window.Dispose();
		}

		private CheckBox NewWindow
		{
			get { return this.band.Controls.OfType<CheckBox>().Single(); }
		}

		private ToolStripSplitButton Button
		{
			get { return (ToolStripSplitButton)this.band.Controls.OfType<ToolStrip>().Single().Items[0]; }
		}

		private ToolStripMenuItem Menu(string text)
		{
			// Flattens the top-level drop-down items with their direct children, two levels only.
			// Single then needs exactly one exact, case-sensitive text match, so a missing or
			// repeated text throws.
			return this.Button.DropDownItems.OfType<ToolStripMenuItem>()
				.SelectMany(item => new[] { item }.Concat(item.DropDownItems.OfType<ToolStripMenuItem>()))
				.Single(item => item.Text == text);
		}

		private void Search(string text)
		{
			TextBox box = this.band.Controls.OfType<TextBox>().Single();
			box.Text = text;
			// OnKeyPress is protected on Control, so reflection raises KeyPress with '\r' as if
			// Enter were typed, and the band's handler runs before this returns.
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
		}

		/// <summary>
		/// Clicks the menu item and hands the window of type T that it opens, other than the band's, to
		/// answer, which reads it and closes it; returns what answer read.
		/// </summary>
		private string ClickAndAnswer<T>(string menu, Func<T, string> answer) where T : Form
		{
			string shown = null;
			// The timer must start before the click because PerformClick shows a modal dialog and
			// does not return until it closes. A WinForms timer still ticks on the UI thread
			// inside that modal loop, every 100 ms.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				// The test window is excluded because with T as Form it would otherwise match too.
				T dialog = Application.OpenForms.OfType<T>().SingleOrDefault(form => form != this.window);
				if (dialog != null)
				{
					// Stopping before answer runs means a tick during answer's work cannot hand
					// the dialog over a second time. answer's closing of the dialog ends the modal
					// loop and lets PerformClick return.
					timer.Stop();
					shown = answer(dialog);
				}
			};
			timer.Start();

			this.Menu(menu).PerformClick();
			return shown;
		}

		[Fact]
		public void StartsSitedWithSearchButtonAndNewWindowBoxUnchecked()
		{
			Assert.True(this.band.Controls.OfType<TextBox>().Single().Visible);
			Assert.True(this.Button.Visible);
			Assert.Equal("Search (en)", this.Button.Text);
			Assert.Equal(8, this.Button.DropDownItems.Count);
			Assert.True(this.NewWindow.Visible);
			Assert.False(this.NewWindow.Checked);
		}

		[Fact]
		public void MenuOpensWithChecksOfStoredSettings()
		{
			Settings.Default.WikipediaLanguage = "it";
			Settings.Default.TranslationSourceLanguage = "sp";
			Settings.Default.TranslationDestinationLanguage = "en";

			// Settings changed after the band was built, and opening the drop-down is what brings
			// the checks in line with them.
			this.Button.ShowDropDown();
			this.Button.HideDropDown();

			Assert.True(this.Menu("Wikipedia").Checked);
			Assert.False(this.Menu("Google").Checked);
			Assert.True(this.Menu("Italiano").Checked);
			Assert.False(this.Menu("English").Checked);
			Assert.True(this.Menu("Spanish To English").Checked);
			Assert.False(this.Menu("English to french").Checked);
		}

		[Fact]
		public void EnterSearchesWikipediaUnlessTheBoxIsEmpty()
		{
			this.Search("");
			Assert.Null(this.browser.LocationURL);

			this.Search("Ada Lovelace");
			Assert.Equal("http://en.wikipedia.org/wiki/Special:Search?search=Ada+Lovelace", this.browser.LocationURL);
		}

		[Fact]
		public void ChoosingWikipediaLanguageSavesItAndSwitchesTheOpenPage()
		{
			this.Search("Ada Lovelace");
			this.Menu("Deutsch").PerformClick();

			// Reload rereads the saved file, so the assertion proves the choice was saved and not
			// only held in memory.
			Settings.Default.Reload();
			Assert.Equal("de", Settings.Default.WikipediaLanguage);
			Assert.True(this.Menu("Deutsch").Checked);
			Assert.False(this.Menu("English").Checked);
			Assert.Equal("Search (de)", this.Button.Text);
			Assert.Equal("http://de.wikipedia.org/wiki/Special:Search?search=Ada+Lovelace", this.browser.LocationURL);

			this.Search("Berlin");
			Assert.Equal("http://de.wikipedia.org/wiki/Special:Search?search=Berlin", this.browser.LocationURL);
		}

		[Fact]
		public void GoogleModeSearchesGoogle()
		{
			this.Menu("Google").PerformClick();
			this.Search("Ada Lovelace");

			Assert.Equal(SearchHelper.SearchMode.Google, this.band.Mode);
			Assert.Equal("Search", this.Button.Text);
			Assert.Equal("http://www.google.com/search?q=Ada+Lovelace", this.browser.LocationURL);

			using (SearchBar next = new SearchBar())
			{
				Assert.Equal(SearchHelper.SearchMode.Google, next.Mode);
			}
		}

		[Fact]
		public void NewWindowStartsTheBrowserProgramAndLeavesTheAttachedOne()
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			// A shell script named like the browser program goes first on PATH and writes the
			// arguments it receives into a file.
			string script = Path.Combine(folder, "iexplore.exe");
			string output = Path.Combine(folder, "arguments");
			Directory.CreateDirectory(folder);
			File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > " + output + "\n");
			Process.Start("chmod", "+x " + script).WaitForExit();
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);

			try
			{
				this.NewWindow.Checked = true;
				this.Search("Ada Lovelace");

				// The process starts without waiting for it, so this polls for the file for up to
				// 100 × 100 ms, that is 10 s.
				for (int i = 0; i < 100 && !File.Exists(output); i++)
				{
					Thread.Sleep(100);
				}

				// The double quotes from SearchHelper.Search act as argument quoting, so the
				// script receives the bare address, and Trim drops echo's newline.
				Assert.Equal("http://en.wikipedia.org/wiki/Special:Search?search=Ada+Lovelace", File.ReadAllText(output).Trim());
				Assert.Null(this.browser.LocationURL);
			}
			finally
			{
				// PATH is restored and the folder deleted in finally, so a failed assertion leaves
				// neither behind.
				Environment.SetEnvironmentVariable("PATH", path);
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void ChoosingTranslationPairSavesItAndSwitchesToTranslate()
		{
			this.Menu("Spanish To English").PerformClick();

			Settings.Default.Reload();
			Assert.Equal(SearchHelper.SearchMode.Translate, this.band.Mode);
			Assert.Equal("sp", Settings.Default.TranslationSourceLanguage);
			Assert.Equal("en", Settings.Default.TranslationDestinationLanguage);
			Assert.True(this.Menu("Spanish To English").Checked);
			Assert.False(this.Menu("English to french").Checked);
			Assert.Equal("Translate", this.Button.Text);
		}

		[Fact]
		public void CheckForUpdateShowsAnUnreachableServiceAsAnError()
		{
			// A port that was just freed has nothing listening, so the request is refused.
			Settings.Default.UpdateUrl = SearchHelperTests.LoopbackService.UnusedUrl();

			// Mono's message box draws its text itself and keeps it in this field.
			string shown = this.ClickAndAnswer<Form>("Check for update...", delegate (Form box)
			{
				string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
				box.Close();
				return text;
			});

			Assert.StartsWith("Could not check for update:", shown);
		}

		[Fact]
		public void AboutShowsProductAndVersionUntilOk()
		{
			string shown = this.ClickAndAnswer<Daldevel.TcpSpy.Forms.FrmAbout>("About", delegate (Daldevel.TcpSpy.Forms.FrmAbout about)
			{
				string text = about.Controls.OfType<Label>().Single().Text;
				// Clicking OK closes the dialog through its DialogResult, which ends the modal
				// loop; the last assertion then checks that no About window is left open.
				about.Controls.OfType<System.Windows.Forms.Button>().Single().PerformClick();
				return text;
			});

			Assert.Contains("Wikipedia Search Bar", shown);
			Assert.Contains("1.0.0.0", shown);
			Assert.Empty(Application.OpenForms.OfType<Daldevel.TcpSpy.Forms.FrmAbout>());
		}
	}
}
