using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for ProductGroup. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum ProductGroupFieldIndex. </summary>
	public enum ProductGroupFieldIndex 
	{
		 /// <summary>ProductGroupID.</summary>
		ProductGroupID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ExternalRef.</summary>
		ExternalRef = 2,
		 /// <summary>Name.</summary>
		Name = 3,
		 /// <summary>Note.</summary>
		Note = 4,
		/// <summary>AmountOfFields. Amount of fields in ProductGroup. </summary>
		AmountOfFields = 5
	};

}
