/*
 * Describes, for the LLBLGen runtime, the one-to-many link from a Stage to the Deal rows that
 * reference it through Deal.StageID. The property builds a fresh EntityRelation on each read, with
 * Stage as the primary-key side and inheritance info from the shared singleton provider. The type
 * lookups return null.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;


namespace PRIVEDEX.Engine.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Stage. </summary>
	public class StageRelations
	{

		/// <summary>Returns a new IEntityRelation object, between StageEntity and DealEntity over the 1:n relation they have, using the relation between the fields: Stage.StageID - Deal.StageID</summary>
		public virtual IEntityRelation DealEntityUsingStageID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				// Pairs Stage field 0, StageID, with Deal field 5, StageID, primary key first.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(StageFieldIndex.StageID), EntityFieldFactory.Create(DealFieldIndex.StageID));
				// True for Stage, the entity this class describes; false for Deal.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StageEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DealEntity", false);
				return relation;
			}
		}
		


		/// <summary>Returns an IEntityRelation instance which represents a relation to a subtype of this entity in a target hierarchy. </summary>
		/// <param name="hierarchyInfo">The hierarchy target to walk through.</param>
		/// <returns>A valid IEntityRelation instance if the target relation space is a subtype of this entity, or null if it isn't.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string hierarchyInfo)
		{
			// Always null, whatever hierarchyInfo holds.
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
