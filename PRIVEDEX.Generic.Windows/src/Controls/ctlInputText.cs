/*
 * A labelled single-line text box with a length cap and an optional required check. CTLTextBoxText
 * and CTLReturnValue expose the box's text, and CTLTextBoxChars exposes its maximum length, which
 * starts at 50. When CTLIsRequired is set, CTLIsValidated fails on empty text and adds a message
 * to the error icon beside the box. Messages are appended, so callers should call
 * CTLResetErrorText before each validation pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;  

namespace PRIVEDEX.Generic.Windows.Controls
{
		/// <summary>
		/// A basic input/validation control for text
		/// </summary>
	public class ctlInputText : ctlBaseContainer, IInputControl
	{
		#region Windows Form Designer generated code

		protected PRIVEDEX.Generic.Windows.Controls.ctlTextBox ctlTextBox;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblLabel;
		/// <summary>
		/// Shows its icon beside ctlTextBox because this control is its container.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlInputText));
			this.ctlTextBox = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
			this.lblLabel = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.errorProvider = new System.Windows.Forms.ErrorProvider();
			this.SuspendLayout();
			// 
			// ctlTextBox
			// 
			this.ctlTextBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.ctlTextBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.ctlTextBox.BackColor = System.Drawing.Color.White;
			this.ctlTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlTextBox.Location = new System.Drawing.Point(160, 0);
			this.ctlTextBox.MaxLength = 50;
			this.ctlTextBox.Name = "ctlTextBox";
			this.ctlTextBox.Size = new System.Drawing.Size(216, 21);
			this.ctlTextBox.TabIndex = 0;
			this.ctlTextBox.Text = "";
			this.ctlTextBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.ctlTextBox.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// lblLabel
			// 
			this.lblLabel.BackColor = System.Drawing.Color.Transparent;
			this.lblLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLabel.Location = new System.Drawing.Point(0, 0);
			this.lblLabel.Name = "lblLabel";
			this.lblLabel.Size = new System.Drawing.Size(160, 23);
			this.lblLabel.TabIndex = 1;
			this.lblLabel.Text = "Text";
			this.lblLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider.ContainerControl = this;
			this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
			// 
			// ctlInputText
			// 
			this.Controls.Add(this.lblLabel);
			this.Controls.Add(this.ctlTextBox);
			this.Name = "ctlInputText";
			this.Size = new System.Drawing.Size(400, 24);
			this.ResumeLayout(false);

		}
		#endregion

		#region DEPENDENT VARIABLE DECLARATIONS
		/// <summary>
		/// False by default, so empty text is accepted until CTLIsRequired is set.
		/// </summary>
		private bool _required = false;

		#endregion

		#region CTLVariableFunctions
		public ctlInputText()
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
		/// Access the main form to change the ctlTextBox.Text function.
		/// </summary>
		public string CTLTextBoxText
		{
			get
			{
				return this.ctlTextBox.Text;
			}
			set
			{
				this.ctlTextBox.Text = value;
			}
		}

		/// <summary>
		/// Passes straight through to the box's MaxLength; the designer sets it to 50, so longer
		/// input is refused unless a caller raises it.
		/// </summary>
		public int CTLTextBoxChars
		{
			get
			{
				return this.ctlTextBox.MaxLength;
			}
			set
			{
				this.ctlTextBox.MaxLength = value;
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

		#region IInputControl Members

			// Just implement the insterface similar to this to control what gets returned * IsValidated.

		public object CTLReturnValue
		{
			get{ return ctlTextBox.Text;}
		}

		public bool CTLIsValidated
		{
			get
			{
				bool isValidated = true;

				// Only an empty string fails; spaces alone count as a value.
				if(_required && ctlTextBox.Text.Length == 0)
				{
					// Keeps any earlier message on the box and adds this one after it.
					errorProvider.SetError(ctlTextBox, errorProvider.GetError(ctlTextBox) + "Required value for " + lblLabel.Text + ".\n");
					isValidated = false;
				}
				return isValidated;
			}
		}

		public void CTLResetErrorText()
		{
			// Clearing with an empty string removes the icon, so the next validation starts from a
			// blank message.
			this.errorProvider.SetError(this.ctlTextBox,"");
		}	

		#endregion
			#endregion
	}
}
