/*
 * Builds a data-entry dialog at runtime: callers create it, call the CTLAdd methods to stack input
 * controls down the form, show it, then read each entry back by control name with
 * CTLGetControlValue. Each CTLAdd method puts its control at x 8 and the current m_intTop, moves
 * m_intTop and m_intHeight down by the same row height, and calls AdjustDialogSize. That method
 * widens the form to the widest row added so far and applies the new height. When OK is clicked,
 * CTLSaveData checks every IInputControl and keeps the dialog open if any of them fails
 * validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Janus.Windows.UI;
using PRIVEDEX.Generic.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace PRIVEDEX.Generic.Windows.Controls
{
	/// <summary>
	/// Summary description for ctlDynamicDialog.
	/// </summary>
	public class ctlDynamicDialog : ctlBaseDialog
	{
		#region Class Member Declarations
		/// <summary>
		/// OK button. Its DialogResult is OK and it is the form's AcceptButton, so Enter also
		/// presses it, and its Click runs CTLSaveData.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton m_btnOkay;
		/// <summary>
		/// Cancel button. It skips validation (CausesValidation is false), returns
		/// DialogResult.Cancel and is the form's CancelButton, so Escape closes the dialog without
		/// checking any input.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton m_btnCancel;
		
		/// <summary>
		/// Disposed in Dispose when not null; InitializeComponent never assigns it, so here it
		/// stays null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Y position for the next added control. It starts at 8 and each CTLAdd method increases
		/// it by that control's row height: 24 for most, 40 for a label, 100 for a multi-line box.
		/// </summary>
		private int m_intTop = 8;
		/// <summary>
		/// Form width in pixels. AdjustDialogSize only ever raises it, so adding a narrow field
		/// never shrinks the dialog.
		/// </summary>
		private int m_intWidth = 168;
		/// <summary>
		/// Form height in pixels, increased in step with m_intTop. It starts 64 above the first
		/// row's top, which leaves space below the last field for the buttons and the window frame.
		/// </summary>
		private int m_intHeight = 72;
		#endregion






		#region Dynamic Dialog Creation
	#region Class Constructor, Destructor, and Initializer

		/// <summary>
		/// Only the two buttons exist after construction; fields must be added through the CTLAdd
		/// methods before the dialog is shown.
		/// </summary>
		public ctlDynamicDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from the finalizer
			// path; the base class is always called afterwards.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


        /// <summary>
        /// Creates the OK and Cancel buttons with identical flat gradient styling. Both are
        /// anchored bottom-right, so when AdjustDialogSize enlarges the form they move with its
        /// lower-right corner. The 190 by 44 client size holds only until the first field is added.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlDynamicDialog));
            this.m_btnOkay = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.m_btnCancel = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            base.SuspendLayout();
            this.m_btnOkay.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.m_btnOkay.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.m_btnOkay.BackColor = System.Drawing.Color.Transparent;
            this.m_btnOkay.DialogResult = DialogResult.OK;
            this.m_btnOkay.FlatBorderColor = System.Drawing.Color.Gray;
            this.m_btnOkay.Font = new System.Drawing.Font("????", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.m_btnOkay.HighlightActiveButton = false;
            this.m_btnOkay.Image = ((System.Drawing.Image)(resources.GetObject("m_btnOkay.Image")));
            this.m_btnOkay.Location = new System.Drawing.Point(16, 16);
            this.m_btnOkay.Name = "m_btnOkay";
            this.m_btnOkay.ShowFocusRectangle = false;
            this.m_btnOkay.Size = new System.Drawing.Size(72, 24);
            this.m_btnOkay.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnOkay.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.m_btnOkay.StateStyles.DisabledFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.m_btnOkay.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.m_btnOkay.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnOkay.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.m_btnOkay.StateStyles.FormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.m_btnOkay.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.m_btnOkay.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnOkay.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.m_btnOkay.StateStyles.HotFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.m_btnOkay.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.m_btnOkay.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnOkay.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.m_btnOkay.StateStyles.PressedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.m_btnOkay.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.m_btnOkay.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnOkay.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.m_btnOkay.StateStyles.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.m_btnOkay.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.m_btnOkay.TabIndex = 1;
            this.m_btnOkay.TabStop = false;
            this.m_btnOkay.Text = "&OK";
            this.m_btnOkay.UseThemes = false;
            this.m_btnOkay.Click += new EventHandler(this.CTLSaveData);
            this.m_btnCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.m_btnCancel.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.m_btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.m_btnCancel.CausesValidation = false;
            this.m_btnCancel.DialogResult = DialogResult.Cancel;
            this.m_btnCancel.FlatBorderColor = System.Drawing.Color.Gray;
            this.m_btnCancel.Font = new System.Drawing.Font("????", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.m_btnCancel.HighlightActiveButton = false;
            this.m_btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("m_btnCancel.Image")));
            this.m_btnCancel.Location = new System.Drawing.Point(96, 16);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.ShowFocusRectangle = false;
            this.m_btnCancel.Size = new System.Drawing.Size(72, 24);
            this.m_btnCancel.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnCancel.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.m_btnCancel.StateStyles.DisabledFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.m_btnCancel.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.m_btnCancel.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnCancel.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.m_btnCancel.StateStyles.FormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.m_btnCancel.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.m_btnCancel.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnCancel.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.m_btnCancel.StateStyles.HotFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.m_btnCancel.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.m_btnCancel.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnCancel.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.m_btnCancel.StateStyles.PressedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.m_btnCancel.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.m_btnCancel.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnCancel.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.m_btnCancel.StateStyles.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.m_btnCancel.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.m_btnCancel.TabIndex = 2;
            this.m_btnCancel.TabStop = false;
            this.m_btnCancel.Text = "&Cancel";
            this.m_btnCancel.UseThemes = false;
            base.AcceptButton = this.m_btnOkay;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            base.CancelButton = this.m_btnCancel;
            base.ClientSize = new System.Drawing.Size(190, 44);
            base.Controls.Add(this.m_btnCancel);
            base.Controls.Add(this.m_btnOkay);
            this.Name = "ctlDynamicDialog";
            this.Text = "New Dynamic Dialog";
            base.ResumeLayout(false);
        }
	#endregion    
	#endregion




	
		#region CTL Property Declarations.

		/// <summary>
		/// Reads and writes the form's caption directly.
		/// </summary>
		public string CTLTitle
		{
			set { this.Text = value; }
			get { return this.Text; }
		}
		#endregion




	
	
		#region CTL Method Declarations.

        /// <summary>
        /// Scans only the form's direct child controls for one whose Name equals ControlName. It
        /// returns the CTLReturnValue of the first such control that implements IInputControl, and
        /// null if none matches. Because names are not checked for uniqueness when fields are
        /// added, a duplicate name makes any later control with that name unreachable.
        /// </summary>
        public object CTLGetControlValue(string ControlName) {
            object objReturn = null;

            try {
                foreach (Control aControl in this.Controls) {
                    if (aControl.Name == ControlName) {
                        if (aControl as IInputControl != null) {
                            IInputControl ctlInputControl = (IInputControl)aControl;
                            objReturn = ctlInputControl.CTLReturnValue;
                            break;
                        } else {
                            // A matching control that isn't an IInputControl gives no value, and
                            // the scan carries on in case a later control with the same name does
                            // implement it.
                            objReturn = null; // can't do anything nice with this one
                        }
                    }
                }
                
                return objReturn;
            } catch (Exception e) {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message text.
                throw new Exception("Error Getting Control's in Dynamic Dialog.\n" + e.Message);
            }
        }

        /// <summary>
        /// Adds a single-line text row 24 high. Its text, character count and required flag go
        /// straight to the control, which checks them later through CTLSaveData.
        /// </summary>
        public void CTLAddInputText(string LabelText, string TextBoxText, int TextBoxChars, string ControlName, bool IsRequired) {
            try 
			{
				ctlInputText ctlInputText = new ctlInputText();

				ctlInputText.CTLLabelText = LabelText;
				ctlInputText.CTLTextBoxText = TextBoxText;
				ctlInputText.CTLTextBoxChars = TextBoxChars;
				ctlInputText.CTLIsRequired = IsRequired;

				ctlInputText.Name = ControlName;
				ctlInputText.Location = new Point(8, this.m_intTop);
				this.Controls.Add(ctlInputText);
			
				m_intTop += (24);
				this.m_intHeight += 24;

				// A standard text row needs the form to be at least 416 wide.
				AdjustDialogSize(416);
			}
			catch (Exception ex) 
			{
				throw new Exception("ctlDynamicDialog->ctlAddInputText.\n" + ex.Message);
			}
		}

        public void CTLAddInputTextSmall(string LabelText, string TextBoxText, int TextBoxChars, string ControlName, bool IsRequired) {
            try {
                ctlInputTextSmall ctlInputText = new ctlInputTextSmall();

                ctlInputText.CTLLabelText = LabelText;
                ctlInputText.CTLTextBoxText = TextBoxText;
                ctlInputText.CTLTextBoxChars = TextBoxChars;
                ctlInputText.CTLIsRequired = IsRequired;

                ctlInputText.Name = ControlName;
                ctlInputText.Location = new Point(8, this.m_intTop);
                this.Controls.Add(ctlInputText);

                m_intTop += (24);
                this.m_intHeight += 24;

                // The small text variant needs only 312 of width.
                AdjustDialogSize(312);
            } catch (Exception ex) {
                throw new Exception("ctlDynamicDialog->ctlAddInputTextSmall.\n" + ex.Message);
            }
        }

		public void CTLAddInputTextLarge(string LabelText, string TextBoxText, int TextBoxChars, string ControlName, bool IsRequired)
		{
			try 
			{
				ctlInputTextLarge ctlInputText = new ctlInputTextLarge();

				ctlInputText.CTLLabelText = LabelText;
				ctlInputText.CTLTextBoxText = TextBoxText;
				ctlInputText.CTLTextBoxChars = TextBoxChars;
				ctlInputText.CTLIsRequired = IsRequired;

				ctlInputText.Name = ControlName;
				ctlInputText.Location = new Point(8, this.m_intTop);
				this.Controls.Add(ctlInputText);
			
				m_intTop += (24);
				this.m_intHeight += 24;

				// The large text variant is the widest row at 568.
				AdjustDialogSize(568);
			}
			catch (Exception ex) 
			{
				throw new Exception("ctlDynamicDialog->CTLAddInputTextLarge.\n" + ex.Message);
			}
		}

        public void CTLAddInputLabel(string LabelText, string ControlName) {
            try {
                ctlInputLabel ctlInputLabel = new ctlInputLabel();

                ctlInputLabel.CTLLabelText = LabelText;

                ctlInputLabel.Name = ControlName;
                ctlInputLabel.Location = new Point(8, this.m_intTop);
                this.Controls.Add(ctlInputLabel);

                // A label takes a 40-pixel row rather than the usual 24.
                m_intTop += (40);
                this.m_intHeight += 40;

                AdjustDialogSize(416);
            } catch (Exception ex) {
                throw new Exception("ctlDynamicDialog->ctlAddInputLabel.\n" + ex.Message);
            }
        }

        public void CTLAddInputMultiLine(string LabelText, string TextBoxText, string ControlName, bool IsRequired) {
            try {
                ctlInputMultiLine ctlInputMultiLine = new ctlInputMultiLine();

                ctlInputMultiLine.CTLLabelText = LabelText;
                ctlInputMultiLine.CTLTextBoxText = TextBoxText;
                ctlInputMultiLine.CTLIsRequired = IsRequired;
                ctlInputMultiLine.Name = ControlName;
                ctlInputMultiLine.Location = new Point(8, this.m_intTop);
                this.Controls.Add(ctlInputMultiLine);

                // A multi-line box takes a 100-pixel row and widens the form to 568.
                m_intTop += (100);
                this.m_intHeight += 100;

                AdjustDialogSize(568);
            } catch (Exception ex) {
                throw new Exception("ctlDynamicDialog->ctlAddInputMultiLine.\n" + ex.Message);
            }
        }

        public void CTLAddInputMultiLineSmall(string LabelText, string TextBoxText, string ControlName, bool IsRequired) {
            try {
                ctlInputMultiLineSmall ctlInputMultiLine = new ctlInputMultiLineSmall();

                ctlInputMultiLine.CTLLabelText = LabelText;
                ctlInputMultiLine.CTLTextBoxText = TextBoxText;
                ctlInputMultiLine.CTLIsRequired = IsRequired;
                ctlInputMultiLine.Name = ControlName;
                ctlInputMultiLine.Location = new Point(8, this.m_intTop);
                this.Controls.Add(ctlInputMultiLine);

                m_intTop += (100);
                this.m_intHeight += 100;

                // Same 100-pixel row as CTLAddInputMultiLine, but it only needs a width of 416.
                AdjustDialogSize(416);
            } catch (Exception ex) {
                throw new Exception("ctlDynamicDialog->ctlAddInputMultiLineSmall.\n" + ex.Message);
            }
        }

		public void CTLAddInputInteger(string LabelText, int IntegerBoxValue, string ControlName, int Minimum, int Maximum)
		{
			try 
			{
				ctlInputInteger ctlInputInteger = new ctlInputInteger();

				ctlInputInteger.CTLLabelText = LabelText;
				ctlInputInteger.CTLIntegerBoxValue = IntegerBoxValue;
				ctlInputInteger.CTLMinimumValue = Minimum;
				ctlInputInteger.CTLMaximumValue = Maximum;
				// The display format for integer fields is fixed here; callers supply only the
				// value and the range.
				ctlInputInteger.CTLIntegerBoxFormat = "0000";

				ctlInputInteger.Name = ControlName;
				ctlInputInteger.Location = new Point(8, this.m_intTop);
				this.Controls.Add(ctlInputInteger);
			
				m_intTop += (24);
				this.m_intHeight += 24;

				AdjustDialogSize(304);
			}
			catch (Exception ex) 
			{
				throw new Exception("ctlDynamicDialog->CTLAddInputInteger.\n" + ex.Message);
			}
		}

        public void CTLAddInputDouble(string LabelText, double DoubleBoxValue, string ControlName, double Minimum, double Maximum) {
            try {
                ctlInputDouble ctlInputDouble = new ctlInputDouble();

                ctlInputDouble.CTLLabelText = LabelText;
                ctlInputDouble.CTLDoubleBoxValue = DoubleBoxValue;
                ctlInputDouble.CTLMinimumValue = Minimum;
                ctlInputDouble.CTLMaximumValue = Maximum;
                // Double fields are also given a fixed display format, with two decimal places.
                ctlInputDouble.CTLDoubleBoxFormat = "0000.00";

                ctlInputDouble.Name = ControlName;
                ctlInputDouble.Location = new Point(8, this.m_intTop);
                this.Controls.Add(ctlInputDouble);

                m_intTop += (24);
                this.m_intHeight += 24;

                AdjustDialogSize(304);
            } catch (Exception ex) {
                throw new Exception("ctlDynamicDialog->CTLAddInputDouble.\n" + ex.Message);
            }
        }

        public void CTLAddInputDate(string LabelText, DateTime DateValue, string ControlName, DateTime Minimum, DateTime Maximum) {
            try {
                ctlInputDate ctlInputDate = new ctlInputDate();

                ctlInputDate.CTLLabelText = LabelText;
                ctlInputDate.CTLDatePickerValue = DateValue;
                ctlInputDate.CTLMinimumValue = Minimum;
                ctlInputDate.CTLMaximumValue = Maximum;

                ctlInputDate.Name = ControlName;
                ctlInputDate.Location = new Point(8, this.m_intTop);
                this.Controls.Add(ctlInputDate);

                m_intTop += (24);
                this.m_intHeight += 24;

                // Date rows need a width of 328. CTLAddInputMonth below builds its row the same
                // way with ctlInputMonth.
                AdjustDialogSize(328);
            } catch (Exception ex) {
                throw new Exception("ctlDynamicDialog->CTLAddInputDate.\n" + ex.Message);
            }
        }

        public void CTLAddInputMonth(string LabelText, DateTime DateValue, string ControlName, DateTime Minimum, DateTime Maximum) {
            try {
                ctlInputMonth ctlInputMonth = new ctlInputMonth();

                ctlInputMonth.CTLLabelText = LabelText;
                ctlInputMonth.CTLDatePickerValue = DateValue;
                ctlInputMonth.CTLMinimumValue = Minimum;
                ctlInputMonth.CTLMaximumValue = Maximum;

                ctlInputMonth.Name = ControlName;
                ctlInputMonth.Location = new Point(8, this.m_intTop);
                this.Controls.Add(ctlInputMonth);

                m_intTop += (24);
                this.m_intHeight += 24;

                AdjustDialogSize(328);
            } catch (Exception ex) {
                throw new Exception("ctlDynamicDialog->CTLAddInputMonth.\n" + ex.Message);
            }
        }

        public void CTLAddCheckBox(string LabelText, string ControlName, bool Checked) {
            try {
                ctlInputCheck ctlInputCheck = new ctlInputCheck();

                ctlInputCheck.CTLLabelText = LabelText;
                ctlInputCheck.CTLCheckBoxChecked = Checked;

                ctlInputCheck.Name = ControlName;
                ctlInputCheck.Location = new Point(8, this.m_intTop);
                this.Controls.Add(ctlInputCheck);

                m_intTop += (24);
                this.m_intHeight += 24;

                // A checkbox row is the narrowest at 192, so on its own it widens the form only
                // slightly beyond the starting width of 168.
                AdjustDialogSize(192);
            } catch (Exception ex) {
                throw new Exception("ctlDynamicDialog->CTLAddCheckBox.\n" + ex.Message);
            }
        }

        public void CTLAddMenuTypePicker(string LabelText, string SelectedItem, string ControlName) {
            try {
                ctlInputMenuTypePicker ctlInputMenuTypePicker = new ctlInputMenuTypePicker();

                ctlInputMenuTypePicker.CTLLabelText = LabelText;
                // The SelectedItem argument is passed to the picker as its initially selected item.
                ctlInputMenuTypePicker.CTLSelectedItem = SelectedItem;

                ctlInputMenuTypePicker.Name = ControlName;
                ctlInputMenuTypePicker.Location = new Point(8, this.m_intTop);
                this.Controls.Add(ctlInputMenuTypePicker);

                m_intTop += (24);
                this.m_intHeight += 24;

                AdjustDialogSize(320);
            } catch (Exception ex) {
                throw new Exception("ctlDynamicDialog->ctlAddMenuTypePicker.\n" + ex.Message);
            }
        }

        public void CTLAddInputPassword(string LabelText, string TextBoxText, int TextBoxChars, string ControlName, bool IsRequired) {
            try {
                ctlInputTextPassword ctlInputText = new ctlInputTextPassword();

                ctlInputText.CTLLabelText = LabelText;
                ctlInputText.CTLTextBoxText = TextBoxText;
                ctlInputText.CTLTextBoxChars = TextBoxChars;
                ctlInputText.CTLIsRequired = IsRequired;

                ctlInputText.Name = ControlName;
                ctlInputText.Location = new Point(8, this.m_intTop);
                this.Controls.Add(ctlInputText);

                m_intTop += (24);
                this.m_intHeight += 24;

                AdjustDialogSize(312);
            } catch (Exception ex) {
                throw new Exception("ctlDynamicDialog->ctlAddInputPassword.\n" + ex.Message);
            }
        }

        public void CTLAddComboBox(string LabelText, IEntityCollection2 ComboSource, string MemberName,
                                    string IDName, int SelectedID, string ControlName) {
            try {
                ctlInputCombo ctlInputCombo = new ctlInputCombo();
                // The collection's DefaultView is used as the list source. If that view is not an
                // IBindingList, the cast below throws and the error comes back wrapped with this
                // method's name.
                IEntityView2 ComboView = ComboSource.DefaultView;
                ctlInputCombo.CTLLabelText = LabelText;
                ctlInputCombo.CTLSetComboSource((IBindingList)ComboView, MemberName, IDName);
                // The selected id is assigned only after the source is bound.
                ctlInputCombo.CTLSelectedID = SelectedID;
                ctlInputCombo.Name = ControlName;
                ctlInputCombo.Location = new Point(8, this.m_intTop);
                this.Controls.Add(ctlInputCombo);
                m_intTop += (24);
                this.m_intHeight += 24;
                AdjustDialogSize(416);
            } catch (Exception ex) {
                throw new Exception("ctlDynamicDialog->CTLAddComboBox.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Takes the larger of the current width and the requested width, then sets the form size
        /// to that width and m_intHeight. For example, from 168 by 72, adding a text row (416)
        /// gives 416 by 96; adding a checkbox next (192) keeps the width at 416 and gives 416 by
        /// 120.
        /// </summary>
        private void AdjustDialogSize(int Width) {
            if (this.m_intWidth <= Width) {
                this.m_intWidth = Width;
            }
            this.Size = new Size(m_intWidth, m_intHeight);
        }

        #endregion






		#region Events.

		/// <summary>
		/// Runs on the OK click after Windows Forms has already set the form's DialogResult to OK.
		/// Every input control is reset and checked with no early exit, so all failing fields are
		/// reported at once, not just the first one.
		/// </summary>
		private void CTLSaveData(object sender, EventArgs e)
		{
			bool Result = true;

			foreach (Control aControl in this.Controls) 
			{	
				if (aControl as IInputControl != null)
				{
					IInputControl ctlInputControl = (IInputControl)aControl;
					ctlInputControl.CTLResetErrorText();
					if (!ctlInputControl.CTLIsValidated)
					{
						Result = false;
					}
				}
			}

			if (!Result)
			{
				// Setting DialogResult back to None cancels the close, so the dialog stays open
				// for the user to correct their entries.
				this.DialogResult = DialogResult.None;
			}
		}

		#endregion
	}
}
