// Part of the stand-in for Janus.Windows.GridEX (see GridEX.cs): the rows a GridEX shows, i.e. the
// bound list's items that pass the root table's filter condition, in the order of its sort keys.
// The DataGridView binds to this view; each row's bound item stays the bound list's own item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
	internal class GridEXView : IBindingList, ITypedList
	{
		private readonly GridEXTable mTable;
		private readonly IList mSource;
		private readonly PropertyDescriptorCollection mProperties;
		private List<object> mItems = new List<object>();

		public GridEXView(GridEXTable table, object source)
		{
			mTable = table;
			mSource = ListBindingHelper.GetList(source) as IList ?? new object[0];
			mProperties = ListBindingHelper.GetListItemProperties(source);
			IBindingList notifying = mSource as IBindingList;
			if (notifying != null)
				notifying.ListChanged += SourceChanged;
			Read();
		}

		public event ListChangedEventHandler ListChanged;

		public void Detach()
		{
			IBindingList notifying = mSource as IBindingList;
			if (notifying != null)
				notifying.ListChanged -= SourceChanged;
		}

		private void SourceChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType != ListChangedType.ItemChanged)
				Refresh();
			else if (ListChanged != null && e.NewIndex >= 0 && e.NewIndex < mSource.Count && mItems.Contains(mSource[e.NewIndex]))
				ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, mItems.IndexOf(mSource[e.NewIndex])));
		}

		/// <summary>Reads the bound list again through the filter and sort keys.</summary>
		public void Refresh()
		{
			Read();
			if (ListChanged != null)
				ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		private void Read()
		{
			GridEXFilterCondition filter = mTable.FilterCondition;
			PropertyDescriptor filterProperty = filter == null ? null : PropertyOf(filter.Column);
			IEnumerable<object> items = mSource.Cast<object>();
			if (filterProperty != null)
				items = items.Where(item => filter.Matches(filterProperty.GetValue(item)));
			IOrderedEnumerable<object> sorted = null;
			foreach (GridEXSortKey key in mTable.SortKeys)
			{
				PropertyDescriptor property = PropertyOf(key.Column);
				if (property == null)
					continue;
				Func<object, object> value = item => { object v = property.GetValue(item); return v is DBNull ? null : v; };
				bool descending = key.SortOrder == SortOrder.Descending;
				if (sorted == null)
					sorted = descending ? items.OrderByDescending(value, Comparer<object>.Default) : items.OrderBy(value, Comparer<object>.Default);
				else
					sorted = descending ? sorted.ThenByDescending(value, Comparer<object>.Default) : sorted.ThenBy(value, Comparer<object>.Default);
			}
			mItems = (sorted ?? items).ToList();
		}

		private PropertyDescriptor PropertyOf(GridEXColumn column)
		{
			return column == null || !column.Bound || column.DataMember == null ? null : mProperties.Find(column.DataMember, true);
		}

		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			return listAccessors == null || listAccessors.Length == 0 ? mProperties : ListBindingHelper.GetListItemProperties(mSource, listAccessors);
		}

		public string GetListName(PropertyDescriptor[] listAccessors) { return string.Empty; }

		public object this[int index]
		{
			get { return mItems[index]; }
			set { throw new NotSupportedException(); }
		}
		public int Count { get { return mItems.Count; } }
		public bool IsReadOnly { get { return true; } }
		public bool IsFixedSize { get { return true; } }
		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return this; } }
		public bool Contains(object value) { return mItems.Contains(value); }
		public int IndexOf(object value) { return mItems.IndexOf(value); }
		public void CopyTo(Array array, int index) { ((ICollection)mItems).CopyTo(array, index); }
		public IEnumerator GetEnumerator() { return mItems.GetEnumerator(); }
		public int Add(object value) { throw new NotSupportedException(); }
		public void Clear() { throw new NotSupportedException(); }
		public void Insert(int index, object value) { throw new NotSupportedException(); }
		public void Remove(object value) { throw new NotSupportedException(); }
		public void RemoveAt(int index) { throw new NotSupportedException(); }

		public bool AllowNew { get { return false; } }
		public bool AllowEdit { get { return true; } }
		public bool AllowRemove { get { return false; } }
		public bool SupportsChangeNotification { get { return true; } }
		public bool SupportsSearching { get { return false; } }
		public bool SupportsSorting { get { return false; } }
		public bool IsSorted { get { return false; } }
		public PropertyDescriptor SortProperty { get { return null; } }
		public ListSortDirection SortDirection { get { return ListSortDirection.Ascending; } }
		public object AddNew() { throw new NotSupportedException(); }
		public void AddIndex(PropertyDescriptor property) { }
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
		public int Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
		public void RemoveIndex(PropertyDescriptor property) { }
		public void RemoveSort() { }
	}
}
