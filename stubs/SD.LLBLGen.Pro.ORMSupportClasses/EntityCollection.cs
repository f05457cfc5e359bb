// Stand-in for the LLBLGen Pro runtime library (SD.LLBLGen.Pro.ORMSupportClasses): own code written
// from the calls in this project; only the members the project uses.
// Entity collections: a list of entities that WinForms can bind (IBindingList, ITypedList), that
// keeps related entities in step when it belongs to an entity (Deal.DealItem), and a view on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IEntityCollection2 : IList
	{
		new IEntity2 this[int index] { get; set; }
		int Add(IEntity2 entityToAdd);
		IEntityFactory2 EntityFactoryToUse { get; set; }
		IEntityView2 DefaultView { get; }
		IList Items { get; }
		new bool IsReadOnly { get; set; }
		Context ActiveContext { get; set; }
	}

	/// <summary>A view on an entity collection, bindable as IBindingList.</summary>
	public interface IEntityView2 : IList
	{
		IEntityCollection2 RelatedCollection { get; }
	}

	[Serializable]
	public abstract class EntityCollectionBase2 : IEntityCollection2, IBindingList, ITypedList, ISerializable
	{
		private readonly List<IEntity2> _entities = new List<IEntity2>();
		private IEntity2 _containingEntity;
		[NonSerialized] private EntityView2 _defaultView;
		[NonSerialized] private ListChangedEventHandler _listChanged;

		protected EntityCollectionBase2() { }
		protected EntityCollectionBase2(IEntityFactory2 entityFactoryToUse) { EntityFactoryToUse = entityFactoryToUse; }
		protected EntityCollectionBase2(SerializationInfo info, StreamingContext context)
		{
			EntityFactoryToUse = (IEntityFactory2)info.GetValue("_factory", typeof(IEntityFactory2));
			_entities.AddRange((IEntity2[])info.GetValue("_entities", typeof(IEntity2[])));
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_factory", EntityFactoryToUse, typeof(IEntityFactory2));
			info.AddValue("_entities", _entities.ToArray(), typeof(IEntity2[]));
		}

		public IEntityFactory2 EntityFactoryToUse { get; set; }
		public Context ActiveContext { get; set; }
		public bool IsReadOnly { get; set; }
		public int Count => _entities.Count;
		public IList Items => this;
		public IEntityView2 DefaultView => _defaultView ?? (_defaultView = new EntityView2(this));
		internal string ContainingEntityPropertyName { get; private set; }

		/// <summary>The entity that owns this collection and the name of the property on the members pointing back to it.</summary>
		public void SetContainingEntityInfo(IEntity2 containingEntity, string containingEntityPropertyName)
		{
			_containingEntity = containingEntity;
			ContainingEntityPropertyName = containingEntityPropertyName;
		}

		public IEntity2 this[int index]
		{
			get { return _entities[index]; }
			set { _entities[index] = value; OnListChanged(ListChangedType.ItemChanged, index); }
		}

		public int Add(IEntity2 entityToAdd)
		{
			if(IsReadOnly) { throw new InvalidOperationException("This collection is read-only."); }
			int index = _entities.IndexOf(entityToAdd);
			// a stored entity fetched again is the one already held (equal primary keys)
			if(index < 0 && !entityToAdd.IsNew) { index = _entities.FindIndex(e => SameStored(e, entityToAdd)); }
			if(index >= 0) { return index; }
			if(_containingEntity != null)
			{
				// the member links itself to the owner (and leaves any previous owner's collection)
				entityToAdd.SetRelatedEntity(_containingEntity, ContainingEntityPropertyName);
			}
			index = _entities.IndexOf(entityToAdd);
			if(index < 0)
			{
				_entities.Add(entityToAdd);
				index = _entities.Count - 1;
				OnListChanged(ListChangedType.ItemAdded, index);
			}
			return index;
		}

		private static bool SameStored(IEntity2 a, IEntity2 b)
		{
			if(a.IsNew || a.GetType() != b.GetType()) { return false; }
			for(int i = 0; i < a.Fields.Count; i++)
			{
				if(a.Fields[i].IsPrimaryKey && !Equals(a.Fields[i].CurrentValue, b.Fields[i].CurrentValue)) { return false; }
			}
			return true;
		}

		public void Remove(IEntity2 entityToRemove)
		{
			if(!RemoveWithoutSignal(entityToRemove)) { return; }
			if(_containingEntity != null)
			{
				entityToRemove.UnsetRelatedEntity(_containingEntity, ContainingEntityPropertyName, false);
			}
		}

		internal bool RemoveWithoutSignal(IEntity2 entityToRemove)
		{
			int index = _entities.IndexOf(entityToRemove);
			if(index < 0) { return false; }
			_entities.RemoveAt(index);
			OnListChanged(ListChangedType.ItemDeleted, index);
			return true;
		}

		public void Clear()
		{
			foreach(IEntity2 entity in _entities.ToArray()) { Remove(entity); }
			_entities.Clear();
			OnListChanged(ListChangedType.Reset, -1);
		}

		public bool Contains(IEntity2 entity) { return _entities.Contains(entity); }
		public int IndexOf(IEntity2 entity) { return _entities.IndexOf(entity); }
		public IEnumerator GetEnumerator() { return _entities.GetEnumerator(); }

		/// <summary>Adds fetched entities without the read-only check (m:n collections are read-only for callers).</summary>
		internal void AddFetched(IEntity2 entity)
		{
			bool readOnly = IsReadOnly;
			IsReadOnly = false;
			Add(entity);
			IsReadOnly = readOnly;
		}

		private void OnListChanged(ListChangedType type, int index) { _listChanged?.Invoke(this, new ListChangedEventArgs(type, index)); }

		// IList
		object IList.this[int index] { get { return this[index]; } set { this[index] = (IEntity2)value; } }
		int IList.Add(object value) { return Add((IEntity2)value); }
		bool IList.Contains(object value) { return value is IEntity2 e && Contains(e); }
		int IList.IndexOf(object value) { return value is IEntity2 e ? IndexOf(e) : -1; }
		/// <summary>
		/// The index is ignored and the entity goes through Add, so it lands at the end (or stays
		/// where it already is), unlike LLBLGen Pro, whose collections insert the entity at the
		/// given position.
		/// </summary>
		void IList.Insert(int index, object value) { Add((IEntity2)value); }
		void IList.Remove(object value) { if(value is IEntity2 e) { Remove(e); } }
		public void RemoveAt(int index) { Remove(_entities[index]); }
		bool IList.IsFixedSize => false;
		bool ICollection.IsSynchronized => false;
		object ICollection.SyncRoot => this;
		void ICollection.CopyTo(Array array, int index) { ((ICollection)_entities).CopyTo(array, index); }

		// IBindingList
		public event ListChangedEventHandler ListChanged { add { _listChanged += value; } remove { _listChanged -= value; } }
		bool IBindingList.AllowEdit => true;
		/// <summary>
		/// New rows cannot be added from a bound grid in this stub: AllowNew is fixed at false and
		/// AddNew throws NotSupportedException. LLBLGen Pro can create the new entity through
		/// EntityFactoryToUse when AllowNew is set.
		/// </summary>
		bool IBindingList.AllowNew => false;
		bool IBindingList.AllowRemove => !IsReadOnly;
		bool IBindingList.SupportsChangeNotification => true;
		bool IBindingList.SupportsSearching => false;
		bool IBindingList.SupportsSorting => false;
		bool IBindingList.IsSorted => false;
		PropertyDescriptor IBindingList.SortProperty => null;
		ListSortDirection IBindingList.SortDirection => ListSortDirection.Ascending;
		object IBindingList.AddNew() { throw new NotSupportedException(); }
		void IBindingList.AddIndex(PropertyDescriptor property) { }
		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
		int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
		void IBindingList.RemoveIndex(PropertyDescriptor property) { }
		void IBindingList.RemoveSort() { }

		// ITypedList: the entity's public browsable simple properties (not the related entities and collections)
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			Type itemType = EntityFactoryToUse?.Create().GetType() ?? (_entities.Count > 0 ? _entities[0].GetType() : typeof(object));
			List<PropertyDescriptor> toReturn = new List<PropertyDescriptor>();
			foreach(PropertyDescriptor property in TypeDescriptor.GetProperties(itemType))
			{
				Type type = property.PropertyType;
				if(!property.IsBrowsable || typeof(IEntityCore).IsAssignableFrom(type) || (type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type)))
				{
					continue;
				}
				toReturn.Add(property);
			}
			return new PropertyDescriptorCollection(toReturn.ToArray());
		}

		public string GetListName(PropertyDescriptor[] listAccessors) { return GetType().Name; }
	}

	/// <summary>The default view of an entity collection: the same entities, bindable.</summary>
	public class EntityView2 : IEntityView2, IBindingList, ITypedList
	{
		private readonly EntityCollectionBase2 _collection;

		public EntityView2(IEntityCollection2 relatedCollection) { _collection = (EntityCollectionBase2)relatedCollection; }

		public IEntityCollection2 RelatedCollection => _collection;
		private IBindingList List => _collection;

		public object this[int index] { get { return _collection[index]; } set { _collection[index] = (IEntity2)value; } }
		public int Count => _collection.Count;
		public bool IsReadOnly => _collection.IsReadOnly;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => _collection;
		public int Add(object value) { return List.Add(value); }
		public void Clear() { _collection.Clear(); }
		public bool Contains(object value) { return List.Contains(value); }
		public int IndexOf(object value) { return List.IndexOf(value); }
		public void Insert(int index, object value) { List.Insert(index, value); }
		public void Remove(object value) { List.Remove(value); }
		public void RemoveAt(int index) { _collection.RemoveAt(index); }
		public void CopyTo(Array array, int index) { List.CopyTo(array, index); }
		public IEnumerator GetEnumerator() { return _collection.GetEnumerator(); }

		public event ListChangedEventHandler ListChanged { add { _collection.ListChanged += value; } remove { _collection.ListChanged -= value; } }
		public bool AllowEdit => List.AllowEdit;
		public bool AllowNew => List.AllowNew;
		public bool AllowRemove => List.AllowRemove;
		public bool SupportsChangeNotification => true;
		public bool SupportsSearching => false;
		/// <summary>
		/// The view neither sorts nor filters in this stub: SupportsSorting is false, and ApplySort
		/// and Find end in the collection, which throws NotSupportedException. LLBLGen Pro's
		/// EntityView2 supports sorting, for example when a grid column header is clicked.
		/// </summary>
		public bool SupportsSorting => false;
		public bool IsSorted => false;
		public PropertyDescriptor SortProperty => null;
		public ListSortDirection SortDirection => ListSortDirection.Ascending;
		public object AddNew() { return List.AddNew(); }
		public void AddIndex(PropertyDescriptor property) { }
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { List.ApplySort(property, direction); }
		public int Find(PropertyDescriptor property, object key) { return List.Find(property, key); }
		public void RemoveIndex(PropertyDescriptor property) { }
		public void RemoveSort() { }

		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return _collection.GetItemProperties(listAccessors); }
		public string GetListName(PropertyDescriptor[] listAccessors) { return _collection.GetListName(listAccessors); }
	}
}
