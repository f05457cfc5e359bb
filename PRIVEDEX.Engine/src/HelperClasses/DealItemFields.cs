/*
 * Exposes DealItem columns as EntityField2 values, each getter giving one DealItemFieldIndex
 * member to EntityFieldFactory.Create and casting the result. A line item carries DealID and
 * ProductID, whose names match properties on DealFields and CubeDealItemUserFields, and stores
 * unit and line values side by side. The class holds no state, and each read calls the factory
 * again.
 */
namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>Field Creation Class for entity DealItemEntity</summary>
	public class DealItemFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.DealItemID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealItemID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.DealItemID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.Deleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.Deleted);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.ExternalRef</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalRef
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.ExternalRef);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.DealID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealID
		{
			// This DealID comes from DealItemFieldIndex. A predicate comparing it with
			// DealFields.DealID relates items to their deal, and swapping the two would change
			// which table each side reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.DealID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.ProductID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.ProductID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.UnitSaleValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitSaleValue
		{
			// UnitSaleValue, UnitCostValue and UnitProfitValue are separate stored columns, and no
			// value here is computed from another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.UnitSaleValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.UnitCostValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCostValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.UnitCostValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.UnitProfitValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitProfitValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.UnitProfitValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.LineSaleValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineSaleValue
		{
			// The line values have their own index members, apart from the unit values and
			// Quantity. This class does not multiply unit values by Quantity, so a query gets the
			// stored line figure.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.LineSaleValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.LineCostValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineCostValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.LineCostValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.LineProfitValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineProfitValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.LineProfitValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.Quantity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.Quantity);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealItem.LineMargin</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineMargin
		{
			// LineMargin is bound to DealItemFieldIndex and named differently from
			// DealFields.Margin, so one cannot stand in for the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealItemFieldIndex.LineMargin);}
		}
	
	}
}
