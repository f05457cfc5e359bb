/*
 * Creates SystemEntity objects for the ORM, either blank or filled from a given field set, so
 * generic persistence code can build this record without naming its class. The factory holds no
 * state. Its field layout comes from EntityFieldsFactory keyed by EntityType.SystemEntity, and its
 * type filter comes from the shared inheritance provider keyed by the ForEntityName string. The
 * entity stands alone, so the hierarchy methods fall back to the plain field set and to this
 * factory itself.
 */
using System;
using System.Collections;

namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of type SystemEntity.</summary>
	[Serializable]
	public class SystemEntityFactory : SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactoryCore
	{
		/// <summary>Creates a new SystemEntity object.</summary>
		/// <returns>A new SystemEntity object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Uses the parameterless constructor, so the entity builds its own fields instead of
			// taking them from the caller.
			return new PRIVEDEX.Engine.EntityClasses.SystemEntity();
		}

		/// <summary>Creates a new SystemEntity object using the passed in IEntityFields object</summary>
		/// <param name="fields">IEntityFields implementation which will be used to initialize the new object.</param>
		/// <returns>A new SystemEntity object fetched from the passed in IEntityFields object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The field set goes straight to the constructor, and nothing here checks that it has
			// the SystemEntity layout from CreateFields.
			return new PRIVEDEX.Engine.EntityClasses.SystemEntity(fields);
		}

		/// <summary>Creates a new IEntityFields object which has the structure of this entity.
		/// This is used in generic code.</summary>
		/// <returns>Empty IEntityFields object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The EntityType value selects the field layout, so it must stay SystemEntity for
			// these fields to match the entity that Create builds.
			return EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.SystemEntity);
		}

		/// <summary>Creates a new IEntityFields object which has the structure of the hierarchy this entity is in.
		/// This is used in generic code.</summary>
		/// <returns>Empty IEntityFields object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateHierarchyFields()
		{
			// With no hierarchy, the hierarchy's fields are just this entity's own fields.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection collection object with all the relations available
		/// in the complete hierarchy this entity is in.</summary>
		/// <returns>Empty IRelationCollection object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection CreateHierarchyRelations()
		{
			// Callers get null rather than a collection and must allow for that.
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
			// The filter is looked up by name, so ForEntityName must match a name the provider
			// knows; negate is passed on unchanged.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, negate);
		}

		/// <summary>Gets the name for this entity.</summary>
		public virtual string ForEntityName
		{
			// A subclass that overrides this changes which filter GetEntityTypeFilter requests.
			get { return "SystemEntity"; }
		}
	}
}
