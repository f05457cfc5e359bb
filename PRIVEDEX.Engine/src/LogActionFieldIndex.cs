using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for LogAction. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum LogActionFieldIndex. </summary>
	public enum LogActionFieldIndex 
	{
		 /// <summary>LogActionID.</summary>
		LogActionID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>DealID.</summary>
		DealID = 2,
		 /// <summary>LogActionTypeID.</summary>
		LogActionTypeID = 3,
		 /// <summary>ActionDate.</summary>
		ActionDate = 4,
		 /// <summary>ActionDetails.</summary>
		ActionDetails = 5,
		 /// <summary>BeforeStage.</summary>
		BeforeStage = 6,
		 /// <summary>BeforeSaleValue.</summary>
		BeforeSaleValue = 7,
		 /// <summary>BeforeCostValue.</summary>
		BeforeCostValue = 8,
		 /// <summary>BeforeMargin.</summary>
		BeforeMargin = 9,
		 /// <summary>BeforeProfitValue.</summary>
		BeforeProfitValue = 10,
		 /// <summary>BeforeDealDate.</summary>
		BeforeDealDate = 11,
		 /// <summary>BeforeWeighting.</summary>
		BeforeWeighting = 12,
		 /// <summary>BeforeWeightedSaleValue.</summary>
		BeforeWeightedSaleValue = 13,
		 /// <summary>BeforeWeightedCostValue.</summary>
		BeforeWeightedCostValue = 14,
		 /// <summary>BeforeWeightedProfitValue.</summary>
		BeforeWeightedProfitValue = 15,
		 /// <summary>AfterStage.</summary>
		AfterStage = 16,
		 /// <summary>AfterSaleValue.</summary>
		AfterSaleValue = 17,
		 /// <summary>AfterCostValue.</summary>
		AfterCostValue = 18,
		 /// <summary>AfterMargin.</summary>
		AfterMargin = 19,
		 /// <summary>AfterProfitValue.</summary>
		AfterProfitValue = 20,
		 /// <summary>AfterDealDate.</summary>
		AfterDealDate = 21,
		 /// <summary>AfterWeighting.</summary>
		AfterWeighting = 22,
		 /// <summary>AfterWeightedSaleValue.</summary>
		AfterWeightedSaleValue = 23,
		 /// <summary>AfterWeightedCostValue.</summary>
		AfterWeightedCostValue = 24,
		 /// <summary>AfterWeightedProfitValue.</summary>
		AfterWeightedProfitValue = 25,
		 /// <summary>IsSaleValueIncreased.</summary>
		IsSaleValueIncreased = 26,
		 /// <summary>IsSaleValueDecreased.</summary>
		IsSaleValueDecreased = 27,
		 /// <summary>IsMarginIncreased.</summary>
		IsMarginIncreased = 28,
		 /// <summary>IsMarginDecreased.</summary>
		IsMarginDecreased = 29,
		 /// <summary>IsProfitValueIncreased.</summary>
		IsProfitValueIncreased = 30,
		 /// <summary>IsProfitValueDecreased.</summary>
		IsProfitValueDecreased = 31,
		/// <summary>AmountOfFields. Amount of fields in LogAction. </summary>
		AmountOfFields = 32
	};

}
