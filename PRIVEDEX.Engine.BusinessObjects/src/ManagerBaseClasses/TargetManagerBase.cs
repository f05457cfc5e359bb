/*
 * Provides static fetch and delete operations for Target entities, by primary key and by
 * applicable month, each offered as a pair of overloads. One overload opens an adapter with
 * LLBLAdapter.GetNew, disposes it in a using block and forwards to the other. The other overload
 * does the work on the caller's adapter. Key-based fetches, collection fetches and entity deletes
 * go through the shared ManagerBase helpers. The month-based fetch and delete call the adapter
 * directly with a filter on ApplicableMonth.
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
	/// manager class for business logic processing for Entities of type the Target entity
	/// </summary>
	public class TargetManagerBase : ManagerBase
	{
		/// <summary> Default constructor. </summary>
		protected TargetManagerBase()
		{
			// Each new derived instance reassigns this class's static sorter to Id ascending; the
			// field stays null before the first construction.
			defaultSorter = new SortExpression(SortClauseFactory.Create(TargetFieldIndex.TargetID, SortOperator.Ascending));
		}

		/// <summary>Fetches the entity with the given PK</summary>
		/// <param name="id">PK value of Target which data should be fetched into the Target object</param>
		/// <returns>Demanded Target object</returns>
		public static TargetEntity Fetch(System.Int32 id)
		{
			// The adapter is disposed when the using block exits, after the forwarded fetch has
			// produced its result.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return TargetManagerBase.Fetch(id, adapter);
			}
		}
		
		/// <summary>Fetches the entity with the given PK</summary>
		/// <param name="id">PK value of Target which data should be fetched into the Target object</param>
		/// <param name="adapter">DataAccessAdapter object to use for retrieving</param>
		/// <returns>Demanded Target object</returns>
		public static TargetEntity Fetch(System.Int32 id, IDataAccessAdapter adapter)
		{
			// Only Id is set before ManagerBase.Fetch gets this instance; the cast fails with
			// InvalidCastException on a result of another type but lets null through.
			TargetEntity entityToFetch = new TargetEntity(id);
			return (TargetEntity)ManagerBase.Fetch(entityToFetch, adapter);
		}


		/// <summary>Fetches all entities of type 'Target' into a new EntityCollection</summary>
		/// <returns>An EntityCollection of the type 'Target'</returns>
		public static EntityCollection FetchCollection()
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew()) 
			{
				return TargetManagerBase.FetchCollection(adapter);
			}
		}
		
		/// <summary>Fetches all entities of type 'Target' into a new EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for fetching the data</param>
		/// <returns>An EntityCollection of the type 'Target'</returns>
		public static EntityCollection FetchCollection(IDataAccessAdapter adapter)
		{
			// The factory makes the shared helper create TargetEntity elements, and no filter or
			// sort is given here.
			return ManagerBase.FetchCollection(new EntityCollection(new TargetEntityFactory()), adapter);
		}

		/// <summary>Fetches an entity of type 'Target' using one of the constraints of this entity.</summary>
		/// <param name="applicableMonth">Supported by the UC_Target_ApplicableMonth constraint.</param>
		/// <returns>Null if not found in the database otherwise the entity instance filled with the data from the database.</returns>
		public static TargetEntity FetchUsingUniqueConstraintApplicableMonth(System.DateTime applicableMonth)
		{
			// Opens a separate adapter for this one lookup, so the month fetch here cannot share a
			// caller's transaction; use the adapter overload for that.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return TargetManagerBase.FetchUsingUniqueConstraintApplicableMonth(applicableMonth, adapter);
			}
		}

		/// <summary>Fetches an entity of type 'Target' using one of the constraints of this entity.</summary>
		/// <param name="applicableMonth">Supported by the UC_Target_ApplicableMonth constraint.</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Null if not found in the database otherwise the entity instance filled with the data from the database.</returns>
		public static TargetEntity FetchUsingUniqueConstraintApplicableMonth(System.DateTime applicableMonth, IDataAccessAdapter adapter)
		{
			// A fresh entity with no primary key set serves both as the search template and as the
			// object that receives the row.
			TargetEntity entityToFetch = new TargetEntity();
			// The month is set before the filter is built, because
			// ConstructFilterForUCApplicableMonth is called on this same instance right after.
			entityToFetch.ApplicableMonth = applicableMonth;
			// When the adapter reports a match, the row's values are loaded into entityToFetch and
			// it is returned; on false the template is dropped and null comes back, so callers
			// must check for null rather than expect an exception.
			if(adapter.FetchEntityUsingUniqueConstraint(entityToFetch, entityToFetch.ConstructFilterForUCApplicableMonth()))
			{
				return entityToFetch;
			}
			else
			{
				return null;
			}
		}


		/// <summary>Deletes an entity through the constraint specified.</summary>
		/// <param name="applicableMonth">Supported by the UC_Target_ApplicableMonth constraint.</param>
		/// <returns>Amount of rows affected. </returns>
		public static int DeleteUsingUniqueConstraintApplicableMonth(System.DateTime applicableMonth)
		{
			// The adapter is disposed after the row count comes back.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return TargetManagerBase.DeleteUsingUniqueConstraintApplicableMonth(applicableMonth, adapter);
			}
		}

		/// <summary>Deletes an entity through the constraint specified.</summary>
		/// <param name="applicableMonth">Supported by the UC_Target_ApplicableMonth constraint.</param>
		/// <param name="adapter">DataAccessAdapter to use, if a transaction is running the DataAccessAdapter is part of the transaction</param>
		/// <returns>Amount of rows affected. </returns>
		public static int DeleteUsingUniqueConstraintApplicableMonth(System.DateTime applicableMonth, IDataAccessAdapter adapter)
		{
			// The bucket starts empty, and the single month predicate added below is the whole
			// condition, so no relations are joined.
			RelationPredicateBucket filter = new RelationPredicateBucket();

			// ComparisonOperator.Equal compares the full DateTime, so a value whose day or time of
			// day differs from the stored one matches nothing and the delete returns 0.
			filter.PredicateExpression.Add(PredicateFactory.CompareValue(TargetFieldIndex.ApplicableMonth, ComparisonOperator.Equal, applicableMonth));

			// DeleteEntitiesDirectly removes the matching rows in the database without loading
			// them first, and its count is returned as is; unlike the key-based delete, the result
			// is a row count, not a bool.
			return adapter.DeleteEntitiesDirectly(typeof(TargetEntity), filter);
		}


		/// <summary>Retrieves in an EntityCollection the entities of type 'Target' which match the passed in filter</summary>
		/// <param name="relationPredicateBucket">Bucket object, containing the predicate expression and relation collection to use in the query.</param>
		/// <param name="sortClauses">Sort clauses to use in the query</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for prefetch</param>
		/// <param name="adapterToUse">DataAccessAdapter to use</param>
		/// <returns>Entity collection filled with the qualifying entities</returns>
		protected static EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket relationPredicateBucket, ISortExpression sortClauses, PrefetchPath2 prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// A protected hook for derived managers: it binds the caller's filter, sort and
			// prefetch path to a Target collection and casts the shared helper's result back.
			EntityCollection entityCollection = new EntityCollection(new TargetEntityFactory());
			return (EntityCollection)ManagerBase.FetchCollection(entityCollection, relationPredicateBucket, 0, sortClauses, prefetchPathToUse, adapterToUse);
		}

		/// <summary> Deletes an entity, using a new DataAccessAdapter.</summary>
		/// <param name="entityToDelete">Entity to delete </param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(TargetEntity entityToDelete)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return TargetManagerBase.DeleteWithRelations(entityToDelete, adapter);
			}
		}

		/// <summary> Deletes an entity using the datasource specified.</summary>
		/// <param name="entityToDelete">Entity to delete</param>
		/// <param name="adapter">DataAccessAdapter to use</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(TargetEntity entityToDelete, IDataAccessAdapter adapter)
		{
			// Entity deletes and id deletes both end here, returning the bool from
			// ManagerBase.Delete unchanged.
			return ManagerBase.Delete(entityToDelete, adapter);
		}

		/// <summary>Performs a delete action of a 'Target' entity, passed in as parameter by its PK value.</summary>
		/// <param name="id">PK value of Target object which has to be deleted.</param>
		/// <returns>true if delete succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 id)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return TargetManagerBase.DeleteWithRelations(id, adapter);
			}
		}
		
		/// <summary>Performs a delete action of a 'Target' entity, passed in as parameter by its PK value.</summary>
		/// <param name="id">PK value of Target object which has to be deleted.</param>
		/// <param name="adapter">DataAccessAdapter to use, if a transaction is running the DataAccessAdapter is part of the transaction</param>
		/// <returns>true if delete succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 id, IDataAccessAdapter adapter)
		{
			// An instance with only the key set identifies the row, so deleting by id needs no
			// prior fetch; for example, id 12 becomes a TargetEntity with Id 12 and takes the
			// entity path.
			TargetEntity entityToDelete = new TargetEntity(id);	
			return TargetManagerBase.DeleteWithRelations(entityToDelete, adapter);
		}
		/// <summary> Member variable to store the default sorter for the entity type, which contains the PK values asc sorted. </summary>
		protected static SortExpression defaultSorter = null;
}
}
