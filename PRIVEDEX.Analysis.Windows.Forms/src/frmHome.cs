/*
 * Drives the home screen's two Dundas charts from the date pickers, radio buttons and check boxes
 * on the left of the form. Every option handler funnels into RefreshMonthlyChart,
 * RefreshBreakdownChart or both. Those methods split the chosen range into an actual part and a
 * forecast part, query the manager classes for DataTables and rebuild the chart points. Entering
 * the form, the refresh button and the group combos reload state the same way. The context menus
 * and a click on a pie slice read the same control state to open frmItem or one of the report
 * generators.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Generic;
using PRIVEDEX.Generic.Windows;
using PRIVEDEX.Generic.Windows.Forms;

using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Analysis.Reports.Generators;
using Dundas.Charting.WinControl;

namespace PRIVEDEX.Analysis.Windows.Forms
{
	/// <summary>
	/// MDI child form whose control values are the only state shared between the chart builders,
	/// the drill-down and the report option strings, so each of them reads the controls directly
	/// rather than cached fields.
	/// </summary>
	public class frmHome : ctlBaseForm
	{
		/// <summary>
		/// Closes the form through btnClose_Click; it is anchored bottom-left so it stays with the
		/// lower edge when frmHome_Resize moves only the charts.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnClose;
		/// <summary>
		/// Container for the measure radios, the weighting and cumulative check boxes and the two
		/// date pickers, so these controls move together.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpOptions;
		/// <summary>
		/// End of the range; DateRange_ValueChanged snaps it to the month end that
		/// PRIVEDEXFunction.GetMonthEndFromDate returns.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlDatePicker dtpTo;
		/// <summary>
		/// Start of the range; DateRange_ValueChanged snaps it to the month start that
		/// PRIVEDEXFunction.GetMonthStartFromDate returns.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlDatePicker dtpFrom;
		/// <summary>
		/// Caption beside dtpTo; no code reads it.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblTo;
		/// <summary>
		/// Caption beside dtpFrom; no code reads it.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblFrom;
		/// <summary>
		/// Only changes forecast queries: it is passed to every forecast table call and ignored by
		/// the actual ones.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlCheckBox chkWeighted;
		/// <summary>
		/// Wired to Measure_CheckedChanged, the same handler as rbSales, so changing the measure
		/// from either radio rebuilds both charts.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton rbOtherMeasure;
		/// <summary>
		/// Checked selects the sales measure; unchecked, meaning rbOtherMeasure is chosen, passes
		/// false to the same manager calls.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton rbSales;
		/// <summary>
		/// Read by RefreshMonthlyChart for both the value and target lines and copied onto frmItem;
		/// the pie never uses it, so its handler rebuilds only the monthly chart.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlCheckBox chkCumulative;
		/// <summary>
		/// Holds rbActual and rbForecast, keeping the result-type choice apart from the breakdown
		/// radios.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpResultType;
		/// <summary>
		/// Read by chkWeighted_CheckedChanged to decide whether the pie needs rebuilding;
		/// everywhere else the code tests rbActual instead.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton rbForecast;
		/// <summary>
		/// Chooses whether the breakdown chart and the overview reports use actual or forecast
		/// data; the monthly chart always shows both.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton rbActual;
		/// <summary>
		/// Holds the four breakdown radios and both group combos.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpBreakdown;
		/// <summary>
		/// Caption for cboCompanyGroup only.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblCompanyGroup;
		/// <summary>
		/// Caption for cboProductGroup only.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblProductGroup;
		/// <summary>
		/// Enabled only while rbProductGroup is checked, and its SelectedValue is cast to int when
		/// querying.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlCombo cboProductGroup;
		/// <summary>
		/// Selects the per-member breakdown of the group chosen in cboCompanyGroup; the drill-down
		/// resolves slices through that group's members.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton rbCompanyGroup;
		/// <summary>
		/// Checked by default in InitializeComponent, so the first pie shows the company breakdown.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton rbCompany;
		/// <summary>
		/// Selects the per-member breakdown of the group in cboProductGroup.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton rbProductGroup;
		/// <summary>
		/// Product breakdown; its slices are resolved by product name when drilled into.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton rbProduct;
		/// <summary>
		/// Enabled only while rbCompanyGroup is checked, and its SelectedValue is cast to int when
		/// querying.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlCombo cboCompanyGroup;
		/// <summary>
		/// Holds four line series, axisSeries, targetSeries, projectionSeries and actualSeries,
		/// looked up by the names assigned in InitializeComponent.
		/// </summary>
		private Chart chtMonthly;
		/// <summary>
		/// Holds the single pie series; MouseDown on it opens the drill-down form.
		/// </summary>
		private Chart chtBreakdown;
		/// <summary>
		/// Attached to chtMonthly in InitializeComponent; holds the label, legend, reset and report
		/// items.
		/// </summary>
		private ContextMenu cmnuMonthly;
		/// <summary>
		/// Parent item only: it has no Click handler and opens the projection and target label
		/// toggles as sub-items.
		/// </summary>
		private MenuItem mnuDataLabels;
		/// <summary>
		/// Toggles the target series labels through mnuTargetLabels_Click.
		/// </summary>
		private MenuItem mnuTargetLabels;
		/// <summary>
		/// Restores the default date range and resets the monthly chart's zoom.
		/// </summary>
		private MenuItem mnuResetDates;
		/// <summary>
		/// Toggles projection labels through mnuProjectionLabels_Click.
		/// </summary>
		private MenuItem mnuProjectionLabels;
		/// <summary>
		/// Static help text; no code changes it after InitializeComponent.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblZoomHint;
		/// <summary>
		/// Static help text placed below lblZoomHint.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblDrillHint;
		/// <summary>
		/// Reloads groups and rebuilds both charts through btnRefresh_Click.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnRefresh;
		/// <summary>
		/// Shows or hides the monthly legend.
		/// </summary>
		private MenuItem mnuLegend;
		/// <summary>
		/// Static help text above the zoom hint.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblReportHint;
		/// <summary>
		/// Attached to chtBreakdown; offers the two overview reports built from the current pie
		/// options.
		/// </summary>
		private ContextMenu cmnuBreakdown;
		/// <summary>
		/// Opens genOverview with the detail report-type token.
		/// </summary>
		private MenuItem mnuDetailReport;
		/// <summary>
		/// Opens genOverview with the summary report-type token.
		/// </summary>
		private MenuItem mnuSummaryReport;
		/// <summary>
		/// Has no Click handler; it only divides the monthly menu.
		/// </summary>
		private MenuItem mnuSeparator;
		/// <summary>
		/// Opens genPerformance with options built by BuildPerformanceReportOptions.
		/// </summary>
		private MenuItem mnuPerformanceReport;
		/// <summary>
		/// Designer container disposed in Dispose; it stays null here because no component is added
		/// to it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Builds the controls only; no data is queried until Load sets the date range.
		/// </summary>
		public frmHome()
		{
			// Wires every event handler, so the handlers below exist from construction on, but
			// none queries data until the form loads.
			InitializeComponent();
		}
		
		/// <summary>
		/// Standard designer dispose pattern.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Runs only when disposing is true, that is, when called from Dispose rather than a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Always called, so the base form releases its child controls even though components
			// is null.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds and lays out the controls, wires every event handler used below and names the
		/// chart series and areas that later code looks up by the same strings, so a renamed series
		/// here breaks those lookups. The date pickers and the drop-down calendars get fixed
		/// initial values. The X axis of the monthly chart steps by one month, and both chart areas
		/// allow user selection on the X cursor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PRIVEDEX.Analysis.Windows.Forms.frmHome));
			ChartArea monthlyArea = new ChartArea();
			Legend monthlyLegend = new Legend();
			Series axisSeries = new Series();
			Series targetSeries = new Series();
			Series projectionSeries = new Series();
			Series actualSeries = new Series();
			Title monthlyTitle = new Title();
			ChartArea breakdownArea = new ChartArea();
			Legend breakdownLegend = new Legend();
			Series pieSeries = new Series();
			Title breakdownTitle = new Title();
			this.btnClose = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.grpOptions = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.dtpTo = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
			this.dtpFrom = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
			this.lblTo = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.lblFrom = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.chkWeighted = new PRIVEDEX.Generic.Windows.Controls.ctlCheckBox();
			this.rbOtherMeasure = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.rbSales = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.chkCumulative = new PRIVEDEX.Generic.Windows.Controls.ctlCheckBox();
			this.grpResultType = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.rbForecast = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.rbActual = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.grpBreakdown = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.cboCompanyGroup = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
			this.lblCompanyGroup = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.rbCompanyGroup = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.rbCompany = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.rbProduct = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.lblProductGroup = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.cboProductGroup = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
			this.rbProductGroup = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.chtMonthly = new Chart();
			this.cmnuMonthly = new ContextMenu();
			this.mnuDataLabels = new MenuItem();
			this.mnuProjectionLabels = new MenuItem();
			this.mnuTargetLabels = new MenuItem();
			this.mnuLegend = new MenuItem();
			this.mnuResetDates = new MenuItem();
			this.mnuSeparator = new MenuItem();
			this.mnuPerformanceReport = new MenuItem();
			this.chtBreakdown = new Chart();
			this.cmnuBreakdown = new ContextMenu();
			this.mnuSummaryReport = new MenuItem();
			this.mnuDetailReport = new MenuItem();
			this.lblZoomHint = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.lblDrillHint = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.btnRefresh = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.lblReportHint = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
			this.grpOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpResultType)).BeginInit();
			this.grpResultType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpBreakdown)).BeginInit();
			this.grpBreakdown.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chtMonthly)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chtBreakdown)).BeginInit();
			this.SuspendLayout();
			//
			// btnClose
			//
			this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.btnClose.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnClose.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClose.HighlightActiveButton = false;
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.DecodeString("ᓌᓖᓍᒬᓕᓘᓜᓎᒗᒲᓖᓊᓐᓎᑦ"))));
			this.btnClose.Location = new System.Drawing.Point(8, 552);
			this.btnClose.Name = StringDecoder.DecodeString("ᓌᓖᓍᒬᓕᓘᓜᓎᑦ");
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
			this.btnClose.TabIndex = 5;
			this.btnClose.TabStop = false;
			this.btnClose.Text = StringDecoder.DecodeString("ᒬᓕᓘᓜᓎᑦ");
			this.btnClose.UseThemes = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			//
			// grpOptions
			//
			this.grpOptions.BackColor = System.Drawing.Color.Transparent;
			this.grpOptions.Controls.Add(this.dtpTo);
			this.grpOptions.Controls.Add(this.dtpFrom);
			this.grpOptions.Controls.Add(this.lblTo);
			this.grpOptions.Controls.Add(this.lblFrom);
			this.grpOptions.Controls.Add(this.chkWeighted);
			this.grpOptions.Controls.Add(this.rbOtherMeasure);
			this.grpOptions.Controls.Add(this.rbSales);
			this.grpOptions.Controls.Add(this.chkCumulative);
			this.grpOptions.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpOptions.Location = new System.Drawing.Point(8, 8);
			this.grpOptions.Name = StringDecoder.DecodeString("ᓐᓛᓙᒿᓊᓕᓞᓎᓜᑦ");
			this.grpOptions.Size = new System.Drawing.Size(272, 88);
			this.grpOptions.TabIndex = 0;
			this.grpOptions.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᒉᓝᓑᓎᒉᓟᓊᓕᓞᓎᓜᒉᓢᓘᓞᒉᓠᓊᓗᓝᒉᓝᓘᒉᓊᓗᓊᓕᓢᓜᓎᑦ");
			this.grpOptions.UseThemes = false;
			this.grpOptions.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			//
			// dtpTo
			//
			this.dtpTo.BackColor = System.Drawing.Color.White;
			this.dtpTo.CustomFormat = StringDecoder.DecodeString("ᒶᒶᒶᒉᓢᓢᓢᓢᑦ");
			this.dtpTo.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
			this.dtpTo.DropDownCalendar.FirstMonth = new System.DateTime(2006, 4, 1, 0, 0, 0, 0);
			this.dtpTo.DropDownCalendar.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpTo.DropDownCalendar.HeaderFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpTo.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.dtpTo.DropDownCalendar.Name = StringDecoder.DecodeString("ᑦ");
			this.dtpTo.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
			this.dtpTo.DropDownCalendar.TabIndex = 0;
			this.dtpTo.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.dtpTo.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpTo.Location = new System.Drawing.Point(176, 40);
			this.dtpTo.Name = StringDecoder.DecodeString("ᓍᓝᓙᒮᓗᓍᑦ");
			this.dtpTo.ShowDropDown = false;
			this.dtpTo.ShowUpDown = true;
			this.dtpTo.Size = new System.Drawing.Size(88, 21);
			this.dtpTo.TabIndex = 7;
			this.dtpTo.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
			this.dtpTo.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtpTo.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.dtpTo.ValueChanged += new System.EventHandler(this.DateRange_ValueChanged);
			//
			// dtpFrom
			//
			this.dtpFrom.BackColor = System.Drawing.Color.White;
			this.dtpFrom.CustomFormat = StringDecoder.DecodeString("ᒶᒶᒶᒉᓢᓢᓢᓢᑦ");
			this.dtpFrom.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
			this.dtpFrom.DropDownCalendar.FirstMonth = new System.DateTime(2006, 4, 1, 0, 0, 0, 0);
			this.dtpFrom.DropDownCalendar.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpFrom.DropDownCalendar.HeaderFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpFrom.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.dtpFrom.DropDownCalendar.Name = StringDecoder.DecodeString("ᑦ");
			this.dtpFrom.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
			this.dtpFrom.DropDownCalendar.TabIndex = 0;
			this.dtpFrom.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.dtpFrom.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpFrom.Location = new System.Drawing.Point(56, 40);
			this.dtpFrom.Name = StringDecoder.DecodeString("ᓍᓝᓙᒼᓝᓊᓛᓝᑦ");
			this.dtpFrom.ShowDropDown = false;
			this.dtpFrom.ShowUpDown = true;
			this.dtpFrom.Size = new System.Drawing.Size(88, 21);
			this.dtpFrom.TabIndex = 5;
			this.dtpFrom.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
			this.dtpFrom.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtpFrom.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.dtpFrom.ValueChanged += new System.EventHandler(this.DateRange_ValueChanged);
			//
			// lblTo
			//
			this.lblTo.BackColor = System.Drawing.Color.Transparent;
			this.lblTo.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTo.Location = new System.Drawing.Point(152, 40);
			this.lblTo.Name = StringDecoder.DecodeString("ᓕᓋᓕᒮᓗᓍᑦ");
			this.lblTo.Size = new System.Drawing.Size(16, 23);
			this.lblTo.TabIndex = 6;
			this.lblTo.Text = StringDecoder.DecodeString("ᓝᓘᑦ");
			this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblFrom
			//
			this.lblFrom.BackColor = System.Drawing.Color.Transparent;
			this.lblFrom.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFrom.Location = new System.Drawing.Point(8, 40);
			this.lblFrom.Name = StringDecoder.DecodeString("ᓕᓋᓕᒼᓝᓊᓛᓝᑦ");
			this.lblFrom.Size = new System.Drawing.Size(48, 23);
			this.lblFrom.TabIndex = 4;
			this.lblFrom.Text = StringDecoder.DecodeString("ᒭᓊᓝᓎᓜᑦ");
			this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// chkWeighted
			//
			this.chkWeighted.Checked = true;
			this.chkWeighted.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWeighted.Location = new System.Drawing.Point(8, 64);
			this.chkWeighted.Name = StringDecoder.DecodeString("ᓌᓑᓔᓀᓎᓒᓐᓑᓝᓎᓍᑦ");
			this.chkWeighted.ShowFocusRectangle = false;
			this.chkWeighted.Size = new System.Drawing.Size(160, 23);
			this.chkWeighted.TabIndex = 8;
			this.chkWeighted.Text = StringDecoder.DecodeString("ᒾᓜᓎᒉᓠᓎᓒᓐᓑᓝᓎᓍᒉᓟᓊᓕᓞᓎᓜᑦ");
			this.chkWeighted.UseThemes = false;
			this.chkWeighted.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.chkWeighted.CheckedChanged += new System.EventHandler(this.chkWeighted_CheckedChanged);
			//
			// rbOtherMeasure
			//
			this.rbOtherMeasure.BackColor = System.Drawing.Color.Transparent;
			this.rbOtherMeasure.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbOtherMeasure.Location = new System.Drawing.Point(88, 16);
			this.rbOtherMeasure.Name = StringDecoder.DecodeString("ᓛᓋᒹᓛᓘᓏᓒᓝᑦ");
			this.rbOtherMeasure.ShowFocusRectangle = false;
			this.rbOtherMeasure.Size = new System.Drawing.Size(56, 23);
			this.rbOtherMeasure.TabIndex = 1;
			this.rbOtherMeasure.TabStop = false;
			this.rbOtherMeasure.Text = StringDecoder.DecodeString("ᒹᓛᓘᓏᓒᓝᑦ");
			this.rbOtherMeasure.UseThemes = false;
			this.rbOtherMeasure.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.rbOtherMeasure.CheckedChanged += new System.EventHandler(this.Measure_CheckedChanged);
			//
			// rbSales
			//
			this.rbSales.BackColor = System.Drawing.Color.Transparent;
			this.rbSales.Checked = true;
			this.rbSales.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbSales.Location = new System.Drawing.Point(8, 16);
			this.rbSales.Name = StringDecoder.DecodeString("ᓛᓋᒼᓊᓕᓎᓜᑦ");
			this.rbSales.ShowFocusRectangle = false;
			this.rbSales.Size = new System.Drawing.Size(56, 23);
			this.rbSales.TabIndex = 0;
			this.rbSales.Text = StringDecoder.DecodeString("ᒼᓊᓕᓎᓜᑦ");
			this.rbSales.UseThemes = false;
			this.rbSales.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.rbSales.CheckedChanged += new System.EventHandler(this.Measure_CheckedChanged);
			//
			// chkCumulative
			//
			this.chkCumulative.Location = new System.Drawing.Point(176, 16);
			this.chkCumulative.Name = StringDecoder.DecodeString("ᓌᓑᓔᒬᓞᓖᓞᓕᓊᓝᓒᓟᓎᑦ");
			this.chkCumulative.ShowFocusRectangle = false;
			this.chkCumulative.Size = new System.Drawing.Size(88, 23);
			this.chkCumulative.TabIndex = 3;
			this.chkCumulative.Text = StringDecoder.DecodeString("ᒬᓞᓖᓞᓕᓊᓝᓒᓟᓎᑦ");
			this.chkCumulative.UseThemes = false;
			this.chkCumulative.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.chkCumulative.CheckedChanged += new System.EventHandler(this.chkCumulative_CheckedChanged);
			//
			// grpResultType
			//
			this.grpResultType.BackColor = System.Drawing.Color.Transparent;
			this.grpResultType.Controls.Add(this.rbForecast);
			this.grpResultType.Controls.Add(this.rbActual);
			this.grpResultType.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpResultType.Location = new System.Drawing.Point(8, 104);
			this.grpResultType.Name = StringDecoder.DecodeString("ᓐᓛᓙᒹᓒᓎᒭᓊᓝᓊᑦ");
			this.grpResultType.Size = new System.Drawing.Size(272, 40);
			this.grpResultType.TabIndex = 1;
			this.grpResultType.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᒉᓝᓑᓎᒉᓙᓒᓎᒉᓌᓑᓊᓛᓝᒉᓍᓊᓝᓊᒉᓝᓘᒉᓍᓒᓜᓙᓕᓊᓢᑦ");
			this.grpResultType.UseThemes = false;
			this.grpResultType.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			//
			// rbForecast
			//
			this.rbForecast.BackColor = System.Drawing.Color.Transparent;
			this.rbForecast.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbForecast.Location = new System.Drawing.Point(88, 16);
			this.rbForecast.Name = StringDecoder.DecodeString("ᓛᓋᒯᓘᓛᓎᓌᓊᓜᓝᓜᑦ");
			this.rbForecast.ShowFocusRectangle = false;
			this.rbForecast.Size = new System.Drawing.Size(80, 23);
			this.rbForecast.TabIndex = 1;
			this.rbForecast.TabStop = false;
			this.rbForecast.Text = StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᓜᑦ");
			this.rbForecast.UseThemes = false;
			this.rbForecast.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.rbForecast.CheckedChanged += new System.EventHandler(this.ResultType_CheckedChanged);
			//
			// rbActual
			//
			this.rbActual.BackColor = System.Drawing.Color.Transparent;
			this.rbActual.Checked = true;
			this.rbActual.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbActual.Location = new System.Drawing.Point(8, 16);
			this.rbActual.Name = StringDecoder.DecodeString("ᓛᓋᒪᓌᓝᓞᓊᓕᓜᑦ");
			this.rbActual.ShowFocusRectangle = false;
			this.rbActual.Size = new System.Drawing.Size(72, 23);
			this.rbActual.TabIndex = 0;
			this.rbActual.Text = StringDecoder.DecodeString("ᒪᓌᓝᓞᓊᓕᓜᑦ");
			this.rbActual.UseThemes = false;
			this.rbActual.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.rbActual.CheckedChanged += new System.EventHandler(this.ResultType_CheckedChanged);
			//
			// grpBreakdown
			//
			this.grpBreakdown.BackColor = System.Drawing.Color.Transparent;
			this.grpBreakdown.Controls.Add(this.cboCompanyGroup);
			this.grpBreakdown.Controls.Add(this.lblCompanyGroup);
			this.grpBreakdown.Controls.Add(this.rbCompanyGroup);
			this.grpBreakdown.Controls.Add(this.rbCompany);
			this.grpBreakdown.Controls.Add(this.rbProduct);
			this.grpBreakdown.Controls.Add(this.lblProductGroup);
			this.grpBreakdown.Controls.Add(this.cboProductGroup);
			this.grpBreakdown.Controls.Add(this.rbProductGroup);
			this.grpBreakdown.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpBreakdown.Location = new System.Drawing.Point(8, 152);
			this.grpBreakdown.Name = StringDecoder.DecodeString("ᓐᓛᓙᒹᓒᓎᒼᓎᓐᓖᓎᓗᓝᑦ");
			this.grpBreakdown.Size = new System.Drawing.Size(272, 168);
			this.grpBreakdown.TabIndex = 2;
			this.grpBreakdown.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᒉᓝᓑᓎᒉᓙᓒᓎᒉᓌᓑᓊᓛᓝᒉᓜᓎᓐᓖᓎᓗᓝᓜᒉᓝᓘᒉᓍᓒᓜᓙᓕᓊᓢᑦ");
			this.grpBreakdown.UseThemes = false;
			this.grpBreakdown.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			//
			// cboCompanyGroup
			//
			this.cboCompanyGroup.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.cboCompanyGroup.DropListFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboCompanyGroup.Enabled = false;
			this.cboCompanyGroup.FlatBorderColor = System.Drawing.Color.Gray;
			this.cboCompanyGroup.Location = new System.Drawing.Point(72, 64);
			this.cboCompanyGroup.Name = StringDecoder.DecodeString("ᓕᓜᓝᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᑦ");
			this.cboCompanyGroup.Size = new System.Drawing.Size(192, 21);
			this.cboCompanyGroup.TabIndex = 7;
			this.cboCompanyGroup.UseThemes = false;
			this.cboCompanyGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.cboCompanyGroup.SelectedIndexChanged += new System.EventHandler(this.cboCompanyGroup_SelectedIndexChanged);
			//
			// lblCompanyGroup
			//
			this.lblCompanyGroup.BackColor = System.Drawing.Color.Transparent;
			this.lblCompanyGroup.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCompanyGroup.Location = new System.Drawing.Point(24, 64);
			this.lblCompanyGroup.Name = StringDecoder.DecodeString("ᓕᓋᓕᒼᓎᓕᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᑦ");
			this.lblCompanyGroup.Size = new System.Drawing.Size(40, 23);
			this.lblCompanyGroup.TabIndex = 6;
			this.lblCompanyGroup.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᑦ");
			this.lblCompanyGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// rbCompanyGroup
			//
			this.rbCompanyGroup.BackColor = System.Drawing.Color.Transparent;
			this.rbCompanyGroup.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbCompanyGroup.Location = new System.Drawing.Point(8, 40);
			this.rbCompanyGroup.Name = StringDecoder.DecodeString("ᓛᓋᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᑦ");
			this.rbCompanyGroup.ShowFocusRectangle = false;
			this.rbCompanyGroup.Size = new System.Drawing.Size(176, 23);
			this.rbCompanyGroup.TabIndex = 5;
			this.rbCompanyGroup.TabStop = false;
			this.rbCompanyGroup.Text = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒉᓐᓛᓘᓞᓙᓒᓗᓐᑦ");
			this.rbCompanyGroup.UseThemes = false;
			this.rbCompanyGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.rbCompanyGroup.CheckedChanged += new System.EventHandler(this.Breakdown_CheckedChanged);
			//
			// rbCompany
			//
			this.rbCompany.BackColor = System.Drawing.Color.Transparent;
			this.rbCompany.Checked = true;
			this.rbCompany.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbCompany.Location = new System.Drawing.Point(8, 16);
			this.rbCompany.Name = StringDecoder.DecodeString("ᓛᓋᒬᓘᓖᓙᓊᓗᓢᑦ");
			this.rbCompany.ShowFocusRectangle = false;
			this.rbCompany.Size = new System.Drawing.Size(104, 23);
			this.rbCompany.TabIndex = 1;
			this.rbCompany.Text = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ");
			this.rbCompany.UseThemes = false;
			this.rbCompany.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.rbCompany.CheckedChanged += new System.EventHandler(this.Breakdown_CheckedChanged);
			//
			// rbProduct
			//
			this.rbProduct.BackColor = System.Drawing.Color.Transparent;
			this.rbProduct.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbProduct.Location = new System.Drawing.Point(8, 88);
			this.rbProduct.Name = StringDecoder.DecodeString("ᓛᓋᒹᓛᓘᓍᓞᓌᓝᑦ");
			this.rbProduct.ShowFocusRectangle = false;
			this.rbProduct.Size = new System.Drawing.Size(72, 23);
			this.rbProduct.TabIndex = 0;
			this.rbProduct.TabStop = false;
			this.rbProduct.Text = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ");
			this.rbProduct.UseThemes = false;
			this.rbProduct.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.rbProduct.CheckedChanged += new System.EventHandler(this.Breakdown_CheckedChanged);
			//
			// lblProductGroup
			//
			this.lblProductGroup.BackColor = System.Drawing.Color.Transparent;
			this.lblProductGroup.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProductGroup.Location = new System.Drawing.Point(24, 136);
			this.lblProductGroup.Name = StringDecoder.DecodeString("ᓕᓋᓕᒼᓎᓕᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᑦ");
			this.lblProductGroup.Size = new System.Drawing.Size(40, 23);
			this.lblProductGroup.TabIndex = 3;
			this.lblProductGroup.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᑦ");
			this.lblProductGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cboProductGroup
			//
			this.cboProductGroup.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.cboProductGroup.DropListFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboProductGroup.Enabled = false;
			this.cboProductGroup.FlatBorderColor = System.Drawing.Color.Gray;
			this.cboProductGroup.Location = new System.Drawing.Point(72, 136);
			this.cboProductGroup.Name = StringDecoder.DecodeString("ᓕᓜᓝᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᑦ");
			this.cboProductGroup.Size = new System.Drawing.Size(192, 21);
			this.cboProductGroup.TabIndex = 4;
			this.cboProductGroup.UseThemes = false;
			this.cboProductGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.cboProductGroup.SelectedIndexChanged += new System.EventHandler(this.cboProductGroup_SelectedIndexChanged);
			//
			// rbProductGroup
			//
			this.rbProductGroup.BackColor = System.Drawing.Color.Transparent;
			this.rbProductGroup.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbProductGroup.Location = new System.Drawing.Point(8, 112);
			this.rbProductGroup.Name = StringDecoder.DecodeString("ᓛᓋᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᑦ");
			this.rbProductGroup.ShowFocusRectangle = false;
			this.rbProductGroup.Size = new System.Drawing.Size(144, 23);
			this.rbProductGroup.TabIndex = 2;
			this.rbProductGroup.TabStop = false;
			this.rbProductGroup.Text = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒉᓐᓛᓘᓞᓙᓒᓗᓐᑦ");
			this.rbProductGroup.UseThemes = false;
			this.rbProductGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.rbProductGroup.CheckedChanged += new System.EventHandler(this.Breakdown_CheckedChanged);
			//
			// chtMonthly
			//
			this.chtMonthly.BackGradientEndColor = System.Drawing.Color.Gainsboro;
			this.chtMonthly.BackGradientType = Dundas.Charting.WinControl.GradientType.DiagonalLeft;
			this.chtMonthly.BorderSkin.PageColor = System.Drawing.Color.WhiteSmoke;
			this.chtMonthly.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.FrameTitle1;
			monthlyArea.AxisX.Interval = 1;
			monthlyArea.AxisX.IntervalOffset = 15;
			monthlyArea.AxisX.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Days;
			monthlyArea.AxisX.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
			monthlyArea.AxisX.LabelsAutoFit = false;
			monthlyArea.AxisX.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels | Dundas.Charting.WinControl.LabelsAutoFitStyle.LabelsAngleStep90;
			monthlyArea.AxisX.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			monthlyArea.AxisX.LabelStyle.Format = StringDecoder.DecodeString("ᒶᒶᒶᒉᓢᓢᑦ");
			monthlyArea.AxisX.LabelStyle.Interval = 1;
			monthlyArea.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
			monthlyArea.AxisX.MajorGrid.Enabled = false;
			monthlyArea.AxisX.MajorGrid.Interval = 0;
			monthlyArea.AxisX.MajorGrid.IntervalOffset = 0;
			monthlyArea.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisX.MajorTickMark.Interval = 1;
			monthlyArea.AxisX.MajorTickMark.IntervalOffset = 0;
			monthlyArea.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
			monthlyArea.AxisX.MajorTickMark.Style = Dundas.Charting.WinControl.TickMarkStyle.Inside;
			monthlyArea.AxisX.Margin = false;
			monthlyArea.AxisX.MinorTickMark.Interval = 1;
			monthlyArea.AxisX.MinorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
			monthlyArea.AxisX.ScrollBar.BackColor = System.Drawing.Color.WhiteSmoke;
			monthlyArea.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Gainsboro;
			monthlyArea.AxisX.ScrollBar.LineColor = System.Drawing.Color.DimGray;
			monthlyArea.AxisX.Title = StringDecoder.DecodeString("ᒶᓘᓗᓝᓑᑦ");
			monthlyArea.AxisX.TitleColor = System.Drawing.Color.Red;
			monthlyArea.AxisX.TitleFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			monthlyArea.AxisX2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
			monthlyArea.AxisX2.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			monthlyArea.AxisX2.LabelStyle.Interval = 0;
			monthlyArea.AxisX2.LabelStyle.IntervalOffset = 0;
			monthlyArea.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisX2.MajorGrid.Interval = 0;
			monthlyArea.AxisX2.MajorGrid.IntervalOffset = 0;
			monthlyArea.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisX2.MajorTickMark.Interval = 0;
			monthlyArea.AxisX2.MajorTickMark.IntervalOffset = 0;
			monthlyArea.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
			monthlyArea.AxisY.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			monthlyArea.AxisY.LabelStyle.Format = StringDecoder.DecodeString("ᒷᒙᑦ");
			monthlyArea.AxisY.LabelStyle.Interval = 0;
			monthlyArea.AxisY.LabelStyle.IntervalOffset = 0;
			monthlyArea.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY.MajorGrid.Enabled = false;
			monthlyArea.AxisY.MajorGrid.Interval = 0;
			monthlyArea.AxisY.MajorGrid.IntervalOffset = 0;
			monthlyArea.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY.MajorTickMark.Enabled = false;
			monthlyArea.AxisY.MajorTickMark.Interval = 0;
			monthlyArea.AxisY.MajorTickMark.IntervalOffset = 0;
			monthlyArea.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY.Title = StringDecoder.DecodeString("ᒿᓊᓕᓞᓎᒉᒑᒙᒙᒙᓜᒒᑦ");
			monthlyArea.AxisY.TitleColor = System.Drawing.Color.Red;
			monthlyArea.AxisY.TitleFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			monthlyArea.AxisY2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
			monthlyArea.AxisY2.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			monthlyArea.AxisY2.LabelStyle.Format = StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᑦ");
			monthlyArea.AxisY2.LabelStyle.Interval = 0;
			monthlyArea.AxisY2.LabelStyle.IntervalOffset = 0;
			monthlyArea.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY2.MajorGrid.Interval = 0;
			monthlyArea.AxisY2.MajorGrid.IntervalOffset = 0;
			monthlyArea.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY2.MajorTickMark.Interval = 0;
			monthlyArea.AxisY2.MajorTickMark.IntervalOffset = 0;
			monthlyArea.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			monthlyArea.CursorX.LineColor = System.Drawing.Color.Transparent;
			monthlyArea.CursorX.SelectionColor = System.Drawing.Color.Gainsboro;
			monthlyArea.CursorX.UserEnabled = true;
			monthlyArea.CursorX.UserSelection = true;
			monthlyArea.Name = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			this.chtMonthly.ChartAreas.Add(monthlyArea);
			this.chtMonthly.ContextMenu = this.cmnuMonthly;
			monthlyLegend.AutoFitText = false;
			monthlyLegend.BackColor = System.Drawing.Color.Transparent;
			monthlyLegend.Docking = Dundas.Charting.WinControl.LegendDocking.Top;
			monthlyLegend.DockToChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			monthlyLegend.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			monthlyLegend.Name = StringDecoder.DecodeString("ᒭᓎᓏᓊᓞᓕᓝᑦ");
			this.chtMonthly.Legends.Add(monthlyLegend);
			this.chtMonthly.Location = new System.Drawing.Point(288, 8);
			this.chtMonthly.Name = StringDecoder.DecodeString("ᓌᓑᓝᒹᓎᓛᓏᓘᓛᓖᓊᓗᓌᓎᑦ");
			this.chtMonthly.Palette = Dundas.Charting.WinControl.ChartColorPalette.BrightPastel;
			axisSeries.ChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			axisSeries.ChartType = StringDecoder.DecodeString("ᒵᓒᓗᓎᑦ");
			axisSeries.Color = System.Drawing.Color.White;
			axisSeries.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			axisSeries.Name = StringDecoder.DecodeString("ᒪᓡᓎᓜᑦ");
			axisSeries.ShowInLegend = false;
			axisSeries.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
			axisSeries.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			targetSeries.BorderWidth = 2;
			targetSeries.ChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			targetSeries.ChartType = StringDecoder.DecodeString("ᒵᓒᓗᓎᑦ");
			targetSeries.Color = System.Drawing.Color.Red;
			targetSeries.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			targetSeries.FontColor = System.Drawing.Color.Red;
			targetSeries.LabelFormat = StringDecoder.DecodeString("ᒷᒙᑦ");
			targetSeries.LegendText = StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᑦ");
			targetSeries.MarkerBorderColor = System.Drawing.Color.Red;
			targetSeries.MarkerColor = System.Drawing.Color.Transparent;
			targetSeries.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
			targetSeries.Name = StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᑦ");
			targetSeries.ShowLabelAsValue = true;
			targetSeries.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
			targetSeries.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			projectionSeries.BorderWidth = 2;
			projectionSeries.ChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			projectionSeries.ChartType = StringDecoder.DecodeString("ᒵᓒᓗᓎᑦ");
			projectionSeries.Color = System.Drawing.Color.Blue;
			projectionSeries.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			projectionSeries.LabelFormat = StringDecoder.DecodeString("ᒷᒙᑦ");
			projectionSeries.LegendText = StringDecoder.DecodeString("ᒹᓛᓘᓓᓎᓌᓝᓎᓍᑦ");
			projectionSeries.MarkerBorderColor = System.Drawing.Color.Black;
			projectionSeries.MarkerColor = System.Drawing.Color.Transparent;
			projectionSeries.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
			projectionSeries.Name = StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᑦ");
			projectionSeries.ShowLabelAsValue = true;
			projectionSeries.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
			projectionSeries.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			actualSeries.BorderWidth = 3;
			actualSeries.ChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			actualSeries.ChartType = StringDecoder.DecodeString("ᒵᓒᓗᓎᑦ");
			actualSeries.Color = System.Drawing.Color.Lime;
			actualSeries.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			actualSeries.LabelFormat = StringDecoder.DecodeString("ᒷᒙᑦ");
			actualSeries.LegendText = StringDecoder.DecodeString("ᒪᓌᓝᓞᓊᓕᑦ");
			actualSeries.MarkerBorderColor = System.Drawing.Color.Black;
			actualSeries.MarkerColor = System.Drawing.Color.Transparent;
			actualSeries.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
			actualSeries.Name = StringDecoder.DecodeString("ᒪᓌᓝᓞᓊᓕᑦ");
			actualSeries.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
			actualSeries.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			this.chtMonthly.Series.Add(axisSeries);
			this.chtMonthly.Series.Add(targetSeries);
			this.chtMonthly.Series.Add(projectionSeries);
			this.chtMonthly.Series.Add(actualSeries);
			this.chtMonthly.Size = new System.Drawing.Size(432, 240);
			this.chtMonthly.TabIndex = 6;
			monthlyTitle.Color = System.Drawing.Color.White;
			monthlyTitle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			monthlyTitle.Text = StringDecoder.DecodeString("ᒹᓎᓛᓏᓘᓛᓖᓊᓗᓌᓎᒉᒬᓑᓊᓛᓝᑦ");
			this.chtMonthly.Titles.Add(monthlyTitle);
			this.cmnuMonthly.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.mnuDataLabels,
																				this.mnuLegend,
																				this.mnuResetDates,
																				this.mnuSeparator,
																				this.mnuPerformanceReport});
			//
			// mnuDataLabels
			//
			this.mnuDataLabels.Index = 0;
			this.mnuDataLabels.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																			   this.mnuProjectionLabels,
																			   this.mnuTargetLabels});
			this.mnuDataLabels.Text = StringDecoder.DecodeString("ᒽᓘᓐᓐᓕᓎᒉᒵᓊᓋᓎᓕᓜᑦ");
			//
			// mnuProjectionLabels
			//
			this.mnuProjectionLabels.Index = 0;
			this.mnuProjectionLabels.Text = StringDecoder.DecodeString("ᒪᓌᓝᓞᓊᓕᒉᒘᒉᒯᓘᓛᓎᓌᓊᓜᓝᑦ");
			this.mnuProjectionLabels.Click += new System.EventHandler(this.mnuProjectionLabels_Click);
			//
			// mnuTargetLabels
			//
			this.mnuTargetLabels.Index = 1;
			this.mnuTargetLabels.Text = StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᑦ");
			this.mnuTargetLabels.Click += new System.EventHandler(this.mnuTargetLabels_Click);
			//
			// mnuLegend
			//
			this.mnuLegend.Index = 1;
			this.mnuLegend.Text = StringDecoder.DecodeString("ᒽᓘᓐᓐᓕᓎᒉᒵᓎᓐᓎᓗᓍᑦ");
			this.mnuLegend.Click += new System.EventHandler(this.mnuLegend_Click);
			//
			// mnuResetDates
			//
			this.mnuResetDates.Index = 2;
			this.mnuResetDates.Text = StringDecoder.DecodeString("ᒻᓎᓜᓎᓝᒉᒭᓊᓝᓎᓜᑦ");
			this.mnuResetDates.Click += new System.EventHandler(this.mnuResetDates_Click);
			//
			// mnuSeparator
			//
			this.mnuSeparator.Index = 3;
			this.mnuSeparator.Text = StringDecoder.DecodeString("ᒖᑦ");
			//
			// mnuPerformanceReport
			//
			this.mnuPerformanceReport.Index = 4;
			this.mnuPerformanceReport.Text = StringDecoder.DecodeString("ᒿᓒᓎᓠᒉᒻᓎᓙᓘᓛᓝᑦ");
			this.mnuPerformanceReport.Click += new System.EventHandler(this.mnuPerformanceReport_Click);
			//
			// chtBreakdown
			//
			this.chtBreakdown.BackGradientEndColor = System.Drawing.Color.Gainsboro;
			this.chtBreakdown.BackGradientType = Dundas.Charting.WinControl.GradientType.DiagonalLeft;
			this.chtBreakdown.BorderSkin.PageColor = System.Drawing.Color.WhiteSmoke;
			this.chtBreakdown.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.FrameTitle1;
			breakdownArea.Area3DStyle.Enable3D = true;
			breakdownArea.AxisX.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.IncreaseFont | Dundas.Charting.WinControl.LabelsAutoFitStyle.DecreaseFont | Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels | Dundas.Charting.WinControl.LabelsAutoFitStyle.LabelsAngleStep30 | Dundas.Charting.WinControl.LabelsAutoFitStyle.LabelsAngleStep45 | Dundas.Charting.WinControl.LabelsAutoFitStyle.LabelsAngleStep90;
			breakdownArea.AxisX.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			breakdownArea.AxisX.LabelStyle.Interval = 0;
			breakdownArea.AxisX.LabelStyle.IntervalOffset = 0;
			breakdownArea.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisX.LabelStyle.OffsetLabels = true;
			breakdownArea.AxisX.MajorGrid.Enabled = false;
			breakdownArea.AxisX.MajorGrid.Interval = 0;
			breakdownArea.AxisX.MajorGrid.IntervalOffset = 0;
			breakdownArea.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisX.MajorTickMark.Enabled = false;
			breakdownArea.AxisX.MajorTickMark.Interval = 0;
			breakdownArea.AxisX.MajorTickMark.IntervalOffset = 0;
			breakdownArea.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
			breakdownArea.AxisX.Margin = false;
			breakdownArea.AxisX.MinorTickMark.Interval = 1;
			breakdownArea.AxisX.MinorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
			breakdownArea.AxisX.ScrollBar.BackColor = System.Drawing.Color.Gainsboro;
			breakdownArea.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Gainsboro;
			breakdownArea.AxisX.ScrollBar.LineColor = System.Drawing.Color.DimGray;
			breakdownArea.AxisX.Title = StringDecoder.DecodeString("ᒶᓘᓗᓝᓑᑦ");
			breakdownArea.AxisX.TitleColor = System.Drawing.Color.Red;
			breakdownArea.AxisX.TitleFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			breakdownArea.AxisX2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
			breakdownArea.AxisX2.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			breakdownArea.AxisX2.LabelStyle.Interval = 0;
			breakdownArea.AxisX2.LabelStyle.IntervalOffset = 0;
			breakdownArea.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisX2.MajorGrid.Interval = 0;
			breakdownArea.AxisX2.MajorGrid.IntervalOffset = 0;
			breakdownArea.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisX2.MajorTickMark.Interval = 0;
			breakdownArea.AxisX2.MajorTickMark.IntervalOffset = 0;
			breakdownArea.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
			breakdownArea.AxisY.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			breakdownArea.AxisY.LabelStyle.Format = StringDecoder.DecodeString("ᒷᒙᑦ");
			breakdownArea.AxisY.LabelStyle.Interval = 0;
			breakdownArea.AxisY.LabelStyle.IntervalOffset = 0;
			breakdownArea.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY.MajorGrid.Enabled = false;
			breakdownArea.AxisY.MajorGrid.Interval = 0;
			breakdownArea.AxisY.MajorGrid.IntervalOffset = 0;
			breakdownArea.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY.MajorTickMark.Enabled = false;
			breakdownArea.AxisY.MajorTickMark.Interval = 0;
			breakdownArea.AxisY.MajorTickMark.IntervalOffset = 0;
			breakdownArea.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY.Title = StringDecoder.DecodeString("ᒿᓊᓕᓞᓎᒉᒑᒙᒙᒙᓜᒒᑦ");
			breakdownArea.AxisY.TitleColor = System.Drawing.Color.Red;
			breakdownArea.AxisY.TitleFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			breakdownArea.AxisY2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
			breakdownArea.AxisY2.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			breakdownArea.AxisY2.LabelStyle.Format = StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᑦ");
			breakdownArea.AxisY2.LabelStyle.Interval = 0;
			breakdownArea.AxisY2.LabelStyle.IntervalOffset = 0;
			breakdownArea.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY2.MajorGrid.Interval = 0;
			breakdownArea.AxisY2.MajorGrid.IntervalOffset = 0;
			breakdownArea.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY2.MajorTickMark.Interval = 0;
			breakdownArea.AxisY2.MajorTickMark.IntervalOffset = 0;
			breakdownArea.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			breakdownArea.BackColor = System.Drawing.Color.Transparent;
			breakdownArea.BorderColor = System.Drawing.Color.Transparent;
			breakdownArea.CursorX.LineColor = System.Drawing.Color.Transparent;
			breakdownArea.CursorX.SelectionColor = System.Drawing.Color.Gainsboro;
			breakdownArea.CursorX.UserEnabled = true;
			breakdownArea.CursorX.UserSelection = true;
			breakdownArea.Name = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			this.chtBreakdown.ChartAreas.Add(breakdownArea);
			this.chtBreakdown.ContextMenu = this.cmnuBreakdown;
			breakdownLegend.Alignment = System.Drawing.StringAlignment.Far;
			breakdownLegend.AutoFitText = false;
			breakdownLegend.BackColor = System.Drawing.Color.Transparent;
			breakdownLegend.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			breakdownLegend.Name = StringDecoder.DecodeString("ᒭᓎᓏᓊᓞᓕᓝᑦ");
			this.chtBreakdown.Legends.Add(breakdownLegend);
			this.chtBreakdown.Location = new System.Drawing.Point(288, 256);
			this.chtBreakdown.Name = StringDecoder.DecodeString("ᓌᓑᓝᒹᓒᓎᑦ");
			this.chtBreakdown.Palette = Dundas.Charting.WinControl.ChartColorPalette.Bright;
			pieSeries.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(120)), ((System.Byte)(50)), ((System.Byte)(50)), ((System.Byte)(50)));
			pieSeries.ChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			pieSeries.ChartType = StringDecoder.DecodeString("ᒹᓒᓎᑦ");
			pieSeries.Color = System.Drawing.Color.Black;
			pieSeries.CustomAttributes = StringDecoder.DecodeString("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎᒦᒭᓒᓜᓊᓋᓕᓎᓍᑦ");
			pieSeries.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			pieSeries.FontAngle = 45;
			pieSeries.MarkerBorderColor = System.Drawing.Color.Black;
			pieSeries.MarkerColor = System.Drawing.Color.Transparent;
			pieSeries.Name = StringDecoder.DecodeString("ᒹᓒᓎᑦ");
			pieSeries.XValueType = Dundas.Charting.WinControl.ChartValueTypes.String;
			pieSeries.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			this.chtBreakdown.Series.Add(pieSeries);
			this.chtBreakdown.Size = new System.Drawing.Size(432, 240);
			this.chtBreakdown.TabIndex = 7;
			breakdownTitle.Color = System.Drawing.Color.White;
			breakdownTitle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			breakdownTitle.Text = StringDecoder.DecodeString("ᒼᓎᓐᓖᓎᓗᓝᒉᒬᓑᓊᓛᓝᑦ");
			this.chtBreakdown.Titles.Add(breakdownTitle);
			this.chtBreakdown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chtBreakdown_MouseDown);
			this.cmnuBreakdown.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																			   this.mnuSummaryReport,
																			   this.mnuDetailReport});
			//
			// mnuSummaryReport
			//
			this.mnuSummaryReport.Index = 0;
			this.mnuSummaryReport.Text = StringDecoder.DecodeString("ᒼᓞᓖᓖᓊᓛᓢᒉᒻᓎᓙᓘᓛᓝᑦ");
			this.mnuSummaryReport.Click += new System.EventHandler(this.mnuSummaryReport_Click);
			//
			// mnuDetailReport
			//
			this.mnuDetailReport.Index = 1;
			this.mnuDetailReport.Text = StringDecoder.DecodeString("ᒭᓎᓝᓊᓒᓕᒉᒻᓎᓙᓘᓛᓝᑦ");
			this.mnuDetailReport.Click += new System.EventHandler(this.mnuDetailReport_Click);
			//
			// lblZoomHint
			//
			this.lblZoomHint.BackColor = System.Drawing.Color.Transparent;
			this.lblZoomHint.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblZoomHint.ForeColor = System.Drawing.Color.Blue;
			this.lblZoomHint.Location = new System.Drawing.Point(8, 360);
			this.lblZoomHint.Name = StringDecoder.DecodeString("ᓕᓋᓕᒸᓙᓎᓗᒼᓞᓖᓖᓊᓛᓢᑦ");
			this.lblZoomHint.Size = new System.Drawing.Size(272, 56);
			this.lblZoomHint.TabIndex = 13;
			this.lblZoomHint.Text = StringDecoder.DecodeString("ᓂᓘᓞᒉᓌᓊᓗᒉᓣᓘᓘᓖᒉᓒᓗᒉᓘᓗᒉᓝᓑᓎᒉᓙᓎᓛᓏᓘᓛᓖᓊᓗᓌᓎᒉᓌᓑᓊᓛᓝᒕᒉᓜᓒᓖᓙᓕᓢᒉᓕᓎᓏᓝᒖᓌᓕᓒᓌᓔᒉᓊᓗᓍᒉᓍᓛᓊᓐᒉᓝᓑᓎᒉᓖᓘᓞᓜᓎᒉᓙᓘᓒᓗᓝᓎᓛᒉᓊᓌᓛᓘᓜᓜᒉᓝᓑᓎᒉᓖᓘᓗᓝᓑᓜᒉᓝᓑᓊᓝᒉᓢᓘᓞᒉᓠᓒᓜᓑᒉᓝᓘᒉᓜᓎᓎᒗᑦ");
			this.lblZoomHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblDrillHint
			//
			this.lblDrillHint.BackColor = System.Drawing.Color.Transparent;
			this.lblDrillHint.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDrillHint.ForeColor = System.Drawing.Color.Blue;
			this.lblDrillHint.Location = new System.Drawing.Point(8, 416);
			this.lblDrillHint.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒚᑦ");
			this.lblDrillHint.Size = new System.Drawing.Size(272, 40);
			this.lblDrillHint.TabIndex = 14;
			this.lblDrillHint.Text = StringDecoder.DecodeString("ᓂᓘᓞᒉᓌᓊᓗᒉᓍᓛᓒᓕᓕᒉᓍᓘᓠᓗᒉᓝᓘᒉᓖᓘᓛᓎᒉᓍᓎᓝᓊᓒᓕᒉᓋᓢᒉᓌᓕᓒᓌᓔᓒᓗᓐᒉᓘᓗᒉᓊᒉᓙᓒᓎᒉᓌᓑᓊᓛᓝᒉᓜᓎᓐᓖᓎᓗᓝᒗᑦ");
			this.lblDrillHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// btnRefresh
			//
			this.btnRefresh.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.btnRefresh.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
			this.btnRefresh.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnRefresh.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRefresh.HighlightActiveButton = false;
			this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓏᓛᓎᓜᓑᒗᒲᓖᓊᓐᓎᑦ"))));
			this.btnRefresh.Location = new System.Drawing.Point(104, 552);
			this.btnRefresh.Name = StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓏᓛᓎᓜᓑᑦ");
			this.btnRefresh.ShowFocusRectangle = false;
			this.btnRefresh.Size = new System.Drawing.Size(136, 24);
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
			this.btnRefresh.TabIndex = 15;
			this.btnRefresh.TabStop = false;
			this.btnRefresh.Text = StringDecoder.DecodeString("ᒯᓘᓛᓌᓎᒉᒭᓊᓝᓊᒉᒻᓎᓏᓛᓎᓜᓑᑦ");
			this.btnRefresh.UseThemes = false;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			//
			// lblReportHint
			//
			this.lblReportHint.BackColor = System.Drawing.Color.Transparent;
			this.lblReportHint.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReportHint.ForeColor = System.Drawing.Color.Blue;
			this.lblReportHint.Location = new System.Drawing.Point(8, 328);
			this.lblReportHint.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒛᑦ");
			this.lblReportHint.Size = new System.Drawing.Size(272, 32);
			this.lblReportHint.TabIndex = 16;
			this.lblReportHint.Text = StringDecoder.DecodeString("ᒻᓒᓐᓑᓝᒉᓌᓕᓒᓌᓔᒉᓘᓗᒉᓎᓒᓝᓑᓎᓛᒉᓐᓛᓊᓙᓑᒉᓝᓘᒉᓐᓎᓗᓎᓛᓊᓝᓎᒉᓊᒉᓙᓊᓙᓎᓛᒉᓛᓎᓙᓘᓛᓝᒉᓘᓛᒉᓜᓎᓎᒉᓘᓝᓑᓎᓛᒉᓘᓙᓝᓒᓘᓗᓜᒗᑦ");
			this.lblReportHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// frmHome
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(728, 582);
			this.Controls.Add(this.lblReportHint);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.lblDrillHint);
			this.Controls.Add(this.lblZoomHint);
			this.Controls.Add(this.chtBreakdown);
			this.Controls.Add(this.chtMonthly);
			this.Controls.Add(this.grpBreakdown);
			this.Controls.Add(this.grpResultType);
			this.Controls.Add(this.grpOptions);
			this.Controls.Add(this.btnClose);
			this.MinimumSize = new System.Drawing.Size(736, 616);
			this.Name = StringDecoder.DecodeString("ᓏᓛᓖᒱᓘᓖᓎᑦ");
			this.Text = StringDecoder.DecodeString("ᒱᓘᓖᓎᑦ");
			this.Resize += new System.EventHandler(this.frmHome_Resize);
			this.Load += new System.EventHandler(this.frmHome_Load);
			this.Enter += new System.EventHandler(this.frmHome_Enter);
			((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
			this.grpOptions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpResultType)).EndInit();
			this.grpResultType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpBreakdown)).EndInit();
			this.grpBreakdown.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chtMonthly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chtBreakdown)).EndInit();
			this.ResumeLayout(false);

		}
		
		/// <summary>
		/// Rebinds both group combos to the active groups sorted by name and selects the first
		/// entry when the list is not empty. It runs on every Enter and refresh, so any earlier
		/// group choice is reset to the first item. Setting SelectedIndex raises the combo's
		/// SelectedIndexChanged handler, which rebuilds the breakdown chart.
		/// </summary>
		private void LoadGroups()
		{
			// Both combos are loaded inside one try, so a failure while loading company groups
			// leaves the product groups unloaded.
			try
			{
				// Sorting by name ascending fixes which group becomes the default, because index 0
				// is selected below.
				ISortExpression companyGroupSort = new SortExpression(SortClauseFactory.Create(CompanyGroupFieldIndex.Name, SortOperator.Ascending));
				// Only active company groups are offered, so inactive groups cannot be charted or
				// drilled into from this form.
				EntityCollection companyGroups = CompanyGroupManager.MGRGetCollectionActive(companyGroupSort);
				// DataSource is set before the member names; the names must match properties of
				// the bound entities or the combo shows and returns the wrong values.
				cboCompanyGroup.DataSource = companyGroups;
				// Display text is what the breakdown title and the drill-down group lookup read
				// through cboCompanyGroup.Text.
				cboCompanyGroup.DisplayMember = StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ");
				// The value member supplies SelectedValue, which RefreshBreakdownChart casts to
				// int, so it must name an int property.
				cboCompanyGroup.ValueMember = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒲᒭᑦ");
				// With no active groups the index is left unset, so SelectedValue stays null and
				// RefreshBreakdownChart skips the group query.
				if (companyGroups.Items.Count != 0)
				{
					// Setting this raises SelectedIndexChanged and so rebuilds the pie before the
					// product groups are loaded.
					cboCompanyGroup.SelectedIndex = 0;
				}
				
				// Same name-ascending order as the company groups, so index 0 is the
				// alphabetically first product group.
				ISortExpression productGroupSort = new SortExpression(SortClauseFactory.Create(ProductGroupFieldIndex.Name, SortOperator.Ascending));
				// Only active product groups are listed.
				EntityCollection productGroups = ProductGroupManager.MGRGetCollectionActive(productGroupSort);
				// Rebinding replaces any earlier list, which is why each Enter resets the product
				// group choice.
				cboProductGroup.DataSource = productGroups;
				// Display member shared with the company combo.
				cboProductGroup.DisplayMember = StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ");
				// This value is cast to int by the product group queries.
				cboProductGroup.ValueMember = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒲᒭᑦ");
				// An empty list leaves SelectedValue null, which the product group query guard
				// checks.
				if (productGroups.Items.Count != 0)
				{
					// Raises SelectedIndexChanged, which rebuilds the pie a second time within one
					// LoadGroups call.
					cboProductGroup.SelectedIndex = 0;
				}
				
			}
			catch (System.Exception exp)
			{
				// The error is reported to the user and the method returns normally, so callers go
				// on to refresh the charts with whatever was bound.
				ctlMessageBox ctlMessageBox = new ctlMessageBox();
				// The exception message is appended to a fixed prefix.
				ctlMessageBox.CTLShowMessage(StringDecoder.DecodeString("ᒾᓗᓊᓋᓕᓎᒉᓝᓘᒉᓛᓎᓏᓛᓎᓜᓑᒉᓕᓒᓜᓝᓜᒉᒖᒉᑦ") + exp.Message);
			}
		}
		
		/// <summary>
		/// Rebuilds the monthly chart from three tables: actual, forecast and target. Months up to
		/// the last complete month come from the actual table. The current month is split into
		/// month-to-date actuals plus a forecast for the rest of the month. Later months come from
		/// the forecast table. All values are divided by 1000 before plotting.
		/// </summary>
		private void RefreshMonthlyChart()
		{
			// The empty catch at the end swallows any query or cast failure; because the series
			// are cleared first, a failure part-way leaves a partly built chart.
			try
			{
				// Skips the rebuild while either picker still equals the fixed date parsed from
				// these strings, which leaves the chart as it was.
				if ( (dtpFrom.Value != System.Convert.ToDateTime(StringDecoder.DecodeString("ᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ"))) & (dtpTo.Value != System.Convert.ToDateTime(StringDecoder.DecodeString("ᒜᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ"))) )
				{
					// Set inside the loop to dtpFrom plus monthIndex months; it is compared with
					// month ends and matched against table rows by formatted date.
					System.DateTime month;
					// Count of loop passes.
					int monthCount;
					// Carried across months when chkCumulative is checked: monthly actuals of 2000
					// and 3000 plot as 2 and 5, and as 2 and 3 when it is not checked.
					double runningValue = 0;
					// Reset for each actual month so a month with no matching row plots zero, not
					// the previous month's value.
					double actualValue = 0;
					// Reset for each forecast month for the same reason.
					double forecastValue = 0;
					// Reset for every month before the target lookup.
					double targetValue = 0;
					// Accumulated apart from runningValue, so cumulative targets never mix with
					// actual or forecast totals.
					double runningTarget = 0;
					
					// The loop below runs monthCount times, adding one month to dtpFrom each time.
					monthCount = PRIVEDEXFunction.MonthDiff(dtpFrom.Value, dtpTo.Value);
					// All four series are cleared before rebuilding, so the point index of each
					// series matches the loop order.
					chtMonthly.Series[StringDecoder.DecodeString("ᒪᓡᓎᓜᑦ")].Points.Clear();
					// Cleared so no actual points from an earlier range remain.
					chtMonthly.Series[StringDecoder.DecodeString("ᒪᓌᓝᓞᓊᓕᑦ")].Points.Clear();
					// Cleared so no projection points from an earlier range remain.
					chtMonthly.Series[StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᑦ")].Points.Clear();
					// Cleared so no target points from an earlier range remain.
					chtMonthly.Series[StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᑦ")].Points.Clear();
					
					// First date passed to the actual month query.
					System.DateTime actualFrom;
					// Last date passed to the actual month query.
					System.DateTime actualTo;
					// First date passed to the forecast month query.
					System.DateTime forecastFrom;
					// Last date passed to the forecast month query.
					System.DateTime forecastTo;
					// Holds each parsed row date during the matching loops.
					System.DateTime rowDate;
					// The boundary between actual and forecast is the month end of the month
					// before today. For example, on 15 May this is the April month end: a range
					// from August to July queries actuals from August to that date and forecasts
					// from the next day to July.
					System.DateTime lastActualMonthEnd = PRIVEDEXFunction.GetMonthEndFromDate(System.DateTime.Now.AddMonths(-1));
					// A start on or after the boundary means no month in the range is plotted from
					// the actual table.
					if (dtpFrom.Value >= lastActualMonthEnd)
					{
						// When the whole range lies after the boundary, the actual query receives
						// the same fixed date that the guard compares dtpFrom against.
						actualFrom = System.Convert.ToDateTime(StringDecoder.DecodeString("ᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ"));
						// The forecast half then covers the range from its own start.
						forecastFrom = dtpFrom.Value;
					}
					else
					{
						// Otherwise the actual half begins at the range start.
						actualFrom = dtpFrom.Value;
						// The forecast half begins one day after the boundary, which is the first
						// day of the current month.
						forecastFrom = lastActualMonthEnd.AddDays(1);
					}
					
					// An end before the boundary means every month lies in the actual half.
					if (dtpTo.Value < lastActualMonthEnd)
					{
						// The actual half ends at the range end.
						actualTo = dtpTo.Value;
						// When the whole range ends before the boundary, the forecast query
						// likewise receives that fixed date as its end.
						forecastTo = System.Convert.ToDateTime(StringDecoder.DecodeString("ᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ"));
					}
					else
					{
						// The actual half is cut at the boundary.
						actualTo = lastActualMonthEnd;
						// The forecast half runs to the chosen end.
						forecastTo = dtpTo.Value;
					}
					
					// Queried once for the whole actual half and then searched for each month,
					// rather than queried per month.
					System.Data.DataTable actualTable = CubeDealItemUserManager.MGRGetMonthValueActualTable(actualFrom, actualTo, rbSales.Checked);
					// The forecast table takes the weighting flag in addition to the measure.
					System.Data.DataTable forecastTable = CubeDealItemUserManager.MGRGetMonthValueForecastTable(forecastFrom, forecastTo, rbSales.Checked, chkWeighted.Checked);
					// Targets are queried over the whole range, not split, because every month
					// gets a target point.
					System.Data.DataTable targetTable = TargetManager.MGRGetMonthValueTargetTable(dtpFrom.Value, dtpTo.Value, rbSales.Checked);
					
					int monthIndex;
					// The index drives both the month date and, through the clears above, the
					// point order.
					for (monthIndex = 0; monthIndex < monthCount; monthIndex++)
					{
						// Because dtpFrom is snapped to a month start, each month value is also a
						// month start.
						month = dtpFrom.Value.AddMonths(monthIndex);
						// axisSeries is white, hidden from the legend and gets a zero point for
						// every month, so the X axis spans each month even where the other series
						// add no point.
						chtMonthly.Series[StringDecoder.DecodeString("ᒪᓡᓎᓜᑦ")].Points.AddXY(PRIVEDEXFunction.GetMonthEndFromDate(month), 0);
						// A month start on or before last month's end is a completed month; for
						// example, 1 April qualifies against a 30 April boundary, but 1 May does
						// not.
						if (month <= lastActualMonthEnd)
						{
							actualValue = 0;
							// Each month scans the whole table, so the first matching row is used
							// and later duplicates are ignored.
							foreach (System.Data.DataRow actualRow in actualTable.Rows)
							{
								rowDate = System.Convert.ToDateTime(actualRow[0]);
								// Rows are matched by formatting both dates with the same pattern;
								// the first row that renders the same wins, and a month with no
								// row counts as zero.
								if (rowDate.ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ")) == month.ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ")))
								{
									// The cell is unboxed directly to double, so a column of
									// another numeric type throws and the catch stops the rebuild.
									actualValue = (double)(actualRow[1]);
									break;
								}
								
							}
							
							if (chkCumulative.Checked)
							{
								// Each month adds its value in thousands to the running total.
								runningValue = runningValue + (actualValue / 1000);
							}
							else
							{
								// Otherwise each point shows only that month's value in thousands.
								runningValue = actualValue / 1000;
							}
							
							// Points are placed at the month end, not the month start, so they
							// line up with axisSeries.
							chtMonthly.Series[StringDecoder.DecodeString("ᒪᓌᓝᓞᓊᓕᑦ")].Points.AddXY(PRIVEDEXFunction.GetMonthEndFromDate(month), runningValue);
							// Past months are also added to projectionSeries with the same value,
							// so the forecast line starts where the actual line ends.
							chtMonthly.Series[StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᑦ")].Points.AddXY(PRIVEDEXFunction.GetMonthEndFromDate(month), runningValue);
						}
						else
						{
							// The current month is detected by comparing with the month start of
							// today, which only works because DateRange_ValueChanged snaps dtpFrom
							// to a month start and AddMonths keeps the day.
							if (month.Date == PRIVEDEXFunction.GetMonthStartFromDate(System.DateTime.Now).Date)
							{
								// The current month queries actuals from its first day to today,
								// outside the tables loaded above.
								System.Data.DataTable monthToDateTable = CubeDealItemUserManager.MGRGetMonthValueActualTable(PRIVEDEXFunction.GetMonthStartFromDate(System.DateTime.Now), System.DateTime.Now.Date, rbSales.Checked);
								// The rest of the current month is forecast from tomorrow to the
								// month end, using the same weighting flag.
								System.Data.DataTable restOfMonthTable = CubeDealItemUserManager.MGRGetMonthValueForecastTable(System.DateTime.Now.Date.AddDays(1), PRIVEDEXFunction.GetMonthEndFromDate(System.DateTime.Now), rbSales.Checked, chkWeighted.Checked);
								// Stays zero when the month-to-date table has no rows.
								actualValue = 0;
								// This loop keeps the value of the last row of the month-to-date
								// table rather than summing them.
								foreach (System.Data.DataRow monthToDateRow in monthToDateTable.Rows)
								{
									// Unboxed directly to double, like the other value cells.
									actualValue = (double)(monthToDateRow[1]);
								}
								
								if (chkCumulative.Checked)
								{
									// With cumulative on, the month-to-date actual extends the
									// total carried from earlier months.
									runningValue = runningValue + (actualValue / 1000);
								}
								else
								{
									// Otherwise the current month starts fresh from its own
									// month-to-date actual.
									runningValue = actualValue / 1000;
								}
								
								// The month-to-date point is plotted at today's date on both
								// actualSeries and projectionSeries, so the forecast line branches
								// off from today.
								chtMonthly.Series[StringDecoder.DecodeString("ᒪᓌᓝᓞᓊᓕᑦ")].Points.AddXY(System.DateTime.Now.Date, runningValue);
								chtMonthly.Series[StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᑦ")].Points.AddXY(System.DateTime.Now.Date, runningValue);
								// Reset before summing the rest-of-month rows.
								forecastValue = 0;
								foreach (System.Data.DataRow restOfMonthRow in restOfMonthTable.Rows)
								{
									// Unlike the month-to-date loop, every row is summed here.
									forecastValue = forecastValue + (double)(restOfMonthRow[1]);
								}
								
								// The rest-of-month forecast, summed over all its rows, is stacked
								// on the month-to-date value regardless of chkCumulative, and
								// plotted at the month end.
								runningValue = runningValue + (forecastValue / 1000);
								// The month-end point carries month-to-date plus rest-of-month
								// forecast, so the line rises from today's point to the month
								// total.
								chtMonthly.Series[StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᑦ")].Points.AddXY(PRIVEDEXFunction.GetMonthEndFromDate(month), runningValue);
							}
							else
							{
								// Later months take one value from the forecast table loaded
								// before the loop.
								forecastValue = 0;
								foreach (System.Data.DataRow forecastRow in forecastTable.Rows)
								{
									rowDate = System.Convert.ToDateTime(forecastRow[0]);
									if (rowDate.ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ")) == month.ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ")))
									{
										// The first row matching this month wins, as in the actual
										// lookup.
										forecastValue = (double)(forecastRow[1]);
										break;
									}
									
								}
								
								if (chkCumulative.Checked)
								{
									// The cumulative total keeps growing through the forecast
									// months.
									runningValue = runningValue + (forecastValue / 1000);
								}
								else
								{
									// Non-cumulative forecasts show each month alone.
									runningValue = forecastValue / 1000;
								}
								
								// Future months are added only to projectionSeries; actualSeries
								// ends at the last completed month or at today.
								chtMonthly.Series[StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᑦ")].Points.AddXY(PRIVEDEXFunction.GetMonthEndFromDate(month), runningValue);
							}
							
						}
						
						// Targets are looked up for every month, past and future.
						targetValue = 0;
						foreach (System.Data.DataRow targetRow in targetTable.Rows)
						{
							// The target table has the date in column 1 and the value in column 2,
							// unlike the actual and forecast tables, which use columns 0 and 1.
							rowDate = System.Convert.ToDateTime(targetRow[1]);
							if (rowDate.ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ")) == month.ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ")))
							{
								// Unboxed from column 2 as a double.
								targetValue = (double)(targetRow[2]);
								break;
							}
							
						}
						
						if (chkCumulative.Checked)
						{
							// Running target in thousands when cumulative is on.
							runningTarget = runningTarget + (targetValue / 1000);
						}
						else
						{
							// Otherwise each target point is that month's target in thousands.
							runningTarget = targetValue / 1000;
						}
						
						// Targets are placed at month ends like the other series.
						chtMonthly.Series[StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᑦ")].Points.AddXY(PRIVEDEXFunction.GetMonthEndFromDate(month), runningTarget);
					}
					
					// Tooltips are assigned once per rebuild after all points exist; axisSeries
					// gets none.
					chtMonthly.Series[StringDecoder.DecodeString("ᒪᓌᓝᓞᓊᓕᑦ")].ToolTip = StringDecoder.DecodeString("ᒪᓌᓝᓞᓊᓕᒉᓏᓘᓛᒉᓖᓘᓗᓝᓑᒉᓝᓘᒉᒌᒿᒪᒵᓁᓤᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᓦᒣᑳᒿᓊᓕᓞᓎᒉᒑᒙᒙᒙᓜᒒᒣᒉᒌᒿᒪᒵᓤᒌᒕᒌᒌᒙᓦᑦ");
					// The projection tooltip has the same layout as the actual one.
					chtMonthly.Series[StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᑦ")].ToolTip = StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᒉᓏᓘᓛᒉᓖᓘᓗᓝᓑᒉᓝᓘᒉᒌᒿᒪᒵᓁᓤᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᓦᒣᑳᒿᓊᓕᓞᓎᒉᒑᒙᒙᒙᓜᒒᒣᒉᒌᒿᒪᒵᓤᒌᒕᒌᒌᒙᓦᑦ");
					// The target tooltip has the same layout.
					chtMonthly.Series[StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᑦ")].ToolTip = StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᒉᓏᓘᓛᒉᓖᓘᓗᓝᓑᒉᓝᓘᒉᒌᒿᒪᒵᓁᓤᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᓦᒣᑳᒿᓊᓕᓞᓎᒉᒑᒙᒙᒙᓜᒒᒣᒉᒌᒿᒪᒵᓤᒌᒕᒌᒌᒙᓦᑦ");
					// The title is assembled from the measure, a fixed suffix and, if chosen, the
					// cumulative marker.
					string title = StringDecoder.DecodeString("ᒸᓟᓎᓛᓊᓕᓕᑦ");
					// The measure word follows the fixed first part of the title.
					if (rbSales.Checked)
					{
						title = title + StringDecoder.DecodeString("ᒉᒼᓊᓕᓎᓜᑦ");
					}
					else
					{
						title = title + StringDecoder.DecodeString("ᒉᒹᓛᓘᓏᓒᓝᑦ");
					}
					
					// Fixed suffix appended whatever options are chosen.
					title = title + StringDecoder.DecodeString("ᒉᒹᓎᓛᓏᓘᓛᓖᓊᓗᓌᓎᑦ");
					// The marker is added only when cumulative values are plotted.
					if (chkCumulative.Checked)
					{
						title = title + StringDecoder.DecodeString("ᒉᓤᒬᓞᓖᓞᓕᓊᓝᓒᓟᓎᓦᑦ");
					}
					
					// Titles[0] is the single title added in InitializeComponent.
					chtMonthly.Titles[0].Text = title;
					// Forces a redraw with the rebuilt points.
					chtMonthly.Refresh();
				}
				
			}
			catch{}
		}
		
		/// <summary>
		/// Rebuilds the pie from one table chosen by the breakdown radio and the result type, then
		/// titles it. The actual/forecast split here uses today rather than the end of last month.
		/// If a group breakdown has no selected group, valueTable stays an empty new DataTable and
		/// the pie is left empty.
		/// </summary>
		private void RefreshBreakdownChart()
		{
			// As in the monthly chart, an empty catch swallows query and cast failures, leaving
			// the pie cleared or partly built.
			try
			{
				// Same guard as RefreshMonthlyChart, so both charts skip rebuilding under the same
				// picker values.
				if ( (dtpFrom.Value != System.Convert.ToDateTime(StringDecoder.DecodeString("ᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ"))) & (dtpTo.Value != System.Convert.ToDateTime(StringDecoder.DecodeString("ᒜᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ"))) )
				{
					// Clearing first keeps point indexes equal to pointCount below, which the
					// AxisLabel and ToolTip assignments rely on.
					chtBreakdown.Series[StringDecoder.DecodeString("ᒹᓒᓎᑦ")].Points.Clear();
					// Split bounds for the actual query, chosen below.
					System.DateTime actualFrom;
					// Upper bound of the actual half.
					System.DateTime actualTo;
					// Lower bound of the forecast half.
					System.DateTime forecastFrom;
					// Upper bound of the forecast half.
					System.DateTime forecastTo;
					// Date only, so the comparisons below ignore the time of day.
					System.DateTime today = System.DateTime.Now.Date;
					// A range that starts today or later has no actual half.
					if (dtpFrom.Value >= today)
					{
						actualFrom = System.Convert.ToDateTime(StringDecoder.DecodeString("ᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ"));
						forecastFrom = dtpFrom.Value;
					}
					else
					{
						// Past start dates begin the actual half.
						actualFrom = dtpFrom.Value;
						// Forecasts start the day after today, so today itself falls into the
						// actual half.
						forecastFrom = today.AddDays(1);
					}
					
					// A range that ends before today has no forecast half.
					if (dtpTo.Value < today)
					{
						actualTo = dtpTo.Value;
						forecastTo = System.Convert.ToDateTime(StringDecoder.DecodeString("ᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ"));
					}
					else
					{
						// The actual half includes today.
						actualTo = today;
						forecastTo = dtpTo.Value;
					}
					
					// Starts as an empty table, so when no branch below assigns, the row loop adds
					// nothing.
					System.Data.DataTable valueTable = new System.Data.DataTable();
					// The four breakdown tests are separate ifs; with one radio checked at a time,
					// exactly one may assign valueTable.
					if (rbProduct.Checked)
					{
						if (rbActual.Checked)
						{
							// Actual values per product over the actual half.
							valueTable = CubeDealItemUserManager.MGRGetProductValueActualTable(actualFrom, actualTo, rbSales.Checked);
						}
						else
						{
							// Forecast values per product over the forecast half, weighted if
							// chosen.
							valueTable = CubeDealItemUserManager.MGRGetProductValueForecastTable(forecastFrom, forecastTo, rbSales.Checked, chkWeighted.Checked);
						}
						
					}
					
					// Company breakdown, with the same split and flags.
					if (rbCompany.Checked)
					{
						if (rbActual.Checked)
						{
							// Actual values per company.
							valueTable = CubeDealItemUserManager.MGRGetCompanyValueActualTable(actualFrom, actualTo, rbSales.Checked);
						}
						else
						{
							// Forecast values per company.
							valueTable = CubeDealItemUserManager.MGRGetCompanyValueForecastTable(forecastFrom, forecastTo, rbSales.Checked, chkWeighted.Checked);
						}
						
					}
					
					// The null check guards the int cast while the combo has no bound items.
					if (rbProductGroup.Checked && (cboProductGroup.SelectedValue != null) )
					{
						if (rbActual.Checked)
						{
							// The product group id comes from the combo's bound value.
							valueTable = CubeDealItemUserManager.MGRGetProductGroupValueActualTable(actualFrom, actualTo, rbSales.Checked, (int)cboProductGroup.SelectedValue);
						}
						else
						{
							// Forecast variant for the same product group.
							valueTable = CubeDealItemUserManager.MGRGetProductGroupValueForecastTable(forecastFrom, forecastTo, rbSales.Checked, chkWeighted.Checked, (int)cboProductGroup.SelectedValue);
						}
						
					}
					
					// Company group breakdown, guarded the same way as the product group.
					if (rbCompanyGroup.Checked && (cboCompanyGroup.SelectedValue != null) )
					{
						if (rbActual.Checked)
						{
							// Actual values for members of the selected company group.
							valueTable = CubeDealItemUserManager.MGRGetCompanyGroupValueActualTable(actualFrom, actualTo, rbSales.Checked, (int)cboCompanyGroup.SelectedValue);
						}
						else
						{
							// Forecast values for members of the selected company group.
							valueTable = CubeDealItemUserManager.MGRGetCompanyGroupValueForecastTable(forecastFrom, forecastTo, rbSales.Checked, chkWeighted.Checked, (int)cboCompanyGroup.SelectedValue);
						}
						
					}
					
					// Counts the individual slices and doubles as the index of the point just
					// added.
					int pointCount = 0;
					// Total of every row beyond the fifth.
					double otherTotal = 0;
					string title;
					// Guards against a manager call that returns null.
					if (valueTable != null)
					{
						// Rows are used in the order the table returns them; nothing here sorts
						// them.
						foreach (System.Data.DataRow valueRow in valueTable.Rows)
						{
							// Rows take slices in the order the table returns them; the first five
							// get their own slice. For example, eight rows give five slices, and
							// rows six to eight are summed into otherTotal.
							if (pointCount < 5)
							{
								// Column 0 supplies the slice name and column 1 the value, unboxed
								// as a double.
								chtBreakdown.Series[StringDecoder.DecodeString("ᒹᓒᓎᑦ")].Points.AddXY(valueRow[0].ToString(), (double)(valueRow[1]));
								// AxisLabel is the key chtBreakdown_MouseDown uses to find the
								// entity behind the slice.
								chtBreakdown.Series[StringDecoder.DecodeString("ᒹᓒᓎᑦ")].Points[pointCount].AxisLabel = valueRow[0].ToString();
								// The slice tooltip starts with the row name.
								chtBreakdown.Series[StringDecoder.DecodeString("ᒹᓒᓎᑦ")].Points[pointCount].ToolTip = valueRow[0].ToString() + StringDecoder.DecodeString("ᑳᒿᓊᓕᓞᓎᒣᒉᒌᒿᒪᒵᓤᒌᒕᒌᒌᒙᓦᑳᒹᓎᓛᓌᓎᓗᓝᒣᒉᒌᒹᒮᒻᒬᒮᒷᒽᑳᒬᓕᓒᓌᓔᒉᓜᓎᓐᓖᓎᓗᓝᒉᓝᓘᒉᓍᓛᓒᓕᓕᒉᓍᓘᓠᓗᒗᑦ");
								// The legend entry gets its own tooltip, built from the same name.
								chtBreakdown.Series[StringDecoder.DecodeString("ᒹᓒᓎᑦ")].Points[pointCount].LegendToolTip = valueRow[0].ToString() + StringDecoder.DecodeString("ᑳᒿᓊᓕᓞᓎᒣᒉᒌᒿᒪᒵᓤᒌᒕᒌᒌᒙᓦᑳᒹᓎᓛᓌᓎᓗᓝᒣᒉᒌᒹᒮᒻᒬᒮᒷᒽᑦ");
								// Advanced only for slices that were added.
								pointCount++;
							}
							else
							{
								// Rows beyond the fifth add to otherTotal instead of getting a
								// slice.
								otherTotal = otherTotal + (double)(valueRow[1]);
							}
							
						}
						
						// Extra rows that sum to zero add no combined slice.
						if (otherTotal != 0)
						{
							// otherTotal can only be non-zero after five points were added, so the
							// combined slice is always at index 5. Its label is the same string
							// chtBreakdown_MouseDown refuses to drill into.
							chtBreakdown.Series[StringDecoder.DecodeString("ᒹᓒᓎᑦ")].Points.AddXY(StringDecoder.DecodeString("ᒸᓝᓑᓎᓛᑦ"), otherTotal);
							chtBreakdown.Series[StringDecoder.DecodeString("ᒹᓒᓎᑦ")].Points[5].AxisLabel = StringDecoder.DecodeString("ᒸᓝᓑᓎᓛᑦ");
							chtBreakdown.Series[StringDecoder.DecodeString("ᒹᓒᓎᑦ")].Points[5].ToolTip = StringDecoder.DecodeString("ᒸᓝᓑᓎᓛᑳᒿᓊᓕᓞᓎᒣᒉᒌᒿᒪᒵᓤᒌᒕᒌᒌᒙᓦᑳᒹᓎᓛᓌᓎᓗᓝᒣᒉᒌᒹᒮᒻᒬᒮᒷᒽᑦ");
							chtBreakdown.Series[StringDecoder.DecodeString("ᒹᓒᓎᑦ")].Points[5].LegendToolTip = StringDecoder.DecodeString("ᒸᓝᓑᓎᓛᑳᒿᓊᓕᓞᓎᒣᒉᒌᒿᒪᒵᓤᒌᒕᒌᒌᒙᓦᑳᒹᓎᓛᓌᓎᓗᓝᒣᒉᒌᒹᒮᒻᒬᒮᒷᒽᑦ");
						}
						
					}
					
					// Title pieces follow the order breakdown, result type, measure; the group
					// breakdowns insert the combo's display text.
					title = StringDecoder.DecodeString("ᒽᓘᓙᒉᒞᑦ");
					// Each breakdown appends its own phrase to the fixed start; only the checked
					// one contributes.
					if (rbCompany.Checked)
					{
						title = title + StringDecoder.DecodeString("ᒉᒬᓘᓖᓙᓊᓗᓢᒉᒮᓗᓝᓛᓒᓎᓜᑦ");
					}
					
					if (rbProduct.Checked)
					{
						title = title + StringDecoder.DecodeString("ᒉᒹᓛᓘᓍᓞᓌᓝᒉᒮᓗᓝᓛᓒᓎᓜᑦ");
					}
					
					// Group titles include the combo text, which is empty when no group is bound.
					if (rbCompanyGroup.Checked)
					{
						title = title + StringDecoder.DecodeString("ᒉᑦ") + cboCompanyGroup.Text + StringDecoder.DecodeString("ᒉᒮᓗᓝᓛᓒᓎᓜᑦ");
					}
					
					if (rbProductGroup.Checked)
					{
						title = title + StringDecoder.DecodeString("ᒉᑦ") + cboProductGroup.Text + StringDecoder.DecodeString("ᒉᒮᓗᓝᓛᓒᓎᓜᑦ");
					}
					
					// Result type follows the breakdown phrase.
					if (rbActual.Checked)
					{
						title = title + StringDecoder.DecodeString("ᒉᒫᓢᒉᒪᓌᓝᓞᓊᓕᑦ");
					}
					else
					{
						title = title + StringDecoder.DecodeString("ᒉᒫᓢᒉᒯᓘᓛᓎᓌᓊᓜᓝᑦ");
					}
					
					// The measure word comes last.
					if (rbSales.Checked)
					{
						title = title + StringDecoder.DecodeString("ᒉᒼᓊᓕᓎᓜᑦ");
					}
					else
					{
						title = title + StringDecoder.DecodeString("ᒉᒹᓛᓘᓏᓒᓝᑦ");
					}
					
					// Replaces the single designer title.
					chtBreakdown.Titles[0].Text = title;
					// Redraws the pie with the new slices.
					chtBreakdown.Refresh();
				}
				
			}
			catch{}
		}
		
		/// <summary>
		/// Builds the option string for genPerformance as a fixed sequence of tokens, each followed
		/// by the same separator: two fixed tokens, the weighting flag, the measure and the
		/// breakdown, with the group id if any. Last come the month start of dtpFrom and the month
		/// end of dtpTo, joined by that separator. A group breakdown needs a selected group, since
		/// SelectedValue.ToString() is called directly. Reordering the appends changes what the
		/// report receives.
		/// </summary>
		private string BuildPerformanceReportOptions()
		{
			// The first fixed token.
			string options = StringDecoder.DecodeString("ᒽᒸᒽᒪᒵᔕᑦ");
			// The second fixed token.
			options = options + StringDecoder.DecodeString("ᒙᔕᑦ");
			// In the third slot, the weighting token when checked, and otherwise the same token as
			// the first.
			if (chkWeighted.Checked)
			{
				options = options + StringDecoder.DecodeString("ᓀᒮᒲᒰᒱᒽᒮᒭᔕᑦ");
			}
			else
			{
				options = options + StringDecoder.DecodeString("ᒽᒸᒽᒪᒵᔕᑦ");
			}
			
			// The measure is the fourth token.
			if (rbSales.Checked)
			{
				options = options + StringDecoder.DecodeString("ᒼᒪᒵᒮᒼᔕᑦ");
			}
			else
			{
				options = options + StringDecoder.DecodeString("ᒹᒻᒸᒯᒲᒽᔕᑦ");
			}
			
			// Non-group breakdowns append two tokens at once: a breakdown token and a fixed token
			// in the slot where group breakdowns put the group id.
			if (rbProduct.Checked)
			{
				options = options + StringDecoder.DecodeString("ᒹᒻᒸᒭᒾᒬᒽᔕᒙᔕᑦ");
			}
			
			if (rbProductGroup.Checked)
			{
				// This method has no try, so a null SelectedValue throws here and the exception
				// reaches the menu handler.
				options = options + StringDecoder.DecodeString("ᒹᒻᒸᒭᒾᒬᒽᒰᒻᒹᔕᑦ") + cboProductGroup.SelectedValue.ToString() + StringDecoder.DecodeString("ᔕᑦ");
			}
			
			// Company breakdown token pair, laid out like the product one.
			if (rbCompany.Checked)
			{
				options = options + StringDecoder.DecodeString("ᒬᒸᒶᒹᒪᒷᓂᔕᒙᔕᑦ");
			}
			
			// The company group id is appended as text.
			if (rbCompanyGroup.Checked)
			{
				options = options + StringDecoder.DecodeString("ᒬᒸᒶᒹᒪᒷᓂᒰᒻᒹᔕᑦ") + cboCompanyGroup.SelectedValue.ToString() + StringDecoder.DecodeString("ᔕᑦ");
			}
			
			// Dates are normalised to whole months here as well, even though
			// DateRange_ValueChanged has already snapped them.
			options = options + PRIVEDEXFunction.GetMonthStartFromDate(dtpFrom.Value).ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ")) + StringDecoder.DecodeString("ᔕᑦ");
			// The last token has no trailing separator.
			options = options + PRIVEDEXFunction.GetMonthEndFromDate(dtpTo.Value).ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ"));
			// Returned to mnuPerformanceReport_Click as ReportOptions.
			return options;
		}
		
		/// <summary>
		/// Same token layout as BuildPerformanceReportOptions, but the third token reflects actual
		/// versus forecast, with weighting only for forecasts. The caller's reportType follows the
		/// breakdown, and the closing dates are the actual or forecast half of the range. For
		/// example, with today 10 March and a January to March range, actual gives 1 January to 10
		/// March and forecast gives 11 March to the end of March.
		/// </summary>
		private string BuildOverviewReportOptions(string reportType)
		{
			// Same two leading tokens as the performance options.
			string options = StringDecoder.DecodeString("ᒽᒸᒽᒪᒵᔕᑦ");
			// The second fixed token.
			options = options + StringDecoder.DecodeString("ᒙᔕᑦ");
			// In the third slot, the actual token, or for forecasts the weighted or the plain
			// forecast token.
			if (rbActual.Checked)
			{
				options = options + StringDecoder.DecodeString("ᒪᒬᒽᒾᒪᒵᔕᑦ");
			}
			else
			{
				if (chkWeighted.Checked)
				{
					options = options + StringDecoder.DecodeString("ᓀᒮᒲᒰᒱᒽᒮᒭᔕᑦ");
				}
				else
				{
					options = options + StringDecoder.DecodeString("ᒯᒸᒻᒮᒬᒪᒼᒽᔕᑦ");
				}
				
			}
			
			// The measure token, as in the performance options.
			if (rbSales.Checked)
			{
				options = options + StringDecoder.DecodeString("ᒼᒪᒵᒮᒼᔕᑦ");
			}
			else
			{
				options = options + StringDecoder.DecodeString("ᒹᒻᒸᒯᒲᒽᔕᑦ");
			}
			
			// Product breakdown token pair.
			if (rbProduct.Checked)
			{
				options = options + StringDecoder.DecodeString("ᒹᒻᒸᒭᒾᒬᒽᔕᒙᔕᑦ");
			}
			
			// A null SelectedValue throws here as well.
			if (rbProductGroup.Checked)
			{
				options = options + StringDecoder.DecodeString("ᒹᒻᒸᒭᒾᒬᒽᒰᒻᒹᔕᑦ") + cboProductGroup.SelectedValue.ToString() + StringDecoder.DecodeString("ᔕᑦ");
			}
			
			// Company breakdown token pair.
			if (rbCompany.Checked)
			{
				options = options + StringDecoder.DecodeString("ᒬᒸᒶᒹᒪᒷᓂᔕᒙᔕᑦ");
			}
			
			// The company group id is appended as text.
			if (rbCompanyGroup.Checked)
			{
				options = options + StringDecoder.DecodeString("ᒬᒸᒶᒹᒪᒷᓂᒰᒻᒹᔕᑦ") + cboCompanyGroup.SelectedValue.ToString() + StringDecoder.DecodeString("ᔕᑦ");
			}
			
			// The summary or detail token is placed after the breakdown and before the dates.
			options = options + reportType + StringDecoder.DecodeString("ᔕᑦ");
			System.DateTime actualFrom;
			System.DateTime actualTo;
			System.DateTime forecastFrom;
			System.DateTime forecastTo;
			System.DateTime today = System.DateTime.Now.Date;
			// Splits the range at today exactly as RefreshBreakdownChart does, so a report matches
			// the pie that was shown.
			if (dtpFrom.Value >= today)
			{
				// With a start from today on, the actual half begins at the fixed date.
				actualFrom = System.Convert.ToDateTime(StringDecoder.DecodeString("ᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ"));
				forecastFrom = dtpFrom.Value;
			}
			else
			{
				// Otherwise the actual half starts at dtpFrom.
				actualFrom = dtpFrom.Value;
				// Forecast starts tomorrow.
				forecastFrom = today.AddDays(1);
			}
			
			if (dtpTo.Value < today)
			{
				// A range ending before today closes the actual half at dtpTo.
				actualTo = dtpTo.Value;
				// The forecast half then ends at the fixed date.
				forecastTo = System.Convert.ToDateTime(StringDecoder.DecodeString("ᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ"));
			}
			else
			{
				// Otherwise the actual half runs to today.
				actualTo = today;
				// The forecast half runs to dtpTo.
				forecastTo = dtpTo.Value;
			}
			
			// Only the half matching the result type is written, so the report never receives
			// both.
			if (rbActual.Checked)
			{
				// The actual start date and a separator.
				options = options + actualFrom.ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ")) + StringDecoder.DecodeString("ᔕᑦ");
				// The actual end date, with no trailing separator.
				options = options + actualTo.ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ"));
			}
			else
			{
				// The forecast start date and a separator.
				options = options + forecastFrom.ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ")) + StringDecoder.DecodeString("ᔕᑦ");
				// The forecast end date.
				options = options + forecastTo.ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ"));
			}
			
			// Returned to the overview menu handlers as ReportOptions.
			return options;
		}
		
		/// <summary>
		/// Groups must load before the dates are set, because assigning the pickers raises
		/// DateRange_ValueChanged, which refreshes the breakdown chart using the combos. The
		/// default range runs from the month start nine months back to the month end two months
		/// ahead. Target and projection value labels start hidden; the context menu toggles them.
		/// </summary>
		private void frmHome_Load(object sender, System.EventArgs e)
		{
			// Loading the groups selects the first of each, and those selection changes already
			// attempt a pie rebuild.
			LoadGroups();
			// Target labels are turned off before the date assignments trigger the first rebuilds.
			chtMonthly.Series[StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᑦ")].ShowLabelAsValue = false;
			// While dtpFrom is assigned, dtpTo still holds its designer value, so this refresh
			// depends on the guard in the refresh methods; the next assignment refreshes with both
			// dates set.
			dtpFrom.Value = PRIVEDEXFunction.GetMonthStartFromDate(System.DateTime.Now.AddMonths(-9));
			// Two months ahead to the month end gives a twelve-month range, for example 1 August
			// to the end of July when run in May.
			dtpTo.Value = PRIVEDEXFunction.GetMonthEndFromDate(System.DateTime.Now.AddMonths(2));
			// Projection labels are hidden only after the charts have been built.
			chtMonthly.Series[StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᑦ")].ShowLabelAsValue = false;
			// Targets are set off again after the date changes.
			chtMonthly.Series[StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᑦ")].ShowLabelAsValue = false;
		}
		
		/// <summary>
		/// Keeps the left panel at a fixed width and splits the remaining height between the two
		/// charts. For example, a 736 by 616 form gives charts of 436 by 276, with the breakdown
		/// chart at y = 292. base.Size is the outer form size, hence the margins.
		/// </summary>
		private void frmHome_Resize(object sender, System.EventArgs e)
		{
			// Both charts get this same size.
			System.Drawing.Size chartSize = new System.Drawing.Size();
			// Position of the monthly chart.
			System.Drawing.Point monthlyLocation = new System.Drawing.Point();
			// Position of the breakdown chart.
			System.Drawing.Point breakdownLocation = new System.Drawing.Point();
			// 300 is the 288-pixel left offset plus a 12-pixel margin.
			chartSize.Width = (base.Size.Width) - (300);
			// Each chart takes half the height less 32 pixels, which leaves room for the frame and
			// the gaps.
			chartSize.Height = ((base.Size.Height) / 2) - (32);
			// Fixed left edge matching the option panel width.
			monthlyLocation.X = 288;
			// Fixed top margin.
			monthlyLocation.Y = 8;
			// Same left edge as the monthly chart.
			breakdownLocation.X = 288;
			// 16 plus the height puts the breakdown chart 8 pixels below the monthly chart, which
			// ends at 8 plus the height.
			breakdownLocation.Y = (16) + (chartSize.Height);
			// Both charts get the same size so their widths stay aligned.
			chtMonthly.Size = chartSize;
			chtBreakdown.Size = chartSize;
			// Locations are assigned after sizes; each chart keeps its fixed left edge.
			chtMonthly.Location = monthlyLocation;
			chtBreakdown.Location = breakdownLocation;
		}
		
		/// <summary>
		/// Re-reads groups and rebuilds both charts each time the form is activated, which also
		/// resets the group combos to their first entry.
		/// </summary>
		private void frmHome_Enter(object sender, System.EventArgs e)
		{
			// Groups reload first so the pie uses the fresh combo values.
			LoadGroups();
			// The monthly chart does not depend on the group combos.
			RefreshMonthlyChart();
			// Rebuilt last, after the combos are rebound.
			RefreshBreakdownChart();
		}
		
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closes only this MDI child.
			base.Close();
		}
		
		/// <summary>
		/// Enables only the combo that belongs to the checked group radio, so a combo is never
		/// editable while its breakdown is inactive.
		/// </summary>
		private void Breakdown_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both combos are disabled first so only the matching one is re-enabled below.
			cboCompanyGroup.Enabled = false;
			cboProductGroup.Enabled = false;
			if (rbCompanyGroup.Checked)
			{
				cboCompanyGroup.Enabled = true;
			}
			
			if (rbProductGroup.Checked)
			{
				cboProductGroup.Enabled = true;
			}
			
			// The pie is rebuilt with the new breakdown; the monthly chart does not depend on it.
			RefreshBreakdownChart();
		}
		
		private void cboCompanyGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Runs even while another breakdown is checked; the pie is then rebuilt unchanged.
			RefreshBreakdownChart();
		}
		
		private void cboProductGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same as the company combo.
			RefreshBreakdownChart();
		}
		
		private void ResultType_CheckedChanged(object sender, System.EventArgs e)
		{
			// Result type affects only the pie and the overview reports.
			RefreshBreakdownChart();
		}
		
		private void chkCumulative_CheckedChanged(object sender, System.EventArgs e)
		{
			// Cumulative affects only the monthly lines.
			RefreshMonthlyChart();
		}
		
		/// <summary>
		/// Snaps both pickers to whole months before rebuilding. RefreshMonthlyChart relies on
		/// dtpFrom being a month start to recognise the current month.
		/// </summary>
		private void DateRange_ValueChanged(object sender, System.EventArgs e)
		{
			// Moves any chosen date to the first of its month.
			dtpFrom.Value = PRIVEDEXFunction.GetMonthStartFromDate(dtpFrom.Value);
			// Moves the end date to the last day of its month.
			dtpTo.Value = PRIVEDEXFunction.GetMonthEndFromDate(dtpTo.Value);
			// Both charts depend on the date range.
			RefreshMonthlyChart();
			RefreshBreakdownChart();
		}
		
		private void Measure_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both charts and both tables depend on the measure.
			RefreshMonthlyChart();
			RefreshBreakdownChart();
		}
		
		/// <summary>
		/// The breakdown chart only uses weighting for forecast tables, so it is rebuilt only when
		/// rbForecast is checked.
		/// </summary>
		private void chkWeighted_CheckedChanged(object sender, System.EventArgs e)
		{
			// The monthly chart always includes forecast months, so it is rebuilt whatever the
			// result type.
			RefreshMonthlyChart();
			if (rbForecast.Checked)
			{
				RefreshBreakdownChart();
			}
			
		}
		
		/// <summary>
		/// Toggles value labels on projectionSeries, the series named this way in
		/// InitializeComponent.
		/// </summary>
		private void mnuProjectionLabels_Click(object sender, System.EventArgs e)
		{
			// Flips the current label state of the projection series.
			if (!(chtMonthly.Series[StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᑦ")].ShowLabelAsValue))
			{
				chtMonthly.Series[StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᑦ")].ShowLabelAsValue = true;
				return;
			}
			else
			{
				chtMonthly.Series[StringDecoder.DecodeString("ᒯᓘᓛᓎᓌᓊᓜᓝᑦ")].ShowLabelAsValue = false;
				return;
			}
			
		}
		
		/// <summary>
		/// Toggles value labels on targetSeries.
		/// </summary>
		private void mnuTargetLabels_Click(object sender, System.EventArgs e)
		{
			// Flips the current label state of the target series.
			if (!(chtMonthly.Series[StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᑦ")].ShowLabelAsValue))
			{
				chtMonthly.Series[StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᑦ")].ShowLabelAsValue = true;
				return;
			}
			else
			{
				chtMonthly.Series[StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᑦ")].ShowLabelAsValue = false;
				return;
			}
			
		}
		
		/// <summary>
		/// Restores the same default range as frmHome_Load; assigning the pickers also triggers the
		/// chart refresh through DateRange_ValueChanged.
		/// </summary>
		private void mnuResetDates_Click(object sender, System.EventArgs e)
		{
			// These assignments raise DateRange_ValueChanged, so the charts rebuild before the
			// zoom reset below.
			dtpFrom.Value = PRIVEDEXFunction.GetMonthStartFromDate(System.DateTime.Now.AddMonths(-9));
			dtpTo.Value = PRIVEDEXFunction.GetMonthEndFromDate(System.DateTime.Now.AddMonths(2));
			// Undoes zoom applied through the X-cursor selection on the monthly chart.
			chtMonthly.ChartAreas[StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ")].AxisX.View.ZoomReset(0);
		}
		
		/// <summary>
		/// A left mouse-down on a pie slice opens frmItem for that slice, except for the combined slice;
		/// the right button is left to the chart's context menu.
		/// The slice's AxisLabel is the lookup key: a company by display value, a product by name,
		/// or a group member by group id and name, with the group taken from the combo text. The
		/// remaining options and the raw picker dates are copied onto the new form, which opens
		/// maximised as a child of this form's MDI parent.
		/// </summary>
		private void chtBreakdown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Hit testing maps the mouse position to a chart element and, for data points, a point
			// index.
			Dundas.Charting.WinControl.HitTestResult hitResult = chtBreakdown.HitTest((int)(e.X), (int)(e.Y));
			// Clicks on the legend, title or background do nothing.
			if (e.Button == System.Windows.Forms.MouseButtons.Left && hitResult.ChartElementType == Dundas.Charting.WinControl.ChartElementType.DataPoint)
			{
				// Series[0] is the pie, and PointIndex matches the order in which
				// RefreshBreakdownChart added the points.
				Dundas.Charting.WinControl.DataPoint point = chtBreakdown.Series[0].Points[hitResult.PointIndex];
				// The combined slice stands for several rows, so no single item can be opened.
				if (point.AxisLabel != StringDecoder.DecodeString("ᒸᓝᓑᓎᓛᑦ"))
				{
					// Filled from the breakdown and the current options, then shown.
					frmItem itemForm = new frmItem();
					if (rbCompany.Checked)
					{
						itemForm.CTLAnalyseWhat = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ");
						itemForm.CTLPieSegment = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ");
						// The slice label must equal a company's unique display value for this
						// lookup.
						PRIVEDEX.Engine.EntityClasses.CompanyEntity company = CompanyManagerBase.FetchUsingUniqueConstraintDisplay(point.AxisLabel);
						itemForm.CTLAnalyseItem = company.CompanyID;
					}
					
					if (rbProduct.Checked)
					{
						itemForm.CTLAnalyseWhat = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ");
						itemForm.CTLPieSegment = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ");
						// The slice label is looked up as a unique product name.
						PRIVEDEX.Engine.EntityClasses.ProductEntity product = ProductManagerBase.FetchUsingUniqueConstraintName(point.AxisLabel);
						itemForm.CTLAnalyseItem = product.ProductID;
					}
					
					if (rbCompanyGroup.Checked)
					{
						itemForm.CTLAnalyseWhat = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᑦ");
						itemForm.CTLPieSegment = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ");
						// The group comes from the combo's display text, so it must still name the
						// group the pie was built from.
						PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity companyGroup = CompanyGroupManagerBase.FetchUsingUniqueConstraintName(cboCompanyGroup.Text);
						itemForm.CTLAnalyseCompanyGroup = companyGroup.CompanyGroupID;
						// The member is found by group id and the slice label together.
						PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity companyGroupMember = CompanyGroupMemberManagerBase.FetchUsingUniqueConstraintCompanyGroupIDName(companyGroup.CompanyGroupID, point.AxisLabel);
						itemForm.CTLAnalyseItem = companyGroupMember.CompanyGroupMemberID;
					}
					
					if (rbProductGroup.Checked)
					{
						itemForm.CTLAnalyseWhat = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᑦ");
						itemForm.CTLPieSegment = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ");
						// Same pattern for product groups, using the combo's display text.
						PRIVEDEX.Engine.EntityClasses.ProductGroupEntity productGroup = ProductGroupManagerBase.FetchUsingUniqueConstraintName(cboProductGroup.Text);
						itemForm.CTLAnalyseProductGroup = productGroup.ProductGroupID;
						// The member is found by product group id and slice label.
						PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productGroupMember = ProductGroupMemberManagerBase.FetchUsingUniqueConstraintProductGroupIDName(productGroup.ProductGroupID, point.AxisLabel);
						itemForm.CTLAnalyseItem = productGroupMember.ProductGroupMemberID;
					}
					
					itemForm.CTLIsSales = rbSales.Checked;
					itemForm.CTLIsCumulative = chkCumulative.Checked;
					itemForm.CTLIsWeighted = chkWeighted.Checked;
					itemForm.CTLIsActual = rbActual.Checked;
					// The picker dates are passed without the actual/forecast split, so frmItem
					// receives the whole range.
					itemForm.CTLFromDate = dtpFrom.Value;
					itemForm.CTLToDate = dtpTo.Value;
					itemForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					// Opens beside this form under the same MDI parent rather than as a child of
					// frmHome.
					itemForm.MdiParent = base.ParentForm;
					// Shown modelessly, so several item forms can be open at once.
					itemForm.Show();
				}
				
			}
			
		}
		
		/// <summary>
		/// Does the same work as frmHome_Enter, on demand.
		/// </summary>
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			// Same three calls in the same order as frmHome_Enter.
			LoadGroups();
			RefreshMonthlyChart();
			RefreshBreakdownChart();
		}
		
		/// <summary>
		/// Shows or hides the monthly chart's only legend.
		/// </summary>
		private void mnuLegend_Click(object sender, System.EventArgs e)
		{
			// Legends[0] is the single legend added in InitializeComponent.
			if (chtMonthly.Legends[0].Enabled)
			{
				chtMonthly.Legends[0].Enabled = false;
			}
			else
			{
				chtMonthly.Legends[0].Enabled = true;
			}
			
		}
		
		/// <summary>
		/// Opens the overview report using the same option builder as the detail report, with a
		/// different report type token.
		/// </summary>
		private void mnuSummaryReport_Click(object sender, System.EventArgs e)
		{
			// A new generator is created for each request.
			genOverview report = new genOverview();
			// Options reflect the control values at the moment of the click.
			report.ReportOptions = this.BuildOverviewReportOptions(StringDecoder.DecodeString("ᒼᒾᒶᒶᒪᒻᓂᑦ"));
			// The report viewer opens under the same MDI parent.
			report.ReportViewerMDIparent = base.ParentForm;
			// Runs and displays the report.
			report.ReportView();
		}
		
		private void mnuDetailReport_Click(object sender, System.EventArgs e)
		{
			// Same steps as the summary report except for the report-type token.
			genOverview report = new genOverview();
			report.ReportOptions = this.BuildOverviewReportOptions(StringDecoder.DecodeString("ᒭᒮᒽᒪᒲᒵᑦ"));
			report.ReportViewerMDIparent = base.ParentForm;
			report.ReportView();
		}
		
		/// <summary>
		/// The performance report ignores rbActual and always spans whole months from dtpFrom to
		/// dtpTo.
		/// </summary>
		private void mnuPerformanceReport_Click(object sender, System.EventArgs e)
		{
			// The performance report takes its options from the same control state.
			genPerformance report = new genPerformance();
			report.ReportOptions = this.BuildPerformanceReportOptions();
			report.ReportViewerMDIparent = base.ParentForm;
			report.ReportView();
		}
	}
}
