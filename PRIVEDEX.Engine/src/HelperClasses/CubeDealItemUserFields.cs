/*
 * Provides typed references to every CubeDealItemUser column for use in queries. Each static
 * getter passes one CubeDealItemUserFieldIndex member to EntityFieldFactory.Create and casts the
 * result to EntityField2. The entity repeats keys named like those on other entities (DealStateID,
 * DealID, DealItemID, CompanyID, ProductID), so a query over these rows can group or filter by
 * them through this class. No state is held, and no call order is required.
 */
namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>Field Creation Class for entity CubeDealItemUserEntity</summary>
	public class CubeDealItemUserFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.CubeDealItemUserID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CubeDealItemUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.CubeDealItemUserID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.Deleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.Deleted);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.DealStateID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealStateID
		{
			// DealStateID, DealID and CompanyID here read this entity's enum. DealFields has
			// properties with the same names bound to DealFieldIndex, so mixing them up changes
			// which table a predicate targets.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.DealStateID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.DealID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.DealID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.DealItemID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealItemID
		{
			// DealItemID and ProductID match property names on DealItemFields, and the same care
			// about which class the property is read from applies.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.DealItemID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.CompanyID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.CompanyID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.ProductID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.ProductID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.CubeDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CubeDate
		{
			// CubeDate and CubeMonth are separate index members; nothing in this class derives
			// CubeMonth from CubeDate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.CubeDate);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.CubeMonth</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CubeMonth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.CubeMonth);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.Quantity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity
		{
			// Quantity also exists on DealItemFields, but the unit columns do not share names.
			// This class has UnitPrice and UnitCost, while DealItemFields has UnitSaleValue and
			// UnitCostValue, so a query moved between the two must switch property names as well
			// as class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.Quantity);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.Weighting</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weighting
		{
			// Weighting is a column of this entity. DealFields exposes WeightingID instead, so the
			// two are not interchangeable in a predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.Weighting);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.UnitPrice</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.UnitPrice);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.UnitCost</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.UnitCost);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.UserLineSaleValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserLineSaleValue
		{
			// UserLineSaleValue, UserLineCostValue and UserLineProfitValue are three stored
			// columns, each with its own index member. Nothing here computes one from the others,
			// so any relation between them is whatever the stored rows hold.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.UserLineSaleValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.UserLineCostValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserLineCostValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.UserLineCostValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.UserLineProfitValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserLineProfitValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.UserLineProfitValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.UserWeightedLineSaleValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserWeightedLineSaleValue
		{
			// The weighted trio follows the same pattern with separate index members; reading
			// UserWeightedLineSaleValue does not involve UserLineSaleValue.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.UserWeightedLineSaleValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.UserWeightedLineCostValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserWeightedLineCostValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.UserWeightedLineCostValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CubeDealItemUser.UserWeightedLineProfitValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserWeightedLineProfitValue
		{
			// This is the last accessor. A new column needs a CubeDealItemUserFieldIndex member
			// before a property for it can compile here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CubeDealItemUserFieldIndex.UserWeightedLineProfitValue);}
		}
	
	}
}
