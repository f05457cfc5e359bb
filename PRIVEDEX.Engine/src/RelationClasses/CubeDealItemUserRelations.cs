/*
 * Describes, as LLBLGen relation objects, the four many-to-one links from a CubeDealItemUser row
 * to the deal item, deal, company and product it refers to. Each property getter builds a new
 * EntityRelation on every call, so callers can add it to a relation collection or change it
 * without affecting any other caller. The primary-key field is always added first and the
 * CubeDealItemUser foreign-key field second. The inheritance info for both sides is attached
 * before the relation is returned. The two methods at the end report that this entity has no
 * subtype or supertype.
 */
namespace PRIVEDEX.Engine.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using PRIVEDEX.Engine.FactoryClasses;
	using PRIVEDEX.Engine.HelperClasses;
	using PRIVEDEX.Engine;
	
	/// <summary>
	/// Implements the relations factory for the entity: CubeDealItemUser. </summary>
	public class CubeDealItemUserRelations
	{
		#region Class Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CubeDealItemUserRelations"/> class.
		/// </summary>
		public CubeDealItemUserRelations()
		{
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CubeDealItemUserEntity and DealItemEntity over the m:1 relation they have, using the relation between the fields: CubeDealItemUser.DealItemID - DealItem.DealItemID</summary>
		public virtual IEntityRelation DealItemEntityUsingDealItemID
		{
			get
			{
				// Many-to-one, because each cube row holds a single DealItemID while one deal item
				// can be referenced by many cube rows; DealItemRelations describes the same link
				// from the other end as OneToMany.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				// False because the start entity, CubeDealItemUser, is the side that holds the
				// foreign key.
				relation.StartEntityIsPkSide = false;
				// The pair is always given PK field first and FK field second: DealItem.DealItemID
				// is the primary-key field and CubeDealItemUser.DealItemID is the foreign-key
				// field.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(DealItemFieldIndex.DealItemID), EntityFieldFactory.Create(CubeDealItemUserFieldIndex.DealItemID));
				// Each side's inheritance info is looked up by the string returned from
				// StringDecoder.DecodeString. Across these classes the flag is true for whichever
				// side is the start entity, so here it is false for the PK side and true for the
				// FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ"), false);
				// This FK-side literal is the same one used in all four properties of this class,
				// because CubeDealItemUser is the start entity of every relation here.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᒮᓗᓝᓒᓝᓢᑦ"), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CubeDealItemUserEntity and DealEntity over the m:1 relation they have, using the relation between the fields: CubeDealItemUser.DealID - Deal.DealID</summary>
		public virtual IEntityRelation DealEntityUsingDealID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				// CubeDealItemUser.DealID is matched against Deal.DealID. It is set up the same
				// way as the deal item link, with Deal as the primary-key side.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(DealFieldIndex.DealID), EntityFieldFactory.Create(CubeDealItemUserFieldIndex.DealID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᒮᓗᓝᓒᓝᓢᑦ"), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CubeDealItemUserEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CubeDealItemUser.CompanyID - Company.CompanyID</summary>
		public virtual IEntityRelation CompanyEntityUsingCompanyID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				// This links the cube row's CompanyID to Company.CompanyID, again with the Company
				// field first because Company holds the primary key.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CompanyID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᒮᓗᓝᓒᓝᓢᑦ"), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CubeDealItemUserEntity and ProductEntity over the m:1 relation they have, using the relation between the fields: CubeDealItemUser.ProductID - Product.ProductID</summary>
		public virtual IEntityRelation ProductEntityUsingProductID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				// This links the cube row's ProductID to Product.ProductID. The PK-side lookup
				// string here matches the one used for Product in DealItemRelations and
				// ProductGroupMemberProductMapRelations.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(ProductFieldIndex.ProductID), EntityFieldFactory.Create(CubeDealItemUserFieldIndex.ProductID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᒮᓗᓝᓒᓝᓢᑦ"), true);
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
			// This always returns null, whatever name is passed, including null, so no subtype
			// relation is ever reported for CubeDealItemUser.
			return null;
		}
		
		/// <summary>
		/// Gets the super type relation for this entity. If there is no supertype relation defined for this entity, null is returned.
		/// </summary>
		/// <returns>IEntityRelation instance if this entity is a subtype in an inheritance structure, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, which reports that CubeDealItemUser has no supertype
			// relation.
			return null;
		}
		#endregion
	}
}
