/*
 * Pairs a caption label on the left with a drop-down list on the right, and keeps the selected key
 * in intID, which is both the returned value and the value checked. The caller binds a list
 * through CTLSetComboSource, and each selection change then copies the selected value into intID;
 * CTLSelectedID can also set the key directly. Validation reads only that cached key and the
 * visible text, and reports problems through the error provider beside the list.
 */
namespace PRIVEDEX.Generic.Windows.Controls
{
    #region Namespaces.

    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using NineRays.Windows.Forms.Magnetic;

    #endregion Namespaces.

    /// <summary>
    /// Summary description for ctlInputCombo.
    /// </summary>
    public class ctlInputCombo : ctlBaseContainer, IInputControl
    {
        #region Windows Form Designer generated code.
        private Janus.Windows.EditControls.UIComboBox ctlBaseCombo;
        private ctlLabel ctlLabel;
        private System.Windows.Forms.ErrorProvider ctlErrorProvider;
        /// <summary>
        /// Key of the current selection. 0 means nothing is chosen, and that is the value
        /// validation rejects.
        /// </summary>
        private int intID;
        private System.ComponentModel.IContainer components = null;

        public ctlInputCombo()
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlInputCombo));
            this.ctlBaseCombo = new Janus.Windows.EditControls.UIComboBox();
            this.ctlLabel = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlErrorProvider = new System.Windows.Forms.ErrorProvider();
            this.SuspendLayout();
            // 
            // ctlBaseCombo
            // 
            this.ctlBaseCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.ctlBaseCombo.DisplayMember = "CTLDescription";
            this.ctlBaseCombo.Location = new System.Drawing.Point(160, 0);
            this.ctlBaseCombo.Name = "ctlBaseCombo";
            this.ctlBaseCombo.Size = new System.Drawing.Size(216, 21);
            this.ctlBaseCombo.TabIndex = 0;
            this.ctlBaseCombo.UseThemes = false;
            this.ctlBaseCombo.ValueMember = "CTLID";
            this.ctlBaseCombo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.ctlBaseCombo.SelectedIndexChanged += new System.EventHandler(this.OnCTLBaseComboIndexChanged);
            // 
            // ctlLabel
            // 
            this.ctlLabel.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel.Location = new System.Drawing.Point(0, 0);
            this.ctlLabel.Name = "ctlLabel";
            this.ctlLabel.Size = new System.Drawing.Size(160, 23);
            this.ctlLabel.TabIndex = 1;
            this.ctlLabel.Text = "ctlLabel";
            this.ctlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlErrorProvider
            // 
            this.ctlErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ctlErrorProvider.ContainerControl = this;
            this.ctlErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("ctlErrorProvider.Icon")));
            // 
            // ctlInputCombo
            // 
            this.Controls.Add(this.ctlLabel);
            this.Controls.Add(this.ctlBaseCombo);
            this.Name = "ctlInputCombo";
            this.Size = new System.Drawing.Size(400, 24);
            this.ResumeLayout(false);

        }
        #endregion

        private void OnCTLBaseComboIndexChanged(object sender, EventArgs e)
        {
            // The cast expects the value member to give int values; the key read here becomes
            // CTLReturnValue.
            this.intID = (this.ctlBaseCombo.SelectedValue == null) ? 0 : (int)this.ctlBaseCombo.SelectedValue;
        }

        #region IInputControl Members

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

        public int CTLSelectedID
        {
            get
            {
                return this.intID;
            }
            set
            {
                this.intID = value;
                // Zero is stored but not passed to the list, so the visible selection stays as it
                // was while the cached key says none.
                if (value != 0)
                {
                    this.ctlBaseCombo.SelectedValue = this.intID;
                }
            }
        }

        public void CTLSetComboSource(IBindingList lstList, string strDisplayMember, string strValueMember)
        {
            // The member names are set before the data source, so binding uses them and not the
            // designer defaults CTLDescription and CTLID.
            this.ctlBaseCombo.DisplayMember = strDisplayMember;
            this.ctlBaseCombo.ValueMember = strValueMember;
            this.ctlBaseCombo.DataSource = lstList;
        }

        public object CTLReturnValue
        {
            get
            {
                return this.intID;
            }
        }
        
        public bool CTLIsValidated
        {
            get
            {
                bool blnValidation = true;

                // Fails when no key is cached or when the list shows no text. The
                // non-short-circuit | evaluates both tests.
                if ((this.intID == 0) | (this.ctlBaseCombo.Text == string.Empty))
                {
                    // Appends to any error already shown, so call CTLResetErrorText before each
                    // fresh check to keep messages from stacking up.
                    this.ctlErrorProvider.SetError(this.ctlBaseCombo, this.ctlErrorProvider.GetError(this.ctlBaseCombo) + REQUIRED_FIELD);
                    blnValidation = false;
                }

                return blnValidation;
            }
        }

        public void CTLResetErrorText()
        {
            this.ctlErrorProvider.SetError(this.ctlBaseCombo, string.Empty);
        }

        #endregion

    }
}
