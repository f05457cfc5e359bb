/*
 * Describes, for the LLBLGen runtime, the three one-to-many links keyed on Product.ProductID: to
 * CubeDealItemUser rows, to DealItem rows and to ProductGroupMemberProductMap rows. Each property
 * builds a new EntityRelation on every read, with Product as the primary-key side, pairing
 * ProductID on both ends through the generated field-index enums. Inheritance info comes from the
 * shared singleton provider. The subtype and supertype lookups always return null.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;


namespace PRIVEDEX.Engine.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Product. </summary>
	public class ProductRelations
	{

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and CubeDealItemUserEntity over the 1:n relation they have, using the relation between the fields: Product.ProductID - CubeDealItemUser.ProductID</summary>
		public virtual IEntityRelation CubeDealItemUserEntityUsingProductID
		{
			get
			{
				// Every read builds a new relation, so the three properties never share state and
				// can be read in any order.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				// Primary key first, foreign key second; CubeDealItemUserFieldIndex.ProductID sits
				// at position 6 in its enum, so the pair is Product field 0 against
				// CubeDealItemUser field 6.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(ProductFieldIndex.ProductID), EntityFieldFactory.Create(CubeDealItemUserFieldIndex.ProductID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CubeDealItemUserEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ProductEntity and DealItemEntity over the 1:n relation they have, using the relation between the fields: Product.ProductID - DealItem.ProductID</summary>
		public virtual IEntityRelation DealItemEntityUsingProductID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				// Pairs Product field 0 with DealItemFieldIndex.ProductID at position 4, linking
				// each DealItem row to its product.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(ProductFieldIndex.ProductID), EntityFieldFactory.Create(DealItemFieldIndex.ProductID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DealItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ProductEntity and ProductGroupMemberProductMapEntity over the 1:n relation they have, using the relation between the fields: Product.ProductID - ProductGroupMemberProductMap.ProductID</summary>
		public virtual IEntityRelation ProductGroupMemberProductMapEntityUsingProductID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				// Pairs Product field 0 with ProductGroupMemberProductMapFieldIndex.ProductID at
				// position 3; together with ProductGroupMemberRelations, this map joins products
				// to group members.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(ProductFieldIndex.ProductID), EntityFieldFactory.Create(ProductGroupMemberProductMapFieldIndex.ProductID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductGroupMemberProductMapEntity", false);
				return relation;
			}
		}
		


		/// <summary>Returns an IEntityRelation instance which represents a relation to a subtype of this entity in a target hierarchy. </summary>
		/// <param name="hierarchyInfo">The hierarchy target to walk through.</param>
		/// <returns>A valid IEntityRelation instance if the target relation space is a subtype of this entity, or null if it isn't.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string hierarchyInfo)
		{
			// Returns null for any hierarchyInfo, including null or empty.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation instance which represents the relation to the supertype of the entity addressed. </summary>
		/// <returns>A valid IEntityRelation instance if this entity has a supertype, or null if it doesn't.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null.
			return null;
		}
	}
}
