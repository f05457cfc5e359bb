/*
 * Lets the user fill in and save one new deal record. The Load handler fills the company, stage
 * and weighting drop-downs from the active records and sets defaults. The OK click runs
 * CheckFields, and Create New Client opens a separate company dialog and then rebinds the company
 * list. All writes go to the single DealEntity held in m_Deal, which is created when the form is
 * constructed and exposed through CTLAddedEntity. Failed validation keeps the dialog open by
 * resetting DialogResult to None; otherwise the entity is filled, given zeroed money fields and
 * saved through DealManager.MGRAdd.
 */
using System;
using System.Drawing;
using System.Data;


namespace PRIVEDEX.Forecasting.Windows.Forms
{
	/// <summary>
	/// Modal dialog derived from ctlBaseDialog; callers read CTLAddedEntity after it returns to get
	/// the deal this form filled.
	/// </summary>
	public class frmDeal_Add : PRIVEDEX.Generic.Windows.Forms.ctlBaseDialog
	{
        /// <summary>
        /// Carries DialogResult.Cancel and has no Click handler, so it closes the dialog without
        /// running CheckFields and without saving m_Deal.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnCancel;
        /// <summary>
        /// Carries DialogResult.OK and is also wired to btnOK_Click, so CheckFields decides whether
        /// that result stands.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnOK;
        /// <summary>
        /// Lists active stages ordered by SortIndex. It shows the Name member and yields StageID as
        /// its SelectedValue, which CheckFields casts to int.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlCombo cboStage;
        /// <summary>
        /// Lists active weightings. Unlike the other combos, it shows the "Display" member. It
        /// yields WeightingID as its SelectedValue.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlCombo cboWeighting;
        /// <summary>
        /// Free multi-line text that CheckFields copies into m_Deal.Note unchecked, so an empty
        /// note is accepted.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlMultiLine ctlNote;
        private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox ctlProperties;
        /// <summary>
        /// Displays only month and year (MM-yyyy) with up-down arrows. Its MinDate and default
        /// Value are set in the Load handler, not in the designer.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlDatePicker ctlDealDate;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblDealDate;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblNote;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblStage;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblWeighting;
        /// <summary>
        /// A drop-down list bound to active companies by name. It is rebound both on Load and after
        /// a company is created in NewCompany_Selected.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlCombo cboCompany;
        private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox ctlCompany;
        /// <summary>
        /// Limited to 50 characters by MaxLength. It is overwritten with the company name on Load
        /// and each time focus leaves cboCompany.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlTextBox ctlDealName;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblDealName;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblCompany;
        /// <summary>
        /// Four ErrorProviders, one per required field, so each warning icon can be set and cleared
        /// on its own in CheckFields.
        /// </summary>
        private System.Windows.Forms.ErrorProvider eCompany;
        /// <summary>
        /// In CheckFields this provider is set and cleared on cboCompany, while eCompany is used on
        /// ctlDealName. Keep the pairing consistent when editing either.
        /// </summary>
        private System.Windows.Forms.ErrorProvider eDealName;
        private System.Windows.Forms.ErrorProvider eDealStage;
        private System.Windows.Forms.ErrorProvider eDealWeighting;
        /// <summary>
        /// Has no DialogResult, so clicking it opens the company dialog while this form stays open.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnNewCompany;
        /// <summary>
        /// Static help text beside picArrow, pointing the user to btnNewCompany. No code changes
        /// it.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblMessage4;
        private System.Windows.Forms.PictureBox picArrow;

        //-----------------------------Other-----------------------------\\        
        private PRIVEDEX.Engine.EntityClasses.DealEntity m_Deal = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.DealManager.MGRCreateNew();

        /// <summary>
        /// Designer component container; it stays null unless the designer adds components, which
        /// is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.Container components = null;

        //Public Constructor
		public frmDeal_Add()
		{
            // Builds and lays out all controls and hooks up the Load, OK, New Client and company
            // Leave handlers; the combos stay empty until frmDeal_Add_Load binds them.
            InitializeComponent();
        }

