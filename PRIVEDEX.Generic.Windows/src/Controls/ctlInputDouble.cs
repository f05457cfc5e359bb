/*
 * Pairs a caption label with a numeric box that holds doubles, and checks the entered number
 * against the range dblMinimum to dblMaximum, both ends included. Callers set the limits, the
 * display format and the value through the properties, clear old errors with CTLResetErrorText,
 * then read CTLIsValidated. CTLIsValidated appends an interval message beside the box for an
 * out-of-range value. CTLReturnValue gives the number boxed as an object.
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
    /// Summary description for ctlInputDouble.
    /// </summary>
    public class ctlInputDouble : ctlBaseContainer, IInputControl
    {
        #region Windows Form Designer generated code.
        private ctlLabel ctlLabel;
        private ctlDoubleBox ctlDouble;
        private System.Windows.Forms.ErrorProvider ctlErrorProvider;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both limits default to zero, so until CTLMinimumValue and CTLMaximumValue are set, only
        /// 0 passes validation.
        /// </summary>
        private double dblMinimum = 0.0;
        private double dblMaximum = 0.0;

        public ctlInputDouble()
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlInputDouble));
            this.ctlLabel = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlDouble = new PRIVEDEX.Generic.Windows.Controls.ctlDoubleBox();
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
            // ctlDouble
            // 
            this.ctlDouble.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlDouble.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlDouble.BackColor = System.Drawing.Color.White;
            this.ctlDouble.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlDouble.FormatString = "N4";
            this.ctlDouble.Location = new System.Drawing.Point(160, 0);
            this.ctlDouble.Name = "ctlDouble";
            this.ctlDouble.Size = new System.Drawing.Size(104, 21);
            this.ctlDouble.TabIndex = 1;
            this.ctlDouble.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ctlDouble.Value = ((object) (0));
            this.ctlDouble.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.ctlDouble.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlErrorProvider
            // 
            this.ctlErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ctlErrorProvider.ContainerControl = this;
            this.ctlErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("ctlErrorProvider.Icon")));
            // 
            // ctlInputDouble
            // 
            this.Controls.Add(this.ctlDouble);
            this.Controls.Add(this.ctlLabel);
            this.Name = "ctlInputDouble";
            this.Size = new System.Drawing.Size(288, 24);
            this.ResumeLayout(false);

        }
        #endregion

        #region Implementation of IInputControl.

        public double CTLMinimumValue
        {
            get
            {
                return this.dblMinimum;
            }
            set
            {
                this.dblMinimum = value;
            }
        }

        public double CTLMaximumValue
        {
            get
            {
                return this.dblMaximum;
            }
            set
            {
                this.dblMaximum = value;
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
        public string CTLDoubleBoxFormat
        {
            get
            {
                return this.ctlDouble.FormatString;
            }
            set
            {
                this.ctlDouble.FormatString = value;
            }
        }

        public double CTLDoubleBoxValue
        {
            get
            {
                // This unboxes the box's Value, so that value must currently hold a double.
                return (double) this.ctlDouble.Value;
            }
            set
            {
                this.ctlDouble.Value = value;
            }
        }

        public object CTLReturnValue
        {
            get
            {
                return (double) this.ctlDouble.Value;
            }
        }

        public void CTLResetErrorText()
        {
            this.ctlErrorProvider.SetError(this.ctlDouble, string.Empty);
        }

        public bool CTLIsValidated
        {
            get
            {
                bool blnValidation = true;

                // Example: with limits 1 and 10, a value of 0.5 fails here. A value of 12.5 passes
                // this test and fails the next one.
                if ((double) this.ctlDouble.Value < this.dblMinimum)
                {
                    // The limits are written with the box's format string. Under the default N4, a
                    // minimum of 1 appears as 1.0000 in a culture that uses a dot for decimals.
                    this.ctlErrorProvider.SetError(this.ctlDouble, this.ctlErrorProvider.GetError(this.ctlDouble) + this.ctlLabel.Text + INTERVAL_START + this.dblMinimum.ToString(this.ctlDouble.FormatString) + INTERVAL_END + this.dblMaximum.ToString(this.ctlDouble.FormatString));
                    blnValidation = false;
                }

                if ((double) this.ctlDouble.Value > this.dblMaximum)
                {
                    // This check does not depend on the first one. Both can fire only when the
                    // minimum exceeds the maximum, and then the interval text is appended twice.
                    this.ctlErrorProvider.SetError(this.ctlDouble, this.ctlErrorProvider.GetError(this.ctlDouble) + this.ctlLabel.Text + INTERVAL_START + this.dblMinimum.ToString(this.ctlDouble.FormatString) + INTERVAL_END + this.dblMaximum.ToString(this.ctlDouble.FormatString));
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
