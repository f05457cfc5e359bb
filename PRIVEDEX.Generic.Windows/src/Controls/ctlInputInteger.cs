/*
 * Pairs a caption label with a numeric box that holds whole numbers, and checks the entered number
 * against the range intMinimum to intMaximum, both ends included. Callers set the limits, the
 * display format and the value through the properties, clear old errors with CTLResetErrorText,
 * then read CTLIsValidated. CTLIsValidated appends an interval message beside the box when the
 * value is out of range. CTLReturnValue gives the number boxed as an object.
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
    /// Summary description for ctlInputInteger.
    /// </summary>
    public class ctlInputInteger : ctlBaseContainer, IInputControl
    {
        #region Windows Form Designer generated code.
        private ctlLabel ctlLabel;
        private ctlIntegerBox ctlInteger;
        private System.Windows.Forms.ErrorProvider ctlErrorProvider;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both limits default to zero, so until CTLMinimumValue and CTLMaximumValue are set, only
        /// 0 passes validation.
        /// </summary>
        private int intMinimum = 0;
        private int intMaximum = 0;

        public ctlInputInteger()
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlInputInteger));
            this.ctlLabel = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlInteger = new PRIVEDEX.Generic.Windows.Controls.ctlIntegerBox();
            this.ctlErrorProvider = new System.Windows.Forms.ErrorProvider();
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
            // ctlInteger
            // 
            this.ctlInteger.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlInteger.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlInteger.BackColor = System.Drawing.Color.White;
            this.ctlInteger.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlInteger.FormatString = "N0";
            this.ctlInteger.Location = new System.Drawing.Point(160, 0);
            this.ctlInteger.Name = "ctlInteger";
            this.ctlInteger.Size = new System.Drawing.Size(104, 21);
            this.ctlInteger.TabIndex = 1;
            this.ctlInteger.Text = "0";
            this.ctlInteger.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ctlInteger.Value = ((object) (0));
            this.ctlInteger.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
            this.ctlInteger.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlErrorProvider
            // 
            this.ctlErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ctlErrorProvider.ContainerControl = this;
            this.ctlErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("ctlErrorProvider.Icon")));
            // 
            // ctlInputInteger
            // 
            this.Controls.Add(this.ctlInteger);
            this.Controls.Add(this.ctlLabel);
            this.Name = "ctlInputInteger";
            this.Size = new System.Drawing.Size(288, 24);
            this.ResumeLayout(false);

        }
        #endregion

        #region Implementation of IInputControl.

        public int CTLMinimumValue
        {
            get
            {
                return this.intMinimum;
            }
            set
            {
                this.intMinimum = value;
            }
        }

        public int CTLMaximumValue
        {
            get
            {
                return this.intMaximum;
            }
            set
            {
                this.intMaximum = value;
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

        /// <summary>
        /// The same format string is used to write the limits in error messages, so changing it
        /// also changes how the interval appears there.
        /// </summary>
        public string CTLIntegerBoxFormat
        {
            get
            {
                return this.ctlInteger.FormatString;
            }
            set
            {
                this.ctlInteger.FormatString = value;
            }
        }

        public int CTLIntegerBoxValue
        {
            get
            {
                // This unboxes the box's Value, so that value must currently hold an int.
                return (int) this.ctlInteger.Value;
            }
            set
            {
                this.ctlInteger.Value = value;
            }
        }

        public void CTLResetErrorText()
        {
            this.ctlErrorProvider.SetError(this.ctlInteger, string.Empty);
        }

        public object CTLReturnValue
        {
            get
            {
                return (int) this.ctlInteger.Value;
            }
        }

        public bool CTLIsValidated
        {
            get
            {
                bool blnValidation = true;

                // Example: with limits 1 and 100, a value of 0 fails here. A value of 150 passes
                // this test and fails the next one.
                if ((int) this.ctlInteger.Value < this.intMinimum)
                {
                    // The limits are written with the box's format string. Under the default N0, a
                    // maximum of 1500 appears as 1,500 in a culture that groups digits with
                    // commas.
                    this.ctlErrorProvider.SetError(this.ctlInteger, this.ctlErrorProvider.GetError(this.ctlInteger) + this.ctlLabel.Text + INTERVAL_START + this.intMinimum.ToString(this.ctlInteger.FormatString) + INTERVAL_END + this.intMaximum.ToString(this.ctlInteger.FormatString));
                    blnValidation = false;
                }

                // This check does not depend on the first one. Both can fire only when the minimum
                // exceeds the maximum, and then the interval text is appended twice.
                if ((int) this.ctlInteger.Value > this.intMaximum)
                {
                    this.ctlErrorProvider.SetError(this.ctlInteger, this.ctlErrorProvider.GetError(this.ctlInteger) + this.ctlLabel.Text + INTERVAL_START + this.intMinimum.ToString(this.ctlInteger.FormatString) + INTERVAL_END + this.intMaximum.ToString(this.ctlInteger.FormatString));
                    blnValidation = false;
                }

                // False if either bound is broken. The error text keeps growing across calls
                // unless CTLResetErrorText runs first.
                return blnValidation;
            }
        }

        #endregion

    }
}
