using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for Company. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum CompanyFieldIndex. </summary>
	public enum CompanyFieldIndex 
	{
		 /// <summary>CompanyID.</summary>
		CompanyID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ExternalRef.</summary>
		ExternalRef = 2,
		 /// <summary>Display.</summary>
		Display = 3,
		 /// <summary>Name.</summary>
		Name = 4,
		 /// <summary>Contact.</summary>
		Contact = 5,
		 /// <summary>JobTitle.</summary>
		JobTitle = 6,
		 /// <summary>Department.</summary>
		Department = 7,
		 /// <summary>Phone.</summary>
		Phone = 8,
		 /// <summary>Phone2.</summary>
		Phone2 = 9,
		 /// <summary>Addr1.</summary>
		Addr1 = 10,
		 /// <summary>Addr2.</summary>
		Addr2 = 11,
		 /// <summary>Addr3.</summary>
		Addr3 = 12,
		 /// <summary>Addr4.</summary>
		Addr4 = 13,
		 /// <summary>Town.</summary>
		Town = 14,
		 /// <summary>County.</summary>
		County = 15,
		 /// <summary>Postcode.</summary>
		Postcode = 16,
		 /// <summary>Country.</summary>
		Country = 17,
		 /// <summary>Email.</summary>
		Email = 18,
		 /// <summary>Note.</summary>
		Note = 19,
		 /// <summary>ExpansionField.</summary>
		ExpansionField = 20,
		/// <summary>AmountOfFields. Amount of fields in Company. </summary>
		AmountOfFields = 21
	};

}
