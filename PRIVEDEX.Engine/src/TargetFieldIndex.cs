using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for Target. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum TargetFieldIndex. </summary>
	public enum TargetFieldIndex 
	{
		 /// <summary>TargetID.</summary>
		TargetID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ApplicableMonth.</summary>
		ApplicableMonth = 2,
		 /// <summary>SaleValue.</summary>
		SaleValue = 3,
		 /// <summary>ProfitValue.</summary>
		ProfitValue = 4,
		/// <summary>AmountOfFields. Amount of fields in Target. </summary>
		AmountOfFields = 5
	};

}
