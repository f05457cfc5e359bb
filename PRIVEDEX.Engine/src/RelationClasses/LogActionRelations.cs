/*
 * Describes the two many-to-one links of a log action: to the deal it belongs to, through DealID,
 * and to its action type, through LogActionTypeID. Each getter creates a new EntityRelation with
 * the primary-key field first and LogAction as the foreign-key side, which is flagged true as the
 * start entity. The reverse 1:n relations are in DealRelations and LogActionTypeRelations.
 */
namespace PRIVEDEX.Engine.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using PRIVEDEX.Engine.FactoryClasses;
	using PRIVEDEX.Engine.HelperClasses;
	using PRIVEDEX.Engine;
	
	/// <summary>
	/// Implements the relations factory for the entity: LogAction. </summary>
	public class LogActionRelations
	{
		#region Class Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LogActionRelations"/> class.
		/// </summary>
		public LogActionRelations()
		{
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between LogActionEntity and DealEntity over the m:1 relation they have, using the relation between the fields: LogAction.DealID - Deal.DealID</summary>
		public virtual IEntityRelation DealEntityUsingDealID
		{
			get
			{
				// Each log action refers to one deal, and a deal can have many log actions.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(DealFieldIndex.DealID), EntityFieldFactory.Create(LogActionFieldIndex.DealID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒵᓘᓐᒪᓌᓝᓒᓘᓗᒮᓗᓝᓒᓝᓢᑦ"), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between LogActionEntity and LogActionTypeEntity over the m:1 relation they have, using the relation between the fields: LogAction.LogActionTypeID - LogActionType.LogActionTypeID</summary>
		public virtual IEntityRelation LogActionTypeEntityUsingLogActionTypeID
		{
			get
			{
				// Each log action carries one LogActionTypeID, and one type can be shared by many
				// log actions.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne);
				relation.StartEntityIsPkSide = false;
				// LogActionType.LogActionTypeID is the primary-key field and
				// LogAction.LogActionTypeID the foreign-key field. LogActionTypeRelations uses the
				// same pair for the reverse relation.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(LogActionTypeFieldIndex.LogActionTypeID), EntityFieldFactory.Create(LogActionFieldIndex.LogActionTypeID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒵᓘᓐᒪᓌᓝᓒᓘᓗᒽᓢᓙᓎᒮᓗᓝᓒᓝᓢᑦ"), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒵᓘᓐᒪᓌᓝᓒᓘᓗᒮᓗᓝᓒᓝᓢᑦ"), true);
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
			// This always returns null for any name, so LogAction reports no subtype relation.
			return null;
		}
		
		/// <summary>
		/// Gets the super type relation for this entity. If there is no supertype relation defined for this entity, null is returned.
		/// </summary>
		/// <returns>IEntityRelation instance if this entity is a subtype in an inheritance structure, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, so LogAction reports no supertype relation.
			return null;
		}
		#endregion
	}
}
