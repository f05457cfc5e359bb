using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for CubeDealItemUser. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum CubeDealItemUserFieldIndex. </summary>
	public enum CubeDealItemUserFieldIndex 
	{
		 /// <summary>CubeDealItemUserID.</summary>
		CubeDealItemUserID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>DealStateID.</summary>
		DealStateID = 2,
		 /// <summary>DealID.</summary>
		DealID = 3,
		 /// <summary>DealItemID.</summary>
		DealItemID = 4,
		 /// <summary>CompanyID.</summary>
		CompanyID = 5,
		 /// <summary>ProductID.</summary>
		ProductID = 6,
		 /// <summary>CubeDate.</summary>
		CubeDate = 7,
		 /// <summary>CubeMonth.</summary>
		CubeMonth = 8,
		 /// <summary>Quantity.</summary>
		Quantity = 9,
		 /// <summary>Weighting.</summary>
		Weighting = 10,
		 /// <summary>UnitPrice.</summary>
		UnitPrice = 11,
		 /// <summary>UnitCost.</summary>
		UnitCost = 12,
		 /// <summary>UserLineSaleValue.</summary>
		UserLineSaleValue = 13,
		 /// <summary>UserLineCostValue.</summary>
		UserLineCostValue = 14,
		 /// <summary>UserLineProfitValue.</summary>
		UserLineProfitValue = 15,
		 /// <summary>UserWeightedLineSaleValue.</summary>
		UserWeightedLineSaleValue = 16,
		 /// <summary>UserWeightedLineCostValue.</summary>
		UserWeightedLineCostValue = 17,
		 /// <summary>UserWeightedLineProfitValue.</summary>
		UserWeightedLineProfitValue = 18,
		/// <summary>AmountOfFields. Amount of fields in CubeDealItemUser. </summary>
		AmountOfFields = 19
	};

}
