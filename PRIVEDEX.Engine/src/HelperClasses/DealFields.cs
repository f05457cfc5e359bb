/*
 * Lets queries refer to Deal columns through typed static properties. Each property hands a
 * DealFieldIndex member to EntityFieldFactory.Create and casts the result to EntityField2. Besides
 * its own key, a deal carries DealStateID and CompanyID columns whose names match the key
 * accessors of DealStateFields and CompanyFields, which gives filters a way to tie deals to a
 * state and a company. No field or cache is kept, so each read calls the factory afresh, and
 * properties can be used in any order.
 */
namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>Field Creation Class for entity DealEntity</summary>
	public class DealFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.DealID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.DealID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.Deleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.Deleted);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.ExternalRef</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalRef
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.ExternalRef);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.DealStateID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealStateID
		{
			// This DealStateID is read from DealFieldIndex. A predicate comparing it with
			// DealStateFields.DealStateID relates the two tables, whereas using
			// CubeDealItemUserFields.DealStateID in its place would target a different table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.DealStateID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.CompanyID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.CompanyID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.StageID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StageID
		{
			// StageID and WeightingID each have their own index member. WeightingID is distinct
			// from the Weighting column on CubeDealItemUserFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.StageID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.WeightingID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WeightingID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.WeightingID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.Name</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.Name);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.DealDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealDate
		{
			// DealDate and DealMonth are two stored columns, and this class does not derive the
			// month from the date.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.DealDate);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.DealMonth</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealMonth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.DealMonth);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.DealSaleValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealSaleValue
		{
			// The sale, cost and profit values and Margin are each stored columns with their own
			// index members. No arithmetic links them here, so a query reads whatever the row
			// holds rather than recomputing it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.DealSaleValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.DealCostValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealCostValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.DealCostValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.DealProfitValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealProfitValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.DealProfitValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.Margin</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Margin
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.Margin);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.WeightedSaleValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WeightedSaleValue
		{
			// The weighted values mirror the unweighted ones with separate index members;
			// selecting one set does not select the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.WeightedSaleValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.WeightedCostValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WeightedCostValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.WeightedCostValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.WeightedProfitValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WeightedProfitValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.WeightedProfitValue);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.LastChanged</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastChanged
		{
			// LastChanged is exposed like any other column, and nothing in this getter sets or
			// updates it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.LastChanged);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.CubeRecalcRequired</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CubeRecalcRequired
		{
			// CubeRecalcRequired is likewise only a column reference here. Filtering on it reads
			// the stored value and changes nothing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.CubeRecalcRequired);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.Note</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Note
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.Note);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.LostNote</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LostNote
		{
			// Note and LostNote are separate columns, each with its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.LostNote);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Deal.Expansionfield</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Expansionfield
		{
			// Expansionfield keeps a lowercase f, unlike CompanyFields.ExpansionField. C# names
			// are case-sensitive, so code written against one class must use that class's
			// spelling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.DealFieldIndex.Expansionfield);}
		}
	
	}
}
