/*
 * Describes, for the LLBLGen runtime, the single link from a ProductGroup to its
 * ProductGroupMember rows, keyed on ProductGroupID. The property builds a fresh one-to-many
 * EntityRelation on each read, with ProductGroup as the primary-key side, and takes inheritance
 * info from the shared singleton provider. The type lookups return null.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;


namespace PRIVEDEX.Engine.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductGroup. </summary>
	public class ProductGroupRelations
	{

		/// <summary>Returns a new IEntityRelation object, between ProductGroupEntity and ProductGroupMemberEntity over the 1:n relation they have, using the relation between the fields: ProductGroup.ProductGroupID - ProductGroupMember.ProductGroupID</summary>
		public virtual IEntityRelation ProductGroupMemberEntityUsingProductGroupID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				// Same field pair, in the same key-first order, as
				// ProductGroupMemberRelations.ProductGroupEntityUsingProductGroupID, seen from the
				// parent side.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(ProductGroupFieldIndex.ProductGroupID), EntityFieldFactory.Create(ProductGroupMemberFieldIndex.ProductGroupID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductGroupMemberEntity", false);
				return relation;
			}
		}
		


		/// <summary>Returns an IEntityRelation instance which represents a relation to a subtype of this entity in a target hierarchy. </summary>
		/// <param name="hierarchyInfo">The hierarchy target to walk through.</param>
		/// <returns>A valid IEntityRelation instance if the target relation space is a subtype of this entity, or null if it isn't.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string hierarchyInfo)
		{
			// Always null: no subtype relation is described for ProductGroup.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation instance which represents the relation to the supertype of the entity addressed. </summary>
		/// <returns>A valid IEntityRelation instance if this entity has a supertype, or null if it doesn't.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null as well.
			return null;
		}
	}
}
