/*
 * Shows one deal, loaded by its ID, with its line items in a grid, and opens child dialogs to edit
 * the details, add, change or remove items, or view the company. The caller sets CTLDealID and
 * CTLIsDealOpen before showing the form, because the Load handler reads both. Load builds the grid
 * columns, shows or hides btnReopenDeal, and then calls RefreshDealItems. RefreshDealItems reloads
 * the deal entity into the shared deal field, fills the labels and rebinds the grid. Each child
 * dialog that returns OK triggers one of these refreshes, and reopening the deal saves the
 * entity and closes the form.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Resources;

using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;


using PRIVEDEX.Engine.EntityClasses; 
using PRIVEDEX.Engine.BusinessObjects; 
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.HelperClasses;  
using PRIVEDEX.Engine.Utilities;
#endregion


namespace PRIVEDEX.Forecasting.Windows.Forms
{
    /// <summary>
    /// Summary description for frmDeal_Modify.
    /// </summary>
    public class frmDeal_Modify : PRIVEDEX.Generic.Windows.Forms.ctlBaseDialog
    {

        #region Private Variables


        /// <summary>
        /// Group box holding the item grid, the three item buttons and the four total labels; the
        /// name, company, date, stage and weighting labels and the bottom row of buttons sit
        /// directly on the form instead.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpCoreDetails;
        /// <summary>
        /// The grid's data source is replaced on every RefreshDealItems call. Its CTLOnRowSelected
        /// event is wired to GridDoubleClickEvent, and the item methods below save and restore its
        /// current row around each rebind.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlGrid grdDealItems;
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnRemoveItem;
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnAddItem;
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnModifyItem;
        /// <summary>
        /// This and the other value labels are written only by RefreshDealDetails, so they show the
        /// deal as it was at the last refresh.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder lblNameValue;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder lblStageValue;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder lblWeightingValue;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblStageCaption;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblWeightingCaption;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblDateCaption;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder lblDateValue;
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnClose;
        /// <summary>
        /// Shown or hidden only in the Load handler, from isDealOpen. Its click saves the loaded
        /// deal and closes the form.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnReopenDeal;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblCompanyCaption;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblNameCaption;
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnModifyDetails;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder lblCompanyValue;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblProfitCaption;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder lblProfitValue;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblSaleCaption;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder lblSaleValue;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblCostCaption;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder lblCostValue;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblMarginCaption;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder lblMarginValue;
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnCompany;
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnOther;
        /// <summary>
        /// Key of the deal shown, set only through CTLDealID. Every load, child dialog and item
        /// query uses it, so it must be set before the form loads.
        /// </summary>
        private int dealID;
        /// <summary>
        /// Read only in the Load handler: true hides btnReopenDeal, and false (the default) shows it.
        /// </summary>
        private bool isDealOpen;

        /// <summary>
        /// Designer container for non-visual components. It stays null unless the designer creates
        /// one, which is why Dispose checks it before disposing it.
        /// </summary>
        private Container components = null;
        /// <summary>
        /// Entity filled by RefreshDealDetails. It stays null until the first refresh in Load, and
        /// both btnReopenDeal_Click and AttachCompanyView read it.
        /// </summary>
        private DealEntity deal;

        #endregion



        #region Class Constructor and Destructor

        /// <summary>
        /// Only builds the controls. No data is loaded until the Load handler runs, and by then
        /// CTLDealID and CTLIsDealOpen must already be set.
        /// </summary>
        public frmDeal_Modify()
        {
            // Must run before anything touches the controls, because it creates every control
            // field above and wires the click, row-selected and Load handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer's component container with the form when called with true, then
        /// lets the base dialog dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the container is disposed here; the controls are left to base.Dispose.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(frmDeal_Modify));
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            this.grpCoreDetails = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this.btnRemoveItem = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.btnAddItem = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.btnModifyItem = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.grdDealItems = new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
            this.lblProfitCaption = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.lblProfitValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this.lblSaleCaption = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.lblSaleValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this.lblCostCaption = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.lblCostValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this.lblMarginCaption = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.lblMarginValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this.lblNameValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this.lblCompanyCaption = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.lblCompanyValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this.lblNameCaption = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.lblStageCaption = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.lblWeightingCaption = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.lblStageValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this.lblWeightingValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this.btnModifyDetails = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.lblDateCaption = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.lblDateValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
            this.btnClose = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.btnReopenDeal = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.btnCompany = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.btnOther = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpCoreDetails)).BeginInit();
            this.grpCoreDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDealItems)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCoreDetails
            // 
            this.grpCoreDetails.BackColor = System.Drawing.Color.Transparent;
            this.grpCoreDetails.Controls.Add(this.btnRemoveItem);
            this.grpCoreDetails.Controls.Add(this.btnAddItem);
            this.grpCoreDetails.Controls.Add(this.btnModifyItem);
            this.grpCoreDetails.Controls.Add(this.grdDealItems);
            this.grpCoreDetails.Controls.Add(this.lblProfitCaption);
            this.grpCoreDetails.Controls.Add(this.lblProfitValue);
            this.grpCoreDetails.Controls.Add(this.lblSaleCaption);
            this.grpCoreDetails.Controls.Add(this.lblSaleValue);
            this.grpCoreDetails.Controls.Add(this.lblCostCaption);
            this.grpCoreDetails.Controls.Add(this.lblCostValue);
            this.grpCoreDetails.Controls.Add(this.lblMarginCaption);
            this.grpCoreDetails.Controls.Add(this.lblMarginValue);
            this.grpCoreDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpCoreDetails.Location = new System.Drawing.Point(8, 88);
            this.grpCoreDetails.Name = "gr";
            this.grpCoreDetails.Size = new System.Drawing.Size(696, 280);
            this.grpCoreDetails.TabIndex = 14;
            this.grpCoreDetails.Text = "Core Details";
            this.grpCoreDetails.UseThemes = false;
            this.grpCoreDetails.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.btnRemoveItem.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveItem.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnRemoveItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnRemoveItem.HighlightActiveButton = false;
            this.btnRemoveItem.Image = ((System.Drawing.Image)(resources.GetObject("gt.Image")));
            this.btnRemoveItem.Location = new System.Drawing.Point(264, 248);
            this.btnRemoveItem.Name = "gt";
            this.btnRemoveItem.ShowFocusRectangle = false;
            this.btnRemoveItem.Size = new System.Drawing.Size(120, 24);
            this.btnRemoveItem.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnRemoveItem.StateStyles.DisabledFormatStyle
            // 
            this.btnRemoveItem.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnRemoveItem.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnRemoveItem.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveItem.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnRemoveItem.StateStyles.FormatStyle
            // 
            this.btnRemoveItem.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnRemoveItem.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnRemoveItem.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveItem.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnRemoveItem.StateStyles.HotFormatStyle
            // 
            this.btnRemoveItem.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnRemoveItem.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnRemoveItem.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveItem.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnRemoveItem.StateStyles.PressedFormatStyle
            // 
            this.btnRemoveItem.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnRemoveItem.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnRemoveItem.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveItem.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnRemoveItem.StateStyles.SelectedFormatStyle
            // 
            this.btnRemoveItem.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnRemoveItem.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnRemoveItem.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveItem.TabIndex = 9;
            this.btnRemoveItem.TabStop = false;
            this.btnRemoveItem.Text = "Lost Order";
            this.btnRemoveItem.UseThemes = false;
            this.btnRemoveItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.btnAddItem.BackColor = System.Drawing.Color.Transparent;
            this.btnAddItem.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnAddItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAddItem.HighlightActiveButton = false;
            this.btnAddItem.Image = ((System.Drawing.Image)(resources.GetObject("gu.Image")));
            this.btnAddItem.Location = new System.Drawing.Point(8, 248);
            this.btnAddItem.Name = "gu";
            this.btnAddItem.ShowFocusRectangle = false;
            this.btnAddItem.Size = new System.Drawing.Size(120, 24);
            this.btnAddItem.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnAddItem.StateStyles.DisabledFormatStyle
            // 
            this.btnAddItem.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnAddItem.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnAddItem.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnAddItem.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnAddItem.StateStyles.FormatStyle
            // 
            this.btnAddItem.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnAddItem.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnAddItem.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnAddItem.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnAddItem.StateStyles.HotFormatStyle
            // 
            this.btnAddItem.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnAddItem.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnAddItem.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnAddItem.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnAddItem.StateStyles.PressedFormatStyle
            // 
            this.btnAddItem.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnAddItem.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnAddItem.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnAddItem.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnAddItem.StateStyles.SelectedFormatStyle
            // 
            this.btnAddItem.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnAddItem.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnAddItem.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnAddItem.TabIndex = 7;
            this.btnAddItem.TabStop = false;
            this.btnAddItem.Text = "Add Item";
            this.btnAddItem.UseThemes = false;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnModifyItem
            // 
            this.btnModifyItem.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.btnModifyItem.BackColor = System.Drawing.Color.Transparent;
            this.btnModifyItem.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnModifyItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnModifyItem.HighlightActiveButton = false;
            this.btnModifyItem.Image = ((System.Drawing.Image)(resources.GetObject("gv.Image")));
            this.btnModifyItem.Location = new System.Drawing.Point(136, 248);
            this.btnModifyItem.Name = "gv";
            this.btnModifyItem.ShowFocusRectangle = false;
            this.btnModifyItem.Size = new System.Drawing.Size(120, 24);
            this.btnModifyItem.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnModifyItem.StateStyles.DisabledFormatStyle
            // 
            this.btnModifyItem.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnModifyItem.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnModifyItem.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnModifyItem.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnModifyItem.StateStyles.FormatStyle
            // 
            this.btnModifyItem.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnModifyItem.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnModifyItem.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnModifyItem.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnModifyItem.StateStyles.HotFormatStyle
            // 
            this.btnModifyItem.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnModifyItem.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnModifyItem.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnModifyItem.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnModifyItem.StateStyles.PressedFormatStyle
            // 
            this.btnModifyItem.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnModifyItem.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnModifyItem.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnModifyItem.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnModifyItem.StateStyles.SelectedFormatStyle
            // 
            this.btnModifyItem.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnModifyItem.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnModifyItem.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnModifyItem.TabIndex = 8;
            this.btnModifyItem.TabStop = false;
            this.btnModifyItem.Text = "Attach Item";
            this.btnModifyItem.UseThemes = false;
            this.btnModifyItem.Click += new System.EventHandler(this.btnModifyItem_Click);
            // 
            // grdDealItems
            // 
            this.grdDealItems.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grdDealItems.AlternatingColors = true;
            this.grdDealItems.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.grdDealItems.BackColor = System.Drawing.Color.Gainsboro;
            this.grdDealItems.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
            this.grdDealItems.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
            this.grdDealItems.CTLAllowColumnGrouping = false;
            this.grdDealItems.CTLDataSource = null;
            gridEXLayout1.LayoutString = @"{ vw: [ { i: [ { w: -2, kf: 6, i: 6, tree: [ { d: { p: 0, rd: true, cm: false, sd: false }, c: [ { aw: 88, a: 0, w: 88, id: 12, gp: 0, ct: 0, col: 0, vis: true, sb: true, sbc: true, cp: '65' }, { aw: 90, a: 1, w: 90, id: 13, gp: 0, ct: 0, col: 0, vis: true, sb: true, sbc: true, cp: '66' }, { aw: 90, a: 2, w: 90, id: 14, gp: 0, ct: 0, col: 0, vis: true, sb: true, sbc: true, cp: '67' }, { aw: 1000, a: 3, w: 1000, id: 15, gp: 0, ct: 0, col: 0, vis: true, sb: true, sbc: true, cp: '68' }, { aw: 1000, a: 4, w: 1000, id: 16, gp: 0, ct: 0, col: 0, vis: true, sb: true, sbc: true, cp: '69' }, { aw: 1000, a: 5, w: 1000, id: 17, gp: 0, ct: 0, col: 0, vis: true, sb: true, sbc: true, cp: '70' }, { aw: 1000, a: 6, w: 1000, id: 18, gp: 0, ct: 0, col: 0, vis: true, sb: true, sbc: true, cp: '71' } ] } ] } ] } ], rf: 1000, ssi: 1, sa: 1, sc: 0, gbb: 0, tl: { Col: 0, Et: 1, N: [ { Col: 16, N: [ { HeaderText{En: 'Record Id', Ja:'' }, Width: 95, SortAscending: true, SortIndex: 1, Caption: '' }, { HeaderText{En: 'Product', Ja:'' }, Width: 200, SortAscending: true, SortIndex: 2, Caption: '' }, { HeaderText{En: 'Unit Price', Ja:'' }, Width: 100, FormatString: 'C', AggregateFunction: 4, TextAlignment: 2, SortAscending: true, SortIndex: 3, Caption: '' }, { HeaderText{En: 'Unit Cost', Ja:'' }, Width: 100, FormatString: 'C', AggregateFunction: 4, TextAlignment: 2, SortAscending: true, SortIndex: 4, Caption: '' }, { HeaderText{En: 'Quantity', Ja:'' }, Width: 80, AggregateFunction: 4, TextAlignment: 2, SortAscending: true, SortIndex: 5, Caption: '' }, { HeaderText{En: 'Total Value', Ja:'' }, Width: 100, FormatString: 'C', AggregateFunction: 4, TextAlignment: 2, Caption: '' }, { HeaderText{En: 'Margin', Ja:'' }, Width: 80, FormatString: '%', AggregateFunction: 4, TextAlignment: 2, SortAscending: true, SortIndex: 6, Caption: '' } ] } ]
}";
            this.grdDealItems.DesignTimeLayout = gridEXLayout1;
            this.grdDealItems.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grdDealItems.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.grdDealItems.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
            // 
            // grdDealItems.GroupByBoxFormatStyle
            // 
            this.grdDealItems.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.grdDealItems.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            // 
            // grdDealItems.GroupByBoxInfoFormatStyle
            // 
            this.grdDealItems.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.grdDealItems.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.grdDealItems.GroupByBoxVisible = false;
            this.grdDealItems.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.grdDealItems.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this.grdDealItems.Location = new System.Drawing.Point(8, 16);
            this.grdDealItems.Name = "gs";
            this.grdDealItems.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.grdDealItems.Size = new System.Drawing.Size(680, 192);
            this.grdDealItems.TabIndex = 0;
            this.grdDealItems.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this.grdDealItems.TreeLineColor = System.Drawing.Color.DimGray;
            this.grdDealItems.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.grdDealItems.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.grdDealItems.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.grdDealItems.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.grdDealItems.CTLOnRowSelected += new System.EventHandler(this.GridDoubleClickEvent);
            // 
            // lblProfitCaption
            // 
            this.lblProfitCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblProfitCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblProfitCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblProfitCaption.Location = new System.Drawing.Point(376, 216);
            this.lblProfitCaption.Name = "hj";
            this.lblProfitCaption.Size = new System.Drawing.Size(72, 23);
            this.lblProfitCaption.TabIndex = 23;
            this.lblProfitCaption.Text = "Modified:";
            this.lblProfitCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProfitValue
            // 
            this.lblProfitValue.BackColor = System.Drawing.Color.Transparent;
            this.lblProfitValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblProfitValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblProfitValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblProfitValue.ForeColor = System.Drawing.Color.Blue;
            this.lblProfitValue.Location = new System.Drawing.Point(448, 216);
            this.lblProfitValue.Name = "hk";
            this.lblProfitValue.Size = new System.Drawing.Size(104, 21);
            this.lblProfitValue.TabIndex = 24;
            this.lblProfitValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSaleCaption
            // 
            this.lblSaleCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblSaleCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSaleCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSaleCaption.Location = new System.Drawing.Point(8, 216);
            this.lblSaleCaption.Name = "hl";
            this.lblSaleCaption.Size = new System.Drawing.Size(72, 23);
            this.lblSaleCaption.TabIndex = 17;
            this.lblSaleCaption.Text = "Produced:";
            this.lblSaleCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSaleValue
            // 
            this.lblSaleValue.BackColor = System.Drawing.Color.Transparent;
            this.lblSaleValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSaleValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSaleValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSaleValue.ForeColor = System.Drawing.Color.Blue;
            this.lblSaleValue.Location = new System.Drawing.Point(80, 216);
            this.lblSaleValue.Name = "hm";
            this.lblSaleValue.Size = new System.Drawing.Size(104, 21);
            this.lblSaleValue.TabIndex = 18;
            this.lblSaleValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCostCaption
            // 
            this.lblCostCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCostCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCostCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCostCaption.Location = new System.Drawing.Point(192, 216);
            this.lblCostCaption.Name = "hn";
            this.lblCostCaption.Size = new System.Drawing.Size(72, 23);
            this.lblCostCaption.TabIndex = 19;
            this.lblCostCaption.Text = "Lost On:";
            this.lblCostCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCostValue
            // 
            this.lblCostValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCostValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCostValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCostValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCostValue.ForeColor = System.Drawing.Color.Blue;
            this.lblCostValue.Location = new System.Drawing.Point(264, 216);
            this.lblCostValue.Name = "ho";
            this.lblCostValue.Size = new System.Drawing.Size(104, 21);
            this.lblCostValue.TabIndex = 20;
            this.lblCostValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMarginCaption
            // 
            this.lblMarginCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblMarginCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMarginCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMarginCaption.Location = new System.Drawing.Point(560, 216);
            this.lblMarginCaption.Name = "hp";
            this.lblMarginCaption.Size = new System.Drawing.Size(48, 23);
            this.lblMarginCaption.TabIndex = 21;
            this.lblMarginCaption.Text = "Margin:";
            this.lblMarginCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMarginValue
            // 
            this.lblMarginValue.BackColor = System.Drawing.Color.Transparent;
            this.lblMarginValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMarginValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMarginValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMarginValue.ForeColor = System.Drawing.Color.Blue;
            this.lblMarginValue.Location = new System.Drawing.Point(608, 216);
            this.lblMarginValue.Name = "hq";
            this.lblMarginValue.Size = new System.Drawing.Size(80, 21);
            this.lblMarginValue.TabIndex = 22;
            this.lblMarginValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNameValue
            // 
            this.lblNameValue.BackColor = System.Drawing.Color.Transparent;
            this.lblNameValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNameValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNameValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNameValue.ForeColor = System.Drawing.Color.Blue;
            this.lblNameValue.Location = new System.Drawing.Point(136, 8);
            this.lblNameValue.Name = "gw";
            this.lblNameValue.Size = new System.Drawing.Size(232, 21);
            this.lblNameValue.TabIndex = 1;
            this.lblNameValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompanyCaption
            // 
            this.lblCompanyCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCompanyCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCompanyCaption.Location = new System.Drawing.Point(8, 32);
            this.lblCompanyCaption.Name = "hf";
            this.lblCompanyCaption.Size = new System.Drawing.Size(112, 23);
            this.lblCompanyCaption.TabIndex = 2;
            this.lblCompanyCaption.Text = "Deal Stage:";
            this.lblCompanyCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompanyValue
            // 
            this.lblCompanyValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCompanyValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCompanyValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCompanyValue.ForeColor = System.Drawing.Color.Blue;
            this.lblCompanyValue.Location = new System.Drawing.Point(136, 32);
            this.lblCompanyValue.Name = "hi";
            this.lblCompanyValue.Size = new System.Drawing.Size(232, 21);
            this.lblCompanyValue.TabIndex = 3;
            this.lblCompanyValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNameCaption
            // 
            this.lblNameCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblNameCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNameCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNameCaption.Location = new System.Drawing.Point(8, 8);
            this.lblNameCaption.Name = "hg";
            this.lblNameCaption.Size = new System.Drawing.Size(112, 23);
            this.lblNameCaption.TabIndex = 0;
            this.lblNameCaption.Text = "Record Id & Name:";
            this.lblNameCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStageCaption
            // 
            this.lblStageCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblStageCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStageCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblStageCaption.Location = new System.Drawing.Point(384, 8);
            this.lblStageCaption.Name = "gz";
            this.lblStageCaption.Size = new System.Drawing.Size(72, 23);
            this.lblStageCaption.TabIndex = 6;
            this.lblStageCaption.Text = "Company:";
            this.lblStageCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWeightingCaption
            // 
            this.lblWeightingCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightingCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblWeightingCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblWeightingCaption.Location = new System.Drawing.Point(384, 32);
            this.lblWeightingCaption.Name = "ha";
            this.lblWeightingCaption.Size = new System.Drawing.Size(72, 23);
            this.lblWeightingCaption.TabIndex = 10;
            this.lblWeightingCaption.Text = "Weighting:";
            this.lblWeightingCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStageValue
            // 
            this.lblStageValue.BackColor = System.Drawing.Color.Transparent;
            this.lblStageValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStageValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStageValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblStageValue.ForeColor = System.Drawing.Color.Blue;
            this.lblStageValue.Location = new System.Drawing.Point(464, 8);
            this.lblStageValue.Name = "gx";
            this.lblStageValue.Size = new System.Drawing.Size(240, 21);
            this.lblStageValue.TabIndex = 7;
            this.lblStageValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWeightingValue
            // 
            this.lblWeightingValue.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightingValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWeightingValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblWeightingValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblWeightingValue.ForeColor = System.Drawing.Color.Blue;
            this.lblWeightingValue.Location = new System.Drawing.Point(464, 32);
            this.lblWeightingValue.Name = "gy";
            this.lblWeightingValue.Size = new System.Drawing.Size(104, 21);
            this.lblWeightingValue.TabIndex = 11;
            this.lblWeightingValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnModifyDetails
            // 
            this.btnModifyDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnModifyDetails.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.btnModifyDetails.BackColor = System.Drawing.Color.Transparent;
            this.btnModifyDetails.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnModifyDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnModifyDetails.HighlightActiveButton = false;
            this.btnModifyDetails.Image = ((System.Drawing.Image)(resources.GetObject("hh.Image")));
            this.btnModifyDetails.Location = new System.Drawing.Point(112, 376);
            this.btnModifyDetails.Name = "hh";
            this.btnModifyDetails.ShowFocusRectangle = false;
            this.btnModifyDetails.Size = new System.Drawing.Size(144, 24);
            this.btnModifyDetails.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnModifyDetails.StateStyles.DisabledFormatStyle
            // 
            this.btnModifyDetails.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnModifyDetails.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnModifyDetails.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnModifyDetails.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnModifyDetails.StateStyles.FormatStyle
            // 
            this.btnModifyDetails.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnModifyDetails.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnModifyDetails.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnModifyDetails.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnModifyDetails.StateStyles.HotFormatStyle
            // 
            this.btnModifyDetails.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnModifyDetails.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnModifyDetails.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnModifyDetails.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnModifyDetails.StateStyles.PressedFormatStyle
            // 
            this.btnModifyDetails.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnModifyDetails.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnModifyDetails.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnModifyDetails.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnModifyDetails.StateStyles.SelectedFormatStyle
            // 
            this.btnModifyDetails.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnModifyDetails.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnModifyDetails.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnModifyDetails.TabIndex = 13;
            this.btnModifyDetails.TabStop = false;
            this.btnModifyDetails.Text = "Select Content";
            this.btnModifyDetails.UseThemes = false;
            this.btnModifyDetails.Click += new System.EventHandler(this.btnModifyDetails_Click);
            // 
            // lblDateCaption
            // 
            this.lblDateCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblDateCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDateCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDateCaption.Location = new System.Drawing.Point(8, 56);
            this.lblDateCaption.Name = "hb";
            this.lblDateCaption.Size = new System.Drawing.Size(120, 23);
            this.lblDateCaption.TabIndex = 4;
            this.lblDateCaption.Text = "Account Manager:";
            this.lblDateCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateValue
            // 
            this.lblDateValue.BackColor = System.Drawing.Color.Transparent;
            this.lblDateValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDateValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDateValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDateValue.ForeColor = System.Drawing.Color.Blue;
            this.lblDateValue.Location = new System.Drawing.Point(136, 56);
            this.lblDateValue.Name = "hc";
            this.lblDateValue.Size = new System.Drawing.Size(104, 21);
            this.lblDateValue.TabIndex = 5;
            this.lblDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnClose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnClose.HighlightActiveButton = false;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("hd.Image")));
            this.btnClose.Location = new System.Drawing.Point(8, 376);
            this.btnClose.Name = "hd";
            this.btnClose.ShowFocusRectangle = false;
            this.btnClose.Size = new System.Drawing.Size(96, 24);
            this.btnClose.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnClose.StateStyles.DisabledFormatStyle
            // 
            this.btnClose.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnClose.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnClose.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnClose.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnClose.StateStyles.FormatStyle
            // 
            this.btnClose.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnClose.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnClose.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnClose.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnClose.StateStyles.HotFormatStyle
            // 
            this.btnClose.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnClose.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnClose.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnClose.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnClose.StateStyles.PressedFormatStyle
            // 
            this.btnClose.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnClose.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnClose.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnClose.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnClose.StateStyles.SelectedFormatStyle
            // 
            this.btnClose.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnClose.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnClose.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnClose.TabIndex = 15;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Details";
            this.btnClose.UseThemes = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReopenDeal
            // 
            this.btnReopenDeal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReopenDeal.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.btnReopenDeal.BackColor = System.Drawing.Color.Transparent;
            this.btnReopenDeal.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnReopenDeal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnReopenDeal.HighlightActiveButton = false;
            this.btnReopenDeal.Image = ((System.Drawing.Image)(resources.GetObject("he.Image")));
            this.btnReopenDeal.Location = new System.Drawing.Point(560, 376);
            this.btnReopenDeal.Name = "he";
            this.btnReopenDeal.ShowFocusRectangle = false;
            this.btnReopenDeal.Size = new System.Drawing.Size(144, 24);
            this.btnReopenDeal.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnReopenDeal.StateStyles.DisabledFormatStyle
            // 
            this.btnReopenDeal.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnReopenDeal.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnReopenDeal.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnReopenDeal.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnReopenDeal.StateStyles.FormatStyle
            // 
            this.btnReopenDeal.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnReopenDeal.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnReopenDeal.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnReopenDeal.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnReopenDeal.StateStyles.HotFormatStyle
            // 
            this.btnReopenDeal.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnReopenDeal.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnReopenDeal.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnReopenDeal.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnReopenDeal.StateStyles.PressedFormatStyle
            // 
            this.btnReopenDeal.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnReopenDeal.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnReopenDeal.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnReopenDeal.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnReopenDeal.StateStyles.SelectedFormatStyle
            // 
            this.btnReopenDeal.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnReopenDeal.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnReopenDeal.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnReopenDeal.TabIndex = 16;
            this.btnReopenDeal.TabStop = false;
            this.btnReopenDeal.Text = "Reopen Deal";
            this.btnReopenDeal.UseThemes = false;
            this.btnReopenDeal.Click += new System.EventHandler(this.btnReopenDeal_Click);
            // 
            // btnCompany
            // 
            this.btnCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCompany.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.btnCompany.BackColor = System.Drawing.Color.Transparent;
            this.btnCompany.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCompany.HighlightActiveButton = false;
            this.btnCompany.Image = ((System.Drawing.Image)(resources.GetObject("hr.Image")));
            this.btnCompany.Location = new System.Drawing.Point(264, 376);
            this.btnCompany.Name = "hr";
            this.btnCompany.ShowFocusRectangle = false;
            this.btnCompany.Size = new System.Drawing.Size(136, 24);
            this.btnCompany.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnCompany.StateStyles.DisabledFormatStyle
            // 
            this.btnCompany.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnCompany.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnCompany.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnCompany.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnCompany.StateStyles.FormatStyle
            // 
            this.btnCompany.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnCompany.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnCompany.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnCompany.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnCompany.StateStyles.HotFormatStyle
            // 
            this.btnCompany.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnCompany.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnCompany.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnCompany.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnCompany.StateStyles.PressedFormatStyle
            // 
            this.btnCompany.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnCompany.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnCompany.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnCompany.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnCompany.StateStyles.SelectedFormatStyle
            // 
            this.btnCompany.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnCompany.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnCompany.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnCompany.TabIndex = 17;
            this.btnCompany.TabStop = false;
            this.btnCompany.Text = "Potential Details";
            this.btnCompany.UseThemes = false;
            this.btnCompany.Click += new System.EventHandler(this.btnCompany_Click);
            // 
            // btnOther
            // 
            this.btnOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOther.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.btnOther.BackColor = System.Drawing.Color.Transparent;
            this.btnOther.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnOther.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnOther.HighlightActiveButton = false;
            this.btnOther.Image = ((System.Drawing.Image)(resources.GetObject("hs.Image")));
            this.btnOther.Location = new System.Drawing.Point(408, 376);
            this.btnOther.Name = "hs";
            this.btnOther.ShowFocusRectangle = false;
            this.btnOther.Size = new System.Drawing.Size(144, 24);
            this.btnOther.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnOther.StateStyles.DisabledFormatStyle
            // 
            this.btnOther.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnOther.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnOther.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnOther.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnOther.StateStyles.FormatStyle
            // 
            this.btnOther.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnOther.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnOther.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnOther.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnOther.StateStyles.HotFormatStyle
            // 
            this.btnOther.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnOther.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnOther.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnOther.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnOther.StateStyles.PressedFormatStyle
            // 
            this.btnOther.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnOther.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnOther.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnOther.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnOther.StateStyles.SelectedFormatStyle
            // 
            this.btnOther.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnOther.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnOther.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnOther.TabIndex = 18;
            this.btnOther.TabStop = false;
            this.btnOther.Text = "Lost Order Details";
            this.btnOther.UseThemes = false;
            this.btnOther.Visible = false;
            this.btnOther.Click += new System.EventHandler(this.btnOther_Click);
            // 
            // frmDeal_Modify
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(710, 404);
            this.Controls.Add(this.btnOther);
            this.Controls.Add(this.lblDateValue);
            this.Controls.Add(this.lblDateCaption);
            this.Controls.Add(this.lblWeightingValue);
            this.Controls.Add(this.lblStageValue);
            this.Controls.Add(this.lblWeightingCaption);
            this.Controls.Add(this.lblStageCaption);
            this.Controls.Add(this.lblNameCaption);
            this.Controls.Add(this.lblCompanyValue);
            this.Controls.Add(this.lblCompanyCaption);
            this.Controls.Add(this.grpCoreDetails);
            this.Controls.Add(this.lblNameValue);
            this.Controls.Add(this.btnModifyDetails);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnReopenDeal);
            this.Controls.Add(this.btnCompany);
            this.Name = "frmDeal_Modify";
            this.Text = "PRIVEDEX - Deals - Details";
            this.Load += new System.EventHandler(this.frmDeal_Modify_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpCoreDetails)).EndInit();
            this.grpCoreDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDealItems)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Write-only, and nothing reloads when it is set, so a value set after Load takes effect
        /// only at the next refresh call.
        /// </summary>
        public int CTLDealID
        {
            set
            {
                dealID = value;
            }
        }

        /// <summary>
        /// Write-only like CTLDealID. The Load handler reads the value once, so setting it after
        /// the form has loaded does not change the reopen button.
        /// </summary>
        public bool CTLIsDealOpen
        {
            set
            {
                isDealOpen = value;
            }
        }


        /// <summary>
        /// Fetches the deal again on each call and replaces the deal field, so edits saved by child
        /// dialogs appear here. The date uses a fixed day/month/year pattern in any culture, while
        /// the money values use the current culture's currency format.
        /// </summary>
        public void RefreshDealDetails()
        {
            // Loads the entity for dealID through DealManager. The lines below read display
            // properties such as Company_Display and Stage_Name from the returned object.
            deal = DealManager.MGRGetEntityWithM1Entities(dealID);
            lblNameValue.Text = deal.Name;
            lblCompanyValue.Text = deal.Company_Display;
            lblDateValue.Text = deal.DealDate.ToString("dd/MM/yyyy");
            lblStageValue.Text = deal.Stage_Name;
            lblWeightingValue.Text = deal.Weighting_Display;
            // The "C" format uses the current culture's currency symbol and, by default, two
            // decimals, so 1234.5 shows as 1,234.50 with that symbol.
            lblSaleValue.Text = deal.DealSaleValue.ToString("C");
            lblCostValue.Text = deal.DealCostValue.ToString("C");
            lblProfitValue.Text = deal.DealProfitValue.ToString("C");
            // The "p" format multiplies by 100 before adding the percent sign, so a Margin of 0.25
            // shows as 25.00% (spacing and symbol depend on culture).
            lblMarginValue.Text = deal.Margin.ToString("p");
        }

        /// <summary>
        /// Details are reloaded first, then the grid's data source is replaced with the deal's item
        /// collection, so the summary labels and the rows come from the same reload.
        /// </summary>
        public void RefreshDealItems()
        {
            RefreshDealDetails();
            // The whole collection replaces the data source on each call, so the grid's current
            // row is lost. The item methods handle this with CTLSetReturnRowID before the dialog
            // and CTLHighlightReturnRow after it.
            this.grdDealItems.CTLDataSource = DealItemManager.MGRGetCollectionForDeal(dealID, null);
        }
        #endregion


        #region Events

        #region basic
        /// <summary>
        /// Columns are added before RefreshDealItems binds data, so the grid already has its
        /// columns when the collection arrives.
        /// </summary>
        private void frmDeal_Modify_Load(object sender, System.EventArgs e)
        {
            // The button's visibility is the inverse of isDealOpen. It is set only here, and
            // nothing later in the form changes it.
            if (isDealOpen)
            {
                this.btnReopenDeal.Visible = false;
            }
            else
            {
                this.btnReopenDeal.Visible = true;
            }

            // Binds DealItemID, the same key that AddDealItem passes to CTLSetReturnRowID after a
            // new item is saved.
            this.grdDealItems.CTLAddIDColumn("DealItemID", false, "Record Id");

            // The second argument of each column names the item property it reads. The "C" and "p"
            // formats match the ones RefreshDealDetails uses for the money and margin labels.
            this.grdDealItems.CTLAddTextColumn("Product", "Product_Name", 200, true);
            this.grdDealItems.CTLAddNumberColumn("Unit Price", "UnitSaleValue", 100, true, "C");
            this.grdDealItems.CTLAddNumberColumn("Unit Cost", "UnitCostValue", 100, true, "C");
            this.grdDealItems.CTLAddNumberColumn("Quantity", "Quantity", 80, true, "N");
            this.grdDealItems.CTLAddNumberColumn("Total Value", "LineSaleValue", 100, true, "C");
            this.grdDealItems.CTLAddNumberColumn("Margin", "LineMargin", 80, true, "p");

            // The sort key is given by column position, so reordering the Add calls above changes
            // which column is sorted.
            this.grdDealItems.CTLAddSortKey(5, false);
            // The first refresh fills the deal field, which btnReopenDeal_Click and
            // AttachCompanyView read later.
            RefreshDealItems();
        }

        /// <summary>
        /// These click handlers only delegate to the sub-dialog methods, so an exception those
        /// methods rethrow passes out through the handler.
        /// </summary>
        private void btnModifyDetails_Click(object sender, System.EventArgs e)
        {
            AttachDetails();
        }

        private void btnAddItem_Click(object sender, System.EventArgs e)
        {
            AddDealItem();
        }

        private void btnModifyItem_Click(object sender, System.EventArgs e)
        {
            AttachDealItem();
        }

        private void btnReopenDeal_Click(object sender, System.EventArgs e)
        {
            // Nothing on the deal changes unless the user confirms with OK.
            ctlOKCancelDialog d = new ctlOKCancelDialog();
            // The title and text are set before ShowDialog, because the dialog shows them when it
            // opens.
            d.CTLShowMessage("Reopen Deal", "Are you sure you wish to reopen this deal?");
            DialogResult r = d.ShowDialog();
            // The dialog is disposed right after ShowDialog returns. Only r is used after that.
            d.Dispose();
            if (r == DialogResult.OK)
            {
                // The state, change time, cleared lost note and recalc flag are all set on the
                // loaded entity, and the single MGRUpdate call then saves them. The form closes
                // without refreshing.
                deal.DealStateID = 100;
                // Stamped with local time from DateTime.Now.
                deal.LastChanged = System.DateTime.Now;
                deal.LostNote = null;
                deal.CubeRecalcRequired = 1;
                // Saves the same entity object that the last RefreshDealDetails loaded. This
                // handler has no catch, so a failure here leaves the click handler and the form
                // stays open.
                DealManager.MGRUpdate(deal);
                // Closes right after the save, so the labels and grid are never refreshed with the
                // reopened state.
                this.Close();
            }

        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Only closes the form. Nothing is saved here.
            this.Close();
        }

        private void btnRemoveItem_Click(object sender, System.EventArgs e)
        {
            // RemoveDealItem asks for confirmation before it deletes anything.
            RemoveDealItem();
        }
        #endregion
        #region Navigate
        private void btnCompany_Click(object sender, System.EventArgs e)
        {
            // Opens the company dialog for the loaded deal's company.
            AttachCompanyView();
        }
        #endregion

        #region Grids
        #region grid1
        /// <summary>
        /// Wired to the grid's CTLOnRowSelected event, it opens the same modify dialog as
        /// btnModifyItem.
        /// </summary>
        private void GridDoubleClickEvent(object sender, System.EventArgs e)
        {
            // Both this event and btnModifyItem go through AttachDealItem, so both paths get its
            // record-row check.
            AttachDealItem();
        }
        #endregion
        #endregion

        private void btnOther_Click(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region Sub Dialogs
        /// <summary>
        /// Passes dealID to the details dialog. On OK only RefreshDealDetails runs, so the labels
        /// reload while the grid keeps its current rows.
        /// </summary>
        private void AttachDetails()
        {
            try
            {
                frmDeal_ModifyDetails frm = new frmDeal_ModifyDetails();
                frm.CTLDealID = this.dealID;
                DialogResult r = frm.ShowDialog();
                // The result is read before Dispose, so disposing the dialog first does not affect
                // the OK check.
                frm.Dispose();
                if (r == DialogResult.OK)
                {
                    this.RefreshDealDetails();
                }
            }
            catch (Exception excep)
            {
                // Failures are rethrown as a new exception whose message is this prefix plus the
                // original message, so they leave the click handler instead of being shown here.
                // The other item dialogs below do the same.
                throw new Exception("There was an error updating the deal details: " + excep.Message);
            }
        }

        private void AddDealItem()
        {
            try
            {
                // The return row is set before the dialog opens. On OK it is set again to the new
                // item's ID once that item is saved, so the highlight after the refresh lands on
                // the added item; on cancel the earlier call applies.
                grdDealItems.CTLSetReturnRowID();
                frmDealItem_Add frm = new frmDealItem_Add();
                frm.CTLDealID = this.dealID;
                DialogResult r = frm.ShowDialog();
                // On cancel nothing is reloaded, and the grid keeps the rows it had before the
                // dialog.
                if (r == DialogResult.OK)
                {
                    this.grdDealItems.CTLSetReturnRowID(frm.CTLAddedEntity.DealItemID);
                    RefreshDealItems();
                }
                // Dispose is deliberately after the OK branch, because that branch still reads
                // CTLAddedEntity from the dialog.
                frm.Dispose();

                // Runs after any refresh, because rebinding the grid replaces its rows.
                grdDealItems.CTLHighlightReturnRow();
            }
            catch (Exception excep)
            {
                // Uses the same prefix-and-rethrow pattern as AttachDetails.
                throw new Exception("There was an error adding a deal item: " + excep.Message);
            }
        }

        private void AttachDealItem()
        {
            try
            {
                // Nothing happens unless the grid's current row is a record row, so the modify
                // dialog never opens without a CTLRowID to pass.
                if (this.grdDealItems.CTLIsRecordRow)
                {
                    this.grdDealItems.CTLSetReturnRowID();
                    frmDealItem_Modify frm = new frmDealItem_Modify();
                    // CTLRowID comes from the grid's current row, which the CTLIsRecordRow check
                    // above has confirmed is a record row.
                    frm.CTLDealItemID = this.grdDealItems.CTLRowID;

                    DialogResult r = frm.ShowDialog();
                    // Disposed before the refresh, because nothing else is read from the dialog.
                    frm.Dispose();
                    if (r == DialogResult.OK)
                    {
                        RefreshDealItems();
                    }

                    // Runs on cancel as well as OK, restoring the row saved before the dialog.
                    grdDealItems.CTLHighlightReturnRow();
                }
            }
            catch (Exception excep)
            {
                // Uses the same prefix-and-rethrow pattern as AttachDetails.
                throw new Exception("There was an error updating this items details: " + excep.Message);
            }
        }

        private void RemoveDealItem()
        {
            try
            {
                // Same record-row guard as AttachDealItem: without a record row the user is not
                // asked and nothing is deleted.
                if (this.grdDealItems.CTLIsRecordRow)
                {
                    // Saves the current row before the prompt. CTLHighlightReturnRow below runs
                    // whichever button the user presses.
                    this.grdDealItems.CTLSetReturnRowID();
                    ctlOKCancelDialog d = new ctlOKCancelDialog();
                    d.CTLShowMessage("Remove Item", "Are you sure you wish to remove this item from this deal?");
                    DialogResult r = d.ShowDialog();
                    d.Dispose();

                    if (r == DialogResult.OK)
                    {
                        // The cast assumes the grid rows are the DealItemEntity objects bound by
                        // RefreshDealItems. The grid is refreshed straight after, so the removed
                        // item leaves the list.
                        DealItemManager.MGRMarkDeleted((DealItemEntity)this.grdDealItems.CTLRow);
                        // Reloads both the labels and the grid, so the deal totals are read again
                        // after the deletion.
                        RefreshDealItems();
                    }

                    // Runs on cancel too, putting the highlight back on the row saved before the
                    // prompt.
                    grdDealItems.CTLHighlightReturnRow();
                }
            }
            catch (Exception excep)
            {
                // Uses the same prefix-and-rethrow pattern as the other item methods.
                throw new Exception("There was an error removing this item from the deal: " + excep.Message);
            }
        }

        private void AttachCompanyView()
        {
            try
            {

                frmCompanyView frm = new frmCompanyView();
                // Passes the company from the loaded deal, so this relies on Load having filled
                // the deal field.
                frm.CTLCompany = this.deal.Company;
                DialogResult r = frm.ShowDialog();
                frm.Dispose();
                if (r == DialogResult.OK)
                {
                    // On OK only the labels reload, the same as in AttachDetails; the item grid is
                    // left as it is.
                    this.RefreshDealDetails();
                }
            }
            catch (Exception excep)
            {
                // Unlike the other sub dialogs, errors here are shown in a message box and not
                // rethrown, so the form stays open.
                ctlMessageBox msg = new ctlMessageBox();
                // The message is this prefix followed directly by the exception text.
                msg.CTLShowMessage("There was an error viewing a company " + excep.Message);
            }
        }
        #endregion
    }
}
