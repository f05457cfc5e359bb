/*
 * Supplies the three DealState columns as EntityField2 values. Each getter passes a
 * DealStateFieldIndex member to EntityFieldFactory.Create and casts the result, and no state is
 * kept.
 */
namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>Field Creation Class for entity DealStateEntity</summary>
	public class DealStateFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealState.DealStateID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealStateID
		{
			// This is the accessor to compare with DealFields.DealStateID or
			// CubeDealItemUserFields.DealStateID when a query links states to those rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealStateFieldIndex.DealStateID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealState.Deleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealStateFieldIndex.Deleted);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto DealState.Name</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealStateFieldIndex.Name);}
		}
	
	}
}
