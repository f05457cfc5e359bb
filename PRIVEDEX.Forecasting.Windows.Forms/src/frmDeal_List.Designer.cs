/*
 * Lays out the two-tab deals screen and routes clicks, row selection, combo changes and date
 * changes to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;

using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.Utilities;
using PRIVEDEX.Generic.Windows;
using PRIVEDEX.Generic.Windows.Forms;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Forecasting.Windows.Forms
{
	#region Class frmDeal_List

	/// <summary>
	/// Represents a form for managing deals.
	/// </summary>
	/// <remarks>
	/// Serves as the GUI (graphical user interface).
	/// </remarks>
	public partial class frmDeal_List : ctlBaseForm, IDealList
	{
		#region Initialization

		/// <summary>
		/// Calls BeginInit and SuspendLayout on the tab, grids and group box before setting any
		/// properties, and only calls EndInit and ResumeLayout at the very end, so no control is
		/// laid out half-configured; the combo values 1 to 9 pair with the listed application
		/// names.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDeal_List));
            Janus.Windows.GridEX.GridEXLayout grdGroupList_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grdGroupItemList_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem22 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem23 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem24 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem25 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem26 = new Janus.Windows.EditControls.UIComboBoxItem();

            this._ctlTab = new PRIVEDEX.Generic.Windows.Controls.ctlTab();
            this.ctlTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this._ctlButton_Process = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.ft = new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
            this.TheDataSetListGroupsContextMenu = new System.Windows.Forms.ContextMenu();
            this.TheMenuItemNewGroup = new System.Windows.Forms.MenuItem();
            this.TheMenuItemEditGroup = new System.Windows.Forms.MenuItem();
            this.TheMenuItemCopyGroup = new System.Windows.Forms.MenuItem();
            this.TheMenuItemDeleteGroup = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.TheMenuItemDeleteGroupItems = new System.Windows.Forms.MenuItem();
            this.CopySelectedCell = new System.Windows.Forms.MenuItem();
            this.TheMenuItemExportToExcel = new System.Windows.Forms.MenuItem();
            this._ctlGroupBox1 = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this._ctlLabel_ModifiedDate = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_ModifiedDate = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_ModifiedBy = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_CreatedDate = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_CreatedBy = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlGrid_GroupItemList = new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
            this._ctlCombo_ITM_APP = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
            this._ctlLabel_ITM_APP = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ex = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlButton_AssignDefaultGroup = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this._ctlButton_Add = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this._ctlButton_Remove = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this._ctlRadioButton_RadioButtonOption7 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlRadioButton_RadioButtonOption6 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlRadioButton_RadioButtonOption5 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlRadioButton_RadioButtonOption3 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlRadioButton_RadioButtonOption1 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlButton_Help = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.ctlTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this._ctlLabel_ITM_APP_DATA_LINK = new System.Windows.Forms.PictureBox();
            this._ctlLabelBlueBorder_FromUsers = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder4 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder5 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder6 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder7 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder8 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder9 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder10 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder11 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder12 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel11 = new System.Windows.Forms.PictureBox();
            this._ctlRadioButton_RadioButtonOption10 = new System.Windows.Forms.PictureBox();
            this._ctlRadioButton_RadioButtonOption9 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_ToSchedules = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_FromUserFieldReferences = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_ToFieldReferences = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_ChangeFromValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_ToValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel8 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_ChangeValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_FromValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_ToInterval = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_ToPercentage = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_ToVariance = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_FromReferences = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row4Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row3Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row3Col1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row2Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row2Col1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row1Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row1Col1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row7Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row6Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row5Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row4Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row3Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row2Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row1Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_HeaderCol2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_HeaderCol1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel_Section3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_Option2Value = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Option1Value = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Option2Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Option1Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel_Section2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_TopRow2Col4 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopRow1Col4 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopRow2Col3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopRow1Col3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopRow2Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopRow1Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopRow2Col1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopRow1Col1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopHeaderCol4 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopHeaderCol3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopHeaderCol2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopHeaderCol1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopRow2Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_TopRow1Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel_Section1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlButton_Help2 = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this._ctlLabel_Date = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.TheDatePicker = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
            this._ctlButton_ExportToExcel_GroupItemList = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            ((System.ComponentModel.ISupportInitialize)(this._ctlTab)).BeginInit();
            this._ctlTab.SuspendLayout();
            this.ctlTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctlGroupBox1)).BeginInit();
            this._ctlGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctlGrid_GroupItemList)).BeginInit();
            this.ctlTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ctlTab
            // 
            this._ctlTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._ctlTab.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlTab.Controls.Add(this.ctlTabPage1);
            this._ctlTab.Controls.Add(this.ctlTabPage2);
            this._ctlTab.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlTab.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlTab.Location = new System.Drawing.Point(8, 40);
            this._ctlTab.Name = "_ctlTab";
            this._ctlTab.PanelFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlTab.ShowFocusRectangle = false;
            this._ctlTab.Size = new System.Drawing.Size(712, 536);
            this._ctlTab.TabIndex = 2;
            this._ctlTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.ctlTabPage1,
            this.ctlTabPage2});
            this._ctlTab.TabsStateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlTab.TabsStateStyles.HotFormatStyle.BackColor = System.Drawing.Color.Silver;
            this._ctlTab.TabsStateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlTab.TabsStateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlTab.TabsStateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.Gainsboro;
            this._ctlTab.TabsStateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this._ctlTab.TabsStateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlTab.TabsStateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.Gainsboro;
            this._ctlTab.TabsStateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this._ctlTab.TabsStateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlTab.TabStripFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlTab.UseThemes = false;
            this._ctlTab.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Flat;
            // 
            // ctlTabPage1
            // 
            this.ctlTabPage1.Controls.Add(this.ft);
            this.ctlTabPage1.Controls.Add(this._ctlGroupBox1);
            this.ctlTabPage1.Controls.Add(this._ctlCombo_ITM_APP);
            this.ctlTabPage1.Controls.Add(this._ctlLabel_ITM_APP);
            this.ctlTabPage1.Controls.Add(this.ex);
            this.ctlTabPage1.Controls.Add(this._ctlButton_AssignDefaultGroup);
            this.ctlTabPage1.Controls.Add(this._ctlButton_Add);
            this.ctlTabPage1.Controls.Add(this._ctlButton_Remove);
            this.ctlTabPage1.Controls.Add(this._ctlRadioButton_RadioButtonOption7);
            this.ctlTabPage1.Controls.Add(this._ctlRadioButton_RadioButtonOption6);
            this.ctlTabPage1.Controls.Add(this._ctlRadioButton_RadioButtonOption5);
            this.ctlTabPage1.Controls.Add(this._ctlRadioButton_RadioButtonOption3);
            this.ctlTabPage1.Controls.Add(this._ctlRadioButton_RadioButtonOption1);
            this.ctlTabPage1.Controls.Add(this._ctlButton_Help);
            this.ctlTabPage1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTabPage1.Location = new System.Drawing.Point(1, 22);
            this.ctlTabPage1.Name = "ctlTabPage1";
            this.ctlTabPage1.Size = new System.Drawing.Size(710, 513);
            this.ctlTabPage1.TabIndex = 0;
            this.ctlTabPage1.Text = "Forecasting";
            // 
            // _ctlButton_Process
            // 
            this._ctlButton_Process.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_Process.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_Process.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_Process.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_Process.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_Process.HighlightActiveButton = false;
            this._ctlButton_Process.Image = ((System.Drawing.Image)(resources.GetObject("BtnCollapseResource.Image")));
            this._ctlButton_Process.Location = new System.Drawing.Point(104, 584);
            this._ctlButton_Process.Name = "_ctlButton_Process";
            this._ctlButton_Process.ShowFocusRectangle = false;
            this._ctlButton_Process.Size = new System.Drawing.Size(120, 24);
            this._ctlButton_Process.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Process.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_Process.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Process.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Process.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Process.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_Process.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Process.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Process.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Process.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Process.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Process.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Process.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Process.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Process.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Process.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Process.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Process.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Process.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Process.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Process.TabIndex = 23;
            this._ctlButton_Process.TabStop = false;
            this._ctlButton_Process.Text = "Calculate Deals";
            this._ctlButton_Process.UseThemes = false;
            this._ctlButton_Process.Click += new System.EventHandler(this.miRefreshBusinesses_Click);
            // 
            // ft
            // 
            this.ft.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.ft.AlternatingColors = true;
            this.ft.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.ft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ft.BackColor = System.Drawing.Color.Gainsboro;
            this.ft.ContextMenu = this.TheDataSetListGroupsContextMenu;
            this.ft.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
            this.ft.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
            this.ft.CTLAllowColumnGrouping = true;
            this.ft.CTLDataSource = null;
            grdGroupList_Layout_0.LayoutString = resources.GetString("grdGroupList_Layout_0.LayoutString");
            this.ft.DesignTimeLayout = grdGroupList_Layout_0;
            this.ft.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ft.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.ft.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
            this.ft.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.ft.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.ft.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.ft.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ft.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.ft.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this.ft.Location = new System.Drawing.Point(8, 56);
            this.ft.Name = "ft";
            this.ft.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.ft.Size = new System.Drawing.Size(696, 240);
            this.ft.TabIndex = 22;
            this.ft.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this.ft.TreeLineColor = System.Drawing.Color.DimGray;
            this.ft.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ft.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ft.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ft.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ft.CTLOnRowSelected += new System.EventHandler(this.miProperties_Click);
            this.ft.CTLOnRowChanged += new System.EventHandler(this.TheDataSetListGroups_CTLOnRowChanged);
            // 
            // TheDataSetListGroupsContextMenu
            // 
            this.TheDataSetListGroupsContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.TheMenuItemNewGroup,
            this.TheMenuItemEditGroup,
            this.TheMenuItemCopyGroup,
            this.TheMenuItemDeleteGroup,
            this.menuItem1,
            this.TheMenuItemDeleteGroupItems,
            this.CopySelectedCell,
            this.TheMenuItemExportToExcel});
            // 
            // TheMenuItemNewGroup
            // 
            this.TheMenuItemNewGroup.Index = 0;
            this.TheMenuItemNewGroup.Text = "New";
            this.TheMenuItemNewGroup.Click += new System.EventHandler(this.TheMenuItemNewGroup_Click);
            // 
            // TheMenuItemEditGroup
            // 
            this.TheMenuItemEditGroup.Index = 1;
            this.TheMenuItemEditGroup.Text = "Edit";
            this.TheMenuItemEditGroup.Click += new System.EventHandler(this.miProperties_Click);
            // 
            // TheMenuItemCopyGroup
            // 
            this.TheMenuItemCopyGroup.Index = 2;
            this.TheMenuItemCopyGroup.Text = "Copy";
            this.TheMenuItemCopyGroup.Click += new System.EventHandler(this.miChangeWeighting_Click);
            // 
            // TheMenuItemDeleteGroup
            // 
            this.TheMenuItemDeleteGroup.Index = 3;
            this.TheMenuItemDeleteGroup.Text = "Delete";
            this.TheMenuItemDeleteGroup.Click += new System.EventHandler(this.TheMenuItemDeleteGroup_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 4;
            this.menuItem1.Text = "-";
            // 
            // TheMenuItemDeleteGroupItems
            // 
            this.TheMenuItemDeleteGroupItems.Index = 5;
            this.TheMenuItemDeleteGroupItems.Text = "Delete Group Items";
            this.TheMenuItemDeleteGroupItems.Click += new System.EventHandler(this.TheMenuItemDeleteGroupItems_Click);
            // 
            // CopySelectedCell
            // 
            this.CopySelectedCell.Index = 6;
            this.CopySelectedCell.Text = "Copy Grid Data";
            this.CopySelectedCell.Click += new System.EventHandler(this.CopyCellContents);
            // 
            // TheMenuItemExportToExcel
            // 
            this.TheMenuItemExportToExcel.Index = 7;
            this.TheMenuItemExportToExcel.Text = "Export To Excel";
            this.TheMenuItemExportToExcel.Click += new System.EventHandler(this.miExport_Click);
            // 
            // _ctlGroupBox1
            // 
            this._ctlGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._ctlGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this._ctlGroupBox1.Controls.Add(this._ctlLabel_ModifiedDate);
            this._ctlGroupBox1.Controls.Add(this._ctlLabelBlueBorder_ModifiedDate);
            this._ctlGroupBox1.Controls.Add(this._ctlLabel3);
            this._ctlGroupBox1.Controls.Add(this._ctlLabelBlueBorder_ModifiedBy);
            this._ctlGroupBox1.Controls.Add(this._ctlLabel1);
            this._ctlGroupBox1.Controls.Add(this._ctlLabelBlueBorder_CreatedDate);
            this._ctlGroupBox1.Controls.Add(this._ctlLabel2);
            this._ctlGroupBox1.Controls.Add(this._ctlLabelBlueBorder_CreatedBy);
            this._ctlGroupBox1.Controls.Add(this._ctlGrid_GroupItemList);
            this._ctlGroupBox1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlGroupBox1.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlGroupBox1.Location = new System.Drawing.Point(8, 304);
            this._ctlGroupBox1.Name = "_ctlGroupBox1";
            this._ctlGroupBox1.Size = new System.Drawing.Size(696, 168);
            this._ctlGroupBox1.TabIndex = 21;
            this._ctlGroupBox1.Text = "Date:";
            this._ctlGroupBox1.UseThemes = false;
            this._ctlGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // _ctlLabel_ModifiedDate
            // 
            this._ctlLabel_ModifiedDate.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_ModifiedDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabel_ModifiedDate.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_ModifiedDate.Location = new System.Drawing.Point(376, 136);
            this._ctlLabel_ModifiedDate.Name = "_ctlLabel_ModifiedDate";
            this._ctlLabel_ModifiedDate.Size = new System.Drawing.Size(72, 23);
            this._ctlLabel_ModifiedDate.TabIndex = 31;
            this._ctlLabel_ModifiedDate.Text = "Profit Value:";
            this._ctlLabel_ModifiedDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_ModifiedDate
            // 
            this._ctlLabelBlueBorder_ModifiedDate.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_ModifiedDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_ModifiedDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_ModifiedDate.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_ModifiedDate.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_ModifiedDate.Location = new System.Drawing.Point(448, 136);
            this._ctlLabelBlueBorder_ModifiedDate.Name = "_ctlLabelBlueBorder_ModifiedDate";
            this._ctlLabelBlueBorder_ModifiedDate.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_ModifiedDate.TabIndex = 32;
            this._ctlLabelBlueBorder_ModifiedDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctlLabel3
            // 
            this._ctlLabel3.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabel3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel3.Location = new System.Drawing.Point(8, 136);
            this._ctlLabel3.Name = "_ctlLabel3";
            this._ctlLabel3.Size = new System.Drawing.Size(72, 23);
            this._ctlLabel3.TabIndex = 25;
            this._ctlLabel3.Text = "Sale Value:";
            this._ctlLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_ModifiedBy
            // 
            this._ctlLabelBlueBorder_ModifiedBy.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_ModifiedBy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_ModifiedBy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_ModifiedBy.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_ModifiedBy.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_ModifiedBy.Location = new System.Drawing.Point(80, 136);
            this._ctlLabelBlueBorder_ModifiedBy.Name = "_ctlLabelBlueBorder_ModifiedBy";
            this._ctlLabelBlueBorder_ModifiedBy.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_ModifiedBy.TabIndex = 26;
            this._ctlLabelBlueBorder_ModifiedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctlLabel1
            // 
            this._ctlLabel1.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabel1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel1.Location = new System.Drawing.Point(192, 136);
            this._ctlLabel1.Name = "_ctlLabel1";
            this._ctlLabel1.Size = new System.Drawing.Size(72, 23);
            this._ctlLabel1.TabIndex = 27;
            this._ctlLabel1.Text = "Cost Value:";
            this._ctlLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_CreatedDate
            // 
            this._ctlLabelBlueBorder_CreatedDate.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_CreatedDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_CreatedDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_CreatedDate.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_CreatedDate.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_CreatedDate.Location = new System.Drawing.Point(264, 136);
            this._ctlLabelBlueBorder_CreatedDate.Name = "_ctlLabelBlueBorder_CreatedDate";
            this._ctlLabelBlueBorder_CreatedDate.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_CreatedDate.TabIndex = 28;
            this._ctlLabelBlueBorder_CreatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctlLabel2
            // 
            this._ctlLabel2.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabel2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel2.Location = new System.Drawing.Point(560, 136);
            this._ctlLabel2.Name = "_ctlLabel2";
            this._ctlLabel2.Size = new System.Drawing.Size(48, 23);
            this._ctlLabel2.TabIndex = 29;
            this._ctlLabel2.Text = "Margin:";
            this._ctlLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_CreatedBy
            // 
            this._ctlLabelBlueBorder_CreatedBy.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_CreatedBy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_CreatedBy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_CreatedBy.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_CreatedBy.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_CreatedBy.Location = new System.Drawing.Point(608, 136);
            this._ctlLabelBlueBorder_CreatedBy.Name = "_ctlLabelBlueBorder_CreatedBy";
            this._ctlLabelBlueBorder_CreatedBy.Size = new System.Drawing.Size(80, 21);
            this._ctlLabelBlueBorder_CreatedBy.TabIndex = 30;
            this._ctlLabelBlueBorder_CreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctlGrid_GroupItemList
            // 
            this._ctlGrid_GroupItemList.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this._ctlGrid_GroupItemList.AlternatingColors = true;
            this._ctlGrid_GroupItemList.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlGrid_GroupItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._ctlGrid_GroupItemList.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlGrid_GroupItemList.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
            this._ctlGrid_GroupItemList.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
            this._ctlGrid_GroupItemList.CTLAllowColumnGrouping = false;
            this._ctlGrid_GroupItemList.CTLDataSource = null;
            grdGroupItemList_Layout_0.LayoutString = resources.GetString("grdGroupItemList_Layout_0.LayoutString");
            this._ctlGrid_GroupItemList.DesignTimeLayout = grdGroupItemList_Layout_0;
            this._ctlGrid_GroupItemList.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this._ctlGrid_GroupItemList.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlGrid_GroupItemList.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this._ctlGrid_GroupItemList.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
            this._ctlGrid_GroupItemList.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this._ctlGrid_GroupItemList.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this._ctlGrid_GroupItemList.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this._ctlGrid_GroupItemList.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlGrid_GroupItemList.GroupByBoxVisible = false;
            this._ctlGrid_GroupItemList.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this._ctlGrid_GroupItemList.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this._ctlGrid_GroupItemList.Location = new System.Drawing.Point(8, 16);
            this._ctlGrid_GroupItemList.Name = "_ctlGrid_GroupItemList";
            this._ctlGrid_GroupItemList.RowFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlGrid_GroupItemList.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlGrid_GroupItemList.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlGrid_GroupItemList.Size = new System.Drawing.Size(680, 112);
            this._ctlGrid_GroupItemList.TabIndex = 23;
            this._ctlGrid_GroupItemList.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this._ctlGrid_GroupItemList.TreeLineColor = System.Drawing.Color.DimGray;
            this._ctlGrid_GroupItemList.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this._ctlGrid_GroupItemList.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this._ctlGrid_GroupItemList.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this._ctlGrid_GroupItemList.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // _ctlCombo_ITM_APP
            // 
            this._ctlCombo_ITM_APP.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._ctlCombo_ITM_APP.DropListFont = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlCombo_ITM_APP.Enabled = false;
            this._ctlCombo_ITM_APP.FlatBorderColor = System.Drawing.Color.Gray;
            uiComboBoxItem18.FormatStyle.Alpha = 0;
            uiComboBoxItem18.Text = "PRIVEDEX Forecasting Manager";
            uiComboBoxItem18.Value = 1;
            uiComboBoxItem19.FormatStyle.Alpha = 0;
            uiComboBoxItem19.Text = "PRIVEDEX Analysis Manager";
            uiComboBoxItem19.Value = 2;
            uiComboBoxItem20.FormatStyle.Alpha = 0;
            uiComboBoxItem20.Text = "PRIVEDEX Decisions Manager";
            uiComboBoxItem20.Value = 3;
            uiComboBoxItem21.FormatStyle.Alpha = 0;
            uiComboBoxItem21.Text = "PRIVEDEX Planning Logistics Manager";
            uiComboBoxItem21.Value = 4;
            uiComboBoxItem22.FormatStyle.Alpha = 0;
            uiComboBoxItem22.Text = "PRIVEDEX Planning Maintenance Manager";
            uiComboBoxItem22.Value = 5;
            uiComboBoxItem23.FormatStyle.Alpha = 0;
            uiComboBoxItem23.Text = "PRIVEDEX Planning People Manager";
            uiComboBoxItem23.Value = 6;
            uiComboBoxItem24.FormatStyle.Alpha = 0;
            uiComboBoxItem24.Text = "PRIVEDEX Planning Satellite Manager";
            uiComboBoxItem24.Value = 7;
            uiComboBoxItem25.FormatStyle.Alpha = 0;
            uiComboBoxItem25.Text = "PRIVEDEX Resource Aggregation Manager";
            uiComboBoxItem25.Value = 8;
            uiComboBoxItem26.FormatStyle.Alpha = 0;
            uiComboBoxItem26.Text = "PRIVEDEX Scheduling Satellite Manager";
            uiComboBoxItem26.Value = 9;
            this._ctlCombo_ITM_APP.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem18,
            uiComboBoxItem19,
            uiComboBoxItem20,
            uiComboBoxItem21,
            uiComboBoxItem22,
            uiComboBoxItem23,
            uiComboBoxItem24,
            uiComboBoxItem25,
            uiComboBoxItem26});
            this._ctlCombo_ITM_APP.Location = new System.Drawing.Point(112, 32);
            this._ctlCombo_ITM_APP.MaxDropDownItems = 10;
            this._ctlCombo_ITM_APP.Name = "_ctlCombo_ITM_APP";
            this._ctlCombo_ITM_APP.Size = new System.Drawing.Size(256, 21);
            this._ctlCombo_ITM_APP.TabIndex = 14;
            this._ctlCombo_ITM_APP.UseThemes = false;
            this._ctlCombo_ITM_APP.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this._ctlCombo_ITM_APP.SelectedIndexChanged += new System.EventHandler(this.ctlcContractValue_ValueChanged);
            // 
            // _ctlLabel_ITM_APP
            // 
            this._ctlLabel_ITM_APP.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_ITM_APP.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_ITM_APP.Location = new System.Drawing.Point(376, 32);
            this._ctlLabel_ITM_APP.Name = "_ctlLabel_ITM_APP";
            this._ctlLabel_ITM_APP.Size = new System.Drawing.Size(176, 23);
            this._ctlLabel_ITM_APP.TabIndex = 13;
            this._ctlLabel_ITM_APP.Text = "Application Manager To Use:";
            this._ctlLabel_ITM_APP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex
            // 
            this.ex.BackColor = System.Drawing.Color.Transparent;
            this.ex.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ex.Location = new System.Drawing.Point(8, 32);
            this.ex.Name = "ex";
            this.ex.ShowFocusRectangle = false;
            this.ex.Size = new System.Drawing.Size(104, 23);
            this.ex.TabIndex = 12;
            this.ex.Text = "Offline Mode";
            this.ex.UseThemes = false;
            this.ex.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.ex.CheckedChanged += new System.EventHandler(this.TheRadionButton_CheckedChanged);
            // 
            // _ctlButton_AssignDefaultGroup
            // 
            this._ctlButton_AssignDefaultGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_AssignDefaultGroup.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_AssignDefaultGroup.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_AssignDefaultGroup.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_AssignDefaultGroup.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_AssignDefaultGroup.HighlightActiveButton = false;
            this._ctlButton_AssignDefaultGroup.Image = ((System.Drawing.Image)(resources.GetObject("BtnDeleteResource.Image")));
            this._ctlButton_AssignDefaultGroup.Location = new System.Drawing.Point(440, 480);
            this._ctlButton_AssignDefaultGroup.Name = "_ctlButton_AssignDefaultGroup";
            this._ctlButton_AssignDefaultGroup.ShowFocusRectangle = false;
            this._ctlButton_AssignDefaultGroup.Size = new System.Drawing.Size(136, 24);
            this._ctlButton_AssignDefaultGroup.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_AssignDefaultGroup.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_AssignDefaultGroup.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_AssignDefaultGroup.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_AssignDefaultGroup.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_AssignDefaultGroup.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_AssignDefaultGroup.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_AssignDefaultGroup.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_AssignDefaultGroup.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_AssignDefaultGroup.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_AssignDefaultGroup.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_AssignDefaultGroup.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_AssignDefaultGroup.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_AssignDefaultGroup.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_AssignDefaultGroup.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_AssignDefaultGroup.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_AssignDefaultGroup.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_AssignDefaultGroup.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_AssignDefaultGroup.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_AssignDefaultGroup.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_AssignDefaultGroup.TabIndex = 10;
            this._ctlButton_AssignDefaultGroup.TabStop = false;
            this._ctlButton_AssignDefaultGroup.Text = "Mark as Default";
            this._ctlButton_AssignDefaultGroup.UseThemes = false;
            this._ctlButton_AssignDefaultGroup.Click += new System.EventHandler(this.miReports_Click);
            // 
            // _ctlButton_Add
            // 
            this._ctlButton_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_Add.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_Add.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_Add.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_Add.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_Add.HighlightActiveButton = false;
            this._ctlButton_Add.Image = ((System.Drawing.Image)(resources.GetObject("BtnAddResource.Image")));
            this._ctlButton_Add.Location = new System.Drawing.Point(8, 480);
            this._ctlButton_Add.Name = "_ctlButton_Add";
            this._ctlButton_Add.ShowFocusRectangle = false;
            this._ctlButton_Add.Size = new System.Drawing.Size(136, 24);
            this._ctlButton_Add.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Add.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_Add.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Add.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Add.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Add.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_Add.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Add.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Add.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Add.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Add.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Add.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Add.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Add.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Add.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Add.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Add.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Add.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Add.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Add.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Add.TabIndex = 8;
            this._ctlButton_Add.TabStop = false;
            this._ctlButton_Add.Text = "Add New Group";
            this._ctlButton_Add.UseThemes = false;
            this._ctlButton_Add.Click += new System.EventHandler(this.TheMenuItemNewGroup_Click);
            // 
            // _ctlButton_Remove
            // 
            this._ctlButton_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_Remove.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_Remove.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_Remove.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_Remove.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_Remove.HighlightActiveButton = false;
            this._ctlButton_Remove.Image = ((System.Drawing.Image)(resources.GetObject("BtnRemoveResource.Image")));
            this._ctlButton_Remove.Location = new System.Drawing.Point(152, 480);
            this._ctlButton_Remove.Name = "_ctlButton_Remove";
            this._ctlButton_Remove.ShowFocusRectangle = false;
            this._ctlButton_Remove.Size = new System.Drawing.Size(136, 24);
            this._ctlButton_Remove.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Remove.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_Remove.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Remove.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Remove.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Remove.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_Remove.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Remove.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Remove.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Remove.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Remove.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Remove.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Remove.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Remove.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Remove.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Remove.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Remove.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Remove.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Remove.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Remove.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Remove.TabIndex = 11;
            this._ctlButton_Remove.TabStop = false;
            this._ctlButton_Remove.Text = "Remove Group";
            this._ctlButton_Remove.UseThemes = false;
            this._ctlButton_Remove.Click += new System.EventHandler(this.TheMenuItemDeleteGroup_Click);
            // 
            // _ctlRadioButton_RadioButtonOption7
            // 
            this._ctlRadioButton_RadioButtonOption7.BackColor = System.Drawing.Color.Transparent;
            this._ctlRadioButton_RadioButtonOption7.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlRadioButton_RadioButtonOption7.Location = new System.Drawing.Point(360, 8);
            this._ctlRadioButton_RadioButtonOption7.Name = "_ctlRadioButton_RadioButtonOption7";
            this._ctlRadioButton_RadioButtonOption7.ShowFocusRectangle = false;
            this._ctlRadioButton_RadioButtonOption7.Size = new System.Drawing.Size(104, 23);
            this._ctlRadioButton_RadioButtonOption7.TabIndex = 4;
            this._ctlRadioButton_RadioButtonOption7.Text = "Edit Changes";
            this._ctlRadioButton_RadioButtonOption7.UseThemes = false;
            this._ctlRadioButton_RadioButtonOption7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this._ctlRadioButton_RadioButtonOption7.CheckedChanged += new System.EventHandler(this.TheRadionButton_CheckedChanged);
            // 
            // _ctlRadioButton_RadioButtonOption6
            // 
            this._ctlRadioButton_RadioButtonOption6.BackColor = System.Drawing.Color.Transparent;
            this._ctlRadioButton_RadioButtonOption6.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlRadioButton_RadioButtonOption6.Location = new System.Drawing.Point(264, 8);
            this._ctlRadioButton_RadioButtonOption6.Name = "_ctlRadioButton_RadioButtonOption6";
            this._ctlRadioButton_RadioButtonOption6.ShowFocusRectangle = false;
            this._ctlRadioButton_RadioButtonOption6.Size = new System.Drawing.Size(104, 23);
            this._ctlRadioButton_RadioButtonOption6.TabIndex = 3;
            this._ctlRadioButton_RadioButtonOption6.Text = "New Changes";
            this._ctlRadioButton_RadioButtonOption6.UseThemes = false;
            this._ctlRadioButton_RadioButtonOption6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this._ctlRadioButton_RadioButtonOption6.CheckedChanged += new System.EventHandler(this.TheRadionButton_CheckedChanged);
            // 
            // _ctlRadioButton_RadioButtonOption5
            // 
            this._ctlRadioButton_RadioButtonOption5.BackColor = System.Drawing.Color.Transparent;
            this._ctlRadioButton_RadioButtonOption5.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlRadioButton_RadioButtonOption5.Location = new System.Drawing.Point(128, 8);
            this._ctlRadioButton_RadioButtonOption5.Name = "_ctlRadioButton_RadioButtonOption5";
            this._ctlRadioButton_RadioButtonOption5.ShowFocusRectangle = false;
            this._ctlRadioButton_RadioButtonOption5.Size = new System.Drawing.Size(128, 23);
            this._ctlRadioButton_RadioButtonOption5.TabIndex = 2;
            this._ctlRadioButton_RadioButtonOption5.Text = "From Default Changes";
            this._ctlRadioButton_RadioButtonOption5.UseThemes = false;
            this._ctlRadioButton_RadioButtonOption5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this._ctlRadioButton_RadioButtonOption5.CheckedChanged += new System.EventHandler(this.TheRadionButton_CheckedChanged);
            // 
            // _ctlRadioButton_RadioButtonOption3
            // 
            this._ctlRadioButton_RadioButtonOption3.BackColor = System.Drawing.Color.Transparent;
            this._ctlRadioButton_RadioButtonOption3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlRadioButton_RadioButtonOption3.Location = new System.Drawing.Point(72, 8);
            this._ctlRadioButton_RadioButtonOption3.Name = "_ctlRadioButton_RadioButtonOption3";
            this._ctlRadioButton_RadioButtonOption3.ShowFocusRectangle = false;
            this._ctlRadioButton_RadioButtonOption3.Size = new System.Drawing.Size(104, 23);
            this._ctlRadioButton_RadioButtonOption3.TabIndex = 1;
            this._ctlRadioButton_RadioButtonOption3.Text = "Use Default";
            this._ctlRadioButton_RadioButtonOption3.UseThemes = false;
            this._ctlRadioButton_RadioButtonOption3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this._ctlRadioButton_RadioButtonOption3.CheckedChanged += new System.EventHandler(this.TheRadionButton_CheckedChanged);
            // 
            // _ctlRadioButton_RadioButtonOption1
            // 
            this._ctlRadioButton_RadioButtonOption1.BackColor = System.Drawing.Color.Transparent;
            this._ctlRadioButton_RadioButtonOption1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlRadioButton_RadioButtonOption1.Location = new System.Drawing.Point(8, 8);
            this._ctlRadioButton_RadioButtonOption1.Name = "_ctlRadioButton_RadioButtonOption1";
            this._ctlRadioButton_RadioButtonOption1.ShowFocusRectangle = false;
            this._ctlRadioButton_RadioButtonOption1.Size = new System.Drawing.Size(104, 23);
            this._ctlRadioButton_RadioButtonOption1.TabIndex = 0;
            this._ctlRadioButton_RadioButtonOption1.Text = "No Changes";
            this._ctlRadioButton_RadioButtonOption1.UseThemes = false;
            this._ctlRadioButton_RadioButtonOption1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this._ctlRadioButton_RadioButtonOption1.CheckedChanged += new System.EventHandler(this.TheRadionButton_CheckedChanged);
            // 
            // _ctlButton_Help
            // 
            this._ctlButton_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_Help.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_Help.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_Help.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_Help.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_Help.HighlightActiveButton = false;
            this._ctlButton_Help.Image = ((System.Drawing.Image)(resources.GetObject("BtnSearchResource.Image")));
            this._ctlButton_Help.Location = new System.Drawing.Point(296, 480);
            this._ctlButton_Help.Name = "_ctlButton_Help";
            this._ctlButton_Help.ShowFocusRectangle = false;
            this._ctlButton_Help.Size = new System.Drawing.Size(136, 24);
            this._ctlButton_Help.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Help.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_Help.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Help.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Help.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Help.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_Help.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Help.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Help.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Help.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Help.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Help.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Help.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Help.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Help.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Help.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Help.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Help.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Help.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Help.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Help.TabIndex = 9;
            this._ctlButton_Help.TabStop = false;
            this._ctlButton_Help.Text = "Assign All Group Items";
            this._ctlButton_Help.UseThemes = false;
            this._ctlButton_Help.Click += new System.EventHandler(this.miChangeWeighting_Click);
            // 
            // ctlTabPage2
            // 
            this.ctlTabPage2.Controls.Add(this._ctlLabel_ITM_APP_DATA_LINK);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_FromUsers);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder4);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder5);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder6);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder7);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder8);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder9);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder10);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder11);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder12);
            this.ctlTabPage2.Controls.Add(this._ctlLabel11);
            this.ctlTabPage2.Controls.Add(this._ctlRadioButton_RadioButtonOption10);
            this.ctlTabPage2.Controls.Add(this._ctlRadioButton_RadioButtonOption9);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_ToSchedules);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_FromUserFieldReferences);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_ToFieldReferences);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_ChangeFromValue);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_ToValue);
            this.ctlTabPage2.Controls.Add(this._ctlLabel8);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_ChangeValue);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_FromValue);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_ToInterval);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_ToPercentage);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_ToVariance);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_FromReferences);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row4Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row3Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row3Col1);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row2Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row2Col1);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row1Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row1Col1);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row7Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row6Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row5Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row4Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row3Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row2Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row1Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_HeaderCol2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_HeaderCol1);
            this.ctlTabPage2.Controls.Add(this._ctlLabel_Section3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Option2Value);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Option1Value);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Option2Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Option1Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabel_Section2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopRow2Col4);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopRow1Col4);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopRow2Col3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopRow1Col3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopRow2Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopRow1Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopRow2Col1);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopRow1Col1);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopHeaderCol4);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopHeaderCol3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopHeaderCol2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopHeaderCol1);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopRow2Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_TopRow1Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabel_Section1);
            this.ctlTabPage2.Location = new System.Drawing.Point(1, 22);
            this.ctlTabPage2.Name = "ctlTabPage2";
            this.ctlTabPage2.Size = new System.Drawing.Size(710, 513);
            this.ctlTabPage2.TabIndex = 1;
            this.ctlTabPage2.Text = "ToDeals Conversion";
            // 
            // _ctlLabel_ITM_APP_DATA_LINK
            // 
            this._ctlLabel_ITM_APP_DATA_LINK.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_ITM_APP_DATA_LINK.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_ITM_APP_DATA_LINK.Image = ((System.Drawing.Image)(resources.GetObject("BtnHelpResource.Image")));
            this._ctlLabel_ITM_APP_DATA_LINK.Location = new System.Drawing.Point(512, 224);
            this._ctlLabel_ITM_APP_DATA_LINK.Name = "_ctlLabel_ITM_APP_DATA_LINK";
            this._ctlLabel_ITM_APP_DATA_LINK.Size = new System.Drawing.Size(32, 32);
            this._ctlLabel_ITM_APP_DATA_LINK.TabIndex = 88;
            this._ctlLabel_ITM_APP_DATA_LINK.TabStop = false;
            // 
            // _ctlLabelBlueBorder_FromUsers
            // 
            this._ctlLabelBlueBorder_FromUsers.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_FromUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_FromUsers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_FromUsers.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_FromUsers.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_FromUsers.Location = new System.Drawing.Point(184, 200);
            this._ctlLabelBlueBorder_FromUsers.Name = "_ctlLabelBlueBorder_FromUsers";
            this._ctlLabelBlueBorder_FromUsers.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_FromUsers.TabIndex = 87;
            this._ctlLabelBlueBorder_FromUsers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_FromUsers.Click += new System.EventHandler(this.TheComponent_Click);
            // 
            // _ctlLabelBlueBorder2
            // 
            this._ctlLabelBlueBorder2.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder2.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder2.Location = new System.Drawing.Point(24, 200);
            this._ctlLabelBlueBorder2.Name = "_ctlLabelBlueBorder2";
            this._ctlLabelBlueBorder2.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder2.TabIndex = 86;
            this._ctlLabelBlueBorder2.Text = "From User Group:";
            this._ctlLabelBlueBorder2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder3
            // 
            this._ctlLabelBlueBorder3.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder3.Location = new System.Drawing.Point(408, 480);
            this._ctlLabelBlueBorder3.Name = "_ctlLabelBlueBorder3";
            this._ctlLabelBlueBorder3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder3.TabIndex = 85;
            this._ctlLabelBlueBorder3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder3.Click += new System.EventHandler(this.TheComponent_Click_101);
            // 
            // _ctlLabelBlueBorder4
            // 
            this._ctlLabelBlueBorder4.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder4.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder4.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder4.Location = new System.Drawing.Point(408, 456);
            this._ctlLabelBlueBorder4.Name = "_ctlLabelBlueBorder4";
            this._ctlLabelBlueBorder4.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder4.TabIndex = 84;
            this._ctlLabelBlueBorder4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder4.Click += new System.EventHandler(this.TheComponent_Click_100);
            // 
            // _ctlLabelBlueBorder5
            // 
            this._ctlLabelBlueBorder5.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder5.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder5.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder5.Location = new System.Drawing.Point(408, 432);
            this._ctlLabelBlueBorder5.Name = "_ctlLabelBlueBorder5";
            this._ctlLabelBlueBorder5.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder5.TabIndex = 83;
            this._ctlLabelBlueBorder5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder5.Click += new System.EventHandler(this.TheComponent_Click_99);
            // 
            // _ctlLabelBlueBorder6
            // 
            this._ctlLabelBlueBorder6.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder6.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder6.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder6.Location = new System.Drawing.Point(408, 408);
            this._ctlLabelBlueBorder6.Name = "_ctlLabelBlueBorder6";
            this._ctlLabelBlueBorder6.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder6.TabIndex = 82;
            this._ctlLabelBlueBorder6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder6.Click += new System.EventHandler(this.TheComponent_Click_98);
            // 
            // _ctlLabelBlueBorder7
            // 
            this._ctlLabelBlueBorder7.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder7.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder7.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder7.Location = new System.Drawing.Point(408, 384);
            this._ctlLabelBlueBorder7.Name = "_ctlLabelBlueBorder7";
            this._ctlLabelBlueBorder7.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder7.TabIndex = 81;
            this._ctlLabelBlueBorder7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder7.Click += new System.EventHandler(this.TheComponent_Click_97);
            // 
            // _ctlLabelBlueBorder8
            // 
            this._ctlLabelBlueBorder8.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder8.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder8.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder8.Location = new System.Drawing.Point(408, 360);
            this._ctlLabelBlueBorder8.Name = "_ctlLabelBlueBorder8";
            this._ctlLabelBlueBorder8.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder8.TabIndex = 80;
            this._ctlLabelBlueBorder8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder8.Click += new System.EventHandler(this.TheComponent_Click_96);
            // 
            // _ctlLabelBlueBorder9
            // 
            this._ctlLabelBlueBorder9.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder9.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder9.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder9.Location = new System.Drawing.Point(408, 336);
            this._ctlLabelBlueBorder9.Name = "_ctlLabelBlueBorder9";
            this._ctlLabelBlueBorder9.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder9.TabIndex = 79;
            this._ctlLabelBlueBorder9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder9.Click += new System.EventHandler(this.TheComponent_Click_95);
            // 
            // _ctlLabelBlueBorder10
            // 
            this._ctlLabelBlueBorder10.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder10.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder10.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder10.Location = new System.Drawing.Point(408, 312);
            this._ctlLabelBlueBorder10.Name = "_ctlLabelBlueBorder10";
            this._ctlLabelBlueBorder10.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder10.TabIndex = 78;
            this._ctlLabelBlueBorder10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder10.Click += new System.EventHandler(this.TheComponent_Click_94);
            // 
            // _ctlLabelBlueBorder11
            // 
            this._ctlLabelBlueBorder11.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder11.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder11.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder11.Location = new System.Drawing.Point(408, 288);
            this._ctlLabelBlueBorder11.Name = "_ctlLabelBlueBorder11";
            this._ctlLabelBlueBorder11.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder11.TabIndex = 77;
            this._ctlLabelBlueBorder11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder11.Click += new System.EventHandler(this.TheComponent_Click_93);
            // 
            // _ctlLabelBlueBorder12
            // 
            this._ctlLabelBlueBorder12.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder12.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder12.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder12.Location = new System.Drawing.Point(408, 264);
            this._ctlLabelBlueBorder12.Name = "_ctlLabelBlueBorder12";
            this._ctlLabelBlueBorder12.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder12.TabIndex = 76;
            this._ctlLabelBlueBorder12.Text = "Change By Interval:";
            this._ctlLabelBlueBorder12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctlLabel11
            // 
            this._ctlLabel11.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel11.Image = ((System.Drawing.Image)(resources.GetObject("BtnHelpResource.Image1")));
            this._ctlLabel11.Location = new System.Drawing.Point(408, 168);
            this._ctlLabel11.Name = "_ctlLabel11";
            this._ctlLabel11.Size = new System.Drawing.Size(32, 32);
            this._ctlLabel11.TabIndex = 52;
            this._ctlLabel11.TabStop = false;
            // 
            // _ctlRadioButton_RadioButtonOption10
            // 
            this._ctlRadioButton_RadioButtonOption10.BackColor = System.Drawing.Color.Transparent;
            this._ctlRadioButton_RadioButtonOption10.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlRadioButton_RadioButtonOption10.Image = ((System.Drawing.Image)(resources.GetObject("BtnChangedResource.Image")));
            this._ctlRadioButton_RadioButtonOption10.Location = new System.Drawing.Point(512, 120);
            this._ctlRadioButton_RadioButtonOption10.Name = "_ctlRadioButton_RadioButtonOption10";
            this._ctlRadioButton_RadioButtonOption10.Size = new System.Drawing.Size(32, 32);
            this._ctlRadioButton_RadioButtonOption10.TabIndex = 51;
            this._ctlRadioButton_RadioButtonOption10.TabStop = false;
            // 
            // _ctlRadioButton_RadioButtonOption9
            // 
            this._ctlRadioButton_RadioButtonOption9.BackColor = System.Drawing.Color.Transparent;
            this._ctlRadioButton_RadioButtonOption9.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlRadioButton_RadioButtonOption9.ForeColor = System.Drawing.Color.Blue;
            this._ctlRadioButton_RadioButtonOption9.Location = new System.Drawing.Point(456, 160);
            this._ctlRadioButton_RadioButtonOption9.Name = "_ctlRadioButton_RadioButtonOption9";
            this._ctlRadioButton_RadioButtonOption9.Size = new System.Drawing.Size(152, 56);
            this._ctlRadioButton_RadioButtonOption9.TabIndex = 50;
            this._ctlRadioButton_RadioButtonOption9.Text = "* Assignments that are linked to tasks, milestones, or deliverables at the selecte" +
                "d level will be converted into Resource deals.\r\n";
            this._ctlRadioButton_RadioButtonOption9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _ctlLabelBlueBorder_ToSchedules
            // 
            this._ctlLabelBlueBorder_ToSchedules.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_ToSchedules.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_ToSchedules.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_ToSchedules.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_ToSchedules.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_ToSchedules.Location = new System.Drawing.Point(296, 480);
            this._ctlLabelBlueBorder_ToSchedules.Name = "_ctlLabelBlueBorder_ToSchedules";
            this._ctlLabelBlueBorder_ToSchedules.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_ToSchedules.TabIndex = 49;
            this._ctlLabelBlueBorder_ToSchedules.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_ToSchedules.Click += new System.EventHandler(this.TheComponent_Click_101);
            // 
            // _ctlLabelBlueBorder_FromUserFieldReferences
            // 
            this._ctlLabelBlueBorder_FromUserFieldReferences.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_FromUserFieldReferences.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_FromUserFieldReferences.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_FromUserFieldReferences.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_FromUserFieldReferences.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_FromUserFieldReferences.Location = new System.Drawing.Point(184, 480);
            this._ctlLabelBlueBorder_FromUserFieldReferences.Name = "_ctlLabelBlueBorder_FromUserFieldReferences";
            this._ctlLabelBlueBorder_FromUserFieldReferences.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_FromUserFieldReferences.TabIndex = 48;
            this._ctlLabelBlueBorder_FromUserFieldReferences.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_FromUserFieldReferences.Click += new System.EventHandler(this.TheComponent_Click_101);
            // 
            // _ctlLabelBlueBorder_ToFieldReferences
            // 
            this._ctlLabelBlueBorder_ToFieldReferences.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_ToFieldReferences.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_ToFieldReferences.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_ToFieldReferences.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_ToFieldReferences.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_ToFieldReferences.Location = new System.Drawing.Point(24, 480);
            this._ctlLabelBlueBorder_ToFieldReferences.Name = "_ctlLabelBlueBorder_ToFieldReferences";
            this._ctlLabelBlueBorder_ToFieldReferences.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_ToFieldReferences.TabIndex = 47;
            this._ctlLabelBlueBorder_ToFieldReferences.Text = "To Field References:";
            this._ctlLabelBlueBorder_ToFieldReferences.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_ToFieldReferences.Click += new System.EventHandler(this.TheComponent_Click_101);
            // 
            // _ctlLabelBlueBorder_ChangeFromValue
            // 
            this._ctlLabelBlueBorder_ChangeFromValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_ChangeFromValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_ChangeFromValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_ChangeFromValue.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_ChangeFromValue.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_ChangeFromValue.Location = new System.Drawing.Point(296, 456);
            this._ctlLabelBlueBorder_ChangeFromValue.Name = "_ctlLabelBlueBorder_ChangeFromValue";
            this._ctlLabelBlueBorder_ChangeFromValue.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_ChangeFromValue.TabIndex = 46;
            this._ctlLabelBlueBorder_ChangeFromValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_ChangeFromValue.Click += new System.EventHandler(this.TheComponent_Click_100);
            // 
            // _ctlLabelBlueBorder_ToValue
            // 
            this._ctlLabelBlueBorder_ToValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_ToValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_ToValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_ToValue.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_ToValue.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_ToValue.Location = new System.Drawing.Point(184, 456);
            this._ctlLabelBlueBorder_ToValue.Name = "_ctlLabelBlueBorder_ToValue";
            this._ctlLabelBlueBorder_ToValue.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_ToValue.TabIndex = 45;
            this._ctlLabelBlueBorder_ToValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_ToValue.Click += new System.EventHandler(this.TheComponent_Click_100);
            // 
            // _ctlLabel8
            // 
            this._ctlLabel8.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabel8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabel8.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel8.ForeColor = System.Drawing.Color.Black;
            this._ctlLabel8.Location = new System.Drawing.Point(24, 456);
            this._ctlLabel8.Name = "_ctlLabel8";
            this._ctlLabel8.Size = new System.Drawing.Size(152, 21);
            this._ctlLabel8.TabIndex = 44;
            this._ctlLabel8.Text = "Change Value From:";
            this._ctlLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabel8.Click += new System.EventHandler(this.TheComponent_Click_100);
            // 
            // _ctlLabelBlueBorder_ChangeValue
            // 
            this._ctlLabelBlueBorder_ChangeValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_ChangeValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_ChangeValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_ChangeValue.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_ChangeValue.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_ChangeValue.Location = new System.Drawing.Point(296, 432);
            this._ctlLabelBlueBorder_ChangeValue.Name = "_ctlLabelBlueBorder_ChangeValue";
            this._ctlLabelBlueBorder_ChangeValue.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_ChangeValue.TabIndex = 43;
            this._ctlLabelBlueBorder_ChangeValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_ChangeValue.Click += new System.EventHandler(this.TheComponent_Click_99);
            // 
            // _ctlLabelBlueBorder_FromValue
            // 
            this._ctlLabelBlueBorder_FromValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_FromValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_FromValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_FromValue.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_FromValue.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_FromValue.Location = new System.Drawing.Point(184, 432);
            this._ctlLabelBlueBorder_FromValue.Name = "_ctlLabelBlueBorder_FromValue";
            this._ctlLabelBlueBorder_FromValue.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_FromValue.TabIndex = 42;
            this._ctlLabelBlueBorder_FromValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_FromValue.Click += new System.EventHandler(this.TheComponent_Click_99);
            // 
            // _ctlLabelBlueBorder_ToInterval
            // 
            this._ctlLabelBlueBorder_ToInterval.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_ToInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_ToInterval.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_ToInterval.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_ToInterval.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_ToInterval.Location = new System.Drawing.Point(296, 408);
            this._ctlLabelBlueBorder_ToInterval.Name = "_ctlLabelBlueBorder_ToInterval";
            this._ctlLabelBlueBorder_ToInterval.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_ToInterval.TabIndex = 41;
            this._ctlLabelBlueBorder_ToInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_ToInterval.Click += new System.EventHandler(this.TheComponent_Click_98);
            // 
            // _ctlLabelBlueBorder_ToPercentage
            // 
            this._ctlLabelBlueBorder_ToPercentage.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_ToPercentage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_ToPercentage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_ToPercentage.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_ToPercentage.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_ToPercentage.Location = new System.Drawing.Point(184, 408);
            this._ctlLabelBlueBorder_ToPercentage.Name = "_ctlLabelBlueBorder_ToPercentage";
            this._ctlLabelBlueBorder_ToPercentage.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_ToPercentage.TabIndex = 40;
            this._ctlLabelBlueBorder_ToPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_ToPercentage.Click += new System.EventHandler(this.TheComponent_Click_98);
            // 
            // _ctlLabelBlueBorder_ToVariance
            // 
            this._ctlLabelBlueBorder_ToVariance.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_ToVariance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_ToVariance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_ToVariance.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_ToVariance.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_ToVariance.Location = new System.Drawing.Point(296, 384);
            this._ctlLabelBlueBorder_ToVariance.Name = "_ctlLabelBlueBorder_ToVariance";
            this._ctlLabelBlueBorder_ToVariance.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_ToVariance.TabIndex = 39;
            this._ctlLabelBlueBorder_ToVariance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_ToVariance.Click += new System.EventHandler(this.TheComponent_Click_97);
            // 
            // _ctlLabelBlueBorder_FromReferences
            // 
            this._ctlLabelBlueBorder_FromReferences.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_FromReferences.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_FromReferences.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_FromReferences.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_FromReferences.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_FromReferences.Location = new System.Drawing.Point(184, 384);
            this._ctlLabelBlueBorder_FromReferences.Name = "_ctlLabelBlueBorder_FromReferences";
            this._ctlLabelBlueBorder_FromReferences.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_FromReferences.TabIndex = 38;
            this._ctlLabelBlueBorder_FromReferences.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_FromReferences.Click += new System.EventHandler(this.TheComponent_Click_97);
            // 
            // _ctlLabelBlueBorder_Row4Col2
            // 
            this._ctlLabelBlueBorder_Row4Col2.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row4Col2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row4Col2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row4Col2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row4Col2.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row4Col2.Location = new System.Drawing.Point(296, 360);
            this._ctlLabelBlueBorder_Row4Col2.Name = "_ctlLabelBlueBorder_Row4Col2";
            this._ctlLabelBlueBorder_Row4Col2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row4Col2.TabIndex = 37;
            this._ctlLabelBlueBorder_Row4Col2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row4Col2.Click += new System.EventHandler(this.TheComponent_Click_96);
            // 
            // _ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD
            // 
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD.Location = new System.Drawing.Point(184, 360);
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD.Name = "_ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD";
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD.Size = new System.Drawing.Size(104, 21);
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD.TabIndex = 36;
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD.Click += new System.EventHandler(this.TheComponent_Click_96);
            // 
            // _ctlLabelBlueBorder_Row3Col2
            // 
            this._ctlLabelBlueBorder_Row3Col2.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row3Col2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row3Col2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row3Col2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row3Col2.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row3Col2.Location = new System.Drawing.Point(296, 336);
            this._ctlLabelBlueBorder_Row3Col2.Name = "_ctlLabelBlueBorder_Row3Col2";
            this._ctlLabelBlueBorder_Row3Col2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row3Col2.TabIndex = 35;
            this._ctlLabelBlueBorder_Row3Col2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row3Col2.Click += new System.EventHandler(this.TheComponent_Click_95);
            // 
            // _ctlLabelBlueBorder_Row3Col1
            // 
            this._ctlLabelBlueBorder_Row3Col1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row3Col1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row3Col1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row3Col1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row3Col1.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row3Col1.Location = new System.Drawing.Point(184, 336);
            this._ctlLabelBlueBorder_Row3Col1.Name = "_ctlLabelBlueBorder_Row3Col1";
            this._ctlLabelBlueBorder_Row3Col1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row3Col1.TabIndex = 34;
            this._ctlLabelBlueBorder_Row3Col1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row3Col1.Click += new System.EventHandler(this.TheComponent_Click_95);
            // 
            // _ctlLabelBlueBorder_Row2Col2
            // 
            this._ctlLabelBlueBorder_Row2Col2.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row2Col2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row2Col2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row2Col2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row2Col2.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row2Col2.Location = new System.Drawing.Point(296, 312);
            this._ctlLabelBlueBorder_Row2Col2.Name = "_ctlLabelBlueBorder_Row2Col2";
            this._ctlLabelBlueBorder_Row2Col2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row2Col2.TabIndex = 33;
            this._ctlLabelBlueBorder_Row2Col2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row2Col2.Click += new System.EventHandler(this.TheComponent_Click_94);
            // 
            // _ctlLabelBlueBorder_Row2Col1
            // 
            this._ctlLabelBlueBorder_Row2Col1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row2Col1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row2Col1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row2Col1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row2Col1.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row2Col1.Location = new System.Drawing.Point(184, 312);
            this._ctlLabelBlueBorder_Row2Col1.Name = "_ctlLabelBlueBorder_Row2Col1";
            this._ctlLabelBlueBorder_Row2Col1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row2Col1.TabIndex = 32;
            this._ctlLabelBlueBorder_Row2Col1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row2Col1.Click += new System.EventHandler(this.TheComponent_Click_94);
            // 
            // _ctlLabelBlueBorder_Row1Col2
            // 
            this._ctlLabelBlueBorder_Row1Col2.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row1Col2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row1Col2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row1Col2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row1Col2.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row1Col2.Location = new System.Drawing.Point(296, 288);
            this._ctlLabelBlueBorder_Row1Col2.Name = "_ctlLabelBlueBorder_Row1Col2";
            this._ctlLabelBlueBorder_Row1Col2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row1Col2.TabIndex = 31;
            this._ctlLabelBlueBorder_Row1Col2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row1Col2.Click += new System.EventHandler(this.TheComponent_Click_93);
            // 
            // _ctlLabelBlueBorder_Row1Col1
            // 
            this._ctlLabelBlueBorder_Row1Col1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row1Col1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row1Col1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row1Col1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row1Col1.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row1Col1.Location = new System.Drawing.Point(184, 288);
            this._ctlLabelBlueBorder_Row1Col1.Name = "_ctlLabelBlueBorder_Row1Col1";
            this._ctlLabelBlueBorder_Row1Col1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row1Col1.TabIndex = 30;
            this._ctlLabelBlueBorder_Row1Col1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row1Col1.Click += new System.EventHandler(this.TheComponent_Click_93);
            // 
            // _ctlLabelBlueBorder_Row7Caption
            // 
            this._ctlLabelBlueBorder_Row7Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Row7Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row7Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row7Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row7Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Row7Caption.Location = new System.Drawing.Point(24, 432);
            this._ctlLabelBlueBorder_Row7Caption.Name = "_ctlLabelBlueBorder_Row7Caption";
            this._ctlLabelBlueBorder_Row7Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Row7Caption.TabIndex = 29;
            this._ctlLabelBlueBorder_Row7Caption.Text = "Row 7:";
            this._ctlLabelBlueBorder_Row7Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_Row7Caption.Click += new System.EventHandler(this.TheComponent_Click_99);
            // 
            // _ctlLabelBlueBorder_Row6Caption
            // 
            this._ctlLabelBlueBorder_Row6Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Row6Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row6Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row6Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row6Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Row6Caption.Location = new System.Drawing.Point(24, 408);
            this._ctlLabelBlueBorder_Row6Caption.Name = "_ctlLabelBlueBorder_Row6Caption";
            this._ctlLabelBlueBorder_Row6Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Row6Caption.TabIndex = 28;
            this._ctlLabelBlueBorder_Row6Caption.Text = "Row 6:";
            this._ctlLabelBlueBorder_Row6Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_Row6Caption.Click += new System.EventHandler(this.TheComponent_Click_98);
            // 
            // _ctlLabelBlueBorder_Row5Caption
            // 
            this._ctlLabelBlueBorder_Row5Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Row5Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row5Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row5Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row5Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Row5Caption.Location = new System.Drawing.Point(24, 384);
            this._ctlLabelBlueBorder_Row5Caption.Name = "_ctlLabelBlueBorder_Row5Caption";
            this._ctlLabelBlueBorder_Row5Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Row5Caption.TabIndex = 27;
            this._ctlLabelBlueBorder_Row5Caption.Text = "Row 5:";
            this._ctlLabelBlueBorder_Row5Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_Row5Caption.Click += new System.EventHandler(this.TheComponent_Click_97);
            // 
            // _ctlLabelBlueBorder_Row4Caption
            // 
            this._ctlLabelBlueBorder_Row4Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Row4Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row4Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row4Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row4Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Row4Caption.Location = new System.Drawing.Point(24, 360);
            this._ctlLabelBlueBorder_Row4Caption.Name = "_ctlLabelBlueBorder_Row4Caption";
            this._ctlLabelBlueBorder_Row4Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Row4Caption.TabIndex = 26;
            this._ctlLabelBlueBorder_Row4Caption.Text = "Row 4:";
            this._ctlLabelBlueBorder_Row4Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_Row4Caption.Click += new System.EventHandler(this.TheComponent_Click_96);
            // 
            // _ctlLabelBlueBorder_Row3Caption
            // 
            this._ctlLabelBlueBorder_Row3Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Row3Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row3Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row3Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row3Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Row3Caption.Location = new System.Drawing.Point(24, 336);
            this._ctlLabelBlueBorder_Row3Caption.Name = "_ctlLabelBlueBorder_Row3Caption";
            this._ctlLabelBlueBorder_Row3Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Row3Caption.TabIndex = 25;
            this._ctlLabelBlueBorder_Row3Caption.Text = "Row 3:";
            this._ctlLabelBlueBorder_Row3Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_Row3Caption.Click += new System.EventHandler(this.TheComponent_Click_95);
            // 
            // _ctlLabelBlueBorder_Row2Caption
            // 
            this._ctlLabelBlueBorder_Row2Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Row2Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row2Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row2Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row2Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Row2Caption.Location = new System.Drawing.Point(24, 312);
            this._ctlLabelBlueBorder_Row2Caption.Name = "_ctlLabelBlueBorder_Row2Caption";
            this._ctlLabelBlueBorder_Row2Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Row2Caption.TabIndex = 24;
            this._ctlLabelBlueBorder_Row2Caption.Text = "Row 2:";
            this._ctlLabelBlueBorder_Row2Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_Row2Caption.Click += new System.EventHandler(this.TheComponent_Click_94);
            // 
            // _ctlLabelBlueBorder_Row1Caption
            // 
            this._ctlLabelBlueBorder_Row1Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Row1Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row1Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row1Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row1Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Row1Caption.Location = new System.Drawing.Point(24, 288);
            this._ctlLabelBlueBorder_Row1Caption.Name = "_ctlLabelBlueBorder_Row1Caption";
            this._ctlLabelBlueBorder_Row1Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Row1Caption.TabIndex = 23;
            this._ctlLabelBlueBorder_Row1Caption.Text = "Row 1:";
            this._ctlLabelBlueBorder_Row1Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_Row1Caption.Click += new System.EventHandler(this.TheComponent_Click_93);
            // 
            // _ctlLabelBlueBorder_HeaderCol2
            // 
            this._ctlLabelBlueBorder_HeaderCol2.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_HeaderCol2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_HeaderCol2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_HeaderCol2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_HeaderCol2.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_HeaderCol2.Location = new System.Drawing.Point(296, 264);
            this._ctlLabelBlueBorder_HeaderCol2.Name = "_ctlLabelBlueBorder_HeaderCol2";
            this._ctlLabelBlueBorder_HeaderCol2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_HeaderCol2.TabIndex = 22;
            this._ctlLabelBlueBorder_HeaderCol2.Text = "Caption B";
            this._ctlLabelBlueBorder_HeaderCol2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctlLabelBlueBorder_HeaderCol1
            // 
            this._ctlLabelBlueBorder_HeaderCol1.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_HeaderCol1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_HeaderCol1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_HeaderCol1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_HeaderCol1.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_HeaderCol1.Location = new System.Drawing.Point(184, 264);
            this._ctlLabelBlueBorder_HeaderCol1.Name = "_ctlLabelBlueBorder_HeaderCol1";
            this._ctlLabelBlueBorder_HeaderCol1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_HeaderCol1.TabIndex = 21;
            this._ctlLabelBlueBorder_HeaderCol1.Text = "Caption A";
            this._ctlLabelBlueBorder_HeaderCol1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctlLabel_Section3
            // 
            this._ctlLabel_Section3.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_Section3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_Section3.Location = new System.Drawing.Point(8, 232);
            this._ctlLabel_Section3.Name = "_ctlLabel_Section3";
            this._ctlLabel_Section3.Size = new System.Drawing.Size(376, 23);
            this._ctlLabel_Section3.TabIndex = 20;
            this._ctlLabel_Section3.Text = "Section 3";
            this._ctlLabel_Section3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_Option2Value
            // 
            this._ctlLabelBlueBorder_Option2Value.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_Option2Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Option2Value.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Option2Value.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Option2Value.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Option2Value.Location = new System.Drawing.Point(184, 176);
            this._ctlLabelBlueBorder_Option2Value.Name = "_ctlLabelBlueBorder_Option2Value";
            this._ctlLabelBlueBorder_Option2Value.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Option2Value.TabIndex = 4;
            this._ctlLabelBlueBorder_Option2Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Option2Value.Click += new System.EventHandler(this.TheComponent_Click);
            // 
            // _ctlLabelBlueBorder_Option1Value
            // 
            this._ctlLabelBlueBorder_Option1Value.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Option1Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Option1Value.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Option1Value.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Option1Value.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Option1Value.Location = new System.Drawing.Point(184, 152);
            this._ctlLabelBlueBorder_Option1Value.Name = "_ctlLabelBlueBorder_Option1Value";
            this._ctlLabelBlueBorder_Option1Value.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Option1Value.TabIndex = 2;
            this._ctlLabelBlueBorder_Option1Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Option1Value.Click += new System.EventHandler(this.TheComponent_Click);
            // 
            // _ctlLabelBlueBorder_Option2Caption
            // 
            this._ctlLabelBlueBorder_Option2Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Option2Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Option2Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Option2Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Option2Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Option2Caption.Location = new System.Drawing.Point(24, 176);
            this._ctlLabelBlueBorder_Option2Caption.Name = "_ctlLabelBlueBorder_Option2Caption";
            this._ctlLabelBlueBorder_Option2Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Option2Caption.TabIndex = 3;
            this._ctlLabelBlueBorder_Option2Caption.Text = "Caption B";
            this._ctlLabelBlueBorder_Option2Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_Option2Caption.Click += new System.EventHandler(this.TheComponent_Click);
            // 
            // _ctlLabelBlueBorder_Option1Caption
            // 
            this._ctlLabelBlueBorder_Option1Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Option1Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Option1Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Option1Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Option1Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Option1Caption.Location = new System.Drawing.Point(24, 152);
            this._ctlLabelBlueBorder_Option1Caption.Name = "_ctlLabelBlueBorder_Option1Caption";
            this._ctlLabelBlueBorder_Option1Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Option1Caption.TabIndex = 1;
            this._ctlLabelBlueBorder_Option1Caption.Text = "Caption A";
            this._ctlLabelBlueBorder_Option1Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_Option1Caption.Click += new System.EventHandler(this.TheComponent_Click);
            // 
            // _ctlLabel_Section2
            // 
            this._ctlLabel_Section2.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_Section2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_Section2.Location = new System.Drawing.Point(8, 120);
            this._ctlLabel_Section2.Name = "_ctlLabel_Section2";
            this._ctlLabel_Section2.Size = new System.Drawing.Size(176, 23);
            this._ctlLabel_Section2.TabIndex = 0;
            this._ctlLabel_Section2.Text = "Section 2";
            this._ctlLabel_Section2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_TopRow2Col4
            // 
            this._ctlLabelBlueBorder_TopRow2Col4.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_TopRow2Col4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopRow2Col4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopRow2Col4.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopRow2Col4.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_TopRow2Col4.Location = new System.Drawing.Point(520, 88);
            this._ctlLabelBlueBorder_TopRow2Col4.Name = "_ctlLabelBlueBorder_TopRow2Col4";
            this._ctlLabelBlueBorder_TopRow2Col4.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopRow2Col4.TabIndex = 19;
            this._ctlLabelBlueBorder_TopRow2Col4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopRow2Col4.Click += new System.EventHandler(this.TheComponent_Click_92);
            // 
            // _ctlLabelBlueBorder_TopRow1Col4
            // 
            this._ctlLabelBlueBorder_TopRow1Col4.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_TopRow1Col4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopRow1Col4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopRow1Col4.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopRow1Col4.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_TopRow1Col4.Location = new System.Drawing.Point(520, 64);
            this._ctlLabelBlueBorder_TopRow1Col4.Name = "_ctlLabelBlueBorder_TopRow1Col4";
            this._ctlLabelBlueBorder_TopRow1Col4.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopRow1Col4.TabIndex = 14;
            this._ctlLabelBlueBorder_TopRow1Col4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopRow1Col4.Click += new System.EventHandler(this.TheComponent_Click_92);
            // 
            // _ctlLabelBlueBorder_TopRow2Col3
            // 
            this._ctlLabelBlueBorder_TopRow2Col3.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_TopRow2Col3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopRow2Col3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopRow2Col3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopRow2Col3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_TopRow2Col3.Location = new System.Drawing.Point(408, 88);
            this._ctlLabelBlueBorder_TopRow2Col3.Name = "_ctlLabelBlueBorder_TopRow2Col3";
            this._ctlLabelBlueBorder_TopRow2Col3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopRow2Col3.TabIndex = 18;
            this._ctlLabelBlueBorder_TopRow2Col3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopRow2Col3.Click += new System.EventHandler(this.TheComponent_Click_91);
            // 
            // _ctlLabelBlueBorder_TopRow1Col3
            // 
            this._ctlLabelBlueBorder_TopRow1Col3.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_TopRow1Col3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopRow1Col3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopRow1Col3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopRow1Col3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_TopRow1Col3.Location = new System.Drawing.Point(408, 64);
            this._ctlLabelBlueBorder_TopRow1Col3.Name = "_ctlLabelBlueBorder_TopRow1Col3";
            this._ctlLabelBlueBorder_TopRow1Col3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopRow1Col3.TabIndex = 13;
            this._ctlLabelBlueBorder_TopRow1Col3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopRow1Col3.Click += new System.EventHandler(this.TheComponent_Click_91);
            // 
            // _ctlLabelBlueBorder_TopRow2Col2
            // 
            this._ctlLabelBlueBorder_TopRow2Col2.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_TopRow2Col2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopRow2Col2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopRow2Col2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopRow2Col2.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_TopRow2Col2.Location = new System.Drawing.Point(296, 88);
            this._ctlLabelBlueBorder_TopRow2Col2.Name = "_ctlLabelBlueBorder_TopRow2Col2";
            this._ctlLabelBlueBorder_TopRow2Col2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopRow2Col2.TabIndex = 17;
            this._ctlLabelBlueBorder_TopRow2Col2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopRow2Col2.Click += new System.EventHandler(this.TheComponent_Click_90);
            // 
            // _ctlLabelBlueBorder_TopRow1Col2
            // 
            this._ctlLabelBlueBorder_TopRow1Col2.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_TopRow1Col2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopRow1Col2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopRow1Col2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopRow1Col2.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_TopRow1Col2.Location = new System.Drawing.Point(296, 64);
            this._ctlLabelBlueBorder_TopRow1Col2.Name = "_ctlLabelBlueBorder_TopRow1Col2";
            this._ctlLabelBlueBorder_TopRow1Col2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopRow1Col2.TabIndex = 12;
            this._ctlLabelBlueBorder_TopRow1Col2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopRow1Col2.Click += new System.EventHandler(this.TheComponent_Click_90);
            // 
            // _ctlLabelBlueBorder_TopRow2Col1
            // 
            this._ctlLabelBlueBorder_TopRow2Col1.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_TopRow2Col1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopRow2Col1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopRow2Col1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopRow2Col1.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_TopRow2Col1.Location = new System.Drawing.Point(184, 88);
            this._ctlLabelBlueBorder_TopRow2Col1.Name = "_ctlLabelBlueBorder_TopRow2Col1";
            this._ctlLabelBlueBorder_TopRow2Col1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopRow2Col1.TabIndex = 16;
            this._ctlLabelBlueBorder_TopRow2Col1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopRow2Col1.Click += new System.EventHandler(this.TheComponent_Click_89);
            // 
            // _ctlLabelBlueBorder_TopRow1Col1
            // 
            this._ctlLabelBlueBorder_TopRow1Col1.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_TopRow1Col1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopRow1Col1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopRow1Col1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopRow1Col1.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_TopRow1Col1.Location = new System.Drawing.Point(184, 64);
            this._ctlLabelBlueBorder_TopRow1Col1.Name = "_ctlLabelBlueBorder_TopRow1Col1";
            this._ctlLabelBlueBorder_TopRow1Col1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopRow1Col1.TabIndex = 11;
            this._ctlLabelBlueBorder_TopRow1Col1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopRow1Col1.Click += new System.EventHandler(this.TheComponent_Click_89);
            // 
            // _ctlLabelBlueBorder_TopHeaderCol4
            // 
            this._ctlLabelBlueBorder_TopHeaderCol4.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_TopHeaderCol4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopHeaderCol4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopHeaderCol4.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopHeaderCol4.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_TopHeaderCol4.Location = new System.Drawing.Point(520, 40);
            this._ctlLabelBlueBorder_TopHeaderCol4.Name = "_ctlLabelBlueBorder_TopHeaderCol4";
            this._ctlLabelBlueBorder_TopHeaderCol4.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopHeaderCol4.TabIndex = 9;
            this._ctlLabelBlueBorder_TopHeaderCol4.Text = "Edit Changes";
            this._ctlLabelBlueBorder_TopHeaderCol4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopHeaderCol4.Click += new System.EventHandler(this.TheComponent_Click_92);
            // 
            // _ctlLabelBlueBorder_TopHeaderCol3
            // 
            this._ctlLabelBlueBorder_TopHeaderCol3.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_TopHeaderCol3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopHeaderCol3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopHeaderCol3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopHeaderCol3.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_TopHeaderCol3.Location = new System.Drawing.Point(408, 40);
            this._ctlLabelBlueBorder_TopHeaderCol3.Name = "_ctlLabelBlueBorder_TopHeaderCol3";
            this._ctlLabelBlueBorder_TopHeaderCol3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopHeaderCol3.TabIndex = 8;
            this._ctlLabelBlueBorder_TopHeaderCol3.Text = "New Changes";
            this._ctlLabelBlueBorder_TopHeaderCol3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopHeaderCol3.Click += new System.EventHandler(this.TheComponent_Click_91);
            // 
            // _ctlLabelBlueBorder_TopHeaderCol2
            // 
            this._ctlLabelBlueBorder_TopHeaderCol2.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_TopHeaderCol2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopHeaderCol2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopHeaderCol2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopHeaderCol2.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_TopHeaderCol2.Location = new System.Drawing.Point(296, 40);
            this._ctlLabelBlueBorder_TopHeaderCol2.Name = "_ctlLabelBlueBorder_TopHeaderCol2";
            this._ctlLabelBlueBorder_TopHeaderCol2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopHeaderCol2.TabIndex = 7;
            this._ctlLabelBlueBorder_TopHeaderCol2.Text = "Caption C";
            this._ctlLabelBlueBorder_TopHeaderCol2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopHeaderCol2.Click += new System.EventHandler(this.TheComponent_Click_90);
            // 
            // _ctlLabelBlueBorder_TopHeaderCol1
            // 
            this._ctlLabelBlueBorder_TopHeaderCol1.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_TopHeaderCol1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopHeaderCol1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopHeaderCol1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopHeaderCol1.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_TopHeaderCol1.Location = new System.Drawing.Point(184, 40);
            this._ctlLabelBlueBorder_TopHeaderCol1.Name = "_ctlLabelBlueBorder_TopHeaderCol1";
            this._ctlLabelBlueBorder_TopHeaderCol1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_TopHeaderCol1.TabIndex = 6;
            this._ctlLabelBlueBorder_TopHeaderCol1.Text = "Use Default";
            this._ctlLabelBlueBorder_TopHeaderCol1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_TopHeaderCol1.Click += new System.EventHandler(this.TheComponent_Click_89);
            // 
            // _ctlLabelBlueBorder_TopRow2Caption
            // 
            this._ctlLabelBlueBorder_TopRow2Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_TopRow2Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopRow2Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopRow2Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopRow2Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_TopRow2Caption.Location = new System.Drawing.Point(24, 88);
            this._ctlLabelBlueBorder_TopRow2Caption.Name = "_ctlLabelBlueBorder_TopRow2Caption";
            this._ctlLabelBlueBorder_TopRow2Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_TopRow2Caption.TabIndex = 15;
            this._ctlLabelBlueBorder_TopRow2Caption.Text = "Caption B";
            this._ctlLabelBlueBorder_TopRow2Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_TopRow1Caption
            // 
            this._ctlLabelBlueBorder_TopRow1Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_TopRow1Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_TopRow1Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_TopRow1Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_TopRow1Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_TopRow1Caption.Location = new System.Drawing.Point(24, 64);
            this._ctlLabelBlueBorder_TopRow1Caption.Name = "_ctlLabelBlueBorder_TopRow1Caption";
            this._ctlLabelBlueBorder_TopRow1Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_TopRow1Caption.TabIndex = 10;
            this._ctlLabelBlueBorder_TopRow1Caption.Text = "Caption A";
            this._ctlLabelBlueBorder_TopRow1Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabel_Section1
            // 
            this._ctlLabel_Section1.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_Section1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_Section1.Location = new System.Drawing.Point(8, 8);
            this._ctlLabel_Section1.Name = "_ctlLabel_Section1";
            this._ctlLabel_Section1.Size = new System.Drawing.Size(392, 23);
            this._ctlLabel_Section1.TabIndex = 5;
            this._ctlLabel_Section1.Text = "Section 1";
            this._ctlLabel_Section1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlButton_Help2
            // 
            this._ctlButton_Help2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_Help2.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_Help2.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_Help2.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_Help2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_Help2.HighlightActiveButton = false;
            this._ctlButton_Help2.Image = ((System.Drawing.Image)(resources.GetObject("BtnCollapseResource.Image1")));
            this._ctlButton_Help2.Location = new System.Drawing.Point(8, 584);
            this._ctlButton_Help2.Name = "_ctlButton_Help2";
            this._ctlButton_Help2.ShowFocusRectangle = false;
            this._ctlButton_Help2.Size = new System.Drawing.Size(88, 24);
            this._ctlButton_Help2.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Help2.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_Help2.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Help2.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Help2.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Help2.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_Help2.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Help2.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Help2.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Help2.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Help2.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Help2.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Help2.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Help2.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Help2.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Help2.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Help2.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_Help2.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_Help2.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_Help2.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_Help2.TabIndex = 3;
            this._ctlButton_Help2.TabStop = false;
            this._ctlButton_Help2.Text = "Help";
            this._ctlButton_Help2.UseThemes = false;
            this._ctlButton_Help2.Click += new System.EventHandler(this.miPipeline_Click);
            // 
            // _ctlLabel_Date
            // 
            this._ctlLabel_Date.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_Date.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_Date.Location = new System.Drawing.Point(8, 8);
            this._ctlLabel_Date.Name = "_ctlLabel_Date";
            this._ctlLabel_Date.Size = new System.Drawing.Size(176, 23);
            this._ctlLabel_Date.TabIndex = 0;
            this._ctlLabel_Date.Text = "Date:";
            this._ctlLabel_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TheDatePicker
            // 
            this.TheDatePicker.BackColor = System.Drawing.Color.White;
            this.TheDatePicker.CustomFormat = "MM/dd/yy";
            this.TheDatePicker.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.TheDatePicker.DropDownCalendar.FirstMonth = new System.DateTime(2006, 4, 1, 0, 0, 0, 0);
            this.TheDatePicker.DropDownCalendar.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TheDatePicker.DropDownCalendar.HeaderFont = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TheDatePicker.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
            this.TheDatePicker.DropDownCalendar.Name = "";
            this.TheDatePicker.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
            this.TheDatePicker.DropDownCalendar.TabIndex = 0;
            this.TheDatePicker.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
            this.TheDatePicker.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TheDatePicker.Location = new System.Drawing.Point(184, 8);
            this.TheDatePicker.Name = "TheDatePicker";
            this.TheDatePicker.ShowUpDown = true;
            this.TheDatePicker.Size = new System.Drawing.Size(128, 21);
            this.TheDatePicker.TabIndex = 1;
            this.TheDatePicker.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
            this.TheDatePicker.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
            this.TheDatePicker.ValueChanged += new System.EventHandler(this.ctlDatePicker_ValueChanged);
            // 
            // _ctlButton_ExportToExcel_GroupItemList
            // 
            this._ctlButton_ExportToExcel_GroupItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_ExportToExcel_GroupItemList.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_ExportToExcel_GroupItemList.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_ExportToExcel_GroupItemList.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_ExportToExcel_GroupItemList.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_ExportToExcel_GroupItemList.HighlightActiveButton = false;
            this._ctlButton_ExportToExcel_GroupItemList.Image = ((System.Drawing.Image)(resources.GetObject("BtnExportResource.Image")));
            this._ctlButton_ExportToExcel_GroupItemList.Location = new System.Drawing.Point(232, 584);
            this._ctlButton_ExportToExcel_GroupItemList.Name = "_ctlButton_ExportToExcel_GroupItemList";
            this._ctlButton_ExportToExcel_GroupItemList.ShowFocusRectangle = false;
            this._ctlButton_ExportToExcel_GroupItemList.Size = new System.Drawing.Size(160, 24);
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ExportToExcel_GroupItemList.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ExportToExcel_GroupItemList.TabIndex = 12;
            this._ctlButton_ExportToExcel_GroupItemList.TabStop = false;
            this._ctlButton_ExportToExcel_GroupItemList.Text = "Export Group To Excel";
            this._ctlButton_ExportToExcel_GroupItemList.UseThemes = false;
            this._ctlButton_ExportToExcel_GroupItemList.Click += new System.EventHandler(this.miExport_Click);
            // 
            // frmDeal_List
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(728, 614);
            this.Controls.Add(this._ctlButton_ExportToExcel_GroupItemList);
            this.Controls.Add(this._ctlLabel_Date);
            this.Controls.Add(this.TheDatePicker);
            this.Controls.Add(this._ctlButton_Help2);
            this.Controls.Add(this._ctlTab);
            this.Controls.Add(this._ctlButton_Process);
            this.MinimumSize = new System.Drawing.Size(736, 648);
            this.Name = "frmDeal_List";
            this.Text = "Forecaster Deals Manager";
            this.Load += new System.EventHandler(this.frmDeal_List_Load);
            ((System.ComponentModel.ISupportInitialize)(this._ctlTab)).EndInit();
            this._ctlTab.ResumeLayout(false);
            this.ctlTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctlGroupBox1)).EndInit();
            this._ctlGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ctlGrid_GroupItemList)).EndInit();
            this.ctlTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion
}
