using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for CompanyGroupMemberCompanyMap. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum CompanyGroupMemberCompanyMapFieldIndex. </summary>
	public enum CompanyGroupMemberCompanyMapFieldIndex 
	{
		 /// <summary>CompanyGroupMemberCompanyMapID.</summary>
		CompanyGroupMemberCompanyMapID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>CompanyGroupMemberID.</summary>
		CompanyGroupMemberID = 2,
		 /// <summary>CompanyID.</summary>
		CompanyID = 3,
		/// <summary>AmountOfFields. Amount of fields in CompanyGroupMemberCompanyMap. </summary>
		AmountOfFields = 4
	};

}
