using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for Deal. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum DealFieldIndex. </summary>
	public enum DealFieldIndex 
	{
		 /// <summary>DealID.</summary>
		DealID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ExternalRef.</summary>
		ExternalRef = 2,
		 /// <summary>DealStateID.</summary>
		DealStateID = 3,
		 /// <summary>CompanyID.</summary>
		CompanyID = 4,
		 /// <summary>StageID.</summary>
		StageID = 5,
		 /// <summary>WeightingID.</summary>
		WeightingID = 6,
		 /// <summary>Name.</summary>
		Name = 7,
		 /// <summary>DealDate.</summary>
		DealDate = 8,
		 /// <summary>DealMonth.</summary>
		DealMonth = 9,
		 /// <summary>DealSaleValue.</summary>
		DealSaleValue = 10,
		 /// <summary>DealCostValue.</summary>
		DealCostValue = 11,
		 /// <summary>DealProfitValue.</summary>
		DealProfitValue = 12,
		 /// <summary>Margin.</summary>
		Margin = 13,
		 /// <summary>WeightedSaleValue.</summary>
		WeightedSaleValue = 14,
		 /// <summary>WeightedCostValue.</summary>
		WeightedCostValue = 15,
		 /// <summary>WeightedProfitValue.</summary>
		WeightedProfitValue = 16,
		 /// <summary>LastChanged.</summary>
		LastChanged = 17,
		 /// <summary>CubeRecalcRequired.</summary>
		CubeRecalcRequired = 18,
		 /// <summary>Note.</summary>
		Note = 19,
		 /// <summary>LostNote.</summary>
		LostNote = 20,
		 /// <summary>Expansionfield.</summary>
		Expansionfield = 21,
		/// <summary>AmountOfFields. Amount of fields in Deal. </summary>
		AmountOfFields = 22
	};

}
