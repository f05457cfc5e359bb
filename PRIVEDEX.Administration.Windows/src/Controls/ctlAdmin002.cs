/*
 * A two-grid admin control that shows groups on the left and the items of the selected group on
 * the right. Buttons, context menus and row selection in either grid all route through the parent
 * form, cast to IAdmin002, which runs the add, modify and remove dialogs and loads a group's
 * items. The control itself only holds the two bound collections, remembers and re-highlights a
 * return row in each grid, and applies a hide-deleted filter to the items grid. The items filter
 * is reapplied whenever the items collection is bound, an item is edited or removed, or the
 * checkbox changes. Failures in the action methods are rethrown with the method name prefixed,
 * while both data source setters swallow every exception.
 */
namespace PRIVEDEX.Administration.Windows.Controls
{
    using System.Resources;
    using System;
    using System.Windows.Forms;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI;
    using Janus.Windows.UI.Dock;
    using Janus.Windows.EditControls;
    using PRIVEDEX.Generic.Windows.Controls;
    using PRIVEDEX.Engine.HelperClasses;

    /// <summary>
    /// Summary description for ctlAdmin002.
    /// </summary>
    public class ctlAdmin002 : ctlBaseContainer
    {
        private ctlGrid CTLGridItems;
        private ctlButton CTLButtonAdd;
        private ctlGroupBox CTLGroupBoxItems;
        private ctlGroupBox CTLGroupBoxGroups;
        private ctlGrid CTLGridGroups;
        private ctlButton CTLButtonAddGroup;
        private ctlButton CTLButtonEditGroup;
        private ctlButton CTLButtonDeleteGroup;
        private ctlCheckBox CTLCheckBoxDeleted;
        private ctlButton CTLButtonClose;
        private ctlButton CTLButtonEdit;
        private ctlButton CTLButtonDelete;
        private ContextMenu CTLGridItemsCMenu;
        private MenuItem CTLGridItemsCMenuEdit;
        private MenuItem CTLGridItemsCMenuDelete;
        private MenuItem CTLGridItemsCMenuAdd;
        private ContextMenu CTLGridGroupsCMenu;
        private MenuItem CTLGridGroupsCMenuEdit;
        private MenuItem CTLGridGroupsCMenuDelete;
        private MenuItem CTLGridGroupsCMenuAdd;
        private ctlLabelBlueBorder CTLLabelSelectedGroup;
        private ctlLabel CTLLabelSelectedGroupLabel;

        // Required designer variable.
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Name of the items grid column that the hide-deleted filter tests; it can be replaced
        /// through CTLGridItemsDeletedColumnName.
        /// </summary>
        private string SV_CTLGridItemsDeletedColumnName = "Deleted";
        private string SV_CTLGridGroupsDeletedColumnName = "Deleted";
        /// <summary>
        /// The collection bound to the items grid. CTLFetchItems appends new entities to it, so it
        /// must be set before Add is used; if it is null, the call fails and the error is rethrown
        /// by CTLFetchItems.
        /// </summary>
        private EntityCollection SV_CTLGridItemsDataSource;
        private EntityCollection SV_CTLGridGroupsDataSource;

        public ctlAdmin002()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                // InitializeComponent never assigns components, so it stays null and only this
                // check keeps Dispose from failing.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


