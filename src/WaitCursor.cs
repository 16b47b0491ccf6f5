using System;
using System.Windows.Forms;

namespace Daldevel.ToolBox.Component
{
	/// <summary>
	/// Shows the wait cursor while it lives and puts the earlier cursor back when disposed.
	/// </summary>
	public class WaitCursor : IDisposable
	{
		private Cursor oldCursor;

		public WaitCursor()
		{
			this.oldCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
		}

		public void Dispose()
		{
			Cursor.Current = this.oldCursor;
		}
	}
}
