/*
 * Edits one existing sales opportunity, identified by the ID passed in through CTLDealID before
 * the dialog is shown. On load the company, stage and weighting lists are bound first, and then
 * the deal's own values are selected in them. Leaving the weighting list after choosing a
 * different weighting recalculates the deal's weighted values in memory. OK runs validation and
 * then saves the same entity, so those recalculated values are saved with the other edits. The Add
 * Company button opens a second dialog and rebinds the company list so the new company can be
 * selected.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PRIVEDEX.Generic;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Administration.Windows.Forms;

namespace PRIVEDEX.Forecasting.Windows.Forms
{
	/// <summary>
	/// A modal dialog over one deal entity; the combos carry entity IDs as values and names as
	/// display text, so the deal's fields map to SelectedValue and back.
	/// </summary>
	public class frmDeal_ModifyDetails : ctlBaseDialog
	{
		private PRIVEDEX.Generic.Windows.Controls.ctlButton ctlCancel;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton ctlOK;
		private PRIVEDEX.Generic.Windows.Controls.ctlCombo ctlStage;
		private PRIVEDEX.Generic.Windows.Controls.ctlCombo ctlWeighting;
		/// <summary>
		/// Holds the deal's note text; it is filled from the entity's Note on load and written back
		/// on OK.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlMultiLine ctlMultiLine1;
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox ctlPanel1;
		private PRIVEDEX.Generic.Windows.Controls.ctlDatePicker ctlDealDate;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel ctlLabel3;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel ctlLabel4;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel ctlLabel5;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel ctlLabel6;
		private PRIVEDEX.Generic.Windows.Controls.ctlCombo ctlCompany;
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox ctlGroupBox1;
		private PRIVEDEX.Generic.Windows.Controls.ctlTextBox ctlName;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel ctlLabel1;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel ctlLabel2;
		/// <summary>
		/// Each validated field has its own ErrorProvider, so validation can flag or clear one
		/// field's icon without touching the others.
		/// </summary>
		private ErrorProvider ctlErrorValidateCompany;
		private System.Windows.Forms.ErrorProvider ctlErrorValidateName;
		private System.Windows.Forms.ErrorProvider ctlErrorValidateStage;
		private System.Windows.Forms.ErrorProvider ctlErrorValidateWeighting;
		private System.Windows.Forms.ErrorProvider ctlErrorValidateDealDate;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton ctlAddCompany;
		private System.Windows.Forms.PictureBox pictureBox3;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel ctlLabel7;
		/// <summary>
		/// Loaded in the Load handler. Validation and the weighting Leave handler both dereference
		/// it, so neither may run before Load.
		/// </summary>
		private DealEntity myDealEntity;
		/// <summary>
		/// Must be set through CTLDealID before the form loads, because Load fetches the deal with
		/// it.
		/// </summary>
		private int myDealID;
		/// <summary>
		/// Holds the weighting last used for the weighted values, so they are recalculated only
		/// when the selection actually differs from it.
		/// </summary>
		private int SavedWeightingID;
		
		/// <summary>
		/// InitializeComponent never assigns this container, so the null check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmDeal_ModifyDetails()
		{
			// Only builds the controls; no data is read until the Load event, which is why
			// CTLDealID can still be set after construction.
			InitializeComponent();
		}

		/// <summary>
		/// Releases the component container, if any, before the base dialog disposes its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Layout comes from the designer. OK carries DialogResult.OK and Cancel carries
		/// DialogResult.Cancel, so both close the dialog unless validation resets the result. The
		/// name box is limited to 50 characters. This method wires the Load, OK click, Add Company
		/// click and weighting Leave handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDeal_ModifyDetails));
			this.ctlCancel = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.ctlOK = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.ctlCompany = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
			this.ctlLabel2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlGroupBox1 = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.ctlLabel7 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlAddCompany = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.ctlLabel1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlStage = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
			this.ctlName = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
			this.ctlLabel4 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlLabel6 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlWeighting = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
			this.ctlMultiLine1 = new PRIVEDEX.Generic.Windows.Controls.ctlMultiLine();
			this.ctlLabel3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlPanel1 = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.ctlLabel5 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlDealDate = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
			this.ctlErrorValidateCompany = new System.Windows.Forms.ErrorProvider();
			this.ctlErrorValidateName = new System.Windows.Forms.ErrorProvider();
			this.ctlErrorValidateStage = new System.Windows.Forms.ErrorProvider();
			this.ctlErrorValidateWeighting = new System.Windows.Forms.ErrorProvider();
			this.ctlErrorValidateDealDate = new System.Windows.Forms.ErrorProvider();
			((System.ComponentModel.ISupportInitialize)(this.ctlGroupBox1)).BeginInit();
			this.ctlGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctlPanel1)).BeginInit();
			this.ctlPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ctlCancel
			// 
			this.ctlCancel.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.ctlCancel.BackColor = System.Drawing.Color.Transparent;
			this.ctlCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ctlCancel.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlCancel.HighlightActiveButton = false;
			this.ctlCancel.Image = ((System.Drawing.Image)(resources.GetObject("ctlCancel.Image")));
			this.ctlCancel.Location = new System.Drawing.Point(416, 352);
			this.ctlCancel.Name = "ctlCancel";
			this.ctlCancel.ShowFocusRectangle = false;
			this.ctlCancel.Size = new System.Drawing.Size(72, 24);
			this.ctlCancel.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlCancel.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.ctlCancel.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlCancel.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlCancel.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlCancel.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.ctlCancel.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlCancel.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlCancel.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlCancel.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlCancel.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlCancel.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlCancel.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlCancel.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlCancel.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlCancel.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlCancel.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlCancel.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlCancel.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlCancel.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlCancel.TabIndex = 3;
			this.ctlCancel.TabStop = false;
			this.ctlCancel.Text = "Cancel";
			this.ctlCancel.UseThemes = false;
			// 
			// ctlOK
			// 
			this.ctlOK.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.ctlOK.BackColor = System.Drawing.Color.Transparent;
			this.ctlOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ctlOK.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlOK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlOK.HighlightActiveButton = false;
			this.ctlOK.Image = ((System.Drawing.Image)(resources.GetObject("ctlOK.Image")));
			this.ctlOK.Location = new System.Drawing.Point(336, 352);
			this.ctlOK.Name = "ctlOK";
			this.ctlOK.ShowFocusRectangle = false;
			this.ctlOK.Size = new System.Drawing.Size(72, 24);
			this.ctlOK.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlOK.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.ctlOK.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlOK.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlOK.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlOK.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.ctlOK.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlOK.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlOK.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlOK.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlOK.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlOK.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlOK.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlOK.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlOK.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlOK.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlOK.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlOK.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlOK.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlOK.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlOK.TabIndex = 2;
			this.ctlOK.TabStop = false;
			this.ctlOK.Text = "OK";
			this.ctlOK.UseThemes = false;
			this.ctlOK.Click += new System.EventHandler(this.ctlOK_OnClick);
			// 
			// ctlCompany
			// 
			this.ctlCompany.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.ctlCompany.DropListFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlCompany.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlCompany.Location = new System.Drawing.Point(144, 16);
			this.ctlCompany.Name = "ctlCompany";
			this.ctlCompany.Size = new System.Drawing.Size(304, 21);
			this.ctlCompany.TabIndex = 2;
			this.ctlCompany.UseThemes = false;
			this.ctlCompany.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			// 
			// ctlLabel2
			// 
			this.ctlLabel2.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel2.Location = new System.Drawing.Point(8, 16);
			this.ctlLabel2.Name = "ctlLabel2";
			this.ctlLabel2.TabIndex = 1;
			this.ctlLabel2.Text = "Company Name:";
			this.ctlLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlGroupBox1
			// 
			this.ctlGroupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlGroupBox1.Controls.Add(this.pictureBox3);
			this.ctlGroupBox1.Controls.Add(this.ctlLabel7);
			this.ctlGroupBox1.Controls.Add(this.ctlAddCompany);
			this.ctlGroupBox1.Controls.Add(this.ctlCompany);
			this.ctlGroupBox1.Controls.Add(this.ctlLabel2);
			this.ctlGroupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlGroupBox1.Location = new System.Drawing.Point(8, 8);
			this.ctlGroupBox1.Name = "ctlGroupBox1";
			this.ctlGroupBox1.Size = new System.Drawing.Size(480, 72);
			this.ctlGroupBox1.TabIndex = 0;
			this.ctlGroupBox1.Text = "Select Company";
			this.ctlGroupBox1.UseThemes = false;
			this.ctlGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(128, 48);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 24);
			this.pictureBox3.TabIndex = 55;
			this.pictureBox3.TabStop = false;
			// 
			// ctlLabel7
			// 
			this.ctlLabel7.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel7.ForeColor = System.Drawing.Color.Blue;
			this.ctlLabel7.Location = new System.Drawing.Point(152, 40);
			this.ctlLabel7.Name = "ctlLabel7";
			this.ctlLabel7.Size = new System.Drawing.Size(288, 32);
			this.ctlLabel7.TabIndex = 54;
			this.ctlLabel7.Text = "If Company does not exist then select here to create a new company.";
			this.ctlLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlAddCompany
			// 
			this.ctlAddCompany.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.ctlAddCompany.BackColor = System.Drawing.Color.Transparent;
			this.ctlAddCompany.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlAddCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlAddCompany.HighlightActiveButton = false;
			this.ctlAddCompany.Image = ((System.Drawing.Image)(resources.GetObject("ctlAddCompany.Image")));
			this.ctlAddCompany.Location = new System.Drawing.Point(8, 40);
			this.ctlAddCompany.Name = "ctlAddCompany";
			this.ctlAddCompany.ShowFocusRectangle = false;
			this.ctlAddCompany.Size = new System.Drawing.Size(112, 24);
			this.ctlAddCompany.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlAddCompany.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.ctlAddCompany.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlAddCompany.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlAddCompany.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlAddCompany.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.ctlAddCompany.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlAddCompany.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlAddCompany.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlAddCompany.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlAddCompany.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlAddCompany.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlAddCompany.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlAddCompany.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlAddCompany.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlAddCompany.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlAddCompany.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlAddCompany.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlAddCompany.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.ctlAddCompany.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlAddCompany.TabIndex = 4;
			this.ctlAddCompany.TabStop = false;
			this.ctlAddCompany.Text = "Add Company...";
			this.ctlAddCompany.UseThemes = false;
			this.ctlAddCompany.Click += new System.EventHandler(this.AddCompany_OnClick);
			// 
			// ctlLabel1
			// 
			this.ctlLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel1.Location = new System.Drawing.Point(8, 72);
			this.ctlLabel1.Name = "ctlLabel1";
			this.ctlLabel1.Size = new System.Drawing.Size(128, 23);
			this.ctlLabel1.TabIndex = 6;
			this.ctlLabel1.Text = "Opportunity Stage:";
			this.ctlLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlStage
			// 
			this.ctlStage.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.ctlStage.DropListFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlStage.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlStage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlStage.Location = new System.Drawing.Point(144, 48);
			this.ctlStage.Name = "ctlStage";
			this.ctlStage.Size = new System.Drawing.Size(224, 21);
			this.ctlStage.TabIndex = 5;
			this.ctlStage.UseThemes = false;
			this.ctlStage.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			// 
			// ctlName
			// 
			this.ctlName.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.ctlName.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.ctlName.BackColor = System.Drawing.Color.White;
			this.ctlName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlName.Location = new System.Drawing.Point(144, 24);
			this.ctlName.MaxLength = 50;
			this.ctlName.Name = "ctlName";
			this.ctlName.Size = new System.Drawing.Size(304, 21);
			this.ctlName.TabIndex = 1;
			this.ctlName.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.ctlName.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// ctlLabel4
			// 
			this.ctlLabel4.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel4.Location = new System.Drawing.Point(8, 120);
			this.ctlLabel4.Name = "ctlLabel4";
			this.ctlLabel4.Size = new System.Drawing.Size(128, 23);
			this.ctlLabel4.TabIndex = 11;
			this.ctlLabel4.Text = "Notes:";
			this.ctlLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlLabel6
			// 
			this.ctlLabel6.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel6.Location = new System.Drawing.Point(8, 48);
			this.ctlLabel6.Name = "ctlLabel6";
			this.ctlLabel6.Size = new System.Drawing.Size(128, 23);
			this.ctlLabel6.TabIndex = 4;
			this.ctlLabel6.Text = "Stage:";
			this.ctlLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlWeighting
			// 
			this.ctlWeighting.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.ctlWeighting.DropListFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlWeighting.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlWeighting.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlWeighting.Location = new System.Drawing.Point(144, 72);
			this.ctlWeighting.Name = "ctlWeighting";
			this.ctlWeighting.Size = new System.Drawing.Size(128, 21);
			this.ctlWeighting.TabIndex = 7;
			this.ctlWeighting.UseThemes = false;
			this.ctlWeighting.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.ctlWeighting.Leave += new System.EventHandler(this.ctlWeighting_OnLeave);
			// 
			// ctlMultiLine1
			// 
			this.ctlMultiLine1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.ctlMultiLine1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.ctlMultiLine1.BackColor = System.Drawing.Color.White;
			this.ctlMultiLine1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlMultiLine1.Location = new System.Drawing.Point(144, 120);
			this.ctlMultiLine1.Multiline = true;
			this.ctlMultiLine1.Name = "ctlMultiLine1";
			this.ctlMultiLine1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ctlMultiLine1.Size = new System.Drawing.Size(328, 128);
			this.ctlMultiLine1.TabIndex = 12;
			this.ctlMultiLine1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.ctlMultiLine1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// ctlLabel3
			// 
			this.ctlLabel3.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel3.Location = new System.Drawing.Point(8, 24);
			this.ctlLabel3.Name = "ctlLabel3";
			this.ctlLabel3.Size = new System.Drawing.Size(128, 23);
			this.ctlLabel3.TabIndex = 0;
			this.ctlLabel3.Text = "Opportunity Name:";
			this.ctlLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlPanel1
			// 
			this.ctlPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlPanel1.Controls.Add(this.ctlLabel5);
			this.ctlPanel1.Controls.Add(this.ctlDealDate);
			this.ctlPanel1.Controls.Add(this.ctlLabel1);
			this.ctlPanel1.Controls.Add(this.ctlStage);
			this.ctlPanel1.Controls.Add(this.ctlName);
			this.ctlPanel1.Controls.Add(this.ctlLabel3);
			this.ctlPanel1.Controls.Add(this.ctlLabel4);
			this.ctlPanel1.Controls.Add(this.ctlWeighting);
			this.ctlPanel1.Controls.Add(this.ctlMultiLine1);
			this.ctlPanel1.Controls.Add(this.ctlLabel6);
			this.ctlPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlPanel1.Location = new System.Drawing.Point(8, 88);
			this.ctlPanel1.Name = "ctlPanel1";
			this.ctlPanel1.Size = new System.Drawing.Size(480, 256);
			this.ctlPanel1.TabIndex = 1;
			this.ctlPanel1.Text = "Enter Opportunity Details";
			this.ctlPanel1.UseThemes = false;
			this.ctlPanel1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// ctlLabel5
			// 
			this.ctlLabel5.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel5.Location = new System.Drawing.Point(8, 96);
			this.ctlLabel5.Name = "ctlLabel5";
			this.ctlLabel5.Size = new System.Drawing.Size(128, 23);
			this.ctlLabel5.TabIndex = 9;
			this.ctlLabel5.Text = "Expected Close Date:";
			this.ctlLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlDealDate
			// 
			this.ctlDealDate.BackColor = System.Drawing.Color.White;
			this.ctlDealDate.CustomFormat = "dd MMM yyyy";
			this.ctlDealDate.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
			// 
			// 
			// 
			this.ctlDealDate.DropDownCalendar.FirstMonth = new System.DateTime(2006, 3, 1, 0, 0, 0, 0);
			this.ctlDealDate.DropDownCalendar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlDealDate.DropDownCalendar.HeaderFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlDealDate.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.ctlDealDate.DropDownCalendar.Name = "";
			this.ctlDealDate.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
			this.ctlDealDate.DropDownCalendar.TabIndex = 0;
			this.ctlDealDate.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.ctlDealDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlDealDate.Location = new System.Drawing.Point(144, 96);
			this.ctlDealDate.Name = "ctlDealDate";
			this.ctlDealDate.ShowUpDown = true;
			this.ctlDealDate.Size = new System.Drawing.Size(128, 21);
			this.ctlDealDate.TabIndex = 10;
			this.ctlDealDate.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
			this.ctlDealDate.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			// 
			// ctlErrorValidateCompany
			// 
			this.ctlErrorValidateCompany.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ctlErrorValidateCompany.ContainerControl = this;
			this.ctlErrorValidateCompany.Icon = ((System.Drawing.Icon)(resources.GetObject("ctlErrorValidateCompany.Icon")));
			// 
			// ctlErrorValidateName
			// 
			this.ctlErrorValidateName.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ctlErrorValidateName.ContainerControl = this;
			this.ctlErrorValidateName.Icon = ((System.Drawing.Icon)(resources.GetObject("ctlErrorValidateName.Icon")));
			// 
			// ctlErrorValidateStage
			// 
			this.ctlErrorValidateStage.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ctlErrorValidateStage.ContainerControl = this;
			this.ctlErrorValidateStage.Icon = ((System.Drawing.Icon)(resources.GetObject("ctlErrorValidateStage.Icon")));
			// 
			// ctlErrorValidateWeighting
			// 
			this.ctlErrorValidateWeighting.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ctlErrorValidateWeighting.ContainerControl = this;
			this.ctlErrorValidateWeighting.Icon = ((System.Drawing.Icon)(resources.GetObject("ctlErrorValidateWeighting.Icon")));
			// 
			// ctlErrorValidateDealDate
			// 
			this.ctlErrorValidateDealDate.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ctlErrorValidateDealDate.ContainerControl = this;
			this.ctlErrorValidateDealDate.Icon = ((System.Drawing.Icon)(resources.GetObject("ctlErrorValidateDealDate.Icon")));
			// 
			// frmDeal_ModifyDetails
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(494, 380);
			this.Controls.Add(this.ctlPanel1);
			this.Controls.Add(this.ctlGroupBox1);
			this.Controls.Add(this.ctlCancel);
			this.Controls.Add(this.ctlOK);
			this.Name = "frmDeal_ModifyDetails";
			this.Text = "Opportunity Details";
			this.Load += new System.EventHandler(this.frmChangeDetails_Load);
			((System.ComponentModel.ISupportInitialize)(this.ctlGroupBox1)).EndInit();
			this.ctlGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlPanel1)).EndInit();
			this.ctlPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// Write-only. It is read only by the Load handler.
		/// </summary>
		public int CTLDealID
		{
			// No check is made here; the value is used as given when Load fetches the deal.
			set { myDealID = value; }
		}
		
		/// <summary>
		/// On OK from the company dialog, the active companies are fetched again, sorted by name,
		/// so the new company appears in the list before it is selected. Any exception is shown in
		/// a message box and is not rethrown, so the deal dialog stays open.
		/// </summary>
		private void AddCompany()
		{
			// Receives the company created in the second dialog and is used only to choose which
			// list item to select.
			CompanyEntity myCompany = null;
			
			try
			{
				// The using block disposes the company dialog once it closes, including when an
				// exception leaves the block.
				using (frmCompanyAdd myfrm = new frmCompanyAdd())
				{
				DialogResult dlg = myfrm.ShowDialog();
				if (dlg == DialogResult.OK) 
				{
					// Read before the using block ends, while the dialog object is still valid.
					myCompany = myfrm.CTLCompany;
						
					// Reinitialise combo to display new company.
					SortExpression mySort = new SortExpression(SortClauseFactory.Create(CompanyFieldIndex.Name, SortOperator.Ascending));
					// Fetching the list again replaces the whole data source, so the previously
					// selected company is dropped and only the new company is selected afterwards.
					EntityCollection myEntityCollection = CompanyManager.MGRGetCollectionActive(mySort);
					this.ctlCompany.DataSource = myEntityCollection;
					this.ctlCompany.DisplayMember = "Name";
					// A CompanyID of 0 or an empty list leaves the selection as the rebinding left
					// it.
					this.ctlCompany.ValueMember = "CompanyID";
						
					// If there are entries in the combo and Company entity has been loaded
					// then select setup entity in combo if it exists.
					if (this.ctlCompany.Items.Count != 0 && myCompany.CompanyID != 0) 
						this.ctlCompany.SelectedValue = myCompany.CompanyID;
				}
				else
				{
					myCompany = null;
				}
				}
			}
			catch (Exception eX)
			{
				// The error is only reported; the deal entity and the rest of the form are left as
				// they were.
				ctlMessageBox myMessage = new ctlMessageBox();
				myMessage.CTLShowMessage("Error Adding Company - " + eX.Message);			
			}
		}
		
		/// <summary>
		/// Called from the OK click, which closes the dialog by default. Setting DialogResult to
		/// None on failure keeps the form open so the user can correct the flagged fields.
		/// </summary>
		private void frmValidate()
		{
			try
			{
				// Each failing check clears this flag, and the checking goes on, so every bad
				// field is flagged in one pass rather than only the first.
				bool iCheck = true;
				
				// Clear previous validation errors...
				this.ctlErrorValidateCompany.SetError(this.ctlCompany, "");
				// An empty message removes any icon left by an earlier failed OK, so only this
				// pass's errors show.
				this.ctlErrorValidateName.SetError(this.ctlName, "");
				this.ctlErrorValidateStage.SetError(this.ctlStage, "");
				this.ctlErrorValidateWeighting.SetError(this.ctlWeighting, "");
				this.ctlErrorValidateDealDate.SetError(this.ctlDealDate, "");

				// Check validation...
				if (this.ctlCompany.Text == "") 
				{
					// The combos are drop-down lists, so empty text means no item is selected.
					this.ctlErrorValidateCompany.SetError(this.ctlCompany, "Please select a company.");
					iCheck = false;
				}
				
				if (this.ctlName.Text == "") 
				{
					// The name is only tested for being empty; its 50-character limit comes from
					// the text box itself.
					this.ctlErrorValidateName.SetError(this.ctlName, "Name must be entered.");
					iCheck = false;
				}
				
				if (this.ctlStage.Text == "") 
				{
					this.ctlErrorValidateStage.SetError(this.ctlStage, "Please select a stage.");
					iCheck = false;
				}
				
				if (this.ctlWeighting.Text == "") 
				{
					this.ctlErrorValidateWeighting.SetError(this.ctlWeighting, "Please select a weighting.");
					iCheck = false;
				}
				
				// Only deals whose state ID is 100 get the date check. The picked value is
				// compared with the current date.
				if (myDealEntity.DealStateID == 100 && this.ctlDealDate.Value.Date < DateTime.Today)
				{
					// Both sides are whole dates, so the time of day is ignored: a close date of
					// today at any hour passes, and yesterday fails for a deal in state 100, while
					// a deal in any other state is not checked.
					this.ctlErrorValidateDealDate.SetError(this.ctlDealDate, "Cannot place an active deal in the past!");
					iCheck = false;
				}

				// If checks fail then set dialog result to none and do not proceed.
				if (!iCheck) 
				{
					// OK carries DialogResult.OK, so without this reset the dialog would close
					// even though nothing was saved.
					this.DialogResult = DialogResult.None;
				}
				else
				{	
					// Set Data...
					myDealEntity.StageID = (int) this.ctlStage.SelectedValue;
					// The casts rely on each combo's ValueMember being an integer ID column, as
					// bound in Load.
					myDealEntity.CompanyID = (int) this.ctlCompany.SelectedValue;
					myDealEntity.WeightingID = (int) this.ctlWeighting.SelectedValue;
					myDealEntity.Name = this.ctlName.Text;
					// The full picked value is stored, time included, while DealMonth below keeps
					// only the month start.
					myDealEntity.DealDate = this.ctlDealDate.Value;
					// The month start derived from the close date is stored alongside the exact
					// date.
					myDealEntity.DealMonth = PRIVEDEXFunction.GetMonthStartFromDate(this.ctlDealDate.Value);
					// Stamped with local time at the moment of saving.
					myDealEntity.LastChanged = System.DateTime.Now;
					// Flags the deal for recalculation of its cube data after this edit.
					myDealEntity.CubeRecalcRequired = 1;
					// The note is copied last, just before the whole entity, weighted values
					// included, is saved.
					myDealEntity.Note = this.ctlMultiLine1.Text;
										
					// Save Changes...
					DealManager.MGRUpdate(myDealEntity);
				}
			}
			catch (Exception eX)
			{
				// The entity may already hold the new values when the save throws, so a second OK
				// saves them again from memory.
				ctlMessageBox myMessage = new ctlMessageBox();
				myMessage.CTLShowMessage("Error Editing Opportunity - " + eX.Message);			
				// Keeps the dialog open after a failed save so the user can retry or cancel.
				this.DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// The lists must be bound before SelectedValue is set, or the deal's values cannot be
		/// matched to list items. Stages sort by display order and weightings by weighting value.
		/// </summary>
		private void frmChangeDetails_Load(object sender, System.EventArgs e)
		{
			// Errors here are rethrown rather than shown, unlike the OK and Add Company paths.
			try
			{
				// Setup controls...
				SortExpression mySortClauseCompany = new SortExpression(SortClauseFactory.Create(CompanyFieldIndex.Name, SortOperator.Ascending));
				// Only active companies are listed, so a deal whose company is no longer in this
				// list has no matching item to select.
				EntityCollection myEntityCollectionCompany = CompanyManager.MGRGetCollectionActive(mySortClauseCompany);
				this.ctlCompany.DataSource = myEntityCollectionCompany;
				this.ctlCompany.DisplayMember = "Name";
				this.ctlCompany.ValueMember = "CompanyID";
				
				SortExpression mySortClauseStage = new SortExpression(SortClauseFactory.Create(StageFieldIndex.SortIndex, SortOperator.Ascending));
				// Stages are ordered by their SortIndex field rather than by name.
				EntityCollection myEntityCollectionStage = StageManager.MGRGetCollectionActive(mySortClauseStage);
				this.ctlStage.DataSource = myEntityCollectionStage;
				this.ctlStage.DisplayMember = "Name";
				this.ctlStage.ValueMember = "StageID";
				
				SortExpression mySortClauseWeighting = new SortExpression(SortClauseFactory.Create(WeightingFieldIndex.Weighting, SortOperator.Ascending));
				// Weightings are ordered by their numeric weighting and show the Display column.
				EntityCollection myEntityCollectionWeighting = WeightingManager.MGRGetCollectionActive(mySortClauseWeighting);
				this.ctlWeighting.DataSource = myEntityCollectionWeighting;
				this.ctlWeighting.DisplayMember = "Display";
				this.ctlWeighting.ValueMember = "WeightingID";
				
				// Load and display data. The related Company, Stage and
				// Weighting entities are loaded as well.
				myDealEntity = DealManager.MGRGetEntityWithM1Entities(myDealID);
				// Each SelectedValue is set only after the matching list is bound, so the deal's
				// IDs can be matched to list items.
				this.ctlCompany.SelectedValue = myDealEntity.CompanyID;
				this.ctlName.Text = myDealEntity.Name;
				this.ctlStage.SelectedValue = myDealEntity.StageID;
				// Setting the selection from code does not raise Leave, so the weighted values
				// loaded with the deal stay unchanged here.
				this.ctlWeighting.SelectedValue = myDealEntity.WeightingID;
				
				// Save weighting so that the weighted values can change if weighting has been altered.
				SavedWeightingID = myDealEntity.WeightingID;

				// Set date...
				this.ctlDealDate.Value = myDealEntity.DealDate;
				
				// The note is filled last; focus then goes to the company list.
				this.ctlMultiLine1.Text = myDealEntity.Note;

				// Set focus...
				this.ctlCompany.Select();
			}
			catch (Exception eX)
			{
				// Load failures are rethrown with only the original message, which propagates to
				// the code showing the form.
				throw new Exception("Error Loading Opportunity Details - " + eX.Message);
			}
		}

		/// <summary>
		/// Validation and saving both happen inside frmValidate, which decides through DialogResult
		/// whether the dialog closes.
		/// </summary>
		private void ctlOK_OnClick(object sender, System.EventArgs e)
		{
			// Runs after the button has already set the dialog result to OK.
			this.frmValidate();
		}

		/// <summary>
		/// Each weighted value is the deal value times the chosen weighting. For example, a sale
		/// value of 10000 with a weighting of 0.25 gives a weighted sale value of 2500. The change
		/// is only on the in-memory entity until OK saves it.
		/// </summary>
		private void ctlWeighting_OnLeave(object sender, System.EventArgs e)
		{
			// Trace: Load stores weighting 3; leaving with 3 still chosen does nothing, choosing 5
			// recalculates and stores 5, and going back to 3 recalculates again from weighting 3.
			if ((int) this.ctlWeighting.SelectedValue != SavedWeightingID)
			{
				// Get entity to load up...
				WeightingEntity myEntity = WeightingManager.MGRGetEntity((int) this.ctlWeighting.SelectedValue);
				
				// Load weighted values...
				myDealEntity.WeightedSaleValue = myDealEntity.DealSaleValue * myEntity.Weighting;
				// Cost and profit are weighted by the same factor as the sale value, so the three
				// stay in proportion.
				myDealEntity.WeightedCostValue = myDealEntity.DealCostValue * myEntity.Weighting;
				myDealEntity.WeightedProfitValue = myDealEntity.DealProfitValue * myEntity.Weighting;
				
				// Save new weighting...
				SavedWeightingID = (int) this.ctlWeighting.SelectedValue;
			}
		}

		/// <summary>
		/// Delegates to AddCompany, which handles its own errors.
		/// </summary>
		private void AddCompany_OnClick(object sender, System.EventArgs e)
		{
			// The deal being edited is not touched here; only the company list and its selection
			// can change.
			this.AddCompany();
		}

	}
}
