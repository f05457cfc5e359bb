/*
 * About dialog whose two labels callers fill through write-only properties, the version prefixed
 * with "Version "; the OK button, also the accept button, ends a modal showing with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Generic.Windows.Controls;

namespace PRIVEDEX.Interface.Windows
{
	/// <summary>
	/// Shows the product name and version (Help, About).
	/// </summary>
	public class frmAbout : ctlBaseDialog
	{
		private ctlLabel lblProduct;
		private ctlLabel lblVersion;
		private ctlButton btnOK;

		public frmAbout()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblProduct = new ctlLabel();
			this.lblVersion = new ctlLabel();
			this.btnOK = new ctlButton();
			this.SuspendLayout();
			this.lblProduct.Location = new System.Drawing.Point(8, 16);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(288, 23);
			this.lblVersion.Location = new System.Drawing.Point(8, 40);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(288, 23);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(216, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.Text = "OK";
			this.AcceptButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(304, 104);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.btnOK);
			this.Name = "frmAbout";
			this.Text = "About";
			this.ResumeLayout(false);
		}

		public string CTLProduct
		{
			set { this.lblProduct.Text = value; }
		}

		public string CTLVersion
		{
			set { this.lblVersion.Text = "Version " + value; }
		}
	}
}
