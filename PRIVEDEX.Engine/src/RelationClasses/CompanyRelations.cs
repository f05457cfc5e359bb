/*
 * Builds the one-to-many relations from a company to the three entities that carry its CompanyID
 * as a foreign key: the company-group-member map, CubeDealItemUser and Deal. Every property has
 * the same shape: a new relation with the company as the primary-key start side, and the pair
 * Company.CompanyID to the child's CompanyID. Each also gets inheritance info from the shared
 * provider, true for Company and false for the child. The subtype and supertype lookups always
 * return null.
 */
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Company. </summary>
	public class CompanyRelations
	{
		/// <summary>CTor</summary>
		public CompanyRelations()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CompanyGroupMemberCompanyMapEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CompanyID - CompanyGroupMemberCompanyMap.CompanyID
		/// </summary>
		public virtual IEntityRelation CompanyGroupMemberCompanyMapEntityUsingCompanyID
		{
			get
			{
				// This is the reverse of
				// CompanyGroupMemberCompanyMapRelations.CompanyEntityUsingCompanyID: the field
				// pair is the same, but Company is the start entity here. The start is therefore
				// the PK side, and the inheritance flags swap.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), EntityFieldFactory.Create(CompanyGroupMemberCompanyMapFieldIndex.CompanyID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyGroupMemberCompanyMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CubeDealItemUserEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CompanyID - CubeDealItemUser.CompanyID
		/// </summary>
		public virtual IEntityRelation CubeDealItemUserEntityUsingCompanyID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				// Only the child's field index changes from the relation above. A join from
				// companies to CubeDealItemUser rows uses CubeDealItemUser.CompanyID as the
				// foreign key.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CompanyID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CubeDealItemUserEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and DealEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CompanyID - Deal.CompanyID
		/// </summary>
		public virtual IEntityRelation DealEntityUsingCompanyID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				// Example: a Company row with CompanyID 7 relates to every Deal row whose
				// CompanyID is 7. The pair is added PK field first and FK field second, as in
				// every relation in this class.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), EntityFieldFactory.Create(DealFieldIndex.CompanyID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DealEntity", false);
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
			// No subtype names are handled, so any fieldValue, null included, returns null.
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
