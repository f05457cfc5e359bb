/*
 * Builds the relations reachable from a company group member. One is one-to-many to the company
 * map rows that point at the member. The other is many-to-one to the company group the member
 * belongs to. Each property returns a new relation that pairs the primary-key field with the
 * foreign-key field and attaches inheritance info from the shared provider. The subtype and
 * supertype lookups always return null.
 */
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CompanyGroupMember. </summary>
	public class CompanyGroupMemberRelations
	{
		/// <summary>CTor</summary>
		public CompanyGroupMemberRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CompanyGroupMemberEntity and CompanyGroupMemberCompanyMapEntity over the 1:n relation they have, using the relation between the fields:
		/// CompanyGroupMember.CompanyGroupMemberID - CompanyGroupMemberCompanyMap.CompanyGroupMemberID
		/// </summary>
		public virtual IEntityRelation CompanyGroupMemberCompanyMapEntityUsingCompanyGroupMemberID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				// The member is the start entity and owns the primary key CompanyGroupMemberID, so
				// the start is the PK side. This mirrors
				// CompanyGroupMemberCompanyMapRelations.CompanyGroupMemberEntityUsingCompanyGroupMemberID,
				// which uses the same field pair seen from the map.
				relation.StartEntityIsPkSide = true;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(CompanyGroupMemberFieldIndex.CompanyGroupMemberID), EntityFieldFactory.Create(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID));
				// The start entity, here the PK side, gets true and the far side gets false. This
				// is the reverse of the flags in the many-to-one relation below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyGroupMemberEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyGroupMemberCompanyMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyGroupMemberEntity and CompanyGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// CompanyGroupMember.CompanyGroupID - CompanyGroup.CompanyGroupID
		/// </summary>
		public virtual IEntityRelation CompanyGroupEntityUsingCompanyGroupID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				// Here the member is the foreign-key side: its CompanyGroupID points at
				// CompanyGroup.CompanyGroupID, so the start entity is not the PK side.
				relation.StartEntityIsPkSide = false;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(CompanyGroupFieldIndex.CompanyGroupID), EntityFieldFactory.Create(CompanyGroupMemberFieldIndex.CompanyGroupID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyGroupEntity", false);
				// The start entity is now on the FK side, and it again gets true.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyGroupMemberEntity", true);
				return relation;
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationPropertyDeclarations
		// __LLBLGENPRO_USER_CODE_REGION_END		

		/// <summary>Returns the subtype related relation with subtype with name fieldValue</summary>
		/// <param name="fieldValue">The name of the subtype of which to get the subtype related relation object</param>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string fieldValue)
		{
			switch(fieldValue)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the supertype related relation</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
}
