/*
 * Describes every relation in which a deal takes part. Three are one-to-many, where Deal holds the
 * primary key and cube rows, deal items and log actions refer to it by DealID. Four are
 * many-to-one, where Deal carries CompanyID, DealStateID, StageID and WeightingID pointing at
 * lookup entities. Each getter creates a fresh EntityRelation, adds the key pair with the
 * primary-key field first, sets the inheritance info of both sides with the start entity flagged
 * true, and returns it. Each of the three one-to-many relations has an m:1 mirror in the other
 * entity's relations class, built with the same field pair.
 */
namespace PRIVEDEX.Engine.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using PRIVEDEX.Engine.FactoryClasses;
	using PRIVEDEX.Engine.HelperClasses;
	using PRIVEDEX.Engine;
	
	/// <summary>
	/// Implements the relations factory for the entity: Deal. </summary>
	public class DealRelations
	{
		#region Class Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DealRelations"/> class.
		/// </summary>
		public DealRelations()
		{
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between DealEntity and CubeDealItemUserEntity over the 1:n relation they have, using the relation between the fields: Deal.DealID - CubeDealItemUser.DealID</summary>
		public virtual IEntityRelation CubeDealItemUserEntityUsingDealID
		{
			get
			{
				// OneToMany from Deal to CubeDealItemUser. CubeDealItemUser refers to Deal
				// directly through its own DealID column, not only through its DealItem.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				// Deal holds the primary key in all three 1:n properties, so this is true there
				// and false in the four m:1 properties.
				relation.StartEntityIsPkSide = true;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(DealFieldIndex.DealID), EntityFieldFactory.Create(CubeDealItemUserFieldIndex.DealID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ"), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᒮᓗᓝᓒᓝᓢᑦ"), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DealEntity and DealItemEntity over the 1:n relation they have, using the relation between the fields: Deal.DealID - DealItem.DealID</summary>
		public virtual IEntityRelation DealItemEntityUsingDealID
		{
			get
			{
				// This is the deal-to-items side of DealItemRelations.DealEntityUsingDealID, built
				// with the same DealID field pair.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(DealFieldIndex.DealID), EntityFieldFactory.Create(DealItemFieldIndex.DealID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ"), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ"), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DealEntity and LogActionEntity over the 1:n relation they have, using the relation between the fields: Deal.DealID - LogAction.DealID</summary>
		public virtual IEntityRelation LogActionEntityUsingDealID
		{
			get
			{
				// LogAction rows refer to a deal by DealID, and one deal can have many log
				// actions.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				// Deal.DealID is the PK field and LogAction.DealID is the FK field, the same pair
				// used in LogActionRelations.DealEntityUsingDealID.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(DealFieldIndex.DealID), EntityFieldFactory.Create(LogActionFieldIndex.DealID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ"), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒵᓘᓐᒪᓌᓝᓒᓘᓗᒮᓗᓝᓒᓝᓢᑦ"), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DealEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Deal.CompanyID - Company.CompanyID</summary>
		public virtual IEntityRelation CompanyEntityUsingCompanyID
		{
			get
			{
				// From this property down, Deal is the foreign-key side, so the relation type
				// switches to ManyToOne and StartEntityIsPkSide becomes false.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), EntityFieldFactory.Create(DealFieldIndex.CompanyID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ"), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DealEntity and DealStateEntity over the m:1 relation they have, using the relation between the fields: Deal.DealStateID - DealState.DealStateID</summary>
		public virtual IEntityRelation DealStateEntityUsingDealStateID
		{
			get
			{
				// Deal.DealStateID refers to DealState.DealStateID. DealStateRelations holds the
				// reverse 1:n relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(DealStateFieldIndex.DealStateID), EntityFieldFactory.Create(DealFieldIndex.DealStateID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒼᓝᓊᓝᓎᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ"), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DealEntity and StageEntity over the m:1 relation they have, using the relation between the fields: Deal.StageID - Stage.StageID</summary>
		public virtual IEntityRelation StageEntityUsingStageID
		{
			get
			{
				// Deal.StageID refers to Stage.StageID; many deals can share one stage.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(StageFieldIndex.StageID), EntityFieldFactory.Create(DealFieldIndex.StageID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ"), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DealEntity and WeightingEntity over the m:1 relation they have, using the relation between the fields: Deal.WeightingID - Weighting.WeightingID</summary>
		public virtual IEntityRelation WeightingEntityUsingWeightingID
		{
			get
			{
				// Deal.WeightingID refers to Weighting.WeightingID; many deals can share one
				// weighting.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(WeightingFieldIndex.WeightingID), EntityFieldFactory.Create(DealFieldIndex.WeightingID));
				// The Weighting side is the PK side and gets false, and Deal as the start entity
				// gets true, following the same pattern as the other m:1 properties.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓒᓗᓐᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ"), true);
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
			// This always returns null for any name, so Deal reports no subtype relation.
			return null;
		}
		
		/// <summary>
		/// Gets the super type relation for this entity. If there is no supertype relation defined for this entity, null is returned.
		/// </summary>
		/// <returns>IEntityRelation instance if this entity is a subtype in an inheritance structure, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, so Deal reports no supertype relation.
			return null;
		}
		#endregion
	}
}
