/*
 * Describes, for the LLBLGen runtime, the one-to-many link from a Weighting to the Deal rows that
 * point at it through Deal.WeightingID. Each read of the property builds a new EntityRelation,
 * with Weighting as the primary-key side and inheritance info from the shared singleton provider.
 * The type lookups return null.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;


namespace PRIVEDEX.Engine.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Weighting. </summary>
	public class WeightingRelations
	{

		/// <summary>Returns a new IEntityRelation object, between WeightingEntity and DealEntity over the 1:n relation they have, using the relation between the fields: Weighting.WeightingID - Deal.WeightingID</summary>
		public virtual IEntityRelation DealEntityUsingWeightingID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				// Pairs Weighting field 0, WeightingID, with Deal field 6, WeightingID, primary
				// key first; StageRelations joins Deal in the same way through field 5.
				relation.AddEntityFieldPair(EntityFieldFactory.Create(WeightingFieldIndex.WeightingID), EntityFieldFactory.Create(DealFieldIndex.WeightingID));
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WeightingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DealEntity", false);
				return relation;
			}
		}
		


		/// <summary>Returns an IEntityRelation instance which represents a relation to a subtype of this entity in a target hierarchy. </summary>
		/// <param name="hierarchyInfo">The hierarchy target to walk through.</param>
		/// <returns>A valid IEntityRelation instance if the target relation space is a subtype of this entity, or null if it isn't.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string hierarchyInfo)
		{
			// Always null.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation instance which represents the relation to the supertype of the entity addressed. </summary>
		/// <returns>A valid IEntityRelation instance if this entity has a supertype, or null if it doesn't.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null too.
			return null;
		}
	}
}
