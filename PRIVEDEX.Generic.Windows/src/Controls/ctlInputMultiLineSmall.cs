/*
 * Same behaviour as the wider multi-line input, but with a 216-pixel text area in a 400-pixel
 * control. It holds a label, a text area and an error icon. CTLIsValidated fails only when
 * CTLIsRequired is set and the text is empty, and it then adds a message to the icon.
 * CTLResetErrorText clears that message and should come first in each validation pass, because new
 * messages are appended to what is already there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace PRIVEDEX.Generic.Windows.Controls
{
		/// <summary>
		/// A basic input/validation control for multi-line text, in a narrower layout.
		/// </summary>
	public class ctlInputMultiLineSmall : ctlBaseContainer, IInputControl
	{
		#region Windows Form Designer generated code

		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblLabel;
		private PRIVEDEX.Generic.Windows.Controls.ctlMultiLine ctlMultiLine;
		/// <summary>
		/// Shows its icon beside ctlMultiLine because this control is its container.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider;

			/// <summary>
			/// Required designer variable.
			/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Standard dispose method.  Don't make any changes to this.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
				components.Dispose();

			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support 
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlInputMultiLineSmall));
			this.lblLabel = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlMultiLine = new PRIVEDEX.Generic.Windows.Controls.ctlMultiLine();
			this.errorProvider = new System.Windows.Forms.ErrorProvider();
			this.SuspendLayout();
			// 
			// lblLabel
			// 
			this.lblLabel.BackColor = System.Drawing.Color.Transparent;
			this.lblLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLabel.Location = new System.Drawing.Point(0, 0);
			this.lblLabel.Name = "lblLabel";
			this.lblLabel.Size = new System.Drawing.Size(160, 23);
			this.lblLabel.TabIndex = 0;
			this.lblLabel.Text = "Multi-Line Text";
			this.lblLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlMultiLine
			// 
			this.ctlMultiLine.AcceptsReturn = true;
			this.ctlMultiLine.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.ctlMultiLine.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.ctlMultiLine.BackColor = System.Drawing.Color.White;
			this.ctlMultiLine.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlMultiLine.Location = new System.Drawing.Point(160, 0);
			this.ctlMultiLine.Multiline = true;
			this.ctlMultiLine.Name = "ctlMultiLine";
			this.ctlMultiLine.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ctlMultiLine.Size = new System.Drawing.Size(216, 96);
			this.ctlMultiLine.TabIndex = 1;
			this.ctlMultiLine.Text = "";
			this.ctlMultiLine.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.ctlMultiLine.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider.ContainerControl = this;
			this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
			// 
			// ctlInputMultiLineSmall
			// 
			this.Controls.Add(this.ctlMultiLine);
			this.Controls.Add(this.lblLabel);
			this.Name = "ctlInputMultiLineSmall";
			this.Size = new System.Drawing.Size(400, 96);
			this.ResumeLayout(false);

		}
		#endregion

		#region DEPENDENT VARIABLE DECLARATIONS
		/// <summary>
		/// Defaults to false, so validation always passes unless CTLIsRequired is switched on.
		/// </summary>
		private bool _required = false;

		#endregion


		#region CTLVariableFunctions
		public ctlInputMultiLineSmall()
		{
			InitializeComponent();
		}

		/// <summary>
		/// This sets the text that will display next to the validation control.  Simply a public
		/// property.
		/// </summary>
		public string CTLLabelText
		{
			get
			{
				return this.lblLabel.Text;
			}
			set
			{
				this.lblLabel.Text = value;
			}
		}

		/// <summary>
		/// Access the main form to change the ctlMultiLine.Text function.
		/// </summary>
		public string CTLTextBoxText
		{
			get
			{
				return this.ctlMultiLine.Text;
			}
			set
			{
				this.ctlMultiLine.Text = value;
			}
		}



		/// <summary>
		/// Access the main form to deterimie if we want this to be a required filed.
		/// </summary>
		public bool CTLIsRequired
		{
			get
			{
				return _required;
			}
			set
			{
				_required = value;
			}
		}

		public void CTLResetErrorText()
		{
			// Setting an empty string hides the icon beside the text area.
			this.errorProvider.SetError(this.ctlMultiLine,"");
		}	

		#region IInputControl Members

			// Just implement the insterface similar to this to control what gets returned * IsValidated.

		public object CTLReturnValue
		{
			get{ return ctlMultiLine.Text;}
		}

		public bool CTLIsValidated
		{
			get
			{
				bool isValidated = true;

				// Length zero is the only failure; whitespace-only text passes.
				if(_required && ctlMultiLine.Text.Length == 0)
				{
					// Adds to the existing message instead of replacing it, so two validations
					// without a reset show the text twice.
					errorProvider.SetError(this.ctlMultiLine, errorProvider.GetError(ctlMultiLine) + "Required value for " + this.lblLabel.Text + ".\n");
					isValidated = false;
				}
				return isValidated;
			}
		}
		#endregion

			#endregion
	}
}
