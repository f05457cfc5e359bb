/*
 * Hosts two linked grids in one user control. Moving to a row in the groups grid shows that
 * group's description in a label and asks the host form to fetch the group's items. Add, modify
 * and remove actions on either grid are handed to the host form through IAdmin004, so the control
 * only works on a parent form that implements it. The host supplies the entity collections and
 * builds the columns through wrapper methods that forward straight to the grids. Each grid has a
 * check box that decides whether a filter on a configurable deleted column is applied, and every
 * action that may change data reapplies that filter. Around each action the current row ID is
 * stored first and highlighted again afterwards, so the selection survives the refiltering.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Data;

using Janus.Windows.GridEX;
using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Engine;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Generic.Windows;
using PRIVEDEX.Generic.Windows.Controls;

namespace PRIVEDEX.Administration.Windows.Controls
{
	public class ctlAdmin004 : ctlBaseContainer
	{
		/// <summary>
		/// Items grid. Its current row is what the item editor receives, and its stored return row
		/// ID decides which row the highlight steps select again.
		/// </summary>
		private ctlGrid ctlGridItems;
        private ContextMenu contextMenuGroups;
        private MenuItem menuItemGroupAdd;
        private MenuItem menuItemGroupProperties;
        private MenuItem menuItemGroupRemove;
        private ctlButton ctlButtonClose;
        private ctlButton ctlButtonGroupAdd;
        private ctlButton ctlButtonGroupRemove;
        private ContextMenu contextMenuItems;
        private MenuItem menuItemProperties;
        private ctlLabelBlueBorder ctlLabelSelectedGroup;
        private ctlLabel ctlLabelSelectedGroupCaption;
		/// <summary>
		/// Groups grid. Moving between its rows updates the selected-group label and makes the host
		/// fetch items; its current row is what every group action passes to the host.
		/// </summary>
		private ctlGrid ctlGridGroups;
        private ctlButton ctlButtonProperties;
        /// <summary>
        /// Toggles the items filter. The handler wraps the refilter in store-row and highlight
        /// steps.
        /// </summary>
        private ctlCheckBox ctlCheckBoxActive;
        private ctlGroupBox ctlGroupBoxItems;
        private ctlGroupBox ctlGroupBoxGroups;
        private ctlButton ctlButtonGroupProperties;
		/// <summary>
		/// Toggles the groups filter, in the same way as the items check box.
		/// </summary>
		private ctlCheckBox ctlCheckBoxGroupActive;

		/// <summary>
		/// Collection bound to the items grid; the getter hands back exactly the instance the host
		/// set.
		/// </summary>
		private PRIVEDEX.Engine.HelperClasses.EntityCollection CTLItems;
		/// <summary>
		/// Collection bound to the groups grid. The add action appends new group entities to it
		/// directly, so it must be set before Add is used.
		/// </summary>
		private PRIVEDEX.Engine.HelperClasses.EntityCollection CTLGroups;
		/// <summary>
		/// Default column name that the items filter looks up in the grid's root table. Both
		/// defaults hold the same value, and each can be replaced through its write-only property.
		/// </summary>
		private string _CTLGridItemsDeletedColumnName = StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ");
		private string _CTLGridGroupsDeletedColumnName = StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ");

		#region Designer generated code
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Both grids load their column layout from resources. Only the items grid allows column
		/// grouping; the groups grid hides its group-by box. Both check boxes start checked, so
		/// filtering is on from the start. Each button calls the same private method as the
		/// matching context menu item.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout ctlGridItems_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlAdmin004));
            Janus.Windows.GridEX.GridEXLayout ctlGridGroups_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.ctlGridItems = new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
            this.contextMenuItems = new System.Windows.Forms.ContextMenu();
            this.menuItemProperties = new System.Windows.Forms.MenuItem();
            this.ctlButtonProperties = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.ctlCheckBoxActive = new PRIVEDEX.Generic.Windows.Controls.ctlCheckBox();
            this.ctlButtonClose = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.ctlGroupBoxItems = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this.ctlLabelSelectedGroupCaption = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlLabelSelectedGroup = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this.ctlGroupBoxGroups = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this.ctlCheckBoxGroupActive = new PRIVEDEX.Generic.Windows.Controls.ctlCheckBox();
            this.ctlButtonGroupProperties = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.ctlButtonGroupAdd = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.ctlButtonGroupRemove = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.ctlGridGroups = new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
            this.contextMenuGroups = new System.Windows.Forms.ContextMenu();
            this.menuItemGroupAdd = new System.Windows.Forms.MenuItem();
            this.menuItemGroupProperties = new System.Windows.Forms.MenuItem();
            this.menuItemGroupRemove = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGroupBoxItems)).BeginInit();
            this.ctlGroupBoxItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGroupBoxGroups)).BeginInit();
            this.ctlGroupBoxGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // ctlGridItems
            // 
            this.ctlGridItems.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.ctlGridItems.AlternatingColors = true;
            this.ctlGridItems.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.ctlGridItems.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ctlGridItems.BackColor = System.Drawing.Color.Gainsboro;
            this.ctlGridItems.ContextMenu = this.contextMenuItems;
            this.ctlGridItems.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
            this.ctlGridItems.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
            this.ctlGridItems.CTLAllowColumnGrouping = true;
            this.ctlGridItems.CTLDataSource = null;
            ctlGridItems_DesignTimeLayout.LayoutString = resources.GetString("cb_DesignTimeLayout.LayoutString");
            this.ctlGridItems.DesignTimeLayout = ctlGridItems_DesignTimeLayout;
            this.ctlGridItems.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlGridItems.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.ctlGridItems.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
            this.ctlGridItems.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.ctlGridItems.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.ctlGridItems.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.ctlGridItems.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlGridItems.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.ctlGridItems.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this.ctlGridItems.Location = new System.Drawing.Point(8, 48);
            this.ctlGridItems.Name = "cb";
            this.ctlGridItems.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.ctlGridItems.Size = new System.Drawing.Size(392, 224);
            this.ctlGridItems.TabIndex = 0;
            this.ctlGridItems.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this.ctlGridItems.TreeLineColor = System.Drawing.Color.DimGray;
            this.ctlGridItems.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ctlGridItems.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ctlGridItems.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ctlGridItems.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ctlGridItems.CTLOnRowSelected += new System.EventHandler(this.ctlGridItems_CTLOnRowSelected);
            this.ctlGridItems.Enter += new System.EventHandler(this.ctlGridItems_Enter);
            // 
            // contextMenuItems
            // 
            this.contextMenuItems.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemProperties});
            // 
            // menuItemProperties
            // 
            this.menuItemProperties.Index = 0;
            this.menuItemProperties.Text = "Properties";
            this.menuItemProperties.Click += new System.EventHandler(this.CTLPropertiesMenu_Click);
            // 
            // ctlButtonProperties
            // 
            this.ctlButtonProperties.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.ctlButtonProperties.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.ctlButtonProperties.BackColor = System.Drawing.Color.Transparent;
            this.ctlButtonProperties.FlatBorderColor = System.Drawing.Color.Gray;
            this.ctlButtonProperties.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlButtonProperties.HighlightActiveButton = false;
            this.ctlButtonProperties.Image = ((System.Drawing.Image)(resources.GetObject("cg.Image")));
            this.ctlButtonProperties.Location = new System.Drawing.Point(8, 296);
            this.ctlButtonProperties.Name = "cg";
            this.ctlButtonProperties.ShowFocusRectangle = false;
            this.ctlButtonProperties.Size = new System.Drawing.Size(80, 24);
            this.ctlButtonProperties.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonProperties.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlButtonProperties.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonProperties.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonProperties.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonProperties.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlButtonProperties.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonProperties.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonProperties.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonProperties.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonProperties.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonProperties.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonProperties.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonProperties.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonProperties.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonProperties.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonProperties.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonProperties.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonProperties.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonProperties.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonProperties.TabIndex = 11;
            this.ctlButtonProperties.TabStop = false;
            this.ctlButtonProperties.Text = "Properties";
            this.ctlButtonProperties.UseThemes = false;
            this.ctlButtonProperties.Click += new System.EventHandler(this.ctlButtonProperties_Click);
            // 
            // ctlCheckBoxActive
            // 
            this.ctlCheckBoxActive.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.ctlCheckBoxActive.Checked = true;
            this.ctlCheckBoxActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ctlCheckBoxActive.Location = new System.Drawing.Point(8, 272);
            this.ctlCheckBoxActive.Name = "ch";
            this.ctlCheckBoxActive.ShowFocusRectangle = false;
            this.ctlCheckBoxActive.Size = new System.Drawing.Size(136, 23);
            this.ctlCheckBoxActive.TabIndex = 13;
            this.ctlCheckBoxActive.Text = "Show active only";
            this.ctlCheckBoxActive.UseThemes = false;
            this.ctlCheckBoxActive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.ctlCheckBoxActive.CheckedChanged += new System.EventHandler(this.ctlCheckBoxActive_CheckedChanged);
            // 
            // ctlButtonClose
            // 
            this.ctlButtonClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.ctlButtonClose.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.ctlButtonClose.BackColor = System.Drawing.Color.Transparent;
            this.ctlButtonClose.FlatBorderColor = System.Drawing.Color.Gray;
            this.ctlButtonClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlButtonClose.HighlightActiveButton = false;
            this.ctlButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("cc.Image")));
            this.ctlButtonClose.Location = new System.Drawing.Point(8, 344);
            this.ctlButtonClose.Name = "cc";
            this.ctlButtonClose.ShowFocusRectangle = false;
            this.ctlButtonClose.Size = new System.Drawing.Size(80, 24);
            this.ctlButtonClose.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonClose.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlButtonClose.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonClose.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonClose.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonClose.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlButtonClose.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonClose.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonClose.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonClose.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonClose.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonClose.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonClose.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonClose.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonClose.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonClose.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonClose.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonClose.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonClose.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonClose.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonClose.TabIndex = 16;
            this.ctlButtonClose.TabStop = false;
            this.ctlButtonClose.Text = "Remove";
            this.ctlButtonClose.UseThemes = false;
            this.ctlButtonClose.Click += new System.EventHandler(this.ctlButtonClose_Click);
            // 
            // ctlGroupBoxItems
            // 
            this.ctlGroupBoxItems.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ctlGroupBoxItems.BackColor = System.Drawing.Color.Transparent;
            this.ctlGroupBoxItems.Controls.Add(this.ctlLabelSelectedGroupCaption);
            this.ctlGroupBoxItems.Controls.Add(this.ctlLabelSelectedGroup);
            this.ctlGroupBoxItems.Controls.Add(this.ctlGridItems);
            this.ctlGroupBoxItems.Controls.Add(this.ctlButtonProperties);
            this.ctlGroupBoxItems.Controls.Add(this.ctlCheckBoxActive);
            this.ctlGroupBoxItems.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlGroupBoxItems.Location = new System.Drawing.Point(288, 8);
            this.ctlGroupBoxItems.Name = "ci";
            this.ctlGroupBoxItems.Size = new System.Drawing.Size(408, 328);
            this.ctlGroupBoxItems.TabIndex = 17;
            this.ctlGroupBoxItems.Text = "Items";
            this.ctlGroupBoxItems.UseThemes = false;
            this.ctlGroupBoxItems.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // ctlLabelSelectedGroupCaption
            // 
            this.ctlLabelSelectedGroupCaption.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabelSelectedGroupCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctlLabelSelectedGroupCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlLabelSelectedGroupCaption.Location = new System.Drawing.Point(8, 16);
            this.ctlLabelSelectedGroupCaption.Name = "ct";
            this.ctlLabelSelectedGroupCaption.Size = new System.Drawing.Size(176, 23);
            this.ctlLabelSelectedGroupCaption.TabIndex = 19;
            this.ctlLabelSelectedGroupCaption.Text = "Selected Group Seminar:";
            this.ctlLabelSelectedGroupCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlLabelSelectedGroup
            // 
            this.ctlLabelSelectedGroup.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabelSelectedGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctlLabelSelectedGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctlLabelSelectedGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlLabelSelectedGroup.ForeColor = System.Drawing.Color.Blue;
            this.ctlLabelSelectedGroup.Location = new System.Drawing.Point(184, 16);
            this.ctlLabelSelectedGroup.Name = "cs";
            this.ctlLabelSelectedGroup.Size = new System.Drawing.Size(216, 21);
            this.ctlLabelSelectedGroup.TabIndex = 20;
            this.ctlLabelSelectedGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlGroupBoxGroups
            // 
            this.ctlGroupBoxGroups.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.ctlGroupBoxGroups.BackColor = System.Drawing.Color.Transparent;
            this.ctlGroupBoxGroups.Controls.Add(this.ctlCheckBoxGroupActive);
            this.ctlGroupBoxGroups.Controls.Add(this.ctlButtonGroupProperties);
            this.ctlGroupBoxGroups.Controls.Add(this.ctlButtonGroupAdd);
            this.ctlGroupBoxGroups.Controls.Add(this.ctlButtonGroupRemove);
            this.ctlGroupBoxGroups.Controls.Add(this.ctlGridGroups);
            this.ctlGroupBoxGroups.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlGroupBoxGroups.Location = new System.Drawing.Point(8, 8);
            this.ctlGroupBoxGroups.Name = "cj";
            this.ctlGroupBoxGroups.Size = new System.Drawing.Size(272, 328);
            this.ctlGroupBoxGroups.TabIndex = 18;
            this.ctlGroupBoxGroups.Text = "Groups";
            this.ctlGroupBoxGroups.UseThemes = false;
            this.ctlGroupBoxGroups.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // ctlCheckBoxGroupActive
            // 
            this.ctlCheckBoxGroupActive.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.ctlCheckBoxGroupActive.Checked = true;
            this.ctlCheckBoxGroupActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ctlCheckBoxGroupActive.Location = new System.Drawing.Point(8, 272);
            this.ctlCheckBoxGroupActive.Name = "cw";
            this.ctlCheckBoxGroupActive.ShowFocusRectangle = false;
            this.ctlCheckBoxGroupActive.Size = new System.Drawing.Size(136, 23);
            this.ctlCheckBoxGroupActive.TabIndex = 16;
            this.ctlCheckBoxGroupActive.Text = "Show active only";
            this.ctlCheckBoxGroupActive.UseThemes = false;
            this.ctlCheckBoxGroupActive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.ctlCheckBoxGroupActive.CheckedChanged += new System.EventHandler(this.ctlCheckBoxGroupActive_CheckedChanged);
            // 
            // ctlButtonGroupProperties
            // 
            this.ctlButtonGroupProperties.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.ctlButtonGroupProperties.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.ctlButtonGroupProperties.BackColor = System.Drawing.Color.Transparent;
            this.ctlButtonGroupProperties.FlatBorderColor = System.Drawing.Color.Gray;
            this.ctlButtonGroupProperties.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlButtonGroupProperties.HighlightActiveButton = false;
            this.ctlButtonGroupProperties.Image = ((System.Drawing.Image)(resources.GetObject("cu.Image")));
            this.ctlButtonGroupProperties.Location = new System.Drawing.Point(96, 296);
            this.ctlButtonGroupProperties.Name = "cu";
            this.ctlButtonGroupProperties.ShowFocusRectangle = false;
            this.ctlButtonGroupProperties.Size = new System.Drawing.Size(80, 24);
            this.ctlButtonGroupProperties.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupProperties.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlButtonGroupProperties.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupProperties.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupProperties.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupProperties.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlButtonGroupProperties.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupProperties.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupProperties.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupProperties.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonGroupProperties.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupProperties.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupProperties.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupProperties.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonGroupProperties.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupProperties.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupProperties.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupProperties.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonGroupProperties.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupProperties.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupProperties.TabIndex = 14;
            this.ctlButtonGroupProperties.TabStop = false;
            this.ctlButtonGroupProperties.Text = "Properties";
            this.ctlButtonGroupProperties.UseThemes = false;
            this.ctlButtonGroupProperties.Click += new System.EventHandler(this.ctlButtonGroupProperties_Click);
            // 
            // ctlButtonGroupAdd
            // 
            this.ctlButtonGroupAdd.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.ctlButtonGroupAdd.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.ctlButtonGroupAdd.BackColor = System.Drawing.Color.Transparent;
            this.ctlButtonGroupAdd.FlatBorderColor = System.Drawing.Color.Gray;
            this.ctlButtonGroupAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlButtonGroupAdd.HighlightActiveButton = false;
            this.ctlButtonGroupAdd.Image = ((System.Drawing.Image)(resources.GetObject("cd.Image")));
            this.ctlButtonGroupAdd.Location = new System.Drawing.Point(8, 296);
            this.ctlButtonGroupAdd.Name = "cd";
            this.ctlButtonGroupAdd.ShowFocusRectangle = false;
            this.ctlButtonGroupAdd.Size = new System.Drawing.Size(80, 24);
            this.ctlButtonGroupAdd.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupAdd.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlButtonGroupAdd.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupAdd.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupAdd.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupAdd.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlButtonGroupAdd.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupAdd.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupAdd.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupAdd.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonGroupAdd.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupAdd.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupAdd.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupAdd.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonGroupAdd.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupAdd.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupAdd.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupAdd.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonGroupAdd.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupAdd.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupAdd.TabIndex = 13;
            this.ctlButtonGroupAdd.TabStop = false;
            this.ctlButtonGroupAdd.Text = "Add";
            this.ctlButtonGroupAdd.UseThemes = false;
            this.ctlButtonGroupAdd.Click += new System.EventHandler(this.ctlButtonGroupAdd_Click);
            // 
            // ctlButtonGroupRemove
            // 
            this.ctlButtonGroupRemove.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.ctlButtonGroupRemove.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.ctlButtonGroupRemove.BackColor = System.Drawing.Color.Transparent;
            this.ctlButtonGroupRemove.FlatBorderColor = System.Drawing.Color.Gray;
            this.ctlButtonGroupRemove.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlButtonGroupRemove.HighlightActiveButton = false;
            this.ctlButtonGroupRemove.Image = ((System.Drawing.Image)(resources.GetObject("ce.Image")));
            this.ctlButtonGroupRemove.Location = new System.Drawing.Point(184, 296);
            this.ctlButtonGroupRemove.Name = "ce";
            this.ctlButtonGroupRemove.ShowFocusRectangle = false;
            this.ctlButtonGroupRemove.Size = new System.Drawing.Size(80, 24);
            this.ctlButtonGroupRemove.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupRemove.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlButtonGroupRemove.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupRemove.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupRemove.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupRemove.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlButtonGroupRemove.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupRemove.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupRemove.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupRemove.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonGroupRemove.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupRemove.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupRemove.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupRemove.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonGroupRemove.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupRemove.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupRemove.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlButtonGroupRemove.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlButtonGroupRemove.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlButtonGroupRemove.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlButtonGroupRemove.TabIndex = 15;
            this.ctlButtonGroupRemove.TabStop = false;
            this.ctlButtonGroupRemove.Text = "Remove";
            this.ctlButtonGroupRemove.UseThemes = false;
            this.ctlButtonGroupRemove.Click += new System.EventHandler(this.ctlButtonGroupRemove_Click);
            // 
            // ctlGridGroups
            // 
            this.ctlGridGroups.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.ctlGridGroups.AlternatingColors = true;
            this.ctlGridGroups.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.ctlGridGroups.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ctlGridGroups.BackColor = System.Drawing.Color.Gainsboro;
            this.ctlGridGroups.ContextMenu = this.contextMenuGroups;
            this.ctlGridGroups.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
            this.ctlGridGroups.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
            this.ctlGridGroups.CTLAllowColumnGrouping = false;
            this.ctlGridGroups.CTLDataSource = null;
            ctlGridGroups_DesignTimeLayout.LayoutString = resources.GetString("cf_DesignTimeLayout.LayoutString");
            this.ctlGridGroups.DesignTimeLayout = ctlGridGroups_DesignTimeLayout;
            this.ctlGridGroups.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlGridGroups.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.ctlGridGroups.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
            this.ctlGridGroups.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.ctlGridGroups.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.ctlGridGroups.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.ctlGridGroups.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlGridGroups.GroupByBoxVisible = false;
            this.ctlGridGroups.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.ctlGridGroups.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this.ctlGridGroups.Location = new System.Drawing.Point(8, 24);
            this.ctlGridGroups.Name = "cf";
            this.ctlGridGroups.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.ctlGridGroups.Size = new System.Drawing.Size(256, 248);
            this.ctlGridGroups.TabIndex = 1;
            this.ctlGridGroups.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this.ctlGridGroups.TreeLineColor = System.Drawing.Color.DimGray;
            this.ctlGridGroups.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ctlGridGroups.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ctlGridGroups.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ctlGridGroups.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ctlGridGroups.CTLOnRowSelected += new System.EventHandler(this.ctlGridGroups_CTLOnRowSelected);
            this.ctlGridGroups.CTLOnRowChanged += new System.EventHandler(this.ctlGridGroups_CTLOnRowChanged);
            // 
            // contextMenuGroups
            // 
            this.contextMenuGroups.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemGroupAdd,
            this.menuItemGroupProperties,
            this.menuItemGroupRemove});
            // 
            // menuItemGroupAdd
            // 
            this.menuItemGroupAdd.Index = 0;
            this.menuItemGroupAdd.Text = "Add";
            this.menuItemGroupAdd.Click += new System.EventHandler(this.CTLAddMenu_Click);
            // 
            // menuItemGroupProperties
            // 
            this.menuItemGroupProperties.Index = 1;
            this.menuItemGroupProperties.Text = "Properties";
            this.menuItemGroupProperties.Click += new System.EventHandler(this.CTLPropertiesGroupMenu_Click);
            // 
            // menuItemGroupRemove
            // 
            this.menuItemGroupRemove.Index = 2;
            this.menuItemGroupRemove.Text = "Remove";
            this.menuItemGroupRemove.Click += new System.EventHandler(this.ctlRemoveGroupMenu_Click);
            // 
            // ctlAdmin004
            // 
            this.Controls.Add(this.ctlGroupBoxGroups);
            this.Controls.Add(this.ctlGroupBoxItems);
            this.Controls.Add(this.ctlButtonClose);
            this.Name = "ctlAdmin004";
            this.Size = new System.Drawing.Size(704, 376);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGroupBoxItems)).EndInit();
            this.ctlGroupBoxItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGroupBoxGroups)).EndInit();
            this.ctlGroupBoxGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridGroups)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		
		#region Constructors / Destructors

		/// <summary>
		/// Only builds the controls. Both collections stay null until the host sets the data source
		/// properties, so a group Add before then fails on the null CTLGroups; the catch in that
		/// method rewraps the failure.
		/// </summary>
		public ctlAdmin004()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The component container is disposed only when disposing is true, that is, from Dispose
		/// rather than a finalizer; control then passes to the base implementation.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}
		
		#endregion

		#region Public Properties

		/// <summary>
		/// Write-only. Setting it reapplies the items filter at once, so the new column takes
		/// effect without waiting for the check box to change.
		/// </summary>
		public string CTLGridItemsDeletedColumnName
		{
			set
			{
				_CTLGridItemsDeletedColumnName = value;
				// Unlike the data source setters, this setter has no catch of its own, so a
				// failure from CTLItemsFilter reaches the caller as the rewrapped exception.
				CTLItemsFilter();
			}
		}

		/// <summary>
		/// Write-only. Setting it reapplies the groups filter at once, in the same way as the items
		/// setter.
		/// </summary>
		public string CTLGridGroupsDeletedColumnName
		{
			set
			{
				_CTLGridGroupsDeletedColumnName = value;
				// As with the items setter, an error from the groups filter is not swallowed here.
				CTLGroupsFilter();
			}
		}

		/// <summary>
		/// The collection is stored, bound to the grid, and only then filtered, so newly bound rows
		/// follow the current state of the check box.
		/// </summary>
		public PRIVEDEX.Engine.HelperClasses.EntityCollection CTLGridItemsDataSource
		{
			get
			{
				return CTLItems;
			}
			set
			{
				// The empty catch discards any exception. If binding succeeds and the filter then
				// fails, the collection stays stored and bound, and the filter is left as it was.
				try
				{
					CTLItems = value;
					this.ctlGridItems.CTLDataSource = CTLItems;
					this.CTLItemsFilter();
				}
				catch {}
			}
		}
	
		/// <summary>
		/// Same order as the items setter: store, bind, then filter by the groups check box.
		/// </summary>
		public PRIVEDEX.Engine.HelperClasses.EntityCollection CTLGridGroupsDataSource
		{
			get
			{
				return CTLGroups;
			}
			set
			{
				// Same swallowing as the items setter: a failing filter leaves CTLGroups set and
				// bound without any error reaching the host.
				try
				{
					CTLGroups = value;
					this.ctlGridGroups.CTLDataSource = CTLGroups;
					this.CTLGroupsFilter();
				}
				catch {}
			}
		}

		/// <summary>
		/// Caption of the group box around the items grid. The host can rename it to fit the entity
		/// type shown.
		/// </summary>
		public string CTLItemsGroupText
		{
			get
			{
				return this.ctlGroupBoxItems.Text;
			}
			set
			{
				this.ctlGroupBoxItems.Text = value;
			}
		}

		/// <summary>
		/// Caption of the group box around the groups grid. It works the same way as the items
		/// caption.
		/// </summary>
		public string CTLGroupsGroupText
		{
			get
			{
				return this.ctlGroupBoxGroups.Text;
			}
			set
			{
				this.ctlGroupBoxGroups.Text = value;
			}
		}

		/// <summary>
		/// Read-only. Only the groups grid's row-change handler writes this label, so it shows the
		/// description of the group last moved to and stays blank until the first row change.
		/// </summary>
		public string CTLSelectedGroup
		{
			get
			{
				return this.ctlLabelSelectedGroup.Text;
			}
		}

		/// <summary>
		/// Text of the caption label beside the selected-group label. Unlike CTLSelectedGroup, this
		/// one is writable.
		/// </summary>
		public string CTLSelectedGroupLabel
		{
			get
			{
				return this.ctlLabelSelectedGroupCaption.Text;
			}
			set
			{
				this.ctlLabelSelectedGroupCaption.Text = value;
			}
		}

		#endregion

		#region Private Methods

        /// <summary>
        /// Opens the item editor for the current items row. Only record rows are passed to the
        /// host. The return row ID is captured before the host's work so that, after the refilter,
        /// the highlight lands on the same item again. The current group row is passed along with
        /// the item row.
        /// </summary>
        private void CTLPropertiesMenu_Click()
        {
			try
			{
				if (this.ctlGridItems.CTLIsRecordRow == true)
				{
                    // Stored before the host runs, because the edit and the refilter that follows
                    // can move or hide the current row.
                    this.ctlGridItems.CTLSetReturnRowID();
					// If the parent form does not implement IAdmin004, the cast throws, and the
					// catch below rewraps the exception.
					IAdmin004 owner = (IAdmin004)this.ParentForm;
					// The group row is whatever the groups grid has as current at this moment,
					// which is the group whose items the host last fetched if no other row change
					// has happened since.
					owner.RunFormModifyItem(this.ctlGridItems.CTLRow, this.ctlGridGroups.CTLRow);
                    // Refiltered after the edit, because the edited item's value in the deleted
                    // column may now include or exclude it under the checked box.
                    this.CTLItemsFilter();
				}
                // Runs even when no record row is current, highlighting whatever row ID was last
                // stored.
                this.ctlGridItems.CTLHighlightReturnRow();
			}
			catch (Exception ex)
			{
				// The new Exception prefixes the method name to the message; the original
				// exception type and stack trace are not carried along.
				throw new Exception("Error -CTLPropertiesMenu_Click- " + ex.Message);
			}        
        }

        /// <summary>
        /// Asks the host to create a group. The current row is stored first, so a null result
        /// highlights the previous row again. A returned entity is appended to CTLGroups, and its
        /// id replaces the stored ID so the new group is highlighted. The id field value must be an
        /// Int32, or the cast throws.
        /// </summary>
        private void CTLAddMenu_Click()
        {
            try
            {
                // The stored ID is the fallback. It is overwritten below only when the host
                // actually returns a new entity.
                this.ctlGridGroups.CTLSetReturnRowID();
                IAdmin004 owner = (IAdmin004)this.ParentForm;
                // The host builds the group and returns it, or returns null when no group was
                // created; this method only adds the returned entity to the grid's collection.
                IEntity2 tempGroup = owner.RunFormAddGroup();
                if (tempGroup != null)
                {
                    // The new entity goes straight into the bound collection. Unlike Modify and
                    // Remove, Add does not call CTLGroupsFilter, so the groups filter is not
                    // reapplied here.
                    this.CTLGroups.Add(tempGroup);
                    // For example, a new group with id 42 becomes the return row, so the highlight
                    // selects it instead of the row that was current before Add.
                    this.ctlGridGroups.CTLSetReturnRowID((Int32)tempGroup.GetCurrentFieldValue((int)AdmTableGroupFieldIndex.id));
                }
                // Highlights either the new group's ID or the row stored at the start, depending
                // on whether the host returned an entity.
                this.ctlGridGroups.CTLHighlightReturnRow();
            }
            catch (Exception ex)
            {
                throw new Exception("Error -CTLAddMenu_Click- " + ex.Message);
            }
        }

        /// <summary>
        /// Unlike Add, Modify leaves CTLGroups untouched and only reapplies the groups filter after
        /// the host returns, since the edit may change which rows the filter shows.
        /// </summary>
        private void CTLPropertiesGroupMenu_Click()
        {
            try
            {
                if (this.ctlGridGroups.CTLIsRecordRow == true)
                {
                    // Stored before the host's dialog, so the highlight below can return to this
                    // group after the refilter.
                    this.ctlGridGroups.CTLSetReturnRowID();
                    IAdmin004 owner = (IAdmin004)this.ParentForm;
                    // The host receives the grid's current row object itself, the same object
                    // CTLGridGroupsRow exposes.
                    owner.RunFormModifyGroup(this.ctlGridGroups.CTLRow);
                    this.CTLGroupsFilter();
                }
                // Runs even when the current row is not a record row, so it may highlight a row
                // stored by an earlier action.
                this.ctlGridGroups.CTLHighlightReturnRow();
            }
            catch (Exception ex)
            {
                throw new Exception("Error -CTLPropertiesGroupMenu_Click- " + ex.Message);
            }
        }    

		/// <summary>
		/// The host does the removal; this method takes nothing out of CTLGroups itself and only
		/// refilters afterwards, then highlights the stored row.
		/// </summary>
		private void ctlRemoveGroupMenu_Click()
		{
			try
			{
				if (this.ctlGridGroups.CTLIsRecordRow == true)
				{
                    // Stored before removal, so if the row is still visible after the refilter,
                    // the highlight returns to it.
                    this.ctlGridGroups.CTLSetReturnRowID();
					IAdmin004 owner = (IAdmin004)this.ParentForm;
					owner.RunFormRemoveGroup(this.ctlGridGroups.CTLRow);
                    // Refiltering lets the grid reflect whatever the host changed, for example a
                    // removed group's deleted flag, while the box is checked.
                    this.CTLGroupsFilter();
				}
                this.ctlGridGroups.CTLHighlightReturnRow();
			}
			catch (Exception ex)
			{
				throw new Exception("Error -CTLRemoveGroupMenu_Click- " + ex.Message);
			}        
		}

		/// <summary>
		/// No control is wired to this method. Only the groups grid's row-change handler calls it,
		/// passing the newly current group row to the host.
		/// </summary>
		private void ctlButtonGroupLoadItems_Click()
		{
			try
			{
				// The cast to IAdmin004 throws when the parent form does not implement it; the
				// catch below rewraps the failure with this method's name.
				IAdmin004 owner = (IAdmin004)this.ParentForm;
				// Called once for each row change in the groups grid, so every move to another
				// group triggers a fetch by the host.
				owner.FetchItemsForGroup(this.ctlGridGroups.CTLRow);
			}
			catch (Exception ex)
			{
				throw new Exception("Error -ctlButtonGroupLoadItems_Click- " + ex.Message);
			}
		}

		/// <summary>
		/// When the box is checked, the deleted column and false are passed to the grid's filter
		/// method; when unchecked, the filter condition is removed. Callers that want to keep the
		/// selection wrap this call in store-row and highlight steps, as the check box handler
		/// does.
		/// </summary>
		private void CTLItemsFilter()
		{
			try
			{
				if (this.ctlCheckBoxActive.Checked == true)
				{
					// With the box checked, the column looked up by _CTLGridItemsDeletedColumnName
					// is passed together with false. Unchecking removes the condition entirely
					// rather than passing true.
					this.ctlGridItems.CTLAddFilterCondition(this.ctlGridItems.RootTable.Columns[_CTLGridItemsDeletedColumnName], false);
				}
				else
				{
					this.ctlGridItems.CTLRemoveFilterCondition();
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Error -CTLItemsFilter- " + ex.Message);
			}
		}

		/// <summary>
		/// Works like CTLItemsFilter but uses the groups check box and column name, so toggling one
		/// grid's box leaves the other grid's filter alone.
		/// </summary>
		private void CTLGroupsFilter()
		{
			try
			{
				if (this.ctlCheckBoxGroupActive.Checked == true)
				{
					this.ctlGridGroups.CTLAddFilterCondition(this.ctlGridGroups.RootTable.Columns[_CTLGridGroupsDeletedColumnName], false);
				}
				else
				{
					this.ctlGridGroups.CTLRemoveFilterCondition();
				}
			}
			catch (Exception ex)
			{
				// Rewraps in the same way as the items filter; the method name in the message
				// tells the two apart.
				throw new Exception("Error -CTLGroupsFilter- " + ex.Message);
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Of the two grids, only the items grid's layout allows column grouping. Returns true as
		/// soon as the root table holds at least one group, for example after the user drops one
		/// column into the group-by box.
		/// </summary>
		public bool CTLIsGridItemsGrouped
		{
			get
			{
				if (this.ctlGridItems.RootTable.Groups.Count > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Lets the host store the current items row before it changes data, so a later highlight,
		/// such as the one run when the grid gains focus, returns to it.
		/// </summary>
		public void CTLGridItemsSetReturnRowID()
		{
			// Stores the items grid's current row ID, the same call the items check box handler
			// makes before refiltering.
			this.ctlGridItems.CTLSetReturnRowID();
		}

		/// <summary>
		/// The column builders below forward unchanged to the items grid. The ID column builder
		/// takes its arguments in a different order from the others, with the data source field
		/// last.
		/// </summary>
		public void CTLGridItemsAddIDColumn(string friendlyName,
			Boolean editColumn,
						 		  string dataSourceField)
		{
			this.ctlGridItems.CTLAddIDColumn(friendlyName,
								   editColumn,
							       dataSourceField);
		}

		/// <summary>
		/// Same forwarding as the ID builder, but here the data source field comes before the width
		/// and the edit flag.
		/// </summary>
		public void CTLGridItemsAddTextColumn(string friendlyName,
						 		  string dataSourceField,
							      int columnWidth,
						          Boolean editColumn)
		{
			this.ctlGridItems.CTLAddTextColumn(friendlyName,
									 dataSourceField,
									 columnWidth,
									 editColumn);
		}

		public void CTLGridItemsAddTextCentredColumn(string friendlyName,
			string dataSourceField,
			int columnWidth,
			bool editColumn)
		{
			this.ctlGridItems.CTLAddTextCentredColumn(friendlyName,
									 dataSourceField,
									 columnWidth,
									 editColumn);
		}

		/// <summary>
		/// The number builder is the only one that also takes a format string, passed as its last
		/// argument.
		/// </summary>
		public void CTLGridItemsAddNumberColumn(string friendlyName,
												string dataSourceField,
												int columnWidth,
											    Boolean editColumn,
				                                string columnFormat)
		{
			this.ctlGridItems.CTLAddNumberColumn(friendlyName,
									   dataSourceField,
									   columnWidth,
									   editColumn,
				                       columnFormat);
		}

		public void CTLGridItemsAddCheckColumn(string friendlyName,
											   string dataSourceField,
											   int columnWidth,
											   Boolean editColumn)
		{
			this.ctlGridItems.CTLAddCheckColumn(friendlyName,
									  dataSourceField,
									  columnWidth,
									  editColumn);
		}

		public void CTLGridItemsAddDateColumn(string friendlyName,
											  string dataSourceField,
											  int columnWidth,
											  Boolean editColumn)
		{
			this.ctlGridItems.CTLAddDateColumn(friendlyName,
									 dataSourceField,
									 columnWidth,
									 editColumn);
		}

		public void CTLGridItemsAddDateTimeColumn(string friendlyName,
											  string dataSourceField,
											  int columnWidth,
											  Boolean editColumn)
		{
			this.ctlGridItems.CTLAddDateTimeColumn(friendlyName,
									 dataSourceField,
									 columnWidth,
									 editColumn);
		}

		/// <summary>
		/// Format conditions and sort keys name their column by table column index rather than by
		/// field, so callers must know each column's position in the grid.
		/// </summary>
		public void CTLGridItemsAddFormatCondition(int tableColumnIndex,
		                                      object columnValue,
											  System.Drawing.Color backColour,
											  Boolean applyToRow,
											  Boolean italic)
		{
			this.ctlGridItems.CTLAddFormatCondition(tableColumnIndex,
                                          columnValue,
										  backColour,
										  applyToRow,
										  italic);
		}
        
		/// <summary>
		/// Forwards a sort key by column index and direction to the items grid.
		/// </summary>
		public void CTLGridItemsAddSortKey(int tableColumnIndex, Boolean sortAscending)
		{
			this.ctlGridItems.CTLAddSortKey(tableColumnIndex, sortAscending);
		}
        
		/// <summary>
		/// Group header totals only show when rows are grouped, which CTLIsGridItemsGrouped reports
		/// for this grid.
		/// </summary>
		public void CTLGridItemsAddGroupHeaderTotal(int columnIndex, string columnFormat)
		{
			this.ctlGridItems.CTLAddGroupHeaderTotal(columnIndex, columnFormat);
		}

        /// <summary>
        /// Casts the groups grid's current row to IEntity2; this is the same CTLRow object that the
        /// group actions pass to the host.
        /// </summary>
        public IEntity2 CTLGridGroupsRow
        {
            get
            {
                // The cast throws when the current row object is not an IEntity2.
                return (IEntity2)this.ctlGridGroups.CTLRow;
            }
        }

        /// <summary>
        /// Public counterpart of CTLGridItemsSetReturnRowID. The groups check box handler calls
        /// this wrapper instead of the grid method.
        /// </summary>
        public void CTLGridGroupsSetReturnRowID()
        {
            this.ctlGridGroups.CTLSetReturnRowID();
        }

        /// <summary>
        /// The same forwarding builders as for items, aimed at the groups grid. There is no
        /// group-header-total builder here, which matches grouping being off for this grid.
        /// </summary>
        public void CTLGridGroupsAddIDColumn(string friendlyName,
            Boolean editColumn,
                                  string dataSourceField)
        {
            // Same argument order as the items ID builder, with the data source field last.
            this.ctlGridGroups.CTLAddIDColumn(friendlyName,
                                   editColumn,
                                   dataSourceField);
        }

        public void CTLGridGroupsAddTextColumn(string friendlyName,
                                  string dataSourceField,
                                  int columnWidth,
                                  Boolean editColumn)
        {
            this.ctlGridGroups.CTLAddTextColumn(friendlyName,
                                     dataSourceField,
                                     columnWidth,
                                     editColumn);
        }

        public void CTLGridGroupsAddTextCentredColumn(string friendlyName,
            string dataSourceField,
            int columnWidth,
            bool editColumn)
        {
            this.ctlGridGroups.CTLAddTextCentredColumn(friendlyName,
                                     dataSourceField,
                                     columnWidth,
                                     editColumn);
        }

        public void CTLGridGroupsAddNumberColumn(string friendlyName,
                                                string dataSourceField,
                                                int columnWidth,
                                                Boolean editColumn,
                                                string columnFormat)
        {
            this.ctlGridGroups.CTLAddNumberColumn(friendlyName,
                                       dataSourceField,
                                       columnWidth,
                                       editColumn,
                                       columnFormat);
        }

        public void CTLGridGroupsAddCheckColumn(string friendlyName,
                                               string dataSourceField,
                                               int columnWidth,
                                               Boolean editColumn)
        {
            this.ctlGridGroups.CTLAddCheckColumn(friendlyName,
                                      dataSourceField,
                                      columnWidth,
                                      editColumn);
        }

        public void CTLGridGroupsAddDateColumn(string friendlyName,
                                              string dataSourceField,
                                              int columnWidth,
                                              Boolean editColumn)
        {
            this.ctlGridGroups.CTLAddDateColumn(friendlyName,
                                     dataSourceField,
                                     columnWidth,
                                     editColumn);
        }

        public void CTLGridGroupsAddDateTimeColumn(string friendlyName,
                                              string dataSourceField,
                                              int columnWidth,
                                              Boolean editColumn)
        {
            this.ctlGridGroups.CTLAddDateTimeColumn(friendlyName,
                                     dataSourceField,
                                     columnWidth,
                                     editColumn);
        }

        /// <summary>
        /// Same index-based column addressing as the items format condition, applied to the groups
        /// grid.
        /// </summary>
        public void CTLGridGroupsAddFormatCondition(int tableColumnIndex,
                                              object columnValue,
                                              System.Drawing.Color backColour,
                                              Boolean applyToRow,
                                              Boolean italic)
        {
            this.ctlGridGroups.CTLAddFormatCondition(tableColumnIndex,
                                          columnValue,
                                          backColour,
                                          applyToRow,
                                          italic);
        }

        /// <summary>
        /// Forwards a sort key by column index and direction to the groups grid.
        /// </summary>
        public void CTLGridGroupsAddSortKey(int tableColumnIndex, Boolean sortAscending)
        {
            this.ctlGridGroups.CTLAddSortKey(tableColumnIndex, sortAscending);
        }
        #endregion
		
		#region Event Handlers

		/// <summary>
		/// The event handlers below only forward to the parameterless methods, so each action has
		/// one implementation, whether a button, a menu item or a row selection triggers it.
		/// </summary>
		private void CTLAddMenu_Click(object sender, System.EventArgs e)
		{
            this.CTLAddMenu_Click();
		}

		private void CTLPropertiesMenu_Click(object sender, System.EventArgs e)
		{
			this.CTLPropertiesMenu_Click();
		}

		private void ctlCheckBoxActive_CheckedChanged(object sender, System.EventArgs e)
		{
			// Stores the row, refilters, then highlights the stored row again, so toggling the box
			// keeps the same row selected.
			this.ctlGridItems.CTLSetReturnRowID();
			this.CTLItemsFilter();
			this.ctlGridItems.CTLHighlightReturnRow();
		}

		/// <summary>
		/// Selecting a row in the items grid opens the item editor, the same path as the Properties
		/// button and menu item.
		/// </summary>
		private void ctlGridItems_CTLOnRowSelected(object sender, System.EventArgs e)
		{
			// The editor path stores the row, refilters and highlights the row again, so after a
			// selection the highlight returns to the selected item if it is still shown.
			this.CTLPropertiesMenu_Click();
		}

		/// <summary>
		/// Highlights the stored row again whenever the items grid gains focus.
		/// </summary>
		private void ctlGridItems_Enter(object sender, System.EventArgs e)
		{
			// Lets a host that stored a row through CTLGridItemsSetReturnRowID see that row
			// selected again when focus returns to the grid.
			this.ctlGridItems.CTLHighlightReturnRow();
		}

		/// <summary>
		/// Closes the whole host form, not just this control.
		/// </summary>
		private void ctlButtonClose_Click(object sender, System.EventArgs e)
		{
			// ParentForm is null when the control is not placed on a form, so this call then
			// throws.
			this.ParentForm.Close();
		}

		/// <summary>
		/// Selecting a row in the groups grid opens the group editor, the same path as the group
		/// Properties button and menu item.
		/// </summary>
		private void ctlGridGroups_CTLOnRowSelected(object sender, System.EventArgs e)
		{
			this.CTLPropertiesGroupMenu_Click();
		}

		/// <summary>
		/// Fires on each move to another group. It shows the group's group_desc value in the label,
		/// has the host fetch that group's items, then gives focus back to the groups grid so
		/// keyboard navigation continues there.
		/// </summary>
		private void ctlGridGroups_CTLOnRowChanged(object sender, System.EventArgs e)
		{
			// The value read by the group_desc field index must not be null, because ToString is
			// called on it directly and this handler has no catch.
			this.ctlLabelSelectedGroup.Text = this.ctlGridGroups.CTLSelectedRowValue((int)AdmTableGroupFieldIndex.group_desc).ToString();
			// Runs after the label update, so the label already names the new group while the host
			// fetches its items.
			this.ctlButtonGroupLoadItems_Click();
			// Focus goes back to the groups grid after the host's fetch, so the user stays in the
			// groups grid.
			this.ctlGridGroups.Select();
		}
		
		private void CTLPropertiesGroupMenu_Click(object sender, System.EventArgs e)
		{
			// The group Properties menu item and button both end here, and so does row selection
			// in the groups grid.
			this.CTLPropertiesGroupMenu_Click();
		}

		private void ctlRemoveGroupMenu_Click(object sender, System.EventArgs e)
		{
			// The Remove menu item and the Remove button share this path.
			this.ctlRemoveGroupMenu_Click();
		}

		private void ctlButtonProperties_Click(object sender, System.EventArgs e)
		{
			this.CTLPropertiesMenu_Click();
		}

		private void ctlButtonGroupProperties_Click(object sender, System.EventArgs e)
		{
			this.CTLPropertiesGroupMenu_Click();
		}

		private void ctlButtonGroupAdd_Click(object sender, System.EventArgs e)
		{
			// Add is reached from this button and from the context menu, both through the
			// parameterless method.
			this.CTLAddMenu_Click();
		}

		private void ctlButtonGroupRemove_Click(object sender, System.EventArgs e)
		{
			this.ctlRemoveGroupMenu_Click();
		}

		private void ctlCheckBoxGroupActive_CheckedChanged(object sender, System.EventArgs e)
		{
			// Uses the public wrapper, which makes the same call the items handler makes directly.
			this.CTLGridGroupsSetReturnRowID();
			// Refilters between storing and highlighting, in the same order as the items check box
			// handler.
			this.CTLGroupsFilter();
			this.ctlGridGroups.CTLHighlightReturnRow();
		}

		#endregion
	}
}
