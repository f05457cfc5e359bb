/*
 * Runs an item analysis window. A caller pushes starting options through write-only CTL
 * properties. frmItem_Load then fills the group, pie-group and item combos from the engine
 * managers and applies those options to the controls. From then on, every control change goes
 * through handlers that call cmdInitiateGraph, which plots monthly actual and forecast amounts on
 * chtPeriods, and cmdInitiatePie, which splits one period's total into at most six slices on
 * chtPie. Both drawing routines read only control state, never the option fields. The context
 * menus turn the same control state into delimited option strings for the overview and
 * performance report generators.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Dundas.Charting.WinControl;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX_ENGINE = PRIVEDEX.Engine;

using PRIVEDEX.Generic;
using PRIVEDEX.Analysis.Reports;
using PRIVEDEX.Generic.Windows.Forms;

namespace PRIVEDEX.Analysis.Windows.Forms
{
	/// <summary>
	/// The form keeps no chart data between draws. Each redraw clears the series it uses and
	/// refills them from fresh engine queries, so the checked radios, the combo selections and the
	/// two date pickers are the only state a redraw depends on.
	/// </summary>
	public class frmItem : ctlBaseForm
	{
		private Generic.Windows.Controls.ctlButton btnClose;
		private Generic.Windows.Controls.ctlGroupBox grpPieSegment;
		private Generic.Windows.Controls.ctlCombo cmbPieCompanyGroup;
		private Generic.Windows.Controls.ctlLabel lblPieCompanyGroup;
		private Generic.Windows.Controls.ctlRadioButton rbPieCompanyGroup;
		private Generic.Windows.Controls.ctlRadioButton rbPieCompany;
		private Generic.Windows.Controls.ctlRadioButton rbPieProduct;
		private Generic.Windows.Controls.ctlLabel lblPieProductGroup;
		private Generic.Windows.Controls.ctlCombo cmbPieProductGroup;
		private Generic.Windows.Controls.ctlRadioButton rbPieProductGroup;
		private Generic.Windows.Controls.ctlGroupBox grpTransactionType;
		private Generic.Windows.Controls.ctlRadioButton rbForecast;
		private Generic.Windows.Controls.ctlRadioButton rbActual;
		private Generic.Windows.Controls.ctlGroupBox grpAnalysisOptions;
		private Generic.Windows.Controls.ctlDatePicker dtpTo;
		private Generic.Windows.Controls.ctlDatePicker dtpFrom;
		private Generic.Windows.Controls.ctlLabel lblTo;
		private Generic.Windows.Controls.ctlLabel lblPeriod;
		private Generic.Windows.Controls.ctlCheckBox chkWeighted;
		private Generic.Windows.Controls.ctlRadioButton rbVolume;
		private Generic.Windows.Controls.ctlRadioButton rbSales;
		private Generic.Windows.Controls.ctlCheckBox chkCumulative;
		/// <summary>
		/// Points are added by series name ("Pie" here; "Empty", "Actual", "Sales PL" and "Sales
		/// UL" on chtPeriods). Those names are set in InitializeComponent, and renaming a series
		/// there breaks every string lookup in the drawing routines, frmItem_Load and the menu
		/// handlers.
		/// </summary>
		private Dundas.Charting.WinControl.Chart chtPie;
		private Generic.Windows.Controls.ctlGroupBox grpAnalyseWhat;
		private Generic.Windows.Controls.ctlCombo cmbAnalyseCompanyGroup;
		private Generic.Windows.Controls.ctlLabel lblAnalyseCompanyGroup;
		private Generic.Windows.Controls.ctlRadioButton rbAnalyseCompanyGroup;
		private Generic.Windows.Controls.ctlRadioButton rbAnalyseCompany;
		private Generic.Windows.Controls.ctlRadioButton rbAnalyseProduct;
		private Generic.Windows.Controls.ctlLabel lblAnalyseProductGroup;
		private Generic.Windows.Controls.ctlCombo cmbAnalyseProductGroup;
		private Generic.Windows.Controls.ctlRadioButton rbAnalyseProductGroup;
		private Generic.Windows.Controls.ctlGroupBox grpAnalyseItem;
		/// <summary>
		/// Its SelectedValue is the id passed to every engine query and written into both report
		/// strings. Whether that id is a company, a product or a group member depends on which
		/// rbAnalyse radio is checked, because cmdSetItems rebinds the combo with a different
		/// ValueMember for each kind.
		/// </summary>
		private Generic.Windows.Controls.ctlCombo cmbAnalyseItem;
		private System.Windows.Forms.ContextMenu mnuChart;
		private System.Windows.Forms.MenuItem mnuChartLabels;
		private System.Windows.Forms.MenuItem mnuChartReset;
		private Generic.Windows.Controls.ctlButton btnRefresh;
		private System.Windows.Forms.MenuItem mnuChartLegend;
		private Dundas.Charting.WinControl.Chart chtPeriods;
		private Generic.Windows.Controls.ctlLabel lblNote;
		private System.Windows.Forms.MenuItem mnuChartSeparator;
		private System.Windows.Forms.MenuItem mnuChartReports;
		private System.Windows.Forms.ContextMenu mnuPie;
		private System.Windows.Forms.MenuItem mnuPieDetail;
		private System.Windows.Forms.MenuItem mnuPieSummary;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Fields from here on hold the starting options set through the CTL properties. Only
		/// cmdSetAnalysisOptions reads them, once during Load. Nothing writes them back, so after
		/// Load they no longer reflect what the window shows. analyseWhat and pieSegment are
		/// matched against "Company", "Product", "CompanyGroup" and "ProductGroup"; any other value
		/// leaves the radios as they are.
		/// </summary>
		private string analyseWhat = "Company";
		private int analyseCompanyGroup = 0;
		private int analyseProductGroup = 0;
		private int analyseItem = 0;
		private bool isSales = true;
		private bool isCumulative = false;
		private bool isWeighted = true;
		/// <summary>
		/// The default range spans twelve calendar months: from the first day of the month nine
		/// months back to the last day of the month two months ahead. For any day in June, that is
		/// the first of the previous September through the end of August.
		/// </summary>
		private DateTime fromDate = PRIVEDEXFunction.GetMonthStartFromDate ( DateTime.Now.AddMonths ( -9 ) );
		private DateTime toDate = PRIVEDEXFunction.GetMonthEndFromDate ( DateTime.Now.AddMonths ( 2 ) );
		private bool isActual = true;
		private string pieSegment = "Product";
		private int pieCompanyGroup = 0;
		private int pieProductGroup = 0;

		/// <summary>
		/// Only builds the controls. Lists, options and charts are loaded in frmItem_Load, so CTL
		/// properties set between construction and showing still take effect.
		/// </summary>
		public frmItem ()
		{
			InitializeComponent ( );
		}
		/// <summary>
		/// Disposes the component container only when called from Dispose(), not from a finalizer,
		/// and then lets the base form release its own resources.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			if ( disposing && this.components != null )
			{
				this.components.Dispose ( );
			}
			base.Dispose ( disposing );
		}

		/// <summary>
		/// Builds every control with fixed positions for a 744 by 630 client area and wires all
		/// event handlers. Each control's handlers are attached after that control's own initial
		/// values, so those initial values do not cause redraws here. Drawing is also blocked by
		/// the 1900 sentinel in the date pickers until frmItem_Load sets real dates.
		/// </summary>
		private void InitializeComponent ( )
		{
   System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PRIVEDEX.Analysis.Windows.Forms.frmItem));
   Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
   Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
   Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
   Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
   Dundas.Charting.WinControl.ChartArea chartArea2 = new Dundas.Charting.WinControl.ChartArea();
   Dundas.Charting.WinControl.Legend legend2 = new Dundas.Charting.WinControl.Legend();
   Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
   Dundas.Charting.WinControl.Series series3 = new Dundas.Charting.WinControl.Series();
   Dundas.Charting.WinControl.Series series4 = new Dundas.Charting.WinControl.Series();
   Dundas.Charting.WinControl.Series series5 = new Dundas.Charting.WinControl.Series();
   Dundas.Charting.WinControl.Title title2 = new Dundas.Charting.WinControl.Title();
   this.btnClose = new Generic.Windows.Controls.ctlButton();
   this.grpPieSegment = new Generic.Windows.Controls.ctlGroupBox();
   this.cmbPieCompanyGroup = new Generic.Windows.Controls.ctlCombo();
   this.lblPieCompanyGroup = new Generic.Windows.Controls.ctlLabel();
   this.rbPieCompanyGroup = new Generic.Windows.Controls.ctlRadioButton();
   this.rbPieCompany = new Generic.Windows.Controls.ctlRadioButton();
   this.rbPieProduct = new Generic.Windows.Controls.ctlRadioButton();
   this.lblPieProductGroup = new Generic.Windows.Controls.ctlLabel();
   this.cmbPieProductGroup = new Generic.Windows.Controls.ctlCombo();
   this.rbPieProductGroup = new Generic.Windows.Controls.ctlRadioButton();
   this.grpTransactionType = new Generic.Windows.Controls.ctlGroupBox();
   this.rbForecast = new Generic.Windows.Controls.ctlRadioButton();
   this.rbActual = new Generic.Windows.Controls.ctlRadioButton();
   this.grpAnalysisOptions = new Generic.Windows.Controls.ctlGroupBox();
   this.dtpTo = new Generic.Windows.Controls.ctlDatePicker();
   this.dtpFrom = new Generic.Windows.Controls.ctlDatePicker();
   this.lblTo = new Generic.Windows.Controls.ctlLabel();
   this.lblPeriod = new Generic.Windows.Controls.ctlLabel();
   this.chkWeighted = new Generic.Windows.Controls.ctlCheckBox();
   this.rbVolume = new Generic.Windows.Controls.ctlRadioButton();
   this.rbSales = new Generic.Windows.Controls.ctlRadioButton();
   this.chkCumulative = new Generic.Windows.Controls.ctlCheckBox();
   this.chtPie = new Dundas.Charting.WinControl.Chart();
   this.mnuPie = new System.Windows.Forms.ContextMenu();
   this.mnuPieSummary = new System.Windows.Forms.MenuItem();
   this.mnuPieDetail = new System.Windows.Forms.MenuItem();
   this.mnuChart = new System.Windows.Forms.ContextMenu();
   this.mnuChartLabels = new System.Windows.Forms.MenuItem();
   this.mnuChartLegend = new System.Windows.Forms.MenuItem();
   this.mnuChartReset = new System.Windows.Forms.MenuItem();
   this.mnuChartSeparator = new System.Windows.Forms.MenuItem();
   this.mnuChartReports = new System.Windows.Forms.MenuItem();
   this.grpAnalyseWhat = new Generic.Windows.Controls.ctlGroupBox();
   this.cmbAnalyseCompanyGroup = new Generic.Windows.Controls.ctlCombo();
   this.lblAnalyseCompanyGroup = new Generic.Windows.Controls.ctlLabel();
   this.rbAnalyseCompanyGroup = new Generic.Windows.Controls.ctlRadioButton();
   this.rbAnalyseCompany = new Generic.Windows.Controls.ctlRadioButton();
   this.rbAnalyseProduct = new Generic.Windows.Controls.ctlRadioButton();
   this.lblAnalyseProductGroup = new Generic.Windows.Controls.ctlLabel();
   this.cmbAnalyseProductGroup = new Generic.Windows.Controls.ctlCombo();
   this.rbAnalyseProductGroup = new Generic.Windows.Controls.ctlRadioButton();
   this.grpAnalyseItem = new Generic.Windows.Controls.ctlGroupBox();
   this.cmbAnalyseItem = new Generic.Windows.Controls.ctlCombo();
   this.btnRefresh = new Generic.Windows.Controls.ctlButton();
   this.chtPeriods = new Dundas.Charting.WinControl.Chart();
   this.lblNote = new Generic.Windows.Controls.ctlLabel();
   ((System.ComponentModel.ISupportInitialize)(this.grpPieSegment)).BeginInit();
   this.grpPieSegment.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.grpTransactionType)).BeginInit();
   this.grpTransactionType.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.grpAnalysisOptions)).BeginInit();
   this.grpAnalysisOptions.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.chtPie)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.grpAnalyseWhat)).BeginInit();
   this.grpAnalyseWhat.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.grpAnalyseItem)).BeginInit();
   this.grpAnalyseItem.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.chtPeriods)).BeginInit();
   this.SuspendLayout();
   // 
   // btnClose
   // 
   this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.btnClose.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
   this.btnClose.BackColor = System.Drawing.Color.Transparent;
   this.btnClose.FlatBorderColor = System.Drawing.Color.Gray;
   this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btnClose.HighlightActiveButton = false;
   this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
   this.btnClose.Location = new System.Drawing.Point(8, 600);
   this.btnClose.Name = "btnClose";
   this.btnClose.ShowFocusRectangle = false;
   this.btnClose.Size = new System.Drawing.Size(88, 24);
   this.btnClose.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
   this.btnClose.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
   this.btnClose.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Diagonal;
   this.btnClose.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
   this.btnClose.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
   this.btnClose.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
   this.btnClose.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Diagonal;
   this.btnClose.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
   this.btnClose.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
   this.btnClose.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
   this.btnClose.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Diagonal;
   this.btnClose.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
   this.btnClose.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
   this.btnClose.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
   this.btnClose.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Diagonal;
   this.btnClose.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
   this.btnClose.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
   this.btnClose.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
   this.btnClose.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Diagonal;
   this.btnClose.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
   this.btnClose.TabIndex = 6;
   this.btnClose.TabStop = false;
   this.btnClose.Text = "Close";
   this.btnClose.UseThemes = false;
   // Close is the only exit action. No state is saved, because the form keeps none beyond its
   // controls.
   this.btnClose.Click += new System.EventHandler(this.frmItem_closeButtonClicked);
   // 
   // grpPieSegment
   // 
   this.grpPieSegment.BackColor = System.Drawing.Color.Transparent;
   this.grpPieSegment.Controls.Add(this.cmbPieCompanyGroup);
   this.grpPieSegment.Controls.Add(this.lblPieCompanyGroup);
   this.grpPieSegment.Controls.Add(this.rbPieCompanyGroup);
   this.grpPieSegment.Controls.Add(this.rbPieCompany);
   this.grpPieSegment.Controls.Add(this.rbPieProduct);
   this.grpPieSegment.Controls.Add(this.lblPieProductGroup);
   this.grpPieSegment.Controls.Add(this.cmbPieProductGroup);
   this.grpPieSegment.Controls.Add(this.rbPieProductGroup);
   this.grpPieSegment.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.grpPieSegment.Location = new System.Drawing.Point(8, 384);
   this.grpPieSegment.Name = "grpPieSegment";
   this.grpPieSegment.Size = new System.Drawing.Size(272, 168);
   this.grpPieSegment.TabIndex = 9;
   this.grpPieSegment.Text = "Company/product options";
   this.grpPieSegment.UseThemes = false;
   this.grpPieSegment.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Standard;
   // 
   // cmbPieCompanyGroup
   // 
   this.cmbPieCompanyGroup.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
   this.cmbPieCompanyGroup.DropListFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cmbPieCompanyGroup.Enabled = false;
   this.cmbPieCompanyGroup.FlatBorderColor = System.Drawing.Color.Gray;
   this.cmbPieCompanyGroup.Location = new System.Drawing.Point(72, 88);
   this.cmbPieCompanyGroup.Name = "cmbPieCompanyGroup";
   this.cmbPieCompanyGroup.Size = new System.Drawing.Size(192, 21);
   this.cmbPieCompanyGroup.TabIndex = 7;
   this.cmbPieCompanyGroup.UseThemes = false;
   this.cmbPieCompanyGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   // A new pie company group only redraws the pie, through cmbPieCompanyGroup_SelectedIndexChanged.
   // The combo starts disabled, and frmItem_analyseGroupMemberRadio_checkedChanged enables it only
   // while rbPieCompanyGroup is checked.
   this.cmbPieCompanyGroup.SelectedIndexChanged += new System.EventHandler(this.cmbPieCompanyGroup_SelectedIndexChanged);
   // 
   // lblPieCompanyGroup
   // 
   this.lblPieCompanyGroup.BackColor = System.Drawing.Color.Transparent;
   this.lblPieCompanyGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblPieCompanyGroup.Location = new System.Drawing.Point(24, 88);
   this.lblPieCompanyGroup.Name = "lblPieCompanyGroup";
   this.lblPieCompanyGroup.Size = new System.Drawing.Size(40, 23);
   this.lblPieCompanyGroup.TabIndex = 6;
   this.lblPieCompanyGroup.Text = "Group";
   this.lblPieCompanyGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // rbPieCompanyGroup
   // 
   this.rbPieCompanyGroup.BackColor = System.Drawing.Color.Transparent;
   this.rbPieCompanyGroup.Enabled = false;
   this.rbPieCompanyGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbPieCompanyGroup.Location = new System.Drawing.Point(8, 64);
   this.rbPieCompanyGroup.Name = "rbPieCompanyGroup";
   this.rbPieCompanyGroup.ShowFocusRectangle = false;
   this.rbPieCompanyGroup.Size = new System.Drawing.Size(144, 23);
   this.rbPieCompanyGroup.TabIndex = 5;
   this.rbPieCompanyGroup.TabStop = false;
   this.rbPieCompanyGroup.Text = "Group - within";
   this.rbPieCompanyGroup.UseThemes = false;
   this.rbPieCompanyGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   // All four pie segment radios share frmItem_analyseGroupMemberRadio_checkedChanged, which
   // enables the matching group combo and redraws the pie. This radio starts disabled;
   // frmItem_pieRadioButtons_checkedChanged re-enables it for every analysis kind except company.
   this.rbPieCompanyGroup.CheckedChanged += new System.EventHandler(this.frmItem_analyseGroupMemberRadio_checkedChanged);
   // 
   // rbPieCompany
   // 
   this.rbPieCompany.BackColor = System.Drawing.Color.Transparent;
   this.rbPieCompany.Enabled = false;
   this.rbPieCompany.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbPieCompany.Location = new System.Drawing.Point(8, 16);
   this.rbPieCompany.Name = "rbPieCompany";
   this.rbPieCompany.ShowFocusRectangle = false;
   this.rbPieCompany.Size = new System.Drawing.Size(104, 23);
   this.rbPieCompany.TabIndex = 1;
   this.rbPieCompany.TabStop = false;
   this.rbPieCompany.Text = "All companies";
   this.rbPieCompany.UseThemes = false;
   this.rbPieCompany.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   this.rbPieCompany.CheckedChanged += new System.EventHandler(this.frmItem_analyseGroupMemberRadio_checkedChanged);
   // 
   // rbPieProduct
   // 
   this.rbPieProduct.BackColor = System.Drawing.Color.Transparent;
   // Item only is the pie segment checked at startup, matching the default pieSegment value of
   // "Product".
   this.rbPieProduct.Checked = true;
   this.rbPieProduct.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbPieProduct.Location = new System.Drawing.Point(8, 40);
   this.rbPieProduct.Name = "rbPieProduct";
   this.rbPieProduct.ShowFocusRectangle = false;
   this.rbPieProduct.Size = new System.Drawing.Size(72, 23);
   this.rbPieProduct.TabIndex = 0;
   this.rbPieProduct.Text = "Item only";
   this.rbPieProduct.UseThemes = false;
   this.rbPieProduct.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   this.rbPieProduct.CheckedChanged += new System.EventHandler(this.frmItem_analyseGroupMemberRadio_checkedChanged);
   // 
   // lblPieProductGroup
   // 
   this.lblPieProductGroup.BackColor = System.Drawing.Color.Transparent;
   this.lblPieProductGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblPieProductGroup.Location = new System.Drawing.Point(24, 136);
   this.lblPieProductGroup.Name = "lblPieProductGroup";
   this.lblPieProductGroup.Size = new System.Drawing.Size(40, 23);
   this.lblPieProductGroup.TabIndex = 3;
   this.lblPieProductGroup.Text = "Group";
   this.lblPieProductGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // cmbPieProductGroup
   // 
   this.cmbPieProductGroup.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
   this.cmbPieProductGroup.DropListFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cmbPieProductGroup.Enabled = false;
   this.cmbPieProductGroup.FlatBorderColor = System.Drawing.Color.Gray;
   this.cmbPieProductGroup.Location = new System.Drawing.Point(72, 136);
   this.cmbPieProductGroup.Name = "cmbPieProductGroup";
   this.cmbPieProductGroup.Size = new System.Drawing.Size(192, 21);
   this.cmbPieProductGroup.TabIndex = 4;
   this.cmbPieProductGroup.UseThemes = false;
   this.cmbPieProductGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   // A new pie product group only redraws the pie. cmdInitiatePie reads this combo's SelectedValue
   // only when rbPieProductGroup is checked and a value is selected.
   this.cmbPieProductGroup.SelectedIndexChanged += new System.EventHandler(this.cmbPieProductGroup_SelectedIndexChanged);
   // 
   // rbPieProductGroup
   // 
   this.rbPieProductGroup.BackColor = System.Drawing.Color.Transparent;
   this.rbPieProductGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbPieProductGroup.Location = new System.Drawing.Point(8, 112);
   this.rbPieProductGroup.Name = "rbPieProductGroup";
   this.rbPieProductGroup.ShowFocusRectangle = false;
   this.rbPieProductGroup.Size = new System.Drawing.Size(136, 23);
   this.rbPieProductGroup.TabIndex = 2;
   this.rbPieProductGroup.TabStop = false;
   this.rbPieProductGroup.Text = "Group - intra";
   this.rbPieProductGroup.UseThemes = false;
   this.rbPieProductGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   this.rbPieProductGroup.CheckedChanged += new System.EventHandler(this.frmItem_analyseGroupMemberRadio_checkedChanged);
   // 
   // grpTransactionType
   // 
   this.grpTransactionType.BackColor = System.Drawing.Color.Transparent;
   this.grpTransactionType.Controls.Add(this.rbForecast);
   this.grpTransactionType.Controls.Add(this.rbActual);
   this.grpTransactionType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.grpTransactionType.Location = new System.Drawing.Point(8, 336);
   this.grpTransactionType.Name = "grpTransactionType";
   this.grpTransactionType.Size = new System.Drawing.Size(272, 40);
   this.grpTransactionType.TabIndex = 8;
   this.grpTransactionType.Text = "Item transaction type [Colours]";
   this.grpTransactionType.UseThemes = false;
   this.grpTransactionType.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Standard;
   // 
   // rbForecast
   // 
   this.rbForecast.BackColor = System.Drawing.Color.Transparent;
   this.rbForecast.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbForecast.Location = new System.Drawing.Point(88, 16);
   this.rbForecast.Name = "rbForecast";
   this.rbForecast.ShowFocusRectangle = false;
   this.rbForecast.Size = new System.Drawing.Size(80, 23);
   this.rbForecast.TabIndex = 1;
   this.rbForecast.TabStop = false;
   this.rbForecast.Text = "Forecast";
   this.rbForecast.UseThemes = false;
   this.rbForecast.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   // The actual and forecast radios affect only the pie and both report strings. chtPeriods always
   // shows actual months followed by forecast months, whichever is checked.
   this.rbForecast.CheckedChanged += new System.EventHandler(this.frmItem_analysisType_checkedChanged);
   // 
   // rbActual
   // 
   this.rbActual.BackColor = System.Drawing.Color.Transparent;
   this.rbActual.Checked = true;
   this.rbActual.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbActual.Location = new System.Drawing.Point(8, 16);
   this.rbActual.Name = "rbActual";
   this.rbActual.ShowFocusRectangle = false;
   this.rbActual.Size = new System.Drawing.Size(72, 23);
   this.rbActual.TabIndex = 0;
   this.rbActual.Text = "Actual";
   this.rbActual.UseThemes = false;
   this.rbActual.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   this.rbActual.CheckedChanged += new System.EventHandler(this.frmItem_analysisType_checkedChanged);
   // 
   // grpAnalysisOptions
   // 
   this.grpAnalysisOptions.BackColor = System.Drawing.Color.Transparent;
   this.grpAnalysisOptions.Controls.Add(this.dtpTo);
   this.grpAnalysisOptions.Controls.Add(this.dtpFrom);
   this.grpAnalysisOptions.Controls.Add(this.lblTo);
   this.grpAnalysisOptions.Controls.Add(this.lblPeriod);
   this.grpAnalysisOptions.Controls.Add(this.chkWeighted);
   this.grpAnalysisOptions.Controls.Add(this.rbVolume);
   this.grpAnalysisOptions.Controls.Add(this.rbSales);
   this.grpAnalysisOptions.Controls.Add(this.chkCumulative);
   this.grpAnalysisOptions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.grpAnalysisOptions.Location = new System.Drawing.Point(8, 240);
   this.grpAnalysisOptions.Name = "grpAnalysisOptions";
   this.grpAnalysisOptions.Size = new System.Drawing.Size(272, 88);
   this.grpAnalysisOptions.TabIndex = 7;
   this.grpAnalysisOptions.Text = "Analysis options";
   this.grpAnalysisOptions.UseThemes = false;
   this.grpAnalysisOptions.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Standard;
   // 
   // dtpTo
   // 
   this.dtpTo.BackColor = System.Drawing.Color.White;
   // The picker shows month and year only. The day part still matters, because
   // frmItem_analysisPeriods_ValueChanged moves dtpFrom to a month start and dtpTo to a month end
   // before every redraw.
   this.dtpTo.CustomFormat = "MMM-yyyy";
   this.dtpTo.DateFormat = Janus.Windows.CalendarCombo.DateFormat.MonthYear;
   this.dtpTo.DropDownCalendar.FirstMonth = new System.DateTime(2006, 4, 1, 0, 0, 0, 0);
   this.dtpTo.DropDownCalendar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.dtpTo.DropDownCalendar.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.dtpTo.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
   this.dtpTo.DropDownCalendar.Name = "";
   this.dtpTo.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
   this.dtpTo.DropDownCalendar.TabIndex = 0;
   this.dtpTo.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
   this.dtpTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.dtpTo.Location = new System.Drawing.Point(176, 40);
   this.dtpTo.Name = "dtpTo";
   this.dtpTo.ShowDropDown = false;
   this.dtpTo.ShowUpDown = true;
   this.dtpTo.Size = new System.Drawing.Size(88, 21);
   this.dtpTo.TabIndex = 7;
   this.dtpTo.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
   // This 1900 value is the sentinel that cmdInitiateGraph and cmdInitiatePie test with
   // Convert.ToDateTime("1-1-1900"). While dtpFrom still holds it, neither chart draws.
   // frmItem_Load replaces it with real dates.
   this.dtpTo.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
   this.dtpTo.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
   this.dtpTo.ValueChanged += new System.EventHandler(this.frmItem_analysisPeriods_ValueChanged);
   // 
   // dtpFrom
   // 
   this.dtpFrom.BackColor = System.Drawing.Color.White;
   this.dtpFrom.CustomFormat = "MMM-yyyy";
   this.dtpFrom.DateFormat = Janus.Windows.CalendarCombo.DateFormat.MonthYear;
   this.dtpFrom.DropDownCalendar.FirstMonth = new System.DateTime(2006, 4, 1, 0, 0, 0, 0);
   this.dtpFrom.DropDownCalendar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.dtpFrom.DropDownCalendar.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.dtpFrom.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
   this.dtpFrom.DropDownCalendar.Name = "";
   this.dtpFrom.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
   this.dtpFrom.DropDownCalendar.TabIndex = 0;
   this.dtpFrom.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
   this.dtpFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.dtpFrom.Location = new System.Drawing.Point(56, 40);
   this.dtpFrom.Name = "dtpFrom";
   this.dtpFrom.ShowDropDown = false;
   this.dtpFrom.ShowUpDown = true;
   this.dtpFrom.Size = new System.Drawing.Size(88, 21);
   this.dtpFrom.TabIndex = 5;
   this.dtpFrom.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
   this.dtpFrom.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
   this.dtpFrom.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
   this.dtpFrom.ValueChanged += new System.EventHandler(this.frmItem_analysisPeriods_ValueChanged);
   // 
   // lblTo
   // 
   this.lblTo.BackColor = System.Drawing.Color.Transparent;
   this.lblTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblTo.Location = new System.Drawing.Point(152, 40);
   this.lblTo.Name = "lblTo";
   this.lblTo.Size = new System.Drawing.Size(16, 23);
   this.lblTo.TabIndex = 6;
   this.lblTo.Text = "to";
   this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // lblPeriod
   // 
   this.lblPeriod.BackColor = System.Drawing.Color.Transparent;
   this.lblPeriod.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblPeriod.Location = new System.Drawing.Point(8, 40);
   this.lblPeriod.Name = "lblPeriod";
   this.lblPeriod.Size = new System.Drawing.Size(48, 23);
   this.lblPeriod.TabIndex = 4;
   this.lblPeriod.Text = "Period";
   this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // chkWeighted
   // 
   this.chkWeighted.Checked = true;
   this.chkWeighted.CheckState = System.Windows.Forms.CheckState.Checked;
   this.chkWeighted.Location = new System.Drawing.Point(8, 64);
   this.chkWeighted.Name = "chkWeighted";
   this.chkWeighted.ShowFocusRectangle = false;
   this.chkWeighted.Size = new System.Drawing.Size(160, 23);
   this.chkWeighted.TabIndex = 8;
   this.chkWeighted.Text = "Use weighted forecast";
   this.chkWeighted.UseThemes = false;
   this.chkWeighted.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   // Weighting is passed to every forecast query and to cmdAnalysisTransfer only when forecast is
   // chosen. It is always written into the cmdPieTransfer string as WEIGHTED or TOTAL.
   this.chkWeighted.CheckedChanged += new System.EventHandler(this.frmItem_analysisWeightedForecast_checkedChanged);
   // 
   // rbVolume
   // 
   this.rbVolume.BackColor = System.Drawing.Color.Transparent;
   this.rbVolume.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbVolume.Location = new System.Drawing.Point(88, 16);
   this.rbVolume.Name = "rbVolume";
   this.rbVolume.ShowFocusRectangle = false;
   this.rbVolume.Size = new System.Drawing.Size(56, 23);
   this.rbVolume.TabIndex = 1;
   this.rbVolume.TabStop = false;
   // This radio is labelled "Value" but is the non-sales case. Every engine query receives
   // rbSales.Checked as its measure flag, so checking this radio sends false. The pie title then
   // says "by volume" and the graph title says "Value".
   this.rbVolume.Text = "Value";
   this.rbVolume.UseThemes = false;
   this.rbVolume.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   this.rbVolume.CheckedChanged += new System.EventHandler(this.frmItem_analysisMeasure_checkedChanged);
   // 
   // rbSales
   // 
   this.rbSales.BackColor = System.Drawing.Color.Transparent;
   this.rbSales.Checked = true;
   this.rbSales.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbSales.Location = new System.Drawing.Point(8, 16);
   this.rbSales.Name = "rbSales";
   this.rbSales.ShowFocusRectangle = false;
   this.rbSales.Size = new System.Drawing.Size(56, 23);
   this.rbSales.TabIndex = 0;
   this.rbSales.Text = "Sales";
   this.rbSales.UseThemes = false;
   this.rbSales.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   this.rbSales.CheckedChanged += new System.EventHandler(this.frmItem_analysisMeasure_checkedChanged);
   // 
   // chkCumulative
   // 
   this.chkCumulative.Location = new System.Drawing.Point(176, 16);
   this.chkCumulative.Name = "chkCumulative";
   this.chkCumulative.ShowFocusRectangle = false;
   this.chkCumulative.Size = new System.Drawing.Size(88, 23);
   this.chkCumulative.TabIndex = 3;
   this.chkCumulative.Text = "Cumulative";
   this.chkCumulative.UseThemes = false;
   this.chkCumulative.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   // Cumulative changes only the running sum in cmdInitiateGraph, so its handler redraws
   // chtPeriods alone. The pie and the report strings ignore it.
   this.chkCumulative.CheckedChanged += new System.EventHandler(this.frmItem_analysisCumulative_checkedChanged);
   // 
   // chtPie
   // 
   this.chtPie.BackGradientEndColor = System.Drawing.Color.Gainsboro;
   this.chtPie.BackGradientType = Dundas.Charting.WinControl.GradientType.DiagonalLeft;
   this.chtPie.BorderSkin.PageColor = System.Drawing.Color.WhiteSmoke;
   this.chtPie.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.FrameTitle1;
   chartArea1.Area3DStyle.Enable3D = true;
   chartArea1.AxisX.LabelsAutoFitStyle = ((Dundas.Charting.WinControl.LabelsAutoFitStyle)((((((Dundas.Charting.WinControl.LabelsAutoFitStyle.IncreaseFont | Dundas.Charting.WinControl.LabelsAutoFitStyle.DecreaseFont) 
   | Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels) 
   | Dundas.Charting.WinControl.LabelsAutoFitStyle.LabelsAngleStep30) 
   | Dundas.Charting.WinControl.LabelsAutoFitStyle.LabelsAngleStep45) 
   | Dundas.Charting.WinControl.LabelsAutoFitStyle.LabelsAngleStep90)));
   chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Verdana", 8.25F);
   chartArea1.AxisX.LabelStyle.Interval = 0;
   chartArea1.AxisX.LabelStyle.IntervalOffset = 0;
   chartArea1.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisX.LabelStyle.OffsetLabels = true;
   chartArea1.AxisX.MajorGrid.Enabled = false;
   chartArea1.AxisX.MajorGrid.Interval = 0;
   chartArea1.AxisX.MajorGrid.IntervalOffset = 0;
   chartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisX.MajorTickMark.Enabled = false;
   chartArea1.AxisX.MajorTickMark.Interval = 0;
   chartArea1.AxisX.MajorTickMark.IntervalOffset = 0;
   chartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
   chartArea1.AxisX.Margin = false;
   chartArea1.AxisX.MinorTickMark.Interval = 1;
   chartArea1.AxisX.MinorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
   chartArea1.AxisX.ScrollBar.BackColor = System.Drawing.Color.Gainsboro;
   chartArea1.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Gainsboro;
   chartArea1.AxisX.ScrollBar.LineColor = System.Drawing.Color.DimGray;
   chartArea1.AxisX.Title = "Period";
   chartArea1.AxisX.TitleColor = System.Drawing.Color.Red;
   chartArea1.AxisX.TitleFont = new System.Drawing.Font("Verdana", 8.25F);
   chartArea1.AxisX2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
   chartArea1.AxisX2.LabelStyle.Font = new System.Drawing.Font("Verdana", 8.25F);
   chartArea1.AxisX2.LabelStyle.Interval = 0;
   chartArea1.AxisX2.LabelStyle.IntervalOffset = 0;
   chartArea1.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisX2.MajorGrid.Interval = 0;
   chartArea1.AxisX2.MajorGrid.IntervalOffset = 0;
   chartArea1.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisX2.MajorTickMark.Interval = 0;
   chartArea1.AxisX2.MajorTickMark.IntervalOffset = 0;
   chartArea1.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
   chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Verdana", 8.25F);
   chartArea1.AxisY.LabelStyle.Format = "#,###";
   chartArea1.AxisY.LabelStyle.Interval = 0;
   chartArea1.AxisY.LabelStyle.IntervalOffset = 0;
   chartArea1.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY.MajorGrid.Enabled = false;
   chartArea1.AxisY.MajorGrid.Interval = 0;
   chartArea1.AxisY.MajorGrid.IntervalOffset = 0;
   chartArea1.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY.MajorTickMark.Enabled = false;
   chartArea1.AxisY.MajorTickMark.Interval = 0;
   chartArea1.AxisY.MajorTickMark.IntervalOffset = 0;
   chartArea1.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY.Title = "Value (\'000) and volume (tons)";
   chartArea1.AxisY.TitleColor = System.Drawing.Color.Red;
   chartArea1.AxisY.TitleFont = new System.Drawing.Font("Verdana", 8.25F);
   chartArea1.AxisY2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
   chartArea1.AxisY2.LabelStyle.Font = new System.Drawing.Font("Verdana", 8.25F);
   chartArea1.AxisY2.LabelStyle.Format = "CR#.00";
   chartArea1.AxisY2.LabelStyle.Interval = 0;
   chartArea1.AxisY2.LabelStyle.IntervalOffset = 0;
   chartArea1.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY2.MajorGrid.Interval = 0;
   chartArea1.AxisY2.MajorGrid.IntervalOffset = 0;
   chartArea1.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY2.MajorTickMark.Interval = 0;
   chartArea1.AxisY2.MajorTickMark.IntervalOffset = 0;
   chartArea1.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea1.BackColor = System.Drawing.Color.Transparent;
   chartArea1.BorderColor = System.Drawing.Color.Transparent;
   chartArea1.CursorX.LineColor = System.Drawing.Color.Transparent;
   chartArea1.CursorX.SelectionColor = System.Drawing.Color.Gainsboro;
   chartArea1.CursorX.UserEnabled = true;
   chartArea1.CursorX.UserSelection = true;
   chartArea1.Name = "CA";
   // The chart area name "CA" is what each series' ChartArea property points to. Both charts reuse
   // the name, and frmItem_chtReset_Click looks up chtPeriods' area by it.
   this.chtPie.ChartAreas.Add(chartArea1);
   this.chtPie.ContextMenu = this.mnuPie;
   legend1.Alignment = System.Drawing.StringAlignment.Far;
   legend1.AutoFitText = false;
   legend1.BackColor = System.Drawing.Color.Transparent;
   legend1.Font = new System.Drawing.Font("Verdana", 8.25F);
   legend1.Name = "L1";
   this.chtPie.Legends.Add(legend1);
   this.chtPie.Location = new System.Drawing.Point(288, 256);
   this.chtPie.Name = "chtPie";
   this.chtPie.Palette = Dundas.Charting.WinControl.ChartColorPalette.SemiTransparent;
   series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
   series1.ChartArea = "CA";
   series1.ChartType = "Pie";
   series1.Color = System.Drawing.Color.Black;
   series1.CustomAttributes = "PieLineColor=DimGray, PieDrawingStyle=Concave";
   series1.Font = new System.Drawing.Font("Verdana", 8.25F);
   series1.FontAngle = 45;
   series1.MarkerBorderColor = System.Drawing.Color.Black;
   series1.MarkerColor = System.Drawing.Color.Transparent;
   series1.Name = "Pie";
   // The slice X values are strings taken from dr[0].ToString() in cmdInitiatePie. Slice labels
   // and tooltips are also set per point there, so Y values must be doubles.
   series1.XValueType = Dundas.Charting.WinControl.ChartValueTypes.String;
   series1.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
   this.chtPie.Series.Add(series1);
   this.chtPie.Size = new System.Drawing.Size(432, 240);
   this.chtPie.TabIndex = 11;
   title1.Color = System.Drawing.Color.White;
   title1.Font = new System.Drawing.Font("Verdana", 8.25F);
   title1.Text = "Item pie chart by company";
   this.chtPie.Titles.Add(title1);
   // 
   // mnuPie
   // 
   this.mnuPie.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuPieSummary,
            this.mnuPieDetail});
   // 
   // mnuPieSummary
   // 
   this.mnuPieSummary.Index = 0;
   // Despite its text, this item's click builds a cmdAnalysisTransfer string with preview type
   // "CUMULATIVE" and opens the overview report in the parent form.
   this.mnuPieSummary.Text = "S&how the grand total";
   this.mnuPieSummary.Click += new System.EventHandler(this.frmItem_cptTotals_Click);
   // 
   // mnuPieDetail
   // 
   this.mnuPieDetail.Index = 1;
   // Despite its text, this item's click opens the overview report with preview type "NORMAL". It
   // does not change the pie legend.
   this.mnuPieDetail.Text = "&Hide the legend";
   this.mnuPieDetail.Click += new System.EventHandler(this.frmItem_cptLegend_Click);
   // 
   // mnuChart
   // 
   this.mnuChart.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuChartLabels,
            this.mnuChartLegend,
            this.mnuChartReset,
            this.mnuChartSeparator,
            this.mnuChartReports});
   // 
   // mnuChartLabels
   // 
   this.mnuChartLabels.Index = 0;
   // Toggles ShowLabelAsValue on the "Sales PL" series, which frmItem_Load turns off at startup.
   // The other series' labels are unaffected.
   this.mnuChartLabels.Text = "Show grand &total";
   this.mnuChartLabels.Click += new System.EventHandler(this.frmItem_chtTotals_Click);
   // 
   // mnuChartLegend
   // 
   this.mnuChartLegend.Index = 1;
   // Toggles the visibility of chtPeriods' first legend; the chart axes are not changed.
   this.mnuChartLegend.Text = "Show chart &axis";
   this.mnuChartLegend.Click += new System.EventHandler(this.frmItem_chtAxis_Click);
   // 
   // mnuChartReset
   // 
   this.mnuChartReset.Index = 2;
   // Resets the date pickers to the default twelve-month window, which redraws both charts through
   // ValueChanged, and then clears any x-axis zoom on area "CA".
   this.mnuChartReset.Text = "&Reset zoom view";
   this.mnuChartReset.Click += new System.EventHandler(this.frmItem_chtReset_Click);
   // 
   // mnuChartSeparator
   // 
   this.mnuChartSeparator.Index = 3;
   this.mnuChartSeparator.Text = "-";
   // 
   // mnuChartReports
   // 
   this.mnuChartReports.Index = 4;
   // Opens the performance report, whose options come from cmdPieTransfer rather than
   // cmdAnalysisTransfer, so it always covers the full picker month range.
   this.mnuChartReports.Text = "&Preview reports . . .";
   this.mnuChartReports.Click += new System.EventHandler(this.frmItem_rpt_Click);
   // 
   // grpAnalyseWhat
   // 
   this.grpAnalyseWhat.BackColor = System.Drawing.Color.Transparent;
   this.grpAnalyseWhat.Controls.Add(this.cmbAnalyseCompanyGroup);
   this.grpAnalyseWhat.Controls.Add(this.lblAnalyseCompanyGroup);
   this.grpAnalyseWhat.Controls.Add(this.rbAnalyseCompanyGroup);
   this.grpAnalyseWhat.Controls.Add(this.rbAnalyseCompany);
   this.grpAnalyseWhat.Controls.Add(this.rbAnalyseProduct);
   this.grpAnalyseWhat.Controls.Add(this.lblAnalyseProductGroup);
   this.grpAnalyseWhat.Controls.Add(this.cmbAnalyseProductGroup);
   this.grpAnalyseWhat.Controls.Add(this.rbAnalyseProductGroup);
   this.grpAnalyseWhat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.grpAnalyseWhat.Location = new System.Drawing.Point(8, 8);
   this.grpAnalyseWhat.Name = "grpAnalyseWhat";
   this.grpAnalyseWhat.Size = new System.Drawing.Size(272, 168);
   this.grpAnalyseWhat.TabIndex = 12;
   this.grpAnalyseWhat.Text = "Pie chart value segmentation";
   this.grpAnalyseWhat.UseThemes = false;
   this.grpAnalyseWhat.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Standard;
   // 
   // cmbAnalyseCompanyGroup
   // 
   this.cmbAnalyseCompanyGroup.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
   this.cmbAnalyseCompanyGroup.DropListFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cmbAnalyseCompanyGroup.Enabled = false;
   this.cmbAnalyseCompanyGroup.FlatBorderColor = System.Drawing.Color.Gray;
   this.cmbAnalyseCompanyGroup.Location = new System.Drawing.Point(72, 88);
   this.cmbAnalyseCompanyGroup.Name = "cmbAnalyseCompanyGroup";
   this.cmbAnalyseCompanyGroup.Size = new System.Drawing.Size(192, 21);
   this.cmbAnalyseCompanyGroup.TabIndex = 7;
   this.cmbAnalyseCompanyGroup.UseThemes = false;
   this.cmbAnalyseCompanyGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   // Changing the analysis company group rebuilds the pie group lists and the item list, then
   // redraws both charts. The combo starts disabled; frmItem_pieRadioButtons_checkedChanged
   // enables it while rbAnalyseCompanyGroup is checked.
   this.cmbAnalyseCompanyGroup.SelectedIndexChanged += new System.EventHandler(this.cmbAnalyseCompanyGroup_SelectedIndexChanged);
   // 
   // lblAnalyseCompanyGroup
   // 
   this.lblAnalyseCompanyGroup.BackColor = System.Drawing.Color.Transparent;
   this.lblAnalyseCompanyGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblAnalyseCompanyGroup.Location = new System.Drawing.Point(24, 88);
   this.lblAnalyseCompanyGroup.Name = "lblAnalyseCompanyGroup";
   this.lblAnalyseCompanyGroup.Size = new System.Drawing.Size(40, 23);
   this.lblAnalyseCompanyGroup.TabIndex = 6;
   this.lblAnalyseCompanyGroup.Text = "Group";
   this.lblAnalyseCompanyGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // rbAnalyseCompanyGroup
   // 
   this.rbAnalyseCompanyGroup.BackColor = System.Drawing.Color.Transparent;
   // Company group is checked at startup, but cmdSetAnalysisOptions applies analyseWhat (default
   // "Company") during Load, so the radio shown at first display is usually a different one.
   this.rbAnalyseCompanyGroup.Checked = true;
   this.rbAnalyseCompanyGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbAnalyseCompanyGroup.Location = new System.Drawing.Point(8, 64);
   this.rbAnalyseCompanyGroup.Name = "rbAnalyseCompanyGroup";
   this.rbAnalyseCompanyGroup.ShowFocusRectangle = false;
   this.rbAnalyseCompanyGroup.Size = new System.Drawing.Size(144, 23);
   this.rbAnalyseCompanyGroup.TabIndex = 5;
   this.rbAnalyseCompanyGroup.Text = "Group - within";
   this.rbAnalyseCompanyGroup.UseThemes = false;
   this.rbAnalyseCompanyGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   this.rbAnalyseCompanyGroup.CheckedChanged += new System.EventHandler(this.frmItem_pieRadioButtons_checkedChanged);
   // 
   // rbAnalyseCompany
   // 
   this.rbAnalyseCompany.BackColor = System.Drawing.Color.Transparent;
   this.rbAnalyseCompany.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbAnalyseCompany.Location = new System.Drawing.Point(8, 16);
   this.rbAnalyseCompany.Name = "rbAnalyseCompany";
   this.rbAnalyseCompany.ShowFocusRectangle = false;
   this.rbAnalyseCompany.Size = new System.Drawing.Size(104, 23);
   this.rbAnalyseCompany.TabIndex = 1;
   this.rbAnalyseCompany.TabStop = false;
   this.rbAnalyseCompany.Text = "All companies";
   this.rbAnalyseCompany.UseThemes = false;
   this.rbAnalyseCompany.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   this.rbAnalyseCompany.CheckedChanged += new System.EventHandler(this.frmItem_pieRadioButtons_checkedChanged);
   // 
   // rbAnalyseProduct
   // 
   this.rbAnalyseProduct.BackColor = System.Drawing.Color.Transparent;
   this.rbAnalyseProduct.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbAnalyseProduct.Location = new System.Drawing.Point(8, 40);
   this.rbAnalyseProduct.Name = "rbAnalyseProduct";
   this.rbAnalyseProduct.ShowFocusRectangle = false;
   this.rbAnalyseProduct.Size = new System.Drawing.Size(72, 23);
   this.rbAnalyseProduct.TabIndex = 0;
   this.rbAnalyseProduct.TabStop = false;
   this.rbAnalyseProduct.Text = "Item only";
   this.rbAnalyseProduct.UseThemes = false;
   this.rbAnalyseProduct.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   this.rbAnalyseProduct.CheckedChanged += new System.EventHandler(this.frmItem_pieRadioButtons_checkedChanged);
   // 
   // lblAnalyseProductGroup
   // 
   this.lblAnalyseProductGroup.BackColor = System.Drawing.Color.Transparent;
   this.lblAnalyseProductGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblAnalyseProductGroup.Location = new System.Drawing.Point(24, 136);
   this.lblAnalyseProductGroup.Name = "lblAnalyseProductGroup";
   this.lblAnalyseProductGroup.Size = new System.Drawing.Size(40, 23);
   this.lblAnalyseProductGroup.TabIndex = 3;
   this.lblAnalyseProductGroup.Text = "Group";
   this.lblAnalyseProductGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // cmbAnalyseProductGroup
   // 
   this.cmbAnalyseProductGroup.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
   this.cmbAnalyseProductGroup.DropListFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cmbAnalyseProductGroup.Enabled = false;
   this.cmbAnalyseProductGroup.FlatBorderColor = System.Drawing.Color.Gray;
   this.cmbAnalyseProductGroup.Location = new System.Drawing.Point(72, 136);
   this.cmbAnalyseProductGroup.Name = "cmbAnalyseProductGroup";
   this.cmbAnalyseProductGroup.Size = new System.Drawing.Size(192, 21);
   this.cmbAnalyseProductGroup.TabIndex = 4;
   this.cmbAnalyseProductGroup.UseThemes = false;
   this.cmbAnalyseProductGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   // Changing the analysis product group rebuilds the pie group lists and the item list, then
   // redraws both charts, the same as the company group combo.
   this.cmbAnalyseProductGroup.SelectedIndexChanged += new System.EventHandler(this.cmbAnalyseProductGroup_SelectedIndexChanged);
   // 
   // rbAnalyseProductGroup
   // 
   this.rbAnalyseProductGroup.BackColor = System.Drawing.Color.Transparent;
   this.rbAnalyseProductGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.rbAnalyseProductGroup.Location = new System.Drawing.Point(8, 112);
   this.rbAnalyseProductGroup.Name = "rbAnalyseProductGroup";
   this.rbAnalyseProductGroup.ShowFocusRectangle = false;
   this.rbAnalyseProductGroup.Size = new System.Drawing.Size(128, 23);
   this.rbAnalyseProductGroup.TabIndex = 2;
   this.rbAnalyseProductGroup.TabStop = false;
   this.rbAnalyseProductGroup.Text = "Group - intra";
   this.rbAnalyseProductGroup.UseThemes = false;
   this.rbAnalyseProductGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   this.rbAnalyseProductGroup.CheckedChanged += new System.EventHandler(this.frmItem_pieRadioButtons_checkedChanged);
   // 
   // grpAnalyseItem
   // 
   this.grpAnalyseItem.BackColor = System.Drawing.Color.Transparent;
   this.grpAnalyseItem.Controls.Add(this.cmbAnalyseItem);
   this.grpAnalyseItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.grpAnalyseItem.Location = new System.Drawing.Point(8, 184);
   this.grpAnalyseItem.Name = "grpAnalyseItem";
   this.grpAnalyseItem.Size = new System.Drawing.Size(272, 48);
   this.grpAnalyseItem.TabIndex = 13;
   this.grpAnalyseItem.Text = "Pie chart value segment";
   this.grpAnalyseItem.UseThemes = false;
   this.grpAnalyseItem.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Standard;
   // 
   // cmbAnalyseItem
   // 
   this.cmbAnalyseItem.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
   this.cmbAnalyseItem.DropListFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cmbAnalyseItem.FlatBorderColor = System.Drawing.Color.Gray;
   this.cmbAnalyseItem.Location = new System.Drawing.Point(8, 16);
   this.cmbAnalyseItem.Name = "cmbAnalyseItem";
   this.cmbAnalyseItem.Size = new System.Drawing.Size(256, 21);
   this.cmbAnalyseItem.TabIndex = 5;
   this.cmbAnalyseItem.UseThemes = false;
   this.cmbAnalyseItem.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
   // A new item selection redraws both charts. cmdSetItems sets SelectedIndex while rebinding, so
   // reloading the list can trigger this redraw as well.
   this.cmbAnalyseItem.SelectedIndexChanged += new System.EventHandler(this.cmbAnalyseItem_SelectedIndexChanged);
   // 
   // btnRefresh
   // 
   this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.btnRefresh.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
   this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
   this.btnRefresh.FlatBorderColor = System.Drawing.Color.Gray;
   this.btnRefresh.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btnRefresh.HighlightActiveButton = false;
   this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
   this.btnRefresh.Location = new System.Drawing.Point(104, 600);
   this.btnRefresh.Name = "btnRefresh";
   this.btnRefresh.ShowFocusRectangle = false;
   this.btnRefresh.Size = new System.Drawing.Size(144, 24);
   this.btnRefresh.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
   this.btnRefresh.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
   this.btnRefresh.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Diagonal;
   this.btnRefresh.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
   this.btnRefresh.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
   this.btnRefresh.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
   this.btnRefresh.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Diagonal;
   this.btnRefresh.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
   this.btnRefresh.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
   this.btnRefresh.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
   this.btnRefresh.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Diagonal;
   this.btnRefresh.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
   this.btnRefresh.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
   this.btnRefresh.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
   this.btnRefresh.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Diagonal;
   this.btnRefresh.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
   this.btnRefresh.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
   this.btnRefresh.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
   this.btnRefresh.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Diagonal;
   this.btnRefresh.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
   this.btnRefresh.TabIndex = 16;
   this.btnRefresh.TabStop = false;
   this.btnRefresh.Text = "Changed seedings";
   this.btnRefresh.UseThemes = false;
   // This button only redraws both charts from the current controls. It does not reload any list,
   // so groups or items added elsewhere appear only after a selection change that calls
   // cmdSetItems or cmdSetColumn2Groups.
   this.btnRefresh.Click += new System.EventHandler(this.frmItem_successfulChanges_Click);
   // 
   // chtPeriods
   // 
   this.chtPeriods.BackGradientEndColor = System.Drawing.Color.Gainsboro;
   this.chtPeriods.BackGradientType = Dundas.Charting.WinControl.GradientType.DiagonalLeft;
   this.chtPeriods.BorderSkin.PageColor = System.Drawing.Color.WhiteSmoke;
   this.chtPeriods.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.FrameTitle1;
   // The x axis of the period chart is a DateTime axis with one interval per month and labels in
   // MMM-yyyy format. Most points sit on month ends, plus one point at today's date for the
   // current month.
   chartArea2.AxisX.Interval = 1;
   chartArea2.AxisX.IntervalOffset = 15;
   chartArea2.AxisX.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Days;
   chartArea2.AxisX.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
   chartArea2.AxisX.LabelsAutoFit = false;
   chartArea2.AxisX.LabelsAutoFitStyle = ((Dundas.Charting.WinControl.LabelsAutoFitStyle)((Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels 
   | Dundas.Charting.WinControl.LabelsAutoFitStyle.LabelsAngleStep90)));
   chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Verdana", 8.25F);
   chartArea2.AxisX.LabelStyle.Format = "MMM-yyyy";
   chartArea2.AxisX.LabelStyle.Interval = 1;
   chartArea2.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
   chartArea2.AxisX.MajorGrid.Enabled = false;
   chartArea2.AxisX.MajorGrid.Interval = 0;
   chartArea2.AxisX.MajorGrid.IntervalOffset = 0;
   chartArea2.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisX.MajorTickMark.Interval = 1;
   chartArea2.AxisX.MajorTickMark.IntervalOffset = 0;
   chartArea2.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
   chartArea2.AxisX.MajorTickMark.Style = Dundas.Charting.WinControl.TickMarkStyle.Inside;
   chartArea2.AxisX.Margin = false;
   chartArea2.AxisX.MinorTickMark.Interval = 1;
   chartArea2.AxisX.MinorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
   chartArea2.AxisX.ScrollBar.BackColor = System.Drawing.Color.WhiteSmoke;
   chartArea2.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Gainsboro;
   chartArea2.AxisX.ScrollBar.LineColor = System.Drawing.Color.DimGray;
   chartArea2.AxisX.Title = "Period";
   chartArea2.AxisX.TitleColor = System.Drawing.Color.Red;
   chartArea2.AxisX.TitleFont = new System.Drawing.Font("Verdana", 8.25F);
   chartArea2.AxisX2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
   chartArea2.AxisX2.LabelStyle.Font = new System.Drawing.Font("Verdana", 8.25F);
   chartArea2.AxisX2.LabelStyle.Interval = 0;
   chartArea2.AxisX2.LabelStyle.IntervalOffset = 0;
   chartArea2.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisX2.MajorGrid.Interval = 0;
   chartArea2.AxisX2.MajorGrid.IntervalOffset = 0;
   chartArea2.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisX2.MajorTickMark.Interval = 0;
   chartArea2.AxisX2.MajorTickMark.IntervalOffset = 0;
   chartArea2.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
   chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Verdana", 8.25F);
   chartArea2.AxisY.LabelStyle.Format = "#,###";
   chartArea2.AxisY.LabelStyle.Interval = 0;
   chartArea2.AxisY.LabelStyle.IntervalOffset = 0;
   chartArea2.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY.MajorGrid.Enabled = false;
   chartArea2.AxisY.MajorGrid.Interval = 0;
   chartArea2.AxisY.MajorGrid.IntervalOffset = 0;
   chartArea2.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY.MajorTickMark.Enabled = false;
   chartArea2.AxisY.MajorTickMark.Interval = 0;
   chartArea2.AxisY.MajorTickMark.IntervalOffset = 0;
   chartArea2.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY.Title = "Value (\'000) and volume (tons)";
   chartArea2.AxisY.TitleColor = System.Drawing.Color.Red;
   chartArea2.AxisY.TitleFont = new System.Drawing.Font("Verdana", 8.25F);
   chartArea2.AxisY2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
   chartArea2.AxisY2.LabelStyle.Font = new System.Drawing.Font("Verdana", 8.25F);
   chartArea2.AxisY2.LabelStyle.Format = "CR#.00";
   chartArea2.AxisY2.LabelStyle.Interval = 0;
   chartArea2.AxisY2.LabelStyle.IntervalOffset = 0;
   chartArea2.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY2.MajorGrid.Interval = 0;
   chartArea2.AxisY2.MajorGrid.IntervalOffset = 0;
   chartArea2.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY2.MajorTickMark.Interval = 0;
   chartArea2.AxisY2.MajorTickMark.IntervalOffset = 0;
   chartArea2.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
   chartArea2.CursorX.LineColor = System.Drawing.Color.Transparent;
   chartArea2.CursorX.SelectionColor = System.Drawing.Color.Gainsboro;
   chartArea2.CursorX.UserEnabled = true;
   // Lets the user select a range on the x axis with the cursor. frmItem_chtReset_Click calls
   // ZoomReset on this area's x view to return to the full range.
   chartArea2.CursorX.UserSelection = true;
   chartArea2.Name = "CA";
   this.chtPeriods.ChartAreas.Add(chartArea2);
   this.chtPeriods.ContextMenu = this.mnuChart;
   legend2.AutoFitText = false;
   legend2.BackColor = System.Drawing.Color.Transparent;
   legend2.Docking = Dundas.Charting.WinControl.LegendDocking.Top;
   legend2.DockToChartArea = "CA";
   legend2.Font = new System.Drawing.Font("Verdana", 8.25F);
   legend2.Name = "L1";
   this.chtPeriods.Legends.Add(legend2);
   this.chtPeriods.Location = new System.Drawing.Point(288, 8);
   this.chtPeriods.Name = "chtPeriods";
   this.chtPeriods.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
   // "Empty" is a white line kept out of the legend. cmdInitiateGraph adds a zero at every month
   // end of the range, so every month gets an x position even when the other series have no point
   // there.
   series2.ChartArea = "CA";
   series2.ChartType = "FastLine";
   series2.Color = System.Drawing.Color.White;
   series2.Font = new System.Drawing.Font("Verdana", 8.25F);
   series2.Name = "Empty";
   series2.ShowInLegend = false;
   series2.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
   series2.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
   // "Sales UL" is disabled in frmItem_Load. cmdInitiateGraph neither clears nor fills it, so only
   // the legend text set here ever refers to it.
   series3.BorderWidth = 2;
   series3.ChartArea = "CA";
   series3.ChartType = "FastLine";
   series3.Color = System.Drawing.Color.Red;
   series3.Font = new System.Drawing.Font("Verdana", 8.25F);
   series3.FontColor = System.Drawing.Color.Red;
   series3.LabelFormat = "#,###";
   series3.LegendText = "Sales UL";
   series3.MarkerBorderColor = System.Drawing.Color.Red;
   series3.MarkerColor = System.Drawing.Color.Transparent;
   series3.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
   series3.Name = "Sales UL";
   series3.ShowLabelAsValue = true;
   series3.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
   series3.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
   // "Sales PL" is the forecast line. It also receives every actual point, so it runs on from the
   // actual line without a gap. Its value labels are switched off in frmItem_Load and toggled by
   // the mnuChartLabels item.
   series4.BorderWidth = 2;
   series4.ChartArea = "CA";
   series4.ChartType = "FastLine";
   series4.Color = System.Drawing.Color.Blue;
   series4.Font = new System.Drawing.Font("Verdana", 8.25F);
   series4.LabelFormat = "#,###";
   series4.LegendText = "Sales PL or Weighted";
   series4.MarkerBorderColor = System.Drawing.Color.Black;
   series4.MarkerColor = System.Drawing.Color.Transparent;
   series4.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
   series4.Name = "Sales PL";
   series4.ShowLabelAsValue = true;
   series4.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
   series4.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
   // "Actual" is drawn thicker than the forecast line. It only gets points for past months and for
   // today inside the current month.
   series5.BorderWidth = 3;
   series5.ChartArea = "CA";
   series5.ChartType = "FastLine";
   series5.Color = System.Drawing.Color.Lime;
   series5.Font = new System.Drawing.Font("Verdana", 8.25F);
   series5.LabelFormat = "#,###";
   series5.LegendText = "Actual";
   series5.MarkerBorderColor = System.Drawing.Color.Black;
   series5.MarkerColor = System.Drawing.Color.Transparent;
   series5.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
   series5.Name = "Actual";
   series5.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
   series5.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
   this.chtPeriods.Series.Add(series2);
   this.chtPeriods.Series.Add(series3);
   this.chtPeriods.Series.Add(series4);
   this.chtPeriods.Series.Add(series5);
   this.chtPeriods.Size = new System.Drawing.Size(432, 240);
   this.chtPeriods.TabIndex = 17;
   title2.Color = System.Drawing.Color.White;
   title2.Font = new System.Drawing.Font("Verdana", 8.25F);
   title2.Text = "Actual and forecast month period";
   this.chtPeriods.Titles.Add(title2);
   // 
   // lblNote
   // 
   this.lblNote.BackColor = System.Drawing.Color.Transparent;
   this.lblNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblNote.ForeColor = System.Drawing.Color.Blue;
   this.lblNote.Location = new System.Drawing.Point(8, 560);
   this.lblNote.Name = "lblNote";
   this.lblNote.Size = new System.Drawing.Size(272, 32);
   this.lblNote.TabIndex = 18;
   this.lblNote.Text = "Note: Blue wording indicates sucessful changes to segmentation of value";
   this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // frmItem
   // 
   this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
   // These sizes only set the starting layout. frmItem_Resize recomputes both charts' sizes and
   // positions from the outer form size on every resize.
   this.ClientSize = new System.Drawing.Size(744, 630);
   this.Controls.Add(this.lblNote);
   this.Controls.Add(this.chtPeriods);
   this.Controls.Add(this.btnRefresh);
   this.Controls.Add(this.grpAnalyseItem);
   this.Controls.Add(this.grpAnalyseWhat);
   this.Controls.Add(this.chtPie);
   this.Controls.Add(this.grpPieSegment);
   this.Controls.Add(this.grpTransactionType);
   this.Controls.Add(this.grpAnalysisOptions);
   this.Controls.Add(this.btnClose);
   // The minimum outer size of 752 by 664 gives frmItem_Resize charts of 452 by 300, with the pie
   // placed at y = 316.
   this.MinimumSize = new System.Drawing.Size(752, 664);
   this.Name = "frmItem";
   this.Text = "Item analysis";
   // Enter redraws both charts every time the form receives focus. A window reactivated among
   // other child windows therefore always reflects current engine data.
   this.Resize += new System.EventHandler(this.frmItem_Resize);
   this.Load += new System.EventHandler(this.frmItem_Load);
   this.Enter += new System.EventHandler(this.frmItem_Enter);
   ((System.ComponentModel.ISupportInitialize)(this.grpPieSegment)).EndInit();
   this.grpPieSegment.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.grpTransactionType)).EndInit();
   this.grpTransactionType.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.grpAnalysisOptions)).EndInit();
   this.grpAnalysisOptions.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.chtPie)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.grpAnalyseWhat)).EndInit();
   this.grpAnalyseWhat.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.grpAnalyseItem)).EndInit();
   this.grpAnalyseItem.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.chtPeriods)).EndInit();
   this.ResumeLayout(false);

		}

		#region --- Interface ---
		/// <summary>
		/// The CTL properties are write-only and only store values. They take effect only through
		/// cmdSetAnalysisOptions during Load, so a caller must set them before the form is shown;
		/// later sets change nothing on screen.
		/// </summary>
		public string CTLAnalyseWhat
		{
			set
			{
				this.analyseWhat = value;
			}
		}
		/// <summary>
		/// The group id is applied to cmbAnalyseCompanyGroup only when CTLAnalyseWhat is
		/// "CompanyGroup". An id missing from the active list leaves the combo's current selection
		/// as it is.
		/// </summary>
		public int CTLAnalyseCompanyGroup
		{
			set
			{
				this.analyseCompanyGroup = value;
			}
		}
		public int CTLAnalyseProductGroup
		{
			set
			{
				this.analyseProductGroup = value;
			}
		}
		/// <summary>
		/// Zero means no preference: cmdSetAnalysisOptions then selects index 0 of cmbAnalyseItem.
		/// Any other value is assigned as SelectedValue, so it must be an id of the kind chosen by
		/// CTLAnalyseWhat.
		/// </summary>
		public int CTLAnalyseItem
		{
			set
			{
				this.analyseItem = value;
			}
		}
		public bool CTLIsSales
		{
			set
			{
				this.isSales = value;
			}
		}
		public bool CTLIsCumulative
		{
			set
			{
				this.isCumulative = value;
			}
		}
		public bool CTLIsWeighted
		{
			set
			{
				this.isWeighted = value;
			}
		}
		/// <summary>
		/// The dates are not aligned to month boundaries here. Alignment happens when
		/// cmdSetAnalysisOptions assigns them to the pickers and
		/// frmItem_analysisPeriods_ValueChanged moves them to a month start and a month end.
		/// </summary>
		public DateTime CTLFromDate
		{
			set
			{
				this.fromDate = value;
			}
		}
		public DateTime CTLToDate
		{
			set
			{
				this.toDate = value;
			}
		}
		public bool CTLIsActual
		{
			set
			{
				this.isActual = value;
			}
		}
		/// <summary>
		/// This is applied after CTLAnalyseWhat, so it overrides the pie segment the analysis radio
		/// handler picks. A pairing with no query branch in cmdInitiatePie, such as "Company" with
		/// "Company", leaves the pie empty.
		/// </summary>
		public string CTLPieSegment
		{
			set
			{
				this.pieSegment = value;
			}
		}
		public int CTLPieCompanyGroup
		{
			set
			{
				this.pieCompanyGroup = value;
			}
		}
		public int CTLPieProductGroup
		{
			set
			{
				this.pieProductGroup = value;
			}
		}
		#endregion
		#region --- Routines ---
		/// <summary>
		/// Rebuilds the period chart. The picker range is split at the end of last month: earlier
		/// months come from the actual table, the current month combines month-to-date actuals with
		/// the remaining forecast, and later months come from the forecast table. Amounts are
		/// divided by 1000 and optionally accumulated. Each month end gets one point on "Empty",
		/// and the actual points go to both "Actual" and "Sales PL" so the forecast line continues
		/// from them. Any exception is swallowed and leaves whatever points were already added.
		/// </summary>
		private void cmdInitiateGraph ( )
		{
			try
			{
				// Nothing is drawn while dtpFrom holds the 1900 sentinel set in
				// InitializeComponent. This keeps redraws triggered before frmItem_Load sets real
				// dates from querying the engine.
				if ( (this.dtpFrom.Value != Convert.ToDateTime ( "1-1-1900" )) & (this.dtpTo.Value != Convert.ToDateTime ( "1-12-9999" )) )
				{
					this.Text = this.cmbAnalyseItem.Text + " analysis";
					double AmountInTrans = 0;
					double ULAmountInTrans = 0;
					double PLAmountInTrans = 0;

					// The loop below draws DateDiffMonths months starting at dtpFrom. The number
					// of plotted months is whatever PRIVEDEXFunction.MonthDiff returns for the two
					// picker values.
					int DateDiffMonths = PRIVEDEXFunction.MonthDiff ( this.dtpFrom.Value , this.dtpTo.Value );
					// "Sales UL" is not cleared here because it is never filled; only the three
					// series this method writes are reset.
					this.chtPeriods.Series["Empty"].Points.Clear ( );
					this.chtPeriods.Series["Actual"].Points.Clear ( );
					this.chtPeriods.Series["Sales PL"].Points.Clear ( );

					DateTime ActualStart;
					DateTime ActualEnd;
					DateTime ForecastStart;
					DateTime ForecastEnd;
					DataTable ActualDT = new DataTable ( );
					DataTable ForecastDT = new DataTable ( );

					// CurrentMonthEnd is the last day of the month before today's. During March it
					// is the end of February, so February is the last month treated as actual and
					// March onward is forecast.
					DateTime CurrentMonthEnd = PRIVEDEXFunction.GetMonthEndFromDate ( DateTime.Now.AddMonths ( -1 ) );
					// Example for a March run over January to May: ActualStart is the first of
					// January and ForecastStart is the first of March. With a range starting in
					// April, ActualStart is the 1900 sentinel, so the actual query covers no
					// months in range.
					if ( this.dtpFrom.Value >= CurrentMonthEnd )
					{
						ActualStart = Convert.ToDateTime ( "1-1-1900" );
						ForecastStart = this.dtpFrom.Value;
					}
					else
					{
						ActualStart = this.dtpFrom.Value;
						ForecastStart = CurrentMonthEnd.AddDays ( 1 );
					}
					// Continuing the March example: a range ending in May gives ActualEnd at the
					// end of February and ForecastEnd at the end of May. A range ending in January
					// gives ActualEnd at the end of January and ForecastEnd at the 1900 sentinel,
					// so no forecast months are fetched.
					if ( this.dtpTo.Value < CurrentMonthEnd )
					{
						ActualEnd = this.dtpTo.Value;
						ForecastEnd = Convert.ToDateTime ( "1-1-1900" );
					}
					else
					{
						ActualEnd = CurrentMonthEnd;
						ForecastEnd = this.dtpTo.Value;
					}

					ActualDT = new DataTable ( );
					ForecastDT = new DataTable ( );

					// The four checks are independent ifs, but only one analysis radio is checked
					// at a time, so at most one pair of queries runs. If none is checked, both
					// tables stay empty and every month plots as zero.
					if ( this.rbAnalyseCompany.Checked )
					{
						ActualDT = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_Company ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , ActualStart , ActualEnd , this.rbSales.Checked );
						ForecastDT = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueForecastTable_Company ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , ForecastStart , ForecastEnd , this.rbSales.Checked , this.chkWeighted.Checked );
					}
					if ( this.rbAnalyseProduct.Checked )
					{
						ActualDT = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_Product ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , ActualStart , ActualEnd , this.rbSales.Checked );
						ForecastDT = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueForecastTable_Product ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , ForecastStart , ForecastEnd , this.rbSales.Checked , this.chkWeighted.Checked );
					}
					if ( this.rbAnalyseCompanyGroup.Checked )
					{
						ActualDT = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , ActualStart , ActualEnd , this.rbSales.Checked );
						ForecastDT = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueForecastTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , ForecastStart , ForecastEnd , this.rbSales.Checked , this.chkWeighted.Checked );
					}
					if ( this.rbAnalyseProductGroup.Checked )
					{
						ActualDT = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , ActualStart , ActualEnd , this.rbSales.Checked );
						ForecastDT = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueForecastTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , ForecastStart , ForecastEnd , this.rbSales.Checked , this.chkWeighted.Checked );
					}

					// EndDate is dtpFrom plus i months. Because dtpFrom has been moved to the
					// first of its month, EndDate is always the first of the month being drawn,
					// while the points themselves are placed at that month's end.
					for ( int i = 0 ; i < DateDiffMonths ; i++ )
					{
						// StartDate is reset to dtpFrom on every pass because the row-matching
						// loops below reuse it as a scratch variable for each row's date.
						DateTime StartDate = this.dtpFrom.Value;
						DateTime EndDate = StartDate.AddMonths ( i );
						this.chtPeriods.Series["Empty"].Points.AddXY ( PRIVEDEXFunction.GetMonthEndFromDate ( EndDate ) , 0 );

						// Past months: in the March example, the first of January and the first of
						// February are both on or before the end of February, so they take this
						// branch.
						if ( EndDate <= CurrentMonthEnd )
						{
							AmountInTrans = 0;
							foreach ( DataRow dr in ActualDT.Rows )
							{
								StartDate = Convert.ToDateTime ( dr[0] );
								// Rows match on year, month name and day as text, so the time of
								// day is ignored. A row counts only if its date is the first of
								// the month, the same day as EndDate. A month with no matching row
								// keeps AmountInTrans at zero.
								if ( StartDate.ToString ( "yyyyMMMdd" ) == EndDate.ToString ( "yyyyMMMdd" ) )
								{
									// The cast unboxes, so the engine table's value column must
									// hold doubles. Any other type throws, and the outer catch
									// then ends the redraw with only the months already plotted.
									AmountInTrans = ( double ) dr[1];
									break;
								}
							}
							// Values are shown in thousands to match the axis title.
							// Non-cumulative, actuals of 10,000 and 20,000 plot as 10 and 20.
							// Cumulative, they plot as 10 and 30, because PLAmountInTrans carries
							// over from month to month.
							if ( this.chkCumulative.Checked )
							{
								PLAmountInTrans += ( AmountInTrans / 1000 );
							}
							else
							{
								PLAmountInTrans = ( AmountInTrans / 1000 );
							}
							// Adding the same point to "Sales PL" makes the forecast line start
							// exactly where the actual line ends, with no break at the current
							// month.
							this.chtPeriods.Series["Actual"].Points.AddXY ( PRIVEDEXFunction.GetMonthEndFromDate ( EndDate ) , PLAmountInTrans );
							this.chtPeriods.Series["Sales PL"].Points.AddXY ( PRIVEDEXFunction.GetMonthEndFromDate ( EndDate ) , PLAmountInTrans );
						}
						else
						{
							// Only the current month reaches this branch, because EndDate is a
							// month start and this test compares it with the first of today's
							// month. In the March example, that is the pass for the first of
							// March.
							if ( EndDate.Date == PRIVEDEXFunction.GetMonthStartFromDate ( DateTime.Now ).Date )
							{
								// The current month is queried separately with daily bounds:
								// actuals from the first of the month to today, and forecast from
								// tomorrow to the month end. ActualDT and ForecastDT do not cover
								// this split.
								DataTable ActualTemp = new DataTable ( );
								DataTable ForecastTemp = new DataTable ( );
								if ( this.rbAnalyseCompany.Checked )
								{
									ActualTemp = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_Company ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PRIVEDEXFunction.GetMonthStartFromDate ( DateTime.Now ) , DateTime.Now.Date , this.rbSales.Checked );
									ForecastTemp = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueForecastTable_Company ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , DateTime.Now.Date.AddDays ( 1 ) , PRIVEDEXFunction.GetMonthEndFromDate ( DateTime.Now ) , this.rbSales.Checked , this.chkWeighted.Checked );
								}
								if ( this.rbAnalyseProduct.Checked )
								{
									ActualTemp = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_Product ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PRIVEDEXFunction.GetMonthStartFromDate ( DateTime.Now ) , DateTime.Now.Date , this.rbSales.Checked );
									ForecastTemp = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueForecastTable_Product ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , DateTime.Now.Date.AddDays ( 1 ) , PRIVEDEXFunction.GetMonthEndFromDate ( DateTime.Now ) , this.rbSales.Checked , this.chkWeighted.Checked );
								}
								if ( this.rbAnalyseCompanyGroup.Checked )
								{
									ActualTemp = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PRIVEDEXFunction.GetMonthStartFromDate ( DateTime.Now ) , DateTime.Now.Date , this.rbSales.Checked );
									ForecastTemp = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueForecastTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , DateTime.Now.Date.AddDays ( 1 ) , PRIVEDEXFunction.GetMonthEndFromDate ( DateTime.Now ) , this.rbSales.Checked , this.chkWeighted.Checked );
								}
								if ( this.rbAnalyseProductGroup.Checked )
								{
									ActualTemp = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PRIVEDEXFunction.GetMonthStartFromDate ( DateTime.Now ) , DateTime.Now.Date , this.rbSales.Checked );
									ForecastTemp = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueForecastTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , DateTime.Now.Date.AddDays ( 1 ) , PRIVEDEXFunction.GetMonthEndFromDate ( DateTime.Now ) , this.rbSales.Checked , this.chkWeighted.Checked );
								}
								// Unlike the past-month lookup, this loop has no date match and no
								// break, so AmountInTrans ends up as the value of the last row
								// returned, or zero when there are no rows.
								AmountInTrans = 0;
								foreach ( DataRow dr in ActualTemp.Rows )
								{
									AmountInTrans = ( double ) dr[1];
								}
								if ( this.chkCumulative.Checked )
								{
									PLAmountInTrans += ( AmountInTrans / 1000 );
								}
								else
								{
									PLAmountInTrans = ( AmountInTrans / 1000 );
								}
								// The current month's actual is plotted at today's date rather
								// than at the month end. Both lines therefore bend at today.
								this.chtPeriods.Series["Actual"].Points.AddXY ( DateTime.Now.Date , PLAmountInTrans );
								this.chtPeriods.Series["Sales PL"].Points.AddXY ( DateTime.Now.Date , PLAmountInTrans );
								ULAmountInTrans = 0;
								foreach ( DataRow dr in ForecastTemp.Rows )
								{
									ULAmountInTrans += ( double ) dr[1];
								}
								// The remaining forecast is always added on top of the actual so
								// far, whether or not cumulative is checked. Non-cumulative
								// example: an actual of 120,000 and forecast rows of 30,000 and
								// 50,000 put 120 at today and 200 at the month end.
								PLAmountInTrans += ( ULAmountInTrans / 1000 );
								this.chtPeriods.Series["Sales PL"].Points.AddXY ( PRIVEDEXFunction.GetMonthEndFromDate ( EndDate ) , PLAmountInTrans );
							}
							else
							{
								// Future months look up their own row in the forecast table, using
								// the same first-of-month text match as past months. A month with
								// no row contributes zero.
								ULAmountInTrans = 0;
								foreach ( DataRow dr in ForecastDT.Rows )
								{
									StartDate = Convert.ToDateTime ( dr[0] );
									if ( StartDate.ToString ( "yyyyMMMdd" ) == EndDate.ToString ( "yyyyMMMdd" ) )
									{
										ULAmountInTrans = ( double ) dr[1];
										break;
									}
								}
								if ( this.chkCumulative.Checked )
								{
									PLAmountInTrans += ( ULAmountInTrans / 1000 );
								}
								else
								{
									PLAmountInTrans = ( ULAmountInTrans / 1000 );
								}
								this.chtPeriods.Series["Sales PL"].Points.AddXY ( PRIVEDEXFunction.GetMonthEndFromDate ( EndDate ) , PLAmountInTrans );
							}
						}
					}

					// The tooltip keywords are chart placeholders filled in per point: the series
					// name, the X value as a month and year, and the Y value with group
					// separators.
					this.chtPeriods.Series["Actual"].ToolTip = "%SERIESNAME \n" + "Date: #VALX{MMM-yyyy} \n" + "#VAL{N} \n" + "UM format: N";
					this.chtPeriods.Series["Sales PL"].ToolTip = "%SERIESNAME \n" + "Date: #VALX{MMM-yyyy} \n" + "#VAL{N} \n" + "UM format: N";

					{
						// The title says "Sales" when rbSales is checked and "Value" otherwise,
						// then adds "[Cumulative]" when the running sum is on. For example:
						// "Widget - Sales per period [Cumulative]".
						string GraphicTitle = this.cmbAnalyseItem.Text + " -";
						if ( this.rbSales.Checked )
						{
							GraphicTitle = GraphicTitle + " Sales";
						}
						else
						{
							GraphicTitle = GraphicTitle + " Value";
						}
						GraphicTitle = GraphicTitle + " per period";
						if ( this.chkCumulative.Checked )
						{
							GraphicTitle = GraphicTitle + " [Cumulative]";
						}

						this.chtPeriods.Titles[0].Text = GraphicTitle;

						this.chtPeriods.Refresh ( );
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Rebuilds the pie for the checked pie segment and transaction type over the picker range,
		/// split at today. Actual pies use the part up to today and forecast pies the part after
		/// it. The first five rows returned become slices, and any further rows are summed into one
		/// "Others" slice. Values are plotted as returned, not in thousands. Exceptions are
		/// swallowed, which can leave the pie cleared or partly filled.
		/// </summary>
		private void cmdInitiatePie ( )
		{
			try
			{
				if ( (this.dtpFrom.Value != Convert.ToDateTime ( "1-1-1900" )) & (this.dtpTo.Value != Convert.ToDateTime ( "1-12-9999" )) )
				{
					this.chtPie.Series["Pie"].Points.Clear ( );
					DateTime PieAnalysisValueStartDate;
					DateTime PieAnalysisValueEndDate;
					DateTime PieAnalysisForecaseStartDate;
					DateTime PieAnalysisForecaseEndDate;
					// The pie splits at today's date, not at the end of last month as the period
					// chart does. Example: during mid-March with a January to May range, actual
					// covers the first of January to today and forecast covers tomorrow to the end
					// of May.
					DateTime NowDate = DateTime.Now;
					NowDate = NowDate.Date;
					if ( this.dtpFrom.Value >= NowDate )
					{
						PieAnalysisValueStartDate = Convert.ToDateTime ( "1-1-1900" );
						PieAnalysisForecaseStartDate = this.dtpFrom.Value;
					}
					else
					{
						PieAnalysisValueStartDate = this.dtpFrom.Value;
						PieAnalysisForecaseStartDate = NowDate.AddDays ( 1 );
					}

					if ( this.dtpTo.Value < NowDate )
					{
						PieAnalysisValueEndDate = this.dtpTo.Value;
						PieAnalysisForecaseEndDate = Convert.ToDateTime ( "1-1-1900" );
					}
					else
					{
						PieAnalysisValueEndDate = NowDate;
						PieAnalysisForecaseEndDate = this.dtpTo.Value;
					}

					// NormalAnalysis stays an empty table when no branch below matches, which
					// gives an empty pie. The two group segments also skip their queries when
					// their combo has no selection.
					DataTable NormalAnalysis = new DataTable ( );
					// There is no branch for the Item-only analysis kind.
					// frmItem_pieRadioButtons_checkedChanged never leaves that pairing selected,
					// because it checks rbPieCompany and disables this radio whenever
					// rbAnalyseProduct is checked.
					if ( this.rbPieProduct.Checked )
					{
						if(this.rbActual.Checked)
						{
							if(this.rbAnalyseCompany.Checked)
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductValueActualTable_Company ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked );
							}
							if ( this.rbAnalyseCompanyGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductValueActualTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked );
							}
							if ( this.rbAnalyseProductGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductValueActualTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked );
							}
						}
						else
						{
							if ( this.rbAnalyseCompany.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductValueForecastTable_Company ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked );
							}
							if ( this.rbAnalyseCompanyGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductValueForecastTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked );
							}
							if ( this.rbAnalyseProductGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductValueForecastTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked );
							}
						}
					}
					// There is no branch for the All-companies analysis kind. The radio handler
					// checks rbPieProduct and disables this radio when rbAnalyseCompany is
					// checked.
					if ( this.rbPieCompany.Checked )
					{
						if ( this.rbActual.Checked )
						{
							if ( this.rbAnalyseProduct.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyValueActualTable_Product ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked );
							}
							if ( this.rbAnalyseCompanyGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyValueActualTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked );
							}
							if ( this.rbAnalyseProductGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyValueActualTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked );
							}
						}
						else
						{
							if ( this.rbAnalyseProduct.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyValueForecastTable_Product ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked );
							}
							if ( this.rbAnalyseCompanyGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyValueForecastTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked );
							}
							if ( this.rbAnalyseProductGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyValueForecastTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked );
							}
						}
					}
					// Uses & rather than &&, so both sides are always evaluated. The SelectedValue
					// test is only a comparison, so it is harmless when the radio is unchecked.
					if ( this.rbPieProductGroup.Checked & (this.cmbPieProductGroup.SelectedValue != null) )
					{
						if ( this.rbActual.Checked )
						{
							if ( this.rbAnalyseCompany.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductGroupValueActualTable_Company ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked , Convert.ToInt32 ( this.cmbPieProductGroup.SelectedValue ) );
							}
							if ( this.rbAnalyseCompanyGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductGroupValueActualTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked , Convert.ToInt32 ( this.cmbPieProductGroup.SelectedValue ) );
							}
							if ( this.rbAnalyseProductGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductGroupValueActualTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked , Convert.ToInt32 ( this.cmbPieProductGroup.SelectedValue ) );
							}
						}
						else
						{
							if ( this.rbAnalyseCompany.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductGroupValueForecastTable_Company ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked , Convert.ToInt32 ( this.cmbPieProductGroup.SelectedValue ) );
							}
							if ( this.rbAnalyseCompanyGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductGroupValueForecastTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked , Convert.ToInt32 ( this.cmbPieProductGroup.SelectedValue ) );
							}
							if ( this.rbAnalyseProductGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetProductGroupValueForecastTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked , Convert.ToInt32 ( this.cmbPieProductGroup.SelectedValue ) );
							}
						}
					}
					if ( this.rbPieCompanyGroup.Checked & (this.cmbPieCompanyGroup.SelectedValue != null) )
					{
						if ( this.rbActual.Checked )
						{
							if ( this.rbAnalyseProduct.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyGroupValueActualTable_Product ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked , Convert.ToInt32 ( this.cmbPieCompanyGroup.SelectedValue ) );
							}
							if ( this.rbAnalyseCompanyGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyGroupValueActualTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked , Convert.ToInt32 ( this.cmbPieCompanyGroup.SelectedValue ) );
							}
							if ( this.rbAnalyseProductGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyGroupValueActualTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisValueStartDate , PieAnalysisValueEndDate , this.rbSales.Checked , Convert.ToInt32 ( this.cmbPieCompanyGroup.SelectedValue ) );
							}
						}
						else
						{
							if ( this.rbAnalyseProduct.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyGroupValueForecastTable_Product ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked , Convert.ToInt32 ( this.cmbPieCompanyGroup.SelectedValue ) );
							}
							if ( this.rbAnalyseCompanyGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyGroupValueForecastTable_CompanyGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked , Convert.ToInt32 ( this.cmbPieCompanyGroup.SelectedValue ) );
							}
							if ( this.rbAnalyseProductGroup.Checked )
							{
								NormalAnalysis = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetCompanyGroupValueForecastTable_ProductGroupMember ( Convert.ToInt32 ( this.cmbAnalyseItem.SelectedValue ) , PieAnalysisForecaseStartDate , PieAnalysisForecaseEndDate , this.rbSales.Checked , this.chkWeighted.Checked , Convert.ToInt32 ( this.cmbPieCompanyGroup.SelectedValue ) );
							}
						}
					}

					// PieCounter is both the slice count and the index of the point just added, so
					// AxisLabel and tooltips can be set on it right after AddXY. Rows are taken in
					// the order the engine returns them.
					int PieCounter = 0;
					double OthersTotal = 0;
					if ( NormalAnalysis != null )
					{
						foreach ( DataRow dr in NormalAnalysis.Rows )
						{
							if ( PieCounter < 5 )
							{
								this.chtPie.Series["Pie"].Points.AddXY ( dr[0].ToString ( ) , ( double ) dr[1] );
								this.chtPie.Series["Pie"].Points[PieCounter].AxisLabel = dr[0].ToString ( );
								this.chtPie.Series["Pie"].Points[PieCounter].ToolTip = dr[0].ToString ( ) + " \n" + "Value: #VAL{N0} \n" + "Share: #PERCENT";
								this.chtPie.Series["Pie"].Points[PieCounter].LegendToolTip = dr[0].ToString ( ) + " \n" + "Value: #VAL{N0} \n" + "Share: #PERCENT";
								PieCounter++;
							}
							else
							{
								// Example: seven rows worth 50, 40, 30, 20, 10, 5 and 3 give five
								// slices and an Others total of 8.
								OthersTotal += ( double ) dr[1];
							}
						}
						// Others is added only when rows beyond the fifth sum to a nonzero value.
						// Five slices must already exist in that case, so index 5 is the new
						// point. Rows that sum to exactly zero add no slice.
						if ( OthersTotal != 0 )
						{
							this.chtPie.Series["Pie"].Points.AddXY ( "Others" , OthersTotal );
							this.chtPie.Series["Pie"].Points[5].AxisLabel = "Others";
							this.chtPie.Series["Pie"].Points[5].ToolTip = "Others \n" + "Value: #VAL{N0} \n" + "Share: #PERCENT";
							this.chtPie.Series["Pie"].Points[5].LegendToolTip = "Others \n" + "Value: #VAL{N0} \n" + "Share: #PERCENT";
						}
					}

					{
						// The title joins the item text, the segment ("company", "product" or the
						// chosen group name plus "members"), the transaction type and the measure.
						// For example: "Widget pie chart by product actual by value".
						string PieGraphicTitle = this.cmbAnalyseItem.Text + " pie chart by";

						if ( this.rbPieCompany.Checked )
						{
							PieGraphicTitle += " company";
						}
						if ( this.rbPieProduct.Checked )
						{
							PieGraphicTitle += " product";
						}
						if ( this.rbPieCompanyGroup.Checked )
						{
							PieGraphicTitle = PieGraphicTitle + " " + this.cmbPieCompanyGroup.Text + " members";
						}
						if ( this.rbPieProductGroup.Checked )
						{
							PieGraphicTitle = PieGraphicTitle + " " + this.cmbPieProductGroup.Text + " members";
						}
						if ( this.rbActual.Checked )
						{
							PieGraphicTitle += " actual";
						}
						else
						{
							PieGraphicTitle += " forecast";
						}
						if ( this.rbSales.Checked )
						{
							PieGraphicTitle += " by value";
						}
						else
						{
							PieGraphicTitle += " by volume";
						}
						this.chtPie.Titles[0].Text = PieGraphicTitle;
						this.chtPie.Refresh ( );
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds the delimited option string for the overview report. The fields are analysis
		/// kind, item id, ACTUAL/WEIGHTED/FORECAST, SALES/VOLUME, pie segment kind, pie group id (0
		/// for non-group segments), PreviewType, then the from and to dates, separated by
		/// Constants.FIELDDELIMITDEFAULT.
		/// </summary>
		private string cmdAnalysisTransfer ( string PreviewType )
		{
			string OptionSelected = "";
			if ( this.rbAnalyseCompany.Checked )
			{
				OptionSelected = OptionSelected + Constants.COMPANY + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbAnalyseProduct.Checked )
			{
				OptionSelected = OptionSelected + Constants.PRODUCT + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbAnalyseCompanyGroup.Checked )
			{
				OptionSelected = OptionSelected + Constants.COMPANYGROUP + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbAnalyseProductGroup.Checked )
			{
				OptionSelected = OptionSelected + Constants.PRODUCTGROUP + Constants.FIELDDELIMITDEFAULT;
			}

			// The method has no try block. A null SelectedValue on the item combo, or on a checked
			// pie group combo below, throws a NullReferenceException out to the menu click
			// handler.
			OptionSelected = OptionSelected + (this.cmbAnalyseItem.SelectedValue).ToString ( ) + Constants.FIELDDELIMITDEFAULT;

			// Weighting is recorded only for forecasts. An actual analysis writes ACTUAL whatever
			// chkWeighted says, whereas cmdPieTransfer always writes the weighting.
			if ( this.rbActual.Checked )
			{
				OptionSelected = OptionSelected + Constants.ACTUAL + Constants.FIELDDELIMITDEFAULT;
			}
			else
			{
				if ( this.chkWeighted.Checked )
				{
					OptionSelected = OptionSelected + Constants.WEIGHTED + Constants.FIELDDELIMITDEFAULT;
				}
				else
				{
					OptionSelected = OptionSelected + Constants.FORECAST + Constants.FIELDDELIMITDEFAULT;
				}
			}
			if ( this.rbSales.Checked )
			{
				OptionSelected = OptionSelected + Constants.SALES + Constants.FIELDDELIMITDEFAULT;
			}
			else
			{
				OptionSelected = OptionSelected + "VOLUME" + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbPieProduct.Checked )
			{
				OptionSelected = OptionSelected + Constants.PRODUCT + Constants.FIELDDELIMITDEFAULT + "0" + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbPieProductGroup.Checked )
			{
				OptionSelected = OptionSelected + Constants.PRODUCTGROUP + Constants.FIELDDELIMITDEFAULT + (this.cmbPieProductGroup.SelectedValue).ToString ( ) + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbPieCompany.Checked )
			{
				OptionSelected = OptionSelected + Constants.COMPANY + Constants.FIELDDELIMITDEFAULT + "0" + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbPieCompanyGroup.Checked )
			{
				OptionSelected = OptionSelected + Constants.COMPANYGROUP + Constants.FIELDDELIMITDEFAULT + (this.cmbPieCompanyGroup.SelectedValue).ToString ( ) + Constants.FIELDDELIMITDEFAULT;
			}

			// PreviewType comes from the menu handlers ("CUMULATIVE" or "NORMAL") and is written
			// as given, followed by a separator.
			OptionSelected = OptionSelected + PreviewType + Constants.FIELDDELIMITDEFAULT;

			DateTime ActualFrom;
			DateTime ActualTo;
			DateTime ForecastFrom;
			DateTime ForecastTo;
			// The range is split at today, the same rule cmdInitiatePie uses. The string therefore
			// names the same actual or forecast window the pie is drawn from, including the 1900
			// sentinel when that window is empty.
			DateTime NowDate = DateTime.Now.Date;
			if ( this.dtpFrom.Value >= NowDate )
			{
				ActualFrom = Convert.ToDateTime ( "1-1-1900" );
				ForecastFrom = this.dtpFrom.Value;
			}
			else
			{
				ActualFrom = this.dtpFrom.Value;
				ForecastFrom = NowDate.AddDays ( 1 );
			}

			if ( this.dtpTo.Value < NowDate )
			{
				ActualTo = this.dtpTo.Value;
				ForecastTo = Convert.ToDateTime ( "1-1-1900" );
			}
			else
			{
				ActualTo = NowDate;
				ForecastTo = this.dtpTo.Value;
			}

			// Dates use the "yyyy-MM-dd" pattern, which Convert.ToDateTime reads in any culture. The
			// last field has no trailing delimiter.
			if ( this.rbActual.Checked )
			{
				OptionSelected = OptionSelected + ActualFrom.ToString ( "yyyy-MM-dd" ) + Constants.FIELDDELIMITDEFAULT;
				OptionSelected += ActualTo.ToString ( "yyyy-MM-dd" );
			}
			else
			{
				OptionSelected = OptionSelected + ForecastFrom.ToString ( "yyyy-MM-dd" ) + Constants.FIELDDELIMITDEFAULT;
				OptionSelected += ForecastTo.ToString ( "yyyy-MM-dd" );
			}

			return OptionSelected;
		}

		/// <summary>
		/// Builds the performance report string, with eight delimited fields: analysis kind,
		/// item id, WEIGHTED or TOTAL, SALES or VOLUME, pie segment kind, pie group id, and the
		/// picker range rounded out to whole months. Unlike cmdAnalysisTransfer, it has no
		/// transaction type or preview field and does not split at today.
		/// </summary>
		private string cmdPieTransfer ( )
		{
			string PieAnalysisOptions = "";
			if ( this.rbAnalyseCompany.Checked )
			{
				PieAnalysisOptions = PieAnalysisOptions + Constants.COMPANY + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbAnalyseProduct.Checked )
			{
				PieAnalysisOptions = PieAnalysisOptions + Constants.PRODUCT + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbAnalyseCompanyGroup.Checked )
			{
				PieAnalysisOptions = PieAnalysisOptions + Constants.COMPANYGROUP + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbAnalyseProductGroup.Checked )
			{
				PieAnalysisOptions = PieAnalysisOptions + Constants.PRODUCTGROUP + Constants.FIELDDELIMITDEFAULT;
			}

			PieAnalysisOptions = PieAnalysisOptions + (this.cmbAnalyseItem.SelectedValue).ToString ( ) + Constants.FIELDDELIMITDEFAULT;

			// WEIGHTED or TOTAL is written from chkWeighted even when actual is chosen, because
			// this string has no actual or forecast field.
			if ( this.chkWeighted.Checked )
			{
				PieAnalysisOptions += Constants.WEIGHTED + Constants.FIELDDELIMITDEFAULT;
			}
			else
			{
				PieAnalysisOptions += Constants.TOTAL + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbSales.Checked )
			{
				PieAnalysisOptions = PieAnalysisOptions + Constants.SALES + Constants.FIELDDELIMITDEFAULT;
			}
			else
			{
				PieAnalysisOptions = PieAnalysisOptions + "VOLUME" + Constants.FIELDDELIMITDEFAULT;
			}

			if ( this.rbPieProduct.Checked )
			{
				PieAnalysisOptions += Constants.PRODUCT + Constants.FIELDDELIMITDEFAULT + "0" + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbPieProductGroup.Checked )
			{
				PieAnalysisOptions = PieAnalysisOptions + Constants.PRODUCTGROUP + Constants.FIELDDELIMITDEFAULT + (this.cmbPieProductGroup.SelectedValue).ToString ( ) + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbPieCompany.Checked )
			{
				PieAnalysisOptions += Constants.COMPANY + Constants.FIELDDELIMITDEFAULT + "0" + Constants.FIELDDELIMITDEFAULT;
			}
			if ( this.rbPieCompanyGroup.Checked )
			{
				PieAnalysisOptions = PieAnalysisOptions + Constants.COMPANYGROUP + Constants.FIELDDELIMITDEFAULT + (this.cmbPieCompanyGroup.SelectedValue).ToString ( ) + Constants.FIELDDELIMITDEFAULT;
			}

			// The from date is pushed to its month start and the to date to its month end. The
			// string therefore always covers whole months, even if a picker value was not yet
			// aligned.
			PieAnalysisOptions = PieAnalysisOptions + PRIVEDEXFunction.GetMonthStartFromDate ( this.dtpFrom.Value ).ToString ( "yyyy-MM-dd" ) + Constants.FIELDDELIMITDEFAULT;
			PieAnalysisOptions = PieAnalysisOptions + PRIVEDEXFunction.GetMonthEndFromDate ( this.dtpTo.Value ).ToString ( "yyyy-MM-dd" );
			return PieAnalysisOptions;
		}

		/// <summary>
		/// Loads the active company and product groups, sorted by name, into the two analysis group
		/// combos and selects the first of each. A kind with no groups has its analysis radio
		/// disabled. A failure shows a message box with the exception text and leaves the combos as
		/// they were.
		/// </summary>
		private void cmdSetCompanyOrProductGroup ( )
		{
			try
			{
				ISortExpression CompanyGroupSort = new SortExpression ( PRIVEDEX_ENGINE.FactoryClasses.SortClauseFactory.Create ( PRIVEDEX_ENGINE.CompanyGroupFieldIndex.Name , SortOperator.Ascending ) );
				PRIVEDEX_ENGINE.HelperClasses.EntityCollection CompanyGroups = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CompanyGroupManager.MGRGetCollectionActive ( CompanyGroupSort );
				this.cmbAnalyseCompanyGroup.DataSource = CompanyGroups;
				this.cmbAnalyseCompanyGroup.DisplayMember = "Name";
				this.cmbAnalyseCompanyGroup.ValueMember = "CompanyGroupId";
				if ( CompanyGroups.Items.Count != 0 )
				{
					// SelectedIndexChanged is wired on these combos, so a change of index here can
					// rebuild the pie group lists and items and redraw through
					// cmbAnalyseCompanyGroup_SelectedIndexChanged.
					this.cmbAnalyseCompanyGroup.SelectedIndex = 0;
				}
				ISortExpression ProductGroupSort = new SortExpression ( PRIVEDEX_ENGINE.FactoryClasses.SortClauseFactory.Create ( PRIVEDEX_ENGINE.ProductGroupFieldIndex.Name , SortOperator.Ascending ) );
				PRIVEDEX_ENGINE.HelperClasses.EntityCollection ProductGroups = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.ProductGroupManager.MGRGetCollectionActive ( ProductGroupSort );
				this.cmbAnalyseProductGroup.DataSource = ProductGroups;
				this.cmbAnalyseProductGroup.DisplayMember = "Name";
				this.cmbAnalyseProductGroup.ValueMember = "ProductGroupId";
				if ( ProductGroups.Items.Count != 0 )
				{
					this.cmbAnalyseProductGroup.SelectedIndex = 0;
				}
				// The test reads the combo's item count after binding, not the collection, so it
				// reflects what the user can actually pick.
				if ( this.cmbAnalyseCompanyGroup.Items.Count == 0 )
				{
					this.rbAnalyseCompanyGroup.Enabled = false;
				}
				if ( this.cmbAnalyseProductGroup.Items.Count == 0 )
				{
					this.rbAnalyseProductGroup.Enabled = false;
				}
			}
			catch ( Exception ex )
			{
				ctlMessageBox MessageBox = new ctlMessageBox ( );
				MessageBox.CTLShowMessage ( "Unable to refresh lists - " + ex.Message );
			}
		}

		/// <summary>
		/// Rebinds the two pie group combos. While the matching analysis kind is a group, each list
		/// comes from MGRGetCollectionExcluding keyed by the group chosen in the analysis combo;
		/// otherwise all active groups are used. An empty list moves the pie segment back to the
		/// non-group choice and disables the group radio. Any exception disables both group radios.
		/// </summary>
		private void cmdSetColumn2Groups ( )
		{
			try
			{
				if ( this.rbAnalyseCompanyGroup.Checked )
				{
					ISortExpression CompanyGroupSort = new SortExpression ( PRIVEDEX_ENGINE.FactoryClasses.SortClauseFactory.Create ( PRIVEDEX_ENGINE.CompanyGroupFieldIndex.Name , SortOperator.Ascending ) );
					// Convert.ToInt32 of a null SelectedValue gives 0, so with no analysis group
					// selected the query is keyed by 0.
					PRIVEDEX_ENGINE.HelperClasses.EntityCollection CompanyGroups = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CompanyGroupManager.MGRGetCollectionExcluding ( Convert.ToInt32 ( this.cmbAnalyseCompanyGroup.SelectedValue ) , CompanyGroupSort );
					this.cmbPieCompanyGroup.DataSource = CompanyGroups;
					this.cmbPieCompanyGroup.DisplayMember = "Name";
					this.cmbPieCompanyGroup.ValueMember = "CompanyGroupId";
					// Index 0 is forced only when the list is non-empty and the combo shows no
					// text. A rebinding that still displays a choice does not override it.
					if ( (this.cmbPieCompanyGroup.Items.Count != 0) & (this.cmbPieCompanyGroup.Text == "") )
					{
						this.cmbPieCompanyGroup.SelectedIndex = 0;
					}
				}
				else
				{
					ISortExpression CompanyGroupSort = new SortExpression ( PRIVEDEX_ENGINE.FactoryClasses.SortClauseFactory.Create ( PRIVEDEX_ENGINE.CompanyGroupFieldIndex.Name , SortOperator.Ascending ) );
					PRIVEDEX_ENGINE.HelperClasses.EntityCollection CompanyGroups = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CompanyGroupManager.MGRGetCollectionActive ( CompanyGroupSort );
					this.cmbPieCompanyGroup.DataSource = CompanyGroups;
					this.cmbPieCompanyGroup.DisplayMember = "Name";
					this.cmbPieCompanyGroup.ValueMember = "CompanyGroupId";
					if ( (this.cmbPieCompanyGroup.Items.Count != 0) & (this.cmbPieCompanyGroup.Text == "") )
					{
						this.cmbPieCompanyGroup.SelectedIndex = 0;
					}
				}
				// The fallback radio is checked before the group radio is disabled, so a pie never
				// stays on a group segment that has no list to pick from.
				if ( this.cmbPieCompanyGroup.Items.Count == 0 )
				{
					if ( this.rbPieCompanyGroup.Checked )
					{
						this.rbPieCompany.Checked = true;
					}
					this.rbPieCompanyGroup.Enabled = false;
				}
				if ( this.rbAnalyseProductGroup.Checked )
				{
					ISortExpression ProductGroupSort = new SortExpression ( PRIVEDEX_ENGINE.FactoryClasses.SortClauseFactory.Create ( PRIVEDEX_ENGINE.ProductGroupFieldIndex.Name , SortOperator.Ascending ) );
					PRIVEDEX_ENGINE.HelperClasses.EntityCollection ProductGroups = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.ProductGroupManager.MGRGetCollectionExcluding ( Convert.ToInt32 ( this.cmbAnalyseProductGroup.SelectedValue ) , ProductGroupSort );
					this.cmbPieProductGroup.DataSource = ProductGroups;
					this.cmbPieProductGroup.DisplayMember = "Name";
					this.cmbPieProductGroup.ValueMember = "ProductGroupId";
					if ( (this.cmbPieProductGroup.Items.Count != 0) & (this.cmbPieProductGroup.Text == "") )
					{
						this.cmbPieProductGroup.SelectedIndex = 0;
					}
				}
				else
				{
					ISortExpression ProductGroupSort = new SortExpression ( PRIVEDEX_ENGINE.FactoryClasses.SortClauseFactory.Create ( PRIVEDEX_ENGINE.ProductGroupFieldIndex.Name , SortOperator.Ascending ) );
					PRIVEDEX_ENGINE.HelperClasses.EntityCollection ProductGroups = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.ProductGroupManager.MGRGetCollectionActive ( ProductGroupSort );
					this.cmbPieProductGroup.DataSource = ProductGroups;
					this.cmbPieProductGroup.DisplayMember = "Name";
					this.cmbPieProductGroup.ValueMember = "ProductGroupId";
					if ( (this.cmbPieProductGroup.Items.Count != 0) & (this.cmbPieProductGroup.Text == "") )
					{
						this.cmbPieProductGroup.SelectedIndex = 0;
					}
				}
				if ( this.cmbPieProductGroup.Items.Count == 0 )
				{
					if ( this.rbPieProductGroup.Checked )
					{
						this.rbPieProduct.Checked = true;
					}
					this.rbPieProductGroup.Enabled = false;
				}
			}
			catch
			{
				this.rbPieCompanyGroup.Enabled = false;
				this.rbPieProductGroup.Enabled = false;
			}
		}

		/// <summary>
		/// Fills cmbAnalyseItem for the checked analysis kind: active companies sorted by display
		/// text, active products by name, or the members of the chosen company or product group by
		/// name. The combo is disabled when the list is empty or loading throws.
		/// </summary>
		private void cmdSetItems ( )
		{
			try
			{
				// The combo is re-enabled before every rebuild, so a combo disabled by an earlier
				// empty list comes back as soon as a later list has entries.
				this.cmbAnalyseItem.Enabled = true;
				if ( this.rbAnalyseCompany.Checked )
				{
					ISortExpression CompanySort = new SortExpression ( PRIVEDEX_ENGINE.FactoryClasses.SortClauseFactory.Create ( PRIVEDEX_ENGINE.CompanyFieldIndex.Display , SortOperator.Ascending ) );
					PRIVEDEX_ENGINE.HelperClasses.EntityCollection Companies = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CompanyManager.MGRGetCollectionActive ( CompanySort );
					this.cmbAnalyseItem.DataSource = Companies;
					this.cmbAnalyseItem.DisplayMember = "Display";
					this.cmbAnalyseItem.ValueMember = "CompanyId";
					if ( this.cmbAnalyseItem.Items.Count != 0 )
					{
						this.cmbAnalyseItem.SelectedIndex = 0;
					}
				}
				if ( this.rbAnalyseProduct.Checked )
				{
					ISortExpression ProductSort = new SortExpression ( PRIVEDEX_ENGINE.FactoryClasses.SortClauseFactory.Create ( PRIVEDEX_ENGINE.ProductFieldIndex.Name , SortOperator.Ascending ) );
					PRIVEDEX_ENGINE.HelperClasses.EntityCollection Products = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.ProductManager.MGRGetCollectionActive ( ProductSort );
					this.cmbAnalyseItem.DataSource = Products;
					this.cmbAnalyseItem.DisplayMember = "Name";
					this.cmbAnalyseItem.ValueMember = "ProductId";
					if ( this.cmbAnalyseItem.Items.Count != 0 )
					{
						this.cmbAnalyseItem.SelectedIndex = 0;
					}
				}
				if ( this.rbAnalyseCompanyGroup.Checked )
				{
					ISortExpression MemberSort = new SortExpression ( PRIVEDEX_ENGINE.FactoryClasses.SortClauseFactory.Create ( PRIVEDEX_ENGINE.CompanyGroupMemberFieldIndex.Name , SortOperator.Ascending ) );
					PRIVEDEX_ENGINE.HelperClasses.EntityCollection Members = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.CompanyGroupMemberManager.MGRGetCollectionForGroup ( Convert.ToInt32 ( this.cmbAnalyseCompanyGroup.SelectedValue ) , MemberSort );
					this.cmbAnalyseItem.DataSource = Members;
					this.cmbAnalyseItem.DisplayMember = "Name";
					this.cmbAnalyseItem.ValueMember = "CompanyGroupMemberId";
					// Group member lists select index 0 only when there is exactly one member. Any
					// other count requests index 1, the second entry, unlike the company and
					// product lists, which start at index 0.
					if ( this.cmbAnalyseItem.Items.Count == 1 )
					{
						this.cmbAnalyseItem.SelectedIndex = 0;
					}
					else
					{
						this.cmbAnalyseItem.SelectedIndex = 1;
					}
				}
				if ( this.rbAnalyseProductGroup.Checked )
				{
					ISortExpression MemberSort = new SortExpression ( PRIVEDEX_ENGINE.FactoryClasses.SortClauseFactory.Create ( PRIVEDEX_ENGINE.ProductGroupMemberFieldIndex.Name , SortOperator.Ascending ) );
					PRIVEDEX_ENGINE.HelperClasses.EntityCollection Members = PRIVEDEX_ENGINE.BusinessObjects.ManagerClasses.ProductGroupMemberManager.MGRGetCollectionForGroup ( Convert.ToInt32 ( this.cmbAnalyseProductGroup.SelectedValue ) , MemberSort );
					this.cmbAnalyseItem.DataSource = Members;
					this.cmbAnalyseItem.DisplayMember = "Name";
					this.cmbAnalyseItem.ValueMember = "ProductGroupMemberId";
					if ( this.cmbAnalyseItem.Items.Count == 1 )
					{
						this.cmbAnalyseItem.SelectedIndex = 0;
					}
					else
					{
						this.cmbAnalyseItem.SelectedIndex = 1;
					}
				}
				// An empty list leaves SelectedValue null, and the graph and pie queries then
				// receive id 0 through Convert.ToInt32.
				if ( this.cmbAnalyseItem.Items.Count == 0 )
				{
					this.cmbAnalyseItem.Enabled = false;
				}
			}
			catch
			{
				this.cmbAnalyseItem.Enabled = false;
			}
		}

		/// <summary>
		/// Applies the starting options to the controls in a fixed order. The analysis radio goes
		/// first, because its CheckedChanged handler rebuilds the item list and resets the pie
		/// segment. The item and pie segment are set afterwards so they override that reset. The
		/// dates are set last, so their ValueChanged handler aligns them and redraws with
		/// everything else already in place. A failure skips the options not yet applied.
		/// </summary>
		private void cmdSetAnalysisOptions ( )
		{
			try
			{
				switch ( this.analyseWhat )
				{
					case "Company":
						this.rbAnalyseCompany.Checked = true;
						break;
					case "Product":
						this.rbAnalyseProduct.Checked = true;
						break;
					case "CompanyGroup":
						this.rbAnalyseCompanyGroup.Checked = true;
						// The group is selected after the radio is checked, because the radio
						// handler rebuilds the items from whatever group is selected. This
						// assignment then triggers a second rebuild for the requested group.
						this.cmbAnalyseCompanyGroup.SelectedValue = this.analyseCompanyGroup;
						break;
					case "ProductGroup":
						this.rbAnalyseProductGroup.Checked = true;
						this.cmbAnalyseProductGroup.SelectedValue = this.analyseProductGroup;
						break;
				}
				// This must follow the analysis kind, because cmbAnalyseItem holds a different
				// list for each kind and the id is looked up in the current one.
				if ( this.analyseItem != 0 )
				{
					this.cmbAnalyseItem.SelectedValue = this.analyseItem;
				}
				else
				{
					this.cmbAnalyseItem.SelectedIndex = 0;
				}
				if ( this.isSales )
				{
					this.rbSales.Checked = true;
				}
				else
				{
					this.rbVolume.Checked = true;
				}
				this.chkCumulative.Checked = this.isCumulative;
				this.chkWeighted.Checked = this.isWeighted;
				if ( this.isActual )
				{
					this.rbActual.Checked = true;
				}
				else
				{
					this.rbForecast.Checked = true;
				}
				// Set after the actual/forecast choice and after the analysis radio. Checking a
				// pie radio here enables its group combo through
				// frmItem_analyseGroupMemberRadio_checkedChanged before the group value is
				// assigned.
				switch ( this.pieSegment )
				{
					case "Company":
						this.rbPieCompany.Checked = true;
						break;
					case "Product":
						this.rbPieProduct.Checked = true;
						break;
					case "CompanyGroup":
						this.rbPieCompanyGroup.Checked = true;
						this.cmbPieCompanyGroup.SelectedValue = this.pieCompanyGroup;
						break;
					case "ProductGroup":
						this.rbPieProductGroup.Checked = true;
						this.cmbPieProductGroup.SelectedValue = this.pieProductGroup;
						break;
				}
				// Assigning the dates fires ValueChanged, which moves them to month bounds and
				// redraws both charts with the options applied above.
				this.dtpFrom.Value = this.fromDate;
				this.dtpTo.Value = this.toDate;
			}
			catch
			{
			}
		}
		#endregion
		#region --- Form ---
		/// <summary>
		/// The load order is fixed: the analysis group lists first, then the pie group lists that
		/// depend on the selected analysis group, then the items that depend on the group combos.
		/// Only after that are the chart options and dates set, and the caller's options are
		/// applied last.
		/// </summary>
		private void frmItem_Load ( object sender , System.EventArgs e )
		{
			cmdSetCompanyOrProductGroup ( );
			cmdSetColumn2Groups ( );
			cmdSetItems ( );
			// "Sales UL" is hidden here and never filled, so only "Actual" and "Sales PL" show
			// data lines.
			this.chtPeriods.Series["Sales UL"].Enabled = false;
			// The default twelve-month window replaces the 1900 sentinel, which is what lets the
			// drawing routines run. It is overwritten by the caller's dates in
			// cmdSetAnalysisOptions.
			this.dtpFrom.Value = PRIVEDEXFunction.GetMonthStartFromDate ( DateTime.Now.AddMonths ( -9 ) );
			this.dtpTo.Value = PRIVEDEXFunction.GetMonthEndFromDate ( DateTime.Now.AddMonths ( 2 ) );

			// Value labels on the forecast line start off; the "Show grand total" menu item
			// toggles them.
			this.chtPeriods.Series["Sales PL"].ShowLabelAsValue = false;
			cmdSetAnalysisOptions ( );
		}
		/// <summary>
		/// Stacks the two charts in the right-hand area from the outer form size. Each gets the
		/// width minus 300 and half the height minus 32. Example: a 1000 by 800 form gives charts
		/// of 700 by 368, with the pie at y = 384 (16 plus 368) below the period chart at y = 8.
		/// </summary>
		private void frmItem_Resize ( object sender , System.EventArgs e )
		{
			System.Drawing.Size ChartSize = new System.Drawing.Size ( );
			System.Drawing.Point ChartLocation = new System.Drawing.Point ( );
			System.Drawing.Point PieLocation = new System.Drawing.Point ( );
			ChartSize.Width = ( this.Size.Width - 300 );
			ChartSize.Height = ( (this.Size.Height / 2) - 32 );

			ChartLocation.X = 288;
			ChartLocation.Y = 8;
			PieLocation.X = 288;
			PieLocation.Y = 16 + ChartSize.Height;
			this.chtPeriods.Size = ChartSize;
			this.chtPie.Size = ChartSize;
			this.chtPeriods.Location = ChartLocation;
			this.chtPie.Location = PieLocation;
		}
		#endregion
		#region --- Spot ---
		/// <summary>
		/// Handler for the analysis company group combo. The pie group lists are rebuilt first
		/// because they exclude the selected group, then the items, since members belong to that
		/// group, and only then are both charts redrawn.
		/// </summary>
		private void cmbAnalyseCompanyGroup_SelectedIndexChanged ( object sender , System.EventArgs e )
		{
			cmdSetColumn2Groups ( );
			cmdSetItems ( );
			cmdInitiateGraph ( );
			cmdInitiatePie ( );
		}

		/// <summary>
		/// Handler for the analysis product group combo. It follows the same order as the company
		/// group handler, for the same reasons.
		/// </summary>
		private void cmbAnalyseProductGroup_SelectedIndexChanged ( object sender , System.EventArgs e )
		{
			cmdSetColumn2Groups ( );
			cmdSetItems ( );
			cmdInitiateGraph ( );
			cmdInitiatePie ( );
		}

		/// <summary>
		/// Actual versus forecast only changes the pie, so the period chart is left as it is.
		/// </summary>
		private void frmItem_analysisType_checkedChanged ( object sender , System.EventArgs e )
		{
			cmdInitiatePie ( );
		}

		/// <summary>
		/// Sales versus volume changes both the queried measure and both titles, so both charts are
		/// redrawn.
		/// </summary>
		private void frmItem_analysisMeasure_checkedChanged ( object sender , System.EventArgs e )
		{
			cmdInitiateGraph ( );
			cmdInitiatePie ( );
		}

		/// <summary>
		/// Enforces which pie segments each analysis kind allows. A company analysis can only be
		/// split by item or product group. A product analysis can only be split by company or
		/// company group. Group analyses allow all four, and only the matching analysis group combo
		/// is enabled. Lists and items are then rebuilt before both charts are redrawn.
		/// </summary>
		private void frmItem_pieRadioButtons_checkedChanged ( object sender , System.EventArgs e )
		{
			// Everything is reset to disabled or enabled first, so the rules below only need to
			// switch off what the checked kind forbids.
			this.cmbAnalyseCompanyGroup.Enabled = false;
			this.cmbAnalyseProductGroup.Enabled = false;

			this.rbPieCompany.Enabled = true;
			this.rbPieProduct.Enabled = true;
			this.rbPieCompanyGroup.Enabled = true;
			this.rbPieProductGroup.Enabled = true;

			// Each of the two group kinds also picks a default pie segment: company group analyses
			// start split by company, product group analyses by item.
			if ( this.rbAnalyseCompanyGroup.Checked )
			{
				this.rbPieCompany.Checked = true;
				this.cmbAnalyseCompanyGroup.Enabled = true;
			}
			if ( this.rbAnalyseProductGroup.Checked )
			{
				this.rbPieProduct.Checked = true;
				this.cmbAnalyseProductGroup.Enabled = true;
			}

			if ( this.rbAnalyseCompany.Checked )
			{
				this.rbPieProduct.Checked = true;
				this.rbPieCompany.Enabled = false;
				this.rbPieCompanyGroup.Enabled = false;
			}

			if ( this.rbAnalyseProduct.Checked )
			{
				this.rbPieCompany.Checked = true;
				this.rbPieProduct.Enabled = false;
				this.rbPieProductGroup.Enabled = false;
			}

			// The pie group lists are rebuilt before the items because cmdSetColumn2Groups can
			// move the pie segment off an empty group, and the charts drawn afterwards should see
			// the final choice.
			cmdSetColumn2Groups ( );

			cmdSetItems ( );

			cmdInitiateGraph ( );

			cmdInitiatePie ( );
		}

		/// <summary>
		/// Handler for the item combo. A new company, product or member changes every query, so
		/// both charts are redrawn.
		/// </summary>
		private void cmbAnalyseItem_SelectedIndexChanged ( object sender , System.EventArgs e )
		{
			cmdInitiateGraph ( );

			cmdInitiatePie ( );
		}

		private void cmbPieCompanyGroup_SelectedIndexChanged ( object sender , System.EventArgs e )
		{
			cmdInitiatePie ( );
		}

		private void cmbPieProductGroup_SelectedIndexChanged ( object sender , System.EventArgs e )
		{
			cmdInitiatePie ( );
		}

		/// <summary>
		/// Only the checked pie radio's group combo is enabled; the item and all-companies segments
		/// need no group. Only the pie is redrawn, because the period chart does not depend on the
		/// pie segment.
		/// </summary>
		private void frmItem_analyseGroupMemberRadio_checkedChanged ( object sender , System.EventArgs e )
		{
			this.cmbPieCompanyGroup.Enabled = false;
			this.cmbPieProductGroup.Enabled = false;
			if ( this.rbPieCompanyGroup.Checked )
			{
				this.cmbPieCompanyGroup.Enabled = true;
			}
			if ( this.rbPieProductGroup.Checked )
			{
				this.cmbPieProductGroup.Enabled = true;
			}
			cmdInitiatePie ( );
		}

		/// <summary>
		/// Aligns both pickers to month bounds before drawing. The graph's month loop and
		/// first-of-month row matching rely on dtpFrom being a month start. Example: picking a day
		/// in the middle of April for dtpFrom becomes the first of April.
		/// </summary>
		private void frmItem_analysisPeriods_ValueChanged ( object sender , System.EventArgs e )
		{
			this.dtpFrom.Value = PRIVEDEXFunction.GetMonthStartFromDate ( this.dtpFrom.Value );
			this.dtpTo.Value = PRIVEDEXFunction.GetMonthEndFromDate ( this.dtpTo.Value );
			cmdInitiateGraph ( );
			cmdInitiatePie ( );
		}

		/// <summary>
		/// Weighting always affects the period chart's forecast months, but the pie only when the
		/// forecast radio is checked, because the actual pie queries take no weighting.
		/// </summary>
		private void frmItem_analysisWeightedForecast_checkedChanged ( object sender , System.EventArgs e )
		{
			cmdInitiateGraph ( );
			if ( this.rbForecast.Checked )
			{
				cmdInitiatePie ( );
			}
		}

		/// <summary>
		/// Cumulative only changes the period chart's running sum, so the pie is left as it is.
		/// </summary>
		private void frmItem_analysisCumulative_checkedChanged ( object sender , System.EventArgs e )
		{
			cmdInitiateGraph ( );
		}
		private void frmItem_closeButtonClicked ( object sender , System.EventArgs e )
		{
			this.Close ( );
		}

		/// <summary>
		/// Toggles value labels on "Sales PL". Because that series also carries the actual points,
		/// labels appear along both the actual and the forecast stretch.
		/// </summary>
		private void frmItem_chtTotals_Click ( object sender , System.EventArgs e )
		{
			if ( this.chtPeriods.Series["Sales PL"].ShowLabelAsValue == false )
			{
				this.chtPeriods.Series["Sales PL"].ShowLabelAsValue = true;
			}
			else
			{
				this.chtPeriods.Series["Sales PL"].ShowLabelAsValue = false;
			}
		}

		/// <summary>
		/// Opens the overview report with the "CUMULATIVE" preview type. The report is shown with
		/// this form's parent form as its parent window.
		/// </summary>
		private void frmItem_cptTotals_Click ( object sender , System.EventArgs e )
		{
			PRIVEDEX.Analysis.Reports.Generators.genOverview OverviewReport = new PRIVEDEX.Analysis.Reports.Generators.genOverview ( );
			OverviewReport.ReportOptions = cmdAnalysisTransfer ( "CUMULATIVE" );
			OverviewReport.ReportViewerMDIparent = this.ParentForm;
			OverviewReport.ReportView ( );
		}

		/// <summary>
		/// The button only redraws the charts from the current controls and engine data; no list is
		/// reloaded.
		/// </summary>
		private void frmItem_successfulChanges_Click ( object sender , System.EventArgs e )
		{
			cmdInitiateGraph ( );

			cmdInitiatePie ( );
		}

		/// <summary>
		/// Redraws on every focus entry, so data changed elsewhere while this form was in the
		/// background is picked up when the user comes back.
		/// </summary>
		private void frmItem_Enter ( object sender , System.EventArgs e )
		{
			cmdInitiateGraph ( );

			cmdInitiatePie ( );
		}

		/// <summary>
		/// Despite the menu text, this toggles only chtPeriods' first legend. Axes and the pie
		/// chart are untouched.
		/// </summary>
		private void frmItem_chtAxis_Click ( object sender , System.EventArgs e )
		{
			if ( this.chtPeriods.Legends[0].Enabled )
			{
				this.chtPeriods.Legends[0].Enabled = false;
			}
			else
			{
				this.chtPeriods.Legends[0].Enabled = true;
			}
		}

		/// <summary>
		/// The performance report takes its options from cmdPieTransfer, which includes weighting
		/// and whole-month dates but no actual or forecast choice.
		/// </summary>
		private void frmItem_rpt_Click ( object sender , System.EventArgs e )
		{
			PRIVEDEX.Analysis.Reports.Generators.genPerformance PerfReport = new PRIVEDEX.Analysis.Reports.Generators.genPerformance ( );
			PerfReport.ReportOptions = cmdPieTransfer ( );
			PerfReport.ReportViewerMDIparent = this.ParentForm;
			PerfReport.ReportView ( );
		}

		/// <summary>
		/// Opens the same overview report as the grand-total item, but with the "NORMAL" preview
		/// type.
		/// </summary>
		private void frmItem_cptLegend_Click ( object sender , System.EventArgs e )
		{
			PRIVEDEX.Analysis.Reports.Generators.genOverview OverviewReport = new PRIVEDEX.Analysis.Reports.Generators.genOverview ( );
			OverviewReport.ReportOptions = cmdAnalysisTransfer ( "NORMAL" );
			OverviewReport.ReportViewerMDIparent = this.ParentForm;
			OverviewReport.ReportView ( );
		}

		/// <summary>
		/// The dates are reset before the zoom. Their ValueChanged handler redraws both charts, and
		/// ZoomReset(0) then clears every zoom level on the period chart's x axis.
		/// </summary>
		private void frmItem_chtReset_Click ( object sender , System.EventArgs e )
		{
			this.dtpFrom.Value = PRIVEDEXFunction.GetMonthStartFromDate ( DateTime.Now.AddMonths ( -9 ) );
			this.dtpTo.Value = PRIVEDEXFunction.GetMonthEndFromDate ( DateTime.Now.AddMonths ( 2 ) );
			this.chtPeriods.ChartAreas["CA"].AxisX.View.ZoomReset ( 0 );
		}
		#endregion
	}
}
