/*
 * Builds the two many-to-one relations from the company-group-member/company map entity. One goes
 * to Company over CompanyID and the other to CompanyGroupMember over CompanyGroupMemberID;
 * together they let the map link group members to companies. Each property builds a relation that
 * pairs the primary-key field with the map's foreign-key field and attaches inheritance info from
 * the shared provider. The subtype and supertype lookups always return null.
 */
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CompanyGroupMemberCompanyMap. </summary>
	public class CompanyGroupMemberCompanyMapRelations
	{
		/// <summary>CTor</summary>
		public CompanyGroupMemberCompanyMapRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CompanyGroupMemberCompanyMapEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// CompanyGroupMemberCompanyMap.CompanyID - Company.CompanyID
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCompanyID
		{
			get
			{
				// The relation object is created new on every get.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				// The map is the start entity and holds the foreign key, so the start entity is
				// not the primary-key side.
				relation.StartEntityIsPkSide = false;
				// The primary-key field comes first and the foreign-key field second.
				// CompanyRelations.CompanyGroupMemberCompanyMapEntityUsingCompanyID uses the same
				// order for this link seen from the Company end.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), EntityFieldFactory.Create(CompanyGroupMemberCompanyMapFieldIndex.CompanyID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				// In every relation shown, the flag passed to GetInheritanceInfo is true for the
				// start entity and false for the other. In this many-to-one the start is the FK
				// side, so the flags sit the other way round from the one-to-many form.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyGroupMemberCompanyMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyGroupMemberCompanyMapEntity and CompanyGroupMemberEntity over the m:1 relation they have, using the relation between the fields:
		/// CompanyGroupMemberCompanyMap.CompanyGroupMemberID - CompanyGroupMember.CompanyGroupMemberID
		/// </summary>
		public virtual IEntityRelation CompanyGroupMemberEntityUsingCompanyGroupMemberID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(CompanyGroupMemberFieldIndex.CompanyGroupMemberID), EntityFieldFactory.Create(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyGroupMemberEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyGroupMemberCompanyMapEntity", true);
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
			// No subtype names are handled, so every fieldValue returns null, including null
			// itself.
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
