/*
 * Loads and deletes LogActionEntity rows through the LLBLGen adapter layer, using static methods
 * on LogActionManagerBase that all end in calls to ManagerBase. Nearly every operation comes as a
 * pair: one overload opens its own DataAccessAdapter from LLBLAdapter.GetNew and disposes it, and
 * the other takes an IDataAccessAdapter owned by the caller and does the work. The related Deal
 * and LogActionType are reached in one of two ways. They are loaded lazily with a second query
 * after the entry is loaded, or eagerly through a PrefetchPath2 that always starts with that
 * relation and then appends any elements the caller supplies. Every collection fetch that uses a
 * prefetch path ends in FetchCollectionWithPrefetch, so the filter, sort and path are handed to
 * ManagerBase in one place.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Generic;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.DatabaseSpecific; 
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Manager class for managing instances of LogActionEntity.
	/// </summary>	
	public class LogActionManagerBase : ManagerBase
	{
		#region Class Identifier
		/// <summary>
		/// Shared by the whole type, not per instance: it stays null until the protected
		/// constructor first runs, and every later construction replaces it with a new expression
		/// that sorts ascending on LogActionFieldIndex.LogActionID. None of the collection fetches shown
		/// here read it; they pass the caller's aSorter through unchanged.
		/// </summary>
		protected static SortExpression defaultSorter = null;
		
		/// <summary> CTor</summary>
		protected LogActionManagerBase() : base()
		{
			// set our default sort
			defaultSorter = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(SortClauseFactory.Create(LogActionFieldIndex.LogActionID, SortOperator.Ascending));
		}

		#endregion


		#region Data Retrieval

		/// <summary>Retrieving a single instance of LogActionEntity using the passed in parameters to construct a PredicateExpression to execute the query with.</summary>
		/// <returns>An Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity Fetch(System.Int32 aId)
		{
		  // Convenience overload: the adapter is created here and disposed when the using block
		  // ends. The nested call finishes before disposal runs, so the entity is already loaded
		  // when it is returned.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    // The two-argument overload does the real work, so changes to how an entry is fetched
		    // belong there and not in this wrapper.
		    return Fetch(aId, adapter);
		  }
		}

		/// <summary>Retrieving a single instance of LogActionEntity using the passed in parameters to construct a PredicateExpression to execute the query with.</summary>
		/// <returns>An Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity Fetch(System.Int32 aId, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// The constructor argument supplies only the primary key, and ManagerBase.Fetch uses
			// it to locate the row; no other field is set. Unlike the related-entity fetches
			// below, this method does not set IsNew before the fetch.
			PRIVEDEX.Engine.EntityClasses.LogActionEntity newEntity = new PRIVEDEX.Engine.EntityClasses.LogActionEntity(aId);
			// This is a direct cast, so a null from ManagerBase.Fetch is returned as null, while
			// an object of any other entity type would throw InvalidCastException.
			return (PRIVEDEX.Engine.EntityClasses.LogActionEntity)ManagerBase.Fetch(newEntity, adapterToUse);
		}

		/// <summary>Retrieves all entities of this type.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection()
		{
			// Same adapter-ownership pattern as Fetch(aId): this overload owns and disposes the
			// adapter, and the overload that takes an adapter leaves disposal to its caller.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollection(adapter);
			}
		}

		/// <summary>Retrieves all entities of this type.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection(SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// The factory decides what each row becomes, so every element of the returned
			// collection is a LogActionEntity. No filter, sort or prefetch path is passed, so this
			// path does not eager-load any related entity.
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.LogActionEntityFactory());
			// A caller that needs filtering or related data must use the FetchCollectionWith...
			// overloads, because this call passes only the collection and the adapter.
			return ManagerBase.FetchCollection(collection, adapterToUse);
		}

		/// <summary>Retrieves the related entity of type 'DealEntity' which is related to the passed in entity.</summary>
		/// <returns>The fetched DealEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.DealEntity FetchDealEntity(PRIVEDEX.Engine.EntityClasses.LogActionEntity aLogActionEntity)
		{
		  // The entity overload this calls does not re-read the log entry. It builds the Deal
		  // query from aLogActionEntity.GetRelationInfoDeal(), so the relation info is built from
		  // the foreign key values the passed entity already holds, and a stale or partly filled
		  // entity gives a query built from those values. ManagerBase.FetchNew, with a
		  // DealEntityFactory, runs that query, and its result is cast to DealEntity.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    // The entity overload calls ManagerBase.FetchNew exactly once, so getting the Deal
		    // this way costs one query beyond whatever loaded aLogActionEntity.
		    return FetchDealEntity(aLogActionEntity, adapter);
		  }
		}

		/// <summary>Retrieves the related entity of type 'DealEntity' which is related to the passed in entity.</summary>
		/// <returns>The fetched DealEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.DealEntity FetchDealEntity(PRIVEDEX.Engine.EntityClasses.LogActionEntity aLogActionEntity, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
	  {
			// start a new fetch action for the related entity.
			return (PRIVEDEX.Engine.EntityClasses.DealEntity)ManagerBase.FetchNew(new DealEntityFactory(), aLogActionEntity.GetRelationInfoDeal(), adapterToUse);
    }

		/// <summary>Retrieves the related entity of type 'DealEntity' of the LogActionEntity with the passed in PK value.</summary>
		/// <returns>The fetched DealEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.DealEntity FetchDealEntity(System.Int32 aId)
		{
		  // This overload starts from a bare key, so getting the Deal takes two queries: one to
		  // load the log entry and one to load its Deal through the relation.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchDealEntity(aId, adapter);
		  }
		}

		/// <summary>Retrieves the related entity of type 'DealEntity' of the LogActionEntity with the passed in PK value.</summary>
		/// <returns>The fetched DealEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.DealEntity FetchDealEntity(System.Int32 aId, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
	  {
			// Only the primary key is known here. The Deal relation needs the entry's foreign key
			// values, so the entry has to be loaded before the relation can be followed.
			PRIVEDEX.Engine.EntityClasses.LogActionEntity instanceToUse = new PRIVEDEX.Engine.EntityClasses.LogActionEntity(aId);
				// Marks the key-only instance as existing before it is handed to
				// ManagerBase.Fetch; Fetch(aId, adapter) above does not do this.
				instanceToUse.IsNew = false;
			// The as cast turns a null result, or one of another type, into null instead of
			// throwing. That is what lets the check below report a missing entry.
			PRIVEDEX.Engine.EntityClasses.LogActionEntity result = ManagerBase.Fetch(instanceToUse, adapterToUse) as PRIVEDEX.Engine.EntityClasses.LogActionEntity;
			// When no log entry matches aId, the method returns null and never runs the Deal
			// query.
			if(result != null)
			{
			  // The same adapter is reused for the second query, so both reads share whatever
			  // connection or transaction the caller set up on adapterToUse.
			  return FetchDealEntity(result, adapterToUse);
			}
      // Callers cannot tell a missing log entry from a missing Deal, because both can end in a
      // null return.
      return null;
    }
    /// <summary>Retrieves the related entity of type 'LogActionTypeEntity' which is related to the passed in entity.</summary>
		/// <returns>The fetched LogActionTypeEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionTypeEntity FetchLogActionTypeEntity(PRIVEDEX.Engine.EntityClasses.LogActionEntity aLogActionEntity)
		{
		  // Mirrors FetchDealEntity: the entity overload follows GetRelationInfoLogActionType()
		  // with a LogActionTypeEntityFactory and calls ManagerBase.FetchNew once, using the
		  // foreign key values the passed entry already holds.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchLogActionTypeEntity(aLogActionEntity, adapter);
		  }
		}

		/// <summary>Retrieves the related entity of type 'LogActionTypeEntity' which is related to the passed in entity.</summary>
		/// <returns>The fetched LogActionTypeEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionTypeEntity FetchLogActionTypeEntity(PRIVEDEX.Engine.EntityClasses.LogActionEntity aLogActionEntity, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
	  {
			// start a new fetch action for the related entity.
			return (PRIVEDEX.Engine.EntityClasses.LogActionTypeEntity)ManagerBase.FetchNew(new LogActionTypeEntityFactory(), aLogActionEntity.GetRelationInfoLogActionType(), adapterToUse);
    }

		/// <summary>Retrieves the related entity of type 'LogActionTypeEntity' of the LogActionEntity with the passed in PK value.</summary>
		/// <returns>The fetched LogActionTypeEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionTypeEntity FetchLogActionTypeEntity(System.Int32 aId)
		{
		  // Starting from a key costs two queries: one loads the entry and one loads its
		  // LogActionType.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchLogActionTypeEntity(aId, adapter);
		  }
		}

		/// <summary>Retrieves the related entity of type 'LogActionTypeEntity' of the LogActionEntity with the passed in PK value.</summary>
		/// <returns>The fetched LogActionTypeEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionTypeEntity FetchLogActionTypeEntity(System.Int32 aId, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
	  {
			// The key alone cannot give the relation's foreign key values, so the full entry is
			// loaded first, as in FetchDealEntity(aId, adapter).
			PRIVEDEX.Engine.EntityClasses.LogActionEntity instanceToUse = new PRIVEDEX.Engine.EntityClasses.LogActionEntity(aId);
				// Sets the same flag as the Deal variant before the key-only instance goes to
				// ManagerBase.Fetch.
				instanceToUse.IsNew = false;
			// The as cast yields null instead of throwing when nothing is returned.
			PRIVEDEX.Engine.EntityClasses.LogActionEntity result = ManagerBase.Fetch(instanceToUse, adapterToUse) as PRIVEDEX.Engine.EntityClasses.LogActionEntity;
			// A missing entry short-circuits to null without a second query.
			if(result != null)
			{
			  // Reuses the caller's adapter for the related lookup.
			  return FetchLogActionTypeEntity(result, adapterToUse);
			}
      // A null return means either the entry or its LogActionType was not found.
      return null;
    }
		/// <summary>Retrieving a single instance of LogActionEntity using the passed in parameters to construct a PredicateExpression to execute the query with.</summary>
		/// <returns>An Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithDeal(System.Int32 aId)
		{
		  // Eager variant: the entry and its Deal are requested together in one fetch call through
		  // a prefetch path, instead of the two separate calls that FetchDealEntity makes.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchWithDeal(aId, adapter);
		  }
		}
		
		/// <summary>Retrieving a single instance of LogActionEntity using the passed in parameters to construct a PredicateExpression to execute the query with.</summary>
		/// <returns>An Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithDeal(System.Int32 aId, PrefetchPathElement2Collection aPrefetchPathCollection)
		{
		  // Overload for callers who also want other related data loaded in the same fetch; the
		  // adapter is created and disposed here.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchWithDeal(aId, aPrefetchPathCollection, adapter);
		  }
		}

		/// <summary>Retrieving a single instance of LogActionEntity using the passed in parameters to construct a PredicateExpression to execute the query with.</summary>
		/// <returns>An Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithDeal(System.Int32 aId, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// Wraps the key in a fresh entity and hands it to the entity-based overload, which
			// builds the prefetch path.
			PRIVEDEX.Engine.EntityClasses.LogActionEntity newEntity = new PRIVEDEX.Engine.EntityClasses.LogActionEntity(aId);
			// Goes through the entity overload that passes a null path collection, so only the
			// Deal path is used.
			return FetchWithDeal(newEntity, adapterToUse);
		}

		/// <summary>Retrieving a single instance of LogActionEntity using the passed in parameters to construct a PredicateExpression to execute the query with.</summary>
		/// <returns>An Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithDeal(System.Int32 aId, PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// Same key-to-entity step, but the caller's extra prefetch elements are passed on as
			// well.
			PRIVEDEX.Engine.EntityClasses.LogActionEntity newEntity = new PRIVEDEX.Engine.EntityClasses.LogActionEntity(aId);
			// The extra elements are added after the Deal path, so the Deal is always part of the
			// path.
			return FetchWithDeal(newEntity, aPrefetchPathCollection, adapterToUse);
		}

		/// <summary>Retrieving a single instance of LogActionEntity using the passed in entity to expand on, to construct a PredicateExpression to execute the query with.</summary>
		/// <returns>An Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithDeal(PRIVEDEX.Engine.EntityClasses.LogActionEntity aEntityToFetch)
		{
			// Useful when the caller already holds an instance to fill; the same object is passed
			// to ManagerBase.Fetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithDeal(aEntityToFetch, adapter);
			}
		}

		/// <summary>Retrieving a single instance of LogActionEntity using the passed in entity to expand on, to construct a PredicateExpression to execute the query with.</summary>
		/// <returns>An Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithDeal(PRIVEDEX.Engine.EntityClasses.LogActionEntity aEntityToFetch, PrefetchPathElement2Collection aPrefetchPathCollection)
		{
			// Owns and disposes the adapter, then delegates to the four-argument overload that
			// takes the path collection and the adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithDeal(aEntityToFetch, aPrefetchPathCollection, adapter);
			}
		}

		/// <summary>Retrieving a single instance of LogActionEntity using the passed in entity to expand on, to construct a PredicateExpression to execute the query with.</summary>
		/// <returns>An Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithDeal(PRIVEDEX.Engine.EntityClasses.LogActionEntity aEntityToFetch, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
		  // Null means no extra elements; the path built below then holds only the Deal element.
		  return FetchWithDeal(aEntityToFetch, null, adapterToUse);
		}

		/// <summary>Retrieving a single instance of LogActionEntity using the passed in entity to expand on, to construct a PredicateExpression to execute the query with.</summary>
		/// <returns>An Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithDeal(PRIVEDEX.Engine.EntityClasses.LogActionEntity aEntityToFetch, PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
		  // The path must be rooted at the LogActionEntity type because that is the entity being
		  // fetched, and every element added to it must hang off that root.
		  SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2 path = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)PRIVEDEX.Engine.EntityType.LogActionEntity);
			// Added first and without any condition, so every FetchWithDeal call loads the Deal.
			// For example, a caller collection with two elements gives a path with three elements,
			// the Deal first.
			path.Add(LogActionEntity.PrefetchPathDeal);
			// add all additional paths, passed in through aPrefetchPathCollection.
			if(aPrefetchPathCollection!=null)
			{
				// The loop runs only for a non-null collection and keeps the caller's order; an
				// empty collection adds nothing.
				foreach(IPrefetchPathElement2 prefetchPathElement in aPrefetchPathCollection)
				{
					// Each caller element is added as given; nothing here checks it against the
					// Deal element already in the path.
					path.Add(prefetchPathElement);
				}
			}
			// Direct cast: a null from ManagerBase.Fetch comes back as null, and the path's
			// related data is attached to the entity that is returned.
			return (PRIVEDEX.Engine.EntityClasses.LogActionEntity)ManagerBase.Fetch(aEntityToFetch, path, adapterToUse);
		}


		/// <summary>Retrieves all entities of this type with their related DealEntity.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal()
		{
			// The cast on null is needed: both
			// FetchCollectionWithDeal(PrefetchPathElement2Collection) and
			// FetchCollectionWithDeal(RelationPredicateBucket) take one argument, so a bare null
			// would be ambiguous and would not compile.
			return FetchCollectionWithDeal((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Retrieves all entities of this type with their related DealEntity and the given additional paths.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection aPrefetchPathCollection)
		{
		  // Owns and disposes the adapter for the path-only overload.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchCollectionWithDeal(aPrefetchPathCollection, adapter);
		  }
		}

		/// <summary>Retrieves all entities of this type with their related DealEntity and the given additional paths.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// A null bucket is passed for the filter, so no filter built here narrows the rows.
			return FetchCollectionWithDeal(null, aPrefetchPathCollection, adapterToUse);
		}

		/// <summary>Retrieves all entities of this type, using the given filter.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket)
		{
		  // Filter-only entry point; the adapter is created here and disposed after the call.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchCollectionWithDeal(aBucket, adapter);
		  }
		}

		/// <summary>Retrieves all entities of this type, using the given filter.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// A null path collection means the eager path holds only the Deal element.
			return FetchCollectionWithDeal(aBucket, null, adapterToUse);
		}

		/// <summary>Retrieves all entities of this type, using the given filter and additional paths.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket, PrefetchPathElement2Collection aPrefetchPathCollection)
		{
		  // Filter plus extra paths, with a temporary adapter.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchCollectionWithDeal(aBucket, aPrefetchPathCollection, adapter);
		  }
		}

		/// <summary>Retrieves all entities of this type, using the given filter and additional paths.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket, PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// A null is passed for the sorter. The defaultSorter field is not put in its place, so
			// any ordering is left to ManagerBase.FetchCollection.
			return FetchCollectionWithDeal(aBucket, aPrefetchPathCollection, null, adapterToUse);
		}

		/// <summary>Retrieves all entities of this type, using the given filter, additional paths and sorter.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket, PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression aSorter)
		{
		  // Full-parameter entry point that owns its adapter; every other FetchCollectionWithDeal
		  // overload ends in the same four-argument method.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchCollectionWithDeal(aBucket, aPrefetchPathCollection, aSorter, adapter);
		  }
		}

		/// <summary>Retrieves all entities of this type, using the given filter, additional paths and sorter.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket, PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression aSorter, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
		  // The path is rooted at LogActionEntity because the collection's factory produces that
		  // type.
		  SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2 path = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)PRIVEDEX.Engine.EntityType.LogActionEntity);
			// The Deal element comes first, so related Deal data is part of every collection fetch
			// made through these overloads.
			path.Add(LogActionEntity.PrefetchPathDeal);
			// add all additional paths, passed in through aPrefetchPathCollection.
			if(aPrefetchPathCollection!=null)
			{
				// Caller elements are appended in order, and only when the collection is not null.
				foreach(IPrefetchPathElement2 prefetchPathElement in aPrefetchPathCollection)
				{
					path.Add(prefetchPathElement);
				}
			}
			// The filter, sorter and finished path go to the shared helper, which creates the
			// collection and calls ManagerBase.
			return FetchCollectionWithPrefetch(aBucket, aSorter, path, adapterToUse);
		}
		/// <summary>
		/// Retrieving a single instance of LogActionEntity using the passed in parameters to construct a PredicateExpression
		/// to execute the query with.
		/// </summary>
		/// <returns>A Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithLogActionType(System.Int32 aId)
		{
		  // Mirrors FetchWithDeal, but the single eager relation is LogActionType; the entry and
		  // its type are requested in one fetch call.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchWithLogActionType(aId, adapter);
		  }
		}
		/// <summary>
		/// Retrieving a single instance of LogActionEntity using the passed in parameters to construct a PredicateExpression
		/// to execute the query with.
		/// </summary>
		/// <returns>A Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithLogActionType(System.Int32 aId, PrefetchPathElement2Collection aPrefetchPathCollection)
		{
		  // Adds extra prefetch elements and owns the adapter; delegates to the three-argument key
		  // overload.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchWithLogActionType(aId, aPrefetchPathCollection, adapter);
		  }
		}
		/// <summary>
		/// Retrieving a single instance of LogActionEntity using the passed in parameters to construct a PredicateExpression
		/// to execute the query with.
		/// </summary>
		/// <returns>A Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithLogActionType(System.Int32 aId, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// Wraps the key in a new entity and relies on the entity overload to pass a null path
			// collection.
			PRIVEDEX.Engine.EntityClasses.LogActionEntity newEntity = new PRIVEDEX.Engine.EntityClasses.LogActionEntity(aId);
			return FetchWithLogActionType(newEntity, adapterToUse);
		}
		/// <summary>
		/// Retrieving a single instance of LogActionEntity using the passed in parameters to construct a PredicateExpression
		/// to execute the query with.
		/// </summary>
		/// <returns>A Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithLogActionType(System.Int32 aId, PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// Wraps the key and passes the caller's path elements through unchanged.
			PRIVEDEX.Engine.EntityClasses.LogActionEntity newEntity = new PRIVEDEX.Engine.EntityClasses.LogActionEntity(aId);
			return FetchWithLogActionType(newEntity, aPrefetchPathCollection, adapterToUse);
		}
		
		/// <summary>
		/// Retrieving a single instance of LogActionEntity using the passed in entity to expand on, to construct a PredicateExpression
		/// to execute the query with.
		/// </summary>
		/// <returns>A Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithLogActionType(PRIVEDEX.Engine.EntityClasses.LogActionEntity aEntityToFetch)
		{
			// Fills a caller-supplied instance using a temporary adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithLogActionType(aEntityToFetch, adapter);
			}
		}
		/// <summary>
		/// Retrieving a single instance of LogActionEntity using the passed in entity to expand on, to construct a PredicateExpression
		/// to execute the query with.
		/// </summary>
		/// <returns>A Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithLogActionType(PRIVEDEX.Engine.EntityClasses.LogActionEntity aEntityToFetch, PrefetchPathElement2Collection aPrefetchPathCollection)
		{
			// Temporary-adapter form with extra paths.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithLogActionType(aEntityToFetch, aPrefetchPathCollection, adapter);
			}
		}
		/// <summary>
		/// Retrieving a single instance of LogActionEntity using the passed in entity to expand on, to construct a PredicateExpression
		/// to execute the query with.
		/// </summary>
		/// <returns>A Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithLogActionType(PRIVEDEX.Engine.EntityClasses.LogActionEntity aEntityToFetch, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// A null collection here leaves only the LogActionType element in the path.
			return FetchWithLogActionType(aEntityToFetch, null, adapterToUse);
		}

		/// <summary>
		/// Retrieving a single instance of LogActionEntity using the passed in entity to expand on, to construct a PredicateExpression
		/// to execute the query with.
		/// </summary>
		/// <returns>A Filled instance of LogActionEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.LogActionEntity FetchWithLogActionType(PRIVEDEX.Engine.EntityClasses.LogActionEntity aEntityToFetch, PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// Root type LogActionEntity, which every element added below must start from.
			SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2 path = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)PRIVEDEX.Engine.EntityType.LogActionEntity);
			// Always added first, so LogActionType is loaded on every call to these overloads.
			path.Add(LogActionEntity.PrefetchPathLogActionType);
			// add all additional paths, passed in through aPrefetchPathCollection.
			if(aPrefetchPathCollection!=null)
			{
				// Appends the caller's elements in order; a null collection skips the loop.
				foreach(IPrefetchPathElement2 prefetchPathElement in aPrefetchPathCollection)
				{
					// Elements are added as given, with no check for an element the path already
					// holds.
					path.Add(prefetchPathElement);
				}
			}
			// Direct cast; a null result from ManagerBase.Fetch is returned as null.
			return (PRIVEDEX.Engine.EntityClasses.LogActionEntity)ManagerBase.Fetch(aEntityToFetch, path, adapterToUse);
		}


		/// <summary>Retrieves all entities of this type with their related LogActionTypeEntity.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithLogActionType()
		{
			// The cast is needed for the same reason as in FetchCollectionWithDeal(): the
			// PrefetchPathElement2Collection and RelationPredicateBucket one-argument overloads
			// would otherwise make a bare null ambiguous.
			return FetchCollectionWithLogActionType((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Retrieves all entities of this type with their related LogActionTypeEntity and the given additional paths.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithLogActionType(PrefetchPathElement2Collection aPrefetchPathCollection)
		{
		  // Owns and disposes the adapter for the path-only overload.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchCollectionWithLogActionType(aPrefetchPathCollection, adapter);
		  }
		}

		/// <summary>Retrieves all entities of this type with their related LogActionTypeEntity and the given additional paths.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithLogActionType(PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// Passes a null filter bucket.
			return FetchCollectionWithLogActionType(null, aPrefetchPathCollection, adapterToUse);
		}

		/// <summary>Retrieves all entities of this type, using the given filter.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithLogActionType(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket)
		{
		  // Filter-only form with a temporary adapter.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchCollectionWithLogActionType(aBucket, adapter);
		  }
		}

		/// <summary>Retrieves all entities of this type, using the given filter.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithLogActionType(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// No extra paths, so only LogActionType is prefetched.
			return FetchCollectionWithLogActionType(aBucket, null, adapterToUse);
		}

		/// <summary>Retrieves all entities of this type, using the given filter and additional paths.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithLogActionType(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket, PrefetchPathElement2Collection aPrefetchPathCollection)
		{
		  // Filter plus extra paths with a temporary adapter.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchCollectionWithLogActionType(aBucket, aPrefetchPathCollection, adapter);
		  }
		}

		/// <summary>Retrieves all entities of this type, using the given filter and additional paths.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithLogActionType(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket, PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// A null sorter is passed and defaultSorter is not put in its place, so ordering is
			// left to ManagerBase.FetchCollection.
			return FetchCollectionWithLogActionType(aBucket, aPrefetchPathCollection, null, adapterToUse);
		}

		/// <summary>Retrieves all entities of this type, using the given filter, additional paths and sorter.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithLogActionType(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket, PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression aSorter)
		{
		  // Full-parameter entry point that creates and disposes its own adapter.
		  using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		  {
		    return FetchCollectionWithLogActionType(aBucket, aPrefetchPathCollection, aSorter, adapter);
		  }
		}

		/// <summary>Retrieves all entities of this type, using the given filter, additional paths and sorter.</summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithLogActionType(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket, PrefetchPathElement2Collection aPrefetchPathCollection, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression aSorter, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
		  // The path is rooted at the LogActionEntity type, matching the collection's factory.
		  SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2 path = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)PRIVEDEX.Engine.EntityType.LogActionEntity);
			// Added first and always present in the collection fetch.
			path.Add(LogActionEntity.PrefetchPathLogActionType);
			// add all additional paths, passed in through aPrefetchPathCollection.
			if(aPrefetchPathCollection!=null)
			{
				// Appends caller elements in order when the collection is present.
				foreach(IPrefetchPathElement2 prefetchPathElement in aPrefetchPathCollection)
				{
					path.Add(prefetchPathElement);
				}
			}
			// Hands off to the same helper as the Deal variants, so both relations share one
			// collection-fetch code path.
			return FetchCollectionWithPrefetch(aBucket, aSorter, path, adapterToUse);
		}


		/// <summary>Performs the fetch of the collection with eager loading of relations.</summary>
		/// <returns>Filled collection</returns>
		protected static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithPrefetch(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket aBucket, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression aSorter, SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2 aPrefetchPath, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// A new collection is built on every call, so results are never shared between
			// callers. Its factory makes each row a LogActionEntity.
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.LogActionEntityFactory());
			// Passes the bucket, sorter, path and adapter through as given, with the literal 0 in
			// the position between bucket and sorter. Null bucket or sorter values are forwarded
			// untouched, so their handling is up to ManagerBase.FetchCollection.
			return ManagerBase.FetchCollection(collection, aBucket, 0, aSorter, aPrefetchPath, adapterToUse);
		}

#endregion


		#region Deleting

		/// <summary>
		/// Deletes the passed in entity from the database.
		/// </summary>
		/// <param name="aEntity">The entity to delete</param>
		/// <returns>True if succeeded, false otherwise.
		/// </returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.LogActionEntity aEntity)
		{
			// Despite the name, the shown code deletes only the passed entity through
			// ManagerBase.Delete; it neither fetches nor removes any related entity.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The adapter is disposed after the delete returns.
				return DeleteWithRelations(aEntity, adapter);
			}
		}

		/// <summary>
		/// Deletes the passed in entity from the database.
		/// </summary>
		/// <param name="aEntity">The entity to delete</param>
		/// <param name="adapterToUse">the IDataAccessAdapter instance which should be used</param>
		/// <returns>True if succeeded, false otherwise.
		/// </returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.LogActionEntity aEntity, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// The bool result comes straight from ManagerBase.Delete, which receives the entity
			// and the caller's adapter.
			return ManagerBase.Delete(aEntity, adapterToUse);
		}

		/// <summary>
		/// Deletes the entity with the passed in PK value from the database.
		/// </summary>
		/// <param name="aId">The PK value of the entity to delete</param>
		/// <returns>True if succeeded, false otherwise.
		/// </returns>
		public static bool DeleteWithRelations(System.Int32 aId)
		{
			// Delete by key using an adapter created and disposed here.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(aId, adapter);
			}
		}

		/// <summary>
		/// Deletes the entity with the passed in PK value from the database.
		/// </summary>
		/// <param name="aId">The PK value of the entity to delete</param>
		/// <param name="adapterToUse">the IDataAccessAdapter instance which should be used</param>
		/// <returns>True if succeeded, false otherwise.
		/// </returns>
		public static bool DeleteWithRelations(System.Int32 aId, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapterToUse)
		{
			// The entity is built from the key alone and never loaded first, so the delete costs
			// no read round trip; only the primary key value is set on the instance passed to
			// ManagerBase.Delete.
			return DeleteWithRelations(new PRIVEDEX.Engine.EntityClasses.LogActionEntity(aId), adapterToUse);
		}


		#endregion
	}
}
