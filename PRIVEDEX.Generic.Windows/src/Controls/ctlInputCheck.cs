/*
 * Input control made of a single Janus check box whose own text serves as the label, set through
 * CTLLabelText. It exposes the checked state as a bool and as a boxed return value. It always
 * reports itself as valid.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Janus.Windows.UI.Dock;

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlInputCheck : ctlBaseContainer, IInputControl
	{
		private Janus.Windows.EditControls.UICheckBox checkBoxLabel;
		private System.ComponentModel.IContainer components = null;

		#region Constructors and Destructors

		public ctlInputCheck()
		{
			InitializeComponent();
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
				components.Dispose();
			
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.checkBoxLabel = new Janus.Windows.EditControls.UICheckBox();
			this.SuspendLayout();
			// 
			// checkBoxLabel
			// 
			this.checkBoxLabel.Location = new System.Drawing.Point(0, 0);
			this.checkBoxLabel.Name = "checkBoxLabel";
			this.checkBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxLabel.ShowFocusRectangle = false;
			this.checkBoxLabel.Size = new System.Drawing.Size(174, 23);
			this.checkBoxLabel.TabIndex = 0;
			this.checkBoxLabel.Text = "Check Label";
			this.checkBoxLabel.TextAlignment = Janus.Windows.EditControls.TextAlignment.Far;
			this.checkBoxLabel.UseThemes = false;
			this.checkBoxLabel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.Controls.Add(this.checkBoxLabel);
			this.Name = "ctlInputCheck";
			this.Size = new System.Drawing.Size(176, 24);
			this.ResumeLayout(false);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Always valid.
		/// </summary>
		public bool CTLIsValidated
		{
			// A check box always holds true or false, so there is nothing to reject.
			get{return true;}
		}

		/// <summary>
		/// Cannot interact.
		/// </summary>
		public void CTLResetErrorText()
		{
			// No error text is ever shown, so there is nothing to reset.
			return;
		}

		/// <summary>
		/// Gets/Sets the check box label.
		/// </summary>
		public string CTLLabelText
		{
			set{this.checkBoxLabel.Text = value;}
			get{return this.checkBoxLabel.Text;}
		}

		/// <summary>
		/// Gets/Sets the check box value.
		/// </summary>
		public bool CTLCheckBoxChecked
		{
			set
			{
				if (value)
					this.checkBoxLabel.Checked = true;
				else
					this.checkBoxLabel.Checked = false;
			}

			get
			{
				if(this.checkBoxLabel.Checked)
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// Gets the check box value.
		/// </summary>
		public object CTLReturnValue
		{
			get
			{
				// Returns the checked state boxed as an object holding a bool.
				return this.CTLCheckBoxChecked;
			}
		}

		#endregion
	}
}
