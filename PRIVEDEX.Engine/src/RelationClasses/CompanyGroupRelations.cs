/*
 * Builds the one relation from a company group: one-to-many to its members, joining
 * CompanyGroup.CompanyGroupID to CompanyGroupMember.CompanyGroupID, with the group as the
 * primary-key start side. A new relation object is made on every read. The subtype and supertype
 * lookups always return null.
 */
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CompanyGroup. </summary>
	public class CompanyGroupRelations
	{
		/// <summary>CTor</summary>
		public CompanyGroupRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CompanyGroupEntity and CompanyGroupMemberEntity over the 1:n relation they have, using the relation between the fields:
		/// CompanyGroup.CompanyGroupID - CompanyGroupMember.CompanyGroupID
		/// </summary>
		public virtual IEntityRelation CompanyGroupMemberEntityUsingCompanyGroupID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				// Uses the same field pair, PK field first, as
				// CompanyGroupMemberRelations.CompanyGroupEntityUsingCompanyGroupID, which walks
				// this link from the member end.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(CompanyGroupFieldIndex.CompanyGroupID), EntityFieldFactory.Create(CompanyGroupMemberFieldIndex.CompanyGroupID));
				// The group is the start entity, so it gets the true flag and the members get
				// false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyGroupMemberEntity", false);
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
			// No subtype names are handled, so every fieldValue returns null.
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
