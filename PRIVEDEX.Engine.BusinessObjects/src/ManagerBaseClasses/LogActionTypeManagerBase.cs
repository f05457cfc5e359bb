/*
 * Provides static data access for LogActionTypeEntity rows through LLBLGen adapters: fetch one by
 * key, fetch all, fetch a type's LogAction rows, fetch one or many types with their LogAction rows
 * or with the Deal rows reached through LogAction, and delete a type after its LogAction rows.
 * Nearly every public method comes in two forms: one without an adapter, which opens one with
 * LLBLAdapter.GetNew, hands it on and disposes it on return, and one that uses the caller's
 * adapter. Int overloads wrap the key in a key-only LogActionTypeEntity and forward, and shorter
 * overloads fill the missing filter, extra paths or sort with typed nulls, so each chain ends in
 * one method that builds the query. The static defaultSorter is assigned only by the protected
 * constructor, so it stays null until a derived manager has been constructed.
 */
using System;
using System.Windows.Forms;
using PRIVEDEX.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Manager base class for working with .LogActionTypeEntity instances.
	/// </summary>
	public class LogActionTypeManagerBase : ManagerBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		protected LogActionTypeManagerBase()
		{
			// Sets the shared static defaultSorter to ascending on LogActionTypeFieldIndex.LogActionTypeID, the
			// sort that FetchLogActionCollection passes on. The field is static but assigned here
			// rather than in its initializer, so every construction reassigns the same value, and
			// any FetchLogActionCollection call made before the first construction sorts with null
			// instead.
			defaultSorter = new SortExpression(SortClauseFactory.Create(LogActionTypeFieldIndex.LogActionTypeID, SortOperator.Ascending));
		}

		/// <summary>
		/// Fetches the entity with the requested PK from the persistent storage.
		/// </summary>
		/// <param name="id">Id</param>
		/// <returns>Filled entity if succeeded, null otherwise.</returns>
		public static LogActionTypeEntity Fetch(System.Int32 id)
		{
			// The adapter lives only for this call: the using block disposes it when the inner
			// Fetch returns or throws. Callers that want several fetches to share one adapter use
			// the overload that takes one.
			using(var adapter = LLBLAdapter.GetNew())
			{
				// The cast selects the overload taking IDataAccessAdapter, which holds the actual
				// fetch; this method only supplies and disposes the adapter.
				return Fetch(id, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches the entity with the requested PK from the persistent storage.
		/// </summary>
		/// <param name="id">Id</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled entity if succeeded, null otherwise.</returns>
		public static LogActionTypeEntity Fetch(System.Int32 id, IDataAccessAdapter adapter)
		{
			// A new entity carrying only the primary key value identifies the row to read; for id
			// 7 the request names the LogActionType row whose Id is 7. No other field of this
			// instance is set before it is handed on.
			var instanceToFetch = new LogActionTypeEntity(id);
			// The cast expects ManagerBase.Fetch to hand back a LogActionTypeEntity or null for
			// this request; a null passes the cast unchanged, while an object of any other type
			// would throw InvalidCastException here.
			return (LogActionTypeEntity)ManagerBase.Fetch(instanceToFetch, adapter);
		}

		/// <summary>
		/// Fetches all entities of this type from the persistent storage into a new EntityCollection instance.
		/// </summary>
		/// <returns>Filled collection if succeeded, an empty collection otherwise.</returns>
		public static EntityCollection FetchCollection()
		{
			// Same adapter lifetime as in Fetch(id): created for this single query and disposed on
			// return or exception.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchCollection((IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches all entities of this type from the persistent storage into a new EntityCollection instance.
		/// </summary>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled collection if succeeded, an empty collection otherwise.</returns>
		public static EntityCollection FetchCollection(IDataAccessAdapter adapter)
		{
			// The LogActionTypeEntityFactory tells the untyped EntityCollection which entity class
			// to create for each row read, so every element of the result is a
			// LogActionTypeEntity.
			var collectionToFetch = new EntityCollection(new LogActionTypeEntityFactory());
			// Unlike FetchLogActionCollection, this call passes no sort, so defaultSorter plays no
			// part in the order of the result.
			return ManagerBase.FetchCollection(collectionToFetch, adapter);
		}

		/// <summary>
		/// Fetches all entities of this type which are related to the passed in related entity through the relation 'LogActionType.LogAction - LogAction.LogActionTypeId (m:1)'. 
		/// </summary>
		/// <param name="entity">Related entity to retrieve the related entities for.</param>
		/// <returns>Collection with the requested entities</returns>
		public static EntityCollection FetchLogActionCollection(LogActionTypeEntity entity)
		{
			// Opens a fresh adapter for the one query and disposes it afterwards; the passed
			// entity's LogAction collection remains filled after this returns.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchLogActionCollection(entity, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches all entities of this type which are related to the passed in related entity through the relation 'LogActionType.LogAction - LogAction.LogActionTypeId (m:1)'.
		/// </summary>
		/// <param name="entity">Related entity to retrieve the related entities for.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entities.</param>
		/// <returns>Collection with the requested entities</returns>
		public static EntityCollection FetchLogActionCollection(LogActionTypeEntity entity, IDataAccessAdapter adapter)
		{
			// The collection filled is the entity's own LogAction property, not a new one, so
			// after the call entity.LogAction and the returned value are the same object and the
			// results stay attached to the passed entity.
			EntityCollection collectionToFill = entity.LogAction;
			// GetRelationInfoLogAction supplies the relation that limits LogAction rows to those
			// whose LogActionTypeId points at this entity, and defaultSorter orders them; if no
			// manager instance has been constructed yet, defaultSorter is still null at this
			// point.
			return ManagerBase.FetchCollection(collectionToFill, entity.GetRelationInfoLogAction(), 0, defaultSorter, adapter);
		}

		/// <summary>
		/// Fetches all entities of this type which are related to the passed in related entity through the relation 'LogActionType.LogAction - LogAction.LogActionTypeId (m:1)'. 
		/// </summary>
		/// <param name="entity">Related entity to retrieve the related entities for.</param>
		/// <returns>Collection with the requested entities</returns>
		public static EntityCollection FetchLogActionCollection(System.Int32 entity)
		{
			// Creates and disposes an adapter around the key-based overload below.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchLogActionCollection(entity, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches all entities of this type which are related to the passed in related entity through the relation 'LogActionType.LogAction - LogAction.LogActionTypeId (m:1)'.
		/// </summary>
		/// <param name="entity">Related entity to retrieve the related entities for.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entities.</param>
		/// <returns>Collection with the requested entities</returns>
		public static EntityCollection FetchLogActionCollection(System.Int32 entity, IDataAccessAdapter adapter)
		{
			// Only the key is set on this stub, and only its LogAction rows are read, not the
			// LogActionType row itself. The stub is not returned, so the caller gets back just the
			// collection hanging off it.
			var entityToFetch = new LogActionTypeEntity(entity);
			return FetchLogActionCollection(entityToFetch, adapter);
		}

		/// <summary>
		/// Fetches the related entity of type 'LogActionEntity' using a relation of type '1:n'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <returns>Filled entity if succeeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithLogAction(System.Int32 entity)
		{
			// Adapter-owning wrapper; everything after this resolves to the key-only entity
			// overload with a null extra path list.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchWithLogAction(entity, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches the related entity of type 'LogActionEntity' using a relation of type '1:n'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <returns>Filled entity if succeeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithLogAction(System.Int32 entity, PrefetchPathElement2Collection exclusionList)
		{
			// Passes the new adapter without a cast; the three-argument overload taking an int, a
			// PrefetchPathElement2Collection and an IDataAccessAdapter is the one that matches.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchWithLogAction(entity, exclusionList, adapter);
			}
		}

		/// <summary>
		/// Fetches the related entity of type 'LogActionEntity' using a relation of type '1:n'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled entity if suceeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithLogAction(System.Int32 entity, IDataAccessAdapter adapter)
		{
			// Wraps the key in a key-only entity, which then becomes the root that the prefetch
			// fetch uses, so the result is this new object rather than any instance the caller may
			// already hold.
			var entityToFetch = new LogActionTypeEntity(entity);
			return FetchWithLogAction(entityToFetch, adapter);
		}

		/// <summary>
		/// Fetches the related entity of type 'LogActionEntity' using a relation of type '1:n'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled entity if suceeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithLogAction(System.Int32 entity, PrefetchPathElement2Collection exclusionList, IDataAccessAdapter adapter)
		{
			// Same key wrapping as the two-argument form, but the caller's extra path elements
			// travel along to the method that builds the path.
			var entityToFetch = new LogActionTypeEntity(entity);
			return FetchWithLogAction(entityToFetch, exclusionList, adapter);
		}

		/// <summary>
		/// Fetches the related entity of type 'LogActionEntity' using a relation of type '1:n'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <returns>Filled entity if succeeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithLogAction(LogActionTypeEntity entity)
		{
			// Adapter-owning wrapper for an entity the caller already has; the adapter is disposed
			// once the prefetch fetch returns.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchWithLogAction(entity, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches the related entity of type 'LogActionEntity' using a relation of type '1:n'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <returns>Filled entity if succeeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithLogAction(LogActionTypeEntity entity, PrefetchPathElement2Collection exclusionList)
		{
			// Passes the caller's extra elements and the new adapter straight to the overload that
			// builds the prefetch path.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchWithLogAction(entity, exclusionList, adapter);
			}
		}

		/// <summary>
		/// Fetches the related entity of type 'LogActionEntity' using a relation of type '1:n'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled entity if suceeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithLogAction(LogActionTypeEntity entity, IDataAccessAdapter adapter)
		{
			// A typed null means no extra elements, so the path holds LogAction alone; the cast
			// also states which parameter the null stands for.
			return FetchWithLogAction(entity, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary>
		/// Fetches the related entity of type 'LogActionEntity' using a relation of type '1:n'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled entity if suceeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithLogAction(LogActionTypeEntity entity, PrefetchPathElement2Collection exclusionList, IDataAccessAdapter adapter)
		{
			// The prefetch path is rooted at the LogActionTypeEntity type, which has to match the
			// entity being fetched, so any element added to it must start from LogActionType as
			// well.
			var pathToFetch = new PrefetchPath2((int)EntityType.LogActionTypeEntity);
			// LogAction is always added first, so the result carries its LogAction rows whatever
			// the caller passes in exclusionList.
			pathToFetch.Add(LogActionTypeEntity.PrefetchPathLogAction);
			// A null list skips the loop; an empty list has the same effect, leaving only the
			// LogAction element.
			if(exclusionList!=null)
			{
				foreach (IPrefetchPathElement2 pathElement in exclusionList)
				{
					// Each element of exclusionList is added to the path, so it is fetched in
					// addition to LogAction rather than left out. With a one-element list the path
					// ends up holding two elements: LogAction and that one.
					pathToFetch.Add(pathElement);
				}
			}
			// Root entity and finished path go to ManagerBase.Fetch in one call, and the result is
			// cast back to LogActionTypeEntity.
			return (LogActionTypeEntity)ManagerBase.Fetch(entity, pathToFetch, adapter);
		}
		/// <summary>
		/// Fetches all entities of this type from the persistent storage into a new EntityCollection instance.
		/// </summary>
		/// <returns>Filled collection if succeeded, an empty collection otherwise.</returns>
		public static EntityCollection FetchCollectionWithLogAction()
		{
			// The cast is required: FetchCollectionWithLogAction(PrefetchPathElement2Collection)
			// and FetchCollectionWithLogAction(RelationPredicateBucket) both take one reference
			// argument, so a bare null would be ambiguous and would not compile.
			return FetchCollectionWithLogAction((PrefetchPathElement2Collection)null);
		}

		/// <summary>
		/// Fetches all entities of this type from the persistent storage into a new EntityCollection instance.
		/// </summary>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <returns>Filled collection if succeeded, an empty collection otherwise.</returns>
		public static EntityCollection FetchCollectionWithLogAction(PrefetchPathElement2Collection exclusionList)
		{
			// Opens an adapter for the whole collection fetch and disposes it after the prefetch
			// query has run.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithLogAction(exclusionList, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches all entities of this type from the persistent storage into a new EntityCollection instance.
		/// </summary>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled collection if succeeded, an empty collection otherwise.</returns>
		public static EntityCollection FetchCollectionWithLogAction(PrefetchPathElement2Collection exclusionList, IDataAccessAdapter adapter)
		{
			// The null filter is typed as RelationPredicateBucket so the call resolves to the
			// filter, exclusionList, adapter overload; no filter is applied on this route.
			return FetchCollectionWithLogAction((RelationPredicateBucket)null, exclusionList, adapter);
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filter)
		{
			// Adapter-owning wrapper that keeps the caller's filter and adds nothing else.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithLogAction(filter, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filter, IDataAccessAdapter adapter)
		{
			// Fills the missing exclusionList with a typed null; the chain then moves on to the
			// overload that supplies the sort.
			return FetchCollectionWithLogAction(filter, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filter, PrefetchPathElement2Collection exclusionList)
		{
			// Opens an adapter and forwards filter and extra elements; the sort is still left for
			// the next overload to fill.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithLogAction(filter, exclusionList, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filter, PrefetchPathElement2Collection exclusionList, IDataAccessAdapter adapter)
		{
			// No sort is given on this route, so rows come back without the defaultSorter that
			// FetchLogActionCollection uses.
			return FetchCollectionWithLogAction(filter, exclusionList, (ISortExpression)null, adapter);
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <param name="sortClauses">Sort expression to use as the sort</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filter, PrefetchPathElement2Collection exclusionList, ISortExpression sortClauses)
		{
			// Adapter-owning wrapper for the fully specified form; filter, extra elements and sort
			// pass through unchanged.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithLogAction(filter, exclusionList, sortClauses, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <param name="sortClauses">Sort expression to use as the sort</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filter, PrefetchPathElement2Collection exclusionList, ISortExpression sortClauses, IDataAccessAdapter adapter)
		{
			// Builds the same path as FetchWithLogAction, but here it applies to every
			// LogActionType in the result, each getting its own LogAction rows.
			var pathToFetch = new PrefetchPath2((int)EntityType.LogActionTypeEntity);
			pathToFetch.Add(LogActionTypeEntity.PrefetchPathLogAction);
			if(exclusionList!=null)
			{
				foreach (IPrefetchPathElement2 pathElement in exclusionList)
				{
					pathToFetch.Add(pathElement);
				}
			}
			// Filter, sort and the finished path are handed to FetchCollectionWithPrefetch, which
			// creates the collection to fill.
			return FetchCollectionWithPrefetch(filter, sortClauses, pathToFetch, adapter);
		}



		/// <summary>
		/// Fetches the related entity of type 'DealCollectionViaLogActionEntity' using a relation of type 'm:m'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <returns>Filled entity if succeeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithDealCollectionViaLogAction(System.Int32 entity)
		{
			// Adapter-owning wrapper for the Deal variant; its chain mirrors the LogAction one and
			// differs only in the path element added at the end.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaLogAction(entity, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches the related entity of type 'DealCollectionViaLogActionEntity' using a relation of type 'm:m'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <returns>Filled entity if succeeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithDealCollectionViaLogAction(System.Int32 entity, PrefetchPathElement2Collection exclusionList)
		{
			// Passes the new adapter without a cast into the int, exclusionList, adapter overload.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaLogAction(entity, exclusionList, adapter);
			}
		}

		/// <summary>
		/// Fetches the related entity of type 'DealCollectionViaLogActionEntity' using a relation of type 'm:m'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled entity if suceeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithDealCollectionViaLogAction(System.Int32 entity, IDataAccessAdapter adapter)
		{
			// Wraps the key in a key-only entity that serves as the root of the Deal prefetch.
			var entityToFetch = new LogActionTypeEntity(entity);
			return FetchWithDealCollectionViaLogAction(entityToFetch, adapter);
		}

		/// <summary>
		/// Fetches the related entity of type 'DealCollectionViaLogActionEntity' using a relation of type 'm:m'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled entity if suceeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithDealCollectionViaLogAction(System.Int32 entity, PrefetchPathElement2Collection exclusionList, IDataAccessAdapter adapter)
		{
			// Same key wrapping, carrying the caller's extra path elements along.
			var entityToFetch = new LogActionTypeEntity(entity);
			return FetchWithDealCollectionViaLogAction(entityToFetch, exclusionList, adapter);
		}

		/// <summary>
		/// Fetches the related entity of type 'DealCollectionViaLogActionEntity' using a relation of type 'm:m'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <returns>Filled entity if succeeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithDealCollectionViaLogAction(LogActionTypeEntity entity)
		{
			// Opens an adapter for an entity the caller already has and disposes it after the
			// fetch.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaLogAction(entity, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches the related entity of type 'DealCollectionViaLogActionEntity' using a relation of type 'm:m'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <returns>Filled entity if succeeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithDealCollectionViaLogAction(LogActionTypeEntity entity, PrefetchPathElement2Collection exclusionList)
		{
			// Forwards the caller's extra elements and the new adapter to the path-building
			// overload.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaLogAction(entity, exclusionList, adapter);
			}
		}

		/// <summary>
		/// Fetches the related entity of type 'DealCollectionViaLogActionEntity' using a relation of type 'm:m'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled entity if suceeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithDealCollectionViaLogAction(LogActionTypeEntity entity, IDataAccessAdapter adapter)
		{
			// A typed null leaves the path with only the Deal element.
			return FetchWithDealCollectionViaLogAction(entity, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary>
		/// Fetches the related entity of type 'DealCollectionViaLogActionEntity' using a relation of type 'm:m'
		/// </summary>
		/// <param name="entity">Fully filled entity instance, where the property is present in.</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled entity if suceeded, null otherwise.</returns>
		public static LogActionTypeEntity FetchWithDealCollectionViaLogAction(LogActionTypeEntity entity, PrefetchPathElement2Collection exclusionList, IDataAccessAdapter adapter)
		{
			// Root stays LogActionTypeEntity; only the element added next differs from the
			// LogAction variant.
			var pathToFetch = new PrefetchPath2((int)EntityType.LogActionTypeEntity);
			// PrefetchPathDealCollectionViaLogAction reaches Deal rows through the LogAction rows
			// that link them to this type, the m:m relation.
			pathToFetch.Add(LogActionTypeEntity.PrefetchPathDealCollectionViaLogAction);
			if(exclusionList!=null)
			{
				foreach (IPrefetchPathElement2 pathElement in exclusionList)
				{
					// Caller elements are added alongside the Deal element, so they are fetched as
					// well.
					pathToFetch.Add(pathElement);
				}
			}
			// The root entity and path go to ManagerBase.Fetch together; the result is cast back
			// to LogActionTypeEntity.
			return (LogActionTypeEntity)ManagerBase.Fetch(entity, pathToFetch, adapter);
		}
		/// <summary>
		/// Fetches all entities of this type from the persistent storage into a new EntityCollection instance.
		/// </summary>
		/// <returns>Filled collection if succeeded, an empty collection otherwise.</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaLogAction()
		{
			// Typed null for the same reason as in FetchCollectionWithLogAction(): two
			// one-argument overloads take reference types, so a bare null would be ambiguous.
			return FetchCollectionWithDealCollectionViaLogAction((PrefetchPathElement2Collection)null);
		}

		/// <summary>
		/// Fetches all entities of this type from the persistent storage into a new EntityCollection instance.
		/// </summary>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <returns>Filled collection if succeeded, an empty collection otherwise.</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaLogAction(PrefetchPathElement2Collection exclusionList)
		{
			// Opens an adapter for the collection fetch and disposes it once the Deal prefetch has
			// run.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaLogAction(exclusionList, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches all entities of this type from the persistent storage into a new EntityCollection instance.
		/// </summary>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled collection if succeeded, an empty collection otherwise.</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaLogAction(PrefetchPathElement2Collection exclusionList, IDataAccessAdapter adapter)
		{
			// Typed null filter resolves the call to the filter, exclusionList, adapter overload.
			return FetchCollectionWithDealCollectionViaLogAction((RelationPredicateBucket)null, exclusionList, adapter);
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaLogAction(RelationPredicateBucket filter)
		{
			// Adapter-owning wrapper that keeps the caller's filter.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaLogAction(filter, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaLogAction(RelationPredicateBucket filter, IDataAccessAdapter adapter)
		{
			// Fills the missing exclusionList with a typed null.
			return FetchCollectionWithDealCollectionViaLogAction(filter, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaLogAction(RelationPredicateBucket filter, PrefetchPathElement2Collection exclusionList)
		{
			// Opens an adapter and forwards filter and extra elements.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaLogAction(filter, exclusionList, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaLogAction(RelationPredicateBucket filter, PrefetchPathElement2Collection exclusionList, IDataAccessAdapter adapter)
		{
			// No sort on this route either; only the fully specified overload passes one through.
			return FetchCollectionWithDealCollectionViaLogAction(filter, exclusionList, (ISortExpression)null, adapter);
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <param name="sortClauses">Sort expression to use as the sort</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaLogAction(RelationPredicateBucket filter, PrefetchPathElement2Collection exclusionList, ISortExpression sortClauses)
		{
			// Adapter-owning wrapper for the fully specified Deal collection form.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaLogAction(filter, exclusionList, sortClauses, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>
		/// Fetches all entities of this type, using the filter/sort/pagesize parameter specified.
		/// </summary>
		/// <param name="filter">Relation bucket containing the filters to execute</param>
		/// <param name="sortClauses">Sort expression to use as the sort</param>
		/// <param name="exclusionList">List of Prefetch Path Elements which need to be skipped. Optional.</param>
		/// <param name="adapter">DataAccessAdapter to use when querying the entity.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaLogAction(RelationPredicateBucket filter, PrefetchPathElement2Collection exclusionList, ISortExpression sortClauses, IDataAccessAdapter adapter)
		{
			// Same root as every other path here, so the extra elements must also start from
			// LogActionType.
			var pathToFetch = new PrefetchPath2((int)EntityType.LogActionTypeEntity);
			pathToFetch.Add(LogActionTypeEntity.PrefetchPathDealCollectionViaLogAction);
			if(exclusionList!=null)
			{
				foreach (IPrefetchPathElement2 pathElement in exclusionList)
				{
					pathToFetch.Add(pathElement);
				}
			}
			// Ends in the same FetchCollectionWithPrefetch as the LogAction variant, with the Deal
			// path instead.
			return FetchCollectionWithPrefetch(filter, sortClauses, pathToFetch, adapter);
		}






		/// <summary>Fetches an collection using the passed in parameters as params</summary>
		/// <param name="filter">The relation filter</param>
		/// <param name="sort">The sort expression to sort the resultset by</param>
		/// <param name="prefetchPath">The prefetch path to use for prefetching the specified paths</param>
		/// <param name="adapter">DataAccessAdapter object to use in the fetch action</param>
		/// <returns>an EntityCollection with the entities fetched</returns>
		protected static EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket filter, ISortExpression sort, PrefetchPath2 prefetchPath, IDataAccessAdapter adapter)
		{
			// A new collection is created on every call, so results never mix with earlier
			// fetches; the factory makes each row a LogActionTypeEntity. Both prefetch variants
			// end here and differ only in the prefetchPath they pass.
			var collectionToFill = new EntityCollection(new LogActionTypeEntityFactory());
			// Filter and sort arrive here as null when the shorter overloads were used;
			// prefetchPath never does, since both callers build one before calling.
			return ManagerBase.FetchCollection(collectionToFill, filter, 0, sort, prefetchPath, adapter);
		}


		/// <summary>Deletes the specified entity and all entities that are related to it through any FK pointing to the passed in entity. Only for '1:1' and '1:n' related entities.</summary>
		/// <param name="entity">LogActionType to delete</param>
		/// <returns>true if delete succeeded, otherwise false</returns>
		public static bool DeleteWithRelations(LogActionTypeEntity entity)
		{
			// The same adapter is used for the child fetch, every child delete and the final
			// delete, and it is disposed only after all of them.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(entity, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>Deletes the specified entity and all entities that are related to it through any FK pointing to the passed in entity. Only for '1:1' and '1:n' related entities.</summary>
		/// <param name="entity">LogActionType to delete</param>
		/// <param name="adapter">DataAccessAdapter to use when refetching the data</param>
		/// <returns>true if delete succeeded, otherwise false</returns>
		public static bool DeleteWithRelations(LogActionTypeEntity entity, IDataAccessAdapter adapter)
		{
			// LogAction rows are fetched again through the given adapter into entity.LogAction, so
			// the children deleted are the rows in the database now, not whatever the caller's
			// entity held in memory.
			EntityCollection LogActionCollection = ManagerBase.FetchCollection(entity.LogAction, entity.GetRelationInfoLogAction(), 0, defaultSorter, adapter);
			// Children go before the type row so that no LogAction still refers to it when it is
			// deleted; each one goes through LogActionManagerBase.DeleteWithRelations, so its own
			// dependents are removed first in turn. With three LogAction rows, three nested
			// deletes run, then one delete of the type.
			foreach (LogActionEntity refetchedEntity in LogActionCollection)
			{
				// The bool from each child delete is not checked; the loop moves on to the next
				// row either way.
				LogActionManagerBase.DeleteWithRelations(refetchedEntity, adapter);
			}

			// The returned value reflects only this final delete of the LogActionType row.
			return ManagerBase.Delete(entity, adapter);
		}
		/// <summary>Deletes the specified entity and all entities that are related to it through any FK pointing to the passed in entity. Only for '1:1' and '1:n' related entities.</summary>
		/// <param name="toDelete">Id</param>
		/// <returns>true if delete succeeded, otherwise false</returns>
		public static bool DeleteWithRelations(System.Int32 toDelete)
		{
			// Opens an adapter for the whole cascade and disposes it after the type row's delete
			// returns.
			using(var adapter = LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(toDelete, (IDataAccessAdapter)adapter);
			}
		}

		/// <summary>Deletes the specified entity and all entities that are related to it through any FK pointing to the passed in entity. Only for '1:1' and '1:n' related entities.</summary>
		/// <param name="toDelete">Id</param>
		/// <param name="adapter">DataAccessAdapter to use when refetching the data</param>
		/// <returns>true if delete succeeded, otherwise false</returns>
		public static bool DeleteWithRelations(System.Int32 toDelete, IDataAccessAdapter adapter)
		{
			// A key-only entity is enough: the child fetch uses its LogAction relation and the
			// delete uses its key, so the type row is never read first.
			return DeleteWithRelations(new LogActionTypeEntity(toDelete), adapter);
		}

		/// <summary>
		/// The default sort expression used when fetching related collections
		/// </summary>
		protected static SortExpression defaultSorter = null;
	}
}
