/*
 * Wraps a fixed drop-down of menu type codes with a label and an error icon, and exposes it
 * through IInputControl. The chosen code is cached in _selectedValueString. The selection-change
 * handler and the CTLSelectedItem setter write that cache, and CTLReturnValue and CTLIsValidated
 * read it. Validation adds its message to any text already on the combo's error icon, so
 * CTLResetErrorText should run before each new validation pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.UI;
using System.ComponentModel;

namespace PRIVEDEX.Generic.Windows.Controls
{
		/// <summary>
		/// A basic input/validation control for the MenuType.
		/// </summary>
	public class ctlInputMenuTypePicker : ctlBaseContainer, IInputControl
	{
		#region Windows Form Designer generated code

		private Janus.Windows.EditControls.UIComboBox cboMenuType;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblLabel;
		/// <summary>
		/// Shows its icon beside cboMenuType because this control is its container.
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
			UIComboBoxItem uiComboBoxItem1 = new UIComboBoxItem();
			UIComboBoxItem uiComboBoxItem2 = new UIComboBoxItem();
			UIComboBoxItem uiComboBoxItem3 = new UIComboBoxItem();
			UIComboBoxItem uiComboBoxItem4 = new UIComboBoxItem();
			UIComboBoxItem uiComboBoxItem5 = new UIComboBoxItem();
			UIComboBoxItem uiComboBoxItem6 = new UIComboBoxItem();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlInputMenuTypePicker));
			this.cboMenuType = new Janus.Windows.EditControls.UIComboBox();
			this.lblLabel = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.errorProvider = new System.Windows.Forms.ErrorProvider();
			this.SuspendLayout();
			// 
			// cboMenuType
			// 
			this.cboMenuType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.cboMenuType.DisplayMember = "MenuType";
			uiComboBoxItem1.FormatStyle.Alpha = 0;
			uiComboBoxItem1.Text = "APL";
			uiComboBoxItem1.Value = "APL";
			uiComboBoxItem2.FormatStyle.Alpha = 0;
			uiComboBoxItem2.Text = "DSR";
			uiComboBoxItem2.Value = "DSR";
			uiComboBoxItem3.FormatStyle.Alpha = 0;
			uiComboBoxItem3.Text = "LNK";
			uiComboBoxItem3.Value = "LNK";
			uiComboBoxItem4.FormatStyle.Alpha = 0;
			uiComboBoxItem4.Text = "RAM";
			uiComboBoxItem4.Value = "RAM";
			uiComboBoxItem5.FormatStyle.Alpha = 0;
			uiComboBoxItem5.Text = "REI";
			uiComboBoxItem5.Value = "REI";
			uiComboBoxItem6.FormatStyle.Alpha = 0;
			uiComboBoxItem6.Text = "VRL";
			uiComboBoxItem6.Value = "VRL";
			this.cboMenuType.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
																																												uiComboBoxItem1,
																																												uiComboBoxItem2,
																																												uiComboBoxItem3,
																																												uiComboBoxItem4,
																																												uiComboBoxItem5,
																																												uiComboBoxItem6});
			this.cboMenuType.Location = new System.Drawing.Point(160, 0);
			this.cboMenuType.Name = "cboMenuType";
			this.cboMenuType.Size = new System.Drawing.Size(112, 21);
			this.cboMenuType.Sorted = true;
			this.cboMenuType.TabIndex = 0;
			this.cboMenuType.UseThemes = false;
			this.cboMenuType.ValueMember = "ID";
			this.cboMenuType.VisualStyle = Janus.Windows.UI.VisualStyle.Standard;
			this.cboMenuType.SelectedIndexChanged += new System.EventHandler(this.cboMenuType_SelectedIndexChanged);
			// 
			// lblLabel
			// 
			this.lblLabel.BackColor = System.Drawing.Color.Transparent;
			this.lblLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLabel.Location = new System.Drawing.Point(0, 0);
			this.lblLabel.Name = "lblLabel";
			this.lblLabel.Size = new System.Drawing.Size(160, 23);
			this.lblLabel.TabIndex = 1;
			this.lblLabel.Text = "Menu Type";
			this.lblLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider.ContainerControl = this;
			this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
			// 
			// ctlInputMenuTypePicker
			// 
			this.Controls.Add(this.lblLabel);
			this.Controls.Add(this.cboMenuType);
			this.Name = "ctlInputMenuTypePicker";
			this.Size = new System.Drawing.Size(304, 24);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Holds the last picked or assigned code; it starts as null, so CTLReturnValue is null
		/// until one of those happens.
		/// </summary>
		private string _selectedValueString;

		public ctlInputMenuTypePicker()
		{
			InitializeComponent();
		}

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

		public string CTLSelectedItem
		{
			get
			{
				return _selectedValueString;
			}
			set
			{
				_selectedValueString = value;

				// An empty string is stored but not pushed to the combo, so the combo keeps its
				// earlier selection while the cache reads empty.
				if (value != "")
				{
					this.cboMenuType.SelectedValue = _selectedValueString;
				}

			}
		}

		#region IInputControl Members

			// Just implement the insterface similar to this to control what gets returned * IsValidated.

		public object CTLReturnValue
		{
			get{ return _selectedValueString;}
		}

		public bool CTLIsValidated
		{
			get
			{
				bool isValidated = true;

				// Fails if either the cache is empty or the combo shows no text; on a fresh
				// control the cache is null rather than empty, so only the blank combo text makes
				// it fail.
				if(_selectedValueString == "" || this.cboMenuType.Text == "")
				{
					errorProvider.SetError(this.cboMenuType, errorProvider.GetError(this.cboMenuType) + this.lblLabel.Text + " is required. \n");
					isValidated = false;
				}
				return isValidated;
			}
		}

		public void CTLResetErrorText()
		{
			errorProvider.SetError(this.cboMenuType, "");
		}	

		#endregion

		private void cboMenuType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Overwrites the cache whenever the combo's selection changes to an item.
			if (this.cboMenuType.SelectedValue != null)
				_selectedValueString =  this.cboMenuType.SelectedValue.ToString();
		}
	}
}
