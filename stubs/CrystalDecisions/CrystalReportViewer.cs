/*
 * Plain stand-in for CrystalDecisions.Windows.Forms.CrystalReportViewer (Crystal Reports' viewer
 * control); only the members 004 calls. It shows the report's title and each table of its data as a
 * read-only grid, one under the other; the page buttons scroll from table to table, Zoom scales the
 * text and PrintReport prints the report's text lines. Toolbar and display flags are kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : UserControl
	{
		private readonly Label title = new Label();
		private readonly Panel pages = new Panel();
		private readonly List<DataGridView> grids = new List<DataGridView>();
		private object reportSource;
		private int page;
		private float zoom = 1f;

		public CrystalReportViewer()
		{
			pages.Dock = DockStyle.Fill;
			pages.AutoScroll = true;
			title.Dock = DockStyle.Top;
			title.Height = 32;
			title.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(pages);
			Controls.Add(title);
		}

		public int ActiveViewIndex { get; set; }
		public bool DisplayBackgroundEdge { get; set; }
		public bool DisplayGroupTree { get; set; }
		public bool DisplayToolbar { get; set; }
		public bool ShowCloseButton { get; set; }
		public bool ShowExportButton { get; set; }
		public bool ShowGotoPageButton { get; set; }
		public bool ShowGroupTreeButton { get; set; }
		public bool ShowPageNavigateButtons { get; set; }
		public bool ShowPrintButton { get; set; }
		public bool ShowRefreshButton { get; set; }
		public bool ShowTextSearchButton { get; set; }
		public bool ShowZoomButton { get; set; }

		/// <summary>The report to show; setting it builds the title and one grid per table.</summary>
		public object ReportSource
		{
			get { return reportSource; }
			set
			{
				reportSource = value;
				pages.Controls.Clear();
				grids.Clear();
				ReportDocument report = value as ReportDocument;
				title.Text = report == null ? "" : report.Title;
				if (report == null) return;
				int top = 0;
				foreach (DataTable table in report.ShownTables())
				{
					DataGridView grid = new DataGridView();
					grid.ReadOnly = true;
					grid.AllowUserToAddRows = false;
					grid.AllowUserToDeleteRows = false;
					grid.RowHeadersVisible = false;
					grid.Name = table.TableName;
					grid.DataSource = table;
					grid.Location = new Point(0, top);
					grid.Width = Math.Max(200, pages.ClientSize.Width - SystemInformation.VerticalScrollBarWidth);
					grid.Height = Math.Min(600, 28 + 22 * (table.Rows.Count + 1));
					grid.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
					pages.Controls.Add(grid);
					grids.Add(grid);
					top += grid.Height + 12;
				}
				page = 0;
				ApplyZoom();
			}
		}

		/// <summary>The grids showing the report's tables, in order.</summary>
		public IList<DataGridView> Grids { get { return grids.AsReadOnly(); } }

		private void ShowPage(int index)
		{
			if (grids.Count == 0) return;
			page = Math.Max(0, Math.Min(grids.Count - 1, index));
			pages.ScrollControlIntoView(grids[page]);
		}
		public void ShowFirstPage() { ShowPage(0); }
		public void ShowPreviousPage() { ShowPage(page - 1); }
		public void ShowNextPage() { ShowPage(page + 1); }
		public void ShowLastPage() { ShowPage(grids.Count - 1); }

		/// <summary>Scales the text of the title and grids to the given percent.</summary>
		public void Zoom(int percent)
		{
			zoom = Math.Max(10, percent) / 100f;
			ApplyZoom();
		}

		private void ApplyZoom()
		{
			Font font = new Font(Font.FontFamily, Math.Max(4f, 11f * zoom));
			title.Font = new Font(font, FontStyle.Bold);
			foreach (DataGridView grid in grids) grid.Font = font;
		}

		/// <summary>Asks for a printer, then prints the report's text lines.</summary>
		public void PrintReport()
		{
			ReportDocument report = reportSource as ReportDocument;
			if (report == null) return;
			List<string> lines = report.TextLines();
			int next = 0;
			PrintDocument document = new PrintDocument();
			document.PrintPage += (sender, e) =>
			{
				using (Font font = new Font(FontFamily.GenericMonospace, 8f))
				{
					float y = e.MarginBounds.Top;
					while (next < lines.Count && y + font.Height <= e.MarginBounds.Bottom)
					{
						e.Graphics.DrawString(lines[next++].Replace('\t', ' '), font, Brushes.Black, e.MarginBounds.Left, y);
						y += font.Height;
					}
				}
				e.HasMorePages = next < lines.Count;
			};
			using (PrintDialog dialog = new PrintDialog())
			{
				dialog.Document = document;
				if (dialog.ShowDialog(this) == DialogResult.OK) document.Print();
			}
		}
	}
}
