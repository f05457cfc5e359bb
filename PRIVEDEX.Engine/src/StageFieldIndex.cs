using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for Stage. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum StageFieldIndex. </summary>
	public enum StageFieldIndex 
	{
		 /// <summary>StageID.</summary>
		StageID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ExternalRef.</summary>
		ExternalRef = 2,
		 /// <summary>Name.</summary>
		Name = 3,
		 /// <summary>SortIndex.</summary>
		SortIndex = 4,
		 /// <summary>Note.</summary>
		Note = 5,
		/// <summary>AmountOfFields. Amount of fields in Stage. </summary>
		AmountOfFields = 6
	};

}
