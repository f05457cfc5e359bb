using System;
using System.Collections;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Interface for an optimized enumerator of a collection of elements, typed  SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2
	/// </summary>
	public interface IPrefetchPathElement2Enumerator
	{
		#region Class Property Declarations
		/// <summary>
		/// Gets the current ordinal in the collection the enumerator is referring to.
		/// </summary>
		SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 Current { get; }
		#endregion
		
		#region Class Member Declarations
		/// <summary>
		/// Moves the enumerator to the next element in the collection.
		/// </summary>
		bool MoveNext();

		/// <summary>
		/// Resets this enumerator.
		/// </summary>
		void Reset();
		#endregion
	}

	/// <summary>
	/// Interface for a collection of objects, typed SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2
	/// </summary>
	public interface IPrefetchPathElement2Collection
	{
		#region Class Property Declarations
		/// <summary>
		/// Gets the number of elements in this collection.
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Gets a flag indicating whether this collection instance is synchronized (thread safe)
		/// </summary>
		bool IsSynchronized { get; }

		/// <summary>
		/// Gets the _internal_ object which is intended to be used to synchronize this collection in a multithreaded
		/// scenario.
		/// </summary>
		Object SyncRoot { get; }
		#endregion
		
		#region Class Member Declarations
		/// <summary>
		/// Copies the contents of this collection instance to the specified array.
		/// </summary>
		/// <param name="destinationArray">The output array.</param>
		/// <param name="startIndex">The index in the output array where to start copying the elements of this collection</param>
		void CopyTo(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2[] destinationArray, int startIndex);

		/// <summary>
		/// Gets an optimized enumerator instance to enumerate over the elements of this collection instance1
		/// </summary>
		IPrefetchPathElement2Enumerator GetEnumerator();
		#endregion
	}

	/// <summary>
	/// Interface for a collection of objects, typed SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2, which has List like functionality.
	/// </summary>
	public interface IPrefetchPathElement2List : IPrefetchPathElement2Collection
	{
		#region Class Property Declarations
		/// <summary>
		/// Gets a value indicating whether the System.Collections.IList has a fixed size.
		/// </summary>
		bool IsFixedSize { get; }

		/// <summary>
		/// Gets a value indicating whether the System.Collections.IList is read-only.
		/// </summary>
		bool IsReadOnly { get; }

		/// <summary>
		/// Gets or sets the SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 at the specified index.
		/// </summary>
		/// <exception cref="ArgumentOutOfRangeException">When index is out of range</exception>
		/// <exception cref="ArgumentNullException">When value is a null reference.</exception>
		SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 this[int index] { get; set; }
		#endregion
		
		#region Class Member Declarations
		/// <summary>
		/// Adds an SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 to the end of this list
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>
		/// The position into which the new element was inserted.
		/// </returns>
		/// <exception cref="ArgumentNullException">When value.</exception>
		/// <exception cref="ArgumentException">When the value was not compatible with the collection</exception>
		int Add(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value);

		/// <summary>
		/// Removes all the items in the collection.
		/// </summary>
		void Clear();

		/// <summary>
		/// Determines whether this list contains the specified value.
		/// </summary>
		/// <param name="value">The value to locate in this list.</param>
		/// <returns>true if the collection contains the specified value; otherwise, false.</returns>
		bool Contains(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value);

		/// <summary>
		/// Searches the list for the specified value and returns the zero-based index of the first occurrence within the list.
		/// </summary>
		/// <param name="value">The value to locate in this list.</param>
		/// <returns>The zero-based index of the first occurrence of value within the list, if found; otherwise, -1</returns>
		int IndexOf(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value);

		/// <summary>
		/// Inserts an element into this collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">The object to insert into the list.</param>
		/// <exception cref="ArgumentOutOfRangeException">When index is out of range</exception>
		/// <exception cref="ArgumentException">When value is a null reference.</exception>
		/// <exception cref="ArgumentException">When the value is incompatible with the collection</exception>
		void Insert(int index, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value);

		/// <summary>
		/// Removes the first occurrence of a specific object from this list.
		/// </summary>
		/// <param name="value">The value to remove from this list.</param>
		void Remove(SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 value);

		/// <summary>
		/// Removes the System.Collections.IList at the specified ordinal position
		/// </summary>
		/// <param name="index">The zero-based index of the row to remove</param>
		void RemoveAt(int index);
		#endregion
	}
}
