/*
 * Shows a blue message label sized to fill the control, laid out like the other input controls,
 * and accepts no input. Its return value is always null, its validation always succeeds, and
 * resetting errors does nothing.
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
    /// Summary description for ctlInputLabel.
    /// </summary>
    public class ctlInputLabel : ctlBaseContainer, IInputControl
    {
        #region Windows Form Designer generated code.
        private ctlLabel ctlLabel;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This flag is stored and returned by CTLIsRequired only. Nothing else in this class reads
        /// it, so it has no effect on validation.
        /// </summary>
        private bool blnIsRequired = false;

        public ctlInputLabel()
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
            this.ctlLabel = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.SuspendLayout();
            // 
            // ctlLabel
            // 
            this.ctlLabel.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel.ForeColor = System.Drawing.Color.Blue;
            this.ctlLabel.Location = new System.Drawing.Point(0, 0);
            this.ctlLabel.Name = "ctlLabel";
            this.ctlLabel.Size = new System.Drawing.Size(400, 40);
            this.ctlLabel.TabIndex = 1;
            this.ctlLabel.Text = "ctlLabel";
            this.ctlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlInputLabel
            // 
            this.Controls.Add(this.ctlLabel);
            this.Name = "ctlInputLabel";
            this.Size = new System.Drawing.Size(400, 40);
            this.ResumeLayout(false);
        }
        #endregion

        #region Implementation of IInputControl.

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

        public bool CTLIsRequired
        {
            get
            {
                return this.blnIsRequired;
            }
            set
            {
                this.blnIsRequired = value;
            }
        }

        public object CTLReturnValue
        {
            get
            {
                // Null means there is no entered value, so code that collects return values from
                // input controls must allow for it.
                return null;
            }
        }

        public bool CTLIsValidated
        {
            get
            {
                // Always true, so a form that validates all of its input controls is never held
                // back by this one.
                bool blnValidation = true;

                return blnValidation;
            }
        }

        public void CTLResetErrorText()
        {
        }

        #endregion

    }
}
