/*
 * Describes the two many-to-one links of a product group member product map row: one to a product
 * through ProductID and one to a product group member through ProductGroupMemberID. Because each
 * map row points at one of each, many map rows can connect products and group members in both
 * directions. Each getter creates a new EntityRelation with the primary-key field first, the map
 * entity as the FK side, and the map side flagged true as the start entity.
 */
namespace PRIVEDEX.Engine.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using PRIVEDEX.Engine.FactoryClasses;
	using PRIVEDEX.Engine.HelperClasses;
	using PRIVEDEX.Engine;
	
	/// <summary>
	/// Implements the relations factory for the entity: ProductGroupMemberProductMap. </summary>
	public class ProductGroupMemberProductMapRelations
	{
		#region Class Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProductGroupMemberProductMapRelations"/> class.
		/// </summary>
		public ProductGroupMemberProductMapRelations()
		{
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ProductGroupMemberProductMapEntity and ProductEntity over the m:1 relation they have, using the relation between the fields: ProductGroupMemberProductMap.ProductID - Product.ProductID</summary>
		public virtual IEntityRelation ProductEntityUsingProductID
		{
			get
			{
				// Many map rows can name the same product, so the relation from the map row is
				// ManyToOne.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				// Product.ProductID is the PK field and the map row's ProductID is the FK field.
				// The Product lookup string matches the one used in the cube and deal item
				// classes.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(ProductFieldIndex.ProductID), EntityFieldFactory.Create(ProductGroupMemberProductMapFieldIndex.ProductID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒹᓛᓘᓍᓞᓌᓝᒶᓊᓙᒮᓗᓝᓒᓝᓢᑦ"), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductGroupMemberProductMapEntity and ProductGroupMemberEntity over the m:1 relation they have, using the relation between the fields: ProductGroupMemberProductMap.ProductGroupMemberID - ProductGroupMember.ProductGroupMemberID</summary>
		public virtual IEntityRelation ProductGroupMemberEntityUsingProductGroupMemberID
		{
			get
			{
				// Many map rows can name the same product group member, so this relation is also
				// ManyToOne.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(ProductGroupMemberFieldIndex.ProductGroupMemberID), EntityFieldFactory.Create(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒮᓗᓝᓒᓝᓢᑦ"), false);
				// The FK-side lookup string is the same as in the product relation above, because
				// the map entity is the start entity in both relations.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒹᓛᓘᓍᓞᓌᓝᒶᓊᓙᒮᓗᓝᓒᓝᓢᑦ"), true);
				return relation;
			}
		}
		#endregion

		#region Class Member Methods
		/// <summary>
		/// Determines whether the entity of this relation class has a subtype relation with the entity passed in.
		/// </summary>
		/// <param name="subTypeTargetEntityName">the entity to test the subtype relation with</param>
		/// <returns><seealso cref="IEntityRelation"/> if the passed in entity has a subtype relation with this entity, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeTargetEntityName)
		{
			// This always returns null for any name, so the map entity reports no subtype
			// relation.
			return null;
		}
		
		/// <summary>
		/// Gets the super type relation for this entity. If there is no supertype relation defined for this entity, null is returned.
		/// </summary>
		/// <returns>IEntityRelation instance if this entity is a subtype in an inheritance structure, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, so the map entity reports no supertype relation.
			return null;
		}
		#endregion
	}
}
