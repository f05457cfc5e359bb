/*
 * Opens the analysis forms over the shared AnalysisData and checks the figures they draw and
 * report against the fixture's deals. Charts and controls are read from private fields; reports
 * are captured by clicking a report command and reading the data set handed to the report viewer.
 * The expected numbers trace back to the fixture: Acme 250 two months ago, Beta 300 three months
 * ago, Acme 400 fourteen months ago, and Beta's open 1000, which is 500 at weighting 0.5. Each
 * test reopens its form, because Open closes the previous MDI children.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using Xunit;

namespace PRIVEDEX.Tests.Analysis
{
	public class AnalysisTests : IClassFixture<AnalysisData>
	{
		readonly AnalysisData data;
		public AnalysisTests(AnalysisData data) { this.data = data; }

		/// <summary>The Y value a series plots for the month <paramref name="offset"/> months from now (null: no point).</summary>
		static double? At(Series s, int offset)
		{
			DateTime m = AnalysisData.Month(offset);
			// A point matches by the year and month of its X value read as an OLE automation date;
			// rounding to 6 places absorbs float error, such as 250 shown as 0.25.
			var p = s.Points.FirstOrDefault(x => { DateTime d = DateTime.FromOADate(x.XValue); return d.Year == m.Year && d.Month == m.Month; });
			return p == null ? (double?)null : Math.Round(p.YValues[0], 6);
		}

		static string[] Labels(Series s) { return s.Points.Select(p => p.AxisLabel).ToArray(); }
		static double[] Values(Series s) { return s.Points.Select(p => p.YValues[0]).ToArray(); }

		static void Click(Control c, int x, int y, MouseButtons button = MouseButtons.Left)
		{
			// Invokes the protected OnMouseDown by reflection, so only MouseDown handlers run,
			// with no real mouse input and no MouseUp or Click.
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
		}

		[Fact]
		public void HomeShowsMonthlyActualsForecastTargetAndTheCompanyPie()
		{
			Form home = data.Open("frmHome");
			Chart monthly = AnalysisData.Field<Chart>(home, "chtMonthly");
			// Series as the designer adds them: axis, target, projection, actual (values in thousands).
			Assert.Equal(0.25, At(monthly.Series[3], -2));
			Assert.Equal(0.3, At(monthly.Series[3], -3));
			Assert.Equal(1.0, At(monthly.Series[1], -2));
			Assert.Equal(0.5, At(monthly.Series[2], 1));
			Chart pie = AnalysisData.Field<Chart>(home, "chtBreakdown");
			// Acme's older deal of 400 is not in the pie, leaving Beta 300 and Acme 250 (2×100 +
			// 50).
			Assert.Equal(new[] { "Beta", "Acme" }, Labels(pie.Series[0]));
			Assert.Equal(new[] { 300.0, 250.0 }, Values(pie.Series[0]));
		}

		[Fact]
		public void ClickingAPieSliceOpensItemAnalysisForThatCompany()
		{
			Form home = data.Open("frmHome");
			Chart pie = AnalysisData.Field<Chart>(home, "chtBreakdown");
			// Scans the chart pixel by pixel until HitTest reports the slice at index 1, which is
			// Acme's.
			Point hit = Enumerable.Range(0, pie.Width * pie.Height).Select(i => new Point(i % pie.Width, i / pie.Width))
				.First(p => { var r = pie.HitTest(p.X, p.Y); return r.ChartElementType == ChartElementType.DataPoint && r.PointIndex == 1; });
			Click(pie, hit.X, hit.Y, MouseButtons.Right);
			Application.DoEvents();
			// A right click must open no item analysis.
			Assert.DoesNotContain(data.Main.MdiChildren, f => f.GetType().Name == "frmItem");
			Click(pie, hit.X, hit.Y);
			Application.DoEvents();
			Form item = data.Main.MdiChildren.Single(f => f.GetType().Name == "frmItem");
			Chart periods = AnalysisData.Field<Chart>(item, "chtPeriods");
			// Only Acme's 250 from two months ago is counted; its 400 from fourteen months ago
			// falls outside the period shown.
			Assert.Equal(0.25, Values(periods.Series["Actual"]).Sum(), 6);
		}

		[Fact]
		public void TrendDrawsOneLinePerYearForTheChosenCompany()
		{
			Form trend = data.Open("frmTrend");
			AnalysisData.Field<Control>(trend, "spYearTo").Text = "2";
			Chart chart = AnalysisData.Field<Chart>(trend, "chart1");
			// Months -2 and -14 are twelve months apart and so fall in consecutive calendar years:
			// 0.25 is this year's 250 and 0.4 is the previous year's 400.
			Assert.Equal(3, chart.Series.Count);
			Assert.Equal(0.25, Values(chart.Series[1]).Sum(), 6);
			Assert.Equal(0.4, Values(chart.Series[2]).Sum(), 6);
		}

		Form ComparisonOfAcmeAndBeta()
		{
			Form comparison = data.Open("frmComparison");
			CheckedListBox subjects = AnalysisData.Field<CheckedListBox>(comparison, "clbSelectSubject");
			// A click ticks the subject and selects it; the selection change redraws.
			foreach (string subject in new[] { "Acme", "Beta" })
			{
				subjects.SetItemChecked(subjects.Items.IndexOf(subject), true);
				subjects.SelectedIndex = subjects.Items.IndexOf(subject);
			}
			return comparison;
		}

		[Fact]
		public void ComparisonDrawsOneLinePerTickedCompany()
		{
			Form comparison = ComparisonOfAcmeAndBeta();
			Chart chart = AnalysisData.Field<Chart>(comparison, "graphComparison");
			// One series more than the two ticked companies.
			Assert.Equal(3, chart.Series.Count);
			Assert.Equal(0.25, At(chart.Series["Acme"], -2));
			Assert.Equal(0.3, At(chart.Series["Beta"], -3));
			// Unticking the company that is already selected redraws without it.
			CheckedListBox subjects = AnalysisData.Field<CheckedListBox>(comparison, "clbSelectSubject");
			subjects.SetItemChecked(subjects.SelectedIndex, false);
			// Pumps messages so the redraw that follows the untick has run.
			Application.DoEvents();
			Assert.Equal(2, chart.Series.Count);
		}

		/// <summary>Clicks a form's report menu item and returns the data set the report viewer it opens was handed.</summary>
		DataSet Report(Form screen, string menuItem, out string title)
		{
			object item = AnalysisData.Field<object>(screen, menuItem);
			// The field must be a MenuItem or a Button; any other type fails the cast.
			if (item is MenuItem) ((MenuItem)item).PerformClick(); else ((Button)item).PerformClick();
			Application.DoEvents();
			Form viewer = data.Main.MdiChildren.Single(f => f.GetType().Name == "frmReportViewer");
			title = (string)viewer.GetType().GetProperty("CTLReportTitle").GetValue(viewer);
			var set = (DataSet)viewer.GetType().GetProperty("CTLReportDataSet").GetValue(viewer);
			// Closing the viewer lets the next report call find a single viewer again.
			viewer.Close();
			return set;
		}

		static string[] Rows(DataTable t, params string[] columns)
		{
			// Each row becomes its columns joined by '|', with dates shown as year-month and other
			// values as culture-formatted strings; sorting makes comparisons independent of row
			// order.
			return t.Rows.Cast<DataRow>().Select(r => string.Join("|", columns.Select(c => r[c] is DateTime ? ((DateTime)r[c]).ToString("yyyy-MM") : Convert.ToString(r[c])))).OrderBy(x => x).ToArray();
		}

		static string M(int offset) { return AnalysisData.Month(offset).ToString("yyyy-MM"); }

		[Fact]
		public void HomeSummaryReportListsMonthlyActualsPerCompany()
		{
			string title;
			DataSet set = Report(data.Open("frmHome"), "mnuSummaryReport", out title);
			// Only won deals appear, so Acme's deal from fourteen months ago and Beta's open deal
			// are absent from the range.
			Assert.Equal(new[] { "M|" + M(-3) + "|Beta|300", "M|" + M(-2) + "|Acme|250" }.OrderBy(x => x), Rows(set.Tables["RData"], "FromX", "DateFromC", "DateToC", "ValueC"));
			Assert.Contains("(Actuals)", title);
		}

		[Fact]
		public void HomePerformanceReportHoldsActualsForecastAndTargets()
		{
			string title;
			DataSet set = Report(data.Open("frmHome"), "mnuPerformanceReport", out title);
			string[] rows = Rows(set.Tables["Overview"], "Header", "Date", "TypeID", "Value");
			Assert.Contains("WeightedVR|" + M(-2) + "|Acme|250", rows);
			Assert.Contains("WeightedVR|" + M(-3) + "|Beta|300", rows);
			// The forecast is the open 1000 weighted by 0.5, giving 500.
			Assert.Contains("ForecastVR|" + M(1) + "|Beta|500", rows);
			Assert.Contains("TargetVR|" + M(-2) + "|Target|1000", rows);
		}

		[Fact]
		public void HomePerformanceReportOverARangeWhollyAheadOrBehindToday()
		{
			Form home = data.Open("frmHome");
			var from = AnalysisData.Field<DateTimePicker>(home, "dtpFrom");
			var to = AnalysisData.Field<DateTimePicker>(home, "dtpTo");
			string title;
			// A range wholly ahead of today yields only the forecast row and no actuals.
			from.Value = AnalysisData.Month(1); to.Value = AnalysisData.Month(2);
			string[] rows = Rows(Report(home, "mnuPerformanceReport", out title).Tables["Overview"], "Header", "Date", "TypeID", "Value");
			Assert.Contains("ForecastVR|" + M(1) + "|Beta|500", rows);
			Assert.DoesNotContain(rows, r => r.StartsWith("WeightedVR"));
			// A range wholly behind today yields actuals and the target but no forecast.
			from.Value = AnalysisData.Month(-3); to.Value = AnalysisData.Month(-2);
			rows = Rows(Report(home, "mnuPerformanceReport", out title).Tables["Overview"], "Header", "Date", "TypeID", "Value");
			Assert.Contains("WeightedVR|" + M(-2) + "|Acme|250", rows);
			Assert.Contains("TargetVR|" + M(-2) + "|Target|1000", rows);
			Assert.DoesNotContain(rows, r => r.StartsWith("ForecastVR"));
		}

		[Fact]
		public void TrendReportHoldsEachYearOfTheChosenCompany()
		{
			Form trend = data.Open("frmTrend");
			AnalysisData.Field<Control>(trend, "spYearTo").Text = "2";
			string title;
			DataSet set = Report(trend, "MenuItem5", out title);
			// The two FIGURE values are Acme's years, 250 and 400, sorted.
			Assert.Equal(new[] { 250.0, 400.0 }, set.Tables["DETAIL"].Rows.Cast<DataRow>().Select(r => (double)r["FIGURE"]).OrderBy(x => x));
			Assert.StartsWith("Acme", title);
		}

		[Fact]
		public void ComparisonReportHoldsTheTickedCompanies()
		{
			Form comparison = ComparisonOfAcmeAndBeta();
			string title;
			DataSet set = Report(comparison, "menProduceReport", out title);
			Assert.Equal(new[] { "Acme|" + M(-2) + "|250", "Beta|" + M(-3) + "|300" }, Rows(set.Tables["dtb_OverviewReport"], "Description", "Date", "Value"));
		}

		[Fact]
		public void PipelineReportFromTheDealListListsTheOpenDeal()
		{
			Form deals = data.Open("frmDeal_List", "PRIVEDEX.Forecasting.Windows.Forms");
			string title;
			// Unlike the other reports, the data set here is the typed pipeline set, and the
			// command is a Button on the deal list.
			var set = (PRIVEDEX.Analysis.Reports.Schemas.xsd_Pipeline)Report(deals, "_ctlButton_PipelineReport", out title);
			Assert.Equal("Pipeline Report", title);
			var row = set._Table.Cast<PRIVEDEX.Analysis.Reports.Schemas.xsd_Pipeline._TableRow>().Single();
			Assert.Equal("Beta", row.Company);
			// The open deal is listed at its full 1000 (10×100), not its weighted 500.
			Assert.Equal(1000.0, row.Value);
		}
	}
}
