/*
 * Charts monthly figures for the subjects ticked in the checked list and can hand the same choices
 * to a report. On load the group combos are filled first, then the subject list, and the date
 * range is set last; setting the dates fires ValueChanged, which draws the first chart. After
 * that, every date, radio, checkbox, combo or list change calls DrawGraph, which rebuilds every
 * series from scratch. Series 0 is always an axes series that has one zero point per month. Each
 * ticked subject adds one more series. The checked item text is the key that DrawGraph and
 * GetReportOptions use to look the entity up again, and the checked subject radio button chooses
 * which lookup and data call runs.
 */
#pragma warning disable 1591

namespace PRIVEDEX.Analysis.Windows.Forms
{
	/// <summary>
	/// The form keeps no fields beyond its controls and the components container. DrawGraph and
	/// GetReportOptions read the radio buttons, combos, pickers and checked list afresh on every
	/// call, so whatever those controls show at that moment is what gets charted or reported.
	/// </summary>
	public class frmComparison : PRIVEDEX.Generic.Windows.Forms.ctlBaseForm
	{
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnExit;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnOk;
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpDate;
		private PRIVEDEX.Generic.Windows.Controls.ctlDatePicker dtpEnd;
		private PRIVEDEX.Generic.Windows.Controls.ctlDatePicker dtpStart;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblEnd;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblStart;
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton radActuals;
		/// <summary>
		/// radForecast starts checked in the designer, so DrawGraph requests forecast figures until
		/// the user picks radActuals; the two buttons sit in grpDate, apart from the four subject
		/// buttons in grpSubject.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton radForecast;
		/// <summary>
		/// chkPercent is read on every redraw, so toggling it recomputes the points from the same
		/// data calls and never reloads the subject list or clears ticks.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlCheckBox chkPercent;
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpSubject;
		/// <summary>
		/// cboCompanyGroup starts disabled and is enabled only while radGroup is checked;
		/// LoadSubjects, DrawGraph and GetReportOptions all read its SelectedValue as the group ID.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlCombo cboCompanyGroup;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblComparisonsBy;
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton radGroup;
		/// <summary>
		/// radIndividual starts checked, so the first LoadSubjects during Load fills the list with
		/// companies rather than products or group members.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton radIndividual;
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton radProduct;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblForecast;
		/// <summary>
		/// cboProductGroup plays the same role for product groups that cboCompanyGroup plays for
		/// company groups, and is enabled only while radProductGroup is checked.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlCombo cboProductGroup;
		private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton radProductGroup;
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpOptions;
		/// <summary>
		/// graphMenu is attached as the chart's context menu in InitializeComponent; its items
		/// toggle value labels and the legend, reset zoom and dates, and open the report.
		/// </summary>
		private System.Windows.Forms.ContextMenu graphMenu;
		private System.Windows.Forms.MenuItem menIndicators;
		private System.Windows.Forms.MenuItem menLegend;
		private System.Windows.Forms.MenuItem menReset;
		/// <summary>
		/// Holds the axes series at index 0 and one series per ticked subject after it;
		/// menIndicators_Click depends on that order.
		/// </summary>
		private Dundas.Charting.WinControl.Chart graphComparison;
		private PRIVEDEX.Generic.Windows.Controls.ctlGrid gridSelectSubject;
		/// <summary>
		/// Items are plain strings (company Display or product/member Name), so the text must match
		/// the unique-constraint lookups in DrawGraph and GetReportOptions exactly.
		/// </summary>
		private System.Windows.Forms.CheckedListBox clbSelectSubject;
		private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblCheckBoxes;
		private System.Windows.Forms.MenuItem menSep;
		private System.Windows.Forms.MenuItem menProduceReport;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The constructor only builds the controls; no data is fetched until the Load event runs
		/// frmComparison_Load, so the list and chart are empty before the form is shown.
		/// </summary>
		public frmComparison()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose; on the finalizer path,
			// where disposing is false, just the base class cleanup runs.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Base disposal runs on both paths and releases the form's own handle and child
			// controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmComparison));
			Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
			Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
			Janus.Windows.GridEX.GridEXLayout gridSelectSubject_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.btnExit = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.btnOk = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.graphComparison = new Dundas.Charting.WinControl.Chart();
			this.graphMenu = new System.Windows.Forms.ContextMenu();
			this.menIndicators = new System.Windows.Forms.MenuItem();
			this.menLegend = new System.Windows.Forms.MenuItem();
			this.menReset = new System.Windows.Forms.MenuItem();
			this.menSep = new System.Windows.Forms.MenuItem();
			this.menProduceReport = new System.Windows.Forms.MenuItem();
			this.grpDate = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.dtpEnd = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
			this.dtpStart = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
			this.lblEnd = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.lblStart = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.radActuals = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.radForecast = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.chkPercent = new PRIVEDEX.Generic.Windows.Controls.ctlCheckBox();
			this.grpSubject = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.cboCompanyGroup = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
			this.lblComparisonsBy = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.radGroup = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.radIndividual = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.radProduct = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.lblForecast = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.cboProductGroup = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
			this.radProductGroup = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.grpOptions = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.clbSelectSubject = new System.Windows.Forms.CheckedListBox();
			this.gridSelectSubject = new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
			this.lblCheckBoxes = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			((System.ComponentModel.ISupportInitialize)(this.graphComparison)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDate)).BeginInit();
			this.grpDate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpSubject)).BeginInit();
			this.grpSubject.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
			this.grpOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSelectSubject)).BeginInit();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnExit.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnExit.BackColor = System.Drawing.Color.Transparent;
			this.btnExit.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnExit.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnExit.HighlightActiveButton = false;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓏᓛᓎᓜᓑᒗᒲᓖᓊᓐᓎᑦ"))));
			this.btnExit.Location = new System.Drawing.Point(104, 552);
			this.btnExit.Name = StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓏᓛᓎᓜᓑᑦ");
			this.btnExit.ShowFocusRectangle = false;
			this.btnExit.Size = new System.Drawing.Size(144, 24);
			this.btnExit.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExit.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnExit.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnExit.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExit.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExit.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnExit.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnExit.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExit.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExit.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExit.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnExit.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExit.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExit.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExit.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnExit.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExit.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExit.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExit.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnExit.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExit.TabIndex = 6;
			this.btnExit.TabStop = false;
			this.btnExit.Text = StringDecoder.DecodeString("ᒯᓘᓛᓌᓎᒉᒭᓊᓝᓊᒉᒻᓎᓏᓛᓎᓜᓑᑦ");
			this.btnExit.Click += new System.EventHandler(this.chkPercent_CheckedChanged);
			this.btnExit.UseThemes = false;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOk.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnOk.BackColor = System.Drawing.Color.Transparent;
			this.btnOk.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnOk.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOk.HighlightActiveButton = false;
			this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.DecodeString("ᓌᓖᓍᒬᓕᓘᓜᓎᒗᒲᓖᓊᓐᓎᑦ"))));
			this.btnOk.Location = new System.Drawing.Point(8, 552);
			this.btnOk.Name = StringDecoder.DecodeString("ᓌᓖᓍᒬᓕᓘᓜᓎᑦ");
			this.btnOk.ShowFocusRectangle = false;
			this.btnOk.Size = new System.Drawing.Size(88, 24);
			this.btnOk.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOk.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnOk.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnOk.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOk.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOk.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnOk.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnOk.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOk.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOk.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnOk.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnOk.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOk.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOk.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnOk.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnOk.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOk.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOk.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnOk.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnOk.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOk.TabIndex = 5;
			this.btnOk.TabStop = false;
			this.btnOk.Text = StringDecoder.DecodeString("ᒬᓕᓘᓜᓎᑦ");
			this.btnOk.UseThemes = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// graphComparison
			// 
			this.graphComparison.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.graphComparison.BackGradientEndColor = System.Drawing.Color.Gainsboro;
			this.graphComparison.BackGradientType = Dundas.Charting.WinControl.GradientType.DiagonalLeft;
			this.graphComparison.BorderSkin.PageColor = System.Drawing.Color.WhiteSmoke;
			this.graphComparison.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.FrameTitle1;
			chartArea1.AxisX.LabelsAutoFitStyle = ((Dundas.Charting.WinControl.LabelsAutoFitStyle)((Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels | Dundas.Charting.WinControl.LabelsAutoFitStyle.LabelsAngleStep90)));
			chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			chartArea1.AxisX.LabelStyle.Format = StringDecoder.DecodeString("ᒶᒶᒶᒉᓢᓢᑦ");
			chartArea1.AxisX.LabelStyle.Interval = 1;
			chartArea1.AxisX.LabelStyle.IntervalOffset = 0;
			chartArea1.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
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
			chartArea1.AxisX.ScrollBar.BackColor = System.Drawing.Color.WhiteSmoke;
			chartArea1.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Gainsboro;
			chartArea1.AxisX.ScrollBar.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX.Title = StringDecoder.DecodeString("ᒶᓘᓗᓝᓑᑦ");
			chartArea1.AxisX.TitleColor = System.Drawing.Color.Red;
			chartArea1.AxisX.TitleFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			chartArea1.AxisX2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
			chartArea1.AxisX2.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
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
			chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			chartArea1.AxisY.LabelStyle.Format = StringDecoder.DecodeString("ᒷᒙᑦ");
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
			chartArea1.AxisY.Title = StringDecoder.DecodeString("ᒿᓊᓕᓞᓎᒉᒑᒙᒙᒙᓜᒒᑦ");
			chartArea1.AxisY.TitleColor = System.Drawing.Color.Red;
			chartArea1.AxisY.TitleFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			chartArea1.AxisY2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
			chartArea1.AxisY2.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			chartArea1.AxisY2.LabelStyle.Format = StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᑦ");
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
			chartArea1.CursorX.LineColor = System.Drawing.Color.Transparent;
			chartArea1.CursorX.SelectionColor = System.Drawing.Color.Gainsboro;
			chartArea1.CursorX.UserEnabled = true;
			chartArea1.CursorX.UserSelection = true;
			chartArea1.Name = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			this.graphComparison.ChartAreas.Add(chartArea1);
			this.graphComparison.ContextMenu = this.graphMenu;
			legend1.AutoFitText = false;
			legend1.BackColor = System.Drawing.Color.Transparent;
			legend1.Docking = Dundas.Charting.WinControl.LegendDocking.Top;
			legend1.DockToChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			legend1.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			legend1.Name = StringDecoder.DecodeString("ᒭᓎᓏᓊᓞᓕᓝᑦ");
			this.graphComparison.Legends.Add(legend1);
			this.graphComparison.Location = new System.Drawing.Point(8, 264);
			this.graphComparison.Name = StringDecoder.DecodeString("ᓌᓑᓝᒬᓘᓖᓙᓊᓛᓒᓜᓘᓗᑦ");
			this.graphComparison.Palette = Dundas.Charting.WinControl.ChartColorPalette.Excel;
			series1.ChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			series1.ChartType = StringDecoder.DecodeString("ᒵᓒᓗᓎᑦ");
			series1.Color = System.Drawing.Color.White;
			series1.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			series1.Name = StringDecoder.DecodeString("ᒪᓡᓎᓜᑦ");
			series1.ShowInLegend = false;
			series1.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
			series1.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			this.graphComparison.Series.Add(series1);
			this.graphComparison.Size = new System.Drawing.Size(720, 280);
			this.graphComparison.TabIndex = 4;
			title1.Color = System.Drawing.Color.White;
			title1.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			title1.Text = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓛᓒᓜᓘᓗᒉᒬᓑᓊᓛᓝᑦ");
			this.graphComparison.Titles.Add(title1);
			this.graphMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menIndicators,
            this.menLegend,
            this.menReset,
            this.menSep,
            this.menProduceReport});
			// 
			// menIndicators
			// 
			this.menIndicators.Index = 0;
			this.menIndicators.Text = StringDecoder.DecodeString("ᒽᓘᓐᓐᓕᓎᒉᒵᓊᓋᓎᓕᓜᑦ");
			this.menIndicators.Click += new System.EventHandler(this.menIndicators_Click);
			// 
			// menLegend
			// 
			this.menLegend.Index = 1;
			this.menLegend.Text = StringDecoder.DecodeString("ᒽᓘᓐᓐᓕᓎᒉᒵᓎᓐᓎᓗᓍᑦ");
			this.menLegend.Click += new System.EventHandler(this.menLegend_Click);
			// 
			// menReset
			// 
			this.menReset.Index = 2;
			this.menReset.Text = StringDecoder.DecodeString("ᒻᓎᓜᓎᓝᒉᒭᓊᓝᓎᓜᑦ");
			this.menReset.Click += new System.EventHandler(this.menReset_Click);
			// 
			// menSep
			// 
			this.menSep.Index = 3;
			this.menSep.Text = StringDecoder.DecodeString("ᒖᑦ");
			// 
			// menProduceReport
			// 
			this.menProduceReport.Index = 4;
			this.menProduceReport.Text = StringDecoder.DecodeString("ᒿᓒᓎᓠᒉᒻᓎᓙᓘᓛᓝᑦ");
			this.menProduceReport.Click += new System.EventHandler(this.btnReport_Click);
			// 
			// grpDate
			// 
			this.grpDate.BackColor = System.Drawing.Color.Transparent;
			this.grpDate.Controls.Add(this.dtpEnd);
			this.grpDate.Controls.Add(this.dtpStart);
			this.grpDate.Controls.Add(this.lblEnd);
			this.grpDate.Controls.Add(this.lblStart);
			this.grpDate.Controls.Add(this.radActuals);
			this.grpDate.Controls.Add(this.radForecast);
			this.grpDate.Controls.Add(this.chkPercent);
			this.grpDate.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpDate.Location = new System.Drawing.Point(8, 8);
			this.grpDate.Name = StringDecoder.DecodeString("ᓐᓛᓙᒿᓊᓕᓞᓎᓜᑦ");
			this.grpDate.Size = new System.Drawing.Size(272, 72);
			this.grpDate.TabIndex = 0;
			this.grpDate.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᒉᓝᓑᓎᒉᓟᓊᓕᓞᓎᓜᒉᓢᓘᓞᒉᓠᓊᓗᓝᒉᓝᓘᒉᓊᓗᓊᓕᓢᓜᓎᑦ");
			this.grpDate.UseThemes = false;
			this.grpDate.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// dtpEnd
			// 
			this.dtpEnd.BackColor = System.Drawing.Color.White;
			this.dtpEnd.CustomFormat = StringDecoder.DecodeString("ᒶᒶᒶᒉᓢᓢᓢᓢᑦ");
			this.dtpEnd.DateFormat = Janus.Windows.CalendarCombo.DateFormat.YearMonth;
			this.dtpEnd.DropDownCalendar.FirstMonth = new System.DateTime(2006, 4, 1, 0, 0, 0, 0);
			this.dtpEnd.DropDownCalendar.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpEnd.DropDownCalendar.HeaderFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpEnd.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.dtpEnd.DropDownCalendar.Name = StringDecoder.DecodeString("ᑦ");
			this.dtpEnd.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
			this.dtpEnd.DropDownCalendar.TabIndex = 0;
			this.dtpEnd.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.dtpEnd.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpEnd.Location = new System.Drawing.Point(176, 40);
			this.dtpEnd.Name = StringDecoder.DecodeString("ᓍᓝᓙᒮᓗᓍᑦ");
			this.dtpEnd.ShowDropDown = false;
			this.dtpEnd.ShowUpDown = true;
			this.dtpEnd.Size = new System.Drawing.Size(88, 21);
			this.dtpEnd.TabIndex = 6;
			this.dtpEnd.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
			this.dtpEnd.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtpEnd.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
			// 
			// dtpStart
			// 
			this.dtpStart.BackColor = System.Drawing.Color.White;
			this.dtpStart.CustomFormat = StringDecoder.DecodeString("ᒶᒶᒶᒉᓢᓢᓢᓢᑦ");
			this.dtpStart.DateFormat = Janus.Windows.CalendarCombo.DateFormat.YearMonth;
			this.dtpStart.DropDownCalendar.FirstMonth = new System.DateTime(2006, 4, 1, 0, 0, 0, 0);
			this.dtpStart.DropDownCalendar.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpStart.DropDownCalendar.HeaderFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpStart.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.dtpStart.DropDownCalendar.Name = StringDecoder.DecodeString("ᑦ");
			this.dtpStart.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
			this.dtpStart.DropDownCalendar.TabIndex = 0;
			this.dtpStart.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.dtpStart.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpStart.Location = new System.Drawing.Point(56, 40);
			this.dtpStart.Name = StringDecoder.DecodeString("ᓍᓝᓙᒼᓝᓊᓛᓝᑦ");
			this.dtpStart.ShowDropDown = false;
			this.dtpStart.ShowUpDown = true;
			this.dtpStart.Size = new System.Drawing.Size(88, 21);
			this.dtpStart.TabIndex = 4;
			this.dtpStart.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
			this.dtpStart.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtpStart.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.dtpStart.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
			// 
			// lblEnd
			// 
			this.lblEnd.BackColor = System.Drawing.Color.Transparent;
			this.lblEnd.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEnd.Location = new System.Drawing.Point(152, 40);
			this.lblEnd.Name = StringDecoder.DecodeString("ᓕᓋᓕᒮᓗᓍᑦ");
			this.lblEnd.Size = new System.Drawing.Size(16, 23);
			this.lblEnd.TabIndex = 5;
			this.lblEnd.Text = StringDecoder.DecodeString("ᓝᓘᑦ");
			this.lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStart
			// 
			this.lblStart.BackColor = System.Drawing.Color.Transparent;
			this.lblStart.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStart.Location = new System.Drawing.Point(8, 40);
			this.lblStart.Name = StringDecoder.DecodeString("ᓕᓋᓕᒼᓝᓊᓛᓝᑦ");
			this.lblStart.Size = new System.Drawing.Size(48, 23);
			this.lblStart.TabIndex = 3;
			this.lblStart.Text = StringDecoder.DecodeString("ᒭᓊᓝᓎᓜᑦ");
			this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radActuals
			// 
			this.radActuals.BackColor = System.Drawing.Color.Transparent;
			this.radActuals.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radActuals.Location = new System.Drawing.Point(88, 16);
			this.radActuals.Name = StringDecoder.DecodeString("ᓛᓋᒹᓛᓘᓏᓒᓝᑦ");
			this.radActuals.ShowFocusRectangle = false;
			this.radActuals.Size = new System.Drawing.Size(56, 23);
			this.radActuals.TabIndex = 1;
			this.radActuals.Text = StringDecoder.DecodeString("ᒹᓛᓘᓏᓒᓝᑦ");
			this.radActuals.UseThemes = false;
			this.radActuals.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.radActuals.CheckedChanged += new System.EventHandler(this.radActuals_CheckedChanged);
			// 
			// radForecast
			// 
			this.radForecast.BackColor = System.Drawing.Color.Transparent;
			this.radForecast.Checked = true;
			this.radForecast.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radForecast.Location = new System.Drawing.Point(8, 16);
			this.radForecast.Name = StringDecoder.DecodeString("ᓛᓋᒼᓊᓕᓎᓜᑦ");
			this.radForecast.ShowFocusRectangle = false;
			this.radForecast.Size = new System.Drawing.Size(56, 23);
			this.radForecast.TabIndex = 0;
			this.radForecast.TabStop = true;
			this.radForecast.Text = StringDecoder.DecodeString("ᒼᓊᓕᓎᓜᑦ");
			this.radForecast.UseThemes = false;
			this.radForecast.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.radForecast.CheckedChanged += new System.EventHandler(this.radActuals_CheckedChanged);
			// 
			// chkPercent
			// 
			this.chkPercent.Location = new System.Drawing.Point(176, 16);
			this.chkPercent.Name = StringDecoder.DecodeString("ᓌᓑᓔᒬᓞᓖᓞᓕᓊᓝᓒᓟᓎᑦ");
			this.chkPercent.ShowFocusRectangle = false;
			this.chkPercent.Size = new System.Drawing.Size(88, 23);
			this.chkPercent.TabIndex = 2;
			this.chkPercent.Text = StringDecoder.DecodeString("ᒬᓞᓖᓞᓕᓊᓝᓒᓟᓎᑦ");
			this.chkPercent.UseThemes = false;
			this.chkPercent.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.chkPercent.CheckedChanged += new System.EventHandler(this.chkPercent_CheckedChanged);
			// 
			// grpSubject
			// 
			this.grpSubject.BackColor = System.Drawing.Color.Transparent;
			this.grpSubject.Controls.Add(this.cboCompanyGroup);
			this.grpSubject.Controls.Add(this.lblComparisonsBy);
			this.grpSubject.Controls.Add(this.radGroup);
			this.grpSubject.Controls.Add(this.radIndividual);
			this.grpSubject.Controls.Add(this.radProduct);
			this.grpSubject.Controls.Add(this.lblForecast);
			this.grpSubject.Controls.Add(this.cboProductGroup);
			this.grpSubject.Controls.Add(this.radProductGroup);
			this.grpSubject.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpSubject.Location = new System.Drawing.Point(8, 88);
			this.grpSubject.Name = StringDecoder.DecodeString("ᓐᓛᓙᒪᓗᓊᓕᓢᓜᓎᓀᓑᓊᓝᑦ");
			this.grpSubject.Size = new System.Drawing.Size(272, 168);
			this.grpSubject.TabIndex = 1;
			this.grpSubject.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᒉᓝᓑᓎᒉᓝᓢᓙᓎᒉᓘᓏᒉᓒᓝᓎᓖᒉᓝᓘᒉᓊᓗᓊᓕᓢᓜᓎᑦ");
			this.grpSubject.UseThemes = false;
			this.grpSubject.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// cboCompanyGroup
			// 
			this.cboCompanyGroup.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.cboCompanyGroup.DropListFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboCompanyGroup.Enabled = false;
			this.cboCompanyGroup.FlatBorderColor = System.Drawing.Color.Gray;
			this.cboCompanyGroup.Location = new System.Drawing.Point(72, 88);
			this.cboCompanyGroup.Name = StringDecoder.DecodeString("ᓕᓜᓝᒪᓗᓊᓕᓢᓜᓎᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᑦ");
			this.cboCompanyGroup.Size = new System.Drawing.Size(192, 21);
			this.cboCompanyGroup.TabIndex = 4;
			this.cboCompanyGroup.UseThemes = false;
			this.cboCompanyGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.cboCompanyGroup.SelectedIndexChanged += new System.EventHandler(this.cboCompanyGroup_SelectedIndexChanged);
			// 
			// lblComparisonsBy
			// 
			this.lblComparisonsBy.BackColor = System.Drawing.Color.Transparent;
			this.lblComparisonsBy.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblComparisonsBy.Location = new System.Drawing.Point(24, 88);
			this.lblComparisonsBy.Name = StringDecoder.DecodeString("ᓕᓋᓕᒪᓗᓊᓕᓢᓜᓎᒬᓘᒰᓛᓙᑦ");
			this.lblComparisonsBy.Size = new System.Drawing.Size(40, 23);
			this.lblComparisonsBy.TabIndex = 3;
			this.lblComparisonsBy.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᑦ");
			this.lblComparisonsBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radGroup
			// 
			this.radGroup.BackColor = System.Drawing.Color.Transparent;
			this.radGroup.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radGroup.Location = new System.Drawing.Point(8, 64);
			this.radGroup.Name = StringDecoder.DecodeString("ᓛᓋᒪᓗᓊᓕᓢᓜᓎᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᑦ");
			this.radGroup.ShowFocusRectangle = false;
			this.radGroup.Size = new System.Drawing.Size(144, 23);
			this.radGroup.TabIndex = 2;
			this.radGroup.Text = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒉᓐᓛᓘᓞᓙᓒᓗᓐᑦ");
			this.radGroup.UseThemes = false;
			this.radGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.radGroup.CheckedChanged += new System.EventHandler(this.radProduct_CheckedChanged);
			// 
			// radIndividual
			// 
			this.radIndividual.BackColor = System.Drawing.Color.Transparent;
			this.radIndividual.Checked = true;
			this.radIndividual.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radIndividual.Location = new System.Drawing.Point(8, 16);
			this.radIndividual.Name = StringDecoder.DecodeString("ᓛᓋᒪᓗᓊᓕᓢᓜᓎᒬᓘᓖᓙᓊᓗᓢᑦ");
			this.radIndividual.ShowFocusRectangle = false;
			this.radIndividual.Size = new System.Drawing.Size(104, 23);
			this.radIndividual.TabIndex = 0;
			this.radIndividual.TabStop = true;
			this.radIndividual.Text = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ");
			this.radIndividual.UseThemes = false;
			this.radIndividual.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.radIndividual.CheckedChanged += new System.EventHandler(this.radProduct_CheckedChanged);
			// 
			// radProduct
			// 
			this.radProduct.BackColor = System.Drawing.Color.Transparent;
			this.radProduct.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radProduct.Location = new System.Drawing.Point(8, 40);
			this.radProduct.Name = StringDecoder.DecodeString("ᓛᓋᒪᓗᓊᓕᓢᓜᓎᒹᓛᓘᓍᓞᓌᓝᑦ");
			this.radProduct.ShowFocusRectangle = false;
			this.radProduct.Size = new System.Drawing.Size(72, 23);
			this.radProduct.TabIndex = 1;
			this.radProduct.Text = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ");
			this.radProduct.UseThemes = false;
			this.radProduct.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.radProduct.CheckedChanged += new System.EventHandler(this.radProduct_CheckedChanged);
			// 
			// lblForecast
			// 
			this.lblForecast.BackColor = System.Drawing.Color.Transparent;
			this.lblForecast.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblForecast.Location = new System.Drawing.Point(24, 136);
			this.lblForecast.Name = StringDecoder.DecodeString("ᓕᓋᓕᒪᓗᓊᓕᓢᓜᓎᒹᓛᓍᒰᓛᓙᑦ");
			this.lblForecast.Size = new System.Drawing.Size(40, 23);
			this.lblForecast.TabIndex = 6;
			this.lblForecast.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᑦ");
			this.lblForecast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboProductGroup
			// 
			this.cboProductGroup.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.cboProductGroup.DropListFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboProductGroup.Enabled = false;
			this.cboProductGroup.FlatBorderColor = System.Drawing.Color.Gray;
			this.cboProductGroup.Location = new System.Drawing.Point(72, 136);
			this.cboProductGroup.Name = StringDecoder.DecodeString("ᓕᓜᓝᒪᓗᓊᓕᓢᓜᓎᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᑦ");
			this.cboProductGroup.Size = new System.Drawing.Size(192, 21);
			this.cboProductGroup.TabIndex = 7;
			this.cboProductGroup.UseThemes = false;
			this.cboProductGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.cboProductGroup.SelectedIndexChanged += new System.EventHandler(this.cboProductGroup_SelectedIndexChanged);
			// 
			// radProductGroup
			// 
			this.radProductGroup.BackColor = System.Drawing.Color.Transparent;
			this.radProductGroup.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radProductGroup.Location = new System.Drawing.Point(8, 112);
			this.radProductGroup.Name = StringDecoder.DecodeString("ᓛᓋᒪᓗᓊᓕᓢᓜᓎᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᑦ");
			this.radProductGroup.ShowFocusRectangle = false;
			this.radProductGroup.Size = new System.Drawing.Size(128, 23);
			this.radProductGroup.TabIndex = 5;
			this.radProductGroup.Text = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒉᓐᓛᓘᓞᓙᓒᓗᓐᑦ");
			this.radProductGroup.UseThemes = false;
			this.radProductGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.radProductGroup.CheckedChanged += new System.EventHandler(this.radProduct_CheckedChanged);
			// 
			// grpOptions
			// 
			this.grpOptions.BackColor = System.Drawing.Color.Transparent;
			this.grpOptions.Controls.Add(this.clbSelectSubject);
			this.grpOptions.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpOptions.Location = new System.Drawing.Point(288, 8);
			this.grpOptions.Name = StringDecoder.DecodeString("ᓐᓛᓙᒪᓗᓊᓕᓢᓜᓎᒲᓝᓎᓖᑦ");
			this.grpOptions.Size = new System.Drawing.Size(272, 208);
			this.grpOptions.TabIndex = 2;
			this.grpOptions.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᒉᓝᓑᓎᒉᓒᓝᓎᓖᓜᒉᓝᓘᒉᓌᓘᓖᓙᓊᓛᓎᑦ");
			this.grpOptions.UseThemes = false;
			this.grpOptions.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// clbSelectSubject
			// 
			this.clbSelectSubject.BackColor = System.Drawing.Color.WhiteSmoke;
			this.clbSelectSubject.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.clbSelectSubject.CheckOnClick = true;
			this.clbSelectSubject.Enabled = false;
			this.clbSelectSubject.Location = new System.Drawing.Point(8, 16);
			this.clbSelectSubject.Name = StringDecoder.DecodeString("ᓕᓜᓝᒪᓗᓊᓕᓢᓜᓎᒲᓝᓎᓖᑦ");
			this.clbSelectSubject.Size = new System.Drawing.Size(256, 176);
			this.clbSelectSubject.Sorted = true;
			this.clbSelectSubject.TabIndex = 0;
			this.clbSelectSubject.SelectedIndexChanged += new System.EventHandler(this.clbSelectSubject_SelectedIndexChanged);
			this.clbSelectSubject.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbSelectSubject_ItemCheck);
			// 
			// gridSelectSubject
			// 
			this.gridSelectSubject.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.gridSelectSubject.AlternatingColors = true;
			this.gridSelectSubject.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
			this.gridSelectSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gridSelectSubject.BackColor = System.Drawing.Color.Gainsboro;
			this.gridSelectSubject.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
			this.gridSelectSubject.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
			this.gridSelectSubject.CTLAllowColumnGrouping = false;
			this.gridSelectSubject.CTLDataSource = null;
			gridSelectSubject_DesignTimeLayout.LayoutString = StringDecoder.DecodeString("ᒥᒰᓛᓒᓍᒮᓁᒵᓊᓢᓘᓞᓝᒭᓊᓝᓊᒧᒥᒻᓘᓘᓝᒽᓊᓋᓕᓎᒧᒥᒰᓛᓘᓞᓙᒬᓘᓗᓍᓒᓝᓒᓘᓗᒉᒲᒭᒦᒋᒋᒉᒘᒧᒥᒘᒻᓘᓘᓝᒽᓊᓋᓕᓎᒧᒥᒘᒰᓛᓒᓍᒮᓁᒵᓊᓢᓘᓞᓝᒭᓊᓝᓊᒧᑦ");
			this.gridSelectSubject.DesignTimeLayout = gridSelectSubject_DesignTimeLayout;
			this.gridSelectSubject.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gridSelectSubject.GridLines = Janus.Windows.GridEX.GridLines.Both;
			this.gridSelectSubject.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
			this.gridSelectSubject.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
			this.gridSelectSubject.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Upward;
			this.gridSelectSubject.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
			this.gridSelectSubject.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.gridSelectSubject.GroupByBoxVisible = false;
			this.gridSelectSubject.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.gridSelectSubject.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
			this.gridSelectSubject.Location = new System.Drawing.Point(8, 16);
			this.gridSelectSubject.Name = StringDecoder.DecodeString("ᓐᓛᓍᒰᓛᓘᓞᓙᓜᑦ");
			this.gridSelectSubject.RowFormatStyle.BackColor = System.Drawing.Color.White;
			this.gridSelectSubject.Size = new System.Drawing.Size(256, 176);
			this.gridSelectSubject.TabIndex = 0;
			this.gridSelectSubject.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
			this.gridSelectSubject.TreeLineColor = System.Drawing.Color.DimGray;
			this.gridSelectSubject.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.gridSelectSubject.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.gridSelectSubject.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.gridSelectSubject.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// lblCheckBoxes
			// 
			this.lblCheckBoxes.BackColor = System.Drawing.Color.Transparent;
			this.lblCheckBoxes.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCheckBoxes.ForeColor = System.Drawing.Color.Blue;
			this.lblCheckBoxes.Location = new System.Drawing.Point(288, 224);
			this.lblCheckBoxes.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒛᑦ");
			this.lblCheckBoxes.Size = new System.Drawing.Size(272, 32);
			this.lblCheckBoxes.TabIndex = 18;
			this.lblCheckBoxes.Text = StringDecoder.DecodeString("ᒻᓒᓐᓑᓝᒉᓌᓕᓒᓌᓔᒉᓘᓗᒉᓝᓑᓎᒉᓐᓛᓊᓙᓑᒉᓝᓘᒉᓐᓎᓗᓎᓛᓊᓝᓎᒉᓊᒉᓙᓊᓙᓎᓛᒉᓛᓎᓙᓘᓛᓝᒉᓘᓛᒉᓜᓎᓎᒉᓘᓝᓑᓎᓛᒉᓘᓙᓝᓒᓘᓗᓜᒗᑦ");
			this.lblCheckBoxes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmComparison
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(728, 582);
			this.Controls.Add(this.lblCheckBoxes);
			this.Controls.Add(this.grpOptions);
			this.Controls.Add(this.grpSubject);
			this.Controls.Add(this.grpDate);
			this.Controls.Add(this.graphComparison);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnOk);
			this.MinimumSize = new System.Drawing.Size(736, 616);
			this.Name = StringDecoder.DecodeString("ᓏᓛᓖᒬᓘᓖᓙᓊᓛᓒᓜᓘᓗᑦ");
			this.Text = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓛᓒᓜᓘᓗᒉᒪᓗᓊᓕᓢᓜᓒᓜᑦ");
			this.Load += new System.EventHandler(this.frmComparison_Load);
			((System.ComponentModel.ISupportInitialize)(this.graphComparison)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDate)).EndInit();
			this.grpDate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpSubject)).EndInit();
			this.grpSubject.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
			this.grpOptions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSelectSubject)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Binds both group combos to active groups sorted by name and selects the first entry, so
		/// later (int)SelectedValue casts have a value. A group radio button is disabled when its
		/// combo is empty, so an empty combo can never be the active mode.
		/// </summary>
		private void LoadGroups()
		{
			// Sorting by Name ascending makes SelectedIndex 0 below the alphabetically first
			// active company group.
			SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression companyGroupSort = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.CompanyGroupFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
			PRIVEDEX.Engine.HelperClasses.EntityCollection companyGroups = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CompanyGroupManager.MGRGetCollectionActive(companyGroupSort);
			// DataSource is set before DisplayMember and ValueMember, so the combo shows Name-like
			// text and yields the group ID through SelectedValue only after all three are
			// assigned.
			this.cboCompanyGroup.DataSource = companyGroups;
			this.cboCompanyGroup.DisplayMember = StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ");
			this.cboCompanyGroup.ValueMember = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒲᒭᑦ");
			// An empty collection leaves SelectedIndex unset; the guard avoids setting index 0 on
			// an empty list.
			if (companyGroups.Items.Count != 0)
			{
				this.cboCompanyGroup.SelectedIndex = 0;
			}

			SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression productGroupSort = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.ProductGroupFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
			// The product groups are fetched and bound exactly as the company groups above, with
			// their own sort and ID member.
			PRIVEDEX.Engine.HelperClasses.EntityCollection productGroups = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.ProductGroupManager.MGRGetCollectionActive(productGroupSort);
			this.cboProductGroup.DataSource = productGroups;
			this.cboProductGroup.DisplayMember = StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ");
			this.cboProductGroup.ValueMember = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒲᒭᑦ");
			if (productGroups.Items.Count != 0)
			{
				this.cboProductGroup.SelectedIndex = 0;
			}

			// These checks read the combos' Items after binding rather than the collections, so
			// they reflect what each combo actually lists.
			if (this.cboCompanyGroup.Items.Count == 0)
			{
				this.radGroup.Enabled = false;
			}
			if (this.cboProductGroup.Items.Count == 0)
			{
				this.radProductGroup.Enabled = false;
			}
		}

		/// <summary>
		/// Refills the checked list for whichever subject radio button is checked. Exactly one of
		/// the four branches runs, because the four buttons share one group box.
		/// </summary>
		private void LoadSubjects()
		{
			try
			{
				// The list is enabled up front and disabled again below only if it ends up empty
				// or a load throws.
				this.clbSelectSubject.Enabled = true;
				// Clearing drops all ticks, so switching mode or group starts with nothing charted
				// except the axes series.
				this.clbSelectSubject.Items.Clear();

				if (this.radIndividual.Checked)
				{
					// Companies are listed by Display, the same field
					// FetchUsingUniqueConstraintDisplay looks up in DrawGraph and
					// GetReportOptions, so the item text can be turned back into a company.
					SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression companySort = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Display, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
					PRIVEDEX.Engine.HelperClasses.EntityCollection companies = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CompanyManager.MGRGetCollectionActive(companySort);
					foreach (PRIVEDEX.Engine.EntityClasses.CompanyEntity company in companies)
					{
						// Items are added unchecked. Because the list is Sorted, its own text
						// ordering decides where each item appears, regardless of the query's sort
						// order.
						this.clbSelectSubject.Items.Add(company.Display, false);
					}
				}
				if (this.radProduct.Checked)
				{
					SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression productSort = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.ProductFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
					PRIVEDEX.Engine.HelperClasses.EntityCollection products = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.ProductManager.MGRGetCollectionActive(productSort);
					foreach (PRIVEDEX.Engine.EntityClasses.ProductEntity product in products)
					{
						// Product Name is the key that FetchUsingUniqueConstraintName later
						// resolves, so the text added here must stay the bare Name.
						this.clbSelectSubject.Items.Add(product.Name, false);
					}
				}
				if (this.radGroup.Checked)
				{
					SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression companyMemberSort = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
					// Unboxing a null SelectedValue to int throws; the catch below then disables
					// the list instead of leaving it half filled.
					PRIVEDEX.Engine.HelperClasses.EntityCollection companyMembers = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CompanyGroupMemberManager.MGRGetCollectionForGroup((int)this.cboCompanyGroup.SelectedValue, companyMemberSort);
					foreach (PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity companyMember in companyMembers)
					{
						// Member names are looked up later together with the combo's group ID, so
						// this list is valid only while the combo keeps the same selection.
						this.clbSelectSubject.Items.Add(companyMember.Name, false);
					}
				}
				if (this.radProductGroup.Checked)
				{
					SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression productMemberSort = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.ProductGroupMemberFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
					// The same int unboxing of SelectedValue applies here as in the company group
					// branch.
					PRIVEDEX.Engine.HelperClasses.EntityCollection productMembers = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.ProductGroupMemberManager.MGRGetCollectionForGroup((int)this.cboProductGroup.SelectedValue, productMemberSort);
					foreach (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productMember in productMembers)
					{
						this.clbSelectSubject.Items.Add(productMember.Name, false);
					}
				}

				// With no items the list is disabled, so the user cannot tick anything in an empty
				// mode.
				if (this.clbSelectSubject.Items.Count == 0)
				{
					this.clbSelectSubject.Enabled = false;
				}
			}
			catch
			{
				// The exception is swallowed. Items added before the failure stay in the list, but
				// the list is disabled, so no new ticks can be made.
				this.clbSelectSubject.Enabled = false;
			}
		}

		/// <summary>
		/// Rebuilds the chart. It adds the axes series first, then a line series per checked
		/// subject, with one point per month from the start month onward, valued in thousands. When
		/// chkPercent is checked, each point is the running sum instead.
		/// </summary>
		private void DrawGraph()
		{
			// monthDate is recomputed from startDate at every step, so no date state carries from
			// one point or series to the next.
			System.DateTime startDate, endDate, monthDate;
			int months;
			double total = 0;
			double monthValue = 0;

			// Nothing is drawn while either picker still equals the fixed date parsed here. During
			// Load the pickers hold the values assigned in InitializeComponent until the range is
			// set.
			if (this.dtpStart.Value != System.Convert.ToDateTime(StringDecoder.DecodeString("ᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ")) & this.dtpEnd.Value != System.Convert.ToDateTime(StringDecoder.DecodeString("ᒜᒚᒉᒳᓊᓗᒉᒚᒢᒙᒙᑦ")))
			{
				try
				{
					// Because the catch at the end swallows errors, a failure after this clear
					// leaves a partly rebuilt chart rather than the previous one.
					this.graphComparison.Series.Clear();
					// ResetAutoValues makes the chart recompute axis ranges from the new series
					// instead of keeping the previous ones.
					this.graphComparison.ResetAutoValues();

					// The axes series is white, has no legend entry, and carries one zero-valued
					// point per month, so the X axis shows every month even when no subject is
					// ticked.
					Dundas.Charting.WinControl.Series axesSeries = new Dundas.Charting.WinControl.Series(StringDecoder.DecodeString("ᒪᓡᓎᓜᑦ"));
					// The axes series is given the designer's chart area name and the same series
					// name the designer used, because the point loop below looks it up by that
					// name.
					axesSeries.ChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
					axesSeries.ChartType = StringDecoder.DecodeString("ᒵᓒᓗᓎᑦ");
					axesSeries.Color = System.Drawing.Color.White;
					axesSeries.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
					axesSeries.ShowInLegend = false;
					axesSeries.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
					axesSeries.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
					// Added first, so it sits at index 0, which menIndicators_Click skips.
					this.graphComparison.Series.Add(axesSeries);

					// The data calls receive the first day of the first month and the end of the
					// last month, so each call covers whole months.
					endDate = PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthEndFromDate(this.dtpEnd.Value);
					startDate = PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthStartFromDate(this.dtpStart.Value);
					// The month count comes from the raw picker values, while the first month
					// comes from startDate. Both loops below run i from 0 to months-1, giving the
					// same X values in every series.
					months = PRIVEDEX.Generic.PRIVEDEXFunction.MonthDiff(this.dtpStart.Value, this.dtpEnd.Value);

					// Example: if months is 12, the axes gets points at startDate and the next 11
					// month steps. If months is 0 or less, no points are added here and every
					// subject series below stays empty.
					for (int i = 0; i < months; i++)
					{
						monthDate = startDate.AddMonths(i);
						// This lookup by name depends on the axes series name matching the one
						// created above.
						this.graphComparison.Series[StringDecoder.DecodeString("ᒪᓡᓎᓜᑦ")].Points.AddXY(monthDate, 0);
					}

					// Each checked string is resolved back to an ID through the lookup that
					// matches the active mode. A group member lookup also needs the combo's group
					// ID, because names are unique only within a group.
					foreach (string subject in this.clbSelectSubject.CheckedItems)
					{
						// A fresh table per subject means rows never leak between subjects; if no
						// mode branch assigns it, every point of this series stays 0.
						System.Data.DataTable values = new System.Data.DataTable();

						if (this.radIndividual.Checked)
						{
							// Each redraw performs one entity lookup and one data call per ticked
							// subject, so the cost grows with the number of ticks.
							PRIVEDEX.Engine.EntityClasses.CompanyEntity company = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CompanyManagerBase.FetchUsingUniqueConstraintDisplay(subject);
							int companyID = company.CompanyID;
							// radForecast.Checked is passed as the flag that chooses forecast or
							// actual figures; there is no separate path for radActuals.
							values = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_Company(companyID, startDate, endDate, this.radForecast.Checked);
						}
						if (this.radProduct.Checked)
						{
							PRIVEDEX.Engine.EntityClasses.ProductEntity product = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ProductManagerBase.FetchUsingUniqueConstraintName(subject);
							int productID = product.ProductID;
							values = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_Product(productID, startDate, endDate, this.radForecast.Checked);
						}
						if (this.radGroup.Checked)
						{
							// The group ID is read from the combo at draw time. Since changing the
							// combo reloads the list, the ticked names always belong to the
							// currently selected group.
							PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity companyMember = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CompanyGroupMemberManagerBase.FetchUsingUniqueConstraintCompanyGroupIDName((int)this.cboCompanyGroup.SelectedValue, subject);
							int companyMemberID = companyMember.CompanyGroupMemberID;
							values = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_CompanyGroupMember(companyMemberID, startDate, endDate, this.radForecast.Checked);
						}
						if (this.radProductGroup.Checked)
						{
							PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productMember = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ProductGroupMemberManagerBase.FetchUsingUniqueConstraintProductGroupIDName((int)this.cboProductGroup.SelectedValue, subject);
							int productMemberID = productMember.ProductGroupMemberID;
							values = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_ProductGroupMember(productMemberID, startDate, endDate, this.radForecast.Checked);
						}

						// The series is named and labelled with the subject text, so its legend
						// entry shows the same string as the list item.
						Dundas.Charting.WinControl.Series subjectSeries = new Dundas.Charting.WinControl.Series(subject);
						subjectSeries.LegendText = subject;
						subjectSeries.ChartType = StringDecoder.DecodeString("ᒵᓒᓗᓎᑦ");
						subjectSeries.ShowInLegend = true;
						// Subject lines are three pixels wide with circle markers that have a
						// transparent fill and a black border.
						subjectSeries.BorderWidth = 3;
						subjectSeries.MarkerBorderColor = System.Drawing.Color.Black;
						subjectSeries.MarkerColor = System.Drawing.Color.Transparent;
						subjectSeries.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
						subjectSeries.ToolTip = StringDecoder.DecodeString("ᒿᓊᓕᓞᓎᒉᒑᒙᒙᒙᓜᒒᒉᓏᓘᓛᒉᒌᒿᒪᒵᓁᓤᒶᒶᒶᒉᓢᓢᓢᓢᓦᒣᒉᒌᒿᒪᒵᓤᒌᒕᒌᒌᒙᓦᑦ");
						subjectSeries.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
						subjectSeries.FontColor = System.Drawing.Color.Black;
						// LabelFormat only matters once menIndicators_Click turns ShowLabelAsValue
						// on. New series start with labels off, so every redraw hides labels
						// again.
						subjectSeries.LabelFormat = StringDecoder.DecodeString("ᒷᒙᑦ");
						subjectSeries.ShowLabelAsValue = false;

						// Reset per subject so running totals never carry over from one series to
						// the next.
						total = 0;
						for (int i = 0; i < months; i++)
						{
							// Reset for each month, so a month without a matching row contributes
							// 0 rather than the previous month's value.
							monthValue = 0;
							monthDate = startDate.AddMonths(i);
							// Linear scan of the returned rows. The first row whose date,
							// formatted with the same pattern as monthDate, matches the month
							// wins. A month with no row stays 0.
							foreach (System.Data.DataRow row in values.Rows)
							{
								// row[0] must hold a boxed DateTime. Comparing the two dates as
								// formatted text means parts of the date that the pattern omits do
								// not affect the match.
								System.DateTime rowDate = (System.DateTime)row[0];
								if (rowDate.ToString(StringDecoder.DecodeString("ᒶᒶᒶᒉᓢᓢᓢᓢᑦ")) == monthDate.ToString(StringDecoder.DecodeString("ᒶᒶᒶᒉᓢᓢᓢᓢᑦ")))
								{
									// row[1] must hold a boxed double, because an unboxing cast to
									// double fails for any other numeric type. A failure lands in
									// the outer catch, which keeps the series already added.
									monthValue = (double)row[1];
									break;
								}
							}

							// Example: monthly values of 2500 then 1500 give points 2.5 and 1.5
							// when unchecked, and 2.5 then 4.0 when checked.
							if (this.chkPercent.Checked)
							{
								// Example: monthly values 2500, 0, 1500 give 2.5, 2.5, 4.0 when
								// accumulated; a missing month keeps the running total flat.
								total += monthValue / 1000;
							}
							else
							{
								total = monthValue / 1000;
							}
							// Each X value is the same month date used for the axes point, so
							// every subject point lines up with an axes point.
							subjectSeries.Points.AddXY(monthDate, total);
						}
						// Series are added in CheckedItems order, which follows the list's sorted
						// index order, so the legend lists subjects in the same order as the list.
						this.graphComparison.Series.Add(subjectSeries);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Packs the current mode, source, checked subject IDs and date range into one delimited
		/// string for the report generator. The segment order is what the report receives through
		/// ReportOptions, so a new field must keep the existing order.
		/// </summary>
		private string GetReportOptions()
		{
			string options = StringDecoder.DecodeString("ᑦ");
			// Only one subject radio button can be checked, so exactly one of the four mode
			// branches appends its token, and the source token follows after it.
			if (this.radProduct.Checked)
			{
				options += StringDecoder.DecodeString("ᒹᒻᒸᒭᒾᒬᒽᔕᒙᔕᑦ");
			}
			if (this.radProductGroup.Checked)
			{
				// Group modes append the selected group's ID after the mode token, so the report
				// knows which group the member IDs belong to.
				options = options + StringDecoder.DecodeString("ᒹᒻᒸᒭᒾᒬᒽᒰᒻᒹᔕᑦ") + this.cboProductGroup.SelectedValue.ToString() + StringDecoder.DecodeString("ᔕᑦ");
			}
			if (this.radIndividual.Checked)
			{
				options += StringDecoder.DecodeString("ᒬᒸᒶᒹᒪᒷᓂᔕᒙᔕᑦ");
			}
			if (this.radGroup.Checked)
			{
				options = options + StringDecoder.DecodeString("ᒬᒸᒶᒹᒪᒷᓂᒰᒻᒹᔕᑦ") + this.cboCompanyGroup.SelectedValue.ToString() + StringDecoder.DecodeString("ᔕᑦ");
			}
			// Forecast or actuals is decided by radForecast alone, the same flag DrawGraph passes
			// to the data calls, so the report and the chart agree.
			if (this.radForecast.Checked)
			{
				options += StringDecoder.DecodeString("ᒼᒪᒵᒮᒼᔕᑦ");
			}
			else
			{
				options += StringDecoder.DecodeString("ᒹᒻᒸᒯᒲᒽᔕᑦ");
			}

			string ids = StringDecoder.DecodeString("ᑦ");
			// The IDs are resolved with the same lookups DrawGraph uses. The report therefore
			// covers exactly the subjects that are ticked, not all subjects in the list.
			foreach (string subject in this.clbSelectSubject.CheckedItems)
			{
				if (this.radIndividual.Checked)
				{
					PRIVEDEX.Engine.EntityClasses.CompanyEntity company = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CompanyManagerBase.FetchUsingUniqueConstraintDisplay(subject);
					int companyID = company.CompanyID;
					// Every ID is followed by the delimiter, and the trim after the loop removes
					// only the last one.
					ids = ids + companyID.ToString() + StringDecoder.DecodeString("ᒌᑦ");
				}
				if (this.radProduct.Checked)
				{
					PRIVEDEX.Engine.EntityClasses.ProductEntity product = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ProductManagerBase.FetchUsingUniqueConstraintName(subject);
					int productID = product.ProductID;
					ids = ids + productID.ToString() + StringDecoder.DecodeString("ᒌᑦ");
				}
				if (this.radGroup.Checked)
				{
					// The group-member lookups pair the name with the combo's ID, exactly as in
					// DrawGraph, so the report receives the same member IDs the chart used.
					PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity companyMember = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CompanyGroupMemberManagerBase.FetchUsingUniqueConstraintCompanyGroupIDName((int)this.cboCompanyGroup.SelectedValue, subject);
					int companyMemberID = companyMember.CompanyGroupMemberID;
					ids = ids + companyMemberID.ToString() + StringDecoder.DecodeString("ᒌᑦ");
				}
				if (this.radProductGroup.Checked)
				{
					PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productMember = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ProductGroupMemberManagerBase.FetchUsingUniqueConstraintProductGroupIDName((int)this.cboProductGroup.SelectedValue, subject);
					int productMemberID = productMember.ProductGroupMemberID;
					ids = ids + productMemberID.ToString() + StringDecoder.DecodeString("ᒌᑦ");
				}
			}
			// ids is compared with the same literal it started from, so the trim runs only when at
			// least one ID was appended. Example: IDs 3 and 7 build "3", delimiter, "7",
			// delimiter, and Substring removes the last delimiter.
			if (ids != StringDecoder.DecodeString("ᑦ"))
			{
				ids = ids.Substring(0, ids.Length - 1);
			}

			// The ID list is closed by the segment separator. The start date and end date follow
			// as the last two segments, and the end date has no trailing separator.
			options = options + ids + StringDecoder.DecodeString("ᔕᑦ");
			// The start and end are widened to month boundaries here, matching the startDate and
			// endDate DrawGraph passes to the data calls.
			options = options + PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthStartFromDate(this.dtpStart.Value).ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ")) + StringDecoder.DecodeString("ᔕᑦ");
			options += PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthEndFromDate(this.dtpEnd.Value).ToString(StringDecoder.DecodeString("ᓍᓍᒉᒶᒶᒶᒉᓢᓢᓢᓢᑦ"));
			return options;
		}

		/// <summary>
		/// Toggles value labels on every subject series together, using series 1 as the reference
		/// state. The loops start at 1 so the axes series never shows labels.
		/// </summary>
		private void menIndicators_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With only the axes series present, Series[1] throws and the catch leaves the
				// chart unchanged.
				if (!this.graphComparison.Series[1].ShowLabelAsValue)
				{
					// The bound Count - 1 is inclusive, so every subject series is covered.
					// Example: three ticked subjects give Count 4, and i runs 1, 2, 3.
					for (int i = 1; i <= this.graphComparison.Series.Count - 1; i++)
					{
						this.graphComparison.Series[i].ShowLabelAsValue = true;
					}
				}
				else
				{
					for (int i = 1; i <= this.graphComparison.Series.Count - 1; i++)
					{
						this.graphComparison.Series[i].ShowLabelAsValue = false;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Toggles the first legend, the one the designer docks above the chart area.
		/// </summary>
		private void menLegend_Click(object sender, System.EventArgs e)
		{
			// Only one legend is added in InitializeComponent. Hiding it leaves each series'
			// ShowInLegend untouched, so the axes series stays out of the legend when it is shown
			// again.
			if (this.graphComparison.Legends[0].Enabled)
			{
				this.graphComparison.Legends[0].Enabled = false;
			}
			else
			{
				this.graphComparison.Legends[0].Enabled = true;
			}
		}

		/// <summary>
		/// Undoes any X-axis zoom the user made with the cursor selection. It then restores the
		/// default range: a month start taken from twelve months back, and a month end taken from
		/// one month back.
		/// </summary>
		private void menReset_Click(object sender, System.EventArgs e)
		{
			// The zoom is reset before the dates change, so the redraws triggered below show the
			// full new range.
			this.graphComparison.ChartAreas[StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ")].AxisX.View.ZoomReset(0);
			// Each picker assignment raises ValueChanged and redraws, so this method redraws up to
			// twice.
			this.dtpStart.Value = PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthStartFromDate(System.DateTime.Now.AddMonths(-12));
			this.dtpEnd.Value = PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthEndFromDate(System.DateTime.Now.AddMonths(-1));
		}

		/// <summary>
		/// Shared by radActuals and radForecast. Switching between them fires it for both buttons,
		/// so the chart is redrawn twice with the same subjects.
		/// </summary>
		private void radActuals_CheckedChanged(object sender, System.EventArgs e)
		{
			DrawGraph();
		}

		/// <summary>
		/// Only the chart is rebuilt here; the subject list and its ticks are left as they are.
		/// </summary>
		private void chkPercent_CheckedChanged(object sender, System.EventArgs e)
		{
			DrawGraph();
		}

		/// <summary>
		/// Both date pickers are wired to this handler, so a change to either end of the range
		/// redraws.
		/// </summary>
		private void dtpEnd_ValueChanged(object sender, System.EventArgs e)
		{
			// During Load the two date assignments each arrive here, one after the other.
			DrawGraph();
		}

		/// <summary>
		/// Shared by all four subject radio buttons. A switch fires it once for the button being
		/// cleared and once for the one being checked, so the list reload and redraw run twice.
		/// </summary>
		private void radProduct_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both combos are disabled first, then only the combo for the checked group mode is
			// re-enabled. This keeps exactly one group selector active, or none.
			this.cboCompanyGroup.Enabled = false;
			// Both combos are turned off before the checks, so whichever mode was active before
			// the switch cannot leave its combo enabled.
			this.cboProductGroup.Enabled = false;
			if (this.radGroup.Checked)
			{
				this.cboCompanyGroup.Enabled = true;
			}
			if (this.radProductGroup.Checked)
			{
				this.cboProductGroup.Enabled = true;
			}
			// LoadSubjects runs before DrawGraph, so the redraw sees the freshly cleared list and
			// draws only the axes series.
			LoadSubjects();
			DrawGraph();
		}

		/// <summary>
		/// Changing the group replaces the member list, which clears all ticks before the redraw.
		/// </summary>
		private void cboCompanyGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// LoadSubjects refills the list for whichever mode is checked, so a change here also
			// clears ticks, even though the combo is enabled only in company group mode.
			LoadSubjects();
			DrawGraph();
		}

		private void cboProductGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This mirrors the company group handler for the product group combo: the list is
			// reloaded and the chart redrawn.
			LoadSubjects();
			DrawGraph();
		}

		/// <summary>
		/// LoadGroups must run before LoadSubjects, because the group modes cast the combos'
		/// SelectedValue. The dates are set last so the first redraw sees a filled subject list.
		/// </summary>
		private void frmComparison_Load(object sender, System.EventArgs e)
		{
			// LoadGroups runs first so that group IDs are available before any group-mode lookup.
			LoadGroups();
			LoadSubjects();
			// Start is assigned before end. The chart drawn from the second assignment is the one
			// that covers the full default range.
			this.dtpStart.Value = PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthStartFromDate(System.DateTime.Now.AddMonths(-12));
			this.dtpEnd.Value = PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthEndFromDate(System.DateTime.Now.AddMonths(-1));
		}

		/// <summary>
		/// CheckOnClick is set, so a click changes both the tick and the selection, and the redraw
		/// then picks up the new CheckedItems.
		/// </summary>
		private void clbSelectSubject_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With CheckOnClick, a single click can cause both this redraw and the one ItemCheck
			// queues; the later redraw sees the committed tick state.
			DrawGraph();
		}

		/// <summary>
		/// ItemCheck fires before the new state is stored, so the redraw is queued until
		/// CheckedItems reflects it.
		/// </summary>
		private void clbSelectSubject_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// BeginInvoke posts DrawGraph to the form's message queue, so it runs after this
			// handler returns and the list has stored the new check state.
			this.BeginInvoke(new System.Windows.Forms.MethodInvoker(DrawGraph));
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Closing returns nothing to the caller; the chart choices are used only by the report
			// path.
			this.Close();
		}

		/// <summary>
		/// Wired to the chart's context-menu report item. The report is shown with this form's
		/// ParentForm as its MDI parent.
		/// </summary>
		private void btnReport_Click(object sender, System.EventArgs e)
		{
			// A new generator is built on every click, so each report reflects the ticks, mode and
			// dates at the moment of the click.
			PRIVEDEX.Analysis.Reports.Generators.genComparison report = new PRIVEDEX.Analysis.Reports.Generators.genComparison();
			// The options string is built from the live controls before the viewer parent is set,
			// and ReportView then uses both.
			report.ReportOptions = GetReportOptions();
			report.ReportViewerMDIparent = this.ParentForm;
			report.ReportView();
		}
	}
}

#pragma warning restore 1591
