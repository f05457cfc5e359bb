/*
 * Describes the one-to-many relation from a log action type to the log actions that carry its
 * LogActionTypeID. It mirrors LogActionRelations.LogActionTypeEntityUsingLogActionTypeID, using
 * the same field pair with the start side and inheritance flags reversed.
 */
namespace PRIVEDEX.Engine.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using PRIVEDEX.Engine.FactoryClasses;
	using PRIVEDEX.Engine.HelperClasses;
	using PRIVEDEX.Engine;
	
	/// <summary>
	/// Implements the relations factory for the entity: LogActionType. </summary>
	public class LogActionTypeRelations
	{
		#region Class Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LogActionTypeRelations"/> class.
		/// </summary>
		public LogActionTypeRelations()
		{
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between LogActionTypeEntity and LogActionEntity over the 1:n relation they have, using the relation between the fields: LogActionType.LogActionTypeID - LogAction.LogActionTypeID</summary>
		public virtual IEntityRelation LogActionEntityUsingLogActionTypeID
		{
			get
			{
				// OneToMany because LogActionType is the start entity and owns the key that many
				// log actions refer to.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(LogActionTypeFieldIndex.LogActionTypeID), EntityFieldFactory.Create(LogActionFieldIndex.LogActionTypeID));
				// True for the PK side because LogActionType is the start entity here; the FK
				// side, LogAction, gets false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒵᓘᓐᒪᓌᓝᓒᓘᓗᒽᓢᓙᓎᒮᓗᓝᓒᓝᓢᑦ"), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒵᓘᓐᒪᓌᓝᓒᓘᓗᒮᓗᓝᓒᓝᓢᑦ"), false);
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
			// This always returns null for any name, so LogActionType reports no subtype relation.
			return null;
		}
		
		/// <summary>
		/// Gets the super type relation for this entity. If there is no supertype relation defined for this entity, null is returned.
		/// </summary>
		/// <returns>IEntityRelation instance if this entity is a subtype in an inheritance structure, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, so LogActionType reports no supertype relation.
			return null;
		}
		#endregion
	}
}