        //Dispose
        protected override void Dispose(bool disposing)
        {
            // Child components are released only when disposing is true; the base dialog's
            // disposal runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        //Code Used By Designer To Build Form
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDeal_Add));
            this.btnCancel = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.btnOK = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.cboCompany = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
            this.lblCompany = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlCompany = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this.picArrow = new System.Windows.Forms.PictureBox();
            this.lblMessage4 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.btnNewCompany = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.lblDealDate = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.cboStage = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
            this.ctlDealName = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.lblDealName = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.lblStage = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.cboWeighting = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
            this.ctlNote = new PRIVEDEX.Generic.Windows.Controls.ctlMultiLine();
            this.lblWeighting = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlProperties = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this.lblNote = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlDealDate = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
            this.eCompany = new System.Windows.Forms.ErrorProvider();
            this.eDealName = new System.Windows.Forms.ErrorProvider();
            this.eDealStage = new System.Windows.Forms.ErrorProvider();
            this.eDealWeighting = new System.Windows.Forms.ErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCompany)).BeginInit();
            this.ctlCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlProperties)).BeginInit();
            this.ctlProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance = Janus.Windows.UI.Appearance.Office2003;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCancel.HighlightActiveButton = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(416, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = false;
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnCancel.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnCancel.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnCancel.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnCancel.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnCancel.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnCancel.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnCancel.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnCancel.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnCancel.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnCancel.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseThemes = false;
            // 
            // btnOK
            // 
            this.btnOK.Appearance = Janus.Windows.UI.Appearance.Office2003;
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnOK.HighlightActiveButton = false;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(336, 352);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowFocusRectangle = false;
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnOK.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnOK.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnOK.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnOK.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnOK.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnOK.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnOK.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnOK.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnOK.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnOK.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnOK.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnOK.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnOK.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnOK.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnOK.TabIndex = 2;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "&OK";
            this.btnOK.UseThemes = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cboCompany
            // 
            this.cboCompany.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cboCompany.DropListFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboCompany.FlatBorderColor = System.Drawing.Color.Gray;
            this.cboCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboCompany.Location = new System.Drawing.Point(144, 16);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(304, 21);
            this.cboCompany.TabIndex = 2;
            this.cboCompany.UseThemes = false;
            this.cboCompany.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.cboCompany.Leave += new System.EventHandler(this.cboCompany_Leave);
            // 
            // lblCompany
            // 
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCompany.Location = new System.Drawing.Point(8, 16);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.TabIndex = 1;
            this.lblCompany.Text = "Company";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlCompany
            // 
            this.ctlCompany.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlCompany.Controls.Add(this.picArrow);
            this.ctlCompany.Controls.Add(this.lblMessage4);
            this.ctlCompany.Controls.Add(this.btnNewCompany);
            this.ctlCompany.Controls.Add(this.cboCompany);
            this.ctlCompany.Controls.Add(this.lblCompany);
            this.ctlCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlCompany.Location = new System.Drawing.Point(8, 8);
            this.ctlCompany.Name = "ctlCompany";
            this.ctlCompany.Size = new System.Drawing.Size(480, 72);
            this.ctlCompany.TabIndex = 0;
            this.ctlCompany.Text = "Company Information";
            this.ctlCompany.UseThemes = false;
            this.ctlCompany.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // picArrow
            // 
            this.picArrow.BackColor = System.Drawing.Color.Transparent;
            this.picArrow.Image = ((System.Drawing.Image)(resources.GetObject("picArrow.Image")));
            this.picArrow.Location = new System.Drawing.Point(128, 48);
            this.picArrow.Name = "picArrow";
            this.picArrow.Size = new System.Drawing.Size(16, 24);
            this.picArrow.TabIndex = 53;
            this.picArrow.TabStop = false;
            // 
            // lblMessage4
            // 
            this.lblMessage4.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMessage4.ForeColor = System.Drawing.Color.Blue;
            this.lblMessage4.Location = new System.Drawing.Point(152, 40);
            this.lblMessage4.Name = "lblMessage4";
            this.lblMessage4.Size = new System.Drawing.Size(288, 32);
            this.lblMessage4.TabIndex = 4;
            this.lblMessage4.Text = "If The Company You Want Is Not In The List Then Click On \"Create New Client\" To C" +
				"reate A New Client";
            this.lblMessage4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnNewCompany
            // 
            this.btnNewCompany.Appearance = Janus.Windows.UI.Appearance.Office2003;
            this.btnNewCompany.BackColor = System.Drawing.Color.Transparent;
            this.btnNewCompany.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnNewCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnNewCompany.HighlightActiveButton = false;
            this.btnNewCompany.Image = ((System.Drawing.Image)(resources.GetObject("btnNewCompany.Image")));
            this.btnNewCompany.Location = new System.Drawing.Point(8, 40);
            this.btnNewCompany.Name = "btnNewCompany";
            this.btnNewCompany.ShowFocusRectangle = false;
            this.btnNewCompany.Size = new System.Drawing.Size(112, 24);
            this.btnNewCompany.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNewCompany.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnNewCompany.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnNewCompany.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnNewCompany.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNewCompany.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnNewCompany.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnNewCompany.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnNewCompany.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNewCompany.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnNewCompany.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnNewCompany.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnNewCompany.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNewCompany.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnNewCompany.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnNewCompany.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnNewCompany.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNewCompany.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnNewCompany.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.btnNewCompany.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnNewCompany.TabIndex = 3;
            this.btnNewCompany.TabStop = false;
            this.btnNewCompany.Text = "Create New Client";
            this.btnNewCompany.UseThemes = false;
            this.btnNewCompany.Click += new System.EventHandler(this.btnNewCompany_Click);
            // 
            // lblDealDate
            // 
            this.lblDealDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDealDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDealDate.Location = new System.Drawing.Point(8, 72);
            this.lblDealDate.Name = "lblDealDate";
            this.lblDealDate.Size = new System.Drawing.Size(128, 23);
            this.lblDealDate.TabIndex = 6;
            this.lblDealDate.Text = "Sales Date";
            this.lblDealDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboStage
            // 
            this.cboStage.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cboStage.DropListFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboStage.FlatBorderColor = System.Drawing.Color.Gray;
            this.cboStage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboStage.Location = new System.Drawing.Point(144, 48);
            this.cboStage.Name = "cboStage";
            this.cboStage.Size = new System.Drawing.Size(224, 21);
            this.cboStage.TabIndex = 5;
            this.cboStage.UseThemes = false;
            this.cboStage.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // ctlDealName
            // 
            this.ctlDealName.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlDealName.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlDealName.BackColor = System.Drawing.Color.White;
            this.ctlDealName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlDealName.Location = new System.Drawing.Point(144, 24);
            this.ctlDealName.MaxLength = 50;
            this.ctlDealName.Name = "ctlDealName";
            this.ctlDealName.Size = new System.Drawing.Size(304, 21);
            this.ctlDealName.TabIndex = 1;
            this.ctlDealName.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlDealName.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // lblDealName
            // 
            this.lblDealName.BackColor = System.Drawing.Color.Transparent;
            this.lblDealName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDealName.Location = new System.Drawing.Point(8, 24);
            this.lblDealName.Name = "lblDealName";
            this.lblDealName.Size = new System.Drawing.Size(128, 23);
            this.lblDealName.TabIndex = 0;
            this.lblDealName.Text = "Sales Name";
            this.lblDealName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStage
            // 
            this.lblStage.BackColor = System.Drawing.Color.Transparent;
            this.lblStage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblStage.Location = new System.Drawing.Point(8, 120);
            this.lblStage.Name = "lblStage";
            this.lblStage.Size = new System.Drawing.Size(128, 23);
            this.lblStage.TabIndex = 11;
            this.lblStage.Text = "Stage";
            this.lblStage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboWeighting
            // 
            this.cboWeighting.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cboWeighting.DropListFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboWeighting.FlatBorderColor = System.Drawing.Color.Gray;
            this.cboWeighting.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboWeighting.Location = new System.Drawing.Point(144, 72);
            this.cboWeighting.Name = "cboWeighting";
            this.cboWeighting.Size = new System.Drawing.Size(128, 21);
            this.cboWeighting.TabIndex = 7;
            this.cboWeighting.UseThemes = false;
            this.cboWeighting.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // ctlNote
            // 
            this.ctlNote.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlNote.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlNote.BackColor = System.Drawing.Color.White;
            this.ctlNote.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlNote.Location = new System.Drawing.Point(144, 120);
            this.ctlNote.Multiline = true;
            this.ctlNote.Name = "ctlNote";
            this.ctlNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ctlNote.Size = new System.Drawing.Size(328, 128);
            this.ctlNote.TabIndex = 12;
            this.ctlNote.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlNote.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // lblWeighting
            // 
            this.lblWeighting.BackColor = System.Drawing.Color.Transparent;
            this.lblWeighting.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblWeighting.Location = new System.Drawing.Point(8, 48);
            this.lblWeighting.Name = "lblWeighting";
            this.lblWeighting.Size = new System.Drawing.Size(128, 23);
            this.lblWeighting.TabIndex = 4;
            this.lblWeighting.Text = "Weighting";
            this.lblWeighting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlProperties
            // 
            this.ctlProperties.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlProperties.Controls.Add(this.lblNote);
            this.ctlProperties.Controls.Add(this.ctlDealDate);
            this.ctlProperties.Controls.Add(this.lblDealDate);
            this.ctlProperties.Controls.Add(this.cboStage);
            this.ctlProperties.Controls.Add(this.ctlDealName);
            this.ctlProperties.Controls.Add(this.lblDealName);
            this.ctlProperties.Controls.Add(this.lblStage);
            this.ctlProperties.Controls.Add(this.cboWeighting);
            this.ctlProperties.Controls.Add(this.ctlNote);
            this.ctlProperties.Controls.Add(this.lblWeighting);
            this.ctlProperties.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlProperties.Location = new System.Drawing.Point(8, 88);
            this.ctlProperties.Name = "ctlProperties";
            this.ctlProperties.Size = new System.Drawing.Size(480, 256);
            this.ctlProperties.TabIndex = 1;
            this.ctlProperties.Text = "Sales Properties";
            this.ctlProperties.UseThemes = false;
            this.ctlProperties.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // lblNote
            // 
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(8, 96);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(128, 23);
            this.lblNote.TabIndex = 9;
            this.lblNote.Text = "Note";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlDealDate
            // 
            this.ctlDealDate.BackColor = System.Drawing.Color.White;
            this.ctlDealDate.CustomFormat = "MM-yyyy";
            this.ctlDealDate.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            // 
            // 
            // 
            this.ctlDealDate.DropDownCalendar.FirstMonth = new System.DateTime(2006, 3, 1, 0, 0, 0, 0);
            this.ctlDealDate.DropDownCalendar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlDealDate.DropDownCalendar.HeaderFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlDealDate.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
            this.ctlDealDate.DropDownCalendar.Name = "";
            this.ctlDealDate.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
            this.ctlDealDate.DropDownCalendar.TabIndex = 0;
            this.ctlDealDate.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
            this.ctlDealDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlDealDate.Location = new System.Drawing.Point(144, 96);
            this.ctlDealDate.Name = "ctlDealDate";
            this.ctlDealDate.ShowUpDown = true;
            this.ctlDealDate.Size = new System.Drawing.Size(128, 21);
            this.ctlDealDate.TabIndex = 10;
            this.ctlDealDate.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
            this.ctlDealDate.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
            // 
            // eCompany
            // 
            this.eCompany.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.eCompany.ContainerControl = this;
            this.eCompany.Icon = ((System.Drawing.Icon)(resources.GetObject("eCompany.Icon")));
            // 
            // eDealName
            // 
            this.eDealName.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.eDealName.ContainerControl = this;
            this.eDealName.Icon = ((System.Drawing.Icon)(resources.GetObject("eDealName.Icon")));
            // 
            // eDealStage
            // 
            this.eDealStage.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.eDealStage.ContainerControl = this;
            this.eDealStage.Icon = ((System.Drawing.Icon)(resources.GetObject("eDealStage.Icon")));
            // 
            // eDealWeighting
            // 
            this.eDealWeighting.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.eDealWeighting.ContainerControl = this;
            this.eDealWeighting.Icon = ((System.Drawing.Icon)(resources.GetObject("eDealWeighting.Icon")));
            // 
            // frmDeal_Add
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(494, 380);
            this.Controls.Add(this.ctlProperties);
            this.Controls.Add(this.ctlCompany);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "frmDeal_Add";
            this.Text = "Add New Sales";
            this.Load += new System.EventHandler(this.frmDeal_Add_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctlCompany)).EndInit();
            this.ctlCompany.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlProperties)).EndInit();
            this.ctlProperties.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        //Public Properties
        //Properties that return entity
        public PRIVEDEX.Engine.EntityClasses.DealEntity CTLAddedEntity
        {
            // Returns the same instance created by MGRCreateNew when the form was built and filled
            // in CheckFields; after a cancel it is still the fresh, unfilled object.
            get { return m_Deal; }
        }

        //Private Methods
        private void NewCompany_Selected()
        {
            // newCompany holds the company returned by the child dialog so its ID can be reselected once
            // the list is rebound.
            PRIVEDEX.Engine.EntityClasses.CompanyEntity newCompany = null;
            
            // The child dialog, the company reload and the reselection all share this try. A
            // failure at any of these steps skips the remaining ones.
            try
            {
                //Show company form
                PRIVEDEX.Administration.Windows.Forms.frmCompanyAdd dlgComp = new PRIVEDEX.Administration.Windows.Forms.frmCompanyAdd();
                // The company dialog runs modally over this one; the company list changes only if
                // it returns OK.
                System.Windows.Forms.DialogResult result = dlgComp.ShowDialog();

                //Check if new company was created
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    //Get the new company
                    newCompany = dlgComp.CTLCompany;

                    //Reload the companies
                    SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorter = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
                    // The whole active company list is fetched again, sorted by name, so the new
                    // company appears in the combo; the same query runs in the Load handler.
                    PRIVEDEX.Engine.HelperClasses.EntityCollection companyCollection = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CompanyManager.MGRGetCollectionActive(sorter);
                    cboCompany.DataSource = companyCollection;
                    // DisplayMember and ValueMember must be reapplied to match the Load handler.
                    // CheckFields casts SelectedValue to int, which only works while ValueMember
                    // is "CompanyID".
                    cboCompany.DisplayMember = "Name";
                    cboCompany.ValueMember = "CompanyID";

                    //If companies already in combo, and selected company != 0
                    if ((cboCompany.Items.Count != 0) & (newCompany.CompanyID != 0))
                    {
                        // Selecting by CompanyID relies on ValueMember being set above; an ID of
                        // zero is skipped and the current selection is left as it is.
                        cboCompany.SelectedValue = newCompany.CompanyID;
                    }
                }
                else
                {
                    // On Cancel or any other non-OK result, the company list is left exactly as it
                    // was bound before.
                    newCompany = null;
                }

                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here after CTLCompany has been read.
                dlgComp.Dispose();
            }
            catch (System.Exception ex)
            {
                // Any failure while creating or reloading companies is shown in a message box and
                // this dialog stays open.
                PRIVEDEX.Generic.Windows.Forms.ctlMessageBox E = new PRIVEDEX.Generic.Windows.Forms.ctlMessageBox();
                // The prefix in the message identifies this method when the error reaches the
                // user.
                E.CTLShowMessage("Error In Sales/New_Company_Selected\n" + ex.Message);
            }
        }

        /// <summary>
        /// Has no return value. It reports its outcome through this.DialogResult, and on success
        /// through the filled and saved m_Deal.
        /// </summary>
        private void CheckFields()
        {
            try
            {
                // Every check below runs even after an earlier one fails, so each missing field
                // gets its own icon in a single pass.
                Boolean allOK = true;

                //Clear errors
                eDealName.SetError(cboCompany, "");
                // An empty string removes any icon left from an earlier OK attempt; each provider
                // is cleared on the same control it is later set on.
                eCompany.SetError(ctlDealName, "");
                // Clearing all four icons before any check means a field fixed since the last
                // attempt loses its icon. This holds even when other fields still fail.
                eDealStage.SetError(cboStage, "");
                eDealWeighting.SetError(cboWeighting, "");

                //Check that companies have values
                if (cboCompany.Text == "")
                {
                    // Only an empty Text counts as missing here. The same test is applied to the
                    // stage and weighting combos below.
                    eDealName.SetError(cboCompany, "No Company Or A Company That Is Not In The List Has Been Provided For This Sales.\n\n\nYou Need To Select A Company Of Create A New Company For This Sales");
                    allOK = false;
                }

                //Check that names have values
                if (ctlDealName.Text == "")
                {
                    // The test is for an exactly empty string, so a name made only of spaces
                    // passes validation and is saved as typed.
                    eCompany.SetError(ctlDealName, "Please Enter The Name Or Description.");
                    allOK = false;
                }

                //Check that stages have values
                if (cboStage.Text == "")
                {
                    eDealStage.SetError(cboStage, "No Stage Or A Stage That Is Not In The List Has Been Provided For This Sales.\n\n\nYou Need To Select A Stage Of Create A New Stage For This Sales");
                    allOK = false;
                }

                //Check that weightings have values
                if (cboWeighting.Text == "")
                {
                    eDealWeighting.SetError(cboWeighting, "No Weighting Or A Weighting That Is Not In The List Has Been Provided For This Sales.\n\n\nYou Need To Select A Weighting Of Create A New Weighting For This Sales");
                    allOK = false;
                }

                //Set the return/exit result to not ok
                if (allOK == false)
                {
                    // btnOK carries DialogResult.OK, so the dialog would close after this click;
                    // None keeps it open so the user can correct the flagged fields.
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                }
                else
                {
                    //All ok so can save

                    //Values Entered By User
                    m_Deal.Deleted = false;
                    // The casts expect each combo to have a bound item selected; a non-empty Text
                    // with no SelectedValue throws here and ends in the catch below, before
                    // anything is saved.
                    m_Deal.CompanyID = (int)cboCompany.SelectedValue;
                    // StageID and WeightingID come from the ValueMember properties set in the Load
                    // handler.
                    m_Deal.StageID = (int)cboStage.SelectedValue;
                    m_Deal.WeightingID = (int)cboWeighting.SelectedValue;                    
                    // Taken as entered. Its length is capped only by the textbox's MaxLength of
                    // 50.
                    m_Deal.Name = ctlDealName.Text;

                    //Calculated Normal
                    m_Deal.DealDate = ctlDealDate.Value;
                    // DealMonth is derived from the same picker value through
                    // GetMonthStartFromDate, while DealDate keeps the full DateTime the picker
                    // holds even though only month and year are displayed.
                    m_Deal.DealMonth = PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthStartFromDate(ctlDealDate.Value);


                    //Calculated Other Values
                    m_Deal.DealSaleValue = 0;
                    m_Deal.DealCostValue = 0;
                    m_Deal.DealProfitValue = 0;

                    // New deals carry no amounts yet, so raw and weighted sale, cost and profit
                    // values and the margin are all written as zero.
                    m_Deal.WeightedSaleValue = 0;
                    m_Deal.WeightedCostValue = 0;
                    m_Deal.WeightedProfitValue = 0;

                    m_Deal.Margin = 0;
                    // Stamped with local time at the moment of saving, not when the form opened.
                    m_Deal.LastChanged = System.DateTime.Now;
                    // Set to 1 on every deal this form creates.
                    m_Deal.CubeRecalcRequired = 1;
                    // Copied as typed, including an empty string.
                    m_Deal.Note = ctlNote.Text;

                    //Set the open state id
                    m_Deal.DealStateID = 100;

                    //Save The Entity
                    PRIVEDEX.Engine.BusinessObjects.ManagerClasses.DealManager.MGRAdd(m_Deal);
                }
            }
            catch (System.Exception ex)
            {
                // A save or cast failure is shown to the user, with the method name in the message
                // so its source can be traced.
                PRIVEDEX.Generic.Windows.Forms.ctlMessageBox E = new PRIVEDEX.Generic.Windows.Forms.ctlMessageBox();
                // The prefix points to this method. The same box is used for validation-time cast
                // failures and for save failures from MGRAdd.
                E.CTLShowMessage("Error In Sales/Check_Fields\n" + ex.Message);
                // Keeping the dialog open after an exception lets the user retry. A retry refills
                // and resubmits the same m_Deal instance, which may already hold values from the
                // failed attempt.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }
        
        //Events
        private void frmDeal_Add_Load(object sender, System.EventArgs e)
        {                                    
            //Load Combo for companies
            SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortercompany = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
            // Only active companies are listed, ordered by name; the first one is preselected when
            // the list is not empty, so the default deal name below has a value.
            PRIVEDEX.Engine.HelperClasses.EntityCollection companyCollection = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CompanyManager.MGRGetCollectionActive(sortercompany);
            // The collection object itself becomes the data source. The Name and CompanyID members
            // below must be set before SelectedValue is read anywhere.
            cboCompany.DataSource = companyCollection;
            cboCompany.DisplayMember = "Name";
            cboCompany.ValueMember = "CompanyID";
            // With no active companies nothing is selected and cboCompany.Text stays empty. The
            // default deal name is then empty too, and CheckFields flags both fields on OK.
            if (cboCompany.Items.Count != 0)
            {
                cboCompany.SelectedIndex = 0;
            }                       

            //Load Combo for stages - only active ones
            SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorterstage = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.StageFieldIndex.SortIndex, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
            // Stages and weightings below are ordered by their SortIndex, not by their
            // display text.
            PRIVEDEX.Engine.HelperClasses.EntityCollection stageCollection = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.StageManager.MGRGetCollectionActive(sorterstage);
            // Bound the same way as companies, but to StageID. An empty stage list leaves the
            // combo blank and fails validation.
            cboStage.DataSource = stageCollection;
            cboStage.DisplayMember = "Name";
            cboStage.ValueMember = "StageID";
            if (cboStage.Items.Count != 0)
            {
                // Preselecting the first stage means a user who just clicks OK gets the lowest
                // SortIndex stage.
                cboStage.SelectedIndex = 0;
            }

            //Load Combo for Weightings - only active ones
            SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorterweighting = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.WeightingFieldIndex.SortIndex, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
            // Fetches only active weightings, sorted by SortIndex through sorterweighting.
            PRIVEDEX.Engine.HelperClasses.EntityCollection weightingCollection = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.WeightingManager.MGRGetCollectionActive(sorterweighting);
            cboWeighting.DataSource = weightingCollection;
            // The weighting combo shows its "Display" member rather than "Name". Its value remains
            // WeightingID.
            cboWeighting.DisplayMember = "Display";
            cboWeighting.ValueMember = "WeightingID";
            if (cboWeighting.Items.Count != 0)
            {
                // As with stages, the weighting with the lowest SortIndex becomes the default
                // choice.
                cboWeighting.SelectedIndex = 0;
            }

            //Set the default name from the company
            ctlDealName.Text = cboCompany.Text;

            //Set the default dates
            ctlDealDate.MinDate = System.DateTime.Now;
            // MinDate blocks any date earlier than the moment the form opened, and the default is
            // one month later. For example, a form opened on the 10th of a month starts on the
            // 10th of the next month, shown as month and year through the MM-yyyy format.
            ctlDealDate.Value = System.DateTime.Now.AddMonths(1);

            //Set focus
            cboCompany.Select();
        }

        /// <summary>
        /// Runs each time focus leaves the company combo, so a name typed earlier is replaced by
        /// the current company's display name.
        /// </summary>
        private void cboCompany_Leave(object sender, System.EventArgs e)
        {
            //When the company is changed by the user, change the name to the company name
            ctlDealName.Text = cboCompany.Text;
        }

        /// <summary>
        /// Runs after the button has already set the form's DialogResult to OK. Because of that
        /// order, CheckFields can override it with None before the modal loop checks it.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // All validation and saving happen inside CheckFields; this handler does nothing else.
            CheckFields();
        }

        /// <summary>
        /// Unlike btnOK_Click, nothing here touches DialogResult. Whether or not a company is
        /// added, control returns to this dialog.
        /// </summary>
        private void btnNewCompany_Click(object sender, System.EventArgs e)
        {
            // Opens the company dialog and refreshes the company list; the deal name is not
            // updated until focus next leaves the company combo.
            NewCompany_Selected();
        }
	}
}
