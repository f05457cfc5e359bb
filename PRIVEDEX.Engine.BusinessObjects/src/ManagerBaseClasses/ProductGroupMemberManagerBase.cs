/*
 * Reads and deletes product group members through LLBLGen adapters: alone, with their product
 * group, product mappings or products prefetched, or found by group ID and name or by member name
 * and group name. Almost every operation comes in pairs: one overload opens its own adapter with
 * LLBLAdapter.GetNew() and disposes it when the call returns, and the other takes a caller's
 * IDataAccessAdapter so several calls can share one connection and any transaction the caller
 * started. Shorter overloads forward to fuller ones, filling in null defaults, until a small set
 * of methods builds the filters, prefetch paths or key-only entities and hands them to ManagerBase
 * or the adapter. Deleting with relations removes each dependent product mapping through its own
 * manager before removing the member. The only shared state is the static defaultSorter, which the
 * protected constructor assigns and the related mapping fetch reads.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Engine;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Manager base class for ProductGroupMemberManager instances.<br/><br/>
	/// Implements the Singleton and combines the static availible methods for easier access to the framework. 
	/// </summary>
	public class ProductGroupMemberManagerBase : ManagerBase
	{
		#region Constructors. Made protected to singleton construction by the outside world. Do not make these available to the outside world.
		/// <summary>
		/// Constructor
		/// </summary>
		protected ProductGroupMemberManagerBase()
		{
			// Writes the shared static sorter, which orders by ProductGroupMemberID ascending. The
			// field is static and is assigned only here, so it holds null until the first instance
			// is constructed. Each later construction overwrites it with an equal expression.
			defaultSorter = new SortExpression(SortClauseFactory.Create(ProductGroupMemberFieldIndex.ProductGroupMemberID, SortOperator.Ascending));
		}
		#endregion
		
		#region Fetch methods		
		/// <summary>Fetches the Entity of Type 'ProductGroupMemberEntity' using a PK as filter parameter. Any prefetches specified inside the entity passed in are executed as well.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <returns>Entity of type 'ProductGroupMemberEntity' with the PK as specified in the parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity Fetch(int relatedProductGroupMemberID)
		{
			// The adapter lives only for this call and is disposed when the using block ends, even
			// if the fetch throws. Callers that need several reads over one connection or
			// transaction should use the overload that takes an adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the adapter overload so the key-only entity and the fetch logic
				// exist in one place.
				return ProductGroupMemberManagerBase.Fetch(relatedProductGroupMemberID, adapter);
			}
		}

		/// <summary>Fetches the Entity of Type 'ProductGroupMemberEntity' using a PK as filter parameter. Any prefetches specified inside the entity passed in are executed as well.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <param name="adapterToUse">DataAccessAdapter object to use</param>
		/// <returns>Entity of type 'ProductGroupMemberEntity' with the PK as specified in the parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity Fetch(int relatedProductGroupMemberID, IDataAccessAdapter adapterToUse)
		{
			// The ID constructor gives an entity whose primary key field holds
			// relatedProductGroupMemberID. ManagerBase.Fetch uses that key to load the row.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity toFetch = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity(relatedProductGroupMemberID);
			// ManagerBase works on the general entity type, so the result is cast back. The
			// parenthesised cast throws InvalidCastException if another entity type comes back,
			// and a null result passes through as null.
			return (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity)ManagerBase.Fetch(toFetch, adapterToUse);
		}
		
		/// <summary>Fetches all entities of this type and returns the collection</summary>
		/// <returns>EntityCollection with the entities fetched</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection()
		{
			// The per-call adapter is disposed before the caller sees the collection. The
			// collection only holds entity data, so it stays usable afterwards.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollection(adapter);
			}
		}

		/// <summary>Fetches all entities of this type and returns the collection</summary>
		/// <param name="adapterToUse">DataAccessAdapter object to use</param>
		/// <returns>EntityCollection with the entities fetched</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection(IDataAccessAdapter adapterToUse)
		{
			// The factory tells the collection which entity type to create for each row it reads,
			// so every element is a ProductGroupMemberEntity.
			PRIVEDEX.Engine.HelperClasses.EntityCollection productGroupMembersToFetch = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.ProductGroupMemberEntityFactory());
			// No filter, limit or sort argument is supplied here, unlike the related-collection
			// fetch further down, which passes defaultSorter.
			return (PRIVEDEX.Engine.HelperClasses.EntityCollection)ManagerBase.FetchCollection(productGroupMembersToFetch, adapterToUse);
		}


		/// <summary>Fetches from the datasource all entities which are related to the specified (PK) entity through the relation. Uses an own transaction.</summary>
		/// <param name="relatedProductGroupMemberEntity"></param>
		/// <returns>EntityCollection with the entities from the datasource</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchProductGroupMemberProductMapCollection(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity)
		{
			// Opens a fresh adapter, so the mapping read runs on its own connection, apart from
			// any work the caller has in progress.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The entity passed in is forwarded unchanged, so its own mapping collection is
				// the one that gets filled.
				return ProductGroupMemberManagerBase.FetchProductGroupMemberProductMapCollection(relatedProductGroupMemberEntity, adapter);
			}
		}
		
		
		/// <summary>Fetches from the datasource all entities which are related to the specified (PK) entity through the relation using the specified transaction. The entity is used to further specify collection filters.</summary>
		/// <param name="relatedProductGroupMemberEntity"></param>
		/// <param name="adapterToUse">DataAccessAdapter object to use</param>
		/// <returns>EntityCollection with the entities from the datasource</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchProductGroupMemberProductMapCollection(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity, IDataAccessAdapter adapterToUse)
		{
			// The target is the member's own ProductGroupMemberProductMap collection, not a new
			// one. The mappings are therefore read into the collection held by the entity the
			// caller passed, and the same collection is what comes back.
			PRIVEDEX.Engine.HelperClasses.EntityCollection toFetch = relatedProductGroupMemberEntity.ProductGroupMemberProductMap;
			// GetRelationInfoProductGroupMemberProductMap builds a filter that matches mapping
			// rows whose member reference equals this entity's ProductGroupMemberID, so only the
			// primary key needs to be set. The 0 is the limit argument. defaultSorter is the
			// shared static sort and is still null if no instance has been constructed yet.
			return (PRIVEDEX.Engine.HelperClasses.EntityCollection)ManagerBase.FetchCollection(toFetch, relatedProductGroupMemberEntity.GetRelationInfoProductGroupMemberProductMap(), 0, defaultSorter, adapterToUse);
		}

		/// <summary>Fetches from the datasource all entities of the type EntityType.ProductGroupMemberProductMapEntity which are related to the entity with the primary key specified in the parameter through the relation ProductGroupMemberEntityUsingProductGroupMemberID</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <returns>EntityCollection with the entities from the datasource</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchProductGroupMemberProductMapCollection(int relatedProductGroupMemberID)
		{
			// Key-based variant that opens its own adapter, for callers that hold only the
			// member's ID.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchProductGroupMemberProductMapCollection(relatedProductGroupMemberID, adapter);
			}
		}
		
		
		/// <summary>Fetches from the datasource all entities of the type EntityType.ProductGroupMemberProductMapEntity which are related to the entity with the primary key specified in the parameter through the relation ProductGroupMemberEntityUsingProductGroupMemberID, using the specified transaction.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <param name="adapterToUse">DataAccessAdapter object to use</param>
		/// <returns>EntityCollection with the entities from the datasource</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchProductGroupMemberProductMapCollection(int relatedProductGroupMemberID, IDataAccessAdapter adapterToUse)
		{
			// A key-only entity is enough here, because the relation filter reads only
			// ProductGroupMemberID. For example, ID 12 yields the mapping rows whose member
			// reference is 12, with no prior read of member 12 itself.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity(relatedProductGroupMemberID);

			// Reuses the entity overload, so the mappings end up inside this temporary entity,
			// which the caller never sees; only the returned collection reaches the caller.
			return ProductGroupMemberManagerBase.FetchProductGroupMemberProductMapCollection(relatedProductGroupMemberEntity, adapterToUse);
		}

		/// <summary> Fetches the related entity of type 'ProductGroupEntity'</summary>
		/// <param name="relatedProductGroupMemberEntity"></param>
		/// <returns></returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupEntity FetchProductGroupEntity(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity)
		{
			// Opens a per-call adapter. The member passed in must already carry its
			// ProductGroupID, because the overload below filters on it.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchProductGroupEntity(relatedProductGroupMemberEntity, adapter);
			}
		}
		
		/// <summary> Fetches the related entity of type 'ProductGroupEntity'</summary>
		/// <param name="relatedProductGroupMemberEntity"></param>
		/// <param name="adapter">active DataAccessAdapter to use for fetching the related entity.</param>
		/// <returns></returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupEntity FetchProductGroupEntity(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity, IDataAccessAdapter adapter)
		{
			// FetchNew creates a new ProductGroupEntity from the factory and fills it using the
			// relation filter, which matches the group whose key equals the member's
			// ProductGroupID. The member must therefore hold its ProductGroupID, which a key-only
			// member does not.
			return (PRIVEDEX.Engine.EntityClasses.ProductGroupEntity)ManagerBase.FetchNew(new ProductGroupEntityFactory(), relatedProductGroupMemberEntity.GetRelationInfoProductGroup(), adapter);
		}


		/// <summary> Fetches the related entity of type 'ProductGroupEntity'. Uses a new connection to the database to carry out this action. </summary>
		/// <param name="relatedProductGroupMemberID">PK value for ProductGroupMember which is related to the entity to fetch.</param>
		/// <returns>Refetched entity of the type 'ProductGroupEntity' which was related to the entity with the PK value relatedProductGroupMemberID. Will return null if the entity couldn't be found in the database or the entity which has to be fetched was already deleted in the database.</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupEntity FetchProductGroupEntity(int relatedProductGroupMemberID)
		{
			// Per-call adapter for the ID-only lookup; both queries below then run on this one
			// adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchProductGroupEntity(relatedProductGroupMemberID, adapter);
			}
		}
		
		/// <summary> Fetches the related entity of type 'ProductGroupEntity'</summary>
		/// <param name="relatedProductGroupMemberID">PK value for ProductGroupMember which is related to the entity to fetch.</param>
		/// <param name="adapter">DataAccessAdapter to use for this fetch</param>
		/// <returns>Refetched entity of the type 'ProductGroupEntity' which was related to the entity with the PK value relatedProductGroupMemberID. Will return null if the entity couldn't be found in the database or the entity which has to be fetched was already deleted in the database.</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupEntity FetchProductGroupEntity(int relatedProductGroupMemberID, IDataAccessAdapter adapter)
		{
			// Unlike the mapping lookup, the group lookup needs the member's ProductGroupID and
			// not just its key. So the member row is loaded first, and its foreign key then drives
			// the second query.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity(relatedProductGroupMemberID);
			// Marks the key-only entity as existing before it goes to ManagerBase.Fetch. This is
			// the only place in this class that sets IsNew before a fetch.
			relatedProductGroupMemberEntity.IsNew = false;
			// The 'as' cast yields null both when ManagerBase.Fetch returns null and when it
			// returns another type, and both cases end in the null return below.
			relatedProductGroupMemberEntity = ManagerBase.Fetch(relatedProductGroupMemberEntity, adapter) as PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity;
			// Example: member ID 12 with ProductGroupID 3 loads member 12 and then group 3 on the
			// same adapter. If the first fetch yields null, the second query never runs.
			if(relatedProductGroupMemberEntity != null)
			{
				return ProductGroupMemberManagerBase.FetchProductGroupEntity(relatedProductGroupMemberEntity, adapter);
			}
			// Null is the documented result when the member cannot be read, so callers must test
			// for it before using the group.
			return null;
		}



		/// <summary>Fetches an entity of type PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity using the unique constraint defined on the following fields:ProductGroupID, Name.</summary>
		/// <returns>Filled/Existing entity if the entity was found using the specified unique constraint, or null if not found.</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchUsingUniqueConstraintProductGroupIDName(int productGroupID, System.String name)
		{
			// Per-call adapter wrapper; the null-on-miss contract of the overload below is passed
			// straight through.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchUsingUniqueConstraintProductGroupIDName(productGroupID, name, adapter);
			}
		}
		
		/// <summary>Fetches an entity of type PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity using the unique constraint defined on the following fields:ProductGroupID, Name.</summary>
		/// <returns>Filled/Existing entity if the entity was found using the specified unique constraint, or null if not found.</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchUsingUniqueConstraintProductGroupIDName(int productGroupID, System.String name, IDataAccessAdapter adapter)
		{
			// The parameterless constructor leaves the primary key unset. Only the two
			// unique-constraint fields are filled, and they serve as search values, not as data to
			// save.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity entityToFetch = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity();
			entityToFetch.ProductGroupID = productGroupID;
			entityToFetch.Name = name;
			// FetchEntityUsingUniqueConstraint loads the matching row into entityToFetch itself
			// and reports in its bool whether a row was found. The same object is then either
			// returned filled or dropped.
			bool wasFetchSuccesful = adapter.FetchEntityUsingUniqueConstraint(entityToFetch, ((ProductGroupMemberEntity)entityToFetch).ConstructFilterForUCProductGroupIDName());
			// On false the half-filled entity is discarded, so callers get null rather than an
			// entity holding only the search values. For example, group 3 with name "Large"
			// returns the stored member or null.
			if(wasFetchSuccesful)
			{
				return entityToFetch;
			}
			else
			{
				return null;
			}
		}

		/// <summary>Deletes entities of type 'PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity' using the unique constraint defined on the following fields:ProductGroupID, Name.</summary>
		/// <returns>The amount of affected rows.</returns>
		public static int DeleteUsingUniqueConstraintProductGroupIDName(int productGroupID, System.String name)
		{
			// Per-call adapter; the row count from the direct delete is returned unchanged.
			using(DataAccessAdapter dao = LLBLAdapter.GetNew())
			{
				return DeleteUsingUniqueConstraintProductGroupIDName(productGroupID, name, dao);
			}
		}
		
		/// <summary>Deletes entities of type 'PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity' using the unique constraint defined on the following fields:ProductGroupID, Name.</summary>
		/// <returns>The amount of affected rows.</returns>
		public static int DeleteUsingUniqueConstraintProductGroupIDName(int productGroupID, System.String name, IDataAccessAdapter adapter)
		{
			// A plain predicate bucket without relations is enough, because both compared fields
			// are columns of the member table itself.
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// Predicates added in turn to one PredicateExpression are joined with AND, so a row
			// must match both the group ID and the name to be deleted.
			filter.PredicateExpression.Add(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, productGroupID));
			filter.PredicateExpression.Add(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.Name, ComparisonOperator.Equal, name));
			// DeleteEntitiesDirectly issues one DELETE for the named entity and filter without
			// loading entities first. No product mappings are removed by this method, unlike
			// DeleteWithRelations. The result is the number of rows removed, for example 1 for
			// group 3 and "Large" when that member exists and 0 otherwise.
			return adapter.DeleteEntitiesDirectly("ProductGroupMemberEntity", filter);
		}

	
		/// <summary>Finds and fetches the entity of type PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity using the unique constraint defined on the following fields:ProductGroupID, Name. The entities are searched in 
		/// the database using for every fieldvalue the uqiuevalue for UQProductGroupIDName. If the entity is found in the database, it is loaded into the 
		/// the contents of entityToUpdate. </summary>
		/// <param name="entityToUpdate">The entity to use for fetching. The value of the fields is used for filtering and the result of the fetch is loaded into the entity itself.</param>
		/// <returns>True if entity was fetched succesfully, otherwise false.</returns>
		public static bool FetchEntityUsingUniqueConstraintProductGroupIDName(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity entityToUpdate)
		{
			// Per-call adapter variant that fills the caller's entity in place instead of
			// returning a new one.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The caller's entity object is passed through, so the fetched values land in the
				// instance the caller already holds.
				return ProductGroupMemberManagerBase.FetchEntityUsingUniqueConstraintProductGroupIDName(entityToUpdate, adapter);
			}
		}

		/// <summary>Finds and fetches the entity of type PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity using the unique constraint defined on the following fields:ProductGroupID, Name. The entities are searched in 
		/// the database using for every fieldvalue the uqiuevalue for UQProductGroupIDName. If the entity is found in the database, it is loaded into the 
		/// the contents of entityToUpdate. </summary>
		/// <param name="entityToUpdate">The entity to use for fetching. The value of the fields is used for filtering and the result of the fetch is loaded into the entity itself.</param>
		/// <param name="adapter">DataAccessAdapter instance to use for fetching the entity</param>
		/// <returns>True if entity was fetched succesfully, otherwise false.</returns>
		public static bool FetchEntityUsingUniqueConstraintProductGroupIDName(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity entityToUpdate, IDataAccessAdapter adapter)
		{
			// The entity passed in supplies the ProductGroupID and Name used as filter values and
			// also receives the fetched row. Success is reported only through the bool, so a
			// caller must test it before relying on the entity's other fields.
			return adapter.FetchEntityUsingUniqueConstraint(entityToUpdate, entityToUpdate.ConstructFilterForUCProductGroupIDName());
		}
		
		/// <summary>Fetches an entity of type PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity using the unique constraint defined between fields ProductGroupID and Name</summary>
		/// <returns>Filled/Existing entity if the entity was found using the specified unique constraint, or null if not found.</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchUsingRelatedUniqueConstraintName_ProductGroupName(string name, string productGroupName)
		{
			// Per-call adapter wrapper for the name-based lookup; the join and the one-row limit
			// are set up in the overload below.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchUsingRelatedUniqueConstraintName_ProductGroupName(name, productGroupName, adapter);
			}
		}
		
		/// <summary>Fetches an entity of type PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity using the unique constraint defined between fields ProductGroupID and Name</summary>
		/// <returns>Filled/Existing entity if the entity was found using the specified unique constraint, or null if not found.</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchUsingRelatedUniqueConstraintName_ProductGroupName(string name, string productGroupName, IDataAccessAdapter adapter)
		{
			// Unlike the ID-based lookup, this one compares the group's Name, a column of another
			// table. The filter therefore needs a join as well as predicates.
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// Compares the member's own Name. It is ANDed with the group-name predicate that
			// follows, so both must hold for the same joined row.
			filter.PredicateExpression.Add(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.Name, ComparisonOperator.Equal, name));
			// This predicate names a ProductGroup field. It resolves only because the relation
			// added below brings that table into the query.
			filter.PredicateExpression.Add(PredicateFactory.CompareValue(ProductGroupFieldIndex.Name, ComparisonOperator.Equal, productGroupName));
			// The relation joins ProductGroupMember to ProductGroup on ProductGroupID, so each
			// member is paired with its own group when the group name is compared.
			filter.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID );
			// A collection fetch is used because it takes a filter that carries relations and also
			// a row limit.
			HelperClasses.EntityCollection tmpCollection = new EntityCollection(new ProductGroupMemberEntityFactory());
			// The limit of 1 reads at most one row. If several members matched both names, only
			// one would come back, and no sort order is set here to decide which.
			adapter.FetchEntityCollection(tmpCollection, filter, 1);
			// Example: name "Large" and group name "Shirts" return the member called Large in the
			// group called Shirts, or null if the join finds no such pair.
			if(tmpCollection.Count > 0)
			{
				return (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity)tmpCollection[0];
			}
			else
			{
				return null;
			}
		}
		
		#region fetch methods related to MemberType ProductGroup
		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter. An additional prefetch path is created for the entity 'ProductGroupEntity'</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroup(int relatedProductGroupMemberID)
		{
			// Per-call adapter; the member and its ProductGroup are both read through it before it
			// is disposed.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProductGroup(relatedProductGroupMemberID, adapter);
			}
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter. Extra prefetch paths are specified in the second parameter.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroup(int relatedProductGroupMemberID, PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call adapter variant that also takes caller-supplied prefetch elements, merged
			// later into the same path.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProductGroup(relatedProductGroupMemberID, extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroup(int relatedProductGroupMemberID, IDataAccessAdapter adapter)
		{
			// Builds a key-only entity so the ID overloads share the prefetch logic of the entity
			// overloads.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productGroupMemberToFetch = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity(relatedProductGroupMemberID);
			return FetchWithProductGroup(productGroupMemberToFetch, adapter);
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <param name="extraPrefetchPaths">extra prefetch paths</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroup(int relatedProductGroupMemberID, PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// Same as above, with the caller's extra prefetch elements forwarded unchanged.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productGroupMemberToFetch = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity(relatedProductGroupMemberID);
			return FetchWithProductGroup(productGroupMemberToFetch, extraPrefetchPaths, adapter);
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroup(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity)
		{
			// The caller's entity object is forwarded, so the fetched data and the attached
			// ProductGroup end up in that same instance.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProductGroup(relatedProductGroupMemberEntity, adapter);
			}
		}
		
		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter. Extra prefetch paths are specified in the second parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroup(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity, PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call adapter with extra prefetch elements; the fuller overload below combines
			// them with the ProductGroup element.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProductGroup(relatedProductGroupMemberEntity, extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroup(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity, IDataAccessAdapter adapter)
		{
			// Passing null for extraPrefetchPaths makes the fuller overload add only the
			// ProductGroup element.
			return FetchWithProductGroup(relatedProductGroupMemberEntity, null, adapter);
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroup(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity, PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// The path is rooted at ProductGroupMemberEntity, so every element added to it has to
			// start from that entity, as PrefetchPathProductGroup does. Extra elements from
			// callers are subject to the same root.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductGroupMemberEntity);
			// This element makes the same fetch also read the member's ProductGroup and attach it
			// to the member. Adapter entities do not load related data on access, so only related
			// data listed on the path gets filled.
			path.Add(ProductGroupMemberEntity.PrefetchPathProductGroup);
			// A null extras collection is allowed and skipped. Each supplied element is added
			// after the ProductGroup element, so one fetch loads all of them.
			if(extraPrefetchPaths!=null)
			{
				foreach (IPrefetchPathElement2 tmp in extraPrefetchPaths)
				{
					path.Add(tmp);
				}
			}
			// ManagerBase.Fetch receives the caller's entity together with the path. The result is
			// cast back, and a null result stays null.
			return (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity)ManagerBase.Fetch(relatedProductGroupMemberEntity, path, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroup()
		{
			// The cast selects the overload that takes PrefetchPathElement2Collection. A bare null
			// would match both that overload and the RelationPredicateBucket one, and the compiler
			// rejects such a call as ambiguous.
			return ProductGroupMemberManagerBase.FetchCollectionWithProductGroup((PrefetchPathElement2Collection)null);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created. Extra prefetch paths are specified in the parameter.</summary>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroup(PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call adapter for the unfiltered collection; a null extras argument is passed on
			// as null.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProductGroup(extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroup(PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// A null filter means this overload supplies no WHERE restriction, so every member is
			// read together with its group.
			return ProductGroupMemberManagerBase.FetchCollectionWithProductGroup(null, extraPrefetchPaths, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroup(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter)
		{
			// Per-call adapter for a filtered read. The filter is used as given, and it may carry
			// relations for conditions on other tables.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProductGroup(filter, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroup(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, IDataAccessAdapter adapter)
		{
			// Null extras: only the ProductGroup element goes onto the path.
			return ProductGroupMemberManagerBase.FetchCollectionWithProductGroup(filter, null, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created. Extra prefetch paths are specified in the first parameter.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroup(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call adapter wrapper; the filter and the extras are forwarded untouched to the
			// adapter overload.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProductGroup(filter, extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroup(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// A null sort is passed down as it is. This chain never falls back to defaultSorter,
			// which only the related-mapping fetch uses.
			return ProductGroupMemberManagerBase.FetchCollectionWithProductGroup(filter, extraPrefetchPaths, null, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroup(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Per-call adapter for the most complete form, with filter, extras and sort all given
			// by the caller.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProductGroup(filter, extraPrefetchPaths, sortClauses, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroup(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, IDataAccessAdapter adapter)
		{
			// Same path assembly as the single-entity version, but here each entity in the
			// resulting collection gets its own ProductGroup.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductGroupMemberEntity);
			// One path element serves the whole collection, so the groups for all fetched members
			// are read as part of the same fetch call.
			path.Add(ProductGroupMemberEntity.PrefetchPathProductGroup);
			if(extraPrefetchPaths!=null)
			{
				foreach (IPrefetchPathElement2 tmp in extraPrefetchPaths)
				{
					path.Add(tmp);
				}
			}
			// FetchCollectionWithPrefetch creates the collection itself, so nothing passed in here
			// is filled in place.
			return ProductGroupMemberManagerBase.FetchCollectionWithPrefetch(filter, sortClauses, path, adapter);
		}
		#endregion

		#region fetch methods related to MemberType ProductGroupMemberProductMap
		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter. An additional prefetch path is created for the entity 'ProductGroupMemberProductMapEntity'</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroupMemberProductMap(int relatedProductGroupMemberID)
		{
			// Per-call adapter; the member and its product mappings are read through it and it is
			// disposed afterwards.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProductGroupMemberProductMap(relatedProductGroupMemberID, adapter);
			}
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter. Extra prefetch paths are specified in the second parameter.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroupMemberProductMap(int relatedProductGroupMemberID, PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call variant with extra prefetch elements, which must also start from
			// ProductGroupMemberEntity.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProductGroupMemberProductMap(relatedProductGroupMemberID, extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroupMemberProductMap(int relatedProductGroupMemberID, IDataAccessAdapter adapter)
		{
			// A key-only entity feeds the shared entity overload, so the ID and entity forms build
			// the same path.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productGroupMemberToFetch = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity(relatedProductGroupMemberID);
			return FetchWithProductGroupMemberProductMap(productGroupMemberToFetch, adapter);
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <param name="extraPrefetchPaths">extra prefetch paths</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroupMemberProductMap(int relatedProductGroupMemberID, PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// Same as above, passing the extra elements on.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productGroupMemberToFetch = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity(relatedProductGroupMemberID);
			return FetchWithProductGroupMemberProductMap(productGroupMemberToFetch, extraPrefetchPaths, adapter);
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroupMemberProductMap(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity)
		{
			// Forwards the caller's entity, whose ProductGroupMemberProductMap collection will
			// hold the prefetched mappings.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProductGroupMemberProductMap(relatedProductGroupMemberEntity, adapter);
			}
		}
		
		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter. Extra prefetch paths are specified in the second parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroupMemberProductMap(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity, PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call adapter with extras, merged into one path below.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProductGroupMemberProductMap(relatedProductGroupMemberEntity, extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroupMemberProductMap(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity, IDataAccessAdapter adapter)
		{
			// Null extras: the path holds only the product-mapping element.
			return FetchWithProductGroupMemberProductMap(relatedProductGroupMemberEntity, null, adapter);
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProductGroupMemberProductMap(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity, PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// Rooted at the member entity, exactly like the ProductGroup path. Only the element
			// added next differs.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductGroupMemberEntity);
			// Unlike the ProductGroup element, which attaches one group per member, this element
			// loads a collection of mapping entities into each member's
			// ProductGroupMemberProductMap.
			path.Add(ProductGroupMemberEntity.PrefetchPathProductGroupMemberProductMap);
			// A null extras collection is skipped. Supplied elements are added after the mapping
			// element and are loaded by the same fetch.
			if(extraPrefetchPaths!=null)
			{
				foreach (IPrefetchPathElement2 tmp in extraPrefetchPaths)
				{
					path.Add(tmp);
				}
			}
			// The caller's entity is passed with the path and comes back cast to the member type.
			// A null result remains null.
			return (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity)ManagerBase.Fetch(relatedProductGroupMemberEntity, path, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMemberProductMap()
		{
			// Cast to pick the PrefetchPathElement2Collection overload, since a bare null would
			// also fit the RelationPredicateBucket one.
			return ProductGroupMemberManagerBase.FetchCollectionWithProductGroupMemberProductMap((PrefetchPathElement2Collection)null);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created. Extra prefetch paths are specified in the parameter.</summary>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMemberProductMap(PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call adapter for reading every member with its mappings.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProductGroupMemberProductMap(extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMemberProductMap(PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// Null filter: no WHERE restriction comes from this overload, so all members and their
			// mappings are read.
			return ProductGroupMemberManagerBase.FetchCollectionWithProductGroupMemberProductMap(null, extraPrefetchPaths, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMemberProductMap(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter)
		{
			// Per-call adapter for a filtered read; the caller's filter is forwarded without
			// change.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProductGroupMemberProductMap(filter, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMemberProductMap(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, IDataAccessAdapter adapter)
		{
			// Null extras: only the mapping element is added.
			return ProductGroupMemberManagerBase.FetchCollectionWithProductGroupMemberProductMap(filter, null, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created. Extra prefetch paths are specified in the first parameter.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMemberProductMap(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call adapter wrapper that forwards both the filter and the extra elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProductGroupMemberProductMap(filter, extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMemberProductMap(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// The sort is passed as null and reaches ManagerBase unchanged, without defaultSorter
			// being substituted.
			return ProductGroupMemberManagerBase.FetchCollectionWithProductGroupMemberProductMap(filter, extraPrefetchPaths, null, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMemberProductMap(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Per-call adapter for the full form with filter, extras and sort.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProductGroupMemberProductMap(filter, extraPrefetchPaths, sortClauses, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMemberProductMap(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, IDataAccessAdapter adapter)
		{
			// Builds the same member-rooted path as the single-entity version, now applied to
			// every member in the collection.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductGroupMemberEntity);
			// Mapping collections are filled per member, so each returned member carries only the
			// mappings whose member reference matches its own key.
			path.Add(ProductGroupMemberEntity.PrefetchPathProductGroupMemberProductMap);
			// Extras are optional; any supplied ones are read in the same fetch as the mappings.
			if(extraPrefetchPaths!=null)
			{
				foreach (IPrefetchPathElement2 tmp in extraPrefetchPaths)
				{
					path.Add(tmp);
				}
			}
			// The shared helper creates a new collection, so repeated calls never add to an
			// earlier result.
			return ProductGroupMemberManagerBase.FetchCollectionWithPrefetch(filter, sortClauses, path, adapter);
		}
		#endregion

		#region fetch methods related to MemberType Product
		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter. An additional prefetch path is created for the entity 'ProductEntity'</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProduct(int relatedProductGroupMemberID)
		{
			// Per-call adapter; the member and its related products are read through it.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProduct(relatedProductGroupMemberID, adapter);
			}
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter. Extra prefetch paths are specified in the second parameter.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProduct(int relatedProductGroupMemberID, PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call variant with extra prefetch elements rooted at the member entity.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProduct(relatedProductGroupMemberID, extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProduct(int relatedProductGroupMemberID, IDataAccessAdapter adapter)
		{
			// A key-only entity routes the ID form through the entity overload that builds the
			// Product path.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productGroupMemberToFetch = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity(relatedProductGroupMemberID);
			return FetchWithProduct(productGroupMemberToFetch, adapter);
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' using a PK as filter parameter.</summary>
		/// <param name="relatedProductGroupMemberID"></param>
		/// <param name="extraPrefetchPaths">extra prefetch paths</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Entity of type 'ProductGroupMemberEntity'</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProduct(int relatedProductGroupMemberID, PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// Same key-only construction, with the extras forwarded.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productGroupMemberToFetch = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity(relatedProductGroupMemberID);
			return FetchWithProduct(productGroupMemberToFetch, extraPrefetchPaths, adapter);
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProduct(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity)
		{
			// Forwards the caller's entity, so the products are attached to that same instance.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProduct(relatedProductGroupMemberEntity, adapter);
			}
		}
		
		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter. Extra prefetch paths are specified in the second parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProduct(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity, PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call adapter with extras for the Product prefetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchWithProduct(relatedProductGroupMemberEntity, extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProduct(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity, IDataAccessAdapter adapter)
		{
			// Null extras: the path holds only the Product element.
			return FetchWithProduct(relatedProductGroupMemberEntity, null, adapter);
		}

		/// <summary>Fetches the entity of type 'ProductGroupMemberEntity' passed in as parameter.</summary>
		/// <param name="relatedProductGroupMemberEntity">Entity of type 'ProductGroupMemberEntity' to fetch</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>The entity passed in as parameter</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchWithProduct(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity relatedProductGroupMemberEntity, PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// Same member-rooted path as in the other two regions; only the element added next
			// changes which related data is loaded.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductGroupMemberEntity);
			// Adds the member's Product relation to the path, so the related products are read in
			// the same fetch as the member.
			path.Add(ProductGroupMemberEntity.PrefetchPathProduct);
			// A null extras collection is skipped. Otherwise each extra element is added after the
			// Product element.
			if(extraPrefetchPaths!=null)
			{
				foreach (IPrefetchPathElement2 tmp in extraPrefetchPaths)
				{
					path.Add(tmp);
				}
			}
			// The caller's entity and the path go to ManagerBase.Fetch, and the result is cast
			// back to the member type.
			return (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity)ManagerBase.Fetch(relatedProductGroupMemberEntity, path, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct()
		{
			// The cast resolves the null to the PrefetchPathElement2Collection overload instead of
			// the RelationPredicateBucket one.
			return ProductGroupMemberManagerBase.FetchCollectionWithProduct((PrefetchPathElement2Collection)null);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created. Extra prefetch paths are specified in the parameter.</summary>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call adapter for reading every member with its products.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProduct(extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// Null filter: this overload adds no restriction, so all members are read.
			return ProductGroupMemberManagerBase.FetchCollectionWithProduct(null, extraPrefetchPaths, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter)
		{
			// Per-call adapter for a filtered read with products.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProduct(filter, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, IDataAccessAdapter adapter)
		{
			// Null extras: only the Product element is used.
			return ProductGroupMemberManagerBase.FetchCollectionWithProduct(filter, null, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created. Extra prefetch paths are specified in the first parameter.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths)
		{
			// Per-call adapter wrapper forwarding the filter and the extras.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProduct(filter, extraPrefetchPaths, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths, IDataAccessAdapter adapter)
		{
			// Null sort passes through to ManagerBase unchanged.
			return ProductGroupMemberManagerBase.FetchCollectionWithProduct(filter, extraPrefetchPaths, null, adapter);
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="extraPrefetchPaths"></param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Per-call adapter for the full form with filter, extras and sort.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.FetchCollectionWithProduct(filter, extraPrefetchPaths, sortClauses, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'ProductGroupMemberEntity' and returns the collection. A new collection is created.</summary>
		/// <param name="filter">A predicate expression to use as a filter for the entities to return.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>A collection with all entities of that type requested.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter, PrefetchPathElement2Collection extraPrefetchPaths, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, IDataAccessAdapter adapter)
		{
			// Path for the collection form; every member read gets its related products through
			// this one path.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductGroupMemberEntity);
			// The Product element is added first, and any extras follow it below.
			path.Add(ProductGroupMemberEntity.PrefetchPathProduct);
			// Extras are optional and are loaded in the same fetch when given.
			if(extraPrefetchPaths!=null)
			{
				foreach (IPrefetchPathElement2 tmp in extraPrefetchPaths)
				{
					path.Add(tmp);
				}
			}
			// Delegates to the shared helper, which creates the collection and applies filter,
			// sort and path.
			return ProductGroupMemberManagerBase.FetchCollectionWithPrefetch(filter, sortClauses, path, adapter);
		}
		#endregion

		#endregion

		#region Custom ManagerBase code

        /// <summary>
        /// Fetches the collection with prefetch
        /// </summary>
        /// <param name="filter">Predicate bucket to build WHERE clause</param>
        /// <param name="sortClause">The sort clause.</param>
        /// <param name="path">The path.</param>
        /// <param name="adapter">The adapter.</param>
        /// <returns></returns>
        protected static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket filter, ISortExpression sortClause, PrefetchPath2 path, IDataAccessAdapter adapter)
		{
			// Each call builds a new collection with the member factory, so results never merge
			// into a collection the caller already holds.
			PRIVEDEX.Engine.HelperClasses.EntityCollection productGroupMembersToFetch = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.ProductGroupMemberEntityFactory());
			// 0 is passed as the limit argument, and the caller's filter, sort and path go through
			// unchanged. A null filter or sort is handed on as null.
			return (PRIVEDEX.Engine.HelperClasses.EntityCollection)ManagerBase.FetchCollection(productGroupMembersToFetch, filter, 0, sortClause, path, adapter);
		}

		/// <summary>
		/// Deletes an entity of type 'ProductGroupMemberEntity' and
		/// all depended entities.
		/// </summary>
		/// <param name="clientToSave">ProductGroupMemberEntity</param>
		/// <returns>True if deletion succeeded, false if not.</returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity clientToSave)
		{
			// Per-call adapter. The whole cascade, mapping deletes and member delete, runs on it
			// before it is disposed.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.DeleteWithRelations(clientToSave, adapter);
			}
		}

		/// <summary>
		/// Deletes an entity of type 'ProductGroupMemberEntity' and
		/// all depended entities.
		/// </summary>
		/// <param name="clientToSave">ProductGroupMemberEntity</param>
		/// <param name="adapter">DataAccessAdapter to use for deleting</param>
		/// <returns>True if deletion succeeded, false if not.</returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity clientToSave, IDataAccessAdapter adapter)
		{
			// Fetch relation: ProductGroupMemberProductMap
			EntityCollection productGroupMemberProductMapCollection = ProductGroupMemberManagerBase.FetchProductGroupMemberProductMapCollection(clientToSave, adapter);
			// The mappings are deleted before the member, so no mapping row still refers to the
			// member when its row goes. Each mapping goes through the mapping manager's
			// DeleteWithRelations on this same adapter.
			foreach(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity item in productGroupMemberProductMapCollection)
			{
				// The bool from each mapping delete is not examined. The loop goes on to the next
				// item either way, and the method's result comes only from the member delete
				// below.
				ProductGroupMemberProductMapManagerBase.DeleteWithRelations(item, adapter);
			}
			// This method begins no transaction of its own. A caller that needs the mapping
			// deletes and the member delete to commit or roll back together passes an adapter on
			// which it has started a transaction.
			return ManagerBase.Delete(clientToSave, adapter);
		}

		/// <summary>
		/// Deletes an entity of type 'ProductGroupMemberEntity' and
		/// all depended entities.
		/// </summary>
		/// <param name="id">PK value of the ProductGroupMemberEntity</param>
		/// <returns>True if deletion succeeded, false if not.</returns>
		public static bool DeleteWithRelations(int id)
		{
			// Per-call adapter for the ID form; the cascade runs entirely on it.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return ProductGroupMemberManagerBase.DeleteWithRelations(id, adapter);
			}
		}

		/// <summary>
		/// Deletes an entity of type 'ProductGroupMemberEntity' and
		/// all depended entities.
		/// </summary>
		/// <param name="id">PK value of the ProductGroupMemberEntity</param>
		/// <param name="adapter">DataAccessAdapter to use for deleting</param>
		/// <returns>True if deletion succeeded, false if not.</returns>
		public static bool DeleteWithRelations(int id, IDataAccessAdapter adapter)
		{
			// Only the primary key is set on this entity before it enters the cascade, for example
			// id 12 for member 12. No row is read here beforehand.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity clientToSave = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity(id);
			// Hands the key-only entity to the entity overload, which performs the mapping deletes
			// and then the member delete on the given adapter.
			return ProductGroupMemberManagerBase.DeleteWithRelations(clientToSave, adapter);
		}

		#endregion

		/// <summary>
		/// Default sorter used when fetching related collections.
		/// </summary>
		protected static SortExpression defaultSorter = null;
    }
}
