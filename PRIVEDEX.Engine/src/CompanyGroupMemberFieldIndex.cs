using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for CompanyGroupMember. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum CompanyGroupMemberFieldIndex. </summary>
	public enum CompanyGroupMemberFieldIndex 
	{
		 /// <summary>CompanyGroupMemberID.</summary>
		CompanyGroupMemberID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ExternalRef.</summary>
		ExternalRef = 2,
		 /// <summary>CompanyGroupID.</summary>
		CompanyGroupID = 3,
		 /// <summary>Name.</summary>
		Name = 4,
		 /// <summary>Note.</summary>
		Note = 5,
		/// <summary>AmountOfFields. Amount of fields in CompanyGroupMember. </summary>
		AmountOfFields = 6
	};

}
