/*
 * Stand-in for Dundas.Charting.WinControl: the GDI+ painter and hit test of the stand-in Chart
 * (see Chart.cs). Titles on top, the first legend where it is docked, then one plotting area:
 * a pie of the first pie series, or the line series over date/value axes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
	public partial class Chart
	{
		private static readonly Color[] paletteColors = {
			Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.Gold, Color.MediumOrchid, Color.DeepSkyBlue,
			Color.Chocolate, Color.YellowGreen, Color.SlateGray, Color.Crimson, Color.Teal, Color.SandyBrown };

		/// <summary>Positions worked out for one size of the control, shared by painting and hit testing.</summary>
		private class Frame
		{
			public Rectangle Plot;
			public Series Pie;
			public List<Series> Lines = new List<Series>();
			public double X0, X1, Y0, Y1, YStep;
			public List<KeyValuePair<string, Color>> LegendItems = new List<KeyValuePair<string, Color>>();
			public Rectangle LegendRect;
			public int TitleHeight;
		}

		/// <summary>
		/// Every palette but SemiTransparent gives the same twelve colours, and SemiTransparent
		/// only lowers them to alpha 200; Dundas Chart gives each palette its own set of colours.
		/// </summary>
		private Color PaletteColor(int index)
		{
			Color c = paletteColors[index % paletteColors.Length];
			return Palette == ChartColorPalette.SemiTransparent ? Color.FromArgb(200, c) : c;
		}

		private Color SeriesColor(Series s, int index)
		{
			return s.Color.IsEmpty ? PaletteColor(index) : s.Color;
		}

		private Frame Layout()
		{
			Frame f = new Frame();
			foreach (Series s in Series)
			{
				if (!s.Enabled) continue;
				if (s.IsPie) { if (f.Pie == null) f.Pie = s; }
				else f.Lines.Add(s);
			}
			Rectangle r = new Rectangle(4, 4, Math.Max(1, Width - 8), Math.Max(1, Height - 8));
			foreach (Title t in Titles)
				if (!string.IsNullOrEmpty(t.Text)) f.TitleHeight += t.Font.Height + 2;
			r.Y += f.TitleHeight; r.Height -= f.TitleHeight;

			// Only the first legend and, further down, the first chart area are laid out, so any
			// further legends and areas are never drawn, while Dundas Chart draws each of them.
			Legend legend = Legends.Count > 0 ? Legends[0] : null;
			if (legend != null && legend.Enabled)
			{
				if (f.Pie != null)
					for (int i = 0; i < f.Pie.Points.Count; i++)
						f.LegendItems.Add(new KeyValuePair<string, Color>(f.Pie.Points[i].AxisLabel, PaletteColor(i)));
				else
					for (int i = 0; i < f.Lines.Count; i++)
						if (f.Lines[i].ShowInLegend)
							f.LegendItems.Add(new KeyValuePair<string, Color>(f.Lines[i].LegendText.Length > 0 ? f.Lines[i].LegendText : f.Lines[i].Name, SeriesColor(f.Lines[i], Series.IndexOf(f.Lines[i]))));
				int line = legend.Font.Height + 2;
				if (f.LegendItems.Count > 0 && legend.Docking == LegendDocking.Top)
				{
					int x = 0, rows = 1;
					foreach (var item in f.LegendItems)
					{
						int w = TextRenderer.MeasureText(item.Key, legend.Font).Width + 20;
						if (x > 0 && x + w > r.Width) { rows++; x = 0; }
						x += w;
					}
					f.LegendRect = new Rectangle(r.X, r.Y, r.Width, rows * line);
					r.Y += rows * line + 2; r.Height -= rows * line + 2;
				}
				else if (f.LegendItems.Count > 0)
				{
					int w = 0;
					foreach (var item in f.LegendItems)
						w = Math.Max(w, TextRenderer.MeasureText(item.Key, legend.Font).Width + 20);
					w = Math.Min(w, r.Width / 2);
					f.LegendRect = new Rectangle(r.Right - w, r.Y, w, f.LegendItems.Count * line);
					r.Width -= w + 4;
				}
			}

			if (f.Pie != null)
			{
				int d = Math.Max(1, Math.Min(r.Width, r.Height) - 8);
				f.Plot = new Rectangle(r.X + (r.Width - d) / 2, r.Y + (r.Height - d) / 2, d, d);
				return f;
			}
			ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
			int bottom = area.AxisX.LabelStyle.Font.Height + 6 + (area.AxisX.Title.Length > 0 ? area.AxisX.TitleFont.Height : 0);
			int left = 60 + (area.AxisY.Title.Length > 0 ? area.AxisY.TitleFont.Height : 0);
			f.Plot = new Rectangle(r.X + left, r.Y + 6, Math.Max(1, r.Width - left - 24), Math.Max(1, r.Height - bottom - 6));

			f.X0 = double.MaxValue; f.X1 = double.MinValue;
			double y0 = 0, y1 = 0;
			foreach (Series s in f.Lines)
				foreach (DataPoint p in s.Points)
				{
					f.X0 = Math.Min(f.X0, p.XValue); f.X1 = Math.Max(f.X1, p.XValue);
					y0 = Math.Min(y0, p.YValues[0]); y1 = Math.Max(y1, p.YValues[0]);
				}
			if (f.X0 > f.X1) { f.X0 = 0; f.X1 = 1; }
			if (area.AxisX.View.IsZoomed) { f.X0 = area.AxisX.View.From.Value; f.X1 = area.AxisX.View.To.Value; }
			if (f.X1 <= f.X0) { f.X0 -= 1; f.X1 += 1; }
			if (y1 <= y0) y1 = y0 + 1;
			// About five steps of 1, 2 or 5 times a power of ten, widened until the axis format
			// gives every tick a label of its own that reads as the tick's value.
			string format = area.AxisY.LabelStyle.Format;
			for (f.YStep = NiceStep((y1 - y0) / 5); ; f.YStep = NiceStep(f.YStep * 1.01))
			{
				f.Y0 = Math.Floor(y0 / f.YStep) * f.YStep;
				f.Y1 = Math.Ceiling(y1 / f.YStep) * f.YStep;
				List<string> labels = new List<string>();
				bool own = true;
				for (double v = f.Y0; v <= f.Y1 + f.YStep / 2; v += f.YStep)
				{
					// "#,###" writes 0 as nothing; a label that is no number is only checked for being distinct.
					string label = Format(v, format, "N0");
					double shown = 0;
					if (label.Length == 0 || double.TryParse(label, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out shown))
						own &= Math.Abs(shown - v) < f.YStep / 1000;
					labels.Add(label);
				}
				if (own && labels.Distinct().Count() == labels.Count) return f;
			}
		}

		/// <summary>The smallest of 1, 2 or 5 times a power of ten that is at least <paramref name="raw"/>.</summary>
		private static double NiceStep(double raw)
		{
			double mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), m = raw / mag;
			return (m <= 1 ? 1 : m <= 2 ? 2 : m <= 5 ? 5 : 10) * mag;
		}

		private PointF ToScreen(Frame f, double x, double y)
		{
			return new PointF((float)(f.Plot.X + (x - f.X0) / (f.X1 - f.X0) * f.Plot.Width),
				(float)(f.Plot.Bottom - (y - f.Y0) / (f.Y1 - f.Y0) * f.Plot.Height));
		}

		private static string Format(double value, string format, string fallback)
		{
			try { return value.ToString(string.IsNullOrEmpty(format) ? fallback : format); }
			catch (FormatException) { return value.ToString(fallback); }
		}

		private string XLabel(Series first, DataPoint p, string format)
		{
			if (first.XValueType == ChartValueTypes.DateTime || first.XValueType == ChartValueTypes.Date)
			{
				try { return DateTime.FromOADate(p.XValue).ToString(string.IsNullOrEmpty(format) ? "MMM yy" : format); }
				catch (FormatException) { return DateTime.FromOADate(p.XValue).ToString("MMM yy"); }
			}
			return p.AxisLabel.Length > 0 ? p.AxisLabel : Format(p.XValue, format, "G");
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// Every gradient type other than None is painted as the same 45-degree linear
			// gradient, whereas Dundas Chart draws the direction or centre that the chosen type
			// names.
			if (BackGradientType != GradientType.None && Width > 1 && Height > 1)
				using (Brush b = new LinearGradientBrush(ClientRectangle, BackColor, BackGradientEndColor, 45f))
					g.FillRectangle(b, ClientRectangle);
			Frame f = Layout();
			int y = 4;
			foreach (Title t in Titles)
			{
				if (string.IsNullOrEmpty(t.Text)) continue;
				// A title set to white is drawn in black here, while Dundas Chart draws a title in
				// its own colour.
				Color c = t.Color == Color.White ? Color.Black : t.Color;
				TextRenderer.DrawText(g, t.Text, t.Font, new Rectangle(0, y, Width, t.Font.Height + 2), c, TextFormatFlags.HorizontalCenter);
				y += t.Font.Height + 2;
			}
			PaintLegend(g, f);
			if (f.Pie != null) PaintPie(g, f);
			else PaintLines(g, f);
			if (dragFrom.HasValue && dragTo.HasValue)
				using (Brush b = new SolidBrush(Color.FromArgb(80, ChartAreas.Count > 0 ? ChartAreas[0].CursorX.SelectionColor : Color.Gray)))
					g.FillRectangle(b, Math.Min(dragFrom.Value, dragTo.Value), f.Plot.Y, Math.Abs(dragTo.Value - dragFrom.Value), f.Plot.Height);
		}

		private void PaintLegend(Graphics g, Frame f)
		{
			if (f.LegendItems.Count == 0) return;
			Legend legend = Legends[0];
			int line = legend.Font.Height + 2, x = f.LegendRect.X, y = f.LegendRect.Y;
			foreach (var item in f.LegendItems)
			{
				int w = TextRenderer.MeasureText(item.Key, legend.Font).Width + 20;
				if (legend.Docking == LegendDocking.Top && x > f.LegendRect.X && x + w > f.LegendRect.Right) { x = f.LegendRect.X; y += line; }
				using (Brush b = new SolidBrush(item.Value))
					g.FillRectangle(b, x + 2, y + line / 2 - 4, 12, 8);
				// Legend text is always black and the legend's BackColor is never filled, whereas
				// Dundas Chart paints the legend background in that colour.
				TextRenderer.DrawText(g, item.Key, legend.Font, new Point(x + 16, y), Color.Black);
				if (legend.Docking == LegendDocking.Top) x += w; else y += line;
			}
		}

		private void PaintPie(Graphics g, Frame f)
		{
			double total = 0;
			foreach (DataPoint p in f.Pie.Points) total += Math.Max(0, p.YValues[0]);
			if (total <= 0) return;
			float start = -90f;
			for (int i = 0; i < f.Pie.Points.Count; i++)
			{
				DataPoint p = f.Pie.Points[i];
				float sweep = (float)(Math.Max(0, p.YValues[0]) / total * 360.0);
				using (Brush b = new SolidBrush(PaletteColor(i)))
					g.FillPie(b, f.Plot, start, sweep);
				using (Pen pen = new Pen(f.Pie.BorderColor.IsEmpty ? Color.DimGray : f.Pie.BorderColor))
					g.DrawPie(pen, f.Plot, start, sweep);
				if (f.Pie.ShowLabelAsValue && sweep > 0)
				{
					double mid = (start + sweep / 2) * Math.PI / 180;
					float cx = f.Plot.X + f.Plot.Width / 2f, cy = f.Plot.Y + f.Plot.Height / 2f, rr = f.Plot.Width / 3f;
					TextRenderer.DrawText(g, Format(p.YValues[0], f.Pie.LabelFormat, "N0"), f.Pie.Font,
						new Point((int)(cx + rr * Math.Cos(mid)) - 10, (int)(cy + rr * Math.Sin(mid)) - 6), f.Pie.FontColor);
				}
				start += sweep;
			}
		}

		private void PaintLines(Graphics g, Frame f)
		{
			ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
			using (Pen axisPen = new Pen(Color.DimGray))
			{
				g.DrawLine(axisPen, f.Plot.X, f.Plot.Y, f.Plot.X, f.Plot.Bottom);
				g.DrawLine(axisPen, f.Plot.X, f.Plot.Bottom, f.Plot.Right, f.Plot.Bottom);
				Font yFont = area.AxisY.LabelStyle.Font;
				for (double v = f.Y0; v <= f.Y1 + f.YStep / 2; v += f.YStep)
				{
					PointF pt = ToScreen(f, f.X0, v);
					g.DrawLine(axisPen, pt.X - 3, pt.Y, pt.X, pt.Y);
					if (area.AxisY.MajorGrid.Enabled)
						using (Pen grid = new Pen(Color.Gainsboro)) g.DrawLine(grid, pt.X, pt.Y, f.Plot.Right, pt.Y);
					TextRenderer.DrawText(g, Format(v, area.AxisY.LabelStyle.Format, "N0"), yFont,
						new Rectangle(f.Plot.X - 58, (int)pt.Y - yFont.Height / 2, 54, yFont.Height), Color.Black, TextFormatFlags.Right);
				}
				if (area.AxisY.Title.Length > 0)
				{
					GraphicsState state = g.Save();
					g.TranslateTransform(4, f.Plot.Y + f.Plot.Height / 2);
					g.RotateTransform(-90);
					using (Brush b = new SolidBrush(area.AxisY.TitleColor))
					using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center })
						g.DrawString(area.AxisY.Title, area.AxisY.TitleFont, b, 0, 0, centre);
					g.Restore(state);
				}
				if (f.Lines.Count > 0)
				{
					// X labels come from the first series, which the forms fill with one point per month.
					Series first = f.Lines[0];
					Font xFont = area.AxisX.LabelStyle.Font;
					int lastRight = int.MinValue;
					foreach (DataPoint p in first.Points)
					{
						if (p.XValue < f.X0 || p.XValue > f.X1) continue;
						string text = XLabel(first, p, area.AxisX.LabelStyle.Format);
						PointF pt = ToScreen(f, p.XValue, f.Y0);
						int w = TextRenderer.MeasureText(text, xFont).Width;
						g.DrawLine(axisPen, pt.X, pt.Y, pt.X, pt.Y + 3);
						if (pt.X - w / 2 <= lastRight) continue;
						TextRenderer.DrawText(g, text, xFont, new Point((int)pt.X - w / 2, f.Plot.Bottom + 3), Color.Black);
						lastRight = (int)pt.X + w / 2 + 2;
					}
				}
				if (area.AxisX.Title.Length > 0)
					TextRenderer.DrawText(g, area.AxisX.Title, area.AxisX.TitleFont,
						new Rectangle(f.Plot.X, Height - area.AxisX.TitleFont.Height - 4, f.Plot.Width, area.AxisX.TitleFont.Height), area.AxisX.TitleColor, TextFormatFlags.HorizontalCenter);
			}
			Region clip = g.Clip;
			g.SetClip(Rectangle.Inflate(f.Plot, 6, 6));
			foreach (Series s in f.Lines)
			{
				Color color = SeriesColor(s, Series.IndexOf(s));
				List<PointF> points = new List<PointF>();
				foreach (DataPoint p in s.Points) points.Add(ToScreen(f, p.XValue, p.YValues[0]));
				if (points.Count > 1)
					using (Pen pen = new Pen(color, Math.Max(1, s.BorderWidth))) g.DrawLines(pen, points.ToArray());
				for (int i = 0; i < points.Count; i++)
				{
					// Every marker style other than None is drawn as the same 6-pixel circle,
					// while Dundas Chart draws squares, diamonds, triangles, crosses and stars as
					// the style names.
					if (s.MarkerStyle != MarkerStyle.None)
					{
						RectangleF m = new RectangleF(points[i].X - 3, points[i].Y - 3, 6, 6);
						if (!s.MarkerColor.IsEmpty && s.MarkerColor.A > 0)
							using (Brush b = new SolidBrush(s.MarkerColor)) g.FillEllipse(b, m);
						using (Pen pen = new Pen(s.MarkerBorderColor.IsEmpty ? color : s.MarkerBorderColor)) g.DrawEllipse(pen, m);
					}
					if (s.ShowLabelAsValue)
						TextRenderer.DrawText(g, Format(s.Points[i].YValues[0], s.LabelFormat, "N0"), s.Font,
							new Point((int)points[i].X - 8, (int)points[i].Y - s.Font.Height - 3), s.FontColor);
				}
			}
			g.Clip = clip;
		}

		/// <summary>Finds the pie slice, or the line point within a few pixels, under (x, y).</summary>
		public HitTestResult HitTest(int x, int y)
		{
			HitTestResult result = new HitTestResult();
			Frame f = Layout();
			result.ChartArea = ChartAreas.Count > 0 ? ChartAreas[0] : null;
			if (f.Pie != null)
			{
				float cx = f.Plot.X + f.Plot.Width / 2f, cy = f.Plot.Y + f.Plot.Height / 2f;
				double dx = x - cx, dy = y - cy, total = 0;
				if (Math.Sqrt(dx * dx + dy * dy) > f.Plot.Width / 2f) return result;
				foreach (DataPoint p in f.Pie.Points) total += Math.Max(0, p.YValues[0]);
				double angle = (Math.Atan2(dy, dx) * 180 / Math.PI + 90 + 360) % 360, start = 0;
				for (int i = 0; i < f.Pie.Points.Count && total > 0; i++)
				{
					start += Math.Max(0, f.Pie.Points[i].YValues[0]) / total * 360;
					if (angle < start)
					{
						result.ChartElementType = ChartElementType.DataPoint;
						result.Series = f.Pie;
						result.PointIndex = i;
						return result;
					}
				}
				return result;
			}
			foreach (Series s in f.Lines)
				for (int i = 0; i < s.Points.Count; i++)
				{
					PointF pt = ToScreen(f, s.Points[i].XValue, s.Points[i].YValues[0]);
					if (Math.Abs(pt.X - x) <= 4 && Math.Abs(pt.Y - y) <= 4)
					{
						result.ChartElementType = ChartElementType.DataPoint;
						result.Series = s;
						result.PointIndex = i;
						return result;
					}
				}
			// Only DataPoint, PlottingArea or Nothing can come back, so clicks on the legend,
			// titles or axes report Nothing here, while Dundas Chart reports those elements.
			if (f.Plot.Contains(x, y)) result.ChartElementType = ChartElementType.PlottingArea;
			return result;
		}

		private int? dragFrom, dragTo;

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Left && ChartAreas.Count > 0 && ChartAreas[0].CursorX.UserSelection && HitTest(e.X, e.Y).ChartElementType == ChartElementType.PlottingArea)
				dragFrom = e.X;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (dragFrom.HasValue) { dragTo = e.X; Invalidate(); }
		}

		/// <summary>A drag across the plotting area zooms the X axis to the dragged span.</summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (dragFrom.HasValue && Math.Abs(e.X - dragFrom.Value) > 4)
			{
				Frame f = Layout();
				Func<int, double> toX = px => f.X0 + (px - f.Plot.X) * (f.X1 - f.X0) / f.Plot.Width;
				ChartAreas[0].AxisX.View.Zoom(toX(dragFrom.Value), toX(e.X));
			}
			dragFrom = dragTo = null;
			Invalidate();
		}
	}
}
