/*
 * Creates TargetEntity objects for the ORM, either blank or filled from a given field set, so
 * generic persistence code can build a target record without naming its class. The factory keeps
 * no state. Its field layout comes from EntityFieldsFactory keyed by EntityType.TargetEntity, and
 * its type filter comes from the shared inheritance provider keyed by the ForEntityName string.
 * Target sits in no hierarchy, so the hierarchy methods return the plain field set and this
 * factory itself.
 */
using System;
using System.Collections;

namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of type TargetEntity.</summary>
	[Serializable]
	public class TargetEntityFactory : SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactoryCore
	{
		/// <summary>Creates a new TargetEntity object.</summary>
		/// <returns>A new TargetEntity object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Uses the parameterless constructor, so the target builds its own fields instead of
			// taking them from the caller.
			return new PRIVEDEX.Engine.EntityClasses.TargetEntity();
		}

		/// <summary>Creates a new TargetEntity object using the passed in IEntityFields object</summary>
		/// <param name="fields">IEntityFields implementation which will be used to initialize the new object.</param>
		/// <returns>A new TargetEntity object fetched from the passed in IEntityFields object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The field set goes straight to the constructor, and nothing here checks that it has
			// the TargetEntity layout from CreateFields.
			return new PRIVEDEX.Engine.EntityClasses.TargetEntity(fields);
		}

		/// <summary>Creates a new IEntityFields object which has the structure of this entity.
		/// This is used in generic code.</summary>
		/// <returns>Empty IEntityFields object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The EntityType value selects the field layout, so it must stay TargetEntity for
			// these fields to match the entity that Create builds.
			return EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.TargetEntity);
		}

		/// <summary>Creates a new IEntityFields object which has the structure of the hierarchy this entity is in.
		/// This is used in generic code.</summary>
		/// <returns>Empty IEntityFields object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateHierarchyFields()
		{
			// With no hierarchy, the hierarchy's fields are just the target's own fields.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection collection object with all the relations available
		/// in the complete hierarchy this entity is in.</summary>
		/// <returns>Empty IRelationCollection object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection CreateHierarchyRelations()
		{
			// Callers get null rather than a collection and must handle that case.
			return null;
		}

		/// <summary>Gets the factory for the entity type matching the passed in field values.</summary>
		/// <param name="values">array of field values</param>
		/// <param name="hashtable">hashtable with field indexes</param>
		/// <returns>this factory</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 GetEntityFactory(object[] values, System.Collections.Hashtable hashtable)
		{
			// Both arguments are ignored, so every row maps to this factory whatever its values.
			return this;
		}

		/// <summary>Gets the inheritance filter to use to find the right Type to create an instance of.</summary>
		/// <param name="negate">Determines whether the filter is negated</param>
		/// <returns>A IPredicateExpression which can be used to find instances of this type in the persistent storage, or null if not applicable.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			// The filter is found by name, so ForEntityName must match a name the provider knows;
			// negate is passed through unchanged.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, negate);
		}

		/// <summary>Gets the name for this entity.</summary>
		public virtual string ForEntityName
		{
			// A subclass that overrides this changes which filter GetEntityTypeFilter requests.
			get { return "TargetEntity"; }
		}
	}
}