		/// <summary>
		/// Designer layout: both grids are read-only (AllowEdit False) and load their layouts from
		/// resource strings, only the items grid allows column grouping, and the hide-deleted
		/// checkbox starts checked, so the filter is on from the first CTLFetchDeleted call.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout CTLGridItems_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.Resources.ResourceManager CUSys_ResourceManager = new System.Resources.ResourceManager(typeof(ctlAdmin002));
            Janus.Windows.GridEX.GridEXLayout CTLGridGroups_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.CTLGridItems = new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
            this.CTLGridItemsCMenu = new System.Windows.Forms.ContextMenu();
            this.CTLGridItemsCMenuEdit = new System.Windows.Forms.MenuItem();
            this.CTLGridItemsCMenuDelete = new System.Windows.Forms.MenuItem();
            this.CTLGridItemsCMenuAdd = new System.Windows.Forms.MenuItem();
            this.CTLButtonAdd = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.CTLButtonEdit = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.CTLButtonDelete = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.CTLCheckBoxDeleted = new PRIVEDEX.Generic.Windows.Controls.ctlCheckBox();
            this.CTLButtonClose = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.CTLGroupBoxItems = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this.CTLLabelSelectedGroupLabel = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.CTLLabelSelectedGroup = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this.CTLGroupBoxGroups = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this.CTLButtonAddGroup = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.CTLButtonEditGroup = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.CTLButtonDeleteGroup = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.CTLGridGroups = new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
            this.CTLGridGroupsCMenu = new System.Windows.Forms.ContextMenu();
            this.CTLGridGroupsCMenuEdit = new System.Windows.Forms.MenuItem();
            this.CTLGridGroupsCMenuDelete = new System.Windows.Forms.MenuItem();
            this.CTLGridGroupsCMenuAdd = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.CTLGridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTLGroupBoxItems)).BeginInit();
            this.CTLGroupBoxItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CTLGroupBoxGroups)).BeginInit();
            this.CTLGroupBoxGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CTLGridGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // CTLGridItems
            // 
            this.CTLGridItems.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.CTLGridItems.AlternatingColors = true;
            this.CTLGridItems.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.CTLGridItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CTLGridItems.BackColor = System.Drawing.Color.Gainsboro;
            this.CTLGridItems.ContextMenu = this.CTLGridItemsCMenu;
            this.CTLGridItems.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
            this.CTLGridItems.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
            this.CTLGridItems.CTLAllowColumnGrouping = true;
            this.CTLGridItems.CTLDataSource = null;
            CTLGridItems_DesignTimeLayout.LayoutString = CUSys_ResourceManager.GetString("CTLGridItems_DesignTimeLayout_Reference_1");
            this.CTLGridItems.DesignTimeLayout = CTLGridItems_DesignTimeLayout;
            this.CTLGridItems.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLGridItems.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.CTLGridItems.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
            this.CTLGridItems.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.CTLGridItems.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.CTLGridItems.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.CTLGridItems.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLGridItems.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.CTLGridItems.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this.CTLGridItems.Location = new System.Drawing.Point(8, 48);
            this.CTLGridItems.Name = "CTLGridItems";
            this.CTLGridItems.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.CTLGridItems.Size = new System.Drawing.Size(392, 224);
            this.CTLGridItems.TabIndex = 0;
            this.CTLGridItems.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this.CTLGridItems.TreeLineColor = System.Drawing.Color.DimGray;
            this.CTLGridItems.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.CTLGridItems.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.CTLGridItems.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.CTLGridItems.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.CTLGridItems.CTLOnRowSelected += new System.EventHandler(this.CTLGridItems_RowSelected);
            this.CTLGridItems.Enter += new System.EventHandler(this.CTLGridItems_Enter);
            // 
            // CTLGridItemsCMenu
            // 
            this.CTLGridItemsCMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.CTLGridItemsCMenuAdd,
            this.CTLGridItemsCMenuEdit,
            this.CTLGridItemsCMenuDelete});
            // 
            // CTLGridItemsCMenuEdit
            // 
            this.CTLGridItemsCMenuEdit.Index = 1;
            this.CTLGridItemsCMenuEdit.Text = "Edit";
            this.CTLGridItemsCMenuEdit.Click += new System.EventHandler(this.CTLGridItemsCMenuEdit_Click);
            // 
            // CTLGridItemsCMenuDelete
            // 
            this.CTLGridItemsCMenuDelete.Index = 2;
            this.CTLGridItemsCMenuDelete.Text = "Delete";
            this.CTLGridItemsCMenuDelete.Click += new System.EventHandler(this.CTLGridItemsCMenuDelete_Click);
            // 
            // CTLGridItemsCMenuAdd
            // 
            this.CTLGridItemsCMenuAdd.Index = 0;
            this.CTLGridItemsCMenuAdd.Text = "Add";
            this.CTLGridItemsCMenuAdd.Click += new System.EventHandler(this.CTLGridItemsCMenuAdd_Click);
            // 
            // CTLButtonAdd
            // 
            this.CTLButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CTLButtonAdd.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.CTLButtonAdd.BackColor = System.Drawing.Color.Transparent;
            this.CTLButtonAdd.FlatBorderColor = System.Drawing.Color.Gray;
            this.CTLButtonAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLButtonAdd.HighlightActiveButton = false;
            this.CTLButtonAdd.Image = ((System.Drawing.Image)(CUSys_ResourceManager.GetObject("CTLButtonAdd.Image")));
            this.CTLButtonAdd.Location = new System.Drawing.Point(8, 296);
            this.CTLButtonAdd.Name = "CTLButtonAdd";
            this.CTLButtonAdd.ShowFocusRectangle = false;
            this.CTLButtonAdd.Size = new System.Drawing.Size(80, 24);
            this.CTLButtonAdd.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonAdd.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonAdd.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonAdd.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonAdd.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonAdd.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonAdd.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonAdd.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonAdd.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonAdd.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonAdd.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonAdd.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonAdd.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonAdd.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonAdd.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonAdd.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonAdd.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonAdd.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonAdd.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonAdd.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonAdd.TabIndex = 10;
            this.CTLButtonAdd.TabStop = false;
            this.CTLButtonAdd.Text = "Add";
            this.CTLButtonAdd.UseThemes = false;
            this.CTLButtonAdd.Click += new System.EventHandler(this.CTLButtonAdd_Click);
            // 
            // CTLButtonEdit
            // 
            this.CTLButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CTLButtonEdit.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.CTLButtonEdit.BackColor = System.Drawing.Color.Transparent;
            this.CTLButtonEdit.FlatBorderColor = System.Drawing.Color.Gray;
            this.CTLButtonEdit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLButtonEdit.HighlightActiveButton = false;
            this.CTLButtonEdit.Image = ((System.Drawing.Image)(CUSys_ResourceManager.GetObject("CTLButtonEdit.Image")));
            this.CTLButtonEdit.Location = new System.Drawing.Point(96, 296);
            this.CTLButtonEdit.Name = "CTLButtonEdit";
            this.CTLButtonEdit.ShowFocusRectangle = false;
            this.CTLButtonEdit.Size = new System.Drawing.Size(80, 24);
            this.CTLButtonEdit.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonEdit.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonEdit.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonEdit.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonEdit.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonEdit.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonEdit.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonEdit.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonEdit.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonEdit.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonEdit.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonEdit.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonEdit.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonEdit.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonEdit.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonEdit.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonEdit.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonEdit.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonEdit.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonEdit.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonEdit.TabIndex = 11;
            this.CTLButtonEdit.TabStop = false;
            this.CTLButtonEdit.Text = "Edit";
            this.CTLButtonEdit.UseThemes = false;
            this.CTLButtonEdit.Click += new System.EventHandler(this.CTLButtonEdit_Click);
            // 
            // CTLButtonDelete
            // 
            this.CTLButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CTLButtonDelete.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.CTLButtonDelete.BackColor = System.Drawing.Color.Transparent;
            this.CTLButtonDelete.FlatBorderColor = System.Drawing.Color.Gray;
            this.CTLButtonDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLButtonDelete.HighlightActiveButton = false;
            this.CTLButtonDelete.Image = ((System.Drawing.Image)(CUSys_ResourceManager.GetObject("CTLButtonDelete.Image")));
            this.CTLButtonDelete.Location = new System.Drawing.Point(184, 296);
            this.CTLButtonDelete.Name = "CTLButtonDelete";
            this.CTLButtonDelete.ShowFocusRectangle = false;
            this.CTLButtonDelete.Size = new System.Drawing.Size(80, 24);
            this.CTLButtonDelete.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonDelete.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonDelete.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonDelete.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonDelete.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonDelete.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonDelete.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonDelete.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonDelete.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonDelete.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonDelete.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonDelete.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonDelete.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonDelete.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonDelete.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonDelete.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonDelete.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonDelete.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonDelete.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonDelete.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonDelete.TabIndex = 12;
            this.CTLButtonDelete.TabStop = false;
            this.CTLButtonDelete.Text = "Delete";
            this.CTLButtonDelete.UseThemes = false;
            this.CTLButtonDelete.Click += new System.EventHandler(this.CTLButtonDelete_Click);
            // 
            // CTLCheckBoxDeleted
            // 
            this.CTLCheckBoxDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CTLCheckBoxDeleted.Checked = true;
            this.CTLCheckBoxDeleted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CTLCheckBoxDeleted.Location = new System.Drawing.Point(8, 272);
            this.CTLCheckBoxDeleted.Name = "CTLCheckBoxDeleted";
            this.CTLCheckBoxDeleted.ShowFocusRectangle = false;
            this.CTLCheckBoxDeleted.Size = new System.Drawing.Size(136, 23);
            this.CTLCheckBoxDeleted.TabIndex = 13;
            this.CTLCheckBoxDeleted.Text = "Hide deleted items";
            this.CTLCheckBoxDeleted.UseThemes = false;
            this.CTLCheckBoxDeleted.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.CTLCheckBoxDeleted.CheckedChanged += new System.EventHandler(this.CTLCheckBoxDeleted_CheckedChanged);
            // 
            // CTLButtonClose
            // 
            this.CTLButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CTLButtonClose.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.CTLButtonClose.BackColor = System.Drawing.Color.Transparent;
            this.CTLButtonClose.FlatBorderColor = System.Drawing.Color.Gray;
            this.CTLButtonClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLButtonClose.HighlightActiveButton = false;
            this.CTLButtonClose.Image = ((System.Drawing.Image)(CUSys_ResourceManager.GetObject("CTLButtonClose.Image")));
            this.CTLButtonClose.Location = new System.Drawing.Point(8, 344);
            this.CTLButtonClose.Name = "CTLButtonClose";
            this.CTLButtonClose.ShowFocusRectangle = false;
            this.CTLButtonClose.Size = new System.Drawing.Size(80, 24);
            this.CTLButtonClose.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonClose.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonClose.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonClose.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonClose.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonClose.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonClose.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonClose.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonClose.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonClose.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonClose.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonClose.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonClose.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonClose.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonClose.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonClose.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonClose.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonClose.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonClose.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonClose.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonClose.TabIndex = 16;
            this.CTLButtonClose.TabStop = false;
            this.CTLButtonClose.Text = "Close";
            this.CTLButtonClose.UseThemes = false;
            this.CTLButtonClose.Click += new System.EventHandler(this.CTLButtonClose_Click);
            // 
            // CTLGroupBoxItems
            // 
            this.CTLGroupBoxItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CTLGroupBoxItems.BackColor = System.Drawing.Color.Transparent;
            this.CTLGroupBoxItems.Controls.Add(this.CTLLabelSelectedGroupLabel);
            this.CTLGroupBoxItems.Controls.Add(this.CTLLabelSelectedGroup);
            this.CTLGroupBoxItems.Controls.Add(this.CTLGridItems);
            this.CTLGroupBoxItems.Controls.Add(this.CTLButtonEdit);
            this.CTLGroupBoxItems.Controls.Add(this.CTLButtonAdd);
            this.CTLGroupBoxItems.Controls.Add(this.CTLButtonDelete);
            this.CTLGroupBoxItems.Controls.Add(this.CTLCheckBoxDeleted);
            this.CTLGroupBoxItems.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLGroupBoxItems.Location = new System.Drawing.Point(288, 8);
            this.CTLGroupBoxItems.Name = "CTLGroupBoxItems";
            this.CTLGroupBoxItems.Size = new System.Drawing.Size(408, 328);
            this.CTLGroupBoxItems.TabIndex = 17;
            this.CTLGroupBoxItems.Text = "Items";
            this.CTLGroupBoxItems.UseThemes = false;
            this.CTLGroupBoxItems.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // CTLLabelSelectedGroupLabel
            // 
            this.CTLLabelSelectedGroupLabel.BackColor = System.Drawing.Color.Transparent;
            this.CTLLabelSelectedGroupLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CTLLabelSelectedGroupLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLLabelSelectedGroupLabel.Location = new System.Drawing.Point(8, 16);
            this.CTLLabelSelectedGroupLabel.Name = "CTLLabelSelectedGroupLabel";
            this.CTLLabelSelectedGroupLabel.Size = new System.Drawing.Size(176, 23);
            this.CTLLabelSelectedGroupLabel.TabIndex = 17;
            this.CTLLabelSelectedGroupLabel.Text = "Items in the following group:";
            this.CTLLabelSelectedGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CTLLabelSelectedGroup
            // 
            this.CTLLabelSelectedGroup.BackColor = System.Drawing.Color.Transparent;
            this.CTLLabelSelectedGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CTLLabelSelectedGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CTLLabelSelectedGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLLabelSelectedGroup.ForeColor = System.Drawing.Color.Blue;
            this.CTLLabelSelectedGroup.Location = new System.Drawing.Point(184, 16);
            this.CTLLabelSelectedGroup.Name = "CTLLabelSelectedGroup";
            this.CTLLabelSelectedGroup.Size = new System.Drawing.Size(216, 21);
            this.CTLLabelSelectedGroup.TabIndex = 18;
            this.CTLLabelSelectedGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CTLGroupBoxGroups
            // 
            this.CTLGroupBoxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CTLGroupBoxGroups.BackColor = System.Drawing.Color.Transparent;
            this.CTLGroupBoxGroups.Controls.Add(this.CTLButtonEditGroup);
            this.CTLGroupBoxGroups.Controls.Add(this.CTLButtonAddGroup);
            this.CTLGroupBoxGroups.Controls.Add(this.CTLButtonDeleteGroup);
            this.CTLGroupBoxGroups.Controls.Add(this.CTLGridGroups);
            this.CTLGroupBoxGroups.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLGroupBoxGroups.Location = new System.Drawing.Point(8, 8);
            this.CTLGroupBoxGroups.Name = "CTLGroupBoxGroups";
            this.CTLGroupBoxGroups.Size = new System.Drawing.Size(272, 328);
            this.CTLGroupBoxGroups.TabIndex = 18;
            this.CTLGroupBoxGroups.Text = "Groups";
            this.CTLGroupBoxGroups.UseThemes = false;
            this.CTLGroupBoxGroups.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // CTLButtonAddGroup
            // 
            this.CTLButtonAddGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CTLButtonAddGroup.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.CTLButtonAddGroup.BackColor = System.Drawing.Color.Transparent;
            this.CTLButtonAddGroup.FlatBorderColor = System.Drawing.Color.Gray;
            this.CTLButtonAddGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLButtonAddGroup.HighlightActiveButton = false;
            this.CTLButtonAddGroup.Image = ((System.Drawing.Image)(CUSys_ResourceManager.GetObject("CTLButtonAddGroup.Image")));
            this.CTLButtonAddGroup.Location = new System.Drawing.Point(8, 296);
            this.CTLButtonAddGroup.Name = "CTLButtonAddGroup";
            this.CTLButtonAddGroup.ShowFocusRectangle = false;
            this.CTLButtonAddGroup.Size = new System.Drawing.Size(80, 24);
            this.CTLButtonAddGroup.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonAddGroup.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonAddGroup.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonAddGroup.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonAddGroup.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonAddGroup.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonAddGroup.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonAddGroup.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonAddGroup.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonAddGroup.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonAddGroup.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonAddGroup.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonAddGroup.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonAddGroup.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonAddGroup.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonAddGroup.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonAddGroup.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonAddGroup.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonAddGroup.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonAddGroup.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonAddGroup.TabIndex = 13;
            this.CTLButtonAddGroup.TabStop = false;
            this.CTLButtonAddGroup.Text = "Add";
            this.CTLButtonAddGroup.UseThemes = false;
            this.CTLButtonAddGroup.Click += new System.EventHandler(this.CTLButtonAddGroup_Click);
            // 
            // CTLButtonEditGroup
            // 
            this.CTLButtonEditGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CTLButtonEditGroup.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.CTLButtonEditGroup.BackColor = System.Drawing.Color.Transparent;
            this.CTLButtonEditGroup.FlatBorderColor = System.Drawing.Color.Gray;
            this.CTLButtonEditGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLButtonEditGroup.HighlightActiveButton = false;
            this.CTLButtonEditGroup.Image = ((System.Drawing.Image)(CUSys_ResourceManager.GetObject("CTLButtonEditGroup.Image")));
            this.CTLButtonEditGroup.Location = new System.Drawing.Point(96, 296);
            this.CTLButtonEditGroup.Name = "CTLButtonEditGroup";
            this.CTLButtonEditGroup.ShowFocusRectangle = false;
            this.CTLButtonEditGroup.Size = new System.Drawing.Size(80, 24);
            this.CTLButtonEditGroup.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonEditGroup.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonEditGroup.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonEditGroup.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonEditGroup.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonEditGroup.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonEditGroup.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonEditGroup.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonEditGroup.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonEditGroup.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonEditGroup.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonEditGroup.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonEditGroup.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonEditGroup.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonEditGroup.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonEditGroup.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonEditGroup.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonEditGroup.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonEditGroup.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonEditGroup.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonEditGroup.TabIndex = 14;
            this.CTLButtonEditGroup.TabStop = false;
            this.CTLButtonEditGroup.Text = "Edit";
            this.CTLButtonEditGroup.UseThemes = false;
            this.CTLButtonEditGroup.Click += new System.EventHandler(this.CTLButtonEditGroup_Click);
            // 
            // CTLButtonDeleteGroup
            // 
            this.CTLButtonDeleteGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CTLButtonDeleteGroup.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.CTLButtonDeleteGroup.BackColor = System.Drawing.Color.Transparent;
            this.CTLButtonDeleteGroup.FlatBorderColor = System.Drawing.Color.Gray;
            this.CTLButtonDeleteGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLButtonDeleteGroup.HighlightActiveButton = false;
            this.CTLButtonDeleteGroup.Image = ((System.Drawing.Image)(CUSys_ResourceManager.GetObject("CTLButtonDeleteGroup.Image")));
            this.CTLButtonDeleteGroup.Location = new System.Drawing.Point(184, 296);
            this.CTLButtonDeleteGroup.Name = "CTLButtonDeleteGroup";
            this.CTLButtonDeleteGroup.ShowFocusRectangle = false;
            this.CTLButtonDeleteGroup.Size = new System.Drawing.Size(80, 24);
            this.CTLButtonDeleteGroup.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonDeleteGroup.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonDeleteGroup.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonDeleteGroup.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonDeleteGroup.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonDeleteGroup.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.CTLButtonDeleteGroup.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonDeleteGroup.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonDeleteGroup.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonDeleteGroup.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonDeleteGroup.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonDeleteGroup.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonDeleteGroup.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonDeleteGroup.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonDeleteGroup.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonDeleteGroup.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonDeleteGroup.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLButtonDeleteGroup.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.CTLButtonDeleteGroup.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.CTLButtonDeleteGroup.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLButtonDeleteGroup.TabIndex = 15;
            this.CTLButtonDeleteGroup.TabStop = false;
            this.CTLButtonDeleteGroup.Text = "Delete";
            this.CTLButtonDeleteGroup.UseThemes = false;
            this.CTLButtonDeleteGroup.Click += new System.EventHandler(this.CTLButtonDeleteGroup_Click);
            // 
            // CTLGridGroups
            // 
            this.CTLGridGroups.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.CTLGridGroups.AlternatingColors = true;
            this.CTLGridGroups.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.CTLGridGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CTLGridGroups.BackColor = System.Drawing.Color.Gainsboro;
            this.CTLGridGroups.ContextMenu = this.CTLGridGroupsCMenu;
            this.CTLGridGroups.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
            this.CTLGridGroups.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
            this.CTLGridGroups.CTLAllowColumnGrouping = false;
            this.CTLGridGroups.CTLDataSource = null;
            CTLGridGroups_DesignTimeLayout.LayoutString = CUSys_ResourceManager.GetString("CTLGridGroups_DesignTimeLayout_Reference_1");
            this.CTLGridGroups.DesignTimeLayout = CTLGridGroups_DesignTimeLayout;
            this.CTLGridGroups.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CTLGridGroups.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.CTLGridGroups.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
            this.CTLGridGroups.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.CTLGridGroups.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.CTLGridGroups.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.CTLGridGroups.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.CTLGridGroups.GroupByBoxVisible = false;
            this.CTLGridGroups.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.CTLGridGroups.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this.CTLGridGroups.Location = new System.Drawing.Point(8, 16);
            this.CTLGridGroups.Name = "CTLGridGroups";
            this.CTLGridGroups.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.CTLGridGroups.Size = new System.Drawing.Size(256, 272);
            this.CTLGridGroups.TabIndex = 1;
            this.CTLGridGroups.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this.CTLGridGroups.TreeLineColor = System.Drawing.Color.DimGray;
            this.CTLGridGroups.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.CTLGridGroups.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.CTLGridGroups.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.CTLGridGroups.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.CTLGridGroups.CTLOnRowSelected += new System.EventHandler(this.CTLGridGroups_RowSelected);
            this.CTLGridGroups.CTLOnRowChanged += new System.EventHandler(this.CTLGridGroups_CTLOnRowChanged);
            // 
            // CTLGridGroupsCMenu
            // 
            this.CTLGridGroupsCMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.CTLGridGroupsCMenuAdd,
            this.CTLGridGroupsCMenuEdit,
            this.CTLGridGroupsCMenuDelete});
            // 
            // CTLGridGroupsCMenuEdit
            // 
            this.CTLGridGroupsCMenuEdit.Index = 1;
            this.CTLGridGroupsCMenuEdit.Text = "Edit";
            this.CTLGridGroupsCMenuEdit.Click += new System.EventHandler(this.CTLGridGroupsCMenuEdit_Click);
            // 
            // CTLGridGroupsCMenuDelete
            // 
            this.CTLGridGroupsCMenuDelete.Index = 2;
            this.CTLGridGroupsCMenuDelete.Text = "Delete";
            this.CTLGridGroupsCMenuDelete.Click += new System.EventHandler(this.CTLGridGroupsCMenuDelete_Click);
            // 
            // CTLGridGroupsCMenuAdd
            // 
            this.CTLGridGroupsCMenuAdd.Index = 0;
            this.CTLGridGroupsCMenuAdd.Text = "Add";
            this.CTLGridGroupsCMenuAdd.Click += new System.EventHandler(this.CTLGridGroupsCMenuAdd_Click);
            // 
            // ctlAdmin002
            // 
            this.Controls.Add(this.CTLGroupBoxGroups);
            this.Controls.Add(this.CTLGroupBoxItems);
            this.Controls.Add(this.CTLButtonClose);
            this.Name = "ctlAdmin002";
            this.Size = new System.Drawing.Size(704, 376);
            ((System.ComponentModel.ISupportInitialize)(this.CTLGridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTLGroupBoxItems)).EndInit();
            this.CTLGroupBoxItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CTLGroupBoxGroups)).EndInit();
            this.CTLGroupBoxGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CTLGridGroups)).EndInit();
            this.ResumeLayout(false);

		}


        /*********************************
         * Properties
         ********************************/

        public string CTLGridItemsDeletedColumnName
        {
            // Write-only. Setting the name reapplies the hide-deleted filter at once, so the new
            // column takes effect without waiting for the next rebind.
            set
            {
                this.SV_CTLGridItemsDeletedColumnName = value;
                this.CTLFetchDeleted();
            }
        }

        public string CTLGridGroupsDeletedColumnName
        {
            // Write-only, and it only stores the name; no filter is applied to the groups grid
            // here.
            set
            {
                this.SV_CTLGridGroupsDeletedColumnName = value;
            }
        }

        public EntityCollection CTLGridItemsDataSource
        {
            get
            {
                return (SV_CTLGridItemsDataSource);
            }
            set
            {
                // The grid is bound before the filter is applied, so the filter acts on the new
                // rows. Any exception, including one from CTLFetchDeleted, is swallowed, and the
                // field keeps the new value even if binding or filtering failed.
                try
                {
                    SV_CTLGridItemsDataSource = value;
                    this.CTLGridItems.CTLDataSource = SV_CTLGridItemsDataSource;
                    this.CTLFetchDeleted();
                }
                catch
                {
                    // do nothing
                }
            }
        }

        public EntityCollection CTLGridGroupsDataSource
        {
            get
            {
                return (SV_CTLGridGroupsDataSource);
            }
            set
            {
                // Any exception is swallowed here too. No filter is applied to the groups grid
                // after binding.
                try
                {
                    SV_CTLGridGroupsDataSource = value;
                    this.CTLGridGroups.CTLDataSource = SV_CTLGridGroupsDataSource;
                }
                catch
                {
                    // do nothing
                }
            }
        }

        public string CTLItemsGroupText
        {
            get
            {
                return (this.CTLGroupBoxItems.Text);
            }
            set
            {
                this.CTLGroupBoxItems.Text = value;
            }
        }

        public string CTLGroupsGroupText
        {
            get
            {
                return (this.CTLGroupBoxGroups.Text);
            }
            set
            {
                this.CTLGroupBoxGroups.Text = value;
            }
        }

        public string CTLSelectedGroup
        {
            // Read-only. The text is set only from column 2 of the newly selected group row, in
            // CTLGridGroups_CTLOnRowChanged.
            get
            {
                return (CTLLabelSelectedGroup.Text);
            }
        }

        public string CTLSelectedGroupLabel
        {
            get
            {
                return (CTLLabelSelectedGroupLabel.Text);
            }
            set
            {
                CTLLabelSelectedGroupLabel.Text = value;
            }
        }

        /*********************************
          * Methods
          ********************************/


        private void CTLFetchItems()
        {
            // Adds an item to the selected group. It acts only when the groups grid is on a record
            // row; otherwise it only re-highlights the last return row of the items grid.
            try
            {
                if (this.CTLGridGroups.CTLIsRecordRow == true)
                {
                    // The current item row is saved before the dialog opens, so when the parent
                    // returns null (cancel or failure) the highlight goes back to the row that was
                    // selected.
                    CTLGridItems.CTLSetReturnRowID();
                    IAdmin002 TempIAdmin002 = (IAdmin002)ParentForm;
                    SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 TempEntity = TempIAdmin002.RunFormAddItem(CTLGridGroups.CTLRow);
                    if (TempEntity != null)
                    {
                        SV_CTLGridItemsDataSource.Add(TempEntity);
                        // The new row becomes the return row through field 0 of the entity, which
                        // is unboxed to Int32, so the item's first field must hold an int ID.
                        CTLGridItems.CTLSetReturnRowID((Int32)TempEntity.GetCurrentFieldValue(0));
                    }
                }
                CTLGridItems.CTLHighlightReturnRow();
            }
            catch (Exception ex)
            {
                // Every failure, including a parent form that does not implement IAdmin002,
                // reaches the caller as a new exception carrying this method's name followed by
                // the original message.
                throw new System.Exception("Failed to successfully complete the 'CTLFetchItems' method of the 'ctlAdmin002' control: " + ex.Message);
            }
        }


        private void CTLEditItem()
        {
            try
            {
                if (this.CTLGridItems.CTLIsRecordRow == true)
                {
                    CTLGridItems.CTLSetReturnRowID();
                    IAdmin002 TempIAdmin002 = (IAdmin002)ParentForm;
                    // Passes both the selected item and the current group row to the parent form.
                    TempIAdmin002.RunFormModifyItem(CTLGridItems.CTLRow, CTLGridGroups.CTLRow);
                    // The parent may have changed the item's Deleted flag, so the filter is
                    // reapplied to hide or show the row.
                    CTLFetchDeleted();
                }
                CTLGridItems.CTLHighlightReturnRow();
            }
            catch (Exception ex)
            {
                throw new System.Exception("Failed to successfully complete the 'CTLEditItem' method of the 'ctlAdmin002' control: " + ex.Message);
            }
        }

        private void CTLDeleteItem()
        {
            try
            {
                if (this.CTLGridItems.CTLIsRecordRow == true)
                {
                    CTLGridItems.CTLSetReturnRowID();
                    IAdmin002 TempIAdmin002 = (IAdmin002)ParentForm;
                    // The parent decides whether and how the item is removed; the filter is
                    // applied again afterwards, so a row flagged as deleted disappears when the
                    // box is checked.
                    TempIAdmin002.RunFormRemoveItem(CTLGridItems.CTLRow, CTLGridGroups.CTLRow);
                    CTLFetchDeleted();
                }
                CTLGridItems.CTLHighlightReturnRow();
            }
            catch (Exception ex)
            {
                throw new System.Exception("Failed to successfully complete the 'CTLDeleteItem' method of the 'ctlAdmin002' control: " + ex.Message);
            }
        }

        /// <summary>
        /// Unlike the edit and delete paths, there is no record-row check, so a group can be added
        /// even when the groups grid is empty. SV_CTLGridGroupsDataSource must already be set for a
        /// returned entity to be appended.
        /// </summary>
        private void fetchCTLGridGroupsAdd()
        {
            try
            {
                CTLGridGroups.CTLSetReturnRowID();
                IAdmin002 TempIAdmin002 = (IAdmin002)ParentForm;
                SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 TempEntity = TempIAdmin002.RunFormAddGroup();
                if (TempEntity != null)
                {
                    SV_CTLGridGroupsDataSource.Add(TempEntity);
                    // As with items, field 0 of the new group is unboxed to Int32 and becomes the
                    // row to highlight.
                    CTLGridGroups.CTLSetReturnRowID((Int32)TempEntity.GetCurrentFieldValue(0));
                }
                CTLGridGroups.CTLHighlightReturnRow();
            }
            catch (Exception ex)
            {
                throw new System.Exception("Failed to successfully complete the 'fetchCTLGridGroupsAdd' method of the 'ctlAdmin002' control: " + ex.Message);
            }
        }


        private void fetchCTLGridGroupsEdit()
        {
            try
            {
                if (this.CTLGridGroups.CTLIsRecordRow == true)
                {
                    CTLGridGroups.CTLSetReturnRowID();
                    IAdmin002 TempIAdmin002 = (IAdmin002)ParentForm;
                    // The groups grid is not rebound or filtered afterwards; any change on screen
                    // depends on what the parent does to the bound entity.
                    TempIAdmin002.RunFormModifyGroup(CTLGridGroups.CTLRow);
                }
                CTLGridGroups.CTLHighlightReturnRow();
            }
            catch (Exception ex)
            {
                throw new System.Exception("Failed to successfully complete the 'fetchCTLGridGroupsEdit' method of the 'ctlAdmin002' control: " + ex.Message);
            }
        }

        private void fetchCTLGridGroupsDelete()
        {
            try
            {
                if (this.CTLGridGroups.CTLIsRecordRow == true)
                {
                    CTLGridGroups.CTLSetReturnRowID();
                    IAdmin002 TempIAdmin002 = (IAdmin002)ParentForm;
                    // No filter step follows for groups, because the hide-deleted filter applies
                    // only to the items grid.
                    TempIAdmin002.RunFormRemoveGroup(CTLGridGroups.CTLRow);
                }
                CTLGridGroups.CTLHighlightReturnRow();
            }
            catch (Exception ex)
            {
                throw new System.Exception("Failed to successfully complete the 'fetchCTLGridGroupsDelete' method of the 'ctlAdmin002' control: " + ex.Message);
            }
        }

        private void CTLFetchGroupItems()
        {
            try
            {
                IAdmin002 TempIAdmin002 = (IAdmin002)ParentForm;
                // Only hands the current group row to the parent form's FetchItemsForGroup; this
                // control does not rebind the items grid itself.
                TempIAdmin002.FetchItemsForGroup(CTLGridGroups.CTLRow);
            }
            catch (Exception ex)
            {
                throw new System.Exception("Failed to successfully complete the 'CTLFetchGroupItems' method of the 'ctlAdmin002' control: " + ex.Message);
            }
        }

        private void CTLFetchDeleted()
        {
            try
            {
                // With the box checked, only rows whose deleted column equals false are kept.
                // Unchecking it removes the filter, so flagged rows appear again.
                if (this.CTLCheckBoxDeleted.Checked == true)
                {
                    CTLGridItems.CTLAddFilterCondition(((Janus.Windows.GridEX.GridEX)(CTLGridItems)).RootTable.Columns[SV_CTLGridItemsDeletedColumnName], false);
                }
                else
                {
                    CTLGridItems.CTLRemoveFilterCondition();
                }
            }
            catch (Exception ex)
            {
                throw new System.Exception("Failed to successfully complete the 'CTLFetchDeleted' method of the 'ctl002CTLGrid' control: " + ex.Message);
            }
        }

        public bool CTLIsGridItemsGrouped
        {
            get 
            {
                // True when the items grid's root table has at least one group; for example,
                // grouping by a single column gives a count of 1 and returns true.
                if (((Janus.Windows.GridEX.GridEX)(CTLGridItems)).RootTable.Groups.Count > 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        }

        public void CTLGridItemsSetReturnRowID()
        {
          // Saves the selected row as the return row that the next CTLHighlightReturnRow call
          // selects again.
          CTLGridItems.CTLSetReturnRowID();
        }

        public void CTLGridItemsAddIDColumn(string ColumnName, bool ColumnVisible, string ColumnCaption)
        {
            CTLGridItems.CTLAddIDColumn(ColumnName, ColumnVisible, ColumnCaption);
        }

        public void CTLGridItemsAddTextColumn(string ColumnName,  string ColumnCaption,  int ColumnWidth,  bool ColumnVisible)
        {
            // This wrapper takes the name before the caption but passes the caption first to
            // ctlGrid. Every text, number, check and date column wrapper for either grid swaps the
            // two the same way; the ID column wrappers pass their arguments in order.
            CTLGridItems.CTLAddTextColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible);
        }

        public void CTLGridItemsAddTextCentredColumn(string ColumnName, string ColumnCaption, int ColumnWidth, bool ColumnVisible)
        {
            CTLGridItems.CTLAddTextCentredColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible);
        }

        public void CTLGridItemsAddNumberColumn(string ColumnName, string ColumnCaption, int ColumnWidth, bool ColumnVisible, string ColumnNumberFormat)
        {
            CTLGridItems.CTLAddNumberColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible, ColumnNumberFormat);
        }

        public void CTLGridItemsAddCheckColumn(string ColumnName, string ColumnCaption, int ColumnWidth, bool ColumnVisible)
        {
            CTLGridItems.CTLAddCheckColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible);
        }

        public void CTLGridItemsAddDateColumn(string ColumnName, string ColumnCaption, int ColumnWidth, bool ColumnVisible)
        {
            CTLGridItems.CTLAddDateColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible);
        }

        public void CTLGridItemsAddDateTimeColumn(string ColumnName, string ColumnCaption, int ColumnWidth, bool ColumnVisible)
        {
            CTLGridItems.CTLAddDateTimeColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible);
        }

        public void CTLGridItemsAddFormatCondition(int TargetColumnToFormat, object FormatConditionValue, System.Drawing.Color FormatColour, bool FormatBold,  bool FormatStrikeout)
        {
            // All arguments are passed on unchanged and in the same order, so TargetColumnToFormat
            // is whatever column index ctlGrid expects.
            CTLGridItems.CTLAddFormatCondition(TargetColumnToFormat, FormatConditionValue, FormatColour , FormatBold, FormatStrikeout);
        }


        public void CTLGridItemsAddSortKey(int ColumnToSort, bool Descending)
        {
            // Forwards the column index and direction unchanged to the items grid.
            CTLGridItems.CTLAddSortKey(ColumnToSort, Descending);
        }

       
        public void CTLGridItemsAddGroupHeaderTotal(int ColumnToGroup, string GroupTotal)
        {
            // Forwards the column to group and the total text unchanged to the items grid.
            CTLGridItems.CTLAddGroupHeaderTotal(ColumnToGroup, GroupTotal);
        }

        public SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CTLGridGroupsRow
        {
            get 
            { 
              // The selected group entity, the same object that the item actions pass to the
              // parent form.
              return( this.CTLGridGroups.CTLRow);
            }
        }

        public void CTLGridGroupsSetReturnRowID()
        {
            CTLGridGroups.CTLSetReturnRowID();
        }

        public void CTLGridGroupsAddIDColumn(string ColumnName, bool ColumnVisible, string ColumnCaption)
        {
            CTLGridGroups.CTLAddIDColumn(ColumnName, ColumnVisible, ColumnCaption);
        }

        public void CTLGridGroupsAddTextColumn(string ColumnName, string ColumnCaption, int ColumnWidth, bool ColumnVisible)
        {
            CTLGridGroups.CTLAddTextColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible);
        }

        public void CTLGridGroupsAddTextCentredColumn(string ColumnName, string ColumnCaption, int ColumnWidth, bool ColumnVisible)
        {
            CTLGridGroups.CTLAddTextCentredColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible);
        }

        public void CTLGridGroupsAddNumberColumn(string ColumnName, string ColumnCaption, int ColumnWidth, bool ColumnVisible, string ColumnNumberFormat)
        {
            CTLGridGroups.CTLAddNumberColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible, ColumnNumberFormat);
        }

        public void CTLGridGroupsAddCheckColumn(string ColumnName, string ColumnCaption, int ColumnWidth, bool ColumnVisible)
        {
            CTLGridGroups.CTLAddCheckColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible);
        }

        public void CTLGridGroupsAddDateColumn(string ColumnName, string ColumnCaption, int ColumnWidth, bool ColumnVisible)
        {
            CTLGridGroups.CTLAddDateColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible);
        }

        public void CTLGridGroupsAddDateTimeColumn(string ColumnName, string ColumnCaption, int ColumnWidth, bool ColumnVisible)
        {
            CTLGridGroups.CTLAddDateTimeColumn(ColumnCaption, ColumnName, ColumnWidth, ColumnVisible);
        }

        public void CTLGridGroupsAddFormatCondition(int TargetColumnToFormat, object FormatConditionValue, System.Drawing.Color FormatColour, bool FormatBold, bool FormatStrikeout)
        {
            CTLGridGroups.CTLAddFormatCondition(TargetColumnToFormat, FormatConditionValue, FormatColour, FormatBold, FormatStrikeout);
        }

        public void CTLGridGroupsAddSortKey(int ColumnToSort, bool Descending)
        {
            CTLGridGroups.CTLAddSortKey(ColumnToSort, Descending);
        }

        /*********************************
          * Events
          ********************************/

        private void CTLButtonAdd_Click(object sender, System.EventArgs e)
        {
            this.CTLFetchItems();
        }

        private void CTLButtonEdit_Click(object sender, System.EventArgs e)
        {
            this.CTLEditItem();
        }

        private void CTLButtonDelete_Click(object sender, System.EventArgs e)
        {
            this.CTLDeleteItem();
        }

        private void CTLGridItemsCMenuEdit_Click(object sender, System.EventArgs e)
        {
            this.CTLEditItem();
        }

        private void CTLGridItemsCMenuDelete_Click(object sender, System.EventArgs e)
        {
            this.CTLDeleteItem();
        }

        private void CTLGridItemsCMenuAdd_Click(object sender, System.EventArgs e)
        {
            this.CTLFetchItems();
        }

        private void CTLCheckBoxDeleted_CheckedChanged(object sender, System.EventArgs e)
        {
            // Order matters: the current row is saved before the filter changes and highlighted
            // afterwards, so the selection is kept when rows appear or disappear.
            CTLGridItems.CTLSetReturnRowID();
            CTLFetchDeleted();
            CTLGridItems.CTLHighlightReturnRow();
        }

        private void CTLGridItems_RowSelected(object sender, System.EventArgs e)
        {
            // Selecting an item row opens the same edit path as the Edit button and the Edit menu
            // entry.
            this.CTLEditItem();
        }

        private void CTLGridItems_Enter(object sender, System.EventArgs e)
        {
            CTLGridItems.CTLHighlightReturnRow();
        }

        private void CTLButtonClose_Click(object sender, System.EventArgs e)
        {
            // Closes the whole hosting form, not only this control.
            ParentForm.Close();
        }

        private void CTLGridGroups_RowSelected(object sender, System.EventArgs e)
        {
            // Selecting a group row opens the group edit dialog. Switching groups is handled
            // separately by CTLOnRowChanged.
            fetchCTLGridGroupsEdit();
        }

        private void CTLGridGroups_CTLOnRowChanged(object sender, System.EventArgs e)
        {
            // Column 2 of the new group row is shown in the label before the items are fetched. A
            // null value in that column makes ToString throw before FetchItemsForGroup is called.
            this.CTLLabelSelectedGroup.Text = this.CTLGridGroups.CTLSelectedRowValue(2).ToString();
            CTLFetchGroupItems();
            // Focus is returned to the groups grid after the parent has loaded the group's items.
            CTLGridGroups.Select(); 
        }

        private void CTLGridGroupsCMenuAdd_Click(object sender, System.EventArgs e)
        {
            fetchCTLGridGroupsAdd();
        }

        private void CTLGridGroupsCMenuEdit_Click(object sender, System.EventArgs e)
        {
            fetchCTLGridGroupsEdit();
        }

        private void CTLGridGroupsCMenuDelete_Click(object sender, System.EventArgs e)
        {
            fetchCTLGridGroupsDelete();
        }

        private void CTLButtonEditGroup_Click(object sender, System.EventArgs e)
        {
            fetchCTLGridGroupsEdit();
        }

        private void CTLButtonAddGroup_Click(object sender, System.EventArgs e)
        {
            fetchCTLGridGroupsAdd();
        }

        private void CTLButtonDeleteGroup_Click(object sender, System.EventArgs e)
        {
            fetchCTLGridGroupsDelete();
        }

        private void CTLGridGroups_Enter(object sender, System.EventArgs e)
        {
            // Saves the current group row, then highlights it again.
            CTLGridGroupsSetReturnRowID();
            CTLGridGroups.CTLHighlightReturnRow();
        }

    }
}
