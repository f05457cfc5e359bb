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
            this._ctlGrid_DealList = new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
            this.TheDealListContextMenu = new System.Windows.Forms.ContextMenu();
            this.TheMenuItemNewDeal = new System.Windows.Forms.MenuItem();
            this.TheMenuItemEditDeal = new System.Windows.Forms.MenuItem();
            this.TheMenuItemChangeWeighting = new System.Windows.Forms.MenuItem();
            this.TheMenuItemCloseDeal = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.TheMenuItemChangeStage = new System.Windows.Forms.MenuItem();
            this.TheMenuItemChangeDate = new System.Windows.Forms.MenuItem();
            this.TheMenuItemExportToExcel = new System.Windows.Forms.MenuItem();
            this._ctlGroupBox1 = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this._ctlLabel_ProfitValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_ProfitValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel_SaleValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_SaleValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel_CostValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_CostValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabel_Margin = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_Margin = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlGrid_GroupItemList = new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
            this._ctlCombo_OpenScenario = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
            this._ctlLabel_OpenScenario = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlRadioButton_OpenScenario = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlButton_DealChanges = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this._ctlButton_Add = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this._ctlButton_CloseDeal = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this._ctlRadioButton_RadioButtonOption7 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlRadioButton_RadioButtonOption6 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlRadioButton_RadioButtonOption5 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlRadioButton_RadioButtonOption3 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlRadioButton_RadioButtonOption1 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this._ctlButton_ChangeWeighting = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.ctlTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this._pictureBox_HelpIcon2 = new System.Windows.Forms.PictureBox();
            this._ctlLabelBlueBorder_Option3Value = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Option3Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row9Col3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row8Col3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row7Col3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row6Col3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row5Col3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row4Col3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row3Col3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row2Col3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row1Col3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_HeaderCol3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._pictureBox_HelpIcon = new System.Windows.Forms.PictureBox();
            this._pictureBox_ChangedIcon = new System.Windows.Forms.PictureBox();
            this._ctlLabel_Note = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this._ctlLabelBlueBorder_Row9Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row9Col1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row9Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row8Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row8Col1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row8Caption = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row7Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row7Col1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row6Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row6Col1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row5Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row5Col1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row4Col2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this._ctlLabelBlueBorder_Row4Col1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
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
            this._ctlButton_PipelineReport = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this._ctlLabel_Date = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.TheDatePicker = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
            this._ctlButton_ExportToExcel = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            ((System.ComponentModel.ISupportInitialize)(this._ctlTab)).BeginInit();
            this._ctlTab.SuspendLayout();
            this.ctlTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctlGrid_DealList)).BeginInit();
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
            this.ctlTabPage1.Controls.Add(this._ctlGrid_DealList);
            this.ctlTabPage1.Controls.Add(this._ctlGroupBox1);
            this.ctlTabPage1.Controls.Add(this._ctlCombo_OpenScenario);
            this.ctlTabPage1.Controls.Add(this._ctlLabel_OpenScenario);
            this.ctlTabPage1.Controls.Add(this._ctlRadioButton_OpenScenario);
            this.ctlTabPage1.Controls.Add(this._ctlButton_DealChanges);
            this.ctlTabPage1.Controls.Add(this._ctlButton_Add);
            this.ctlTabPage1.Controls.Add(this._ctlButton_CloseDeal);
            this.ctlTabPage1.Controls.Add(this._ctlRadioButton_RadioButtonOption7);
            this.ctlTabPage1.Controls.Add(this._ctlRadioButton_RadioButtonOption6);
            this.ctlTabPage1.Controls.Add(this._ctlRadioButton_RadioButtonOption5);
            this.ctlTabPage1.Controls.Add(this._ctlRadioButton_RadioButtonOption3);
            this.ctlTabPage1.Controls.Add(this._ctlRadioButton_RadioButtonOption1);
            this.ctlTabPage1.Controls.Add(this._ctlButton_ChangeWeighting);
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
            // _ctlGrid_DealList
            // 
            this._ctlGrid_DealList.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this._ctlGrid_DealList.AlternatingColors = true;
            this._ctlGrid_DealList.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this._ctlGrid_DealList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._ctlGrid_DealList.BackColor = System.Drawing.Color.Gainsboro;
            this._ctlGrid_DealList.ContextMenu = this.TheDealListContextMenu;
            this._ctlGrid_DealList.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
            this._ctlGrid_DealList.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
            this._ctlGrid_DealList.CTLAllowColumnGrouping = true;
            this._ctlGrid_DealList.CTLDataSource = null;
            grdGroupList_Layout_0.LayoutString = resources.GetString("grdGroupList_Layout_0.LayoutString");
            this._ctlGrid_DealList.DesignTimeLayout = grdGroupList_Layout_0;
            this._ctlGrid_DealList.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlGrid_DealList.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this._ctlGrid_DealList.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
            this._ctlGrid_DealList.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this._ctlGrid_DealList.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this._ctlGrid_DealList.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this._ctlGrid_DealList.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlGrid_DealList.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this._ctlGrid_DealList.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this._ctlGrid_DealList.Location = new System.Drawing.Point(8, 56);
            this._ctlGrid_DealList.Name = "_ctlGrid_DealList";
            this._ctlGrid_DealList.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this._ctlGrid_DealList.Size = new System.Drawing.Size(696, 240);
            this._ctlGrid_DealList.TabIndex = 22;
            this._ctlGrid_DealList.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this._ctlGrid_DealList.TreeLineColor = System.Drawing.Color.DimGray;
            this._ctlGrid_DealList.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this._ctlGrid_DealList.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this._ctlGrid_DealList.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this._ctlGrid_DealList.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this._ctlGrid_DealList.CTLOnRowSelected += new System.EventHandler(this.miProperties_Click);
            this._ctlGrid_DealList.CTLOnRowChanged += new System.EventHandler(this._ctlGrid_DealList_CTLOnRowChanged);
            // 
            // TheDealListContextMenu
            // 
            this.TheDealListContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.TheMenuItemNewDeal,
            this.TheMenuItemEditDeal,
            this.TheMenuItemChangeWeighting,
            this.TheMenuItemCloseDeal,
            this.menuItem1,
            this.TheMenuItemChangeStage,
            this.TheMenuItemChangeDate,
            this.TheMenuItemExportToExcel});
            // 
            // TheMenuItemNewDeal
            // 
            this.TheMenuItemNewDeal.Index = 0;
            this.TheMenuItemNewDeal.Text = "New";
            this.TheMenuItemNewDeal.Click += new System.EventHandler(this.TheMenuItemNewDeal_Click);
            // 
            // TheMenuItemEditDeal
            // 
            this.TheMenuItemEditDeal.Index = 1;
            this.TheMenuItemEditDeal.Text = "Edit";
            this.TheMenuItemEditDeal.Click += new System.EventHandler(this.miProperties_Click);
            // 
            // TheMenuItemChangeWeighting
            // 
            this.TheMenuItemChangeWeighting.Index = 2;
            this.TheMenuItemChangeWeighting.Text = "Copy";
            this.TheMenuItemChangeWeighting.Click += new System.EventHandler(this.miChangeWeighting_Click);
            // 
            // TheMenuItemCloseDeal
            // 
            this.TheMenuItemCloseDeal.Index = 3;
            this.TheMenuItemCloseDeal.Text = "Delete";
            this.TheMenuItemCloseDeal.Click += new System.EventHandler(this.TheMenuItemCloseDeal_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 4;
            this.menuItem1.Text = "-";
            // 
            // TheMenuItemChangeStage
            // 
            this.TheMenuItemChangeStage.Index = 5;
            this.TheMenuItemChangeStage.Text = "Delete Group Items";
            this.TheMenuItemChangeStage.Click += new System.EventHandler(this.TheMenuItemChangeStage_Click);
            // 
            // TheMenuItemChangeDate
            // 
            this.TheMenuItemChangeDate.Index = 6;
            this.TheMenuItemChangeDate.Text = "Copy Grid Data";
            this.TheMenuItemChangeDate.Click += new System.EventHandler(this.TheMenuItemChangeDate_Click);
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
            this._ctlGroupBox1.Controls.Add(this._ctlLabel_ProfitValue);
            this._ctlGroupBox1.Controls.Add(this._ctlLabelBlueBorder_ProfitValue);
            this._ctlGroupBox1.Controls.Add(this._ctlLabel_SaleValue);
            this._ctlGroupBox1.Controls.Add(this._ctlLabelBlueBorder_SaleValue);
            this._ctlGroupBox1.Controls.Add(this._ctlLabel_CostValue);
            this._ctlGroupBox1.Controls.Add(this._ctlLabelBlueBorder_CostValue);
            this._ctlGroupBox1.Controls.Add(this._ctlLabel_Margin);
            this._ctlGroupBox1.Controls.Add(this._ctlLabelBlueBorder_Margin);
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
            // _ctlLabel_ProfitValue
            // 
            this._ctlLabel_ProfitValue.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_ProfitValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabel_ProfitValue.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_ProfitValue.Location = new System.Drawing.Point(376, 136);
            this._ctlLabel_ProfitValue.Name = "_ctlLabel_ProfitValue";
            this._ctlLabel_ProfitValue.Size = new System.Drawing.Size(72, 23);
            this._ctlLabel_ProfitValue.TabIndex = 31;
            this._ctlLabel_ProfitValue.Text = "Profit Value:";
            this._ctlLabel_ProfitValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_ProfitValue
            // 
            this._ctlLabelBlueBorder_ProfitValue.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_ProfitValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_ProfitValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_ProfitValue.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_ProfitValue.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_ProfitValue.Location = new System.Drawing.Point(448, 136);
            this._ctlLabelBlueBorder_ProfitValue.Name = "_ctlLabelBlueBorder_ProfitValue";
            this._ctlLabelBlueBorder_ProfitValue.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_ProfitValue.TabIndex = 32;
            this._ctlLabelBlueBorder_ProfitValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctlLabel_SaleValue
            // 
            this._ctlLabel_SaleValue.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_SaleValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabel_SaleValue.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_SaleValue.Location = new System.Drawing.Point(8, 136);
            this._ctlLabel_SaleValue.Name = "_ctlLabel_SaleValue";
            this._ctlLabel_SaleValue.Size = new System.Drawing.Size(72, 23);
            this._ctlLabel_SaleValue.TabIndex = 25;
            this._ctlLabel_SaleValue.Text = "Sale Value:";
            this._ctlLabel_SaleValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_SaleValue
            // 
            this._ctlLabelBlueBorder_SaleValue.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_SaleValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_SaleValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_SaleValue.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_SaleValue.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_SaleValue.Location = new System.Drawing.Point(80, 136);
            this._ctlLabelBlueBorder_SaleValue.Name = "_ctlLabelBlueBorder_SaleValue";
            this._ctlLabelBlueBorder_SaleValue.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_SaleValue.TabIndex = 26;
            this._ctlLabelBlueBorder_SaleValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctlLabel_CostValue
            // 
            this._ctlLabel_CostValue.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_CostValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabel_CostValue.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_CostValue.Location = new System.Drawing.Point(192, 136);
            this._ctlLabel_CostValue.Name = "_ctlLabel_CostValue";
            this._ctlLabel_CostValue.Size = new System.Drawing.Size(72, 23);
            this._ctlLabel_CostValue.TabIndex = 27;
            this._ctlLabel_CostValue.Text = "Cost Value:";
            this._ctlLabel_CostValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_CostValue
            // 
            this._ctlLabelBlueBorder_CostValue.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_CostValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_CostValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_CostValue.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_CostValue.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_CostValue.Location = new System.Drawing.Point(264, 136);
            this._ctlLabelBlueBorder_CostValue.Name = "_ctlLabelBlueBorder_CostValue";
            this._ctlLabelBlueBorder_CostValue.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_CostValue.TabIndex = 28;
            this._ctlLabelBlueBorder_CostValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctlLabel_Margin
            // 
            this._ctlLabel_Margin.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_Margin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabel_Margin.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_Margin.Location = new System.Drawing.Point(560, 136);
            this._ctlLabel_Margin.Name = "_ctlLabel_Margin";
            this._ctlLabel_Margin.Size = new System.Drawing.Size(48, 23);
            this._ctlLabel_Margin.TabIndex = 29;
            this._ctlLabel_Margin.Text = "Margin:";
            this._ctlLabel_Margin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_Margin
            // 
            this._ctlLabelBlueBorder_Margin.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_Margin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Margin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Margin.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Margin.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Margin.Location = new System.Drawing.Point(608, 136);
            this._ctlLabelBlueBorder_Margin.Name = "_ctlLabelBlueBorder_Margin";
            this._ctlLabelBlueBorder_Margin.Size = new System.Drawing.Size(80, 21);
            this._ctlLabelBlueBorder_Margin.TabIndex = 30;
            this._ctlLabelBlueBorder_Margin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // _ctlCombo_OpenScenario
            // 
            this._ctlCombo_OpenScenario.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._ctlCombo_OpenScenario.DropListFont = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlCombo_OpenScenario.Enabled = false;
            this._ctlCombo_OpenScenario.FlatBorderColor = System.Drawing.Color.Gray;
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
            this._ctlCombo_OpenScenario.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem18,
            uiComboBoxItem19,
            uiComboBoxItem20,
            uiComboBoxItem21,
            uiComboBoxItem22,
            uiComboBoxItem23,
            uiComboBoxItem24,
            uiComboBoxItem25,
            uiComboBoxItem26});
            this._ctlCombo_OpenScenario.Location = new System.Drawing.Point(112, 32);
            this._ctlCombo_OpenScenario.MaxDropDownItems = 10;
            this._ctlCombo_OpenScenario.Name = "_ctlCombo_OpenScenario";
            this._ctlCombo_OpenScenario.Size = new System.Drawing.Size(256, 21);
            this._ctlCombo_OpenScenario.TabIndex = 14;
            this._ctlCombo_OpenScenario.UseThemes = false;
            this._ctlCombo_OpenScenario.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this._ctlCombo_OpenScenario.SelectedIndexChanged += new System.EventHandler(this._ctlCombo_OpenScenario_SelectedIndexChanged);
            // 
            // _ctlLabel_OpenScenario
            // 
            this._ctlLabel_OpenScenario.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_OpenScenario.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_OpenScenario.Location = new System.Drawing.Point(376, 32);
            this._ctlLabel_OpenScenario.Name = "_ctlLabel_OpenScenario";
            this._ctlLabel_OpenScenario.Size = new System.Drawing.Size(176, 23);
            this._ctlLabel_OpenScenario.TabIndex = 13;
            this._ctlLabel_OpenScenario.Text = "Application Manager To Use:";
            this._ctlLabel_OpenScenario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlRadioButton_OpenScenario
            // 
            this._ctlRadioButton_OpenScenario.BackColor = System.Drawing.Color.Transparent;
            this._ctlRadioButton_OpenScenario.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlRadioButton_OpenScenario.Location = new System.Drawing.Point(8, 32);
            this._ctlRadioButton_OpenScenario.Name = "_ctlRadioButton_OpenScenario";
            this._ctlRadioButton_OpenScenario.ShowFocusRectangle = false;
            this._ctlRadioButton_OpenScenario.Size = new System.Drawing.Size(104, 23);
            this._ctlRadioButton_OpenScenario.TabIndex = 12;
            this._ctlRadioButton_OpenScenario.Text = "Offline Mode";
            this._ctlRadioButton_OpenScenario.UseThemes = false;
            this._ctlRadioButton_OpenScenario.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this._ctlRadioButton_OpenScenario.CheckedChanged += new System.EventHandler(this.TheRadionButton_CheckedChanged);
            // 
            // _ctlButton_DealChanges
            // 
            this._ctlButton_DealChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_DealChanges.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_DealChanges.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_DealChanges.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_DealChanges.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_DealChanges.HighlightActiveButton = false;
            this._ctlButton_DealChanges.Image = ((System.Drawing.Image)(resources.GetObject("BtnDeleteResource.Image")));
            this._ctlButton_DealChanges.Location = new System.Drawing.Point(440, 480);
            this._ctlButton_DealChanges.Name = "_ctlButton_DealChanges";
            this._ctlButton_DealChanges.ShowFocusRectangle = false;
            this._ctlButton_DealChanges.Size = new System.Drawing.Size(136, 24);
            this._ctlButton_DealChanges.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_DealChanges.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_DealChanges.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_DealChanges.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_DealChanges.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_DealChanges.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_DealChanges.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_DealChanges.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_DealChanges.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_DealChanges.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_DealChanges.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_DealChanges.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_DealChanges.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_DealChanges.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_DealChanges.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_DealChanges.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_DealChanges.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_DealChanges.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_DealChanges.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_DealChanges.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_DealChanges.TabIndex = 10;
            this._ctlButton_DealChanges.TabStop = false;
            this._ctlButton_DealChanges.Text = "Mark as Default";
            this._ctlButton_DealChanges.UseThemes = false;
            this._ctlButton_DealChanges.Click += new System.EventHandler(this.miReports_Click);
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
            this._ctlButton_Add.Click += new System.EventHandler(this.TheMenuItemNewDeal_Click);
            // 
            // _ctlButton_CloseDeal
            // 
            this._ctlButton_CloseDeal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_CloseDeal.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_CloseDeal.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_CloseDeal.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_CloseDeal.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_CloseDeal.HighlightActiveButton = false;
            this._ctlButton_CloseDeal.Image = ((System.Drawing.Image)(resources.GetObject("BtnRemoveResource.Image")));
            this._ctlButton_CloseDeal.Location = new System.Drawing.Point(152, 480);
            this._ctlButton_CloseDeal.Name = "_ctlButton_CloseDeal";
            this._ctlButton_CloseDeal.ShowFocusRectangle = false;
            this._ctlButton_CloseDeal.Size = new System.Drawing.Size(136, 24);
            this._ctlButton_CloseDeal.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_CloseDeal.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_CloseDeal.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_CloseDeal.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_CloseDeal.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_CloseDeal.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_CloseDeal.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_CloseDeal.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_CloseDeal.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_CloseDeal.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_CloseDeal.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_CloseDeal.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_CloseDeal.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_CloseDeal.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_CloseDeal.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_CloseDeal.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_CloseDeal.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_CloseDeal.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_CloseDeal.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_CloseDeal.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_CloseDeal.TabIndex = 11;
            this._ctlButton_CloseDeal.TabStop = false;
            this._ctlButton_CloseDeal.Text = "Remove Group";
            this._ctlButton_CloseDeal.UseThemes = false;
            this._ctlButton_CloseDeal.Click += new System.EventHandler(this.TheMenuItemCloseDeal_Click);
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
            // _ctlButton_ChangeWeighting
            // 
            this._ctlButton_ChangeWeighting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_ChangeWeighting.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_ChangeWeighting.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_ChangeWeighting.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_ChangeWeighting.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_ChangeWeighting.HighlightActiveButton = false;
            this._ctlButton_ChangeWeighting.Image = ((System.Drawing.Image)(resources.GetObject("BtnSearchResource.Image")));
            this._ctlButton_ChangeWeighting.Location = new System.Drawing.Point(296, 480);
            this._ctlButton_ChangeWeighting.Name = "_ctlButton_ChangeWeighting";
            this._ctlButton_ChangeWeighting.ShowFocusRectangle = false;
            this._ctlButton_ChangeWeighting.Size = new System.Drawing.Size(136, 24);
            this._ctlButton_ChangeWeighting.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ChangeWeighting.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_ChangeWeighting.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ChangeWeighting.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ChangeWeighting.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ChangeWeighting.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_ChangeWeighting.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ChangeWeighting.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ChangeWeighting.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ChangeWeighting.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_ChangeWeighting.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ChangeWeighting.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ChangeWeighting.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ChangeWeighting.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_ChangeWeighting.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ChangeWeighting.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ChangeWeighting.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ChangeWeighting.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_ChangeWeighting.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ChangeWeighting.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ChangeWeighting.TabIndex = 9;
            this._ctlButton_ChangeWeighting.TabStop = false;
            this._ctlButton_ChangeWeighting.Text = "Assign All Group Items";
            this._ctlButton_ChangeWeighting.UseThemes = false;
            this._ctlButton_ChangeWeighting.Click += new System.EventHandler(this.miChangeWeighting_Click);
            // 
            // ctlTabPage2
            // 
            this.ctlTabPage2.Controls.Add(this._pictureBox_HelpIcon2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Option3Value);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Option3Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row9Col3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row8Col3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row7Col3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row6Col3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row5Col3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row4Col3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row3Col3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row2Col3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row1Col3);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_HeaderCol3);
            this.ctlTabPage2.Controls.Add(this._pictureBox_HelpIcon);
            this.ctlTabPage2.Controls.Add(this._pictureBox_ChangedIcon);
            this.ctlTabPage2.Controls.Add(this._ctlLabel_Note);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row9Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row9Col1);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row9Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row8Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row8Col1);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row8Caption);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row7Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row7Col1);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row6Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row6Col1);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row5Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row5Col1);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row4Col2);
            this.ctlTabPage2.Controls.Add(this._ctlLabelBlueBorder_Row4Col1);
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
            // _pictureBox_HelpIcon2
            // 
            this._pictureBox_HelpIcon2.BackColor = System.Drawing.Color.Transparent;
            this._pictureBox_HelpIcon2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._pictureBox_HelpIcon2.Image = ((System.Drawing.Image)(resources.GetObject("BtnHelpResource.Image")));
            this._pictureBox_HelpIcon2.Location = new System.Drawing.Point(512, 224);
            this._pictureBox_HelpIcon2.Name = "_pictureBox_HelpIcon2";
            this._pictureBox_HelpIcon2.Size = new System.Drawing.Size(32, 32);
            this._pictureBox_HelpIcon2.TabIndex = 88;
            this._pictureBox_HelpIcon2.TabStop = false;
            // 
            // _ctlLabelBlueBorder_Option3Value
            // 
            this._ctlLabelBlueBorder_Option3Value.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabelBlueBorder_Option3Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Option3Value.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Option3Value.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Option3Value.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Option3Value.Location = new System.Drawing.Point(184, 200);
            this._ctlLabelBlueBorder_Option3Value.Name = "_ctlLabelBlueBorder_Option3Value";
            this._ctlLabelBlueBorder_Option3Value.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Option3Value.TabIndex = 87;
            this._ctlLabelBlueBorder_Option3Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Option3Value.Click += new System.EventHandler(this.ShowOpenDeals_Click);
            // 
            // _ctlLabelBlueBorder_Option3Caption
            // 
            this._ctlLabelBlueBorder_Option3Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Option3Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Option3Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Option3Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Option3Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Option3Caption.Location = new System.Drawing.Point(24, 200);
            this._ctlLabelBlueBorder_Option3Caption.Name = "_ctlLabelBlueBorder_Option3Caption";
            this._ctlLabelBlueBorder_Option3Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Option3Caption.TabIndex = 86;
            this._ctlLabelBlueBorder_Option3Caption.Text = "From User Group:";
            this._ctlLabelBlueBorder_Option3Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctlLabelBlueBorder_Row9Col3
            // 
            this._ctlLabelBlueBorder_Row9Col3.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row9Col3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row9Col3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row9Col3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row9Col3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row9Col3.Location = new System.Drawing.Point(408, 480);
            this._ctlLabelBlueBorder_Row9Col3.Name = "_ctlLabelBlueBorder_Row9Col3";
            this._ctlLabelBlueBorder_Row9Col3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row9Col3.TabIndex = 85;
            this._ctlLabelBlueBorder_Row9Col3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row9Col3.Click += new System.EventHandler(this.ShowOpenScenario9Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row8Col3
            // 
            this._ctlLabelBlueBorder_Row8Col3.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row8Col3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row8Col3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row8Col3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row8Col3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row8Col3.Location = new System.Drawing.Point(408, 456);
            this._ctlLabelBlueBorder_Row8Col3.Name = "_ctlLabelBlueBorder_Row8Col3";
            this._ctlLabelBlueBorder_Row8Col3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row8Col3.TabIndex = 84;
            this._ctlLabelBlueBorder_Row8Col3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row8Col3.Click += new System.EventHandler(this.ShowOpenScenario8Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row7Col3
            // 
            this._ctlLabelBlueBorder_Row7Col3.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row7Col3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row7Col3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row7Col3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row7Col3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row7Col3.Location = new System.Drawing.Point(408, 432);
            this._ctlLabelBlueBorder_Row7Col3.Name = "_ctlLabelBlueBorder_Row7Col3";
            this._ctlLabelBlueBorder_Row7Col3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row7Col3.TabIndex = 83;
            this._ctlLabelBlueBorder_Row7Col3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row7Col3.Click += new System.EventHandler(this.ShowOpenScenario7Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row6Col3
            // 
            this._ctlLabelBlueBorder_Row6Col3.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row6Col3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row6Col3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row6Col3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row6Col3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row6Col3.Location = new System.Drawing.Point(408, 408);
            this._ctlLabelBlueBorder_Row6Col3.Name = "_ctlLabelBlueBorder_Row6Col3";
            this._ctlLabelBlueBorder_Row6Col3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row6Col3.TabIndex = 82;
            this._ctlLabelBlueBorder_Row6Col3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row6Col3.Click += new System.EventHandler(this.ShowOpenScenario6Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row5Col3
            // 
            this._ctlLabelBlueBorder_Row5Col3.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row5Col3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row5Col3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row5Col3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row5Col3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row5Col3.Location = new System.Drawing.Point(408, 384);
            this._ctlLabelBlueBorder_Row5Col3.Name = "_ctlLabelBlueBorder_Row5Col3";
            this._ctlLabelBlueBorder_Row5Col3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row5Col3.TabIndex = 81;
            this._ctlLabelBlueBorder_Row5Col3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row5Col3.Click += new System.EventHandler(this.ShowOpenScenario5Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row4Col3
            // 
            this._ctlLabelBlueBorder_Row4Col3.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row4Col3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row4Col3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row4Col3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row4Col3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row4Col3.Location = new System.Drawing.Point(408, 360);
            this._ctlLabelBlueBorder_Row4Col3.Name = "_ctlLabelBlueBorder_Row4Col3";
            this._ctlLabelBlueBorder_Row4Col3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row4Col3.TabIndex = 80;
            this._ctlLabelBlueBorder_Row4Col3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row4Col3.Click += new System.EventHandler(this.ShowOpenScenario4Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row3Col3
            // 
            this._ctlLabelBlueBorder_Row3Col3.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row3Col3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row3Col3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row3Col3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row3Col3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row3Col3.Location = new System.Drawing.Point(408, 336);
            this._ctlLabelBlueBorder_Row3Col3.Name = "_ctlLabelBlueBorder_Row3Col3";
            this._ctlLabelBlueBorder_Row3Col3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row3Col3.TabIndex = 79;
            this._ctlLabelBlueBorder_Row3Col3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row3Col3.Click += new System.EventHandler(this.ShowOpenScenario3Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row2Col3
            // 
            this._ctlLabelBlueBorder_Row2Col3.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row2Col3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row2Col3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row2Col3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row2Col3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row2Col3.Location = new System.Drawing.Point(408, 312);
            this._ctlLabelBlueBorder_Row2Col3.Name = "_ctlLabelBlueBorder_Row2Col3";
            this._ctlLabelBlueBorder_Row2Col3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row2Col3.TabIndex = 78;
            this._ctlLabelBlueBorder_Row2Col3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row2Col3.Click += new System.EventHandler(this.ShowOpenScenario2Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row1Col3
            // 
            this._ctlLabelBlueBorder_Row1Col3.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row1Col3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row1Col3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row1Col3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row1Col3.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row1Col3.Location = new System.Drawing.Point(408, 288);
            this._ctlLabelBlueBorder_Row1Col3.Name = "_ctlLabelBlueBorder_Row1Col3";
            this._ctlLabelBlueBorder_Row1Col3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row1Col3.TabIndex = 77;
            this._ctlLabelBlueBorder_Row1Col3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row1Col3.Click += new System.EventHandler(this.ShowOpenScenario1Deals_Click);
            // 
            // _ctlLabelBlueBorder_HeaderCol3
            // 
            this._ctlLabelBlueBorder_HeaderCol3.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_HeaderCol3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_HeaderCol3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_HeaderCol3.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_HeaderCol3.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_HeaderCol3.Location = new System.Drawing.Point(408, 264);
            this._ctlLabelBlueBorder_HeaderCol3.Name = "_ctlLabelBlueBorder_HeaderCol3";
            this._ctlLabelBlueBorder_HeaderCol3.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_HeaderCol3.TabIndex = 76;
            this._ctlLabelBlueBorder_HeaderCol3.Text = "Change By Interval:";
            this._ctlLabelBlueBorder_HeaderCol3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _pictureBox_HelpIcon
            // 
            this._pictureBox_HelpIcon.BackColor = System.Drawing.Color.Transparent;
            this._pictureBox_HelpIcon.Image = ((System.Drawing.Image)(resources.GetObject("BtnHelpResource.Image1")));
            this._pictureBox_HelpIcon.Location = new System.Drawing.Point(408, 168);
            this._pictureBox_HelpIcon.Name = "_pictureBox_HelpIcon";
            this._pictureBox_HelpIcon.Size = new System.Drawing.Size(32, 32);
            this._pictureBox_HelpIcon.TabIndex = 52;
            this._pictureBox_HelpIcon.TabStop = false;
            // 
            // _pictureBox_ChangedIcon
            // 
            this._pictureBox_ChangedIcon.BackColor = System.Drawing.Color.Transparent;
            this._pictureBox_ChangedIcon.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._pictureBox_ChangedIcon.Image = ((System.Drawing.Image)(resources.GetObject("BtnChangedResource.Image")));
            this._pictureBox_ChangedIcon.Location = new System.Drawing.Point(512, 120);
            this._pictureBox_ChangedIcon.Name = "_pictureBox_ChangedIcon";
            this._pictureBox_ChangedIcon.Size = new System.Drawing.Size(32, 32);
            this._pictureBox_ChangedIcon.TabIndex = 51;
            this._pictureBox_ChangedIcon.TabStop = false;
            // 
            // _ctlLabel_Note
            // 
            this._ctlLabel_Note.BackColor = System.Drawing.Color.Transparent;
            this._ctlLabel_Note.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabel_Note.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabel_Note.Location = new System.Drawing.Point(456, 160);
            this._ctlLabel_Note.Name = "_ctlLabel_Note";
            this._ctlLabel_Note.Size = new System.Drawing.Size(152, 56);
            this._ctlLabel_Note.TabIndex = 50;
            this._ctlLabel_Note.Text = "* Assignments that are linked to tasks, milestones, or deliverables at the selecte" +
                "d level will be converted into Resource deals.\r\n";
            this._ctlLabel_Note.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _ctlLabelBlueBorder_Row9Col2
            // 
            this._ctlLabelBlueBorder_Row9Col2.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row9Col2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row9Col2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row9Col2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row9Col2.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row9Col2.Location = new System.Drawing.Point(296, 480);
            this._ctlLabelBlueBorder_Row9Col2.Name = "_ctlLabelBlueBorder_Row9Col2";
            this._ctlLabelBlueBorder_Row9Col2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row9Col2.TabIndex = 49;
            this._ctlLabelBlueBorder_Row9Col2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row9Col2.Click += new System.EventHandler(this.ShowOpenScenario9Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row9Col1
            // 
            this._ctlLabelBlueBorder_Row9Col1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row9Col1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row9Col1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row9Col1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row9Col1.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row9Col1.Location = new System.Drawing.Point(184, 480);
            this._ctlLabelBlueBorder_Row9Col1.Name = "_ctlLabelBlueBorder_Row9Col1";
            this._ctlLabelBlueBorder_Row9Col1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row9Col1.TabIndex = 48;
            this._ctlLabelBlueBorder_Row9Col1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row9Col1.Click += new System.EventHandler(this.ShowOpenScenario9Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row9Caption
            // 
            this._ctlLabelBlueBorder_Row9Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Row9Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row9Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row9Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row9Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Row9Caption.Location = new System.Drawing.Point(24, 480);
            this._ctlLabelBlueBorder_Row9Caption.Name = "_ctlLabelBlueBorder_Row9Caption";
            this._ctlLabelBlueBorder_Row9Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Row9Caption.TabIndex = 47;
            this._ctlLabelBlueBorder_Row9Caption.Text = "To Field References:";
            this._ctlLabelBlueBorder_Row9Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_Row9Caption.Click += new System.EventHandler(this.ShowOpenScenario9Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row8Col2
            // 
            this._ctlLabelBlueBorder_Row8Col2.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row8Col2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row8Col2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row8Col2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row8Col2.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row8Col2.Location = new System.Drawing.Point(296, 456);
            this._ctlLabelBlueBorder_Row8Col2.Name = "_ctlLabelBlueBorder_Row8Col2";
            this._ctlLabelBlueBorder_Row8Col2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row8Col2.TabIndex = 46;
            this._ctlLabelBlueBorder_Row8Col2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row8Col2.Click += new System.EventHandler(this.ShowOpenScenario8Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row8Col1
            // 
            this._ctlLabelBlueBorder_Row8Col1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row8Col1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row8Col1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row8Col1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row8Col1.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row8Col1.Location = new System.Drawing.Point(184, 456);
            this._ctlLabelBlueBorder_Row8Col1.Name = "_ctlLabelBlueBorder_Row8Col1";
            this._ctlLabelBlueBorder_Row8Col1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row8Col1.TabIndex = 45;
            this._ctlLabelBlueBorder_Row8Col1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row8Col1.Click += new System.EventHandler(this.ShowOpenScenario8Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row8Caption
            // 
            this._ctlLabelBlueBorder_Row8Caption.BackColor = System.Drawing.Color.LightGray;
            this._ctlLabelBlueBorder_Row8Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row8Caption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row8Caption.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row8Caption.ForeColor = System.Drawing.Color.Black;
            this._ctlLabelBlueBorder_Row8Caption.Location = new System.Drawing.Point(24, 456);
            this._ctlLabelBlueBorder_Row8Caption.Name = "_ctlLabelBlueBorder_Row8Caption";
            this._ctlLabelBlueBorder_Row8Caption.Size = new System.Drawing.Size(152, 21);
            this._ctlLabelBlueBorder_Row8Caption.TabIndex = 44;
            this._ctlLabelBlueBorder_Row8Caption.Text = "Change Value From:";
            this._ctlLabelBlueBorder_Row8Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._ctlLabelBlueBorder_Row8Caption.Click += new System.EventHandler(this.ShowOpenScenario8Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row7Col2
            // 
            this._ctlLabelBlueBorder_Row7Col2.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row7Col2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row7Col2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row7Col2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row7Col2.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row7Col2.Location = new System.Drawing.Point(296, 432);
            this._ctlLabelBlueBorder_Row7Col2.Name = "_ctlLabelBlueBorder_Row7Col2";
            this._ctlLabelBlueBorder_Row7Col2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row7Col2.TabIndex = 43;
            this._ctlLabelBlueBorder_Row7Col2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row7Col2.Click += new System.EventHandler(this.ShowOpenScenario7Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row7Col1
            // 
            this._ctlLabelBlueBorder_Row7Col1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row7Col1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row7Col1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row7Col1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row7Col1.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row7Col1.Location = new System.Drawing.Point(184, 432);
            this._ctlLabelBlueBorder_Row7Col1.Name = "_ctlLabelBlueBorder_Row7Col1";
            this._ctlLabelBlueBorder_Row7Col1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row7Col1.TabIndex = 42;
            this._ctlLabelBlueBorder_Row7Col1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row7Col1.Click += new System.EventHandler(this.ShowOpenScenario7Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row6Col2
            // 
            this._ctlLabelBlueBorder_Row6Col2.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row6Col2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row6Col2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row6Col2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row6Col2.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row6Col2.Location = new System.Drawing.Point(296, 408);
            this._ctlLabelBlueBorder_Row6Col2.Name = "_ctlLabelBlueBorder_Row6Col2";
            this._ctlLabelBlueBorder_Row6Col2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row6Col2.TabIndex = 41;
            this._ctlLabelBlueBorder_Row6Col2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row6Col2.Click += new System.EventHandler(this.ShowOpenScenario6Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row6Col1
            // 
            this._ctlLabelBlueBorder_Row6Col1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row6Col1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row6Col1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row6Col1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row6Col1.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row6Col1.Location = new System.Drawing.Point(184, 408);
            this._ctlLabelBlueBorder_Row6Col1.Name = "_ctlLabelBlueBorder_Row6Col1";
            this._ctlLabelBlueBorder_Row6Col1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row6Col1.TabIndex = 40;
            this._ctlLabelBlueBorder_Row6Col1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row6Col1.Click += new System.EventHandler(this.ShowOpenScenario6Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row5Col2
            // 
            this._ctlLabelBlueBorder_Row5Col2.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row5Col2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row5Col2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row5Col2.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row5Col2.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row5Col2.Location = new System.Drawing.Point(296, 384);
            this._ctlLabelBlueBorder_Row5Col2.Name = "_ctlLabelBlueBorder_Row5Col2";
            this._ctlLabelBlueBorder_Row5Col2.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row5Col2.TabIndex = 39;
            this._ctlLabelBlueBorder_Row5Col2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row5Col2.Click += new System.EventHandler(this.ShowOpenScenario5Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row5Col1
            // 
            this._ctlLabelBlueBorder_Row5Col1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row5Col1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row5Col1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row5Col1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row5Col1.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row5Col1.Location = new System.Drawing.Point(184, 384);
            this._ctlLabelBlueBorder_Row5Col1.Name = "_ctlLabelBlueBorder_Row5Col1";
            this._ctlLabelBlueBorder_Row5Col1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row5Col1.TabIndex = 38;
            this._ctlLabelBlueBorder_Row5Col1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row5Col1.Click += new System.EventHandler(this.ShowOpenScenario5Deals_Click);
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
            this._ctlLabelBlueBorder_Row4Col2.Click += new System.EventHandler(this.ShowOpenScenario4Deals_Click);
            // 
            // _ctlLabelBlueBorder_Row4Col1
            // 
            this._ctlLabelBlueBorder_Row4Col1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlLabelBlueBorder_Row4Col1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ctlLabelBlueBorder_Row4Col1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ctlLabelBlueBorder_Row4Col1.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlLabelBlueBorder_Row4Col1.ForeColor = System.Drawing.Color.Blue;
            this._ctlLabelBlueBorder_Row4Col1.Location = new System.Drawing.Point(184, 360);
            this._ctlLabelBlueBorder_Row4Col1.Name = "_ctlLabelBlueBorder_Row4Col1";
            this._ctlLabelBlueBorder_Row4Col1.Size = new System.Drawing.Size(104, 21);
            this._ctlLabelBlueBorder_Row4Col1.TabIndex = 36;
            this._ctlLabelBlueBorder_Row4Col1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ctlLabelBlueBorder_Row4Col1.Click += new System.EventHandler(this.ShowOpenScenario4Deals_Click);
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
            this._ctlLabelBlueBorder_Row3Col2.Click += new System.EventHandler(this.ShowOpenScenario3Deals_Click);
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
            this._ctlLabelBlueBorder_Row3Col1.Click += new System.EventHandler(this.ShowOpenScenario3Deals_Click);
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
            this._ctlLabelBlueBorder_Row2Col2.Click += new System.EventHandler(this.ShowOpenScenario2Deals_Click);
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
            this._ctlLabelBlueBorder_Row2Col1.Click += new System.EventHandler(this.ShowOpenScenario2Deals_Click);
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
            this._ctlLabelBlueBorder_Row1Col2.Click += new System.EventHandler(this.ShowOpenScenario1Deals_Click);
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
            this._ctlLabelBlueBorder_Row1Col1.Click += new System.EventHandler(this.ShowOpenScenario1Deals_Click);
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
            this._ctlLabelBlueBorder_Row7Caption.Click += new System.EventHandler(this.ShowOpenScenario7Deals_Click);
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
            this._ctlLabelBlueBorder_Row6Caption.Click += new System.EventHandler(this.ShowOpenScenario6Deals_Click);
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
            this._ctlLabelBlueBorder_Row5Caption.Click += new System.EventHandler(this.ShowOpenScenario5Deals_Click);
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
            this._ctlLabelBlueBorder_Row4Caption.Click += new System.EventHandler(this.ShowOpenScenario4Deals_Click);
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
            this._ctlLabelBlueBorder_Row3Caption.Click += new System.EventHandler(this.ShowOpenScenario3Deals_Click);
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
            this._ctlLabelBlueBorder_Row2Caption.Click += new System.EventHandler(this.ShowOpenScenario2Deals_Click);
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
            this._ctlLabelBlueBorder_Row1Caption.Click += new System.EventHandler(this.ShowOpenScenario1Deals_Click);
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
            this._ctlLabelBlueBorder_Option2Value.Click += new System.EventHandler(this.ShowOpenDeals_Click);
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
            this._ctlLabelBlueBorder_Option1Value.Click += new System.EventHandler(this.ShowOpenDeals_Click);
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
            this._ctlLabelBlueBorder_Option2Caption.Click += new System.EventHandler(this.ShowOpenDeals_Click);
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
            this._ctlLabelBlueBorder_Option1Caption.Click += new System.EventHandler(this.ShowOpenDeals_Click);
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
            this._ctlLabelBlueBorder_TopRow2Col4.Click += new System.EventHandler(this.ShowQualifiedDeals_Click);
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
            this._ctlLabelBlueBorder_TopRow1Col4.Click += new System.EventHandler(this.ShowQualifiedDeals_Click);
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
            this._ctlLabelBlueBorder_TopRow2Col3.Click += new System.EventHandler(this.ShowLostODeals_Click);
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
            this._ctlLabelBlueBorder_TopRow1Col3.Click += new System.EventHandler(this.ShowLostODeals_Click);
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
            this._ctlLabelBlueBorder_TopRow2Col2.Click += new System.EventHandler(this.ShowLostCDeals_Click);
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
            this._ctlLabelBlueBorder_TopRow1Col2.Click += new System.EventHandler(this.ShowLostCDeals_Click);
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
            this._ctlLabelBlueBorder_TopRow2Col1.Click += new System.EventHandler(this.ShowWonDeals_Click);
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
            this._ctlLabelBlueBorder_TopRow1Col1.Click += new System.EventHandler(this.ShowWonDeals_Click);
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
            this._ctlLabelBlueBorder_TopHeaderCol4.Click += new System.EventHandler(this.ShowQualifiedDeals_Click);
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
            this._ctlLabelBlueBorder_TopHeaderCol3.Click += new System.EventHandler(this.ShowLostODeals_Click);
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
            this._ctlLabelBlueBorder_TopHeaderCol2.Click += new System.EventHandler(this.ShowLostCDeals_Click);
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
            this._ctlLabelBlueBorder_TopHeaderCol1.Click += new System.EventHandler(this.ShowWonDeals_Click);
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
            // _ctlButton_PipelineReport
            // 
            this._ctlButton_PipelineReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_PipelineReport.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_PipelineReport.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_PipelineReport.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_PipelineReport.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_PipelineReport.HighlightActiveButton = false;
            this._ctlButton_PipelineReport.Image = ((System.Drawing.Image)(resources.GetObject("BtnCollapseResource.Image1")));
            this._ctlButton_PipelineReport.Location = new System.Drawing.Point(8, 584);
            this._ctlButton_PipelineReport.Name = "_ctlButton_PipelineReport";
            this._ctlButton_PipelineReport.ShowFocusRectangle = false;
            this._ctlButton_PipelineReport.Size = new System.Drawing.Size(88, 24);
            this._ctlButton_PipelineReport.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_PipelineReport.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_PipelineReport.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_PipelineReport.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_PipelineReport.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_PipelineReport.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_PipelineReport.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_PipelineReport.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_PipelineReport.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_PipelineReport.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_PipelineReport.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_PipelineReport.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_PipelineReport.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_PipelineReport.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_PipelineReport.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_PipelineReport.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_PipelineReport.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_PipelineReport.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_PipelineReport.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_PipelineReport.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_PipelineReport.TabIndex = 3;
            this._ctlButton_PipelineReport.TabStop = false;
            this._ctlButton_PipelineReport.Text = "Help";
            this._ctlButton_PipelineReport.UseThemes = false;
            this._ctlButton_PipelineReport.Click += new System.EventHandler(this.miPipeline_Click);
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
            // _ctlButton_ExportToExcel
            // 
            this._ctlButton_ExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ctlButton_ExportToExcel.Appearance = Janus.Windows.UI.Appearance.Flat;
            this._ctlButton_ExportToExcel.BackColor = System.Drawing.Color.Transparent;
            this._ctlButton_ExportToExcel.FlatBorderColor = System.Drawing.Color.Gray;
            this._ctlButton_ExportToExcel.Font = new System.Drawing.Font(resources.GetString("fontResource.FontFamily"), ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ctlButton_ExportToExcel.HighlightActiveButton = false;
            this._ctlButton_ExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("BtnExportResource.Image")));
            this._ctlButton_ExportToExcel.Location = new System.Drawing.Point(232, 584);
            this._ctlButton_ExportToExcel.Name = "_ctlButton_ExportToExcel";
            this._ctlButton_ExportToExcel.ShowFocusRectangle = false;
            this._ctlButton_ExportToExcel.Size = new System.Drawing.Size(160, 24);
            this._ctlButton_ExportToExcel.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ExportToExcel.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_ExportToExcel.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ExportToExcel.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ExportToExcel.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ExportToExcel.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this._ctlButton_ExportToExcel.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ExportToExcel.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ExportToExcel.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ExportToExcel.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_ExportToExcel.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ExportToExcel.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ExportToExcel.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ExportToExcel.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_ExportToExcel.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ExportToExcel.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ExportToExcel.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ctlButton_ExportToExcel.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this._ctlButton_ExportToExcel.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this._ctlButton_ExportToExcel.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this._ctlButton_ExportToExcel.TabIndex = 12;
            this._ctlButton_ExportToExcel.TabStop = false;
            this._ctlButton_ExportToExcel.Text = "Export Group To Excel";
            this._ctlButton_ExportToExcel.UseThemes = false;
            this._ctlButton_ExportToExcel.Click += new System.EventHandler(this.miExport_Click);
            // 
            // frmDeal_List
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(728, 614);
            this.Controls.Add(this._ctlButton_ExportToExcel);
            this.Controls.Add(this._ctlLabel_Date);
            this.Controls.Add(this.TheDatePicker);
            this.Controls.Add(this._ctlButton_PipelineReport);
            this.Controls.Add(this._ctlTab);
            this.Controls.Add(this._ctlButton_Process);
            this.MinimumSize = new System.Drawing.Size(736, 648);
            this.Name = "frmDeal_List";
            this.Text = "Forecaster Deals Manager";
            this.Load += new System.EventHandler(this.frmDeal_List_Load);
            ((System.ComponentModel.ISupportInitialize)(this._ctlTab)).EndInit();
            this._ctlTab.ResumeLayout(false);
            this.ctlTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ctlGrid_DealList)).EndInit();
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
