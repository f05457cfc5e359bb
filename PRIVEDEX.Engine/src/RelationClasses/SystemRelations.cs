/*
 * Describes the System entity for the LLBLGen runtime; it has no links to other entities, so only
 * the two type lookups exist and both always return null.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;


namespace PRIVEDEX.Engine.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: System. </summary>
	public class SystemRelations
	{
	
		/// <summary>Returns an IEntityRelation instance which represents a relation to a subtype of this entity in a target hierarchy. </summary>
		/// <param name="hierarchyInfo">The hierarchy target to walk through.</param>
		/// <returns>A valid IEntityRelation instance if the target relation space is a subtype of this entity, or null if it isn't.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string hierarchyInfo)
		{
			// Null for any input; System has no subtype relation to return.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation instance which represents the relation to the supertype of the entity addressed. </summary>
		/// <returns>A valid IEntityRelation instance if this entity has a supertype, or null if it doesn't.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null as well, so callers must handle a missing supertype.
			return null;
		}
	}
}
