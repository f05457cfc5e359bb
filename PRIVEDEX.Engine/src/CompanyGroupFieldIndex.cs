using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for CompanyGroup. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum CompanyGroupFieldIndex. </summary>
	public enum CompanyGroupFieldIndex 
	{
		 /// <summary>CompanyGroupID.</summary>
		CompanyGroupID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ExternalRef.</summary>
		ExternalRef = 2,
		 /// <summary>Name.</summary>
		Name = 3,
		 /// <summary>Note.</summary>
		Note = 4,
		/// <summary>AmountOfFields. Amount of fields in CompanyGroup. </summary>
		AmountOfFields = 5
	};

}
