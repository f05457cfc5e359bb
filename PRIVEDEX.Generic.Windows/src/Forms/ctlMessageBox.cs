/*
 * Shows a modal, read-only message beneath a logo with a single OK button. CTLShowMessage fills
 * the multiline box, moves focus to the logo and blocks in ShowDialog until the form closes. The
 * OK button is both the accept and the cancel button, so Enter and Escape also act through it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using PRIVEDEX.Generic.Windows.Controls;

namespace PRIVEDEX.Generic.Windows.Forms
{
	/// <summary>
	/// Summary description for ctlMessageBox.
	/// </summary>
	public class ctlMessageBox : PRIVEDEX.Generic.Windows.Forms.ctlBaseDialog
	{
		#region Class Member Declarations
		private PRIVEDEX.Generic.Windows.Controls.ctlButton ctlOKButton;
		private PRIVEDEX.Generic.Windows.Controls.ctlMultiLine ctlMessageTextBox;
		private PRIVEDEX.Generic.Windows.Controls.ctlLogoAnalytics ctlLogo;
		private System.ComponentModel.Container components = null;
		#endregion

		#region Class Constructors
		public ctlMessageBox()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Public Methods
		#region Clas Destructors
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion

		#region Private Methods
		#region Windows Form Designer Generated Code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlMessageBox));
			this.ctlOKButton = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.ctlMessageTextBox = new PRIVEDEX.Generic.Windows.Controls.ctlMultiLine();
			this.ctlLogo = new PRIVEDEX.Generic.Windows.Controls.ctlLogoAnalytics();
			this.SuspendLayout();

			#region ctlOKButton
			this.ctlOKButton.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.ctlOKButton.BackColor = System.Drawing.Color.Transparent;
			this.ctlOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ctlOKButton.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlOKButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlOKButton.HighlightActiveButton = false;
			this.ctlOKButton.Image = ((System.Drawing.Image)(resources.GetObject("ctlOKButton.Image")));
			this.ctlOKButton.Location = new System.Drawing.Point(288, 144);
			this.ctlOKButton.Name = "ctlOKButton";
			this.ctlOKButton.ShowFocusRectangle = false;
			this.ctlOKButton.Size = new System.Drawing.Size(72, 24);
            this.ctlOKButton.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlOKButton.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlOKButton.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
            this.ctlOKButton.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlOKButton.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlOKButton.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlOKButton.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
            this.ctlOKButton.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlOKButton.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlOKButton.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlOKButton.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
            this.ctlOKButton.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlOKButton.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlOKButton.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlOKButton.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
            this.ctlOKButton.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlOKButton.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlOKButton.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlOKButton.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
            this.ctlOKButton.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlOKButton.TabIndex = 0;
			this.ctlOKButton.TabStop = false;
			this.ctlOKButton.Text = "&OK";
			this.ctlOKButton.UseThemes = false;
			this.ctlOKButton.Click += new System.EventHandler(this.ctlOKButton_Click);
			#endregion
			#region ctlMessageTextBox
			this.ctlMessageTextBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.ctlMessageTextBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.ctlMessageTextBox.BackColor = System.Drawing.Color.AliceBlue;
			this.ctlMessageTextBox.ControlStyle.ControlColor = System.Drawing.Color.WhiteSmoke;
			this.ctlMessageTextBox.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
			this.ctlMessageTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlMessageTextBox.Location = new System.Drawing.Point(8, 40);
			this.ctlMessageTextBox.Multiline = true;
			this.ctlMessageTextBox.Name = "ctlMessageTextBox";
			this.ctlMessageTextBox.ReadOnly = true;
			this.ctlMessageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ctlMessageTextBox.Size = new System.Drawing.Size(352, 96);
			this.ctlMessageTextBox.TabIndex = 2;
			this.ctlMessageTextBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.ctlMessageTextBox.VisualStyle = Janus.Windows.GridEX.VisualStyle.Outlook;
			#endregion
			#region ctlLogo
			this.ctlLogo.BackColor = System.Drawing.Color.Gainsboro;
			this.ctlLogo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLogo.Location = new System.Drawing.Point(8, 8);
			this.ctlLogo.Name = "ctlLogo";
			this.ctlLogo.Size = new System.Drawing.Size(164, 25);
			this.ctlLogo.TabIndex = 3;
			#endregion
			#region ctlMessageBox
			this.AcceptButton = this.ctlOKButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.ctlOKButton;
			this.ClientSize = new System.Drawing.Size(366, 172);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ctlLogo,
																		  this.ctlMessageTextBox,
																		  this.ctlOKButton});
			this.Name = "ctlMessageBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Message";
			#endregion

			this.ResumeLayout(false);
		}
		#endregion
		#region Button Event Methods
		private void ctlOKButton_Click(object sender, System.EventArgs e)
		{
			// Ends the ShowDialog call made in CTLShowMessage.
			this.Close();
		}
		#endregion
		#endregion

		#region Public Methods
		public void CTLShowMessage(string message)
		{
			this.ctlMessageTextBox.Text = message;
			// Focus goes to the logo so that the read-only message box does not take it when the
			// dialog opens.
			this.ctlLogo.Select();
			this.ShowDialog();
		}
		#endregion
	}
}
