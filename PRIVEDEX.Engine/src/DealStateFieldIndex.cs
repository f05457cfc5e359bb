using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for DealState. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum DealStateFieldIndex. </summary>
	public enum DealStateFieldIndex 
	{
		 /// <summary>DealStateID.</summary>
		DealStateID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>Name.</summary>
		Name = 2,
		/// <summary>AmountOfFields. Amount of fields in DealState. </summary>
		AmountOfFields = 3
	};

}
