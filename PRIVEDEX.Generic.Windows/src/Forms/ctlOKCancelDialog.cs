/*
 * Asks for confirmation with OK and Cancel buttons under a logo, and shows a title and message
 * given by the caller. CTLShowMessage only sets the text, the title and the focus. It never shows
 * the form, so the caller must call ShowDialog afterwards and read the result, which the buttons
 * set to OK or Cancel. Enter maps to OK and Escape to Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using PRIVEDEX.Generic.Windows.Controls;

namespace PRIVEDEX.Generic.Windows.Forms
{
	/// <summary>
	/// Summary description for ctlOKCancelDialog.
	/// </summary>
	public class ctlOKCancelDialog : PRIVEDEX.Generic.Windows.Forms.ctlBaseDialog
	{
		#region Class Member Declarations
		private PRIVEDEX.Generic.Windows.Controls.ctlButton ctlOKButton;
		private PRIVEDEX.Generic.Windows.Controls.ctlMultiLine ctlMessageTextBox;
		private PRIVEDEX.Generic.Windows.Controls.ctlLogoAnalytics ctlLogo;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton ctlCancelButton;
		private System.ComponentModel.Container components = null;
		#endregion

		#region Class Constructors
		public ctlOKCancelDialog()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlOKCancelDialog));
			this.ctlOKButton = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.ctlMessageTextBox = new PRIVEDEX.Generic.Windows.Controls.ctlMultiLine();
			this.ctlLogo = new PRIVEDEX.Generic.Windows.Controls.ctlLogoAnalytics();
			this.ctlCancelButton = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.SuspendLayout();
			#region ctlOKButton
			this.ctlOKButton.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.ctlOKButton.BackColor = System.Drawing.Color.Transparent;
			this.ctlOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ctlOKButton.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlOKButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlOKButton.HighlightActiveButton = false;
			this.ctlOKButton.Image = ((System.Drawing.Image)(resources.GetObject("ctlOKButton.Image")));
			this.ctlOKButton.Location = new System.Drawing.Point(208, 144);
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
			this.ctlMessageTextBox.Text = "ctlMultLeLineTextBox1";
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
			#region ctlCancelButton
			this.ctlCancelButton.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.ctlCancelButton.BackColor = System.Drawing.Color.Transparent;
			this.ctlCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ctlCancelButton.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlCancelButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlCancelButton.HighlightActiveButton = false;
			this.ctlCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("ctlCancelButton.Image")));
			this.ctlCancelButton.Location = new System.Drawing.Point(288, 144);
			this.ctlCancelButton.Name = "ctlCancelButton";
			this.ctlCancelButton.ShowFocusRectangle = false;
			this.ctlCancelButton.Size = new System.Drawing.Size(72, 24);
            this.ctlCancelButton.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlCancelButton.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlCancelButton.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
            this.ctlCancelButton.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlCancelButton.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlCancelButton.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlCancelButton.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
            this.ctlCancelButton.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlCancelButton.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlCancelButton.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlCancelButton.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
            this.ctlCancelButton.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlCancelButton.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlCancelButton.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlCancelButton.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
            this.ctlCancelButton.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlCancelButton.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlCancelButton.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlCancelButton.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
            this.ctlCancelButton.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlCancelButton.TabIndex = 4;
			this.ctlCancelButton.TabStop = false;
			this.ctlCancelButton.Text = "&Cancel";
			this.ctlCancelButton.UseThemes = false;
			#endregion
			#region ctlOKCancelDialog
			this.AcceptButton = this.ctlOKButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.ctlCancelButton;
			this.ClientSize = new System.Drawing.Size(366, 172);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ctlCancelButton,
																		  this.ctlLogo,
																		  this.ctlMessageTextBox,
																		  this.ctlOKButton});
			this.Name = "ctlOKCancelMessageBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "OK/Cancel";
			#endregion

			this.ResumeLayout(false);
		}
		#endregion
		#endregion

		#region Public Methods
		public void CTLShowMessage(string messageBoxTitle, string message)
		{
			// Replaces the placeholder text set by the designer.
			this.ctlMessageTextBox.Text = message;
			// Replaces the designer title OK/Cancel.
			this.Text = messageBoxTitle;
			this.ctlLogo.Select();
		}
		#endregion
	}
}
