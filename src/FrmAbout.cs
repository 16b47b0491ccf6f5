using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Daldevel.TcpSpy.Forms
{
	/// <summary>
	/// Shows the assembly's product, version and copyright.
	/// </summary>
	public class FrmAbout : Form
	{
		private Label lblInfo;
		private Button butOK;

		public FrmAbout()
		{
			this.lblInfo = new Label();
			this.lblInfo.Dock = DockStyle.Fill;
			this.lblInfo.Padding = new Padding(10);
			this.lblInfo.Text = string.Format("{0}\r\nVersion {1}\r\n{2}", AssemblyProduct, Assembly.GetExecutingAssembly().GetName().Version, GetAttribute<AssemblyCopyrightAttribute>().Copyright);

			this.butOK = new Button();
			this.butOK.Dock = DockStyle.Bottom;
			this.butOK.DialogResult = DialogResult.OK;
			this.butOK.Text = "OK";

			// The Fill label is added before the Bottom button because WinForms lays out docked
			// controls starting from the last one added. The button therefore takes the bottom
			// strip first, and the label fills what remains.
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.butOK);
			this.AcceptButton = this.butOK;
			this.ClientSize = new Size(280, 120);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About " + AssemblyProduct;
		}

		public static string AssemblyProduct
		{
			get
			{
				return GetAttribute<AssemblyProductAttribute>().Product;
			}
		}

		private static T GetAttribute<T>() where T : Attribute
		{
			return (T)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(T));
		}
	}
}
