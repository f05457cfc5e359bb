using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for DealItem. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum DealItemFieldIndex. </summary>
	public enum DealItemFieldIndex 
	{
		 /// <summary>DealItemID.</summary>
		DealItemID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>ExternalRef.</summary>
		ExternalRef = 2,
		 /// <summary>DealID.</summary>
		DealID = 3,
		 /// <summary>ProductID.</summary>
		ProductID = 4,
		 /// <summary>UnitSaleValue.</summary>
		UnitSaleValue = 5,
		 /// <summary>UnitCostValue.</summary>
		UnitCostValue = 6,
		 /// <summary>UnitProfitValue.</summary>
		UnitProfitValue = 7,
		 /// <summary>LineSaleValue.</summary>
		LineSaleValue = 8,
		 /// <summary>LineCostValue.</summary>
		LineCostValue = 9,
		 /// <summary>LineProfitValue.</summary>
		LineProfitValue = 10,
		 /// <summary>Quantity.</summary>
		Quantity = 11,
		 /// <summary>LineMargin.</summary>
		LineMargin = 12,
		/// <summary>AmountOfFields. Amount of fields in DealItem. </summary>
		AmountOfFields = 13
	};

}
