using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for ProductGroupMemberProductMap. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum ProductGroupMemberProductMapFieldIndex. </summary>
	public enum ProductGroupMemberProductMapFieldIndex 
	{
		 /// <summary>ProductGroupMemberProductMapID.</summary>
		ProductGroupMemberProductMapID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ProductGroupMemberID.</summary>
		ProductGroupMemberID = 2,
		 /// <summary>ProductID.</summary>
		ProductID = 3,
		/// <summary>AmountOfFields. Amount of fields in ProductGroupMemberProductMap. </summary>
		AmountOfFields = 4
	};

}
