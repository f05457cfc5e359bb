/*
 * Supplies one IEntityFactory2 implementation for each record type of the deal-tracking model. The
 * LLBLGen Pro runtime calls these to build an empty entity, build one around a supplied fields
 * object, or get that type's field set and type filter. None of the factories holds any state, so
 * each call works only from its arguments and constants. All fifteen follow the same pattern.
 * Field sets come from EntityFieldsFactory, keyed by the EntityType member named after the entity.
 * Type filters come from InheritanceInfoProviderSingleton, keyed by the ForEntityName string. No
 * factory supplies subtype relations, so hierarchy fields equal plain fields and hierarchy
 * relations are null.
 */
using System;
using System.Collections;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>Entity factory for CompanyEntity. It will create an empty, ready to use, CompanyEntity object.</summary>
	[Serializable()]
	public class CompanyEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public CompanyEntityFactory()
		{
		}

		/// <summary>Creates a new, empty CompanyEntity object.</summary>
		/// <returns>A new, empty CompanyEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Uses the parameterless CompanyEntity constructor, so the entity sets up its own
			// fields. The result is returned typed only as IEntity2, so a caller that needs
			// Company-specific members has to cast it.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.CompanyEntity();
			// Nothing is cached, so every call hands back a freshly constructed CompanyEntity and
			// two calls never return the same object.
			return toReturn;
		}

		/// <summary>Creates a new, empty CompanyEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty CompanyEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// The fields argument goes straight to the CompanyEntity constructor with no null or
			// type check here. Whatever that constructor does with a null or mismatched fields
			// object is what the caller gets.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(fields);
			// Unlike the parameterless overload, the state of this result comes entirely from the
			// caller's fields. CreateFields on this same factory yields a fields object keyed to
			// the matching entity type.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for CompanyEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// The EntityType member is picked by name to match this factory:
			// EntityType.CompanyEntity here and "CompanyEntity" in ForEntityName. The field set
			// and the type filter therefore describe the same entity, and changing one without the
			// other would make them disagree.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.CompanyEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Delegates to CreateFields instead of building a separate set, so hierarchy fields
			// and plain fields are identical for CompanyEntity. Because CreateFields is virtual, a
			// subclass that overrides it changes this result as well.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Always returns null rather than an empty collection, so any caller that walks the
			// result has to handle null. No subtype relations are ever offered for CompanyEntity.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// Both arguments are ignored. Whatever fields are skipped and whatever relations are
			// used, the same factory instance comes back, so the factory chosen never depends on
			// the shape of the query.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// The lookup key is read through the virtual ForEntityName, so a subclass that
			// overrides the name also changes which filter is found. includeSubTypes is forwarded
			// unchanged. Traced for this factory, the call is GetEntityTypeFilter("CompanyEntity",
			// includeSubTypes).
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// This literal is the key used by GetEntityTypeFilter, and it is spelled the same as
			// the EntityType.CompanyEntity member used in CreateFields. The two are tied only by
			// that spelling.
			get { return "CompanyEntity"; }
		}
	}

	/// <summary>Entity factory for CompanyGroupEntity. It will create an empty, ready to use, CompanyGroupEntity object.</summary>
	[Serializable()]
	public class CompanyGroupEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public CompanyGroupEntityFactory()
		{
		}

		/// <summary>Creates a new, empty CompanyGroupEntity object.</summary>
		/// <returns>A new, empty CompanyGroupEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Builds a CompanyGroupEntity with its own fields through the parameterless
			// constructor. Only the IEntity2 view is exposed to the caller.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity();
			// A new CompanyGroupEntity is returned on every call; the factory keeps no reference
			// to it.
			return toReturn;
		}

		/// <summary>Creates a new, empty CompanyGroupEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty CompanyGroupEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// Hands the caller's fields object to the CompanyGroupEntity constructor unchanged;
			// this method adds no validation of its own.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity(fields);
			// The returned entity's field values are whatever the supplied fields object carries,
			// so an object from CreateFields gives a CompanyGroupEntity in its reset state.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for CompanyGroupEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// Keyed by EntityType.CompanyGroupEntity, the same spelling as the
			// "CompanyGroupEntity" string in ForEntityName. That shared spelling keeps the field
			// set and the type filter aligned.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.CompanyGroupEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Returns exactly what the virtual CreateFields returns. For CompanyGroupEntity a
			// hierarchical fetch and a plain one therefore use the same field set.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Null on every call. A caller that expects a relation collection for
			// CompanyGroupEntity must treat null as "no subtype relations".
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// fieldsToSkip and relationsToUse play no part. The result is always this
			// CompanyGroupEntityFactory instance, null arguments included.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Forwards includeSubTypes as given, with the virtual ForEntityName as the key. For
			// this class the key is "CompanyGroupEntity", and whatever the provider returns for
			// it, null included, is passed straight back.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Must keep the same spelling as EntityType.CompanyGroupEntity in CreateFields. It is
			// also the only key the type filter lookup receives for this factory.
			get { return "CompanyGroupEntity"; }
		}
	}

	/// <summary>Entity factory for CompanyGroupMemberEntity. It will create an empty, ready to use, CompanyGroupMemberEntity object.</summary>
	[Serializable()]
	public class CompanyGroupMemberEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public CompanyGroupMemberEntityFactory()
		{
		}

		/// <summary>Creates a new, empty CompanyGroupMemberEntity object.</summary>
		/// <returns>A new, empty CompanyGroupMemberEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// The parameterless constructor lets the CompanyGroupMemberEntity create its own
			// fields. The caller sees only the IEntity2 interface.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity();
			// Each call yields a distinct CompanyGroupMemberEntity; the factory stores nothing
			// between calls.
			return toReturn;
		}

		/// <summary>Creates a new, empty CompanyGroupMemberEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty CompanyGroupMemberEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// Passes the supplied fields through to the CompanyGroupMemberEntity constructor
			// untouched. A null argument reaches that constructor as null.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity(fields);
			// The resulting entity is built entirely from the caller's fields object rather than
			// from fields this factory makes.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for CompanyGroupMemberEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// Uses EntityType.CompanyGroupMemberEntity, the same spelling as this factory's
			// ForEntityName, so fields and type filter both refer to the member entity and not to
			// the group or map entity.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Same set as CreateFields, via virtual dispatch. A subclass override of CreateFields
			// therefore also changes the hierarchy fields for CompanyGroupMemberEntity.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// No subtype relations exist for this factory to report, so null is returned
			// unconditionally.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// The query details passed in are ignored. Any caller asking this factory for a
			// factory gets the same CompanyGroupMemberEntityFactory back.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Example: with includeSubTypes false, the provider is asked for
			// GetEntityTypeFilter("CompanyGroupMemberEntity", false), and its result, possibly
			// null, is returned as is.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Key for the type filter lookup, matching EntityType.CompanyGroupMemberEntity in
			// CreateFields. Renaming the entity means changing both together.
			get { return "CompanyGroupMemberEntity"; }
		}
	}

	/// <summary>Entity factory for CompanyGroupMemberCompanyMapEntity. It will create an empty, ready to use, CompanyGroupMemberCompanyMapEntity object.</summary>
	[Serializable()]
	public class CompanyGroupMemberCompanyMapEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public CompanyGroupMemberCompanyMapEntityFactory()
		{
		}

		/// <summary>Creates a new, empty CompanyGroupMemberCompanyMapEntity object.</summary>
		/// <returns>A new, empty CompanyGroupMemberCompanyMapEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Creates a CompanyGroupMemberCompanyMapEntity that sets up its own fields, returned
			// behind IEntity2.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity();
			// The caller receives a new map entity each time; no instance is pooled or reused.
			return toReturn;
		}

		/// <summary>Creates a new, empty CompanyGroupMemberCompanyMapEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty CompanyGroupMemberCompanyMapEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object goes directly into the CompanyGroupMemberCompanyMapEntity
			// constructor. This method does not check that it was made for this entity type.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity(fields);
			// The map entity returned here takes its state from the caller's fields. CreateFields
			// on this factory is the source keyed to the same type.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for CompanyGroupMemberCompanyMapEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// Keyed by EntityType.CompanyGroupMemberCompanyMapEntity. This is the longest of the
			// names here, and it must match the "CompanyGroupMemberCompanyMapEntity" literal in
			// ForEntityName character for character.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.CompanyGroupMemberCompanyMapEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Reuses CreateFields, so the map entity has no extra fields for hierarchical fetches
			// beyond its plain field set.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Returns null on every call, so the map entity is never given subtype relations by
			// this factory.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// Both parameters are unused. The result is always the current factory instance,
			// whatever the query looks like.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Passes includeSubTypes through with the virtual name as key. For this class the call
			// is GetEntityTypeFilter("CompanyGroupMemberCompanyMapEntity", includeSubTypes).
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Lookup key for the type filter. It has to stay spelled like the EntityType member
			// used in CreateFields for this factory.
			get { return "CompanyGroupMemberCompanyMapEntity"; }
		}
	}

	/// <summary>Entity factory for CubeDealItemUserEntity. It will create an empty, ready to use, CubeDealItemUserEntity object.</summary>
	[Serializable()]
	public class CubeDealItemUserEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public CubeDealItemUserEntityFactory()
		{
		}

		/// <summary>Creates a new, empty CubeDealItemUserEntity object.</summary>
		/// <returns>A new, empty CubeDealItemUserEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Constructs a CubeDealItemUserEntity with its own fields, exposed to the caller only
			// through IEntity2.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.CubeDealItemUserEntity();
			// A fresh CubeDealItemUserEntity per call; the factory keeps no reference to it
			// afterwards.
			return toReturn;
		}

		/// <summary>Creates a new, empty CubeDealItemUserEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty CubeDealItemUserEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// Forwards the caller's fields to the CubeDealItemUserEntity constructor without any
			// null or type check in this method.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.CubeDealItemUserEntity(fields);
			// The returned entity reflects only the supplied fields. A fields object from this
			// factory's CreateFields is keyed to CubeDealItemUserEntity.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for CubeDealItemUserEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// EntityType.CubeDealItemUserEntity pairs with the "CubeDealItemUserEntity" string in
			// ForEntityName, so the fields and the type filter name the same entity.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.CubeDealItemUserEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Identical to CreateFields through virtual dispatch, so hierarchical and plain
			// fetches of CubeDealItemUserEntity share one field set.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Unconditional null. A caller must not assume a collection comes back for
			// CubeDealItemUserEntity.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// Ignores fieldsToSkip and relationsToUse, even when they are null or empty, and
			// returns this factory.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Example trace: includeSubTypes true becomes
			// GetEntityTypeFilter("CubeDealItemUserEntity", true) on the provider instance, and
			// the provider's answer is returned unchanged.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Shares its spelling with EntityType.CubeDealItemUserEntity in CreateFields and
			// serves as the only key for the type filter lookup.
			get { return "CubeDealItemUserEntity"; }
		}
	}

	/// <summary>Entity factory for DealEntity. It will create an empty, ready to use, DealEntity object.</summary>
	[Serializable()]
	public class DealEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public DealEntityFactory()
		{
		}

		/// <summary>Creates a new, empty DealEntity object.</summary>
		/// <returns>A new, empty DealEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Builds a DealEntity through its parameterless constructor, so the entity owns
			// freshly made fields, and returns it typed as IEntity2.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.DealEntity();
			// Every call returns a separate DealEntity; nothing is cached on the factory.
			return toReturn;
		}

		/// <summary>Creates a new, empty DealEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty DealEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// The caller's fields are handed unchanged to the DealEntity constructor, and this
			// method performs no validation.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.DealEntity(fields);
			// The DealEntity returned here carries whatever state the caller's fields object
			// holds, unlike the parameterless overload.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for DealEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// Keyed by EntityType.DealEntity, the same spelling as "DealEntity" in ForEntityName,
			// so the deal's field set and its type filter correspond.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.DealEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Falls back on CreateFields. DealEntity has no separate hierarchy field set, and an
			// override of CreateFields flows through here.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Returns null, never a collection, so no subtype relations are reported for
			// DealEntity.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// The arguments have no effect. This DealEntityFactory instance comes back for every
			// combination of skipped fields and relations.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// With ForEntityName read virtually, the provider receives "DealEntity" plus the
			// caller's includeSubTypes flag. Whatever it returns, null included, goes back to the
			// caller.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Type filter key for DealEntity, kept in step with EntityType.DealEntity in
			// CreateFields by spelling alone.
			get { return "DealEntity"; }
		}
	}

	/// <summary>Entity factory for DealItemEntity. It will create an empty, ready to use, DealItemEntity object.</summary>
	[Serializable()]
	public class DealItemEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public DealItemEntityFactory()
		{
		}

		/// <summary>Creates a new, empty DealItemEntity object.</summary>
		/// <returns>A new, empty DealItemEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Creates a DealItemEntity with its own fields and returns it behind the IEntity2
			// interface.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.DealItemEntity();
			// No instance reuse: each call produces a new DealItemEntity.
			return toReturn;
		}

		/// <summary>Creates a new, empty DealItemEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty DealItemEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// Passes the given fields straight to the DealItemEntity constructor, with no check
			// here that they belong to DealItemEntity.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.DealItemEntity(fields);
			// The result's state comes from the caller's fields, so the same fields object given
			// to another call would feed another entity.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for DealItemEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// Uses EntityType.DealItemEntity, spelled the same as ForEntityName, so the field set
			// and the filter key both point at the item entity rather than at DealEntity.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.DealItemEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Delegates to the virtual CreateFields, making the hierarchy field set of
			// DealItemEntity the same as its plain one.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Null for every call. DealItemEntity gets no subtype relations from this factory.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// Disregards both parameters and always yields this DealItemEntityFactory.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Resolves to GetEntityTypeFilter("DealItemEntity", includeSubTypes). A subclass
			// overriding ForEntityName would change that key.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Key for the DealItemEntity type filter, tied to EntityType.DealItemEntity in
			// CreateFields only by matching spelling.
			get { return "DealItemEntity"; }
		}
	}

	/// <summary>Entity factory for DealStateEntity. It will create an empty, ready to use, DealStateEntity object.</summary>
	[Serializable()]
	public class DealStateEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public DealStateEntityFactory()
		{
		}

		/// <summary>Creates a new, empty DealStateEntity object.</summary>
		/// <returns>A new, empty DealStateEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// The parameterless constructor gives the DealStateEntity its own fields. The caller
			// sees only IEntity2.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.DealStateEntity();
			// A new DealStateEntity on each call, never a shared one.
			return toReturn;
		}

		/// <summary>Creates a new, empty DealStateEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty DealStateEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// Supplies the caller's fields directly to the DealStateEntity constructor. Null or
			// foreign fields are not screened here.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.DealStateEntity(fields);
			// The returned DealStateEntity mirrors the supplied fields instead of starting from
			// fields this factory builds.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for DealStateEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// EntityType.DealStateEntity and the "DealStateEntity" literal below are the two names
			// that must agree for this factory.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.DealStateEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Returns the CreateFields result unchanged, so DealStateEntity uses one field set for
			// both hierarchical and plain fetches.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Always null; callers asking for DealStateEntity hierarchy relations must handle the
			// null.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// The given fields and relations are ignored, and this same factory object is returned
			// every time.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Asks the provider for the filter keyed "DealStateEntity", passing includeSubTypes
			// through, and returns its answer directly.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Lookup key for the DealStateEntity type filter, spelled like
			// EntityType.DealStateEntity in CreateFields.
			get { return "DealStateEntity"; }
		}
	}

	/// <summary>Entity factory for LogActionEntity. It will create an empty, ready to use, LogActionEntity object.</summary>
	[Serializable()]
	public class LogActionEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public LogActionEntityFactory()
		{
		}

		/// <summary>Creates a new, empty LogActionEntity object.</summary>
		/// <returns>A new, empty LogActionEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Builds a LogActionEntity with its own fields via the parameterless constructor,
			// returned as IEntity2.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.LogActionEntity();
			// Each call returns a distinct LogActionEntity; the factory keeps nothing.
			return toReturn;
		}

		/// <summary>Creates a new, empty LogActionEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty LogActionEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// The caller's fields go into the LogActionEntity constructor as they are, with no
			// validation in this method.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.LogActionEntity(fields);
			// The LogActionEntity returned takes its state from the supplied fields object.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for LogActionEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// Keyed by EntityType.LogActionEntity. It matches the "LogActionEntity" string below,
			// and is distinct from LogActionTypeEntity in the next factory, even though the names
			// share a prefix.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.LogActionEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Reuses the virtual CreateFields, so LogActionEntity has a single field set for
			// hierarchical and plain fetches.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Null unconditionally; LogActionEntity is given no subtype relations here.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// Both arguments are ignored, and the current LogActionEntityFactory is returned
			// whatever they hold.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Becomes GetEntityTypeFilter("LogActionEntity", includeSubTypes). Because the prefix
			// is shared with LogActionTypeEntity, the exact string decides which filter is found.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Type filter key that must keep the same spelling as EntityType.LogActionEntity in
			// CreateFields.
			get { return "LogActionEntity"; }
		}
	}

	/// <summary>Entity factory for LogActionTypeEntity. It will create an empty, ready to use, LogActionTypeEntity object.</summary>
	[Serializable()]
	public class LogActionTypeEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public LogActionTypeEntityFactory()
		{
		}

		/// <summary>Creates a new, empty LogActionTypeEntity object.</summary>
		/// <returns>A new, empty LogActionTypeEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Creates a LogActionTypeEntity that builds its own fields, handed back typed as
			// IEntity2.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.LogActionTypeEntity();
			// A fresh LogActionTypeEntity per call; nothing is stored on the factory.
			return toReturn;
		}

		/// <summary>Creates a new, empty LogActionTypeEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty LogActionTypeEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// Forwards the fields to the LogActionTypeEntity constructor without checking them.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.LogActionTypeEntity(fields);
			// The returned entity's values come from the caller's fields object, not from a set
			// this factory builds.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for LogActionTypeEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// EntityType.LogActionTypeEntity is the member for this factory; mixing it up with
			// EntityType.LogActionEntity would give the other log entity's fields.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.LogActionTypeEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Same as CreateFields via virtual dispatch, so there is one field set for
			// LogActionTypeEntity.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Returns null every time; no hierarchy relations are ever supplied for
			// LogActionTypeEntity.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// Arguments have no influence. The factory always answers with itself.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// The provider receives "LogActionTypeEntity" and the caller's includeSubTypes, and
			// its result is returned untouched.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Key for the LogActionTypeEntity filter, matched by spelling to
			// EntityType.LogActionTypeEntity in CreateFields.
			get { return "LogActionTypeEntity"; }
		}
	}

	/// <summary>Entity factory for ProductEntity. It will create an empty, ready to use, ProductEntity object.</summary>
	[Serializable()]
	public class ProductEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public ProductEntityFactory()
		{
		}

		/// <summary>Creates a new, empty ProductEntity object.</summary>
		/// <returns>A new, empty ProductEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Builds a ProductEntity with its own fields and returns it behind IEntity2.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.ProductEntity();
			// No caching: every call allocates a new ProductEntity.
			return toReturn;
		}

		/// <summary>Creates a new, empty ProductEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty ProductEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// The supplied fields go straight into the ProductEntity constructor; this method does
			// no null or type check.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.ProductEntity(fields);
			// The result takes its state from the caller's fields instead of starting empty as the
			// other overload does.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for ProductEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// Keyed by EntityType.ProductEntity, matching "ProductEntity" in ForEntityName, so the
			// product's fields and filter line up.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.ProductEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Delegates to CreateFields, so a hierarchical fetch of ProductEntity uses exactly the
			// plain field set.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Null on every call; ProductEntity is given no subtype relations by this factory.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// fieldsToSkip and relationsToUse are unused, and the result is always this
			// ProductEntityFactory.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Resolves to GetEntityTypeFilter("ProductEntity", includeSubTypes) unless a subclass
			// overrides ForEntityName.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Filter lookup key for ProductEntity, spelled like EntityType.ProductEntity in
			// CreateFields.
			get { return "ProductEntity"; }
		}
	}

	/// <summary>Entity factory for ProductGroupEntity. It will create an empty, ready to use, ProductGroupEntity object.</summary>
	[Serializable()]
	public class ProductGroupEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public ProductGroupEntityFactory()
		{
		}

		/// <summary>Creates a new, empty ProductGroupEntity object.</summary>
		/// <returns>A new, empty ProductGroupEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// The ProductGroupEntity created here sets up its own fields through its parameterless
			// constructor.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.ProductGroupEntity();
			// Returns a new ProductGroupEntity each time; no instance is kept.
			return toReturn;
		}

		/// <summary>Creates a new, empty ProductGroupEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty ProductGroupEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// Hands the caller's fields unchanged to the ProductGroupEntity constructor.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.ProductGroupEntity(fields);
			// The product group returned carries exactly the state of the supplied fields object.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for ProductGroupEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// Uses EntityType.ProductGroupEntity, whose spelling matches the "ProductGroupEntity"
			// literal used for the type filter.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.ProductGroupEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Returns the virtual CreateFields result, so ProductGroupEntity has a single field
			// set.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Always null; no subtype relations are offered for ProductGroupEntity.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// Ignores both arguments and returns this factory whatever they contain.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Passes "ProductGroupEntity" and includeSubTypes to the provider and returns its
			// result, which may be null.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Key for the ProductGroupEntity filter; it must keep the spelling of
			// EntityType.ProductGroupEntity in CreateFields.
			get { return "ProductGroupEntity"; }
		}
	}

	/// <summary>Entity factory for ProductGroupMemberEntity. It will create an empty, ready to use, ProductGroupMemberEntity object.</summary>
	[Serializable()]
	public class ProductGroupMemberEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public ProductGroupMemberEntityFactory()
		{
		}

		/// <summary>Creates a new, empty ProductGroupMemberEntity object.</summary>
		/// <returns>A new, empty ProductGroupMemberEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Creates a ProductGroupMemberEntity with its own fields, exposed only as IEntity2.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity();
			// A distinct ProductGroupMemberEntity is returned per call.
			return toReturn;
		}

		/// <summary>Creates a new, empty ProductGroupMemberEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty ProductGroupMemberEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// Passes the caller's fields directly into the ProductGroupMemberEntity constructor,
			// with no check here.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity(fields);
			// The returned member entity's state is whatever the supplied fields object holds.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for ProductGroupMemberEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// EntityType.ProductGroupMemberEntity pairs with the "ProductGroupMemberEntity"
			// literal, keeping this factory's fields and filter on the same entity.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.ProductGroupMemberEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Delegates to the virtual CreateFields, giving ProductGroupMemberEntity one field set
			// for every kind of fetch.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Null every time; this factory reports no subtype relations.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// The query-shape arguments are ignored, and the same ProductGroupMemberEntityFactory
			// is always returned.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Example: includeSubTypes false gives GetEntityTypeFilter("ProductGroupMemberEntity",
			// false), returned as the provider answers it.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Filter key for ProductGroupMemberEntity, kept alike in spelling with
			// EntityType.ProductGroupMemberEntity in CreateFields.
			get { return "ProductGroupMemberEntity"; }
		}
	}

	/// <summary>Entity factory for ProductGroupMemberProductMapEntity. It will create an empty, ready to use, ProductGroupMemberProductMapEntity object.</summary>
	[Serializable()]
	public class ProductGroupMemberProductMapEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public ProductGroupMemberProductMapEntityFactory()
		{
		}

		/// <summary>Creates a new, empty ProductGroupMemberProductMapEntity object.</summary>
		/// <returns>A new, empty ProductGroupMemberProductMapEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Builds a ProductGroupMemberProductMapEntity that creates its own fields, returned as
			// IEntity2.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity();
			// Every call produces a new map entity; nothing is cached.
			return toReturn;
		}

		/// <summary>Creates a new, empty ProductGroupMemberProductMapEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty ProductGroupMemberProductMapEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// The caller's fields are passed unchanged to the ProductGroupMemberProductMapEntity
			// constructor, without validation here.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity(fields);
			// The map entity's state is taken entirely from the supplied fields object.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for ProductGroupMemberProductMapEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// Keyed by EntityType.ProductGroupMemberProductMapEntity. It mirrors the company-side
			// map factory, and its spelling must match the literal in ForEntityName.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.ProductGroupMemberProductMapEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Same field set as CreateFields, through virtual dispatch; the map entity adds
			// nothing for hierarchical fetches.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Returns null on every call; the product map entity gets no subtype relations.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// Both parameters are ignored, and this factory instance is always the answer.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Resolves to GetEntityTypeFilter("ProductGroupMemberProductMapEntity",
			// includeSubTypes) and returns the provider's result as is.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Key for the product map entity's type filter, tied to
			// EntityType.ProductGroupMemberProductMapEntity only by spelling.
			get { return "ProductGroupMemberProductMapEntity"; }
		}
	}

	/// <summary>Entity factory for StageEntity. It will create an empty, ready to use, StageEntity object.</summary>
	[Serializable()]
	public class StageEntityFactory : IEntityFactory2
	{
		/// <summary>CTor</summary>
		public StageEntityFactory()
		{
		}

		/// <summary>Creates a new, empty StageEntity object.</summary>
		/// <returns>A new, empty StageEntity object.</returns>
		public virtual IEntity2 Create()
		{
			// Creates a StageEntity with its own fields via the parameterless constructor, exposed
			// as IEntity2.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.StageEntity();
			// A new StageEntity comes back from each call; the factory keeps no reference.
			return toReturn;
		}

		/// <summary>Creates a new, empty StageEntity object, using the passed in fields object. Uses the fields object directly and doesn't clone it</summary>
		/// <param name="fields">Fields object to pass into the entity constructor. Fields are directly used, so not cloned.</param>
		/// <returns>A new, empty StageEntity object which directly uses the passed in fields object.</returns>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			// Passes the supplied fields straight to the StageEntity constructor, with no null or
			// type check in this method.
			IEntity2 toReturn = new PRIVEDEX.Engine.EntityClasses.StageEntity(fields);
			// The StageEntity returned takes its state from the caller's fields rather than from
			// fields this factory makes.
			return toReturn;
		}
		
		/// <summary>Creates a new, resetted IEntityFields2 object which doesn't contain any fields, but does have an underlying IFieldInfo object for it, so it can be used with LLBLGen Pro runtime framework.</summary>
		/// <returns>a new IEntityFields2 object for StageEntity, ready to use with this factory.</returns>
		public virtual IEntityFields2 CreateFields()
		{
			// Uses EntityType.StageEntity, spelled like the "StageEntity" literal in
			// ForEntityName, so the fields and the filter refer to the same entity.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.StageEntity);
		}

		/// <summary>Creates a new IEntityFields2 object of the entity type which this factory produces, with all fields added to it.</summary>
		/// <returns>IEntityFields2 object with all fields added into it. Suitable for hierarchical fetches</returns>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			// Delegates to the virtual CreateFields, so StageEntity has one field set for
			// hierarchical and plain fetches.
			return CreateFields();
		}

		/// <summary>Creates a new IRelationCollection object containing the relations to be used to get a hierarchy of all subtypes of the entity type this factory produces.
		/// If subtypes relate to other subtypes of the entity type this factory produces, it follows those relations until it reaches the 'top' of the tree. 
		/// This property is used by the framework to get the entire hierarchy of a type in a self-servicing entity fetch. It's not used in TypedLists, only in self-servicing entity fetches.
		/// </summary>
		/// <returns>A new IRelationCollection object with all the relations to be used to produce a full hierarchy for the entity type this factory produces in a 
		/// ' self-servicing</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			// Always null; no subtype relations are supplied for StageEntity.
			return null;
		}

		/// <summary>Gets the singleton instance of the TypedEntityFactory for the entity which is produced by this factory.</summary>
		/// <param name="fieldsToSkip">Fields which aren't selected in the query.</param>
		/// <param name="relationsToUse">Relations used to produce the target type.</param>
		/// <returns>singleton instance of the TypedEntityFactory</returns>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldsToSkip, Hashtable relationsToUse)
		{
			// fieldsToSkip and relationsToUse have no effect, and this StageEntityFactory is
			// always returned.
			return this;
		}

		/// <summary>Checks if the type the inheritancehierarchy filter is currently passed in inherits from this factory instance's type. If it does, it returns the required
		/// predicate expression to correctly filter the query into getting all entities of the specified type, otherwise it returns null</summary>
		/// <param name="includeSubTypes">Flag to specify if subtypes of the entity equality the filter are to be included as well.</param>
		/// <returns>IPredicateExpression instance with the proper filter code, or null of not applicable.</returns>
		public virtual IPredicateExpression GetEntityTypeFilter(bool includeSubTypes)
		{
			// Sends "StageEntity" and includeSubTypes to the provider and passes its result,
			// possibly null, back to the caller.
			return PRIVEDEX.Engine.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, includeSubTypes);
		}
		
		/// <summary>The name of the entity this factory is for.</summary>
		public virtual string ForEntityName
		{
			// Lookup key for the StageEntity type filter, matching EntityType.StageEntity in
			// CreateFields by spelling alone.
			get { return "StageEntity"; }
		}
	}



	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFactories
	// __LLBLGENPRO_USER_CODE_REGION_END
}
