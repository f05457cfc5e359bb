/*
 * Exposes each CompanyGroupMember column as an EntityField2 built by EntityFieldFactory.Create
 * from a CompanyGroupMemberFieldIndex member. Nothing is cached, so every property read calls the
 * factory again.
 */
namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>Field Creation Class for entity CompanyGroupMemberEntity</summary>
	public class CompanyGroupMemberFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroupMember.CompanyGroupMemberID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyGroupMemberID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.CompanyGroupMemberID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroupMember.Deleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Deleted);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroupMember.ExternalRef</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalRef
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.ExternalRef);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroupMember.CompanyGroupID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyGroupID
		{
			// A member row carries a CompanyGroupID column of its own. Comparing this field with
			// CompanyGroupFields.CompanyGroupID lets a query bring members and their group
			// together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.CompanyGroupID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroupMember.Name</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			// Name and Note here are bound to CompanyGroupMemberFieldIndex, not
			// CompanyGroupFieldIndex, so they refer to the member's own columns rather than the
			// group's.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Name);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto CompanyGroupMember.Note</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Note
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Note);}
		}
	
	}
}
