using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for Weighting. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum WeightingFieldIndex. </summary>
	public enum WeightingFieldIndex 
	{
		 /// <summary>WeightingID.</summary>
		WeightingID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ExternalRef.</summary>
		ExternalRef = 2,
		 /// <summary>Display.</summary>
		Display = 3,
		 /// <summary>SortIndex.</summary>
		SortIndex = 4,
		 /// <summary>Weighting.</summary>
		Weighting = 5,
		 /// <summary>Note.</summary>
		Note = 6,
		/// <summary>AmountOfFields. Amount of fields in Weighting. </summary>
		AmountOfFields = 7
	};

}
