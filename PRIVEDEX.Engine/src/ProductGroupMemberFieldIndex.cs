using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for ProductGroupMember. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum ProductGroupMemberFieldIndex. </summary>
	public enum ProductGroupMemberFieldIndex 
	{
		 /// <summary>ProductGroupMemberID.</summary>
		ProductGroupMemberID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ExternalRef.</summary>
		ExternalRef = 2,
		 /// <summary>ProductGroupID.</summary>
		ProductGroupID = 3,
		 /// <summary>Name.</summary>
		Name = 4,
		 /// <summary>Note.</summary>
		Note = 5,
		/// <summary>AmountOfFields. Amount of fields in ProductGroupMember. </summary>
		AmountOfFields = 6
	};

}
