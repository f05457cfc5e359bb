using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for Product. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum ProductFieldIndex. </summary>
	public enum ProductFieldIndex 
	{
		 /// <summary>ProductID.</summary>
		ProductID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ExternalRef.</summary>
		ExternalRef = 2,
		 /// <summary>Name.</summary>
		Name = 3,
		 /// <summary>Code.</summary>
		Code = 4,
		 /// <summary>UnitCost.</summary>
		UnitCost = 5,
		 /// <summary>UnitPrice.</summary>
		UnitPrice = 6,
		 /// <summary>Note.</summary>
		Note = 7,
		 /// <summary>ExpansionField.</summary>
		ExpansionField = 8,
		/// <summary>AmountOfFields. Amount of fields in Product. </summary>
		AmountOfFields = 9
	};

}
