/*
 * A labelled multi-line text area with an optional required check. The text is read and written
 * through CTLTextBoxText and returned by CTLReturnValue. CTLIsRequired turns on the empty-text
 * check in CTLIsValidated, which puts a message on the error icon beside the text area. Messages
 * are added to any text already on the icon, so callers clear them with CTLResetErrorText before
 * each validation pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace PRIVEDEX.Generic.Windows.Controls
{
		/// <summary>
		/// A basic input/validation control for multi-line text.
		/// </summary>
	public class ctlInputMultiLine : ctlBaseContainer, IInputControl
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlInputMultiLine));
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
			this.ctlMultiLine.Size = new System.Drawing.Size(368, 96);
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
			// ctlInputMultiLine
			// 
			this.Controls.Add(this.ctlMultiLine);
			this.Controls.Add(this.lblLabel);
			this.Name = "ctlInputMultiLine";
			this.Size = new System.Drawing.Size(552, 96);
			this.ResumeLayout(false);

		}
		#endregion

		#region DEPENDENT VARIABLE DECLARATIONS
		/// <summary>
		/// Off by default, so an empty field passes validation until the caller sets CTLIsRequired.
		/// </summary>
		private bool _required = false;

		#endregion


		#region CTLVariableFunctions
		public ctlInputMultiLine()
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
			// Setting an empty string removes the icon and its message.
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

				// Only zero length fails, so text made only of spaces or line breaks counts as
				// filled in.
				if(_required && ctlMultiLine.Text.Length == 0)
				{
					// GetError returns the current message, so each call made without a reset adds
					// the same text again.
					errorProvider.SetError(this.ctlMultiLine, errorProvider.GetError(ctlMultiLine) + "Required value for " + lblLabel.Text + ".\n");
					isValidated = false;
				}
				return isValidated;
			}
		}
		#endregion

			#endregion
	}
}
