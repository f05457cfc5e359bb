/*
 * Gives typed references to the four CompanyGroupMemberCompanyMap columns. Each is built by
 * passing a CompanyGroupMemberCompanyMapFieldIndex member to EntityFieldFactory.Create and casting
 * the result to EntityField2, with no state kept between reads.
 */
namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>Field Creation Class for entity CompanyGroupMemberCompanyMapEntity</summary>
	public class CompanyGroupMemberCompanyMapFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroupMemberCompanyMap.CompanyGroupMemberCompanyMapID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyGroupMemberCompanyMapID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberCompanyMapID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroupMemberCompanyMap.Deleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberCompanyMapFieldIndex.Deleted);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroupMemberCompanyMap.CompanyGroupMemberID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyGroupMemberID
		{
			// CompanyGroupMemberID here and CompanyID below share their names with the key
			// accessors of CompanyGroupMemberFields and CompanyFields. Comparing these fields with
			// those lets a query relate a map row to both sides.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroupMemberCompanyMap.CompanyID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberCompanyMapFieldIndex.CompanyID);}
		}
	
	}
}
