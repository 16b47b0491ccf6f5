using System.Windows.Forms;

namespace Daldevel.SearchBar
{
	/// <summary>
	/// Paints no tool strip background, so the band's parent shows through.
	/// </summary>
	public class TransparentToolStripRenderer : ToolStripSystemRenderer
	{
		protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
		{
		}
	}
}
