/*
 * Pairs a label with a month/year spinner and checks the chosen date against a caller-set range.
 * CTLIsValidated compares the picker's month and year with those of _minDate and _maxDate and, on failure,
 * adds a message to the error icon that gives the range as month name and year. Both bounds start
 * at the moment the control is built, so CTLMinimumValue and CTLMaximumValue must be set before
 * validation is useful. Messages are appended to any text already on the icon, so
 * CTLResetErrorText belongs before each validation pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.CalendarCombo;

namespace PRIVEDEX.Generic.Windows.Controls
{
		/// <summary>
		/// A basic input/validation control for a month and year.
		/// </summary>
	public class ctlInputMonth : ctlBaseContainer, IInputControl
	{
		#region Windows Form Designer generated code

		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblLabel;
		/// <summary>
		/// Shows its icon beside ctlDatePicker because this control is its container.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider;
		private PRIVEDEX.Generic.Windows.Controls.ctlDatePicker ctlDatePicker;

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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlInputMonth));
			this.lblLabel = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.errorProvider = new System.Windows.Forms.ErrorProvider();
			this.ctlDatePicker = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
			this.SuspendLayout();
			// 
			// lblLabel
			// 
			this.lblLabel.BackColor = System.Drawing.Color.Transparent;
			this.lblLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLabel.Location = new System.Drawing.Point(0, 0);
			this.lblLabel.Name = "lblLabel";
			this.lblLabel.Size = new System.Drawing.Size(152, 23);
			this.lblLabel.TabIndex = 0;
			this.lblLabel.Text = "Month/Year";
			this.lblLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider.ContainerControl = this;
			this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
			// 
			// ctlDatePicker
			// 
			this.ctlDatePicker.BackColor = System.Drawing.Color.White;
			this.ctlDatePicker.CustomFormat = "MMMM/yyyy";
			this.ctlDatePicker.DateFormat = Janus.Windows.CalendarCombo.DateFormat.CustomFormat;
			this.ctlDatePicker.DropDownCalendar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlDatePicker.DropDownCalendar.HeaderFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlDatePicker.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.ctlDatePicker.DropDownCalendar.Name = "";
			this.ctlDatePicker.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
			this.ctlDatePicker.DropDownCalendar.TabIndex = 0;
			this.ctlDatePicker.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.ctlDatePicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlDatePicker.Location = new System.Drawing.Point(160, 0);
			this.ctlDatePicker.Name = "ctlDatePicker";
			this.ctlDatePicker.ShowDropDown = false;
			this.ctlDatePicker.ShowUpDown = true;
			this.ctlDatePicker.Size = new System.Drawing.Size(104, 21);
			this.ctlDatePicker.TabIndex = 1;
			this.ctlDatePicker.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
			this.ctlDatePicker.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			// 
			// ctlInputMonth
			// 
			this.Controls.Add(this.ctlDatePicker);
			this.Controls.Add(this.lblLabel);
			this.Name = "ctlInputMonth";
			this.Size = new System.Drawing.Size(312, 24);
			this.ResumeLayout(false);

		}
		#endregion

		#region Member Variables

		/// <summary>
		/// Inclusive lower bound, captured with the time of day when the control is constructed.
		/// </summary>
		private DateTime _minDate = System.DateTime.Now;

		/// <summary>
		/// Inclusive upper bound with the same starting value as the lower one, so by default the
		/// range has zero width and almost any value fails.
		/// </summary>
		private DateTime _maxDate = System.DateTime.Now;


			#endregion				

		#region CTLVariableFunctions
		public ctlInputMonth()
		{
			InitializeComponent();
		}

		public DateTime CTLMinimumValue
		{
			get
			{
				return _minDate;
			}
			set
			{
				_minDate  = value;
			}
		}

		public DateTime CTLMaximumValue
		{
			get
			{
				return _maxDate;
			}
			set
			{
				_maxDate  = value;
			}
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
		/// Accesses the ctlDatePicker ctlDatePicler.Value from the main form
		/// </summary>
		public DateTime CTLDatePickerValue
		{
			get
			{
				return this.ctlDatePicker.Value;
			}
			set
			{
				this.ctlDatePicker.Value = value;
			}
		}


			/// <summary>
			/// Used to reset error controls.
			/// </summary>
		public void CTLResetErrorText()
		{
			this.errorProvider.SetError(this.ctlDatePicker,"");
		}	

		#region IInputControl Members

			// Just implement the insterface similar to this to control what gets returned * IsValidated.

		public object CTLReturnValue
		{
			// Returned as a boxed DateTime, with whatever time of day the picker holds.
			get{ return ctlDatePicker.Value;}
		}

		public bool CTLIsValidated
		{
			get
			{
					bool isValidated = true;

					// Only the month and year are compared, matching what the picker shows and
					// what the message names.
					if(new DateTime(ctlDatePicker.Value.Year, ctlDatePicker.Value.Month, 1) < new DateTime(_minDate.Year, _minDate.Month, 1))
					{
						errorProvider.SetError(ctlDatePicker, errorProvider.GetError(ctlDatePicker)+ lblLabel.Text + " is invalid. \nPlease enter a Month/Year between " + _minDate.ToString("MMMM/yyyy") + " and " + _maxDate.ToString("MMMM/yyyy"));
						isValidated = false;
					}
					// Kept separate from the check above; when the minimum is later than the
					// maximum a value can trip both checks and the message is added twice.
					if(new DateTime(ctlDatePicker.Value.Year, ctlDatePicker.Value.Month, 1) > new DateTime(_maxDate.Year, _maxDate.Month, 1))
					{
						errorProvider.SetError(ctlDatePicker, errorProvider.GetError(ctlDatePicker)+ lblLabel.Text + " is invalid. \nPlease enter a Month/Year between " + _minDate.ToString("MMMM/yyyy") + " and " + _maxDate.ToString("MMMM/yyyy"));
						isValidated = false;
					}
				return isValidated;
			}
		}
		#endregion

			#endregion

	}
}
