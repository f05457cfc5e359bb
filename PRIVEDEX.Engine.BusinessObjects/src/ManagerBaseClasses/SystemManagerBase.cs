/*
 * Provides static fetch and delete operations for System entities, each offered as a pair of
 * overloads. One overload opens a fresh adapter from LLBLAdapter.GetNew, disposes it when done and
 * forwards to the other. The other overload does the work on an adapter the caller supplies, so
 * several calls can share one adapter. The adapter overloads build an entity or collection for the
 * System type, hand it to the shared ManagerBase helpers and cast the result back. Deletes by id
 * and deletes by entity both end in the same adapter overload.
 */
using System;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// manager class for business logic processing for Entities of type the System entity
	/// </summary>
	public class SystemManagerBase : ManagerBase
	{
		/// <summary> Default constructor. </summary>
		protected SystemManagerBase()
		{
			// Runs each time a derived manager is constructed and overwrites the static field
			// shared by all instances with an ascending sort on Id; until a first instance is
			// built, defaultSorter stays null.
			defaultSorter = new SortExpression(SortClauseFactory.Create(SystemFieldIndex.SystemID, SortOperator.Ascending));
		}

		/// <summary>Fetches the entity with the given PK</summary>
		/// <param name="id">PK value of System which data should be fetched into the System object</param>
		/// <returns>Demanded System object</returns>
		public static SystemEntity Fetch(System.Int32 id)
		{
			// The using block disposes the adapter once the forwarded call returns or throws, so
			// the returned entity outlives its adapter; callers that need more work on the same
			// adapter should use the adapter overload.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return SystemManagerBase.Fetch(id, adapter);
			}
		}
		
		/// <summary>Fetches the entity with the given PK</summary>
		/// <param name="id">PK value of System which data should be fetched into the System object</param>
		/// <param name="adapter">DataAccessAdapter object to use for retrieving</param>
		/// <returns>Demanded System object</returns>
		public static SystemEntity Fetch(System.Int32 id, IDataAccessAdapter adapter)
		{
			// Only the primary key is set on this instance before it goes to ManagerBase.Fetch;
			// the cast throws InvalidCastException if the result is an object of another type,
			// while null passes through unchanged.
			SystemEntity entityToFetch = new SystemEntity(id);
			return (SystemEntity)ManagerBase.Fetch(entityToFetch, adapter);
		}


		/// <summary>Fetches all entities of type 'System' into a new EntityCollection</summary>
		/// <returns>An EntityCollection of the type 'System'</returns>
		public static EntityCollection FetchCollection()
		{
			// Same pattern as the single fetch: the adapter lives only for this call and is
			// disposed before the collection reaches the caller.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew()) 
			{
				return SystemManagerBase.FetchCollection(adapter);
			}
		}
		
		/// <summary>Fetches all entities of type 'System' into a new EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for fetching the data</param>
		/// <returns>An EntityCollection of the type 'System'</returns>
		public static EntityCollection FetchCollection(IDataAccessAdapter adapter)
		{
			// The factory fixes the element type, so the shared helper builds SystemEntity
			// instances; no filter or sort is passed, so what comes back is decided by
			// ManagerBase.FetchCollection alone.
			return ManagerBase.FetchCollection(new EntityCollection(new SystemEntityFactory()), adapter);
		}


		/// <summary>Retrieves in an EntityCollection the entities of type 'System' which match the passed in filter</summary>
		/// <param name="relationPredicateBucket">Bucket object, containing the predicate expression and relation collection to use in the query.</param>
		/// <param name="sortClauses">Sort clauses to use in the query</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for prefetch</param>
		/// <param name="adapterToUse">DataAccessAdapter to use</param>
		/// <returns>Entity collection filled with the qualifying entities</returns>
		protected static EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket relationPredicateBucket, ISortExpression sortClauses, PrefetchPath2 prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Protected, so only derived managers can run filtered, sorted or prefetching queries;
			// they supply the bucket, sort and path, and this method only binds them to the System
			// factory and casts the result back.
			EntityCollection entityCollection = new EntityCollection(new SystemEntityFactory());
			return (EntityCollection)ManagerBase.FetchCollection(entityCollection, relationPredicateBucket, 0, sortClauses, prefetchPathToUse, adapterToUse);
		}

		/// <summary> Deletes an entity, using a new DataAccessAdapter.</summary>
		/// <param name="entityToDelete">Entity to delete </param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(SystemEntity entityToDelete)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return SystemManagerBase.DeleteWithRelations(entityToDelete, adapter);
			}
		}

		/// <summary> Deletes an entity using the datasource specified.</summary>
		/// <param name="entityToDelete">Entity to delete</param>
		/// <param name="adapter">DataAccessAdapter to use</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(SystemEntity entityToDelete, IDataAccessAdapter adapter)
		{
			// Both the entity and the id overloads end here, and the bool is whatever
			// ManagerBase.Delete reports, passed back unchanged.
			return ManagerBase.Delete(entityToDelete, adapter);
		}

		/// <summary>Performs a delete action of a 'System' entity, passed in as parameter by its PK value.</summary>
		/// <param name="id">PK value of System object which has to be deleted.</param>
		/// <returns>true if delete succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 id)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return SystemManagerBase.DeleteWithRelations(id, adapter);
			}
		}
		
		/// <summary>Performs a delete action of a 'System' entity, passed in as parameter by its PK value.</summary>
		/// <param name="id">PK value of System object which has to be deleted.</param>
		/// <param name="adapter">DataAccessAdapter to use, if a transaction is running the DataAccessAdapter is part of the transaction</param>
		/// <returns>true if delete succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 id, IDataAccessAdapter adapter)
		{
			// An instance with only the primary key set identifies the row, so deleting by id
			// needs no fetch first; for example, id 7 becomes an entity with Id 7 and takes the
			// entity path.
			SystemEntity entityToDelete = new SystemEntity(id);	
			return SystemManagerBase.DeleteWithRelations(entityToDelete, adapter);
		}
		/// <summary> Member variable to store the default sorter for the entity type, which contains the PK values asc sorted. </summary>
		protected static SortExpression defaultSorter = null;
}
}
