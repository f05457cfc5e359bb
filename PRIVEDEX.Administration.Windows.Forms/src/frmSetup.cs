/*
 * Shows a fixed help screen of three tabs (Company, Products, Targets), where each group box pairs
 * explanatory labels with one large button. Every button's Click handler creates a new maintenance
 * form, maximizes it, gives it this form's ParentForm as MDI parent and shows it. Nothing is
 * loaded, saved or shared between handlers. Which handler a button runs is set only by the +=
 * lines in InitializeComponent and does not match the handler names, so check those lines before
 * changing a handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Administration.Windows.Forms;

namespace PRIVEDEX.Administration.Windows.Forms
{
	/// <summary>
	/// Derives from ctlBaseForm and keeps no state beyond its control fields; all behaviour lives
	/// in the Click handlers, each bound to one button by a += line in InitializeComponent.
	/// </summary>
	public class frmSetup : ctlBaseForm
	{
		/// <summary>
		/// Anchored bottom-left at (8, 552), so it stays below the tab control when the form is
		/// resized; its Click runs cmdClose_Click.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton _cmdClose;
		/// <summary>
		/// Fixed prompt shown above the tabs; no code after InitializeComponent changes its text.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblStatus;
		
		// ** Private Class Definitions **
		private Janus.Windows.UI.Tab.UITabPage tabCompany;
		/// <summary>
		/// Second page; it holds grpTargets at the top, grpWeighting in the middle and
		/// grpProductGroup at the bottom.
		/// </summary>
		private Janus.Windows.UI.Tab.UITabPage tabProducts;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblStageDet;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblProdGroupMap;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblProdGroupDet;
		/// <summary>
		/// Its Click runs cmdCompanyGroup_Click, so it opens frmCompanyGroup; it sits in
		/// grpCompanyGroup, the bottom box on the Company tab.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton _cmdCompanyGroupMap;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblCompanyGroupMap;
		/// <summary>
		/// Its Click runs cmdCompanyGroupMap_Click, so it opens frmCompanyGroupMap.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton _cmdProductGroupMap;
		/// <summary>
		/// Its Click runs cmdStage_Click, so it opens frmStage; it sits in grpStage on the Targets
		/// tab.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton _cmdStage;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblTarget;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblWeightingDet;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblCompanyGroupDet;
		/// <summary>
		/// A 32 by 32 image beside the status label, loaded from the "pbxGroup.Image" resource; it
		/// has no handler and takes no tab stop.
		/// </summary>
		private System.Windows.Forms.PictureBox pbxGroup;
		/// <summary>
		/// Holds the Product Group Table button and its two labels, the middle box on the Company
		/// tab.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpCompGroupMap;
		/// <summary>
		/// Holds the Company button and its two labels, the top box on the Company tab.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpProdGroupMap;
		/// <summary>
		/// Top box on the Targets tab, holding the Stage button and its two labels.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpStage;
		/// <summary>
		/// Bottom box on the Company tab, placed at y 216 below grpCompGroupMap.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpCompanyGroup;
		/// <summary>
		/// Its Click runs cmdProduct_Click, so it opens frmProduct.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton _cmdTarget;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblTarDesc;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblTarGrp;
		/// <summary>
		/// Middle box on the Products tab; its button is captioned Product Group Map Table and
		/// opens frmProductGroupMap.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpWeighting;
		/// <summary>
		/// Its Click runs cmdProductGroupMap_Click, so it opens frmProductGroupMap.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton _cmdWeighting;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblWghDesc;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblWghGrp;
		/// <summary>
		/// Bottom box on the Products tab, holding the Product Group Table button.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpProductGroup;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblProdGrp;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblProdGrpDesc;
		/// <summary>
		/// Its Click runs cmdProductGroup_Click, so it opens frmProductGroup.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton _cmdProductGroup;
		/// <summary>
		/// Top box on the Products tab; it holds the Product button (_cmdTarget), which opens
		/// frmProduct.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpTargets;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblRev;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblUnit;
		/// <summary>
		/// Its Click runs cmdCompany_Click, so it opens frmCompany.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton _cmdCompany;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblCompanyDet;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblCompanyDesc;
		/// <summary>
		/// Bottom box on the Targets tab, placed at y 248 below the taller weightings box.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpTargetTable;
		/// <summary>
		/// Its Click runs cmdTargets_Click, so it opens frmTargets.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton _cmdTargetTable;
		/// <summary>
		/// Middle box on the Targets tab; at 144 pixels high it is the tallest box, as it holds
		/// three labels instead of two.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpWeightingTable;
		/// <summary>
		/// Its Click runs cmdWeighting_Click, so it opens frmWeighting.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton _cmdWeightingTable;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblWeightingDesc;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel _lblWeightingOpt;
		/// <summary>
		/// Anchored on all four sides, so it grows with the form; TabPages.AddRange fixes the page
		/// order as Company, Products, Targets.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlTab tabSetup;
		private Janus.Windows.UI.Tab.UITabPage tabTargets;
		
		/// <summary>
		/// Nothing in this class assigns it, so it stays null and Dispose skips it; the child
		/// controls are disposed through base.Dispose because they sit in Controls.
		/// </summary>
		private System.ComponentModel.Container components = null;
	
		public frmSetup()
		{
			// Only builds the controls; ParentForm is read in each handler at click time, not
			// here.
			InitializeComponent();
		}
	
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on an explicit Dispose call, not when called
			// from the finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// Runs in both cases so the base form releases its own resources and its child
			// controls.
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Builds the whole control tree. Layout is suspended on the tab control, pages, group
		/// boxes and form, and the Janus controls are bracketed by BeginInit/EndInit, so the
		/// property settings in between cause no relayout until the ResumeLayout(false) calls at
		/// the end. Images are fetched from the form's resources by control name, so renaming a
		/// control also means renaming its resource key.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(frmSetup));
			this._cmdClose = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.tabSetup = new PRIVEDEX.Generic.Windows.Controls.ctlTab();
			this.tabCompany = new Janus.Windows.UI.Tab.UITabPage();
			this.grpCompanyGroup = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this._cmdCompanyGroupMap = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this._lblCompanyGroupDet = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._lblCompanyGroupMap = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.grpCompGroupMap = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this._cmdProductGroupMap = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this._lblProdGroupMap = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._lblProdGroupDet = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.grpProdGroupMap = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this._lblCompanyDet = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._lblCompanyDesc = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._cmdCompany = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.tabProducts = new Janus.Windows.UI.Tab.UITabPage();
			this.grpProductGroup = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this._cmdProductGroup = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this._lblProdGrp = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._lblProdGrpDesc = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.grpWeighting = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this._cmdWeighting = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this._lblWghDesc = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._lblWeightingDet = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.grpTargets = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this._lblUnit = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._lblRev = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._cmdTarget = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.tabTargets = new Janus.Windows.UI.Tab.UITabPage();
			this.grpTargetTable = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this._lblTarDesc = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._lblTarGrp = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._cmdTargetTable = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.grpWeightingTable = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this._lblWeightingOpt = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._lblWghGrp = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._lblWeightingDesc = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._cmdWeightingTable = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.grpStage = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this._lblStageDet = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._lblTarget = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this._cmdStage = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this._lblStatus = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.pbxGroup = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.tabSetup)).BeginInit();
			this.tabSetup.SuspendLayout();
			this.tabCompany.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpCompanyGroup)).BeginInit();
			this.grpCompanyGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpCompGroupMap)).BeginInit();
			this.grpCompGroupMap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpProdGroupMap)).BeginInit();
			this.grpProdGroupMap.SuspendLayout();
			this.tabProducts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpProductGroup)).BeginInit();
			this.grpProductGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpWeighting)).BeginInit();
			this.grpWeighting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpTargets)).BeginInit();
			this.grpTargets.SuspendLayout();
			this.tabTargets.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpTargetTable)).BeginInit();
			this.grpTargetTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpWeightingTable)).BeginInit();
			this.grpWeightingTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpStage)).BeginInit();
			this.grpStage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _cmdClose
			// 
			this._cmdClose.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this._cmdClose.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this._cmdClose.BackColor = System.Drawing.Color.Transparent;
			this._cmdClose.FlatBorderColor = System.Drawing.Color.Gray;
			this._cmdClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmdClose.HighlightActiveButton = false;
			this._cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("_cmdClose.Image")));
			this._cmdClose.Location = new System.Drawing.Point(8, 552);
			this._cmdClose.Name = "_cmdClose";
			this._cmdClose.ShowFocusRectangle = false;
			this._cmdClose.Size = new System.Drawing.Size(88, 24);
			this._cmdClose.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdClose.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdClose.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdClose.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdClose.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdClose.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdClose.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdClose.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdClose.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdClose.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdClose.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdClose.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdClose.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdClose.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdClose.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdClose.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdClose.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdClose.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdClose.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdClose.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdClose.TabIndex = 17;
			this._cmdClose.TabStop = false;
			this._cmdClose.Text = "Close";
			this._cmdClose.UseThemes = false;
			this._cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// tabSetup
			// 
			this.tabSetup.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.tabSetup.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabSetup.Controls.Add(this.tabCompany);
			this.tabSetup.Controls.Add(this.tabProducts);
			this.tabSetup.Controls.Add(this.tabTargets);
			this.tabSetup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabSetup.Location = new System.Drawing.Point(8, 64);
			this.tabSetup.Name = "tabSetup";
			this.tabSetup.PanelFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabSetup.ShowFocusRectangle = false;
			this.tabSetup.Size = new System.Drawing.Size(824, 480);
			this.tabSetup.TabIndex = 20;
			this.tabSetup.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tabCompany,
            this.tabProducts,
            this.tabTargets});
			this.tabSetup.TabsStateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabSetup.TabsStateStyles.HotFormatStyle.BackColor = System.Drawing.Color.Silver;
			this.tabSetup.TabsStateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.tabSetup.TabsStateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this.tabSetup.TabsStateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.Gainsboro;
			this.tabSetup.TabsStateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
			this.tabSetup.TabsStateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this.tabSetup.TabsStateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.Gainsboro;
			this.tabSetup.TabsStateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
			this.tabSetup.TabsStateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this.tabSetup.TabStripFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabSetup.UseThemes = false;
			this.tabSetup.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.OneNote;
			// 
			// tabCompany
			// 
			this.tabCompany.Controls.Add(this.grpCompanyGroup);
			this.tabCompany.Controls.Add(this.grpCompGroupMap);
			this.tabCompany.Controls.Add(this.grpProdGroupMap);
			this.tabCompany.Location = new System.Drawing.Point(1, 22);
			this.tabCompany.Name = "tabCompany";
			this.tabCompany.Size = new System.Drawing.Size(822, 457);
			this.tabCompany.TabIndex = 0;
			this.tabCompany.Text = "Company";
			// 
			// grpCompanyGroup
			// 
			this.grpCompanyGroup.BackColor = System.Drawing.Color.Transparent;
			this.grpCompanyGroup.Controls.Add(this._cmdCompanyGroupMap);
			this.grpCompanyGroup.Controls.Add(this._lblCompanyGroupDet);
			this.grpCompanyGroup.Controls.Add(this._lblCompanyGroupMap);
			this.grpCompanyGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpCompanyGroup.ForeColor = System.Drawing.Color.Blue;
			this.grpCompanyGroup.Location = new System.Drawing.Point(8, 216);
			this.grpCompanyGroup.Name = "grpCompanyGroup";
			this.grpCompanyGroup.Size = new System.Drawing.Size(808, 88);
			this.grpCompanyGroup.TabIndex = 30;
			this.grpCompanyGroup.Text = "Company Group Table | Setup defines the Groups for Companies. A Group is assigned" +
				" to a Company in the Company Group Detail table.";
			this.grpCompanyGroup.UseThemes = false;
			this.grpCompanyGroup.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
			// 
			// _cmdCompanyGroupMap
			// 
			this._cmdCompanyGroupMap.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._cmdCompanyGroupMap.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this._cmdCompanyGroupMap.BackColor = System.Drawing.Color.Transparent;
			this._cmdCompanyGroupMap.FlatBorderColor = System.Drawing.Color.Gray;
			this._cmdCompanyGroupMap.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmdCompanyGroupMap.HighlightActiveButton = false;
			this._cmdCompanyGroupMap.Image = ((System.Drawing.Image)(resources.GetObject("_cmdCompanyGroupMap.Image")));
			this._cmdCompanyGroupMap.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this._cmdCompanyGroupMap.ImageSize = new System.Drawing.Size(48, 48);
			this._cmdCompanyGroupMap.Location = new System.Drawing.Point(608, 24);
			this._cmdCompanyGroupMap.Name = "_cmdCompanyGroupMap";
			this._cmdCompanyGroupMap.ShowFocusRectangle = false;
			this._cmdCompanyGroupMap.Size = new System.Drawing.Size(192, 56);
			this._cmdCompanyGroupMap.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdCompanyGroupMap.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdCompanyGroupMap.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdCompanyGroupMap.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdCompanyGroupMap.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdCompanyGroupMap.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdCompanyGroupMap.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdCompanyGroupMap.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdCompanyGroupMap.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdCompanyGroupMap.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdCompanyGroupMap.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdCompanyGroupMap.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdCompanyGroupMap.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdCompanyGroupMap.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdCompanyGroupMap.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdCompanyGroupMap.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdCompanyGroupMap.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdCompanyGroupMap.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdCompanyGroupMap.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdCompanyGroupMap.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdCompanyGroupMap.TabIndex = 27;
			this._cmdCompanyGroupMap.TabStop = false;
			this._cmdCompanyGroupMap.Text = "Company Group Table";
			this._cmdCompanyGroupMap.UseThemes = false;
			this._cmdCompanyGroupMap.Click += new System.EventHandler(this.cmdCompanyGroup_Click);
			// 
			// _lblCompanyGroupDet
			// 
			this._lblCompanyGroupDet.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this._lblCompanyGroupDet.BackColor = System.Drawing.Color.Transparent;
			this._lblCompanyGroupDet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblCompanyGroupDet.ForeColor = System.Drawing.Color.Black;
			this._lblCompanyGroupDet.Location = new System.Drawing.Point(8, 24);
			this._lblCompanyGroupDet.Name = "_lblCompanyGroupDet";
			this._lblCompanyGroupDet.Size = new System.Drawing.Size(560, 32);
			this._lblCompanyGroupDet.TabIndex = 25;
			this._lblCompanyGroupDet.Text = "Select the Company Group Table for the Groups available for selection in the Compa" +
				"ny Group Detail table. These Groups are assigned to a Company in the Company Gro" +
				"up Detail table.";
			this._lblCompanyGroupDet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _lblCompanyGroupMap
			// 
			this._lblCompanyGroupMap.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
			this._lblCompanyGroupMap.BackColor = System.Drawing.Color.Transparent;
			this._lblCompanyGroupMap.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblCompanyGroupMap.ForeColor = System.Drawing.Color.Black;
			this._lblCompanyGroupMap.Location = new System.Drawing.Point(8, 64);
			this._lblCompanyGroupMap.Name = "_lblCompanyGroupMap";
			this._lblCompanyGroupMap.Size = new System.Drawing.Size(440, 16);
			this._lblCompanyGroupMap.TabIndex = 26;
			this._lblCompanyGroupMap.Text = "The Group Table (Existing Groups and Create New Groups) is available through the" +
				" Company Group Table button.";
			this._lblCompanyGroupMap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpCompGroupMap
			// 
			this.grpCompGroupMap.BackColor = System.Drawing.Color.Transparent;
			this.grpCompGroupMap.Controls.Add(this._cmdProductGroupMap);
			this.grpCompGroupMap.Controls.Add(this._lblProdGroupMap);
			this.grpCompGroupMap.Controls.Add(this._lblProdGroupDet);
			this.grpCompGroupMap.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpCompGroupMap.ForeColor = System.Drawing.Color.Blue;
			this.grpCompGroupMap.Location = new System.Drawing.Point(8, 96);
			this.grpCompGroupMap.Name = "grpCompGroupMap";
			this.grpCompGroupMap.Size = new System.Drawing.Size(808, 104);
			this.grpCompGroupMap.TabIndex = 29;
			this.grpCompGroupMap.Text = "Company Group Map Table | Company Group Map Table relates a Company Group to a Com" +
				"pany.";
			this.grpCompGroupMap.UseThemes = false;
			this.grpCompGroupMap.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
			// 
			// _cmdProductGroupMap
			// 
			this._cmdProductGroupMap.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._cmdProductGroupMap.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this._cmdProductGroupMap.BackColor = System.Drawing.Color.Transparent;
			this._cmdProductGroupMap.FlatBorderColor = System.Drawing.Color.Gray;
			this._cmdProductGroupMap.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmdProductGroupMap.HighlightActiveButton = false;
			this._cmdProductGroupMap.Image = ((System.Drawing.Image)(resources.GetObject("_cmdProductGroupMap.Image")));
			this._cmdProductGroupMap.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this._cmdProductGroupMap.ImageSize = new System.Drawing.Size(48, 48);
			this._cmdProductGroupMap.Location = new System.Drawing.Point(608, 40);
			this._cmdProductGroupMap.Name = "_cmdProductGroupMap";
			this._cmdProductGroupMap.ShowFocusRectangle = false;
			this._cmdProductGroupMap.Size = new System.Drawing.Size(192, 56);
			this._cmdProductGroupMap.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdProductGroupMap.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdProductGroupMap.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdProductGroupMap.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdProductGroupMap.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdProductGroupMap.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdProductGroupMap.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdProductGroupMap.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdProductGroupMap.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdProductGroupMap.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdProductGroupMap.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdProductGroupMap.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdProductGroupMap.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdProductGroupMap.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdProductGroupMap.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdProductGroupMap.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdProductGroupMap.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdProductGroupMap.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdProductGroupMap.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdProductGroupMap.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdProductGroupMap.TabIndex = 23;
			this._cmdProductGroupMap.TabStop = false;
			this._cmdProductGroupMap.Text = "Company Group Map Table";
			this._cmdProductGroupMap.UseThemes = false;
			this._cmdProductGroupMap.Click += new System.EventHandler(this.cmdCompanyGroupMap_Click);
			// 
			// _lblProdGroupMap
			// 
			this._lblProdGroupMap.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
			this._lblProdGroupMap.BackColor = System.Drawing.Color.Transparent;
			this._lblProdGroupMap.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblProdGroupMap.ForeColor = System.Drawing.Color.Black;
			this._lblProdGroupMap.Location = new System.Drawing.Point(16, 80);
			this._lblProdGroupMap.Name = "_lblProdGroupMap";
			this._lblProdGroupMap.Size = new System.Drawing.Size(440, 16);
			this._lblProdGroupMap.TabIndex = 21;
			this._lblProdGroupMap.Text = "The Product Group Table (Existing Groups and Create New Groups) is available thro" +
				"ugh the Product Group Table button.";
			this._lblProdGroupMap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _lblProdGroupDet
			// 
			this._lblProdGroupDet.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this._lblProdGroupDet.BackColor = System.Drawing.Color.Transparent;
			this._lblProdGroupDet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblProdGroupDet.ForeColor = System.Drawing.Color.Black;
			this._lblProdGroupDet.Location = new System.Drawing.Point(16, 24);
			this._lblProdGroupDet.Name = "_lblProdGroupDet";
			this._lblProdGroupDet.Size = new System.Drawing.Size(552, 48);
			this._lblProdGroupDet.TabIndex = 20;
			this._lblProdGroupDet.Text = "The Company Group Map Table (relates a Product Group to a Company | Select the Co" +
				"mpany Group Table to define the Companies to be mapped. Select a Company Group t" +
				"o map the Products. At least one Group Map record must be created for a Company." +
				"";
			this._lblProdGroupDet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpProdGroupMap
			// 
			this.grpProdGroupMap.BackColor = System.Drawing.Color.Transparent;
			this.grpProdGroupMap.Controls.Add(this._lblCompanyDet);
			this.grpProdGroupMap.Controls.Add(this._lblCompanyDesc);
			this.grpProdGroupMap.Controls.Add(this._cmdCompany);
			this.grpProdGroupMap.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpProdGroupMap.ForeColor = System.Drawing.Color.Blue;
			this.grpProdGroupMap.Location = new System.Drawing.Point(8, 8);
			this.grpProdGroupMap.Name = "grpProdGroupMap";
			this.grpProdGroupMap.Size = new System.Drawing.Size(808, 80);
			this.grpProdGroupMap.TabIndex = 28;
			this.grpProdGroupMap.Text = "Company | The setup is performed for each Company";
			this.grpProdGroupMap.UseThemes = false;
			this.grpProdGroupMap.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
			// 
			// _lblCompanyDet
			// 
			this._lblCompanyDet.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this._lblCompanyDet.BackColor = System.Drawing.Color.Transparent;
			this._lblCompanyDet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblCompanyDet.ForeColor = System.Drawing.Color.Black;
			this._lblCompanyDet.Location = new System.Drawing.Point(16, 24);
			this._lblCompanyDet.Name = "_lblCompanyDet";
			this._lblCompanyDet.Size = new System.Drawing.Size(552, 16);
			this._lblCompanyDet.TabIndex = 22;
			this._lblCompanyDet.Text = "Companies are set up first; all other setup is performed for each Company.";
			this._lblCompanyDet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _lblCompanyDesc
			// 
			this._lblCompanyDesc.BackColor = System.Drawing.Color.Transparent;
			this._lblCompanyDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblCompanyDesc.ForeColor = System.Drawing.Color.Black;
			this._lblCompanyDesc.Location = new System.Drawing.Point(16, 56);
			this._lblCompanyDesc.Name = "_lblCompanyDesc";
			this._lblCompanyDesc.Size = new System.Drawing.Size(440, 16);
			this._lblCompanyDesc.TabIndex = 17;
			this._lblCompanyDesc.Text = "The Company Table is available through the Company button.";
			this._lblCompanyDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _cmdCompany
			// 
			this._cmdCompany.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._cmdCompany.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this._cmdCompany.BackColor = System.Drawing.Color.Transparent;
			this._cmdCompany.FlatBorderColor = System.Drawing.Color.Gray;
			this._cmdCompany.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmdCompany.HighlightActiveButton = false;
			this._cmdCompany.Image = ((System.Drawing.Image)(resources.GetObject("_cmdCompany.Image")));
			this._cmdCompany.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this._cmdCompany.ImageSize = new System.Drawing.Size(48, 48);
			this._cmdCompany.Location = new System.Drawing.Point(608, 16);
			this._cmdCompany.Name = "_cmdCompany";
			this._cmdCompany.ShowFocusRectangle = false;
			this._cmdCompany.Size = new System.Drawing.Size(192, 56);
			this._cmdCompany.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdCompany.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdCompany.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdCompany.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdCompany.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdCompany.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdCompany.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdCompany.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdCompany.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdCompany.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdCompany.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdCompany.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdCompany.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdCompany.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdCompany.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdCompany.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdCompany.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdCompany.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdCompany.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdCompany.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdCompany.TabIndex = 18;
			this._cmdCompany.TabStop = false;
			this._cmdCompany.Text = "Company";
			this._cmdCompany.UseThemes = false;
			this._cmdCompany.Click += new System.EventHandler(this.cmdCompany_Click);
			// 
			// tabProducts
			// 
			this.tabProducts.Controls.Add(this.grpProductGroup);
			this.tabProducts.Controls.Add(this.grpWeighting);
			this.tabProducts.Controls.Add(this.grpTargets);
			this.tabProducts.Location = new System.Drawing.Point(1, 22);
			this.tabProducts.Name = "tabProducts";
			this.tabProducts.Size = new System.Drawing.Size(822, 457);
			this.tabProducts.TabIndex = 1;
			this.tabProducts.Text = "Products";
			// 
			// grpProductGroup
			// 
			this.grpProductGroup.BackColor = System.Drawing.Color.Transparent;
			this.grpProductGroup.Controls.Add(this._cmdProductGroup);
			this.grpProductGroup.Controls.Add(this._lblProdGrp);
			this.grpProductGroup.Controls.Add(this._lblProdGrpDesc);
			this.grpProductGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpProductGroup.ForeColor = System.Drawing.Color.Blue;
			this.grpProductGroup.Location = new System.Drawing.Point(8, 208);
			this.grpProductGroup.Name = "grpProductGroup";
			this.grpProductGroup.Size = new System.Drawing.Size(808, 88);
			this.grpProductGroup.TabIndex = 33;
			this.grpProductGroup.Text = "Product Group";
			this.grpProductGroup.UseThemes = false;
			this.grpProductGroup.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
			// 
			// _cmdProductGroup
			// 
			this._cmdProductGroup.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._cmdProductGroup.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this._cmdProductGroup.BackColor = System.Drawing.Color.Transparent;
			this._cmdProductGroup.FlatBorderColor = System.Drawing.Color.Gray;
			this._cmdProductGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmdProductGroup.HighlightActiveButton = false;
			this._cmdProductGroup.Image = ((System.Drawing.Image)(resources.GetObject("_cmdProductGroup.Image")));
			this._cmdProductGroup.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this._cmdProductGroup.ImageSize = new System.Drawing.Size(48, 48);
			this._cmdProductGroup.Location = new System.Drawing.Point(608, 24);
			this._cmdProductGroup.Name = "_cmdProductGroup";
			this._cmdProductGroup.ShowFocusRectangle = false;
			this._cmdProductGroup.Size = new System.Drawing.Size(192, 56);
			this._cmdProductGroup.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdProductGroup.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdProductGroup.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdProductGroup.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdProductGroup.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdProductGroup.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdProductGroup.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdProductGroup.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdProductGroup.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdProductGroup.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdProductGroup.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdProductGroup.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdProductGroup.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdProductGroup.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdProductGroup.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdProductGroup.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdProductGroup.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdProductGroup.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdProductGroup.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdProductGroup.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdProductGroup.TabIndex = 27;
			this._cmdProductGroup.TabStop = false;
			this._cmdProductGroup.Text = "Product Group Table";
			this._cmdProductGroup.UseThemes = false;
			this._cmdProductGroup.Click += new System.EventHandler(this.cmdProductGroup_Click);
			// 
			// _lblProdGrp
			// 
			this._lblProdGrp.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this._lblProdGrp.BackColor = System.Drawing.Color.Transparent;
			this._lblProdGrp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblProdGrp.ForeColor = System.Drawing.Color.Black;
			this._lblProdGrp.Location = new System.Drawing.Point(8, 24);
			this._lblProdGrp.Name = "_lblProdGrp";
			this._lblProdGrp.Size = new System.Drawing.Size(560, 32);
			this._lblProdGrp.TabIndex = 25;
			this._lblProdGrp.Text = "Groups are used to identify a collection of Products. ";
			this._lblProdGrp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _lblProdGrpDesc
			// 
			this._lblProdGrpDesc.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
			this._lblProdGrpDesc.BackColor = System.Drawing.Color.Transparent;
			this._lblProdGrpDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblProdGrpDesc.ForeColor = System.Drawing.Color.Black;
			this._lblProdGrpDesc.Location = new System.Drawing.Point(8, 64);
			this._lblProdGrpDesc.Name = "_lblProdGrpDesc";
			this._lblProdGrpDesc.Size = new System.Drawing.Size(440, 16);
			this._lblProdGrpDesc.TabIndex = 26;
			this._lblProdGrpDesc.Text = "The Group Table (Existing Groups and Create New Groups) is available through the" +
				" Product Group Table button.";
			this._lblProdGrpDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpWeighting
			// 
			this.grpWeighting.BackColor = System.Drawing.Color.Transparent;
			this.grpWeighting.Controls.Add(this._cmdWeighting);
			this.grpWeighting.Controls.Add(this._lblWghDesc);
			this.grpWeighting.Controls.Add(this._lblWeightingDet);
			this.grpWeighting.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpWeighting.ForeColor = System.Drawing.Color.Blue;
			this.grpWeighting.Location = new System.Drawing.Point(8, 96);
			this.grpWeighting.Name = "grpWeighting";
			this.grpWeighting.Size = new System.Drawing.Size(808, 104);
			this.grpWeighting.TabIndex = 32;
			this.grpWeighting.Text = "Product Weighting | The Product Weighting is determined for each Product Group wit" +
				"hin a Company.";
			this.grpWeighting.UseThemes = false;
			this.grpWeighting.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
			// 
			// _cmdWeighting
			// 
			this._cmdWeighting.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._cmdWeighting.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this._cmdWeighting.BackColor = System.Drawing.Color.Transparent;
			this._cmdWeighting.FlatBorderColor = System.Drawing.Color.Gray;
			this._cmdWeighting.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmdWeighting.HighlightActiveButton = false;
			this._cmdWeighting.Image = ((System.Drawing.Image)(resources.GetObject("_cmdWeighting.Image")));
			this._cmdWeighting.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this._cmdWeighting.ImageSize = new System.Drawing.Size(48, 48);
			this._cmdWeighting.Location = new System.Drawing.Point(608, 40);
			this._cmdWeighting.Name = "_cmdWeighting";
			this._cmdWeighting.ShowFocusRectangle = false;
			this._cmdWeighting.Size = new System.Drawing.Size(192, 56);
			this._cmdWeighting.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdWeighting.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdWeighting.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdWeighting.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdWeighting.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdWeighting.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdWeighting.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdWeighting.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdWeighting.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdWeighting.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdWeighting.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdWeighting.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdWeighting.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdWeighting.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdWeighting.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdWeighting.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdWeighting.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdWeighting.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdWeighting.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdWeighting.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdWeighting.TabIndex = 23;
			this._cmdWeighting.TabStop = false;
			this._cmdWeighting.Text = "Product Group Map Table";
			this._cmdWeighting.UseThemes = false;
			this._cmdWeighting.Click += new System.EventHandler(this.cmdProductGroupMap_Click);
			// 
			// _lblWghDesc
			// 
			this._lblWghDesc.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
			this._lblWghDesc.BackColor = System.Drawing.Color.Transparent;
			this._lblWghDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblWghDesc.ForeColor = System.Drawing.Color.Black;
			this._lblWghDesc.Location = new System.Drawing.Point(16, 80);
			this._lblWghDesc.Name = "_lblWghDesc";
			this._lblWghDesc.Size = new System.Drawing.Size(440, 16);
			this._lblWghDesc.TabIndex = 21;
			this._lblWghDesc.Text = "The Product Weighting Table is available through the Product Weighting Table butt" +
				"on.";
			this._lblWghDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _lblWeightingDet
			// 
			this._lblWeightingDet.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this._lblWeightingDet.BackColor = System.Drawing.Color.Transparent;
			this._lblWeightingDet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblWeightingDet.ForeColor = System.Drawing.Color.Black;
			this._lblWeightingDet.Location = new System.Drawing.Point(16, 24);
			this._lblWeightingDet.Name = "_lblWeightingDet";
			this._lblWeightingDet.Size = new System.Drawing.Size(552, 48);
			this._lblWeightingDet.TabIndex = 20;
			this._lblWeightingDet.Text = "Select the Product Weighting Table to define the Product Weightings for each Prod" +
				"uct Group within a Company. At least one Product Weighting must be specified in " +
				"a Company.";
			this._lblWeightingDet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpTargets
			// 
			this.grpTargets.BackColor = System.Drawing.Color.Transparent;
			this.grpTargets.Controls.Add(this._lblUnit);
			this.grpTargets.Controls.Add(this._lblRev);
			this.grpTargets.Controls.Add(this._cmdTarget);
			this.grpTargets.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpTargets.ForeColor = System.Drawing.Color.Blue;
			this.grpTargets.Location = new System.Drawing.Point(8, 8);
			this.grpTargets.Name = "grpTargets";
			this.grpTargets.Size = new System.Drawing.Size(808, 80);
			this.grpTargets.TabIndex = 31;
			this.grpTargets.Text = "Target | Setup defines the Targets for each Product Group within a Company.";
			this.grpTargets.UseThemes = false;
			this.grpTargets.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
			// 
			// _lblUnit
			// 
			this._lblUnit.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this._lblUnit.BackColor = System.Drawing.Color.Transparent;
			this._lblUnit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblUnit.ForeColor = System.Drawing.Color.Black;
			this._lblUnit.Location = new System.Drawing.Point(16, 24);
			this._lblUnit.Name = "_lblUnit";
			this._lblUnit.Size = new System.Drawing.Size(560, 16);
			this._lblUnit.TabIndex = 22;
			this._lblUnit.Text = "Integer Unit targets identifies the number of products to be sold.";
			this._lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _lblRev
			// 
			this._lblRev.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
			this._lblRev.BackColor = System.Drawing.Color.Transparent;
			this._lblRev.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblRev.ForeColor = System.Drawing.Color.Black;
			this._lblRev.Location = new System.Drawing.Point(16, 56);
			this._lblRev.Name = "_lblRev";
			this._lblRev.Size = new System.Drawing.Size(440, 16);
			this._lblRev.TabIndex = 17;
			this._lblRev.Text = "In Cash and Cash and Create the target identifies the value (dollar/yen) of the P" +
				"roducts to be sold.";
			this._lblRev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _cmdTarget
			// 
			this._cmdTarget.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._cmdTarget.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this._cmdTarget.BackColor = System.Drawing.Color.Transparent;
			this._cmdTarget.FlatBorderColor = System.Drawing.Color.Gray;
			this._cmdTarget.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmdTarget.HighlightActiveButton = false;
			this._cmdTarget.Image = ((System.Drawing.Image)(resources.GetObject("_cmdTarget.Image")));
			this._cmdTarget.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this._cmdTarget.ImageSize = new System.Drawing.Size(48, 48);
			this._cmdTarget.Location = new System.Drawing.Point(608, 16);
			this._cmdTarget.Name = "_cmdTarget";
			this._cmdTarget.ShowFocusRectangle = false;
			this._cmdTarget.Size = new System.Drawing.Size(192, 56);
			this._cmdTarget.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdTarget.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdTarget.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdTarget.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdTarget.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdTarget.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdTarget.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdTarget.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdTarget.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdTarget.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdTarget.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdTarget.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdTarget.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdTarget.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdTarget.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdTarget.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdTarget.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdTarget.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdTarget.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdTarget.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdTarget.TabIndex = 18;
			this._cmdTarget.TabStop = false;
			this._cmdTarget.Text = "Product";
			this._cmdTarget.UseThemes = false;
			this._cmdTarget.Click += new System.EventHandler(this.cmdProduct_Click);
			// 
			// tabTargets
			// 
			this.tabTargets.Controls.Add(this.grpTargetTable);
			this.tabTargets.Controls.Add(this.grpWeightingTable);
			this.tabTargets.Controls.Add(this.grpStage);
			this.tabTargets.Location = new System.Drawing.Point(1, 22);
			this.tabTargets.Name = "tabTargets";
			this.tabTargets.Size = new System.Drawing.Size(822, 457);
			this.tabTargets.TabIndex = 2;
			this.tabTargets.Text = "Targets";
			// 
			// grpTargetTable
			// 
			this.grpTargetTable.BackColor = System.Drawing.Color.Transparent;
			this.grpTargetTable.Controls.Add(this._lblTarDesc);
			this.grpTargetTable.Controls.Add(this._lblTarGrp);
			this.grpTargetTable.Controls.Add(this._cmdTargetTable);
			this.grpTargetTable.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpTargetTable.ForeColor = System.Drawing.Color.Blue;
			this.grpTargetTable.Location = new System.Drawing.Point(8, 248);
			this.grpTargetTable.Name = "grpTargetTable";
			this.grpTargetTable.Size = new System.Drawing.Size(808, 80);
			this.grpTargetTable.TabIndex = 34;
			this.grpTargetTable.Text = "Targets";
			this.grpTargetTable.UseThemes = false;
			this.grpTargetTable.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
			// 
			// _lblTarDesc
			// 
			this._lblTarDesc.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this._lblTarDesc.BackColor = System.Drawing.Color.Transparent;
			this._lblTarDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblTarDesc.ForeColor = System.Drawing.Color.Black;
			this._lblTarDesc.Location = new System.Drawing.Point(16, 16);
			this._lblTarDesc.Name = "_lblTarDesc";
			this._lblTarDesc.Size = new System.Drawing.Size(560, 24);
			this._lblTarDesc.TabIndex = 22;
			this._lblTarDesc.Text = "Select the Target Table to define the Targets for each Product Group within a Com" +
				"pany.";
			this._lblTarDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _lblTarGrp
			// 
			this._lblTarGrp.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
			this._lblTarGrp.BackColor = System.Drawing.Color.Transparent;
			this._lblTarGrp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblTarGrp.ForeColor = System.Drawing.Color.Black;
			this._lblTarGrp.Location = new System.Drawing.Point(16, 48);
			this._lblTarGrp.Name = "_lblTarGrp";
			this._lblTarGrp.Size = new System.Drawing.Size(568, 24);
			this._lblTarGrp.TabIndex = 17;
			this._lblTarGrp.Text = "The Target Table is available through the Targets button.";
			this._lblTarGrp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _cmdTargetTable
			// 
			this._cmdTargetTable.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._cmdTargetTable.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this._cmdTargetTable.BackColor = System.Drawing.Color.Transparent;
			this._cmdTargetTable.FlatBorderColor = System.Drawing.Color.Gray;
			this._cmdTargetTable.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmdTargetTable.HighlightActiveButton = false;
			this._cmdTargetTable.Image = ((System.Drawing.Image)(resources.GetObject("_cmdTargetTable.Image")));
			this._cmdTargetTable.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this._cmdTargetTable.ImageSize = new System.Drawing.Size(48, 48);
			this._cmdTargetTable.Location = new System.Drawing.Point(616, 16);
			this._cmdTargetTable.Name = "_cmdTargetTable";
			this._cmdTargetTable.ShowFocusRectangle = false;
			this._cmdTargetTable.Size = new System.Drawing.Size(184, 56);
			this._cmdTargetTable.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdTargetTable.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdTargetTable.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdTargetTable.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdTargetTable.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdTargetTable.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdTargetTable.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdTargetTable.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdTargetTable.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdTargetTable.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdTargetTable.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdTargetTable.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdTargetTable.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdTargetTable.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdTargetTable.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdTargetTable.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdTargetTable.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdTargetTable.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdTargetTable.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdTargetTable.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdTargetTable.TabIndex = 18;
			this._cmdTargetTable.TabStop = false;
			this._cmdTargetTable.Text = "Targets";
			this._cmdTargetTable.UseThemes = false;
			this._cmdTargetTable.Click += new System.EventHandler(this.cmdTargets_Click);
			// 
			// grpWeightingTable
			// 
			this.grpWeightingTable.BackColor = System.Drawing.Color.Transparent;
			this.grpWeightingTable.Controls.Add(this._lblWeightingOpt);
			this.grpWeightingTable.Controls.Add(this._lblWghGrp);
			this.grpWeightingTable.Controls.Add(this._lblWeightingDesc);
			this.grpWeightingTable.Controls.Add(this._cmdWeightingTable);
			this.grpWeightingTable.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpWeightingTable.ForeColor = System.Drawing.Color.Blue;
			this.grpWeightingTable.Location = new System.Drawing.Point(7, 96);
			this.grpWeightingTable.Name = "grpWeightingTable";
			this.grpWeightingTable.Size = new System.Drawing.Size(809, 144);
			this.grpWeightingTable.TabIndex = 33;
			this.grpWeightingTable.Text = "Weightings";
			this.grpWeightingTable.UseThemes = false;
			this.grpWeightingTable.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
			// 
			// _lblWeightingOpt
			// 
			this._lblWeightingOpt.BackColor = System.Drawing.Color.Transparent;
			this._lblWeightingOpt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblWeightingOpt.ForeColor = System.Drawing.Color.Black;
			this._lblWeightingOpt.Location = new System.Drawing.Point(16, 112);
			this._lblWeightingOpt.Name = "_lblWeightingOpt";
			this._lblWeightingOpt.Size = new System.Drawing.Size(576, 24);
			this._lblWeightingOpt.TabIndex = 23;
			this._lblWeightingOpt.Text = "The Weighting Table is available through the Weightings button.";
			this._lblWeightingOpt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _lblWghGrp
			// 
			this._lblWghGrp.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this._lblWghGrp.BackColor = System.Drawing.Color.Transparent;
			this._lblWghGrp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblWghGrp.ForeColor = System.Drawing.Color.Black;
			this._lblWghGrp.Location = new System.Drawing.Point(16, 24);
			this._lblWghGrp.Name = "_lblWghGrp";
			this._lblWghGrp.Size = new System.Drawing.Size(561, 40);
			this._lblWghGrp.TabIndex = 22;
			this._lblWghGrp.Text = "Select the Weighting Table to define the Weightings that can be assigned within a" +
				" Company.";
			this._lblWghGrp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _lblWeightingDesc
			// 
			this._lblWeightingDesc.BackColor = System.Drawing.Color.Transparent;
			this._lblWeightingDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblWeightingDesc.ForeColor = System.Drawing.Color.Black;
			this._lblWeightingDesc.Location = new System.Drawing.Point(16, 80);
			this._lblWeightingDesc.Name = "_lblWeightingDesc";
			this._lblWeightingDesc.Size = new System.Drawing.Size(544, 24);
			this._lblWeightingDesc.TabIndex = 17;
			this._lblWeightingDesc.Text = "Weightings are maintained for each Company.";
			this._lblWeightingDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _cmdWeightingTable
			// 
			this._cmdWeightingTable.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._cmdWeightingTable.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this._cmdWeightingTable.BackColor = System.Drawing.Color.Transparent;
			this._cmdWeightingTable.FlatBorderColor = System.Drawing.Color.Gray;
			this._cmdWeightingTable.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmdWeightingTable.HighlightActiveButton = false;
			this._cmdWeightingTable.Image = ((System.Drawing.Image)(resources.GetObject("_cmdWeightingTable.Image")));
			this._cmdWeightingTable.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this._cmdWeightingTable.ImageSize = new System.Drawing.Size(48, 48);
			this._cmdWeightingTable.Location = new System.Drawing.Point(617, 80);
			this._cmdWeightingTable.Name = "_cmdWeightingTable";
			this._cmdWeightingTable.ShowFocusRectangle = false;
			this._cmdWeightingTable.Size = new System.Drawing.Size(184, 56);
			this._cmdWeightingTable.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdWeightingTable.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdWeightingTable.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdWeightingTable.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdWeightingTable.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdWeightingTable.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdWeightingTable.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdWeightingTable.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdWeightingTable.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdWeightingTable.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdWeightingTable.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdWeightingTable.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdWeightingTable.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdWeightingTable.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdWeightingTable.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdWeightingTable.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdWeightingTable.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdWeightingTable.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdWeightingTable.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdWeightingTable.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdWeightingTable.TabIndex = 18;
			this._cmdWeightingTable.TabStop = false;
			this._cmdWeightingTable.Text = "Weightings";
			this._cmdWeightingTable.UseThemes = false;
			this._cmdWeightingTable.Click += new System.EventHandler(this.cmdWeighting_Click);
			// 
			// grpStage
			// 
			this.grpStage.BackColor = System.Drawing.Color.Transparent;
			this.grpStage.Controls.Add(this._lblStageDet);
			this.grpStage.Controls.Add(this._lblTarget);
			this.grpStage.Controls.Add(this._cmdStage);
			this.grpStage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpStage.ForeColor = System.Drawing.Color.Blue;
			this.grpStage.Location = new System.Drawing.Point(8, 8);
			this.grpStage.Name = "grpStage";
			this.grpStage.Size = new System.Drawing.Size(808, 80);
			this.grpStage.TabIndex = 32;
			this.grpStage.Text = "Stage | The Stage (End Points) are defined for each Company";
			this.grpStage.UseThemes = false;
			this.grpStage.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
			// 
			// _lblStageDet
			// 
			this._lblStageDet.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this._lblStageDet.BackColor = System.Drawing.Color.Transparent;
			this._lblStageDet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblStageDet.ForeColor = System.Drawing.Color.Black;
			this._lblStageDet.Location = new System.Drawing.Point(16, 24);
			this._lblStageDet.Name = "_lblStageDet";
			this._lblStageDet.Size = new System.Drawing.Size(560, 16);
			this._lblStageDet.TabIndex = 22;
			this._lblStageDet.Text = "Stage Setup defines the End Points to which Targets will be assigned at Contract " +
				"Level by Company. Targets are used to assess performance; above or below the Ta" +
				"rget.";
			this._lblStageDet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _lblTarget
			// 
			this._lblTarget.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
			this._lblTarget.BackColor = System.Drawing.Color.Transparent;
			this._lblTarget.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblTarget.ForeColor = System.Drawing.Color.Black;
			this._lblTarget.Location = new System.Drawing.Point(16, 56);
			this._lblTarget.Name = "_lblTarget";
			this._lblTarget.Size = new System.Drawing.Size(440, 16);
			this._lblTarget.TabIndex = 17;
			this._lblTarget.Text = "Targets are assigned to a Company by Stage, as indicated above, and are used to a" +
				"ssess the performance of the Company as a whole.";
			this._lblTarget.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _cmdStage
			// 
			this._cmdStage.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._cmdStage.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this._cmdStage.BackColor = System.Drawing.Color.Transparent;
			this._cmdStage.FlatBorderColor = System.Drawing.Color.Gray;
			this._cmdStage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmdStage.HighlightActiveButton = false;
			this._cmdStage.Image = ((System.Drawing.Image)(resources.GetObject("_cmdStage.Image")));
			this._cmdStage.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this._cmdStage.ImageSize = new System.Drawing.Size(48, 48);
			this._cmdStage.Location = new System.Drawing.Point(616, 16);
			this._cmdStage.Name = "_cmdStage";
			this._cmdStage.ShowFocusRectangle = false;
			this._cmdStage.Size = new System.Drawing.Size(184, 56);
			this._cmdStage.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdStage.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdStage.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdStage.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdStage.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdStage.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this._cmdStage.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdStage.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdStage.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdStage.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdStage.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdStage.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdStage.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdStage.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdStage.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdStage.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdStage.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmdStage.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this._cmdStage.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Upward;
			this._cmdStage.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this._cmdStage.TabIndex = 18;
			this._cmdStage.TabStop = false;
			this._cmdStage.Text = "Stage";
			this._cmdStage.UseThemes = false;
			this._cmdStage.Click += new System.EventHandler(this.cmdStage_Click);
			// 
			// _lblStatus
			// 
			this._lblStatus.BackColor = System.Drawing.Color.Transparent;
			this._lblStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lblStatus.ForeColor = System.Drawing.Color.Blue;
			this._lblStatus.Location = new System.Drawing.Point(8, 8);
			this._lblStatus.Name = "_lblStatus";
			this._lblStatus.Size = new System.Drawing.Size(408, 16);
			this._lblStatus.TabIndex = 21;
			this._lblStatus.Text = "Select the part of the setup to work on from the tabs below.";
			this._lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbxGroup
			// 
			this.pbxGroup.BackColor = System.Drawing.Color.Transparent;
			this.pbxGroup.Image = ((System.Drawing.Image)(resources.GetObject("pbxGroup.Image")));
			this.pbxGroup.Location = new System.Drawing.Point(192, 24);
			this.pbxGroup.Name = "pbxGroup";
			this.pbxGroup.Size = new System.Drawing.Size(32, 32);
			this.pbxGroup.TabIndex = 22;
			this.pbxGroup.TabStop = false;
			// 
			// frmSetup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(840, 582);
			this.Controls.Add(this.pbxGroup);
			this.Controls.Add(this._lblStatus);
			this.Controls.Add(this.tabSetup);
			this.Controls.Add(this._cmdClose);
			this.MinimumSize = new System.Drawing.Size(736, 616);
			this.Name = "frmSetup";
			this.Text = "Setup";
			((System.ComponentModel.ISupportInitialize)(this.tabSetup)).EndInit();
			this.tabSetup.ResumeLayout(false);
			this.tabCompany.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpCompanyGroup)).EndInit();
			this.grpCompanyGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpCompGroupMap)).EndInit();
			this.grpCompGroupMap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpProdGroupMap)).EndInit();
			this.grpProdGroupMap.ResumeLayout(false);
			this.tabProducts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpProductGroup)).EndInit();
			this.grpProductGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpWeighting)).EndInit();
			this.grpWeighting.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpTargets)).EndInit();
			this.grpTargets.ResumeLayout(false);
			this.tabTargets.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpTargetTable)).EndInit();
			this.grpTargetTable.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpWeightingTable)).EndInit();
			this.grpWeightingTable.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpStage)).EndInit();
			this.grpStage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion		

		// ** Private Event Handlers **
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			// Closes only this setup form; the windows it opened belong to ParentForm, not to this
			// form, so they stay open.
			this.Close();
		}

		private void cmdCompany_Click(object sender, System.EventArgs e)
		{
			// A new instance is made on every click, so repeated clicks open several copies; every
			// handler below repeats these same four steps.
			frmCompany frmChild = new frmCompany();
			// switch child window to max size
			frmChild.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			// For an MDI child, ParentForm is its MDI container, so the new window opens beside
			// this one. WindowState is already set, so it appears maximized on its first Show.
			frmChild.MdiParent = this.ParentForm;
			// Show is non-modal, so the handler returns at once and this form stays usable behind
			// the new window.
			frmChild.Show();
		}

		private void cmdCompanyGroup_Click(object sender, System.EventArgs e)
		{
			// Reached from the Company Group Table button.
			frmCompanyGroup frmChild = new frmCompanyGroup();
			// switch child window to max size
			frmChild.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			// ParentForm must be a form with IsMdiContainer set, or assigning it here throws
			// ArgumentException.
			frmChild.MdiParent = this.ParentForm;
			frmChild.Show();	
		}

		/// <summary>
		/// Bound to _cmdProductGroupMap, the button inside grpCompGroupMap on the Company tab.
		/// </summary>
		private void cmdCompanyGroupMap_Click(object sender, System.EventArgs e)
		{
			// Reached from the Company Group Map Table button.
			frmCompanyGroupMap frmChild = new frmCompanyGroupMap();
			// switch child window to max size
			frmChild.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			frmChild.MdiParent = this.ParentForm;
			frmChild.Show();	
		}

		/// <summary>
		/// Bound to _cmdTarget inside grpTargets, the top box of the Products tab.
		/// </summary>
		private void cmdProduct_Click(object sender, System.EventArgs e)
		{
			// Reached from the Product button on the Products tab.
			frmProduct frmChild = new frmProduct();
			// switch child window to max size
			frmChild.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			frmChild.MdiParent = this.ParentForm;
			frmChild.Show();	
		}

		/// <summary>
		/// Bound to _cmdProductGroup inside grpProductGroup, the bottom box of the Products tab.
		/// </summary>
		private void cmdProductGroup_Click(object sender, System.EventArgs e)
		{
			// Reached from the Product Group Table button on the Products tab.
			frmProductGroup frmChild = new frmProductGroup();
			// switch child window to max size
			frmChild.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			frmChild.MdiParent = this.ParentForm;
			frmChild.Show();	
		}

		/// <summary>
		/// Bound to _cmdWeighting in grpWeighting, whose caption names the Product Group Map Table.
		/// </summary>
		private void cmdProductGroupMap_Click(object sender, System.EventArgs e)
		{
			// Reached from the Product Group Map Table button.
			frmProductGroupMap frmChild = new frmProductGroupMap();
			// switch child window to max size
			frmChild.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			frmChild.MdiParent = this.ParentForm;
			frmChild.Show();	
		}

		/// <summary>
		/// Bound to _cmdStage in grpStage, the top box of the Targets tab.
		/// </summary>
		private void cmdStage_Click(object sender, System.EventArgs e)
		{
			// Reached from the Stage button on the Targets tab.
			frmStage frmChild = new frmStage();
			// switch child window to max size
			frmChild.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			frmChild.MdiParent = this.ParentForm;
			frmChild.Show();	
		}

		/// <summary>
		/// Bound to _cmdWeightingTable in grpWeightingTable, not to _cmdWeighting.
		/// </summary>
		private void cmdWeighting_Click(object sender, EventArgs e)
		{
			// Reached from the Weightings button on the Targets tab.
			frmWeighting frmChild = new frmWeighting();
			// switch child window to max size
			frmChild.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			frmChild.MdiParent = this.ParentForm;
			frmChild.Show();	
		}

		/// <summary>
		/// Bound to _cmdTargetTable in grpTargetTable, not to _cmdTarget.
		/// </summary>
		private void cmdTargets_Click(object sender, EventArgs e)
		{
			// Reached from the Targets button on the Targets tab.
			frmTargets frmChild = new frmTargets();
			// switch child window to max size
			frmChild.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			frmChild.MdiParent = this.ParentForm;
			frmChild.Show();	
		}
	}	

}
