namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Collection of prefetch path elements
	/// </summary>
	// __LLBLGENPRO_USER_CODE_REGION_START PreClassComment
	// __LLBLGENPRO_USER_CODE_REGION_END
	[System.Serializable]
	public class PrefetchPathElement2Collection : IPrefetchPathElement2List, IPrefetchPathElement2Collection, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable, System.ICloneable
	{
		// __LLBLGENPRO_USER_CODE_REGION_START MemberVariables
		// __LLBLGENPRO_USER_CODE_REGION_END
		private SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] _array = null;
		private int _count = 0;

		[System.NonSerialized]
		private int _version = 0;

		/// <summary>Constructor</summary>
		public PrefetchPathElement2Collection() 
		{ 
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor0
			// __LLBLGENPRO_USER_CODE_REGION_END
			_array = new SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[16]; 
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>CTor</summary>
		/// <param name="capacity">The initial number of elements that the collection can contain.</param>
		public PrefetchPathElement2Collection(int capacity) 
		{ 
			// __LLBLGENPRO_USER_CODE_REGION_START CapacityConstructor0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(capacity < 0) 
			{ 
				throw new System.ArgumentOutOfRangeException("capacity", (object)capacity, 
					// __LLBLGENPRO_USER_CODE_REGION_START CapacityOutOfRangeExceptionText
					"Capacity is less than 0.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
			_array = new SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[capacity]; 
			// __LLBLGENPRO_USER_CODE_REGION_START CapacityConstructor1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>CTor</summary>
		/// <param name="toCopyFrom">collection to copy to construct this collection</param>
		public PrefetchPathElement2Collection(PrefetchPathElement2Collection toCopyFrom) 
		{ 
			// __LLBLGENPRO_USER_CODE_REGION_START ToCopyFromConstructor0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(toCopyFrom==null) 
			{ 
				throw new System.ArgumentNullException(
					// __LLBLGENPRO_USER_CODE_REGION_START ToCopyFromNullExceptionText
					"toCopyFrom");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
			_array = new SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[toCopyFrom.Count]; 
			AddRange(toCopyFrom);
			// __LLBLGENPRO_USER_CODE_REGION_START ToCopyFromConstructor1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>CTor</summary>
		/// <param name="arrayToCopyFrom">collection to copy to construct this collection</param>
		public PrefetchPathElement2Collection(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] arrayToCopyFrom) 
		{ 
			// __LLBLGENPRO_USER_CODE_REGION_START ArrayToCopyFromConstructor0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(arrayToCopyFrom==null) 
			{ 
					throw new System.ArgumentNullException(
						// __LLBLGENPRO_USER_CODE_REGION_START ArrayToCopyFromNullExceptionText
						"arrayToCopyFrom");
						// __LLBLGENPRO_USER_CODE_REGION_END
				}
			_array = new SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[arrayToCopyFrom.Length]; 
			AddRange(arrayToCopyFrom);
			// __LLBLGENPRO_USER_CODE_REGION_START ArrayToCopyFromConstructor1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreInnerArrayProperty
		// __LLBLGENPRO_USER_CODE_REGION_END
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] InnerArray 
		{
			get 
			{
				// __LLBLGENPRO_USER_CODE_REGION_START InnerArrayGetter
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _array; 
			}
		}
		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreCapacityProperty
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual int Capacity
		{
			set
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CapacitySetter0
				// __LLBLGENPRO_USER_CODE_REGION_END
				if(value == _array.Length) { return; }
				if (value < _count)
				{
					throw new System.ArgumentOutOfRangeException("Capacity", (object)value, 
						// __LLBLGENPRO_USER_CODE_REGION_START CapacitySetterExceptionMessage
						"Value is lesser than Count. Shrinking it would therefor cause data-loss.");
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
				if (0 == value)
				{
					_array = new SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[16];
					return;
				}
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] newArray = new SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[value];
				System.Array.Copy(_array, (System.Array)newArray, _count);
				_array = newArray;
				// __LLBLGENPRO_USER_CODE_REGION_START CapacitySetter1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			get 
			{ 
			
				// __LLBLGENPRO_USER_CODE_REGION_START CapacityGetter0
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _array.Length; 
			}
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreCountProperty
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual int Count
		{
			get 
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START CountGetter
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _count; 
			}
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreIsFixedSizeProperty
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual bool IsFixedSize
		{
			get 
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START IsFixedSizeGetter
				// __LLBLGENPRO_USER_CODE_REGION_END
				return false; 
			}
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreIsReadOnlyProperty
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual bool IsReadOnly
		{
			get 
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START IsReadOnlyGetter
				// __LLBLGENPRO_USER_CODE_REGION_END
				return false; 
			}
		}
		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreIsSynchronizedProperty
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual bool IsSynchronized
		{
			get 
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START IsSynchronizedGetter
				// __LLBLGENPRO_USER_CODE_REGION_END
				return false; 
			}
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreIsUniqueProperty
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual bool IsUnique 
		{
			get 
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START IsUniqueProperty_Get
				// __LLBLGENPRO_USER_CODE_REGION_END
				return false; 
			}
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreItemProperty
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 this[int index]
		{
			get 
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ItemGetter0
				// __LLBLGENPRO_USER_CODE_REGION_END
				CheckIndex(index);
				// __LLBLGENPRO_USER_CODE_REGION_START ItemGetter1
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _array[index]; 
			}
			set 
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ItemSetter0
				// __LLBLGENPRO_USER_CODE_REGION_END
				CheckIndex(index);
				_version++;
				// __LLBLGENPRO_USER_CODE_REGION_START ItemSetter1
				// __LLBLGENPRO_USER_CODE_REGION_END
				_array[index] = value;
				// __LLBLGENPRO_USER_CODE_REGION_START ItemSetter2
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		object System.Collections.IList.this[int index]
		{
			get 
			{ 
				return this[index]; 
			}
			set 
			{ 
				this[index] = (SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2)value; 
			}
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreSyncRootProperty
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual object SyncRoot
		{
			get 
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START SyncRootGetter
				// __LLBLGENPRO_USER_CODE_REGION_END
				return this;
			}
		}



		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreAddMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual int Add(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (_count == _array.Length)
			{
				EnsureCapacity(_count + 1);
			}
			_version++;
			// __LLBLGENPRO_USER_CODE_REGION_START AddMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
			_array[_count] = value; 
			return _count++;	
		}
		int System.Collections.IList.Add(object value) 
		{ 
			return Add((SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2)value); 
		}
		

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreAddRangeMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void AddRange(PrefetchPathElement2Collection values)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(values==null) 
			{
				throw new System.ArgumentNullException(
					// __LLBLGENPRO_USER_CODE_REGION_START CollectionNullExceptionMessage
					"values");
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			if(values.Count == 0) { return; } 
			if(_count + values.Count > _array.Length)
			{
				EnsureCapacity(_count + values.Count);
			}
			_version++;
			// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
			System.Array.Copy(values.InnerArray, 0, _array, _count, values.Count);
			_count += values.Count;
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreAddRangeMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void AddRange(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] values)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(values==null) 
			{
					throw new System.ArgumentNullException(
						// __LLBLGENPRO_USER_CODE_REGION_START ArrayNullExceptionMessage
						"values");
						// __LLBLGENPRO_USER_CODE_REGION_END
				}
			if(values.Length == 0) { return; } 
			if(_count + values.Length > _array.Length)
			{
				EnsureCapacity(_count + values.Length);
			}
			_version++;
			// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
			System.Array.Copy(values, 0, _array, _count, values.Length);
			_count += values.Length;
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreBinarySearchMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual int BinarySearch(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START BinarySearchMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			return System.Array.BinarySearch(_array, 0, _count, value); 
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreClearMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void Clear()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ClearMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (_count == 0)
			{
				return;
			}
			
			_version++;
			System.Array.Clear(_array, 0, _count); 
			_count = 0; 
			// __LLBLGENPRO_USER_CODE_REGION_START ClearMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreCloneMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual object Clone()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CloneMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			PrefetchPathElement2Collection clone = new PrefetchPathElement2Collection(_count);
			System.Array.Copy(_array, 0, clone._array, 0, _count); 
			// __LLBLGENPRO_USER_CODE_REGION_START CloneMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
			clone._count = _count;
			clone._version = _version;
			return clone;
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreContainsMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public bool Contains(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ContainsMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			return (IndexOf(value) >= 0);
		}
		bool System.Collections.IList.Contains(object value) 
		{ 
			return Contains((SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2)value); 
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreCopyToMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void CopyTo(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] array)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			CheckTargetArray(array, 0);
			System.Array.Copy(_array, (System.Array)array, _count); 
			// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreCopyToMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void CopyTo(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] array, int targetIndex) 
		{ 
			// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			CheckTargetArray(array, targetIndex);
			
			System.Array.Copy(_array, 0, array, targetIndex, _count); 
			// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		void System.Collections.ICollection.CopyTo(System.Array array, int targetIndex) 
		{ 
			CopyTo((SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[])array, targetIndex); 
		} 

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreGetEnumeratorMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual IPrefetchPathElement2Enumerator GetEnumerator() 
		{ 
			// __LLBLGENPRO_USER_CODE_REGION_START GetEnumeratorMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			return new Enumerator(this); 
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
		{
			return (System.Collections.IEnumerator)GetEnumerator();
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreIndexOfMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual int IndexOf(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START IndexOfMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			return System.Array.IndexOf(_array, value, 0, _count);
		}
		int System.Collections.IList.IndexOf(object value) 
		{ 
			return IndexOf((SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2)value); 
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreInsertMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void Insert(int index, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InsertMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("index", (object)index, 
					// __LLBLGENPRO_USER_CODE_REGION_START IndexOutOfRangeExceptionMessage
					"Index is less than 0.");
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			if (index > _count)
			{
				throw new System.ArgumentOutOfRangeException("index", (object)index, 
					// __LLBLGENPRO_USER_CODE_REGION_START IndexOutOfRangeExceptionMessage2
					"Index is equal to or greater than Count.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
			if (_count == _array.Length)
			{
				EnsureCapacity(_count + 1);
			}
			_version++;
			if (index < _count)
			{
				System.Array.Copy(_array, index, _array, index + 1, _count - index);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START InsertMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
			_array[index] = value; 
			_count++;	
		}
		void System.Collections.IList.Insert(int index, object value) 
		{ 
			Insert(index, (SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2)value); 
		}

		/// <summary> Returns a read-only wrapper around this collection.</summary>
		/// <param name="toWrap">The collection to wrap.</param>
		/// <returns>A read-only collection wrapping the specified collection.</returns>
		public static PrefetchPathElement2Collection ReadOnly(PrefetchPathElement2Collection toWrap)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ReadOnlyMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if((object)toWrap==null) 
			{
				throw new System.ArgumentNullException(
					// __LLBLGENPRO_USER_CODE_REGION_START ArrayNullExceptionMessage
					"toWrap");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
			return new ReadOnlyList(toWrap);
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreRemoveMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void Remove(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START RemoveMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			int index = IndexOf(value); 
			if (index >= 0) 
			{
				RemoveAt(index); 
			}
			// __LLBLGENPRO_USER_CODE_REGION_START RemoveMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		void System.Collections.IList.Remove(object value) 
		{ 
			Remove((SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2)value); 
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreRemoveAtMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void RemoveAt(int index)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START RemoveAtMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			CheckIndex(index);
			_version++;
			
			if (index < --_count)
			{
				System.Array.Copy(_array, index + 1, _array, index, _count - index);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START RemoveAtMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
			_array[_count] = null;
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreRemoveRangeMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void RemoveRange(int index, int count)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START RemoveRangeMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("index", (object)index, 
					// __LLBLGENPRO_USER_CODE_REGION_START IndexOutOfRangeExceptionMessage
					"Index is less than 0.");
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			if (count < 0)
			{
				throw new System.ArgumentOutOfRangeException("count", (object)count, 
					// __LLBLGENPRO_USER_CODE_REGION_START CountOutOfRangeExceptionMessage
					"Count is less than 0.");
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			if (index + count > _count) 
			{
				throw new System.ArgumentException(
					// __LLBLGENPRO_USER_CODE_REGION_START ExceedsCountExceptionMessage
					"Index and count exceed the count of the list.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START RemoveRangeMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (count == 0)
			{
				return;
			}
			_version++;
			_count -= count;
			if (index < _count)
			{
				System.Array.Copy(_array, index + count, _array, index, _count - index);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START RemoveRangeMethod2
			// __LLBLGENPRO_USER_CODE_REGION_END
			System.Array.Clear(_array, _count, count); 
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreReverseMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void Reverse()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(_count<= 1)
			{
				return;
			}
			_version++;
			System.Array.Reverse(_array, 0, _count);
			// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreReverseMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void Reverse(int index, int count)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("index", (object)index, 
					// __LLBLGENPRO_USER_CODE_REGION_START IndexOutOfRangeExceptionMessage
					"Index is less than 0.");
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			if (count < 0)
			{
				throw new System.ArgumentOutOfRangeException("count", (object)count,
				   // __LLBLGENPRO_USER_CODE_REGION_START CountOutOfRangeExceptionMessage
					"Count is less than 0.");
				   // __LLBLGENPRO_USER_CODE_REGION_END
			}
			if (index + count > _count) 
			{
				throw new System.ArgumentException(
					// __LLBLGENPRO_USER_CODE_REGION_START ExceedsCountExceptionMessage
					"Index and count exceed the count of the list.");
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(count <= 1 || _count<= 1)
			{
				return;
			}
			_version++;
			System.Array.Reverse(_array, index, count);
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreSortMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void Sort()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SortMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(_count <= 1)
			{
				return; 
			}
			_version++;
			System.Array.Sort(_array, 0, _count);
			// __LLBLGENPRO_USER_CODE_REGION_START SortMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreSortMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void Sort(System.Collections.IComparer comparer)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SortMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(_count <= 1)
			{
				return; 
			}
			_version++;
			System.Array.Sort(_array, 0, _count, comparer);
			// __LLBLGENPRO_USER_CODE_REGION_START SortMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreSortMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void Sort(int index, int count, System.Collections.IComparer comparer)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SortMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("index", (object)index, 
					// __LLBLGENPRO_USER_CODE_REGION_START IndexOutOfRangeExceptionMessage
					"Index is less than 0.");
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			if (count < 0)
			{
				throw new System.ArgumentOutOfRangeException("count", (object)count,
				   // __LLBLGENPRO_USER_CODE_REGION_START CountOutOfRangeExceptionMessage
					"Count is less than 0.");
				   // __LLBLGENPRO_USER_CODE_REGION_END
			}
			if (index + count > _count) 
			{
				throw new System.ArgumentException(
					// __LLBLGENPRO_USER_CODE_REGION_START ExceedsCountExceptionMessage
					"Index and count exceed the count of the list.");
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START SortMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(count <= 1 || _count <=1)
			{
				return;
			}
			_version++;
			System.Array.Sort(_array, index, count, comparer);
		}

		/// <summary> Returns a synchronized (thread-safe) wrapper around the specified collection.</summary>
		/// <param name="toSynchronize">The collection to synchronize.</param>
		/// <returns> A synchronized wrapper that is also enumerable. Synchronization is achieved by wrapping the original 
		/// collection, and sychronizing all access to it.</returns>
		public static PrefetchPathElement2Collection Synchronized(PrefetchPathElement2Collection toSynchronize) 
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SynchronizedMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(toSynchronize==null) 
			{
				throw new System.ArgumentNullException(
					// __LLBLGENPRO_USER_CODE_REGION_START ArrayNullExceptionMessage
					"toSynchronize");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
			return new SynchronizedList(toSynchronize);
		}


		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreToArrayMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] ToArray()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ToArrayMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] newArray = new SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[_count];
			System.Array.Copy(_array, (System.Array)newArray, _count); 
			// __LLBLGENPRO_USER_CODE_REGION_START ToArrayMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return newArray;
		}

		/// <summary>
		/// <see cref="IPrefetchPathElement2List"/> for more info.
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreTrimToSizeMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		public virtual void TrimToSize() 
		{ 
			// __LLBLGENPRO_USER_CODE_REGION_START TrimToSizeMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			Capacity = _count; 
			// __LLBLGENPRO_USER_CODE_REGION_START TrimToSizeMethod1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Returns a wrapper around the specified collection which doesn't allow duplicate elements.</summary>
		/// <param name="toReadOnly">The collection to wrap; it must not contain duplicate elements.</param>
		/// <returns> A wrapper that is also enumerable and which refuses to add an element that is already in the collection.</returns>
		public static PrefetchPathElement2Collection Unique(PrefetchPathElement2Collection toReadOnly) 
		{ 
			// __LLBLGENPRO_USER_CODE_REGION_START UniqueMethod0
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(toReadOnly == null) 
			{ 
				throw new System.ArgumentNullException(
					// __LLBLGENPRO_USER_CODE_REGION_START ArrayNullExceptionMessage
					"toReadOnly");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
			for(int i = toReadOnly.Count-1;i > 0;i--)
			{
				if(toReadOnly.IndexOf(toReadOnly[i]) < i) { throw new System.ArgumentException(
					// __LLBLGENPRO_USER_CODE_REGION_START NotUniqueExceptionMessage
					"toReadOnly", "The list specified contains duplicate elements.");
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
			return new UniqueList(toReadOnly);
		}

		/// <summary>Checks whether an enumerator is positioned on an element of this collection.</summary>
		/// <param name="index">The position of the enumerator.</param>
		private void CheckEnumeratorIndex(int index)
		{
			if (index < 0 || index >= _count)
			{
				throw new System.InvalidOperationException(
					"The enumerator is not positioned on an element of the collection.");
			}
		}

		/// <summary>Checks whether the collection was modified since an enumerator was created.</summary>
		/// <param name="version">The version of the collection at the time the enumerator was created.</param>
		private void CheckVersion(int version)
		{
			if (version != _version)
			{
				throw new System.InvalidOperationException(
					"The collection was modified; the enumeration can't continue.");
			}
		}

		/// <summary>Checks whether the target array can receive the elements of this collection.</summary>
		/// <param name="array">The array to copy to.</param>
		/// <param name="arrayIndex">The index in the array at which copying starts.</param>
		private void CheckTargetArray(System.Array array, int arrayIndex)
		{
			if ((object)array == null)
			{
				throw new System.ArgumentNullException("array");
			}
			if (array.Rank > 1)
			{
				throw new System.ArgumentException(
					"The array can't be multidimensional.", "array");
			}
			if (arrayIndex < 0)
			{
				throw new System.ArgumentOutOfRangeException("arrayIndex", (object)arrayIndex, 
					"Index is less than 0.");
			}
			if (arrayIndex >= array.Length && _count > 0)
			{
				throw new System.ArgumentException(
					"Index is equal to or greater than the length of the array.", "arrayIndex");
			}
			if (_count > array.Length - arrayIndex)
			{
				throw new System.ArgumentException(
					"The array is too small to hold the elements of the collection.", "array");
			}
		}

		/// <summary>Makes sure the collection can hold at least the given number of elements.</summary>
		/// <param name="minimum">The minimum number of elements to hold.</param>
		private void EnsureCapacity(int minimum)
		{
			int newCapacity = (_array.Length == 0) ? 16 : _array.Length * 2;
			if (newCapacity < minimum)
			{
				newCapacity = minimum;
			}
			Capacity = newCapacity;
		}

		/// <summary>Checks whether the given index points to an element of this collection.</summary>
		/// <param name="index">The index to check.</param>
		private void CheckIndex(int index)
		{
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("index", (object)index, 
					"Index is less than 0.");
			}
			if (index >= _count)
			{
				throw new System.ArgumentOutOfRangeException("index", (object)index, 
					"Index is equal to or greater than Count.");
			}
		}

		[System.Serializable]
		private	sealed class Enumerator : IPrefetchPathElement2Enumerator, System.Collections.IEnumerator
		{
			private readonly PrefetchPathElement2Collection _list;
			private readonly int _version;
			private int _index;
			internal Enumerator(PrefetchPathElement2Collection list)
			{
				_list = list;
				_version = list._version;
				_index = -1;
			}
			public SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 Current
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START GetCurrentEnumerator0
					// __LLBLGENPRO_USER_CODE_REGION_END
					_list.CheckEnumeratorIndex(_index);
					// __LLBLGENPRO_USER_CODE_REGION_START GetCurrentEnumerator1
					// __LLBLGENPRO_USER_CODE_REGION_END
					_list.CheckVersion(_version);
					// __LLBLGENPRO_USER_CODE_REGION_START GetCurrentEnumerator2
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list[_index];
				}
			}
			object System.Collections.IEnumerator.Current
			{
				get { return this.Current; }
			}
			public bool MoveNext()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START MoveNextEnumerator0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.CheckVersion(_version);
				// __LLBLGENPRO_USER_CODE_REGION_START MoveNextEnumerator1
				// __LLBLGENPRO_USER_CODE_REGION_END
				return ++_index < _list.Count;
			}
			public void Reset()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ResetEnumerator0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.CheckVersion(_version);
				// __LLBLGENPRO_USER_CODE_REGION_START ResetEnumerator1
				// __LLBLGENPRO_USER_CODE_REGION_END
				_index = -1;
			}
		}

		/// <summary>
		/// Implements a ReadOnly wrapper for PrefetchPathElement2Collection
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyWrapperClassComment
		// __LLBLGENPRO_USER_CODE_REGION_END
		[System.Serializable]
		private	sealed class ReadOnlyList : PrefetchPathElement2Collection
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyMemberVariables
			// __LLBLGENPRO_USER_CODE_REGION_END
			private PrefetchPathElement2Collection _list;
			// __LLBLGENPRO_USER_CODE_REGION_START PreCTorReadOnly
			// __LLBLGENPRO_USER_CODE_REGION_END
			internal ReadOnlyList(PrefetchPathElement2Collection list) : base(0)
			{
				_list = list;
				// __LLBLGENPRO_USER_CODE_REGION_START PostCTorReadOnly
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyInnerArrayProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			protected override SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] InnerArray 
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START GetInnerArray
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.InnerArray; 
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyCapacityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int Capacity
			{
				set
				{
					// __LLBLGENPRO_USER_CODE_REGION_START CapacitySetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					throw new System.NotSupportedException(
						// __LLBLGENPRO_USER_CODE_REGION_START CapacitySetterExceptionMesssage
						"This is a Read-Only wrapper; therefor you cannot set the capacity on this wrapper");
						// __LLBLGENPRO_USER_CODE_REGION_END
				}
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START CapacityGetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.Capacity; 
				}
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyCountProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int Count
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START CountGetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.Count; 
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyIsFixedSizeProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsFixedSize
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsFixedSizeGetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					return true; 
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyIsReadOnlyProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsReadOnly
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsReadOnlyGetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					return true; 
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyIsSynchronizedProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsSynchronized
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsSynchronizedGetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.IsSynchronized; 
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyIsUniqueProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsUnique 
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsUniqueProperty_Get
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.IsUnique; 
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyItemProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 this[int index]
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START ItemGetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list[index]; 
				}
				set 
				{
					// __LLBLGENPRO_USER_CODE_REGION_START ItemSetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					throw new System.NotSupportedException(
						// __LLBLGENPRO_USER_CODE_REGION_START ItemSetterExceptionMesssage
						"This is a Read-Only wrapper; therefor you cannot modify the contents of this collection.");
						// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlySyncRootProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override object SyncRoot
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START SyncRoot
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.SyncRoot; 
				}
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyAddMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int Add(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START AddMethodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot add elements to this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyAddRangeMEthod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void AddRange(PrefetchPathElement2Collection values)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot add elements to this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyAddRangeMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void AddRange(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] values)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot add elements to this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyBinarySearchMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int BinarySearch(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START BinarySearchMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _list.BinarySearch(value); 
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyClearMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Clear()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ClearMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START ClearMethodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot remove elements from this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyCloneMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override object Clone()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CloneMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				return new ReadOnlyList((PrefetchPathElement2Collection)(_list.Clone())); 
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyCopyToMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void CopyTo(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] array)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.CopyTo(array);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyCopyToMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void CopyTo(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] array, int targetIndex)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.CopyTo(array, targetIndex);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyGetEnumeratorMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override IPrefetchPathElement2Enumerator GetEnumerator() 
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START GetEnumeratorMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _list.GetEnumerator(); 
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyIndexOfMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int IndexOf(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START IndexOfMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _list.IndexOf(value); 
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyInsertMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Insert(int index, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START InsertMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START InsertMethodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot add elements to this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyRemoveMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Remove(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START RemoveMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START RemoveMethodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot remove elements from this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyRemoveAtMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void RemoveAt(int index)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START RemoveAtMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START RemoveAtMethodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot remove elements from this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyRemoveRangeMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void RemoveRange(int index, int count)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START RemoveRangeMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START RemoveRangeMethodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot remove elements from this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyReverseMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Reverse()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod1
					"This is a Read-Only wrapper; therefor you cannot reverse the contents of this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyReverseMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Reverse(int index, int count)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod
					"This is a Read-Only wrapper; therefor you cannot reverse the contents of this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlySortMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Sort()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START SortMethodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot sort the contents of this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlySortMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Sort(System.Collections.IComparer comparer)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START SortMethodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot sort the contents of this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlySortMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Sort(int index, int count, System.Collections.IComparer comparer)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START SortMEthodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot sort the contents of this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyToArrayMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] ToArray()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ToArrayMethod
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _list.ToArray(); 
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreReadOnlyTrimToSizeMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void TrimToSize()
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START TrimToSize
				// __LLBLGENPRO_USER_CODE_REGION_END
				throw new System.NotSupportedException(
					// __LLBLGENPRO_USER_CODE_REGION_START TrimToSizeMethodExceptionMessage
					"This is a Read-Only wrapper; therefor you cannot remove elements from this collection.");
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>
		/// Implements a thread-safe wrapper for PrefetchPathElement2Collection
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedClassComment
		// __LLBLGENPRO_USER_CODE_REGION_END
		[System.Serializable]
		private sealed class SynchronizedList : PrefetchPathElement2Collection
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedMemberVariables
			// __LLBLGENPRO_USER_CODE_REGION_END
			private PrefetchPathElement2Collection _list;
			private object _root;
			// __LLBLGENPRO_USER_CODE_REGION_START PreCTorSynch
			// __LLBLGENPRO_USER_CODE_REGION_END
			internal SynchronizedList(PrefetchPathElement2Collection list) : base(0) 
			{ 
				_root = list.SyncRoot;
				_list = list; 
				// __LLBLGENPRO_USER_CODE_REGION_START PostCTorSynch
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedInnerArrayProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			protected override SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] InnerArray 
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START GetInnerArray
					// __LLBLGENPRO_USER_CODE_REGION_END
					lock(_root)
					{
						return _list.InnerArray;
					}
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedCapacityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int Capacity
			{
				set
				{
					// __LLBLGENPRO_USER_CODE_REGION_START CapacitySetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					lock(_root)
					{
						_list.Capacity = value;
						// __LLBLGENPRO_USER_CODE_REGION_START CapacitySetter1
						// __LLBLGENPRO_USER_CODE_REGION_END
					}
				}
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START CapacityGetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					lock(_root)
					{
						return _list.Capacity; 
					}
				}
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedCountProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int Count
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START CountGetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					lock(_root)
					{
						return _list.Count; 
					}
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedIsFixedSizeProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsFixedSize
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsFixedSizeGetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.IsFixedSize; 
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedIsReadOnlyProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsReadOnly
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsReadOnlyGetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.IsReadOnly; 
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedIsSynchronizedProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsSynchronized
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsSynchronizedGetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					return true; 
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedIsUniqueProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsUnique 
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsUniqueProperty_Get
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.IsUnique; 
				}
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedItemProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 this[int index]
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START ItemGetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					lock(_root)
					{
						return _list[index]; 
					}
				}
				set 
				{
					// __LLBLGENPRO_USER_CODE_REGION_START ItemSetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					lock(_root)
					{
						_list[index] =value;
						// __LLBLGENPRO_USER_CODE_REGION_START ItemSetter1
						// __LLBLGENPRO_USER_CODE_REGION_END
					}
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedSyncRootProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override object SyncRoot
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START SyncRoot
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _root; 
				}
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedAddMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int Add(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					return _list.Add(value);
					// __LLBLGENPRO_USER_CODE_REGION_START AddMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedAddRangeMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void AddRange(PrefetchPathElement2Collection values)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.AddRange(values);
					// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedAddRangeMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void AddRange(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] values)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.AddRange(values);
					// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedBinarySearchMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int BinarySearch(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START BinarySearchMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					return _list.BinarySearch(value);
					// __LLBLGENPRO_USER_CODE_REGION_START BinarySearchMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedClearMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Clear()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ClearMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.Clear();
					// __LLBLGENPRO_USER_CODE_REGION_START ClearMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedCloneMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override object Clone()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CloneMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					return new SynchronizedList((PrefetchPathElement2Collection)(_list.Clone()));
					// __LLBLGENPRO_USER_CODE_REGION_START CloneMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedCopyToMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void CopyTo(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] array)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.CopyTo(array);
					// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedCopyToMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void CopyTo(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] array, int targetIndex)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.CopyTo(array, targetIndex);
					// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedGetEnumeratorMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override IPrefetchPathElement2Enumerator GetEnumerator() 
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START GetEnumeratorMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					return _list.GetEnumerator();
					// __LLBLGENPRO_USER_CODE_REGION_START GetEnumeratorMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedIndexOfMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int IndexOf(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START IndexOfMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					return _list.IndexOf(value);
					// __LLBLGENPRO_USER_CODE_REGION_START IndexOfMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedInsertMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Insert(int index, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START InsertMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.Insert(index, value);
					// __LLBLGENPRO_USER_CODE_REGION_START InsertMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedRemoveMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Remove(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START RemoveMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.Remove(value);
					// __LLBLGENPRO_USER_CODE_REGION_START RemoveMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedRemoveAtMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void RemoveAt(int index)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START RemoveAtMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.RemoveAt(index);
					// __LLBLGENPRO_USER_CODE_REGION_START RemoveAtMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedRemoveRangeMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void RemoveRange(int index, int count)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ClearMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.RemoveRange(index, count);
					// __LLBLGENPRO_USER_CODE_REGION_START RemoveRangeMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedReverseMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Reverse()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.Reverse();
					// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedReverseMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Reverse(int index, int count)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.Reverse(index, count);
					// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedSortMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Sort()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.Sort();
					// __LLBLGENPRO_USER_CODE_REGION_START SortMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedSortMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Sort(System.Collections.IComparer comparer)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.Sort(comparer);
					// __LLBLGENPRO_USER_CODE_REGION_START SortMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedSortMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Sort(int index, int count, System.Collections.IComparer comparer)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.Sort(index, count, comparer);
					// __LLBLGENPRO_USER_CODE_REGION_START SortMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedToArrayMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] ToArray()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ToArrayMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					return _list.ToArray(); 
					// __LLBLGENPRO_USER_CODE_REGION_START ToArrayMethod1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreSynchronizedTrimToSizeMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void TrimToSize() 
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START TrimToSize0
				// __LLBLGENPRO_USER_CODE_REGION_END
				lock(_root)
				{
					_list.TrimToSize();	
					// __LLBLGENPRO_USER_CODE_REGION_START TrimToSize1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}

		/// <summary>
		/// Implements a wrapper for PrefetchPathElement2Collection which doesn't allow duplicate elements
		/// </summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueClassComment
		// __LLBLGENPRO_USER_CODE_REGION_END
		[System.Serializable]
		private sealed class UniqueList : PrefetchPathElement2Collection
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueMemberVariables
			// __LLBLGENPRO_USER_CODE_REGION_END
			private PrefetchPathElement2Collection _list; 
			// __LLBLGENPRO_USER_CODE_REGION_START PreCTorUnique
			// __LLBLGENPRO_USER_CODE_REGION_END
			internal UniqueList(PrefetchPathElement2Collection list) : base(0)
			{
				_list = list;
				// __LLBLGENPRO_USER_CODE_REGION_START PostCTorUnique
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueInnerArrayProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			protected override SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] InnerArray 
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START GetInnerArray
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.InnerArray; 
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueCapacityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int Capacity
			{
				set
				{
					// __LLBLGENPRO_USER_CODE_REGION_START CapacitySetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					_list.Capacity = value;
					// __LLBLGENPRO_USER_CODE_REGION_START CapacitySetter1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START CapacityGetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.Capacity; 
				}
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueCountProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int Count
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START CountGetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.Count; 
					// __LLBLGENPRO_USER_CODE_REGION_START CountGetter1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueIsFixedSizeProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsFixedSize
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsFixedSizeGetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.IsFixedSize; 
					// __LLBLGENPRO_USER_CODE_REGION_START IsFixedSizeGetter1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueIsReadOnlyProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsReadOnly
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsReadOnlyGetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.IsReadOnly; 
					// __LLBLGENPRO_USER_CODE_REGION_START IsReadOnlyGetter1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueIsSynchronizedProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsSynchronized
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsSynchronizedGetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.IsSynchronized; 
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueIsUniqueProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override bool IsUnique
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START IsUniqueProperty_Get
					// __LLBLGENPRO_USER_CODE_REGION_END
					return true; 
					// __LLBLGENPRO_USER_CODE_REGION_START IsUniqueProperty_End
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueItemProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 this[int index]
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START ItemGetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list[index]; 
					// __LLBLGENPRO_USER_CODE_REGION_START ItemGetter1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
				set 
				{
					// __LLBLGENPRO_USER_CODE_REGION_START ItemSetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					CheckUnique(index, value);
					_list[index] =value;
					// __LLBLGENPRO_USER_CODE_REGION_START ItemSetter1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueSyncRootProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override object SyncRoot
			{
				get 
				{ 
					// __LLBLGENPRO_USER_CODE_REGION_START SyncRootGetter0
					// __LLBLGENPRO_USER_CODE_REGION_END
					return _list.SyncRoot; 
					// __LLBLGENPRO_USER_CODE_REGION_START SyncRootGetter1
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueAddMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int Add(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				CheckUnique(value);
				return _list.Add(value);
				// __LLBLGENPRO_USER_CODE_REGION_START AddMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueAddRangeMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void AddRange(PrefetchPathElement2Collection values)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				foreach(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 currentValue in values)
				{
					this.CheckUnique(currentValue);
				}
				_list.AddRange(values);
				// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueAddRangeMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void AddRange(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] values)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				foreach (SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 currentValue in values)
				{
					this.CheckUnique(currentValue);
				}
				_list.AddRange(values);
				// __LLBLGENPRO_USER_CODE_REGION_START AddRangeMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueBinarySearchMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int BinarySearch(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START BinarySearchMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _list.BinarySearch(value); 
				// __LLBLGENPRO_USER_CODE_REGION_START BinarySearchMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueClearMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Clear()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ClearMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.Clear();
				// __LLBLGENPRO_USER_CODE_REGION_START ClearMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueCloneMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override object Clone()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CloneMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				return new UniqueList((PrefetchPathElement2Collection)(_list.Clone())); 
				// __LLBLGENPRO_USER_CODE_REGION_START CloneMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueCopyToMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void CopyTo(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] array)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.CopyTo(array);
				// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueCopyToMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void CopyTo(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] array, int targetIndex)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.CopyTo(array, targetIndex);
				// __LLBLGENPRO_USER_CODE_REGION_START CopyToMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueGetEnumeratorMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override IPrefetchPathElement2Enumerator GetEnumerator() 
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START GetEnumeratorMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _list.GetEnumerator(); 
				// __LLBLGENPRO_USER_CODE_REGION_START GetEnumeratorMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueIndexOfMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override int IndexOf(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START IndexOfMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _list.IndexOf(value); 
				// __LLBLGENPRO_USER_CODE_REGION_START IndexOfMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueInsertMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Insert(int index, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START InsertMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				CheckUnique(value);
				_list.Insert(index, value);
				// __LLBLGENPRO_USER_CODE_REGION_START InsertMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueRemoveMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Remove(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START RemoveMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.Remove(value);
				// __LLBLGENPRO_USER_CODE_REGION_START RemoveMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueRemoveAtMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void RemoveAt(int index)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START RemoveAtMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.RemoveAt(index);
				// __LLBLGENPRO_USER_CODE_REGION_START RemoveAtMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueRemoveRangeMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void RemoveRange(int index, int count)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START RemoveRangeMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.RemoveRange(index, count);
				// __LLBLGENPRO_USER_CODE_REGION_START RemoveRangeMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}


			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueReverseMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Reverse()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.Reverse();
				// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueReverseMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Reverse(int index, int count)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.Reverse(index, count);
				// __LLBLGENPRO_USER_CODE_REGION_START ReverseMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueSortMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Sort()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.Sort();
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueSortMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Sort(System.Collections.IComparer comparer)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.Sort(comparer);
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueSortMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void Sort(int index, int count, System.Collections.IComparer comparer)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.Sort(index, count, comparer);
				// __LLBLGENPRO_USER_CODE_REGION_START SortMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueToArrayMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] ToArray()
			{
				// __LLBLGENPRO_USER_CODE_REGION_START ToArrayMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _list.ToArray();
				// __LLBLGENPRO_USER_CODE_REGION_START ToArrayMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PreUniqueTrimToSizeMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			public override void TrimToSize() 
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START TrimToSizeMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				_list.TrimToSize();
				// __LLBLGENPRO_USER_CODE_REGION_START TrimToSizeMethod1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// CheckUnique method which throws when the value is already in the collection.
			// __LLBLGENPRO_USER_CODE_REGION_START PrivateCheckUnique
			// __LLBLGENPRO_USER_CODE_REGION_END
			private void CheckUnique(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{	
				// __LLBLGENPRO_USER_CODE_REGION_START CheckUniqueMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				if(IndexOf(value) >=0)
				{
					throw new System.NotSupportedException(
						// __LLBLGENPRO_USER_CODE_REGION_START CheckUniqueExceptionmessage
						"This collection already contains the value.");
						// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PrivateCheckUnique2
			// __LLBLGENPRO_USER_CODE_REGION_END
			private void CheckUnique(int index, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value)
			{	
				// __LLBLGENPRO_USER_CODE_REGION_START CheckUniqueMethod0
				// __LLBLGENPRO_USER_CODE_REGION_END
				int itemIndex = IndexOf(value);
				if(itemIndex >=0 && itemIndex != index)
				{
					throw new System.NotSupportedException(
						// __LLBLGENPRO_USER_CODE_REGION_START CheckUniqueExceptionMessage2
						"This collection already contains the value.");
						// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}
	}
}
