/*
 * Describes, for the LLBLGen runtime, how a ProductGroupMember row links to other tables. Each
 * property builds a new EntityRelation that pairs a primary-key field with a foreign-key field,
 * both taken from the generated field-index enums. It then attaches inheritance info fetched from
 * the shared InheritanceInfoProviderSingleton. The subtype and supertype lookups always return
 * null.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;


namespace PRIVEDEX.Engine.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductGroupMember. </summary>
	public class ProductGroupMemberRelations
	{

		/// <summary>Returns a new IEntityRelation object, between ProductGroupMemberEntity and ProductGroupMemberProductMapEntity over the 1:n relation they have, using the relation between the fields: ProductGroupMember.ProductGroupMemberID - ProductGroupMemberProductMap.ProductGroupMemberID</summary>
		public virtual IEntityRelation ProductGroupMemberProductMapEntityUsingProductGroupMemberID
		{
			get
			{
				// Each read builds a new object, so changing the returned relation never affects
				// later reads.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				// Primary key first, foreign key second: ProductGroupMember field 0 is paired with
				// ProductGroupMemberProductMap field 2.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(ProductGroupMemberFieldIndex.ProductGroupMemberID), EntityFieldFactory.Create(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID));
				// The flag is true for the entity this class describes and false for the other
				// end, here and in every relation in these classes.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductGroupMemberEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductGroupMemberProductMapEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ProductGroupMemberEntity and ProductGroupEntity over the m:1 relation they have, using the relation between the fields: ProductGroupMember.ProductGroupID - ProductGroup.ProductGroupID</summary>
		public virtual IEntityRelation ProductGroupEntityUsingProductGroupID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				// False because the start entity, ProductGroupMember, holds the foreign key in
				// this many-to-one view.
				relation.StartEntityIsPkSide = false;
				// ProductGroup's key still comes first; this is the same pair that
				// ProductGroupRelations.ProductGroupMemberEntityUsingProductGroupID builds from
				// the parent side.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(ProductGroupFieldIndex.ProductGroupID), EntityFieldFactory.Create(ProductGroupMemberFieldIndex.ProductGroupID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductGroupMemberEntity", true);
				return relation;
			}
		}
		


		/// <summary>Returns an IEntityRelation instance which represents a relation to a subtype of this entity in a target hierarchy. </summary>
		/// <param name="hierarchyInfo">The hierarchy target to walk through.</param>
		/// <returns>A valid IEntityRelation instance if the target relation space is a subtype of this entity, or null if it isn't.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string hierarchyInfo)
		{
			// Null for every argument, so callers must treat the result as no subtype relation.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation instance which represents the relation to the supertype of the entity addressed. </summary>
		/// <returns>A valid IEntityRelation instance if this entity has a supertype, or null if it doesn't.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
