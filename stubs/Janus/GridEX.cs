// Stand-in for Janus.Windows.GridEX.GridEX (Janus Systems), built on the WinForms DataGridView:
// binds its DataSource through a view that keeps the rows passing the filter condition in sort-key
// order (GridEXView.cs), shows the RootTable's columns, gives the current row and its cell values,
// applies format conditions, finds a row by value, and raises RowDoubleClick. Own code, written from the project's callers (012 ctlGrid,
// the forms of 006, 013 and 014); the designer's appearance settings are kept, not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
	public class GridEX : DataGridView
	{
		private GridEXTable mRootTable;
		private object mDataSource;
		private GridEXView mView;
		private int mQuiet;
		private bool mSelectionPending;
		private readonly Dictionary<FontStyle, Font> mFonts = new Dictionary<FontStyle, Font>();

		public GridEX()
		{
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AutoGenerateColumns = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			MultiSelect = false;
			RowHeadersVisible = false;
			RootTable = new GridEXTable();
		}

		public event RowActionEventHandler RowDoubleClick;

		#region Appearance kept for the designer
		public bool AlternatingColors { get; set; }
		public GridEXFormatStyle AlternatingRowFormatStyle { get; } = new GridEXFormatStyle();
		public GridEXFormatStyle RowFormatStyle { get; } = new GridEXFormatStyle();
		public GridEXFormatStyle GroupByBoxFormatStyle { get; } = new GridEXFormatStyle();
		public GridEXFormatStyle GroupByBoxInfoFormatStyle { get; } = new GridEXFormatStyle();
		public GridEXFormatStyle GroupRowFormatStyle { get; } = new GridEXFormatStyle();
		public GridEXFormatStyle SelectedFormatStyle { get; } = new GridEXFormatStyle();
		public GridEXFormatStyle SelectedInactiveFormatStyle { get; } = new GridEXFormatStyle();
		public GridEXControlStyle ControlStyle { get; } = new GridEXControlStyle();
		public GridEXVisualStyleAreas VisualStyleAreas { get; } = new GridEXVisualStyleAreas();
		public GridLines GridLines { get; set; }
		public GroupMode GroupMode { get; set; }
		public ThemedArea ThemedAreas { get; set; }
		public Color TreeLineColor { get; set; }
		public FocusStyle FocusStyle { get; set; }
		public GridEXLayout DesignTimeLayout { get; set; }
		public bool GroupByBoxVisible { get; set; }
		#endregion

		/// <summary>False makes the whole grid read-only; otherwise each column's EditType decides.</summary>
		public InheritableBoolean AllowEdit
		{
			get { return ReadOnly ? InheritableBoolean.False : InheritableBoolean.True; }
			set { ReadOnly = value == InheritableBoolean.False; }
		}

		public GridEXTable RootTable
		{
			get { return mRootTable; }
			set
			{
				if (mRootTable != null)
					mRootTable.Grid = null;
				mRootTable = value;
				if (mRootTable != null)
					mRootTable.Grid = this;
				BuildColumns();
			}
		}

		/// <summary>Binds the list; a root table without columns shows every property of the items.</summary>
		public new object DataSource
		{
			get { return mDataSource; }
			set
			{
				mDataSource = value;
				Bind();
			}
		}

		private void Bind()
		{
			mQuiet++;
			if (mView != null)
				mView.Detach();
			mView = mDataSource == null ? null : new GridEXView(mRootTable, mDataSource);
			AutoGenerateColumns = mRootTable.Columns.Count == 0;
			base.DataSource = mView;
			EndQuiet();
		}

		/// <summary>Record rows that pass the filter.</summary>
		public int RecordCount
		{
			get
			{
				return Rows.Count;
			}
		}

		public GridEXSelectedItemCollection SelectedItems
		{
			get
			{
				DataGridViewRow row = CurrentRow;
				if (row == null && SelectedRows.Count > 0)
					row = SelectedRows[0];
				return new GridEXSelectedItemCollection(row != null ? new GridEXRow(row) : null);
			}
		}

		/// <summary>The record row at a position among the rows shown.</summary>
		public GridEXRow GetRow(int position)
		{
			return new GridEXRow(Rows[position]);
		}

		/// <summary>Reads the bound list again through the filter and sort keys.</summary>
		public void Refetch()
		{
			ApplyView();
		}

		/// <summary>Makes the first shown row from startRow on (direction 1 forward, -1 back) whose cell matches current.</summary>
		public bool Find(GridEXColumn column, ConditionOperator conditionOperator, object value, int startRow, int direction)
		{
			int index = mRootTable.Columns.IndexOf(column);
			GridEXFilterCondition condition = new GridEXFilterCondition();
			condition.ConditionOperator = conditionOperator;
			condition.Value1 = value;
			int step = direction < 0 ? -1 : 1;
			for (int i = startRow; i >= 0 && i < Rows.Count; i += step)
			{
				DataGridViewRow row = Rows[i];
				if (condition.Matches(row.Cells[index].Value))
				{
					MakeCurrent(row);
					return true;
				}
			}
			return false;
		}

		private void MakeCurrent(DataGridViewRow row)
		{
			mQuiet++;
			foreach (DataGridViewCell cell in row.Cells)
			{
				if (cell.Visible)
				{
					CurrentCell = cell;
					break;
				}
			}
			row.Selected = true;
			EndQuiet();
		}

		#region Columns
		internal void BuildColumns()
		{
			mQuiet++;
			base.DataSource = null;
			Columns.Clear();
			for (int i = 0; i < mRootTable.Columns.Count; i++)
			{
				GridEXColumn column = mRootTable.Columns[i];
				DataGridViewColumn gridColumn;
				if (column.ColumnType == ColumnType.CheckBox)
				{
					DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
					checkColumn.TrueValue = column.CheckBoxTrueValue;
					checkColumn.FalseValue = column.CheckBoxFalseValue;
					gridColumn = checkColumn;
				}
				else
					gridColumn = new DataGridViewTextBoxColumn();
				gridColumn.Name = column.Key ?? string.Empty;
				if (column.Bound && column.DataMember != null)
					gridColumn.DataPropertyName = column.DataMember;
				Columns.Add(gridColumn);
				ApplyColumn(column);
			}
			Bind();
			EndQuiet();
		}

		internal void ApplyColumn(GridEXColumn column)
		{
			int index = mRootTable.Columns.IndexOf(column);
			if (index < 0 || index >= Columns.Count)
				return;
			DataGridViewColumn gridColumn = Columns[index];
			gridColumn.HeaderText = column.Caption ?? string.Empty;
			gridColumn.Width = Math.Max(column.Width, gridColumn.MinimumWidth);
			gridColumn.Visible = column.Visible;
			gridColumn.ReadOnly = column.EditType == EditType.NoEdit;
			gridColumn.DefaultCellStyle.Format = column.FormatString;
			gridColumn.DefaultCellStyle.Alignment = Align(column.TextAlignment);
			gridColumn.HeaderCell.Style.Alignment = Align(column.HeaderAlignment);
		}

		private static DataGridViewContentAlignment Align(TextAlignment alignment)
		{
			switch (alignment)
			{
				case TextAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
				case TextAlignment.Far:
				case TextAlignment.Right: return DataGridViewContentAlignment.MiddleRight;
				default: return DataGridViewContentAlignment.MiddleLeft;
			}
		}
		#endregion

		#region Sort, filter and format conditions
		/// <summary>Reads the rows again through the filter and sort keys; the current item stays current while shown.</summary>
		internal void ApplyView()
		{
			if (mView == null)
				return;
			mQuiet++;
			object current = CurrentRow == null ? null : CurrentRow.DataBoundItem;
			mView.Refresh();
			int index = current == null ? -1 : mView.IndexOf(current);
			if (index >= 0)
				MakeCurrent(Rows[index]);
			EndQuiet();
		}

		/// <summary>Rebinding and filtering move the current row many times: raise SelectionChanged once, after.</summary>
		protected override void OnSelectionChanged(EventArgs e)
		{
			if (mQuiet > 0)
				mSelectionPending = true;
			else
				base.OnSelectionChanged(e);
		}

		private void EndQuiet()
		{
			if (--mQuiet == 0 && mSelectionPending)
			{
				mSelectionPending = false;
				base.OnSelectionChanged(EventArgs.Empty);
			}
		}

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			base.OnCellFormatting(e);
			if (e.RowIndex < 0)
				return;
			foreach (GridEXFormatCondition condition in mRootTable.FormatConditions)
			{
				int index = mRootTable.Columns.IndexOf(condition.Column);
				if (index < 0 || index >= Columns.Count || !condition.Matches(Rows[e.RowIndex].Cells[index].Value))
					continue;
				e.CellStyle.ForeColor = condition.FormatStyle.ForeColor;
				FontStyle style = FontStyle.Regular;
				if (condition.FormatStyle.FontBold == TriState.True)
					style |= FontStyle.Bold;
				if (condition.FormatStyle.FontStrikeout == TriState.True)
					style |= FontStyle.Strikeout;
				Font font;
				if (!mFonts.TryGetValue(style, out font))
					mFonts[style] = font = new Font(Font, style);
				e.CellStyle.Font = font;
			}
		}
		#endregion

		protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
		{
			base.OnCellDoubleClick(e);
			if (e.RowIndex < 0)
				return;
			// The row double-clicked is the current row when the handlers read it.
			if (CurrentRow == null || CurrentRow.Index != e.RowIndex)
				MakeCurrent(Rows[e.RowIndex]);
			if (RowDoubleClick != null)
				RowDoubleClick(this, new RowActionEventArgs());
		}
	}
}
