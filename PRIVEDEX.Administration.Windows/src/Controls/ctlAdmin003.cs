/*
 * A Windows Forms user control that pairs a Groups grid with an Items grid and passes all data
 * work to its parent form through IAdmin003. When the current Groups row changes, the label is set
 * from that row's value at column index 2, and the parent form is asked to fetch that group's
 * items. The host supplies both collections through the data source properties, and each
 * assignment reapplies that grid's deleted-record filter. Choosing an item, by row selection, the
 * Get Info button or the context menu, all leads to ModifySelectedItem. That method stores a
 * return row ID, hands the current item and group rows to the form, reapplies the filter and
 * highlights the stored row. The parent form must implement IAdmin003, or every fetch and edit
 * fails with a wrapped exception.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using PRIVEDEX.Engine;
using PRIVEDEX.Generic.Windows.Controls;

namespace PRIVEDEX.Administration.Windows.Controls 
{
	/// <summary>
	/// Summary description for ctlAdmin003.
	/// </summary>
	public class ctlAdmin003 : ctlBaseContainer
	{
		/// <summary>
		/// Child controls created and laid out in InitializeComponent; the event handlers near the
		/// end of the class are wired to them there.
		/// </summary>
		private ctlButton cmdClose;
		private ctlGroupBox gbItems;
		private ctlGroupBox gbGroups;
		private ctlGrid gvGroups;
		private System.Windows.Forms.ContextMenu cmnuItems;
		private System.Windows.Forms.MenuItem mnuModifyItem;
		private ctlGrid gvItems;
		private ctlButton cmdModifyItem;
		private ctlLabelBlueBorder lblSelectedGroup;
		private ctlLabel lblSelectedGroupLabel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Both hide-inactive boxes start checked (set in InitializeComponent), so the first data
		/// source assignment already hides deleted records.
		/// </summary>
		private ctlCheckBox chkItemsHideInactive;
		private ctlCheckBox chkGroupsHideInactive;
		/// <summary>
		/// Holds the last collection given to CTLGridItemsDataSource, even when binding it to the
		/// grid failed, because the field is assigned before the grid step.
		/// </summary>
		private PRIVEDEX.Engine.HelperClasses.EntityCollection mcolItems;
		private PRIVEDEX.Engine.HelperClasses.EntityCollection mcolGroups;
		/// <summary>
		/// Used as a key into the grid's root table columns every time the filter is reapplied; it
		/// starts as "EntityDeleted" until the host sets it.
		/// </summary>
		private string mstrItemsDeletedColumnName = "Deleted";
		private string mstrGroupsDeletedColumnName = "Deleted";
		
		/// <summary>
		/// Only builds the controls; both grids stay empty until the host assigns the data source
		/// properties.
		/// </summary>
		public ctlAdmin003()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed child resources are released only on an explicit Dispose; base.Dispose then
			// disposes the controls held in Controls.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlAdmin003));
			Janus.Windows.GridEX.GridEXLayout gvItems_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout gvGroups_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.cmnuItems = new System.Windows.Forms.ContextMenu();
			this.mnuModifyItem = new System.Windows.Forms.MenuItem();
			this.chkItemsHideInactive = new ctlCheckBox();
			this.cmdClose = new ctlButton();
			this.gbItems = new ctlGroupBox();
			this.lblSelectedGroupLabel = new ctlLabel();
			this.lblSelectedGroup = new ctlLabelBlueBorder();
			this.gvItems = new ctlGrid();
			this.cmdModifyItem = new ctlButton();
			this.gbGroups = new ctlGroupBox();
			this.chkGroupsHideInactive = new ctlCheckBox();
			this.gvGroups = new ctlGrid();
			((System.ComponentModel.ISupportInitialize)(this.gbItems)).BeginInit();
			this.gbItems.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbGroups)).BeginInit();
			this.gbGroups.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvGroups)).BeginInit();
			this.SuspendLayout();
			// 
			// cmnuItems
			// 
			this.cmnuItems.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																			this.mnuModifyItem});
			// 
			// mnuModifyItem
			// 
			this.mnuModifyItem.Index = 0;
			this.mnuModifyItem.Text = "Ok";
			this.mnuModifyItem.Click += new System.EventHandler(this.mnuModifyItem_Click);
			// 
			// chkItemsHideInactive
			// 
			this.chkItemsHideInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkItemsHideInactive.Checked = true;
			this.chkItemsHideInactive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkItemsHideInactive.Location = new System.Drawing.Point(8, 272);
			this.chkItemsHideInactive.Name = "miItemsHideInactive";
			this.chkItemsHideInactive.ShowFocusRectangle = false;
			this.chkItemsHideInactive.Size = new System.Drawing.Size(136, 23);
			this.chkItemsHideInactive.TabIndex = 13;
			this.chkItemsHideInactive.Text = "Hide &inactive items";
			this.chkItemsHideInactive.UseThemes = false;
			this.chkItemsHideInactive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.chkItemsHideInactive.CheckedChanged += new System.EventHandler(this.chkItemsHideInactive_CheckedChanged);
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmdClose.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.cmdClose.BackColor = System.Drawing.Color.Transparent;
			this.cmdClose.FlatBorderColor = System.Drawing.Color.Gray;
			this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdClose.HighlightActiveButton = false;
			this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("imgDefaultButton.Image")));
			this.cmdClose.Location = new System.Drawing.Point(8, 344);
			this.cmdClose.Name = "miClose";
			this.cmdClose.ShowFocusRectangle = false;
			this.cmdClose.Size = new System.Drawing.Size(80, 24);
			this.cmdClose.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdClose.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdClose.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdClose.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdClose.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdClose.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdClose.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdClose.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdClose.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdClose.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdClose.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdClose.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdClose.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdClose.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdClose.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdClose.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdClose.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdClose.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdClose.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdClose.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdClose.TabIndex = 16;
			this.cmdClose.TabStop = false;
			this.cmdClose.Text = "&Close";
			this.cmdClose.UseThemes = false;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// gbItems
			// 
			this.gbItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbItems.BackColor = System.Drawing.Color.Transparent;
			this.gbItems.Controls.Add(this.lblSelectedGroupLabel);
			this.gbItems.Controls.Add(this.lblSelectedGroup);
			this.gbItems.Controls.Add(this.gvItems);
			this.gbItems.Controls.Add(this.cmdModifyItem);
			this.gbItems.Controls.Add(this.chkItemsHideInactive);
			this.gbItems.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbItems.Location = new System.Drawing.Point(288, 8);
			this.gbItems.Name = "gbItems";
			this.gbItems.Size = new System.Drawing.Size(408, 328);
			this.gbItems.TabIndex = 17;
			this.gbItems.Text = "Items";
			this.gbItems.UseThemes = false;
			this.gbItems.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// lblSelectedGroupLabel
			// 
			this.lblSelectedGroupLabel.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectedGroupLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblSelectedGroupLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectedGroupLabel.Location = new System.Drawing.Point(8, 16);
			this.lblSelectedGroupLabel.Name = "lblSelectedGroupLabel";
			this.lblSelectedGroupLabel.Size = new System.Drawing.Size(176, 23);
			this.lblSelectedGroupLabel.TabIndex = 19;
			this.lblSelectedGroupLabel.Text = "Selected group in groups:";
			this.lblSelectedGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSelectedGroup
			// 
			this.lblSelectedGroup.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectedGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSelectedGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblSelectedGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectedGroup.ForeColor = System.Drawing.Color.Blue;
			this.lblSelectedGroup.Location = new System.Drawing.Point(184, 16);
			this.lblSelectedGroup.Name = "lblSelectedGroup";
			this.lblSelectedGroup.Size = new System.Drawing.Size(216, 21);
			this.lblSelectedGroup.TabIndex = 20;
			this.lblSelectedGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gvItems
			// 
			this.gvItems.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.gvItems.AlternatingColors = true;
			this.gvItems.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
			this.gvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gvItems.BackColor = System.Drawing.Color.Gainsboro;
			this.gvItems.ContextMenu = this.cmnuItems;
			this.gvItems.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
			this.gvItems.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
			this.gvItems.CTLAllowColumnGrouping = true;
			this.gvItems.CTLDataSource = null;
			gvItems_DesignTimeLayout.LayoutString = resources.GetString("br_DesignTimeLayout.LayoutString");
			this.gvItems.DesignTimeLayout = gvItems_DesignTimeLayout;
			this.gvItems.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gvItems.GridLines = Janus.Windows.GridEX.GridLines.Both;
			this.gvItems.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
			this.gvItems.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
			this.gvItems.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.gvItems.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
			this.gvItems.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.gvItems.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.gvItems.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
			this.gvItems.Location = new System.Drawing.Point(8, 48);
			this.gvItems.Name = "gvItems";
			this.gvItems.RowFormatStyle.BackColor = System.Drawing.Color.White;
			this.gvItems.Size = new System.Drawing.Size(392, 224);
			this.gvItems.TabIndex = 0;
			this.gvItems.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
			this.gvItems.TreeLineColor = System.Drawing.Color.DimGray;
			this.gvItems.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.gvItems.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.gvItems.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.gvItems.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.gvItems.CTLOnRowSelected += new System.EventHandler(this.gvItems_CTLOnRowSelected);
			this.gvItems.Enter += new System.EventHandler(this.gvItems_Enter);
			// 
			// cmdModifyItem
			// 
			this.cmdModifyItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmdModifyItem.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.cmdModifyItem.BackColor = System.Drawing.Color.Transparent;
			this.cmdModifyItem.FlatBorderColor = System.Drawing.Color.Gray;
			this.cmdModifyItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdModifyItem.HighlightActiveButton = false;
			this.cmdModifyItem.Image = ((System.Drawing.Image)(resources.GetObject("imgHelpButton.Image")));
			this.cmdModifyItem.Location = new System.Drawing.Point(8, 296);
			this.cmdModifyItem.Name = "miGetInfo";
			this.cmdModifyItem.ShowFocusRectangle = false;
			this.cmdModifyItem.Size = new System.Drawing.Size(80, 24);
			this.cmdModifyItem.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdModifyItem.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdModifyItem.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdModifyItem.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdModifyItem.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdModifyItem.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdModifyItem.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdModifyItem.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdModifyItem.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdModifyItem.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdModifyItem.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdModifyItem.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdModifyItem.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdModifyItem.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdModifyItem.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdModifyItem.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdModifyItem.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdModifyItem.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdModifyItem.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdModifyItem.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdModifyItem.TabIndex = 11;
			this.cmdModifyItem.TabStop = false;
			this.cmdModifyItem.Text = "&Get Info";
			this.cmdModifyItem.UseThemes = false;
			this.cmdModifyItem.Click += new System.EventHandler(this.cmdModifyItem_Click);
			// 
			// gbGroups
			// 
			this.gbGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.gbGroups.BackColor = System.Drawing.Color.Transparent;
			this.gbGroups.Controls.Add(this.chkGroupsHideInactive);
			this.gbGroups.Controls.Add(this.gvGroups);
			this.gbGroups.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbGroups.Location = new System.Drawing.Point(8, 8);
			this.gbGroups.Name = "gbItems2";
			this.gbGroups.Size = new System.Drawing.Size(272, 328);
			this.gbGroups.TabIndex = 18;
			this.gbGroups.Text = "Groups";
			this.gbGroups.UseThemes = false;
			this.gbGroups.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// chkGroupsHideInactive
			// 
			this.chkGroupsHideInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkGroupsHideInactive.Checked = true;
			this.chkGroupsHideInactive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkGroupsHideInactive.Location = new System.Drawing.Point(8, 304);
			this.chkGroupsHideInactive.Name = "miGroupsHideInactive";
			this.chkGroupsHideInactive.ShowFocusRectangle = false;
			this.chkGroupsHideInactive.Size = new System.Drawing.Size(136, 23);
			this.chkGroupsHideInactive.TabIndex = 16;
			this.chkGroupsHideInactive.Text = "Hide &inactive groups";
			this.chkGroupsHideInactive.UseThemes = false;
			this.chkGroupsHideInactive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.chkGroupsHideInactive.CheckedChanged += new System.EventHandler(this.chkGroupsHideInactive_CheckedChanged);
			// 
			// gvGroups
			// 
			this.gvGroups.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.gvGroups.AlternatingColors = true;
			this.gvGroups.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
			this.gvGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gvGroups.BackColor = System.Drawing.Color.Gainsboro;
			this.gvGroups.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
			this.gvGroups.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
			this.gvGroups.CTLAllowColumnGrouping = false;
			this.gvGroups.CTLDataSource = null;
			gvGroups_DesignTimeLayout.LayoutString = resources.GetString("bm_DesignTimeLayout.LayoutString");
			this.gvGroups.DesignTimeLayout = gvGroups_DesignTimeLayout;
			this.gvGroups.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gvGroups.GridLines = Janus.Windows.GridEX.GridLines.Both;
			this.gvGroups.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
			this.gvGroups.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
			this.gvGroups.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.gvGroups.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
			this.gvGroups.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.gvGroups.GroupByBoxVisible = false;
			this.gvGroups.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.gvGroups.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
			this.gvGroups.Location = new System.Drawing.Point(8, 24);
			this.gvGroups.Name = "gvItems2";
			this.gvGroups.RowFormatStyle.BackColor = System.Drawing.Color.White;
			this.gvGroups.Size = new System.Drawing.Size(256, 280);
			this.gvGroups.TabIndex = 1;
			this.gvGroups.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
			this.gvGroups.TreeLineColor = System.Drawing.Color.DimGray;
			this.gvGroups.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.gvGroups.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.gvGroups.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.gvGroups.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.gvGroups.CTLOnRowChanged += new System.EventHandler(this.gvGroups_CTLOnRowChanged);
			// 
			// ctlAdmin003
			// 
			this.Controls.Add(this.gbGroups);
			this.Controls.Add(this.gbItems);
			this.Controls.Add(this.cmdClose);
			this.Name = "ctlAdmin003";
			this.Size = new System.Drawing.Size(704, 376);
			((System.ComponentModel.ISupportInitialize)(this.gbItems)).EndInit();
			this.gbItems.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbGroups)).EndInit();
			this.gbGroups.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gvGroups)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Sets the name of the boolean column in the Items grid that indicates which records
		/// represent items that have been deleted. NOTE: Use this property ONLY if the entities in
		/// the Items grid data source DO NOT define IDs for statuses. Use empty string to indicate
		/// that such column is not defined.
		/// </summary>
		public string CTLGridItemsDeletedColumnName
		{
			// Write-only. It reapplies the filter at once so the new column takes effect on the
			// data already shown; unlike the data source setters it has no catch, so a filter
			// failure reaches the caller as the wrapped exception.
			set
			{
				this.mstrItemsDeletedColumnName = value;
				this.ApplyItemsDeletedFilter();
			}
		}

		/// <summary>
		/// Sets the name of the boolean column in the Groups grid that indicates which records
		/// represent groups that have been deleted. NOTE: Use this property ONLY if the entities in
		/// the Groups grid data source DO NOT define IDs for statuses. Use empty string to indicate
		/// that such column is not defined.
		/// </summary>
		public string CTLGridGroupsDeletedColumnName
		{
			// Same as the Items column setter, but for the Groups grid; the new name is used by
			// ApplyGroupsDeletedFilter straight away.
			set
			{
				this.mstrGroupsDeletedColumnName = value;
				this.ApplyGroupsDeletedFilter();
			}
		}

		/// <summary>
		/// Gets/sets the collection of Items entities that ctlAdmin003 must use as data source for
		/// its embedded Items grid.
		/// </summary>
		public PRIVEDEX.Engine.HelperClasses.EntityCollection CTLGridItemsDataSource
		{
			// The order matters: the field is stored first, then the grid is bound, then the
			// filter runs, because the filter looks its column up in the bound grid. Any exception
			// from binding or filtering is discarded, so the setter never throws to the host.
			set
			{
				try
				{
					this.mcolItems = value;
					this.gvItems.CTLDataSource = this.mcolItems;
					this.ApplyItemsDeletedFilter();
				}
				catch
				{
				}
			}
			// Returns the stored field, not whatever the grid is currently bound to.
			get
			{
				return this.mcolItems;
			}
		}
		
		/// <summary>
		/// Gets/sets the collection of Groups entities that ctlAdmin003 must use as data source for
		/// its embedded Groups grid.
		/// </summary>
		public PRIVEDEX.Engine.HelperClasses.EntityCollection CTLGridGroupsDataSource 
		{
			// Same sequence as the Items setter. Assigning groups does not call
			// FetchItemsForSelectedGroup itself; items are loaded only when the Groups grid raises
			// CTLOnRowChanged.
			set
			{
				try
				{
					this.mcolGroups = value;
					this.gvGroups.CTLDataSource = this.mcolGroups;
					this.ApplyGroupsDeletedFilter();
				}
				catch
				{
				}
			}
			// Returns the stored collection.
			get
			{
				return this.mcolGroups;
			}
		}

		/// <summary>
		/// Gets/sets the text for the ctlAdmin003's embedded Items GroupBox control.
		/// </summary>
		public string CTLItemsGroupText
		{
			get
			{
				return gbItems.Text;
			}
			set
			{
				this.gbItems.Text = value;
			}
		}

		/// <summary>
		/// Gets/sets the text for the ctlAdmin003's embedded Groups GroupBox control.
		/// </summary>
		public string CTLGroupsGroupText
		{
			get
			{
				return this.gbGroups.Text;
			}
			set
			{
				this.gbGroups.Text = value;
			}
		}

		/// <summary>
		/// Returns the name of the currently selected group.
		/// </summary>
		public string CTLSelectedGroup
		{
			// Read-only. It reflects the label text, which only gvGroups_CTLOnRowChanged sets, so
			// it is empty until the first group row change.
			get
			{
				return this.lblSelectedGroup.Text;
			}
		}
		
		/// <summary>
		/// Gets/sets the label for the selected group shown.
		/// </summary>
		public string CTLSelectedGroupLabel
		{
			get
			{
				return this.lblSelectedGroupLabel.Text;
			}
			// Changes only the caption beside the selected-group box, not the group value.
			set
			{
				this.lblSelectedGroupLabel.Text = value;
			}
		}


		#region private methods... / Handles ...

		/// <summary>
		/// Response to user clicks on rows in the Items grid. Alerts the parent form to modify
		/// the records for the selected item and its group.
		/// </summary>
		private void
		ModifySelectedItem()
		{
			// Any failure here, including a parent form that does not implement IAdmin003 or a
			// null ParentForm, is rethrown as a new exception that keeps only the original
			// message.
			try
			{
				// Runs the edit only on record rows, so clicking a group header row in a grouped
				// Items grid does nothing but re-highlight. The return row ID is stored before the
				// form runs so that CTLHighlightReturnRow can find the same record after the
				// filter is reapplied. The filter is reapplied because the edit may change the
				// deleted flag.
				if (this.gvItems.CTLIsRecordRow)
				{
					// Creates a return data row in the grid.
					this.gvItems.CTLSetReturnRowID();
					// Converts the current form which called this method to an object with
					// default interface.		
					IAdmin003 form = (IAdmin003) ParentForm;
					// Passes control to a method in the current form to allow the user to
					// modify current records in Items and Groups.
					form.RunFormModifyItem(this.gvItems.CTLRow, this.gvGroups.CTLRow);
					// Updates the Items grid (resets filter if required) based on whether
					// or not to show deleted items.
					this.ApplyItemsDeletedFilter();
				}
				// Highlights the data row chosen to be returned
				this.gvItems.CTLHighlightReturnRow();
			}		
			catch (System.Exception ex)
			{
				// The new exception carries the original message after a line break; the original
				// exception type and stack trace are not kept.
				throw new System.Exception("Unable to modify Items for the selected Group because:\r\n" + 
					ex.Message);
			}  
		}
		
		/// <summary>
		/// Response to any change on the Groups grid. Alerts the parent form to fetch the items assigned
		/// to the selected group on the Groups grid.
		/// </summary>
		private void FetchItemsForSelectedGroup()
		{
			// Casting a form that does not implement IAdmin003 throws InvalidCastException. A null
			// ParentForm casts to null, and the call then throws NullReferenceException; both are
			// wrapped below.
			try
			{
				IAdmin003 form = (IAdmin003) ParentForm;
				// Passes the current Groups row, the same entity that CTLGridGroupsRow returns.
				form.FetchItemsForGroup(this.gvGroups.CTLRow);
			}		
			catch (System.Exception ex)
			{
				throw new System.Exception("Unable to fetch the items that are assigned to the selected group" + 
					" because:\r\n" + ex.Message);
			}  
		}

		/// <summary>
		/// Hides or shows records in the Items grid which indicate that they represent
		/// deleted items BASED on the value of CTLGridItemsDeletedColumnName. NOTE: Use this
		/// method ONLY if the entities in the Items grid data source DO NOT define IDs for
		/// statuses.
		/// </summary>
		private void
		ApplyItemsDeletedFilter() 
		{
			// Called from both setters and the check box handler, so one toggle sequence on, off,
			// on gives add, remove, add. Removing clears every filter condition on the Items grid,
			// not only the deleted one.
			try
			{
				// Shows ONLY those records that do not indicate that they represent deleted items?
				if (this.chkItemsHideInactive.Checked)
				{
					// Adds a new filter on top of previous ones (if necessary) to hide inactive
					// items (based on deleted value).
					this.gvItems.CTLAddFilterCondition(this.gvItems.RootTable.Columns[this.mstrItemsDeletedColumnName], false);
				}
				else
				{
					// Removes all filters from the grid (which should only be hiding deleted
					// items if filters haven't been tampered with).
					this.gvItems.CTLRemoveFilterCondition();
				}
			}		
			catch (System.Exception ex)
			{
				// Callers receive a plain Exception whose message ends with the original message.
				throw new System.Exception("Unable to hide or show deleted items because:\r\n" + 
					ex.Message);
			}   
		}
		
		/// <summary>
		/// Hides or shows records in the Groups grid which indicate that they represent
		/// deleted items BASED on the value of CTLGridGroupsDeletedColumnName. NOTE: Use this
		/// method ONLY if the entities in the Groups grid data source DO NOT define IDs for
		/// statuses.
		/// </summary>
		private void ApplyGroupsDeletedFilter()
		{
			// Mirrors ApplyItemsDeletedFilter for the Groups grid, using
			// mstrGroupsDeletedColumnName and chkGroupsHideInactive.
			try
			{
				// Shows ONLY those records that do not indicate that they represent deleted items?
				if (this.chkGroupsHideInactive.Checked)
				{
					// Adds a new filter on top of previous ones (if necessary) to hide inactive
					// items (based on deleted value).
					this.gvGroups.CTLAddFilterCondition(this.gvGroups.RootTable.Columns[this.mstrGroupsDeletedColumnName], false);
				}
				else
				{
					// Removes all filters from the grid (which should only be hiding deleted
					// items if filters haven't been tampered with).
					this.gvGroups.CTLRemoveFilterCondition();
				}
			}		
			catch (System.Exception ex)
			{
				// The message is wrapped in the same way as for items, so the original exception
				// type is lost.
				throw new System.Exception("Unable to hide or show deleted groups because:\r\n" + 
					ex.Message);
			}   
		}
		#endregion

		#region public methods...

		/// <summary>
		/// Allows the user to know whether or not the records currently shown in the Items grid
		/// are grouped. Returns true if they are.
		/// </summary>
		public bool
		CTLIsGridItemsGrouped
		{
			// True as soon as the root table has one group; for example, dragging one column into
			// the Items group-by box makes Count 1. Only the Items grid allows column grouping,
			// and the Groups grid hides its group-by box.
			get
			{
				if (this.gvItems.RootTable.Groups.Count > 0)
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
		/// Inserts a temporary hidden column in the Items grid to store the currently selected row's ID
		/// as a return value for the grid.
		/// </summary>
		public void
		CTLGridItemsSetReturnRowID()
		{
			// Inserts data row in the grid.
			this.gvItems.CTLSetReturnRowID();
		}
		
		/// <summary>
		/// Adds a new ID column to the Items grid. NOTE: This method fails if the ID column being added corresponds
		/// to an existing column name which is NOT ID.
		/// </summary>
		public void
		CTLGridItemsAddIDColumn(string pstrBinding, bool pblnVisible, string pstrHeaderCaption)
		{
			// Forwards unchanged to gvItems. This method and the column, format, sort and total
			// methods below are how the host builds the Items layout before or after setting the
			// data.
			this.gvItems.CTLAddIDColumn(pstrBinding, pblnVisible, pstrHeaderCaption);
		}

		/// <summary>
		/// Adds a left-aligned text column to the Items grid.
		/// </summary>
		public void
		CTLGridItemsAddTextColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible)
		{
			// Pass-through; pintWidth and pblnVisible go to the grid as given.
			gvItems.CTLAddTextColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible);
		}
		
		/// <summary>
		/// Adds a centred-text column to the Items grid.
		/// </summary>
		public void
		CTLGridItemsAddTextCentredColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible)
		{
			gvItems.CTLAddTextCentredColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible);
		}
		
		/// <summary>
		/// Adds right-aligned number column to the Items grid.
		/// </summary>
		public void
		CTLGridItemsAddNumberColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible, string pstrFormat)
		{
			// pstrFormat is passed through untouched to the grid's number column.
			gvItems.CTLAddNumberColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible, pstrFormat);
		}
		
		/// <summary>
		/// Adds true/false type column to Items the grid.
		/// </summary>
		public void
		CTLGridItemsAddCheckColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible)
		{
			gvItems.CTLAddCheckColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible);
		}
		
		/// <summary>
		/// Adds date column to the Items grid.
		/// </summary>
		public void
		CTLGridItemsAddDateColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible)
		{
			gvItems.CTLAddDateColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible);
		}
		
		/// <summary>
		/// Adds date/time column to the Items grid.
		/// </summary>
		public void
		CTLGridItemsAddDateTimeColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible)
		{
			gvItems.CTLAddDateTimeColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible);
		}
		
		/// <summary>
		/// Adds a new format condition for the grid table. Condition's equal if cell value is
		/// of expression type to the new value. If not and if attribute = true, changes will
		/// apply on the entire row or only on cells in column with new format if no attribute
		/// is applied.
		/// 
		/// Value passed may be converted to DBNull if pobjValue = "DBNull.Value".
		/// </summary>
		public void
		CTLGridItemsAddFormatCondition(int pintColIndex, object pobjValue, Color pclrColor, bool pblnEntireRow, 
			bool pblnMakeRed)
		{
			// Forwards all five arguments unchanged; pintColIndex refers to a column of the Items
			// grid.
			this.gvItems.CTLAddFormatCondition(pintColIndex, pobjValue, pclrColor, pblnEntireRow, pblnMakeRed);
		}
		
		/// <summary>
		/// Allows sorting of underlying values that do not actually show in the grid.
		/// </summary>
		public void
		CTLGridItemsAddSortKey(int pintColIndex, bool pblnIsDescending)
		{
			// Pass-through to the Items grid's sort keys; the descending flag is forwarded as
			// given.
			this.gvItems.CTLAddSortKey(pintColIndex, pblnIsDescending);
		}

		/// <summary>
		/// Adds a total to the group headers of the Items grid for the given column.
		/// </summary>
		public void
		CTLGridItemsAddGroupHeaderTotal(int pintColIndex, string pstrFormat)
		{
			// Forwards the column index and format to the Items grid's group header totals; these
			// relate to grouped rows, see CTLIsGridItemsGrouped.
			this.gvItems.CTLAddGroupHeaderTotal(pintColIndex, pstrFormat);
		}
	
		/// <summary>
		/// Returns the current group row in the Groups grid.
		/// </summary>
		public SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CTLGridGroupsRow
		{
			get
			{
				// Gives the same current row that FetchItemsForSelectedGroup and
				// ModifySelectedItem hand to the parent form.
				return this.gvGroups.CTLRow;
			}
		}
		
		/// <summary>
		/// Inserts a temporary hidden column in the Groups grid to store the currently selected row's ID
		/// as a return value for the grid.
		/// </summary>
		public void CTLGridGroupsSetReturnRowID()
		{
			// Inserts data row in the grid.
			this.gvGroups.CTLSetReturnRowID();
		}
		
		/// <summary>
		/// Adds a new ID column to the grid. NOTE: This method fails if the ID column being added corresponds
		/// to an existing column name which is NOT ID.
		/// </summary>
		public void CTLGridGroupsAddIDColumn(string pstrBinding, bool pblnVisible, string pstrHeaderCaption)
		{
			// Groups counterpart of CTLGridItemsAddIDColumn, forwarding to gvGroups.
			this.gvGroups.CTLAddIDColumn(pstrBinding, pblnVisible, pstrHeaderCaption);
		}
		
		/// <summary>
		/// Adds a left-aligned text column to the Groups grid.
		/// </summary>
		public void CTLGridGroupsAddTextColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible)
		{
			// The following Groups methods mirror the Items ones, forwarding to gvGroups with the
			// same arguments.
			gvGroups.CTLAddTextColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible);
		}
		
		/// <summary>
		/// Adds a centred-text column to the Groups grid.
		/// </summary>
		public void CTLGridGroupsAddTextCentredColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible)
		{
			gvGroups.CTLAddTextCentredColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible);
		}
		
		/// <summary>
		/// Adds right-aligned number column to the Groups grid.
		/// </summary>
		public void CTLGridGroupsAddNumberColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible, string pstrFormat)
		{
			gvGroups.CTLAddNumberColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible, pstrFormat);
		}
		
		/// <summary>
		/// Adds true/false type column to Groups the grid.
		/// </summary>
		public void CTLGridGroupsAddCheckColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible)
		{
			gvGroups.CTLAddCheckColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible);
		}
		
		/// <summary>
		/// Adds date column to the Groups grid.
		/// </summary>
		public void CTLGridGroupsAddDateColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible)
		{
			gvGroups.CTLAddDateColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible);
		}
		
		/// <summary>
		/// Adds date/time column to the Groups grid.
		/// </summary>
		public void CTLGridGroupsAddDateTimeColumn(string pstrBinding, string pstrHeaderCaption, int pintWidth, bool pblnVisible)
		{
			gvGroups.CTLAddDateTimeColumn(pstrHeaderCaption, pstrBinding, pintWidth, pblnVisible);
		}
		
		/// <summary>
		/// Adds a new format condition for the grid table. Condition's equal if cell value is
		/// of expression type to the new value. If not and if attribute = true, changes will
		/// apply on the entire row or only on cells in column with new format if no attribute
		/// is applied.
		/// 
		/// Value passed may be converted to DBNull if pobjValue = "DBNull.Value".
		/// </summary>
		public void CTLGridGroupsAddFormatCondition(int pintColIndex, object pobjValue, Color pclrColor, bool pblnEntireRow, 
			bool pblnMakeRed)
		{
			// Forwards unchanged to the Groups grid; the column index refers to that grid's
			// columns.
			this.gvGroups.CTLAddFormatCondition(pintColIndex, pobjValue, pclrColor, pblnEntireRow, pblnMakeRed);
		}
		
		/// <summary>
		/// Allows sorting of underlying values that do not actually show in the grid.
		/// </summary>
		public void CTLGridGroupsAddSortKey(int pintColIndex, bool pblnIsDescending)
		{
			// Sort keys added here apply to the Groups grid only.
			this.gvGroups.CTLAddSortKey(pintColIndex, pblnIsDescending);
		}

		#endregion

		#region Interface for event handling, ecc...

		/// <summary>
		/// The context menu item on the Items grid, captioned "Ok", takes the same path as the Get
		/// Info button and row selection.
		/// </summary>
		private void mnuModifyItem_Click(object pobjSender, System.EventArgs pobjEvent)
		{
			// Modifies the records on the currently selected item (respectively the selected
			// group row).
			this.ModifySelectedItem();
		}

		/// <summary>
		/// Stores the return row before the filter changes the visible rows, then highlights it
		/// afterwards, so the marked record is found again once hidden rows return or disappear.
		/// </summary>
		private void chkItemsHideInactive_CheckedChanged(object pobjSender, System.EventArgs pobjEvent)
		{
			// Inserts data row in the grid.
			this.gvItems.CTLSetReturnRowID();			
			// Updates the Items grid based on whether or not to show deleted items.
			this.ApplyItemsDeletedFilter();
			// Highlights the data row chosen to be returned.
			this.gvItems.CTLHighlightReturnRow();
		}

		/// <summary>
		/// Selecting a row starts the edit at once, with no separate confirm step.
		/// </summary>
		private void gvItems_CTLOnRowSelected(object pobjSender, System.EventArgs pobjEvent)
		{
			// Modifies the records on the currently selected item (respectively the selected
			// group row).
			this.ModifySelectedItem();
		}

		/// <summary>
		/// Re-highlights the stored return row each time focus enters the Items grid.
		/// </summary>
		private void gvItems_Enter(object pobjSender, System.EventArgs pobjEvent)
		{
			// Highlights the data row chosen to be returned.
			this.gvItems.CTLHighlightReturnRow();
		}

		/// <summary>
		/// Closes the whole host form, not just this control; it throws NullReferenceException if
		/// the control is not on a form.
		/// </summary>
		private void cmdClose_Click(object pobjSender, System.EventArgs pobjEvent)
		{
			this.ParentForm.Close();
		}
		
		/// <summary>
		/// The label is updated before the fetch so it already shows the new group if the fetch
		/// throws. ToString on a null value from column 2 would throw here before any fetch. Select
		/// then returns focus to the Groups grid after the parent form has done its work.
		/// </summary>
		private void gvGroups_CTLOnRowChanged(object pobjSender, System.EventArgs pobjEvent)
		{
			// Updates the group information label with the current value in the currently selected
			// row's group to show on the Groups grid.
			this.lblSelectedGroup.Text = this.gvGroups.CTLSelectedRowValue(2).ToString();
			// Fetches the items for the currently selected group row.
			this.FetchItemsForSelectedGroup();  
			// Positions the focus (cursor) on the Groups grid.
			this.gvGroups.Select();
		}
		
		/// <summary>
		/// The Get Info button, the third way into ModifySelectedItem.
		/// </summary>
		private void cmdModifyItem_Click(object pobjSender, System.EventArgs pobjEvent)
		{
			// Modifies the records on the currently selected item (respectively the selected
			// group row).
			this.ModifySelectedItem();
		}

		/// <summary>
		/// Uses the public wrapper rather than gvGroups directly; the store, filter, highlight
		/// order matches the Items handler for the same reason.
		/// </summary>
		private void chkGroupsHideInactive_CheckedChanged(object pobjSender, System.EventArgs pobjEvent)
		{
			// Inserts data row in the grid.
			this.CTLGridGroupsSetReturnRowID();
			// Updates the Groups grid based on whether or not to show deleted groups.
			this.ApplyGroupsDeletedFilter();
			// Highlights the data row chosen to be returned.
			this.gvGroups.CTLHighlightReturnRow();  
		}

		#endregion
	}
}
