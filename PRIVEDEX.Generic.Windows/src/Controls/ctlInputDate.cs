/*
 * Pairs a caption label with a date picker and checks the picked date against an inclusive range
 * held in datMinimum and datMaximum. Callers set the limits and the date through the properties,
 * clear old errors with CTLResetErrorText, then read CTLIsValidated. CTLIsValidated appends an
 * interval message beside the picker when the date falls outside the range. CTLReturnValue returns
 * the picker's date boxed as an object.
 */
namespace PRIVEDEX.Generic.Windows.Controls
{
    #region Namespaces.

    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    #endregion Namespaces.

    /// <summary>
    /// Summary description for ctlInputDate.
    /// </summary>
    public class ctlInputDate : ctlBaseContainer, IInputControl
    {
        #region Windows Form Designer generated code.
        private ctlLabel ctlLabel;
        private System.Windows.Forms.ErrorProvider ctlErrorProvider;
        private System.ComponentModel.IContainer components = null;
        private ctlDatePicker ctlDate;
        /// <summary>
        /// Both limits start at the moment of construction, time of day included. Until they are
        /// set, only a date equal to that instant passes both checks.
        /// </summary>
        private System.DateTime datMinimum = DateTime.Now;
        private System.DateTime datMaximum = DateTime.Now;

        public ctlInputDate()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlInputDate));
            this.ctlLabel = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlErrorProvider = new System.Windows.Forms.ErrorProvider();
            this.ctlDate = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
            this.SuspendLayout();
            // 
            // ctlLabel
            // 
            this.ctlLabel.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel.Location = new System.Drawing.Point(0, 0);
            this.ctlLabel.Name = "ctlLabel";
            this.ctlLabel.Size = new System.Drawing.Size(160, 23);
            this.ctlLabel.TabIndex = 0;
            this.ctlLabel.Text = "ctlLabel";
            this.ctlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlErrorProvider
            // 
            this.ctlErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ctlErrorProvider.ContainerControl = this;
            this.ctlErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("ctlErrorProvider.Icon")));
            // 
            // ctlDate
            // 
            this.ctlDate.BackColor = System.Drawing.Color.White;
            this.ctlDate.CustomFormat = "dd/MMM/yyyy";
            this.ctlDate.DateFormat = Janus.Windows.CalendarCombo.DateFormat.LongDate;
            this.ctlDate.DropDownCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlDate.DropDownCalendar.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlDate.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
            this.ctlDate.DropDownCalendar.Name = "";
            this.ctlDate.DropDownCalendar.Size = new System.Drawing.Size(170, 173);
            this.ctlDate.DropDownCalendar.TabIndex = 0;
            this.ctlDate.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
            this.ctlDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlDate.Location = new System.Drawing.Point(160, 0);
            this.ctlDate.Name = "ctlDate";
            this.ctlDate.ShowUpDown = true;
            this.ctlDate.Size = new System.Drawing.Size(128, 21);
            this.ctlDate.TabIndex = 1;
            this.ctlDate.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
            // 
            // ctlInputDate
            // 
            this.Controls.Add(this.ctlDate);
            this.Controls.Add(this.ctlLabel);
            this.Name = "ctlInputDate";
            this.Size = new System.Drawing.Size(312, 24);
            this.ResumeLayout(false);

        }
        #endregion

        #region Implementation of IInputControl.

        public DateTime CTLMinimumValue
        {
            get
            {
                return this.datMinimum;
            }
            set
            {
                this.datMinimum = value;
            }
        }

        public DateTime CTLMaximumValue
        {
            get
            {
                return this.datMaximum;
            }
            set
            {
                this.datMaximum = value;
            }
        }

        public string CTLLabelText
        {
            get
            {
                return this.ctlLabel.Text;
            }
            set
            {
                this.ctlLabel.Text = value;
            }
        }

        public DateTime CTLDatePickerValue
        {
            get
            {
                return this.ctlDate.Value;
            }
            set
            {
                this.ctlDate.Value = value;
            }
        }

        public void CTLResetErrorText()
        {
            this.ctlErrorProvider.SetError(this.ctlDate, string.Empty);
        }

        public object CTLReturnValue
        {
            get
            {
                return this.ctlDate.Value;
            }
        }

        public bool CTLIsValidated
        {
            get
            {
                bool blnValidation = true;

                // Only the dates are compared, matching what the picker shows, so a time-of-day
                // part in the value or in the limit does not count toward the result.
                if (this.ctlDate.Value.Date < this.datMinimum.Date)
                {
                    // The message is the existing error text followed by the label, INTERVAL_START,
                    // the minimum, INTERVAL_END and the maximum, with each date written as
                    // day/abbreviated month/year.
                    this.ctlErrorProvider.SetError(this.ctlDate, this.ctlErrorProvider.GetError(this.ctlDate) + this.ctlLabel.Text + INTERVAL_START + this.datMinimum.ToString("dd/MMM/yyyy") + INTERVAL_END + this.datMaximum.ToString("dd/MMM/yyyy"));
                    blnValidation = false;
                }

                // This check does not depend on the first one. Both can fire only when the minimum
                // is later than the maximum, and then the interval text is appended twice.
                if (this.ctlDate.Value.Date > this.datMaximum.Date)
                {
                    this.ctlErrorProvider.SetError(this.ctlDate, this.ctlErrorProvider.GetError(this.ctlDate) + this.ctlLabel.Text + INTERVAL_START + this.datMinimum.ToString("dd/MMM/yyyy") + INTERVAL_END + this.datMaximum.ToString("dd/MMM/yyyy"));
                    blnValidation = false;
                }

                // Reading this property changes the error display, so it is not a side-effect-free
                // query.
                return blnValidation;
            }
        }

        #endregion

    }
}
