/*
 * Charts twelve monthly values per year for one company, product, company-group member or
 * product-group member, with one line for each of the last spYearTo years laid over the same
 * twelve months. On load, Source_SelectedValueChanged fills the two group combos and
 * UIComboBox1_SelectionChanged fills the item combo for the checked type radio. After that, almost
 * every control event ends in Chart_Refresh, which throws away every series and rebuilds the chart
 * from database queries. Series 0 is always a base series of zero points that fixes the month
 * axis, and each year's series follows at index 1 onward. Report_Params turns the same control
 * state into an option string for the report generator.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Analysis.Reports.Generators;
namespace PRIVEDEX.Analysis.Windows.Forms
{
	/// <summary>
	/// Form that keeps no data fields of its own. Every redraw and every report option string is
	/// rebuilt from the current state of its controls, so the controls are the only state that
	/// Chart_Refresh and Report_Params share.
	/// </summary>
	public class frmTrend : PRIVEDEX.Generic.Windows.Forms.ctlBaseForm
	{
		/// <summary>
		/// Button whose Click runs Chart_Refresh, so the user can re-query the data without
		/// changing any selection.
		/// </summary>
		private Janus.Windows.EditControls.UIButton UIButton3;
		/// <summary>
		/// Button whose Click closes the form.
		/// </summary>
		private Janus.Windows.EditControls.UIButton UIButton4;
		private Janus.Windows.EditControls.UIGroupBox UIGroupBox2;
		/// <summary>
		/// Alternative to UIRadioButton1 in the value-basis pair. Its own Checked is never read;
		/// only its CheckedChanged event triggers a redraw.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton UIRadioButton2;
		/// <summary>
		/// Starts checked. Its Checked value is passed to every monthly query as the basis flag,
		/// and it also picks the basis token in Report_Params and the basis word in the chart
		/// title.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton UIRadioButton1;
		/// <summary>
		/// When checked, Chart_Refresh plots a running total within each year instead of the single
		/// month's value.
		/// </summary>
		private Janus.Windows.EditControls.UICheckBox UICheckBox1;
		/// <summary>
		/// Container for the four type radios and the two group combos.
		/// </summary>
		private Janus.Windows.EditControls.UIGroupBox UIGroupBox3;
		/// <summary>
		/// Company-group list. Its SelectedValue is the group id for the company-group-member query
		/// and report option, and it is enabled only while UIRadioButton4 is checked.
		/// </summary>
		private Janus.Windows.EditControls.UIComboBox cbFilterSourceID;
		private System.Windows.Forms.Label Label8;
		/// <summary>
		/// Company-group-member type radio. Source_SelectedValueChanged disables it when no company
		/// groups exist, so its branches never run against an empty group list.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton UIRadioButton4;
		/// <summary>
		/// Company type radio, checked at start, so the first item list holds companies.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton UIRadioButton6;
		/// <summary>
		/// Product type radio. It binds the item list to active products and needs no group.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton UIRadioButton7;
		private System.Windows.Forms.Label lbSource;
		/// <summary>
		/// Product-group list. It plays the same role for UIRadioButton10 and is enabled only while
		/// that radio is checked.
		/// </summary>
		private Janus.Windows.EditControls.UIComboBox cbSource;
		/// <summary>
		/// Product-group-member type radio. It is disabled at load when no product groups exist.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton UIRadioButton10;
		private Janus.Windows.EditControls.UIGroupBox UIGroupBox1;
		/// <summary>
		/// Item list whose SelectedValue is cast to int and passed as the id to every monthly
		/// query. Its contents are rebound by UIComboBox1_SelectionChanged whenever the type or
		/// group changes.
		/// </summary>
		private Janus.Windows.EditControls.UIComboBox UIComboBox1;
		/// <summary>
		/// Chart that holds one chart area, one legend and one title, all created in
		/// InitializeComponent. Chart_Refresh replaces every series in it but reuses the title at
		/// index 0.
		/// </summary>
		private Dundas.Charting.WinControl.Chart chart1;
		private System.Windows.Forms.Label Label2;
		/// <summary>
		/// Context menu attached to chart1. It holds five items in the order 1 to 5.
		/// </summary>
		private System.Windows.Forms.ContextMenu ContextMenu1;
		/// <summary>
		/// Toggles value labels on the year series.
		/// </summary>
		private System.Windows.Forms.MenuItem MenuItem1;
		/// <summary>
		/// Shows or hides the legend.
		/// </summary>
		private System.Windows.Forms.MenuItem MenuItem2;
		/// <summary>
		/// Resets the year count and the X-axis zoom.
		/// </summary>
		private System.Windows.Forms.MenuItem MenuItem3;
		private System.Windows.Forms.MenuItem MenuItem4;
		/// <summary>
		/// Number of year lines to draw (minimum 1, default 2). Chart_Refresh, the title and the
		/// report option all read its Text, not its Value.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.IntegerUpDown spYearTo;
		private System.Windows.Forms.Label Label1;
		/// <summary>
		/// Opens the report built from Report_Params.
		/// </summary>
		private System.Windows.Forms.MenuItem MenuItem5;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// InitializeComponent assigns default values such as the checked radios and spYearTo.Value
		/// before it attaches the matching event handlers, so construction runs no query. Data is
		/// first loaded in frmTrend_Load.
		/// </summary>
		public frmTrend()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Releases the components container only when disposing is true. The base class is
		/// disposed in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Besides layout, this wires the events that drive the form: every type radio goes to
		/// UIRadioButton3_CheckedChanged, and the basis radios, the running-total box and spYearTo
		/// all redraw. UIRadioButton1 and UIRadioButton6 start checked and both group combos start
		/// disabled. The designer series matches the base series that Chart_Refresh recreates on
		/// every redraw.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTrend));
			Dundas.Charting.WinControl.ChartArea ChartArea1 = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.Legend Legend1 = new Dundas.Charting.WinControl.Legend();
			Dundas.Charting.WinControl.Series Series1 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Title Title1 = new Dundas.Charting.WinControl.Title();
			this.UIButton3 = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.UIButton4 = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.chart1 = new Dundas.Charting.WinControl.Chart();
			this.ContextMenu1 = new System.Windows.Forms.ContextMenu();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.UIGroupBox2 = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.spYearTo = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.UIRadioButton2 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.UIRadioButton1 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.UICheckBox1 = new PRIVEDEX.Generic.Windows.Controls.ctlCheckBox();
			this.Label2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.UIGroupBox3 = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.cbFilterSourceID = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
			this.Label8 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.UIRadioButton4 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.UIRadioButton6 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.UIRadioButton7 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.lbSource = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.cbSource = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
			this.UIRadioButton10 = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.UIGroupBox1 = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.UIComboBox1 = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
			this.Label1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UIGroupBox2)).BeginInit();
			this.UIGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UIGroupBox3)).BeginInit();
			this.UIGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UIGroupBox1)).BeginInit();
			this.UIGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// UIButton3
			// 
			this.UIButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.UIButton3.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.UIButton3.BackColor = System.Drawing.Color.Transparent;
			this.UIButton3.FlatBorderColor = System.Drawing.Color.Gray;
			this.UIButton3.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIButton3.HighlightActiveButton = false;
			this.UIButton3.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓏᓛᓎᓜᓑᒗᒲᓖᓊᓐᓎᑦ"))));
			this.UIButton3.Location = new System.Drawing.Point(104, 552);
			this.UIButton3.Name = StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓏᓛᓎᓜᓑᑦ");
			this.UIButton3.ShowFocusRectangle = false;
			this.UIButton3.Size = new System.Drawing.Size(152, 24);
			this.UIButton3.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.UIButton3.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.UIButton3.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.UIButton3.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.UIButton3.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.UIButton3.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.UIButton3.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.UIButton3.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.UIButton3.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.UIButton3.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.UIButton3.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.UIButton3.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.UIButton3.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.UIButton3.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.UIButton3.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.UIButton3.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.UIButton3.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.UIButton3.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.UIButton3.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.UIButton3.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.UIButton3.TabIndex = 5;
			this.UIButton3.TabStop = false;
			this.UIButton3.Text = StringDecoder.DecodeString("ᒯᓘᓛᓌᓎᒉᒭᓊᓝᓊᒉᒻᓎᓏᓛᓎᓜᓑᑦ");
			this.UIButton3.UseThemes = false;
			this.UIButton3.Click += new System.EventHandler(this.UIButton3_Click);
			// 
			// UIButton4
			// 
			this.UIButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.UIButton4.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.UIButton4.BackColor = System.Drawing.Color.Transparent;
			this.UIButton4.FlatBorderColor = System.Drawing.Color.Gray;
			this.UIButton4.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIButton4.HighlightActiveButton = false;
			this.UIButton4.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.DecodeString("ᓌᓖᓍᒬᓕᓘᓜᓎᒗᒲᓖᓊᓐᓎᑦ"))));
			this.UIButton4.Location = new System.Drawing.Point(8, 552);
			this.UIButton4.Name = StringDecoder.DecodeString("ᓌᓖᓍᒬᓕᓘᓜᓎᑦ");
			this.UIButton4.ShowFocusRectangle = false;
			this.UIButton4.Size = new System.Drawing.Size(88, 24);
			this.UIButton4.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.UIButton4.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.UIButton4.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.UIButton4.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.UIButton4.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.UIButton4.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.UIButton4.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.UIButton4.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.UIButton4.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.UIButton4.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.UIButton4.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.UIButton4.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.UIButton4.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.UIButton4.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.UIButton4.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.UIButton4.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.UIButton4.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.UIButton4.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.UIButton4.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.UIButton4.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.UIButton4.TabIndex = 4;
			this.UIButton4.TabStop = false;
			this.UIButton4.Text = StringDecoder.DecodeString("ᒬᓕᓘᓜᓎᑦ");
			this.UIButton4.UseThemes = false;
			this.UIButton4.Click += new System.EventHandler(this.UIButton4_Click);
			// 
			// chart1
			// 
			this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.chart1.BackGradientEndColor = System.Drawing.Color.Gainsboro;
			this.chart1.BackGradientType = Dundas.Charting.WinControl.GradientType.DiagonalLeft;
			this.chart1.BorderSkin.PageColor = System.Drawing.Color.WhiteSmoke;
			this.chart1.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.FrameTitle1;
			ChartArea1.AxisX.LabelsAutoFitStyle = ((Dundas.Charting.WinControl.LabelsAutoFitStyle)((Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels | Dundas.Charting.WinControl.LabelsAutoFitStyle.LabelsAngleStep90)));
			ChartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			ChartArea1.AxisX.LabelStyle.Format = StringDecoder.DecodeString("ᒶᒶᒶᑦ");
			ChartArea1.AxisX.LabelStyle.Interval = 1;
			ChartArea1.AxisX.LabelStyle.IntervalOffset = 0;
			ChartArea1.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
			ChartArea1.AxisX.MajorGrid.Enabled = false;
			ChartArea1.AxisX.MajorGrid.Interval = 0;
			ChartArea1.AxisX.MajorGrid.IntervalOffset = 0;
			ChartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisX.MajorTickMark.Enabled = false;
			ChartArea1.AxisX.MajorTickMark.Interval = 0;
			ChartArea1.AxisX.MajorTickMark.IntervalOffset = 0;
			ChartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
			ChartArea1.AxisX.Margin = false;
			ChartArea1.AxisX.MinorTickMark.Interval = 1;
			ChartArea1.AxisX.MinorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Months;
			ChartArea1.AxisX.ScrollBar.BackColor = System.Drawing.Color.WhiteSmoke;
			ChartArea1.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Gainsboro;
			ChartArea1.AxisX.ScrollBar.LineColor = System.Drawing.Color.DimGray;
			ChartArea1.AxisX.Title = StringDecoder.DecodeString("ᒶᓘᓗᓝᓑᑦ");
			ChartArea1.AxisX.TitleColor = System.Drawing.Color.Red;
			ChartArea1.AxisX.TitleFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			ChartArea1.AxisX2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
			ChartArea1.AxisX2.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			ChartArea1.AxisX2.LabelStyle.Interval = 0;
			ChartArea1.AxisX2.LabelStyle.IntervalOffset = 0;
			ChartArea1.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisX2.MajorGrid.Interval = 0;
			ChartArea1.AxisX2.MajorGrid.IntervalOffset = 0;
			ChartArea1.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisX2.MajorTickMark.Interval = 0;
			ChartArea1.AxisX2.MajorTickMark.IntervalOffset = 0;
			ChartArea1.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
			ChartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			ChartArea1.AxisY.LabelStyle.Format = StringDecoder.DecodeString("ᒷᒙᑦ");
			ChartArea1.AxisY.LabelStyle.Interval = 0;
			ChartArea1.AxisY.LabelStyle.IntervalOffset = 0;
			ChartArea1.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY.MajorGrid.Enabled = false;
			ChartArea1.AxisY.MajorGrid.Interval = 0;
			ChartArea1.AxisY.MajorGrid.IntervalOffset = 0;
			ChartArea1.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY.MajorTickMark.Enabled = false;
			ChartArea1.AxisY.MajorTickMark.Interval = 0;
			ChartArea1.AxisY.MajorTickMark.IntervalOffset = 0;
			ChartArea1.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY.Title = StringDecoder.DecodeString("ᒿᓊᓕᓞᓎᒉᒑᒙᒙᒙᓜᒒᑦ");
			ChartArea1.AxisY.TitleColor = System.Drawing.Color.Red;
			ChartArea1.AxisY.TitleFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			ChartArea1.AxisY2.LabelsAutoFitStyle = Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels;
			ChartArea1.AxisY2.LabelStyle.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			ChartArea1.AxisY2.LabelStyle.Format = StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᑦ");
			ChartArea1.AxisY2.LabelStyle.Interval = 0;
			ChartArea1.AxisY2.LabelStyle.IntervalOffset = 0;
			ChartArea1.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY2.MajorGrid.Interval = 0;
			ChartArea1.AxisY2.MajorGrid.IntervalOffset = 0;
			ChartArea1.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY2.MajorTickMark.Interval = 0;
			ChartArea1.AxisY2.MajorTickMark.IntervalOffset = 0;
			ChartArea1.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			ChartArea1.CursorX.LineColor = System.Drawing.Color.Transparent;
			ChartArea1.CursorX.SelectionColor = System.Drawing.Color.Gainsboro;
			ChartArea1.CursorX.UserEnabled = true;
			ChartArea1.CursorX.UserSelection = true;
			ChartArea1.Name = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			this.chart1.ChartAreas.Add(ChartArea1);
			this.chart1.ContextMenu = this.ContextMenu1;
			Legend1.AutoFitText = false;
			Legend1.BackColor = System.Drawing.Color.Transparent;
			Legend1.Docking = Dundas.Charting.WinControl.LegendDocking.Top;
			Legend1.DockToChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			Legend1.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			Legend1.Name = StringDecoder.DecodeString("ᒭᓎᓏᓊᓞᓕᓝᑦ");
			this.chart1.Legends.Add(Legend1);
			this.chart1.Location = new System.Drawing.Point(8, 184);
			this.chart1.Name = StringDecoder.DecodeString("ᓌᓑᓝᒽᓛᓎᓗᓍᑦ");
			this.chart1.Palette = Dundas.Charting.WinControl.ChartColorPalette.SemiTransparent;
			Series1.ChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
			Series1.ChartType = StringDecoder.DecodeString("ᒵᓒᓗᓎᑦ");
			Series1.Color = System.Drawing.Color.White;
			Series1.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			Series1.Name = StringDecoder.DecodeString("ᒪᓡᓎᓜᑦ");
			Series1.ShowInLegend = false;
			Series1.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
			Series1.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			this.chart1.Series.Add(Series1);
			this.chart1.Size = new System.Drawing.Size(720, 360);
			this.chart1.TabIndex = 3;
			Title1.Color = System.Drawing.Color.White;
			Title1.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
			Title1.Text = StringDecoder.DecodeString("ᒽᓛᓎᓗᓍᒉᒬᓑᓊᓛᓝᑦ");
			this.chart1.Titles.Add(Title1);
			// 
			// ContextMenu1
			// 
			this.ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.MenuItem1,
																						 this.MenuItem2,
																						 this.MenuItem3,
																						 this.MenuItem4,
																						 this.MenuItem5});
			// 
			// MenuItem1
			// 
			this.MenuItem1.Index = 0;
			this.MenuItem1.Text = StringDecoder.DecodeString("ᒽᓘᓐᓐᓕᓎᒉᒵᓊᓋᓎᓕᓜᑦ");
			this.MenuItem1.Click += new System.EventHandler(this.MenuItem1_Click);
			// 
			// MenuItem2
			// 
			this.MenuItem2.Index = 1;
			this.MenuItem2.Text = StringDecoder.DecodeString("ᒽᓘᓐᓐᓕᓎᒉᒵᓎᓐᓎᓗᓍᑦ");
			this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
			// 
			// MenuItem3
			// 
			this.MenuItem3.Index = 2;
			this.MenuItem3.Text = StringDecoder.DecodeString("ᒻᓎᓜᓎᓝᒉᒭᓊᓝᓎᓜᑦ");
			this.MenuItem3.Click += new System.EventHandler(this.MenuItem3_Click);
			// 
			// MenuItem4
			// 
			this.MenuItem4.Index = 3;
			this.MenuItem4.Text = StringDecoder.DecodeString("ᒖᑦ");
			// 
			// MenuItem5
			// 
			this.MenuItem5.Index = 4;
			this.MenuItem5.Text = StringDecoder.DecodeString("ᒿᓒᓎᓠᒉᒻᓎᓙᓘᓛᓝᑦ");
			this.MenuItem5.Click += new System.EventHandler(this.MenuItem5_Click);
			// 
			// UIGroupBox2
			// 
			this.UIGroupBox2.BackColor = System.Drawing.Color.Transparent;
			this.UIGroupBox2.Controls.Add(this.spYearTo);
			this.UIGroupBox2.Controls.Add(this.UIRadioButton2);
			this.UIGroupBox2.Controls.Add(this.UIRadioButton1);
			this.UIGroupBox2.Controls.Add(this.UICheckBox1);
			this.UIGroupBox2.Controls.Add(this.Label2);
			this.UIGroupBox2.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIGroupBox2.Location = new System.Drawing.Point(288, 8);
			this.UIGroupBox2.Name = StringDecoder.DecodeString("ᓐᓛᓙᒿᓊᓕᓞᓎᓜᑦ");
			this.UIGroupBox2.Size = new System.Drawing.Size(272, 72);
			this.UIGroupBox2.TabIndex = 1;
			this.UIGroupBox2.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᒉᓝᓑᓎᒉᓟᓊᓕᓞᓎᓜᒉᓢᓘᓞᒉᓠᓊᓗᓝᒉᓝᓘᒉᓊᓗᓊᓕᓢᓜᓎᑦ");
			this.UIGroupBox2.UseThemes = false;
			this.UIGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// spYearTo
			// 
			this.spYearTo.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.spYearTo.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.spYearTo.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
			this.spYearTo.Location = new System.Drawing.Point(192, 40);
			this.spYearTo.Minimum = 1;
			this.spYearTo.Name = StringDecoder.DecodeString("ᓝᓡᓝᓂᓎᓊᓛᑦ");
			this.spYearTo.Size = new System.Drawing.Size(72, 21);
			this.spYearTo.TabIndex = 6;
			this.spYearTo.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.spYearTo.Value = 2;
			this.spYearTo.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.spYearTo.TextChanged += new System.EventHandler(this.spYearTo_TextChanged);
			// 
			// UIRadioButton2
			// 
			this.UIRadioButton2.BackColor = System.Drawing.Color.Transparent;
			this.UIRadioButton2.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIRadioButton2.Location = new System.Drawing.Point(88, 16);
			this.UIRadioButton2.Name = StringDecoder.DecodeString("ᓛᓋᒹᓛᓘᓏᓒᓝᑦ");
			this.UIRadioButton2.ShowFocusRectangle = false;
			this.UIRadioButton2.Size = new System.Drawing.Size(56, 23);
			this.UIRadioButton2.TabIndex = 1;
			this.UIRadioButton2.Text = StringDecoder.DecodeString("ᒹᓛᓘᓏᓒᓝᑦ");
			this.UIRadioButton2.UseThemes = false;
			this.UIRadioButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.UIRadioButton2.CheckedChanged += new System.EventHandler(this.optActual_CheckedChanged);
			// 
			// UIRadioButton1
			// 
			this.UIRadioButton1.BackColor = System.Drawing.Color.Transparent;
			this.UIRadioButton1.Checked = true;
			this.UIRadioButton1.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIRadioButton1.Location = new System.Drawing.Point(8, 16);
			this.UIRadioButton1.Name = StringDecoder.DecodeString("ᓛᓋᒼᓊᓕᓎᓜᑦ");
			this.UIRadioButton1.ShowFocusRectangle = false;
			this.UIRadioButton1.Size = new System.Drawing.Size(56, 23);
			this.UIRadioButton1.TabIndex = 0;
			this.UIRadioButton1.TabStop = true;
			this.UIRadioButton1.Text = StringDecoder.DecodeString("ᒼᓊᓕᓎᓜᑦ");
			this.UIRadioButton1.UseThemes = false;
			this.UIRadioButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.UIRadioButton1.CheckedChanged += new System.EventHandler(this.optActual_CheckedChanged);
			// 
			// UICheckBox1
			// 
			this.UICheckBox1.Location = new System.Drawing.Point(176, 16);
			this.UICheckBox1.Name = StringDecoder.DecodeString("ᓌᓑᓔᒬᓞᓖᓞᓕᓊᓝᓒᓟᓎᑦ");
			this.UICheckBox1.ShowFocusRectangle = false;
			this.UICheckBox1.Size = new System.Drawing.Size(88, 23);
			this.UICheckBox1.TabIndex = 2;
			this.UICheckBox1.Text = StringDecoder.DecodeString("ᒬᓞᓖᓞᓕᓊᓝᓒᓟᓎᑦ");
			this.UICheckBox1.UseThemes = false;
			this.UICheckBox1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.UICheckBox1.CheckedChanged += new System.EventHandler(this.MonthlyAverage_CheckedChanged);
			// 
			// Label2
			// 
			this.Label2.BackColor = System.Drawing.Color.Transparent;
			this.Label2.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label2.Location = new System.Drawing.Point(8, 40);
			this.Label2.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒚᑦ");
			this.Label2.Size = new System.Drawing.Size(168, 23);
			this.Label2.TabIndex = 5;
			this.Label2.Text = StringDecoder.DecodeString("ᒷᓞᓖᓋᓎᓛᒉᓘᓏᒉᓢᓎᓊᓛᓜᒉᓝᓘᒉᓌᓘᓖᓙᓊᓛᓎᑦ");
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UIGroupBox3
			// 
			this.UIGroupBox3.BackColor = System.Drawing.Color.Transparent;
			this.UIGroupBox3.Controls.Add(this.cbFilterSourceID);
			this.UIGroupBox3.Controls.Add(this.Label8);
			this.UIGroupBox3.Controls.Add(this.UIRadioButton4);
			this.UIGroupBox3.Controls.Add(this.UIRadioButton6);
			this.UIGroupBox3.Controls.Add(this.UIRadioButton7);
			this.UIGroupBox3.Controls.Add(this.lbSource);
			this.UIGroupBox3.Controls.Add(this.cbSource);
			this.UIGroupBox3.Controls.Add(this.UIRadioButton10);
			this.UIGroupBox3.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIGroupBox3.Location = new System.Drawing.Point(8, 8);
			this.UIGroupBox3.Name = StringDecoder.DecodeString("ᓐᓛᓙᒪᓗᓊᓕᓢᓜᓎᓀᓑᓊᓝᑦ");
			this.UIGroupBox3.Size = new System.Drawing.Size(272, 168);
			this.UIGroupBox3.TabIndex = 0;
			this.UIGroupBox3.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᒉᓝᓑᓎᒉᓝᓢᓙᓎᒉᓘᓏᒉᓒᓝᓎᓖᒉᓝᓘᒉᓊᓗᓊᓕᓢᓜᓎᑦ");
			this.UIGroupBox3.UseThemes = false;
			this.UIGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// cbFilterSourceID
			// 
			this.cbFilterSourceID.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.cbFilterSourceID.DropListFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbFilterSourceID.Enabled = false;
			this.cbFilterSourceID.FlatBorderColor = System.Drawing.Color.Gray;
			this.cbFilterSourceID.Location = new System.Drawing.Point(72, 88);
			this.cbFilterSourceID.Name = StringDecoder.DecodeString("ᓕᓜᓝᒪᓗᓊᓕᓢᓜᓎᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᑦ");
			this.cbFilterSourceID.Size = new System.Drawing.Size(192, 21);
			this.cbFilterSourceID.TabIndex = 4;
			this.cbFilterSourceID.UseThemes = false;
			this.cbFilterSourceID.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.cbFilterSourceID.SelectedIndexChanged += new System.EventHandler(this.cbFilterSourceID_SelectedIndexChanged);
			// 
			// Label8
			// 
			this.Label8.BackColor = System.Drawing.Color.Transparent;
			this.Label8.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label8.Location = new System.Drawing.Point(24, 88);
			this.Label8.Name = StringDecoder.DecodeString("ᓕᓋᓕᒪᓗᓊᓕᓢᓜᓎᒬᓘᒰᓛᓙᑦ");
			this.Label8.Size = new System.Drawing.Size(40, 23);
			this.Label8.TabIndex = 3;
			this.Label8.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᑦ");
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UIRadioButton4
			// 
			this.UIRadioButton4.BackColor = System.Drawing.Color.Transparent;
			this.UIRadioButton4.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIRadioButton4.Location = new System.Drawing.Point(8, 64);
			this.UIRadioButton4.Name = StringDecoder.DecodeString("ᓛᓋᒪᓗᓊᓕᓢᓜᓎᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᑦ");
			this.UIRadioButton4.ShowFocusRectangle = false;
			this.UIRadioButton4.Size = new System.Drawing.Size(144, 23);
			this.UIRadioButton4.TabIndex = 2;
			this.UIRadioButton4.Text = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒉᓐᓛᓘᓞᓙᓒᓗᓐᑦ");
			this.UIRadioButton4.UseThemes = false;
			this.UIRadioButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.UIRadioButton4.CheckedChanged += new System.EventHandler(this.UIRadioButton3_CheckedChanged);
			// 
			// UIRadioButton6
			// 
			this.UIRadioButton6.BackColor = System.Drawing.Color.Transparent;
			this.UIRadioButton6.Checked = true;
			this.UIRadioButton6.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIRadioButton6.Location = new System.Drawing.Point(8, 16);
			this.UIRadioButton6.Name = StringDecoder.DecodeString("ᓛᓋᒪᓗᓊᓕᓢᓜᓎᒬᓘᓖᓙᓊᓗᓢᑦ");
			this.UIRadioButton6.ShowFocusRectangle = false;
			this.UIRadioButton6.Size = new System.Drawing.Size(104, 23);
			this.UIRadioButton6.TabIndex = 0;
			this.UIRadioButton6.TabStop = true;
			this.UIRadioButton6.Text = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ");
			this.UIRadioButton6.UseThemes = false;
			this.UIRadioButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.UIRadioButton6.CheckedChanged += new System.EventHandler(this.UIRadioButton3_CheckedChanged);
			// 
			// UIRadioButton7
			// 
			this.UIRadioButton7.BackColor = System.Drawing.Color.Transparent;
			this.UIRadioButton7.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIRadioButton7.Location = new System.Drawing.Point(8, 40);
			this.UIRadioButton7.Name = StringDecoder.DecodeString("ᓛᓋᒪᓗᓊᓕᓢᓜᓎᒹᓛᓘᓍᓞᓌᓝᑦ");
			this.UIRadioButton7.ShowFocusRectangle = false;
			this.UIRadioButton7.Size = new System.Drawing.Size(72, 23);
			this.UIRadioButton7.TabIndex = 1;
			this.UIRadioButton7.Text = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ");
			this.UIRadioButton7.UseThemes = false;
			this.UIRadioButton7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.UIRadioButton7.CheckedChanged += new System.EventHandler(this.UIRadioButton3_CheckedChanged);
			// 
			// lbSource
			// 
			this.lbSource.BackColor = System.Drawing.Color.Transparent;
			this.lbSource.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbSource.Location = new System.Drawing.Point(24, 136);
			this.lbSource.Name = StringDecoder.DecodeString("ᓕᓋᓕᒪᓗᓊᓕᓢᓜᓎᒹᓛᓍᒰᓛᓙᑦ");
			this.lbSource.Size = new System.Drawing.Size(40, 23);
			this.lbSource.TabIndex = 6;
			this.lbSource.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᑦ");
			this.lbSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbSource
			// 
			this.cbSource.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.cbSource.DropListFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbSource.Enabled = false;
			this.cbSource.FlatBorderColor = System.Drawing.Color.Gray;
			this.cbSource.Location = new System.Drawing.Point(72, 136);
			this.cbSource.Name = StringDecoder.DecodeString("ᓕᓜᓝᒪᓗᓊᓕᓢᓜᓎᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᑦ");
			this.cbSource.Size = new System.Drawing.Size(192, 21);
			this.cbSource.TabIndex = 7;
			this.cbSource.UseThemes = false;
			this.cbSource.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.cbSource.SelectedIndexChanged += new System.EventHandler(this.cbSource_SelectedIndexChanged);
			// 
			// UIRadioButton10
			// 
			this.UIRadioButton10.BackColor = System.Drawing.Color.Transparent;
			this.UIRadioButton10.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIRadioButton10.Location = new System.Drawing.Point(8, 112);
			this.UIRadioButton10.Name = StringDecoder.DecodeString("ᓛᓋᒪᓗᓊᓕᓢᓜᓎᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᑦ");
			this.UIRadioButton10.ShowFocusRectangle = false;
			this.UIRadioButton10.Size = new System.Drawing.Size(128, 23);
			this.UIRadioButton10.TabIndex = 5;
			this.UIRadioButton10.Text = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒉᓐᓛᓘᓞᓙᓒᓗᓐᑦ");
			this.UIRadioButton10.UseThemes = false;
			this.UIRadioButton10.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.UIRadioButton10.CheckedChanged += new System.EventHandler(this.UIRadioButton3_CheckedChanged);
			// 
			// UIGroupBox1
			// 
			this.UIGroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.UIGroupBox1.Controls.Add(this.UIComboBox1);
			this.UIGroupBox1.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIGroupBox1.Location = new System.Drawing.Point(288, 88);
			this.UIGroupBox1.Name = StringDecoder.DecodeString("ᓐᓛᓙᒪᓗᓊᓕᓢᓜᓎᒲᓝᓎᓖᑦ");
			this.UIGroupBox1.Size = new System.Drawing.Size(272, 48);
			this.UIGroupBox1.TabIndex = 2;
			this.UIGroupBox1.Text = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᒉᓝᓑᓎᒉᓒᓝᓎᓖᒉᓝᓘᒉᓊᓗᓊᓕᓢᓜᓎᑦ");
			this.UIGroupBox1.UseThemes = false;
			this.UIGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// UIComboBox1
			// 
			this.UIComboBox1.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.UIComboBox1.DropListFont = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UIComboBox1.FlatBorderColor = System.Drawing.Color.Gray;
			this.UIComboBox1.Location = new System.Drawing.Point(8, 16);
			this.UIComboBox1.Name = StringDecoder.DecodeString("ᓕᓜᓝᒪᓗᓊᓕᓢᓜᓎᒲᓝᓎᓖᑦ");
			this.UIComboBox1.Size = new System.Drawing.Size(256, 21);
			this.UIComboBox1.TabIndex = 0;
			this.UIComboBox1.UseThemes = false;
			this.UIComboBox1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.UIComboBox1.SelectedIndexChanged += new System.EventHandler(this.UIComboBox1_SelectedIndexChanged);
			// 
			// Label1
			// 
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label1.ForeColor = System.Drawing.Color.Blue;
			this.Label1.Location = new System.Drawing.Point(288, 144);
			this.Label1.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒛᑦ");
			this.Label1.Size = new System.Drawing.Size(272, 32);
			this.Label1.TabIndex = 17;
			this.Label1.Text = StringDecoder.DecodeString("ᒻᓒᓐᓑᓝᒉᓌᓕᓒᓌᓔᒉᓘᓗᒉᓝᓑᓎᒉᓐᓛᓊᓙᓑᒉᓝᓘᒉᓐᓎᓗᓎᓛᓊᓝᓎᒉᓊᒉᓙᓊᓙᓎᓛᒉᓛᓎᓙᓘᓛᓝᒉᓘᓛᒉᓜᓎᓎᒉᓘᓝᓑᓎᓛᒉᓘᓙᓝᓒᓘᓗᓜᒗᑦ");
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmTrend
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(728, 582);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.UIGroupBox1);
			this.Controls.Add(this.UIGroupBox3);
			this.Controls.Add(this.UIGroupBox2);
			this.Controls.Add(this.chart1);
			this.Controls.Add(this.UIButton3);
			this.Controls.Add(this.UIButton4);
			this.MinimumSize = new System.Drawing.Size(736, 616);
			this.Name = StringDecoder.DecodeString("ᓏᓛᓖᒽᓛᓎᓗᓍᑦ");
			this.Text = StringDecoder.DecodeString("ᒽᓛᓎᓗᓍᒉᒪᓗᓊᓕᓢᓜᓒᓜᑦ");
			this.Load += new System.EventHandler(this.frmTrend_Load);
			this.Enter += new System.EventHandler(this.frmTrend_Enter);
			((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UIGroupBox2)).EndInit();
			this.UIGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UIGroupBox3)).EndInit();
			this.UIGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UIGroupBox1)).EndInit();
			this.UIGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region "CODE STARTS HERE"
		/// <summary>
		/// Binds both group combos to active groups sorted by description. Setting SelectedIndex to
		/// 0 raises their SelectedIndexChanged handlers, so the item list is rebound and the chart
		/// redrawn during load.
		/// </summary>
		private void Source_SelectedValueChanged()
		{
            // Sorts the company groups by their Name field in ascending order, so the combo lists
            // them alphabetically.
            SD.LLBLGen.Pro.ORMSupportClasses.SortExpression srt = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.CompanyGroupFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
			// The returned entity collection is bound directly as the combo's data source, with no
			// copy or filtering.
			PRIVEDEX.Engine.HelperClasses.EntityCollection ds = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CompanyGroupManager.MGRGetCollectionActive(srt);
			cbFilterSourceID.DataSource = ds;
			cbFilterSourceID.DisplayMember = StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ");
			// The field named here supplies SelectedValue. UIComboBox1_SelectionChanged casts it
			// to int, and Report_Params turns it into text.
			cbFilterSourceID.ValueMember = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒲᒭᑦ");
            // With no rows, SelectedIndex is left at -1, so SelectedValue stays null for any later
            // group-member query.
            if (ds.Count != 0)      // force change the groupid
            {
                // Each selection change here runs cbFilterSourceID_SelectedIndexChanged, which
                // rebinds the item list and redraws. Together with the product-group combo and the
                // later call in frmTrend_Load, opening the form can build the chart several times.
                cbFilterSourceID.SelectedIndex = 0;
            }

            SD.LLBLGen.Pro.ORMSupportClasses.SortExpression srtpg = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.ProductGroupFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
            // Active product groups are fetched the same way, sorted by their Name field.
            PRIVEDEX.Engine.HelperClasses.EntityCollection dspg = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.ProductGroupManager.MGRGetCollectionActive(srtpg);
			cbSource.DataSource = dspg;
			cbSource.DisplayMember = StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ");
			// This value field is what the product-group-member branch casts to int and what
			// Report_Params appends after the product-group type token.
			cbSource.ValueMember = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒲᒭᑦ");
            if (dspg.Count != 0)      // force change the groupid
            {
                cbSource.SelectedIndex = 0;
            }

            // A group type that has no groups cannot be chosen, so the item query never runs
            // without a group id.
            if (cbFilterSourceID.Items.Count == 0)
            {
                // A disabled radio cannot be checked by the user, so neither the chart nor the
                // report reads the empty combo's SelectedValue.
                UIRadioButton4.Enabled = false;
            }
            if (cbSource.Items.Count == 0)
            {
                UIRadioButton10.Enabled = false;
            }
		}

        /// <summary>
        /// Rebinds the item list for whichever type radio is checked. Setting DataSource and
        /// SelectedIndex raises UIComboBox1_SelectedIndexChanged, which redraws the chart.
        /// </summary>
        private void UIComboBox1_SelectionChanged()
        {
            // One try block covers all four branches, including the casts of the group
            // SelectedValue. A failure in any branch ends the whole rebinding.
            try
            {
                // Re-enabled first so that an earlier empty or failed binding does not keep the
                // list disabled after the type changes.
                UIComboBox1.Enabled = true;
                // Each type is tested in its own if, not with else-if. With one radio checked,
                // only one branch binds the list.
                if (UIRadioButton6.Checked == true)
                {
                    // Companies are sorted by their Display field, which is also the text shown in
                    // the list.
                    SD.LLBLGen.Pro.ORMSupportClasses.SortExpression srt = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Display, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
                    PRIVEDEX.Engine.HelperClasses.EntityCollection res = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CompanyManager.MGRGetCollectionActive(srt);
                    UIComboBox1.DataSource = res;
                    UIComboBox1.DisplayMember = StringDecoder.DecodeString("ᒭᓒᓜᓙᓕᓊᓢᑦ");
                    // The company id from this field becomes SelectedValue, which Chart_Refresh
                    // casts to int for the company query.
                    UIComboBox1.ValueMember = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒲᒭᑦ");
                    // An empty result selects nothing. The list is then disabled by the check
                    // after the branches.
                    if (UIComboBox1.Items.Count != 0)
                    {
                        UIComboBox1.SelectedIndex = 0;
                    }
                }
                if (UIRadioButton7.Checked == true)
                {
                    // Active products are sorted by Name. The product id becomes the value passed
                    // to the product query.
                    SD.LLBLGen.Pro.ORMSupportClasses.SortExpression srt = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.ProductFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
                    PRIVEDEX.Engine.HelperClasses.EntityCollection res = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.ProductManager.MGRGetCollectionActive(srt);
                    UIComboBox1.DataSource = res;
                    UIComboBox1.DisplayMember = StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ");
                    UIComboBox1.ValueMember = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒲᒭᑦ");
                    if (UIComboBox1.Items.Count != 0)
                    {
                        UIComboBox1.SelectedIndex = 0;
                    }
                }
                if (UIRadioButton4.Checked == true)
                {
                    SD.LLBLGen.Pro.ORMSupportClasses.SortExpression srt = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
                    // Members are fetched for the group chosen in cbFilterSourceID. The cast needs
                    // a selected group; if it fails, the catch below runs.
                    PRIVEDEX.Engine.HelperClasses.EntityCollection res = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CompanyGroupMemberManager.MGRGetCollectionForGroup((int)cbFilterSourceID.SelectedValue, srt);
                    UIComboBox1.DataSource = res;
                    UIComboBox1.DisplayMember = StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ");
                    // The value is the member's id, not the group's, so Chart_Refresh passes a
                    // member id to the company-group-member query.
                    UIComboBox1.ValueMember = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒲᒭᑦ");
                    // With exactly one member, the first entry is selected; otherwise the second
                    // entry is selected.
                    if (UIComboBox1.Items.Count == 1)
                    {
                        UIComboBox1.SelectedIndex = 0;
                    }
                    else
                    {
                        UIComboBox1.SelectedIndex = 1;
                    }
                }
                if (UIRadioButton10.Checked == true)
                {
                    SD.LLBLGen.Pro.ORMSupportClasses.SortExpression srt = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.ProductGroupMemberFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
                    // Same as the company-group branch, but keyed on the product group chosen in
                    // cbSource.
                    PRIVEDEX.Engine.HelperClasses.EntityCollection res = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.ProductGroupMemberManager.MGRGetCollectionForGroup((int)cbSource.SelectedValue, srt);
                    UIComboBox1.DataSource = res;
                    UIComboBox1.DisplayMember = StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ");
                    // The product-group member id becomes SelectedValue for the
                    // product-group-member query.
                    UIComboBox1.ValueMember = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒲᒭᑦ");
                    if (UIComboBox1.Items.Count == 1)
                    {
                        UIComboBox1.SelectedIndex = 0;
                    }
                    else
                    {
                        UIComboBox1.SelectedIndex = 1;
                    }
                }
                // An empty list is disabled so that nothing is drawn from it.
                if (UIComboBox1.Items.Count == 0)
                {
                    UIComboBox1.Enabled = false;
                }
            }
            catch
            {
                // Any failure while querying or binding leaves the item list disabled rather than
                // half bound.
                UIComboBox1.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the whole chart: one base series for the month axis, then one series per year.
        /// Each year's series is filled from a query for that year's twelve months, and older years
        /// are shifted forward so all lines share the base months. Every error is swallowed, so a
        /// failure leaves whatever had been drawn so far.
        /// </summary>
        private void Chart_Refresh()
        {
            // These three dates are reused: first for the base series, then recomputed for each
            // year in the year loop.
            System.DateTime dtStart, dtEnd, dtMonth;
            // dValue carries the running total across the months of one year. It is reset to 0 at
            // the start of every year.
            double dValue = 0;
            double dMonthValue = 0;
            // The item text is compared with a decoded constant. When they are equal, nothing is
            // cleared or drawn, and the previous chart stays on screen.
            if (UIComboBox1.Text != StringDecoder.DecodeString("ᑦ"))
            {
                // The title is set only after all series are added. An exception part way through
                // therefore also leaves the previous title in place.
                try
                {
                    // Old series are removed and the automatic axis values reset, so ranges from
                    // the previous selection do not carry over.
                    chart1.Series.Clear();
                    chart1.ResetAutoValues();
                    // The zero-valued base series, kept out of the legend, gives the x axis its
                    // twelve month positions before any year is added.
                    Dundas.Charting.WinControl.Series srBase = new Dundas.Charting.WinControl.Series(StringDecoder.DecodeString("ᒪᓡᓎᓜᑦ"));
                    srBase.ChartArea = StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ");
                    srBase.ChartType = StringDecoder.DecodeString("ᒵᓒᓗᓎᑦ");
                    srBase.Color = System.Drawing.Color.White;
                    srBase.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
                    srBase.ShowInLegend = false;
                    srBase.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
                    srBase.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
                    chart1.Series.Add(srBase);

                    System.DateTime dtNow = System.DateTime.Now;
                    // If the helpers return month bounds, running in June gives dtEnd at the end
                    // of April and dtStart at the start of June last year, so the twelve base
                    // points run June through May. That matches the year-0 range below.
                    dtEnd = PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthEndFromDate(dtNow.AddMonths(-2));
                    dtStart = PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthStartFromDate(dtEnd.AddMonths(-10));
                    // Indices 0 through 11 give exactly twelve points, one per month, all with a y
                    // value of 0.
                    for (int iMonth = 0; iMonth <= 11; iMonth++)
                    {
                        dtMonth = dtStart.AddMonths(iMonth);
                        // The series is found by name in the chart rather than through srBase;
                        // both refer to the series added just above.
                        chart1.Series[StringDecoder.DecodeString("ᒪᓡᓎᓜᑦ")].Points.AddXY(dtMonth, 0);
                    }

                    // Text is converted on each redraw. If that throws, the outer catch leaves
                    // only the base series on the chart.
                    for (int iYear = 0; iYear <= System.Convert.ToInt32(spYearTo.Text) - 1; iYear++)
                    {
                        // For iYear 0 in June, dtEnd is the end of May and dtStart the start of
                        // last June. For iYear 1, both bounds move back one year.
                        dtNow = System.DateTime.Now.AddMonths(-1);
                        dtEnd = PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthEndFromDate(dtNow.AddYears(iYear * -1));
                        // Going back eleven months from dtEnd and taking the month start gives a
                        // twelve-month window. For example, an end of May gives a start of June in
                        // the previous year.
                        dtStart = PRIVEDEX.Generic.PRIVEDEXFunction.GetMonthStartFromDate(dtEnd.AddMonths(-11));

                        // Starts as an empty table, so if no type radio is checked every month
                        // plots 0. UIRadioButton1.Checked is passed to each query as the value
                        // basis.
                        System.Data.DataTable tbl = new System.Data.DataTable();
                        if (UIRadioButton6.Checked == true)
                        {
                            // SelectedValue must be a boxed int. When nothing is selected, the
                            // cast throws, and the outer catch leaves only the base series and any
                            // years already added.
                            tbl = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_Company((int)UIComboBox1.SelectedValue, dtStart, dtEnd, UIRadioButton1.Checked);
                        }
                        if (UIRadioButton7.Checked == true)
                        {
                            tbl = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_Product((int)UIComboBox1.SelectedValue, dtStart, dtEnd, UIRadioButton1.Checked);
                        }
                        if (UIRadioButton4.Checked == true)
                        {
                            tbl = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_CompanyGroupMember((int)UIComboBox1.SelectedValue, dtStart, dtEnd, UIRadioButton1.Checked);
                        }
                        if (UIRadioButton10.Checked == true)
                        {
                            tbl = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CubeDealItemUserManager.MGRGetMonthValueActualTable_ProductGroupMember((int)UIComboBox1.SelectedValue, dtStart, dtEnd, UIRadioButton1.Checked);
                        }

                        // Rows are matched to a month by comparing both dates formatted with this
                        // string, not by comparing DateTime values. The same string also builds
                        // the series name and legend text.
                        string sMonthFormat = StringDecoder.DecodeString("ᒶᒶᒶᒉᓢᓢᓢᓢᑦ");
                        // The period text serves as both the series name and the legend text, so
                        // each year's line is labelled with its own start and end months.
                        string sPeriod = dtStart.ToString(sMonthFormat) + StringDecoder.DecodeString("ᒉᒽᓘᒉᑦ") + dtEnd.ToString(sMonthFormat);
                        Dundas.Charting.WinControl.Series srYear = new Dundas.Charting.WinControl.Series(sPeriod);
                        srYear.LegendText = sPeriod;
                        srYear.ChartType = StringDecoder.DecodeString("ᒵᓒᓗᓎᑦ");
                        srYear.ShowInLegend = true;
                        srYear.BorderWidth = 3;
                        srYear.MarkerBorderColor = System.Drawing.Color.Black;
                        srYear.MarkerColor = System.Drawing.Color.Transparent;
                        srYear.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
                        srYear.ToolTip = StringDecoder.DecodeString("ᒿᓊᓕᓞᓎᒉᒑᒙᒙᒙᓜᒒᒉᓏᓘᓛᒉᒌᒿᒪᒵᓁᓤᒶᒶᒶᓦᒣᒉᒌᒿᒪᒵᓤᒌᒕᒌᒌᒙᓦᑦ");
                        srYear.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F);
                        srYear.FontColor = System.Drawing.Color.Black;
                        srYear.LabelFormat = StringDecoder.DecodeString("ᒷᒙᑦ");
                        srYear.ShowLabelAsValue = false;

                        // Resetting here keeps one year's running total from carrying over into
                        // the next year's first month.
                        dValue = 0;
                        for (int iMonth = 0; iMonth <= 11; iMonth++)
                        {
                            // Resetting per month makes a month with no matching row plot 0
                            // instead of repeating the previous month's value.
                            dMonthValue = 0;
                            // dtMonth walks the twelve months of this year's window, from dtStart
                            // onward.
                            dtMonth = dtStart.AddMonths(iMonth);
                            // Column 0 must hold a DateTime and column 1 a double, or the casts
                            // throw. The first matching row wins, and a month with no row counts
                            // as 0.
                            foreach (System.Data.DataRow row in tbl.Rows)
                            {
                                System.DateTime dtRow = (System.DateTime)row[0];
                                if (dtRow.ToString(sMonthFormat) == dtMonth.ToString(sMonthFormat))
                                {
                                    dMonthValue = (double)row[1];
                                    break;
                                }
                            }
                            // Values are divided by 1000. Monthly 2000, 3000 and 0 plot as 2, 5, 5
                            // when checked and as 2, 3, 0 otherwise.
                            if (UICheckBox1.Checked == true)
                            {
                                dValue += dMonthValue / 1000;
                            }
                            else
                            {
                                dValue = dMonthValue / 1000;
                            }
                            // Moving an older year's point forward by iYear years lands it on the
                            // same month as the base series, so the years overlay rather than sit
                            // side by side.
                            dtMonth = dtMonth.AddYears(iYear);
                            // After the shift, every year's points use the same twelve x values as
                            // the base series.
                            srYear.Points.AddXY(dtMonth, dValue);
                        }
                        // The series is added only after all twelve points are built. A throw
                        // during the month loop drops this year's series but keeps the earlier
                        // years.
                        chart1.Series.Add(srYear);
                    }

                    // The title repeats the item, year count, basis and running-total choice, so a
                    // printed or copied chart describes itself.
                    string sTitle = UIComboBox1.Text + StringDecoder.DecodeString("ᒉᒖᒉᑦ") + spYearTo.Text + StringDecoder.DecodeString("ᒉᓂᓎᓊᓛᑦ");
                    if (UIRadioButton1.Checked == true)
                    {
                        sTitle += StringDecoder.DecodeString("ᒉᒼᓊᓕᓎᓜᑦ");
                    }
                    else
                    {
                        sTitle += StringDecoder.DecodeString("ᒉᒹᓛᓘᓏᓒᓝᑦ");
                    }
                    sTitle += StringDecoder.DecodeString("ᒉᒹᓎᓛᓏᓘᓛᓖᓊᓗᓌᓎᒉᒬᓘᓖᓙᓊᓛᓒᓜᓘᓗᑦ");
                    if (UICheckBox1.Checked == true)
                    {
                        sTitle += StringDecoder.DecodeString("ᒉᓤᒬᓞᓖᓞᓕᓊᓝᓒᓟᓎᓦᑦ");
                    }
                    // Titles[0] is the only title, the one added in InitializeComponent. It is
                    // overwritten on every successful redraw.
                    chart1.Titles[0].Text = sTitle;
                    // Forces a repaint once all series and the title are in place.
                    chart1.Refresh();
                }
                catch
                {
                }
            }
        }

		/// <summary>
		/// Any change of the selected item, including those caused by rebinding, rebuilds the chart
		/// for the new id.
		/// </summary>
		private void UIComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Chart_Refresh();
        }

        /// <summary>
        /// Rebinding the item list already raises a redraw through
        /// UIComboBox1_SelectedIndexChanged, so the chart may be built twice here.
        /// </summary>
        private void cbSource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UIComboBox1_SelectionChanged();
            Chart_Refresh();
        }

        /// <summary>
        /// A new company group means a different member list. The rebinding redraws through the
        /// item combo, and the call below redraws once more.
        /// </summary>
        private void cbFilterSourceID_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            UIComboBox1_SelectionChanged();
            Chart_Refresh();
		}

		/// <summary>
		/// A manual redraw re-runs every monthly query, so it picks up data that changed since the
		/// last draw.
		/// </summary>
		private void UIButton3_Click(object sender, System.EventArgs e)
		{
			Chart_Refresh();
		}

		private void frmTrend_Load(object sender, System.EventArgs e)
		{
			// The group combos are filled first because the group-member branches of
			// UIComboBox1_SelectionChanged read their SelectedValue.
			Source_SelectedValueChanged();
            // Called again after the group combos are filled. This rebinds the item list for the
            // default company radio even if no group selection event has already done so.
            UIComboBox1_SelectionChanged();
		}

		private void UIButton4_Click(object sender, System.EventArgs e)
		{
			// Closing the form goes through Dispose, which releases the components container.
			this.Close();
		}

		/// <summary>
		/// Shared by all four type radios. Both group combos are disabled first, and only the one
		/// matching the checked radio is enabled again before the item list is rebound.
		/// </summary>
		private void UIRadioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			cbFilterSourceID.Enabled = false;
			cbSource.Enabled = false;
			if (UIRadioButton4.Checked == true)
			{
				cbFilterSourceID.Enabled = true;
			}
			if (UIRadioButton10.Checked == true)
			{
				cbSource.Enabled = true;
			}
			// The item list is rebound for the new type before the redraw, so Chart_Refresh reads
			// an id of the matching kind.
			UIComboBox1_SelectionChanged();
			Chart_Refresh();
		}

		/// <summary>
		/// Redraws whenever the form becomes active, so the chart reflects current data after
		/// switching back to it.
		/// </summary>
		private void frmTrend_Enter(object sender, System.EventArgs e)
		{
			Chart_Refresh();
		}

		/// <summary>
		/// Shared by both basis radios. Chart_Refresh reads only UIRadioButton1.Checked, so either
		/// radio's change leads to the same redraw.
		/// </summary>
		private void optActual_CheckedChanged(object sender, System.EventArgs e)
		{
			Chart_Refresh();
		}

		/// <summary>
		/// Redraws so that the points switch between single-month values and running totals within
		/// each year.
		/// </summary>
		private void MonthlyAverage_CheckedChanged(object sender, System.EventArgs e)
		{
			Chart_Refresh();
		}

		/// <summary>
		/// Toggles value labels on every year series (index 1 upward) based on series 1's current
		/// state. The base series at index 0 is never labelled. With no year series, Series[1]
		/// throws and the catch ignores the click.
		/// </summary>
		private void MenuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Series 1's current flag decides the direction, so afterwards all year series
				// share one state even if they differed before.
				if (chart1.Series[1].ShowLabelAsValue == false)
				{
					for (int i = 1; i <= chart1.Series.Count - 1; i++)
					{
						chart1.Series[i].ShowLabelAsValue = true;
					}
				}
				else
				{
					for (int i = 1; i <= chart1.Series.Count - 1; i++)
					{
						chart1.Series[i].ShowLabelAsValue = false;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Shows or hides the single legend added in InitializeComponent.
		/// </summary>
		private void MenuItem2_Click(object sender, System.EventArgs e)
		{
			// Legends[0] is the only legend, docked at the top in InitializeComponent.
			if (chart1.Legends[0].Enabled == true)
			{
				chart1.Legends[0].Enabled = false;
			}
			else
			{
				chart1.Legends[0].Enabled = true;
			}
		}

		/// <summary>
		/// Restores the year count to a fixed text and undoes any X-axis zoom made with the cursor
		/// selection, which InitializeComponent enables on the chart area.
		/// </summary>
		private void MenuItem3_Click(object sender, System.EventArgs e)
		{
            // Setting Text raises spYearTo_TextChanged, which redraws before the zoom reset. The
            // explicit refresh below then draws once more with the reset axis.
            spYearTo.Text = StringDecoder.DecodeString("ᒛᑦ");
			((Dundas.Charting.WinControl.AxisScale)chart1.ChartAreas[StringDecoder.DecodeString("ᓌᓑᓊᓛᓝᒪᓛᓎᓊᒚᑦ")].AxisX).View.ZoomReset(0);
			Chart_Refresh();
		}

		/// <summary>
		/// Every Text change, including each keystroke while typing, triggers a full re-query. Text
		/// that is not a number makes the year loop throw, which leaves only the base series.
		/// </summary>
		private void spYearTo_TextChanged(object sender, System.EventArgs e)
		{
			Chart_Refresh();
		}

        /// <summary>
        /// The report receives the option string from Report_Params and is shown under this form's
        /// parent form.
        /// </summary>
        private void MenuItem5_Click(object sender, System.EventArgs e)
        {
            // A new report generator is created on every click, so each report uses the options
            // current at that moment.
            PRIVEDEX.Analysis.Reports.Generators.genTrend rpt = new PRIVEDEX.Analysis.Reports.Generators.genTrend();
            rpt.ReportOptions = Report_Params();
            rpt.ReportViewerMDIparent = this.ParentForm;
            // The report is shown using the options and parent form set just above.
            rpt.ReportView();            
        }

        #endregion

        /// <summary>
        /// Concatenates options in a fixed order: the type token (the group types append the
        /// selected group id), the basis token, the item id, and finally the year count. The report
        /// side must expect this same order.
        /// </summary>
        string Report_Params()
        {
            // The option string starts from a decoded constant, and each token below is appended
            // to it in turn.
            string ReportParam = StringDecoder.DecodeString("ᑦ");

            // At most one type token is appended, chosen by whichever type radio is checked.
            // Product and company types add a fixed token, while the group types add the group id.
            if (UIRadioButton7.Checked == true)
            {
                ReportParam += StringDecoder.DecodeString("ᒹᒻᒸᒭᒾᒬᒽᔕᒙᔕᑦ");
            }
            if (UIRadioButton10.Checked == true)
            {
                // SelectedValue.ToString() needs a selected product group. At load the radio is
                // disabled when the group list is empty.
                ReportParam = ReportParam + StringDecoder.DecodeString("ᒹᒻᒸᒭᒾᒬᒽᒰᒻᒹᔕᑦ") + (cbSource.SelectedValue.ToString()) + StringDecoder.DecodeString("ᔕᑦ");
            }
            if (UIRadioButton6.Checked == true)
            {
                ReportParam += StringDecoder.DecodeString("ᒬᒸᒶᒹᒪᒷᓂᔕᒙᔕᑦ");
            }
            if (UIRadioButton4.Checked == true)
            {
                // The company-group id is placed inside its token, between the type text and a
                // closing separator.
                ReportParam = ReportParam + StringDecoder.DecodeString("ᒬᒸᒶᒹᒪᒷᓂᒰᒻᒹᔕᑦ") + (cbFilterSourceID.SelectedValue.ToString()) + StringDecoder.DecodeString("ᔕᑦ");
            }
            // The basis token always follows the type token and mirrors UIRadioButton1, the same
            // flag the chart queries receive.
            if (UIRadioButton1.Checked == true)
            {
                ReportParam += StringDecoder.DecodeString("ᒼᒪᒵᒮᒼᔕᑦ");
            }
            else
            {
                ReportParam += StringDecoder.DecodeString("ᒹᒻᒸᒯᒲᒽᔕᑦ");
            }
            // Convert.ToInt32 turns a null SelectedValue into 0.
            ReportParam += System.Convert.ToInt32(UIComboBox1.SelectedValue) + StringDecoder.DecodeString("ᔕᑦ");
            // The year count is the raw spYearTo text, added last with no trailing separator.
            ReportParam += spYearTo.Text.ToString();

            // The string is returned as built, with no validation of the ids or the year count.
            return ReportParam;
        }
	}
}
