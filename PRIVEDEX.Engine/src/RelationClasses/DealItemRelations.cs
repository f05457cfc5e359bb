/*
 * Describes the relations of a deal item: one one-to-many link out to the per-user cube rows, and
 * many-to-one links to its deal and its product. Every getter creates a new EntityRelation, adds
 * the key field pair with the primary-key field first, and attaches inheritance info for both
 * sides. The cube relation is the mirror of
 * CubeDealItemUserRelations.DealItemEntityUsingDealItemID, with the relation type and both flags
 * reversed.
 */
namespace PRIVEDEX.Engine.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using PRIVEDEX.Engine.FactoryClasses;
	using PRIVEDEX.Engine.HelperClasses;
	using PRIVEDEX.Engine;
	
	/// <summary>
	/// Implements the relations factory for the entity: DealItem. </summary>
	public class DealItemRelations
	{
		#region Class Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DealItemRelations"/> class.
		/// </summary>
		public DealItemRelations()
		{
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between DealItemEntity and CubeDealItemUserEntity over the 1:n relation they have, using the relation between the fields: DealItem.DealItemID - CubeDealItemUser.DealItemID</summary>
		public virtual IEntityRelation CubeDealItemUserEntityUsingDealItemID
		{
			get
			{
				// OneToMany, because DealItem is the start entity and owns the key that many cube
				// rows refer to.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				// True because the start entity, DealItem, holds the primary key; the m:1
				// properties below set false.
				relation.StartEntityIsPkSide = true;
				// The field order is identical to the mirrored m:1 relation, PK field first and FK
				// field second; only the relation type and StartEntityIsPkSide tell the two
				// directions apart.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(DealItemFieldIndex.DealItemID), EntityFieldFactory.Create(CubeDealItemUserFieldIndex.DealItemID));
				// The flag is true on the PK side here because DealItem is the start entity. In
				// the m:1 properties below the true flag moves to the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ"), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᒮᓗᓝᓒᓝᓢᑦ"), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DealItemEntity and DealEntity over the m:1 relation they have, using the relation between the fields: DealItem.DealID - Deal.DealID</summary>
		public virtual IEntityRelation DealEntityUsingDealID
		{
			get
			{
				// DealItem.DealID refers to Deal.DealID, so many items belong to one deal;
				// DealRelations.DealItemEntityUsingDealID describes the other end.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(DealFieldIndex.DealID), EntityFieldFactory.Create(DealItemFieldIndex.DealID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ"), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DealItemEntity and ProductEntity over the m:1 relation they have, using the relation between the fields: DealItem.ProductID - Product.ProductID</summary>
		public virtual IEntityRelation ProductEntityUsingProductID
		{
			get
			{
				// Each deal item names one product through ProductID, and one product can appear
				// in many deal items.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(ProductFieldIndex.ProductID), EntityFieldFactory.Create(DealItemFieldIndex.ProductID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ"), true);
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
			// This always returns null for any name, so DealItem reports no subtype relation.
			return null;
		}
		
		/// <summary>
		/// Gets the super type relation for this entity. If there is no supertype relation defined for this entity, null is returned.
		/// </summary>
		/// <returns>IEntityRelation instance if this entity is a subtype in an inheritance structure, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, so DealItem reports no supertype relation.
			return null;
		}
		#endregion
	}
}
