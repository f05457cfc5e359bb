/*
 * Supplies typed references to the CompanyGroup columns. Each static getter hands one
 * CompanyGroupFieldIndex member to EntityFieldFactory.Create and casts what comes back to
 * EntityField2, and the class keeps no state of its own.
 */
namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>Field Creation Class for entity CompanyGroupEntity</summary>
	public class CompanyGroupFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroup.CompanyGroupID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyGroupID
		{
			// CompanyGroupMemberFields has a property with the same name that reads
			// CompanyGroupMemberFieldIndex instead. The two return fields for different tables
			// even though they are named alike, so the declaring class must be chosen with care in
			// a predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupFieldIndex.CompanyGroupID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroup.Deleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupFieldIndex.Deleted);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroup.ExternalRef</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalRef
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupFieldIndex.ExternalRef);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroup.Name</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupFieldIndex.Name);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroup.Note</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Note
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupFieldIndex.Note);}
		}
	
	}
}
