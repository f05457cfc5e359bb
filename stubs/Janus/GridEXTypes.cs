// Stand-in for the Janus.Windows.GridEX library (Janus Systems): enums, style holders, layout and
// the table, column, condition, sort, group and total objects that the project's ctlGrid builds.
// Own code, written from the project's callers; the grid itself is in GridEX.cs.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Janus.Windows.GridEX
{
	/// <summary>
	/// Only a few changes here reach a bound grid at once, through the table's Grid link: adding or
	/// clearing columns rebuilds them, setting a Caption reapplies that column, and setting
	/// FilterCondition rereads the rows. A Janus grid shows column changes as they are made. In
	/// this stub, a Width, Visible, EditType, FormatString or alignment set after the column is
	/// added shows only when its Caption is set again or the columns are rebuilt. Sort keys added
	/// later take effect only on Refetch.
	/// </summary>
	public enum InheritableBoolean { Default, True, False }
	public enum GroupMode { Default, Collapsed, Expanded, Collapsible }
	public enum GridLines { Default, None, Horizontal, Vertical, Both }
	public enum BackgroundGradientMode { Empty, Vertical, Horizontal, Upward, Diagonal, ForwardDiagonal, BackwardDiagonal }
	public enum VisualStyle { Standard, Office2003, Office2007, Outlook }
	public enum ThemedArea { None, All }
	public enum ControlThemedAreas { None, All }
	public enum RowType { Record, GroupHeader, GroupFooter }
	public enum ColumnType { Text, CheckBox }
	public enum EditType { NoEdit, TextBox, Checkbox }
	public enum TextAlignment { Empty, Near, Center, Far, Right }
	public enum AggregateFunction { None, Count, Sum }
	public enum ConditionOperator { Equal, Less }
	public enum TriState { Empty, True, False }
	public enum SortOrder { Ascending, Descending }
	public enum FocusStyle { None, Solid }
	/// <summary>frmRegister sets the value type as (NumericEditValueType)9 and reads (int)Value.</summary>
	public enum NumericEditValueType { Double = 1, Integer = 8, Int32 = 9 }

	public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);

	public class RowActionEventArgs : EventArgs
	{
	}

	public class GridEXFormatStyle
	{
		public Color BackColor { get; set; }
		public Color BackColorGradient { get; set; }
		public Color ForeColor { get; set; }
		public BackgroundGradientMode BackgroundGradientMode { get; set; }
		public TriState FontBold { get; set; }
		public TriState FontStrikeout { get; set; }
	}

	public class GridEXControlStyle
	{
		public Color ControlColor { get; set; }
		public Color ScrollBarColor { get; set; }
	}

	public class GridEXVisualStyleAreas
	{
		public VisualStyle HeadersStyle { get; set; }
		public VisualStyle CheckBoxStyle { get; set; }
		public VisualStyle ControlBorderStyle { get; set; }
		public VisualStyle ScrollBarsStyle { get; set; }
	}

	/// <summary>The designer's saved layout: kept as given, never read.</summary>
	public class GridEXLayout
	{
		public string LayoutString { get; set; }
	}

	public class GridEXColumn
	{
		internal GridEXTable Table;
		private string mCaption;

		public GridEXColumn() { Bound = true; Visible = true; Width = 100; }

		public string Caption
		{
			get { return mCaption; }
			set { mCaption = value; if (Table != null) Table.ColumnChanged(this); }
		}
		public int Width { get; set; }
		public bool Visible { get; set; }
		public string DataMember { get; set; }
		public string Key { get; set; }
		public ColumnType ColumnType { get; set; }
		public EditType EditType { get; set; }
		public TextAlignment TextAlignment { get; set; }
		public TextAlignment HeaderAlignment { get; set; }
		public string FormatString { get; set; }
		public bool Bound { get; set; }
		public object CheckBoxTrueValue { get; set; }
		public object CheckBoxFalseValue { get; set; }
		public bool ActAsSelector { get; set; }
	}

	public class GridEXColumnCollection
	{
		private readonly GridEXTable mTable;
		private readonly List<GridEXColumn> mList = new List<GridEXColumn>();

		internal GridEXColumnCollection(GridEXTable table) { mTable = table; }

		public int Count { get { return mList.Count; } }
		public GridEXColumn this[int index] { get { return mList[index]; } }
		public GridEXColumn this[string key] { get { return mList.Find(c => c.Key == key); } }

		public void Add(GridEXColumn column)
		{
			column.Table = mTable;
			mList.Add(column);
			mTable.ColumnsChanged();
		}

		public void Clear()
		{
			mList.Clear();
			mTable.ColumnsChanged();
		}

		internal int IndexOf(GridEXColumn column) { return mList.IndexOf(column); }
	}

	/// <summary>A condition on one column's value, shared by format and filter conditions.</summary>
	public abstract class GridEXCondition
	{
		public GridEXColumn Column { get; set; }
		public ConditionOperator ConditionOperator { get; set; }
		public object Value1 { get; set; }

		internal bool Matches(object value)
		{
			int? c = Compare(value, Value1);
			return ConditionOperator == ConditionOperator.Less ? c < 0 : c == 0;
		}

		/// <summary>Compares a cell value with a condition value in the cell value's type; null when they can't be compared.</summary>
		internal static int? Compare(object value, object other)
		{
			if (value == null || value is DBNull)
				return (other == null || other is DBNull) ? 0 : (int?)null;
			if (other == null || other is DBNull)
				return null;
			try
			{
				object converted = value.GetType().IsInstanceOfType(other) ? other : Convert.ChangeType(other, value.GetType());
				IComparable comparable = value as IComparable;
				if (comparable != null)
					return comparable.CompareTo(converted);
				return value.Equals(converted) ? 0 : (int?)null;
			}
			catch (Exception)
			{
				return null;
			}
		}
	}

	public class GridEXFormatCondition : GridEXCondition
	{
		public GridEXFormatStyle FormatStyle { get; } = new GridEXFormatStyle();
	}

	public class GridEXFilterCondition : GridEXCondition
	{
	}

	public class GridEXSortKey
	{
		public GridEXColumn Column { get; set; }
		public SortOrder SortOrder { get; set; }
	}

	public class GridEXGroup
	{
		public GridEXColumn Column { get; set; }
	}

	public class GridEXGroupHeaderTotal
	{
		public AggregateFunction AggregateFunction { get; set; }
		public GridEXColumn Column { get; set; }
		public string TotalFormatString { get; set; }
		public string TotalPrefix { get; set; }
	}

	public class GridEXTable
	{
		internal GridEX Grid;
		private GridEXFilterCondition mFilterCondition;

		public GridEXTable()
		{
			Columns = new GridEXColumnCollection(this);
		}

		public GridEXColumnCollection Columns { get; private set; }
		public List<GridEXFormatCondition> FormatConditions { get; } = new List<GridEXFormatCondition>();
		public List<GridEXSortKey> SortKeys { get; } = new List<GridEXSortKey>();
		/// <summary>Groups are kept but rows are not grouped: the grid shows record rows only.</summary>
		public List<GridEXGroup> Groups { get; } = new List<GridEXGroup>();
		public List<GridEXGroupHeaderTotal> GroupHeaderTotals { get; } = new List<GridEXGroupHeaderTotal>();

		public GridEXFilterCondition FilterCondition
		{
			get { return mFilterCondition; }
			set { mFilterCondition = value; if (Grid != null) Grid.ApplyView(); }
		}

		public void RemoveFilter()
		{
			FilterCondition = null;
		}

		internal void ColumnsChanged() { if (Grid != null) Grid.BuildColumns(); }
		internal void ColumnChanged(GridEXColumn column) { if (Grid != null) Grid.ApplyColumn(column); }
	}

	/// <summary>One grid row: its cells by column index or key, and the bound item behind it.</summary>
	public class GridEXRow
	{
		private readonly System.Windows.Forms.DataGridViewRow mRow;

		internal GridEXRow(System.Windows.Forms.DataGridViewRow row)
		{
			mRow = row;
			Cells = new GridEXCellCollection(row);
		}

		public GridEXCellCollection Cells { get; private set; }
		public object DataRow { get { return mRow.DataBoundItem; } }
		public RowType RowType { get { return RowType.Record; } }
	}

	public class GridEXCellCollection
	{
		private readonly System.Windows.Forms.DataGridViewRow mRow;
		internal GridEXCellCollection(System.Windows.Forms.DataGridViewRow row) { mRow = row; }
		public GridEXCell this[int index] { get { return new GridEXCell(mRow.Cells[index]); } }
		public GridEXCell this[string key] { get { return new GridEXCell(mRow.Cells[key]); } }
	}

	public class GridEXCell
	{
		private readonly System.Windows.Forms.DataGridViewCell mCell;
		internal GridEXCell(System.Windows.Forms.DataGridViewCell cell) { mCell = cell; }
		public object Value { get { return mCell.Value; } }
	}

	/// <summary>A selected item: the current record row of the grid.</summary>
	public class GridEXSelectedItem
	{
		private readonly GridEXRow mRow;
		internal GridEXSelectedItem(GridEXRow row) { mRow = row; }
		public RowType RowType { get { return mRow.RowType; } }
		public GridEXRow GetRow() { return mRow; }
	}

	public class GridEXSelectedItemCollection
	{
		private readonly List<GridEXSelectedItem> mList = new List<GridEXSelectedItem>();
		internal GridEXSelectedItemCollection(GridEXRow current) { if (current != null) mList.Add(new GridEXSelectedItem(current)); }
		/// <summary>Throws ArgumentOutOfRangeException when nothing is selected, as callers expect.</summary>
		public GridEXSelectedItem this[int index] { get { return mList[index]; } }
	}
}
