/*
 * Stand-in for Dundas.Charting.WinControl (Dundas Chart for Windows Forms), which no package
 * registry serves. A small chart model and GDI+ painter written from 013's calls only: line and pie
 * series of the points the code adds, axes over the points' date and value ranges, legend, point
 * labels, titles, HitTest to the series and point under the mouse, drag-zoom and zoom reset.
 * Appearance properties the designer code sets are kept; nested objects are created eagerly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
	public enum GradientType { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }
	public enum BorderSkinStyle { None, Emboss, Raised, Sunken, FrameThin1, FrameTitle1 }
	[Flags]
	public enum LabelsAutoFitStyle { None = 0, IncreaseFont = 1, DecreaseFont = 2, OffsetLabels = 4, LabelsAngleStep30 = 8, LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64 }
	public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }
	public enum LegendDocking { Top, Right, Bottom, Left }
	public enum ChartColorPalette { None, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, Dundas, Grayscale, BrightPastel, Bright }
	public enum ChartValueTypes { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time }
	public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }
	public enum TickMarkStyle { None, Outside, Inside, Cross }
	public enum ChartElementType { Nothing, Title, PlottingArea, Axis, TickMarks, Gridlines, StripLines, AxisLabelImage, AxisLabels, AxisTitle, ScrollBarThumbTracker, ScrollBarSmallDecrement, ScrollBarSmallIncrement, ScrollBarLargeDecrement, ScrollBarLargeIncrement, ScrollBarZoomReset, DataPoint, DataPointLabel, LegendArea, LegendTitle, LegendHeader, LegendItem, Annotation }

	/// <summary>
	/// The skin style is only stored and no frame is painted around the chart, unlike Dundas Chart,
	/// which draws the chosen border skin.
	/// </summary>
	public class BorderSkin { public Color PageColor = Color.White; public BorderSkinStyle SkinStyle; }

	/// <summary>Interval settings shared by labels, grids and tick marks.</summary>
	public class Grid
	{
		public bool Enabled { get; set; } = true;
		public double Interval { get; set; }
		public double IntervalOffset { get; set; }
		public DateTimeIntervalType IntervalType { get; set; }
		public DateTimeIntervalType IntervalOffsetType { get; set; }
	}
	public class TickMark : Grid { public TickMarkStyle Style { get; set; } = TickMarkStyle.Outside; }
	public class LabelStyle : Grid
	{
		public Font Font { get; set; } = Control.DefaultFont;
		public string Format { get; set; } = "";
		public bool OffsetLabels { get; set; }
	}
	public class AxisScrollBar { public Color BackColor { get; set; } public Color ButtonColor { get; set; } public Color LineColor { get; set; } }

	/// <summary>The visible part of an axis: the whole data range unless a drag-zoom narrowed it.</summary>
	public class AxisView
	{
		internal double? From, To;
		internal Control Owner;
		public bool IsZoomed { get { return From.HasValue; } }
		public void Zoom(double from, double to) { From = Math.Min(from, to); To = Math.Max(from, to); Owner?.Invalidate(); }
		/// <summary>
		/// The numberOfViews argument is ignored and the whole zoom is cleared at once, whereas
		/// Dundas Chart steps back through that many saved views.
		/// </summary>
		public void ZoomReset(int numberOfViews) { From = To = null; Owner?.Invalidate(); }
	}
	public class AxisScale { public AxisView View { get; } = new AxisView(); }
	public class Axis : AxisScale
	{
		public LabelsAutoFitStyle LabelsAutoFitStyle { get; set; }
		public bool LabelsAutoFit { get; set; } = true;
		public LabelStyle LabelStyle { get; } = new LabelStyle();
		public Grid MajorGrid { get; } = new Grid();
		public TickMark MajorTickMark { get; } = new TickMark();
		public TickMark MinorTickMark { get; } = new TickMark { Enabled = false };
		public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
		public string Title { get; set; } = "";
		public Color TitleColor { get; set; } = Color.Black;
		public Font TitleFont { get; set; } = Control.DefaultFont;
		public bool Margin { get; set; } = true;
		public double Interval { get; set; }
		public double IntervalOffset { get; set; }
		public DateTimeIntervalType IntervalType { get; set; }
		public DateTimeIntervalType IntervalOffsetType { get; set; }
	}
	public class ChartCursor { public Color LineColor { get; set; } public Color SelectionColor { get; set; } = Color.LightGray; public bool UserEnabled { get; set; } public bool UserSelection { get; set; } }
	/// <summary>
	/// Enable3D is only stored; the painter always draws flat, while Dundas Chart draws the area in
	/// 3D when it is set.
	/// </summary>
	public class ChartArea3DStyle { public bool Enable3D { get; set; } }

	public class ChartArea
	{
		public string Name { get; set; } = "";
		public Axis AxisX { get; } = new Axis();
		public Axis AxisY { get; } = new Axis();
		public Axis AxisX2 { get; } = new Axis();
		public Axis AxisY2 { get; } = new Axis();
		public ChartCursor CursorX { get; } = new ChartCursor();
		public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
		public Color BackColor { get; set; } = Color.Transparent;
		public Color BorderColor { get; set; } = Color.Black;
	}

	public class Legend
	{
		public string Name { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public bool AutoFitText { get; set; } = true;
		public Color BackColor { get; set; } = Color.Transparent;
		public Font Font { get; set; } = Control.DefaultFont;
		public LegendDocking Docking { get; set; } = LegendDocking.Right;
		public string DockToChartArea { get; set; } = "";
		public StringAlignment Alignment { get; set; }
	}

	public class Title
	{
		public string Name { get; set; } = "";
		public string Text { get; set; } = "";
		public Color Color { get; set; } = Color.Black;
		public Font Font { get; set; } = Control.DefaultFont;
	}

	public class DataPoint
	{
		public double XValue { get; set; }
		public double[] YValues { get; set; } = new double[1];
		public string AxisLabel { get; set; } = "";
		public string ToolTip { get; set; } = "";
		public string LegendToolTip { get; set; } = "";
	}

	public class DataPointCollection : Collection<DataPoint>
	{
		/// <summary>A date X is kept as its OLE date number, a text X as the point's axis label.</summary>
		public int AddXY(object xValue, object yValue)
		{
			DataPoint point = new DataPoint();
			if (xValue is DateTime)
				point.XValue = ((DateTime)xValue).ToOADate();
			else if (xValue is string)
			{
				point.XValue = Count + 1;
				point.AxisLabel = (string)xValue;
			}
			else
				point.XValue = Convert.ToDouble(xValue);
			point.YValues[0] = Convert.ToDouble(yValue);
			Add(point);
			return Count - 1;
		}
	}

	public class Series
	{
		public Series() { }
		public Series(string name) { Name = name; }
		public string Name { get; set; } = "";
		public DataPointCollection Points { get; } = new DataPointCollection();
		public string ChartArea { get; set; } = "";
		/// <summary>
		/// The painter draws every enabled series whose type is not "Pie" as a line, so a series
		/// left at this "Column" default shows as a line rather than as columns, as Dundas Chart
		/// would draw it.
		/// </summary>
		public string ChartType { get; set; } = "Column";
		public bool Enabled { get; set; } = true;
		public Color Color { get; set; } = Color.Empty;
		public Color BorderColor { get; set; } = Color.Empty;
		public int BorderWidth { get; set; } = 1;
		public Font Font { get; set; } = Control.DefaultFont;
		public Color FontColor { get; set; } = Color.Black;
		public int FontAngle { get; set; }
		public MarkerStyle MarkerStyle { get; set; }
		public Color MarkerColor { get; set; } = Color.Empty;
		public Color MarkerBorderColor { get; set; } = Color.Empty;
		public string LegendText { get; set; } = "";
		public string LabelFormat { get; set; } = "";
		public bool ShowLabelAsValue { get; set; }
		public bool ShowInLegend { get; set; } = true;
		public ChartValueTypes XValueType { get; set; }
		public ChartValueTypes YValueType { get; set; }
		public string ToolTip { get; set; } = "";
		public string CustomAttributes { get; set; } = "";
		internal bool IsPie { get { return string.Equals(ChartType, "Pie", StringComparison.OrdinalIgnoreCase); } }
	}

	/// <summary>A list whose items can also be found by name; an unknown name throws, as an index past the end does.</summary>
	public class NamedCollection<T> : Collection<T>
	{
		private readonly Func<T, string> name;
		internal Action<T> Inserted;
		internal NamedCollection(Func<T, string> name) { this.name = name; }
		protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Inserted?.Invoke(item); }
		public T this[string key]
		{
			get
			{
				foreach (T item in this)
					if (name(item) == key) return item;
				throw new ArgumentException("No chart element named '" + key + "'.");
			}
		}
	}

	public class HitTestResult
	{
		public ChartElementType ChartElementType { get; internal set; }
		public Series Series { get; internal set; }
		public int PointIndex { get; internal set; } = -1;
		public ChartArea ChartArea { get; internal set; }
	}

	public partial class Chart : Control, ISupportInitialize
	{
		public NamedCollection<Series> Series { get; } = new NamedCollection<Series>(s => s.Name);
		public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>(a => a.Name);
		public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>(l => l.Name);
		public NamedCollection<Title> Titles { get; } = new NamedCollection<Title>(t => t.Name);
		public BorderSkin BorderSkin { get; } = new BorderSkin();
		public Color BackGradientEndColor { get; set; } = Color.White;
		public GradientType BackGradientType { get; set; }
		public ChartColorPalette Palette { get; set; } = ChartColorPalette.Dundas;

		public Chart()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
			// Only the X axis view of each area gets an owner, so a zoom on any other axis changes
			// no picture here; Dundas Chart redraws after a zoom on any axis.
			ChartAreas.Inserted = area => area.AxisX.View.Owner = this;
		}

		public void BeginInit() { }
		public void EndInit() { Invalidate(); }

		/// <summary>Axis ranges are worked out from the points at every paint, so this only repaints.</summary>
		public void ResetAutoValues() { Invalidate(); }
	}
}
