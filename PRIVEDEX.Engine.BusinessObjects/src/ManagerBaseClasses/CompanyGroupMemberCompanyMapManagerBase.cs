/*
 * Serves as the static data-access entry point for CompanyGroupMemberCompanyMap link rows. It
 * covers loads by primary key, full lists, the Company or CompanyGroupMember on either side of a
 * link, lookups and deletes by the member/company pair, a lookup by values held in the two related
 * tables, and loads that bring a related entity along through a prefetch path. Almost every
 * operation comes as a pair of overloads. One opens its own adapter from
 * Utilities.LLBLAdapter.GetNew in a using block and disposes it on return. The other takes an
 * IDataAccessAdapter that the caller owns and keeps open, so several calls can share one
 * connection. The adapter-taking overloads do the real work by building an entity shell, a filter
 * bucket or a PrefetchPath2 and handing it to ManagerBase or to the adapter, while the only shared
 * state is the static defaultSorter set by the constructor.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Manager base class for manager 'CompanyGroupMemberCompanyMapManager'. Generated code, do not modify.<br/><br/>
	/// </summary>
	public class CompanyGroupMemberCompanyMapManagerBase : ManagerBase
	{
		#region Class Constructors
		/// <summary>
		/// CTor
		/// </summary>
		protected CompanyGroupMemberCompanyMapManagerBase()
		{
			// defaultSorter is static but is assigned here in the instance constructor, so it
			// holds null until a derived manager is first constructed. Each later construction
			// replaces it with an equal ascending sort on the CompanyGroupMemberCompanyMapID
			// primary key. Static code that reads it therefore cannot assume it has been set.
			defaultSorter = new SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberCompanyMapID, SortOperator.Ascending));
		}
		#endregion


		#region Fetch methods
		/// <summary>
		/// Retrieves a single entity object from the persistent storage based on its primary key with given value(s).
		/// </summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity Fetch(System.Int32 companyGroupMemberCompanyMapID)
		{
			// The adapter exists only for this call and is disposed when the using block exits,
			// even if the fetch throws. The returned entity outlives its connection, so any
			// further load for it needs another adapter.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Delegates to the adapter overload so that the load logic lives in one place.
				return Fetch(companyGroupMemberCompanyMapID, adapter);
			}
		}


		/// <summary>
		/// Retrieves a single entity object from the persistent storage based on its primary key with given value(s).
		/// </summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity Fetch(System.Int32 companyGroupMemberCompanyMapID, IDataAccessAdapter adapterToUse)
		{
			// Builds a shell carrying only the primary key, for example ID 15 with every other
			// field unset. ManagerBase.Fetch then fills this shell from the row with that key.
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity toReturn = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity(companyGroupMemberCompanyMapID);

			// The direct cast lets a null result through unchanged, so callers must still check
			// for null. A non-null object of another type would throw InvalidCastException here,
			// whereas FetchCompanyEntity uses an as-cast and would turn it into null.
			return (PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity)Fetch(toReturn, adapterToUse);
		}

		
		/// <summary>Fetch the entity collection with the specified criteria as an entity collection. Result collection will not have its' parameter-based related entities fetched</summary>
		/// <returns>Entity collection with the results of the fetch action</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection()
		{
			// Same pattern as the single-entity load: this adapter is disposed as soon as the
			// collection is returned.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollection(adapter);
			}
		}


		/// <summary>Fetch the entity collection with the specified criteria as an entity collection. Result collection will not have its' parameter-based related entities fetched</summary>
		/// <returns>Entity collection with the results of the fetch action</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection(IDataAccessAdapter adapterToUse)
		{
			// The factory fixes the element type of the collection, so the ManagerBase call
			// creates CompanyGroupMemberCompanyMap entities for the rows it reads.
			PRIVEDEX.Engine.HelperClasses.EntityCollection toReturn = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberCompanyMapEntityFactory());
			
			// Only the empty typed collection and the adapter are passed on, so this overload of
			// ManagerBase.FetchCollection alone decides which rows come back and in what order.
			return ManagerBase.FetchCollection(toReturn, adapterToUse);
		}
		
		
		#endregion

		#region Fetch Dependent Entity methods

		/// <summary>
		/// Retrieves the related entity of type 'CompanyEntity', using a relation of type 'n:1'
		/// </summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchCompanyEntity(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch)
		{
			// Opens a short-lived adapter for the single Company lookup and disposes it on return.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCompanyEntity(entityToFetch, adapter);
			}
		}

		/// <summary>
		/// Retrieves the related entity of type 'CompanyEntity', using a relation of type 'n:1'
		/// </summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchCompanyEntity(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// GetRelationInfoCompany builds the filter for the Company row from the CompanyID
			// foreign key held on entityToFetch, so the map entity must already carry that value.
			// The factory tells FetchNew which entity type to create, and the cast narrows the
			// result to CompanyEntity. A shell with only its primary key set would give no usable
			// foreign key, which is why the ID-based overload loads the map first.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)ManagerBase.FetchNew(new PRIVEDEX.Engine.FactoryClasses.CompanyEntityFactory(), entityToFetch.GetRelationInfoCompany(), adapter);
		}

		/// <summary>
		/// Retrieves the related entity of type 'CompanyEntity', using a relation of type '1:1' or 'n:1'
		/// </summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchCompanyEntity(System.Int32 companyGroupMemberCompanyMapID)
		{
			// Opens its own adapter; both queries made by the overload below then run on it before
			// it is disposed.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCompanyEntity(companyGroupMemberCompanyMapID, adapter);
			}
		}

		/// <summary>
		/// Retrieves the related entity of type 'CompanyEntity', using a relation of type '1:1' or 'n:1'
		/// </summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchCompanyEntity(System.Int32 companyGroupMemberCompanyMapID, IDataAccessAdapter adapter)
		{
			// The map row is loaded first because the relation filter needs the link's CompanyID,
			// and a caller holding only the link's primary key does not have it.
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity(companyGroupMemberCompanyMapID);
			// Marking the shell as not new flags it as standing for an existing row before it is
			// filled. The single-entity Fetch overload in this file builds its shell without this
			// step.
			entityToFetch.IsNew = false;
			
			// The as-cast turns both a null result and an object of another type into null, and
			// the check below maps that to a null return instead of an exception.
			entityToFetch = Fetch(entityToFetch, adapter) as PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity;
			// A link ID with no row ends here with null, and no second query is sent for the
			// Company.
			if(entityToFetch != null)
			{
				// Reuses the same adapter, so both the map load and the Company load go through
				// one connection, and through the caller's transaction if one was started on that
				// adapter.
				return FetchCompanyEntity(entityToFetch, adapter);
			}
			else
			{
				// Null here means the link itself was not found. When the link is found, the
				// result is whatever the entity-based FetchCompanyEntity returns.
				return null;
			}
		}


		/// <summary>
		/// Retrieves the related entity of type 'CompanyGroupMemberEntity', using a relation of type 'n:1'
		/// </summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity FetchCompanyGroupMemberEntity(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch)
		{
			// Opens a short-lived adapter for the single CompanyGroupMember lookup.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCompanyGroupMemberEntity(entityToFetch, adapter);
			}
		}

		/// <summary>
		/// Retrieves the related entity of type 'CompanyGroupMemberEntity', using a relation of type 'n:1'
		/// </summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity FetchCompanyGroupMemberEntity(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// Mirrors the Company lookup, except that GetRelationInfoCompanyGroupMember builds its
			// filter from the link's CompanyGroupMemberID. The entity passed in must therefore
			// already hold that foreign key, and the factory and cast make the result a
			// CompanyGroupMemberEntity.
			return (PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity)ManagerBase.FetchNew(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberEntityFactory(), entityToFetch.GetRelationInfoCompanyGroupMember(), adapter);
		}

		/// <summary>
		/// Retrieves the related entity of type 'CompanyGroupMemberEntity', using a relation of type '1:1' or 'n:1'
		/// </summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity FetchCompanyGroupMemberEntity(System.Int32 companyGroupMemberCompanyMapID)
		{
			// The adapter opened here serves both the map load and the member load below.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCompanyGroupMemberEntity(companyGroupMemberCompanyMapID, adapter);
			}
		}

		/// <summary>
		/// Retrieves the related entity of type 'CompanyGroupMemberEntity', using a relation of type '1:1' or 'n:1'
		/// </summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity FetchCompanyGroupMemberEntity(System.Int32 companyGroupMemberCompanyMapID, IDataAccessAdapter adapter)
		{
			// Only the link's primary key is known at this point, so the row has to be read to
			// learn its CompanyGroupMemberID before the member can be found.
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity(companyGroupMemberCompanyMapID);
			// Flags the key-only shell as an existing row before ManagerBase.Fetch fills it, as
			// the Company variant does.
			entityToFetch.IsNew = false;
			
			// The as-cast yields null both for a missing row and for an unexpected type, so no
			// cast exception can escape from this step.
			entityToFetch = Fetch(entityToFetch, adapter) as PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity;
			// For example, ID 15 with no matching link returns null here without a second query.
			if(entityToFetch != null)
			{
				// The loaded entity now carries its CompanyGroupMemberID, which the relation
				// filter needs, and the same adapter is reused for the member query.
				return FetchCompanyGroupMemberEntity(entityToFetch, adapter);
			}
			else
			{
				// A null result only tells the caller that the link row was missing.
				return null;
			}
		}

		#endregion

		#region Custom Fetch Using methods
		/// <summary>Retrieves an entity using the constraint represented by the unique index
		/// on field(s) CompanyGroupMemberID, CompanyID.</summary>
		/// <returns>Entity object which contains all field data of the found Entity, or null if the fetch failed</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchUsingUniqueConstraintCompanyGroupMemberIDCompanyID(System.Int32 companyGroupMemberID, System.Int32 companyID)
		{
			// The adapter is disposed after the lookup; the returned entity, if any, is fully
			// loaded and detached from it.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Delegates so that the filter construction exists once.
				return FetchUsingUniqueConstraintCompanyGroupMemberIDCompanyID(companyGroupMemberID, companyID, adapter);
			}
		}


		/// <summary>Retrieves an entity using the constraint represented by the unique index
		/// on field(s) CompanyGroupMemberID, CompanyID.</summary>
		/// <returns>Entity object which contains all field data of the found Entity, or null if the fetch failed</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchUsingUniqueConstraintCompanyGroupMemberIDCompanyID(System.Int32 companyGroupMemberID, System.Int32 companyID, IDataAccessAdapter adapter)
		{
			// Starts from a new entity without a primary key because the lookup goes through the
			// member/company pair. On success the adapter fills this same object.
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToUse = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity();
			// Both fields must be set before the filter is built, because
			// ConstructFilterForUCCompanyGroupMemberIDCompanyID reads them from the entity. For
			// example, member 7 and company 42 give a filter matching CompanyGroupMemberID 7 and
			// CompanyID 42.
			entityToUse.CompanyGroupMemberID = companyGroupMemberID;
			entityToUse.CompanyID = companyID;

			// FetchEntityUsingUniqueConstraint returns true only when a matching row was found and
			// loaded into entityToUse, so this boolean alone decides between the filled entity and
			// null.
			if(adapter.FetchEntityUsingUniqueConstraint(entityToUse, entityToUse.ConstructFilterForUCCompanyGroupMemberIDCompanyID()))
			{
				// The returned object is the same instance that was built above, now holding every
				// field of the found row.
				return entityToUse;
			}
			else
			{
				// On no match the partly set entity is dropped, so callers never receive an object
				// that holds only the two search values.
				return null;
			}
		}


		/// <summary>Deletes an entity using the contraint represented by the unique index
		/// on field(s) CompanyGroupMemberID, CompanyID, directly as a set based delete action into the persistent
		/// storage. No Concurrency check is performed.</summary>
		public static int DeleteUsingUniqueConstraintCompanyGroupMemberIDCompanyID(System.Int32 companyGroupMemberID, System.Int32 companyID)
		{
			// The delete runs on a fresh adapter that is disposed once the row count is returned.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Delegates to the overload that builds the filter.
				return DeleteUsingUniqueConstraintCompanyGroupMemberIDCompanyID(companyGroupMemberID, companyID, adapter);
			}
		}


		/// <summary>Deletes an entity using the contraint represented by the unique index
		/// on field(s) CompanyGroupMemberID, CompanyID, directly as a set based delete action into the persistent
		/// storage. No Concurrency check is performed.</summary>
		public static int DeleteUsingUniqueConstraintCompanyGroupMemberIDCompanyID(System.Int32 companyGroupMemberID, System.Int32 companyID, IDataAccessAdapter adapter)
		{
			// The delete is one set-based statement built from this bucket, and no entity is
			// loaded first.
			IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
			// PredicateExpression.Add joins predicates with AND, so member 7 and company 42 delete
			// only rows that have both CompanyGroupMemberID 7 and CompanyID 42. Dropping either
			// predicate would widen the delete to every link of that member or of that company.
			filterBucket.PredicateExpression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, companyGroupMemberID));
			filterBucket.PredicateExpression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyID, ComparisonOperator.Equal, companyID));
			
			// The entity name string tells the adapter which table the bucket applies to. The
			// return value is the number of rows removed, and it is 0 when no link matched.
			return adapter.DeleteEntitiesDirectly("CompanyGroupMemberCompanyMapEntity", filterBucket);
		}

		/// <summary>Retrieves an entity using the constraint represented by the unique index
		/// on field(s) CompanyGroupMemberID, CompanyID, using a related unique constraint CompanyGroupMemberName, CompanyDisplay on one or more entities.</summary>
		/// <returns>Entity object which contains all field data of the found Entity, or null if the fetch failed</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchUsingRelatedUniqueConstraint_CompanyGroupMemberCompanyGroupID_CompanyGroupMemberName_CompanyDisplay(System.Int32 companyGroupID, System.String companyGroupMemberName, System.String companyDisplay)
		{
			// Opens an adapter for the join query below and disposes it afterwards.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Delegates with all three lookup values unchanged.
				return FetchUsingRelatedUniqueConstraint_CompanyGroupMemberCompanyGroupID_CompanyGroupMemberName_CompanyDisplay(companyGroupID, companyGroupMemberName, companyDisplay, adapter);
			}
		}

		/// <summary>Retrieves an entity using the constraint represented by the unique index
		/// on field(s) CompanyGroupMemberID, CompanyID, using a related unique constraint CompanyGroupMemberName, CompanyDisplay on one or more entities.</summary>
		/// <returns>Entity object which contains all field data of the found Entity, or null if the fetch failed</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchUsingRelatedUniqueConstraint_CompanyGroupMemberCompanyGroupID_CompanyGroupMemberName_CompanyDisplay(System.Int32 companyGroupID, System.String companyGroupMemberName, System.String companyDisplay, IDataAccessAdapter adapter)
		{
			// Finds a link by readable values held in the two related tables instead of by IDs.
			// Group ID and member name identify the CompanyGroupMember, and the display text
			// identifies the Company.
			IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
			// The three predicates are ANDed. For example, group 3, member name "North" and
			// display "Main Office" match only a link whose member has CompanyGroupID 3 and that
			// name, and whose company shows that display text.
			filterBucket.PredicateExpression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companyGroupID));
			filterBucket.PredicateExpression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.Name, ComparisonOperator.Equal, companyGroupMemberName));
			// This predicate targets a Company field rather than a map or member field, which is
			// why a second relation is needed below.
			filterBucket.PredicateExpression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CompanyFieldIndex.Display, ComparisonOperator.Equal, companyDisplay));

			// These relations join the map to CompanyGroupMember and to Company. The predicates
			// name fields of those two tables, so without the joins the query would refer to
			// tables it does not read from.
			filterBucket.Relations.Add(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
			// Joins on the link's CompanyID so that the CompanyDisplay predicate applies to the
			// company of each link.
			filterBucket.Relations.Add(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity.Relations.CompanyEntityUsingCompanyID);

			// A typed collection is used rather than a single-entity fetch because the filter
			// spans joined tables; the factory makes every element a map entity.
			PRIVEDEX.Engine.HelperClasses.EntityCollection returnCollection = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberCompanyMapEntityFactory());
			// The 1 caps the fetch at one row, so the method returns that row or null and never a
			// list.
			adapter.FetchEntityCollection(returnCollection, filterBucket, 1);
			// An empty collection means that no link matched all three values.
			if(returnCollection.Count > 0)
			{
				// The cast is safe by construction, because the factory above creates every
				// element as CompanyGroupMemberCompanyMapEntity.
				return (PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity)returnCollection[0];
			}
			else
			{
				// Returning null keeps the no-match result the same as in the other lookup methods
				// in this file.
				return null;
			}
		}

		#endregion

		#region Fetch using prefetch path code
		#region PrefetchPath Company

		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompany(System.Int32 companyGroupMemberCompanyMapID)
		{
			// Opens an adapter for the load-with-Company and disposes it after the entity and its
			// Company are filled.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompany(companyGroupMemberCompanyMapID, adapter);
			}
		}
		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompany(System.Int32 companyGroupMemberCompanyMapID, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Like the overload above, but lets the caller add further prefetch elements on top of
			// the Company element.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompany(companyGroupMemberCompanyMapID, prefetchPathToUse, adapter);
			}
		}
		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompany(System.Int32 companyGroupMemberCompanyMapID, IDataAccessAdapter adapter)
		{
			// The key-only shell tells the prefetch fetch which link row to load, and its Company
			// is loaded in the same call.
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity(companyGroupMemberCompanyMapID);

			return FetchWithCompany(entityToFetch, adapter);
		}

		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompany(System.Int32 companyGroupMemberCompanyMapID, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// Builds the same key-only shell and keeps the caller's extra prefetch elements.
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity(companyGroupMemberCompanyMapID);

			return FetchWithCompany(entityToFetch, prefetchPathToUse, adapter);
		}
		
		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompany(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch)
		{
			// For a caller that already holds an entity object, typically one with its key set;
			// the entity passed in is the one that gets filled.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompany(entityToFetch, adapter);
			}
		}
		
		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompany(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Entity-based form that also takes extra prefetch elements and opens its own adapter.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompany(entityToFetch, prefetchPathToUse, adapter);
			}
		}
		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompany(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// Null for the extra path means that only the Company element is prefetched.
			return FetchWithCompany(entityToFetch, null, adapter);
		}

		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompany(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// The path is rooted at the map entity type, so every element added to it, including
			// the caller's, must start from CompanyGroupMemberCompanyMap.
			var path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberCompanyMapEntity);
			// The Company element is always added first, so the returned entity carries its
			// Company whatever extra elements the caller supplies.
			path.Add(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity.PrefetchPathCompany);
			// A null collection is allowed and skips the copy, which leaves a path with just the
			// Company element.
			if(prefetchPathToUse != null)
			{
				// A new path is built on each call and the caller's elements are copied into it
				// one by one, so the caller's collection object itself is never added to.
				foreach (IPrefetchPathElement2 pe in prefetchPathToUse)
				{
					path.Add(pe);
				}
			}
			// The shell, the combined path and the adapter go to ManagerBase.Fetch. The direct
			// cast passes a null result through, so callers still check for null.
			return (PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}
		
		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany()
		{
			// The cast to PrefetchPathElement2Collection picks the overload that takes extra
			// prefetch elements. A bare null would also match the RelationPredicateBucket
			// overload, and the call would fail to compile as ambiguous.
			return FetchCollectionWithCompany((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// The adapter lives only for the collection load and is disposed before the filled
			// collection reaches the caller.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(prefetchPathToUse, adapter);
			}
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A null bucket applies no filter, so every link row is loaded together with its
			// Company.
			return FetchCollectionWithCompany(null, prefetchPathToUse, adapter);
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relatedBucket)
		{
			// Filtered form that opens its own adapter for one call.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Forwards the bucket unchanged; the caller keeps ownership of it.
				return FetchCollectionWithCompany(relatedBucket, adapter);
			}
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relatedBucket, IDataAccessAdapter adapter)
		{
			// With a null extra path, only the Company element is prefetched for the rows that
			// match the bucket.
			return FetchCollectionWithCompany(relatedBucket, null, adapter);
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relatedBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Filter plus extra prefetch elements, run on a short-lived adapter.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Forwards both arguments unchanged.
				return FetchCollectionWithCompany(relatedBucket, prefetchPathToUse, adapter);
			}
		}
		
		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relatedBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A null sortClauses is passed through, so ordering is left to FetchCollection's
			// handling of a missing sort expression.
			return FetchCollectionWithCompany(relatedBucket, prefetchPathToUse, null, adapter);
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relatedBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			// The fullest wrapper: filter, extra elements and sort on an adapter of its own.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// All three optional arguments may be null; each one is forwarded as it is.
				return FetchCollectionWithCompany(relatedBucket, prefetchPathToUse, sortClauses, adapter);
			}
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relatedBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter adapter)
		{
			// A fresh path on every call means that repeated calls never accumulate elements.
			var path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberCompanyMapEntity);
			// Company is prefetched for every row in the result, so each returned link has its
			// Company filled after the one fetch call.
			path.Add(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity.PrefetchPathCompany);
			// A null extra collection is skipped, and only the Company element remains.
			if(prefetchPathToUse != null)
			{
				// Each caller element must start from the map entity type, like the root of the
				// path.
				foreach (IPrefetchPathElement2 pe in prefetchPathToUse)
				{
					path.Add(pe);
				}
			}
			// The shared helper applies the filter, the sort and the combined path to a new typed
			// collection.
			return FetchCollectionWithPrefetch(relatedBucket, sortClauses, path, adapter);
		}
		#endregion
		#region PrefetchPath CompanyGroupMember

		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompanyGroupMember(System.Int32 companyGroupMemberCompanyMapID)
		{
			// Opens an adapter for loading one link with its CompanyGroupMember and disposes it
			// afterwards.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMember(companyGroupMemberCompanyMapID, adapter);
			}
		}
		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompanyGroupMember(System.Int32 companyGroupMemberCompanyMapID, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Adds the caller's prefetch elements on top of the CompanyGroupMember element.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMember(companyGroupMemberCompanyMapID, prefetchPathToUse, adapter);
			}
		}
		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompanyGroupMember(System.Int32 companyGroupMemberCompanyMapID, IDataAccessAdapter adapter)
		{
			// Only the primary key is set; the prefetch fetch fills the rest of the row and
			// attaches the member.
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity(companyGroupMemberCompanyMapID);

			return FetchWithCompanyGroupMember(entityToFetch, adapter);
		}

		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompanyGroupMember(System.Int32 companyGroupMemberCompanyMapID, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// Same key-only shell, kept together with the caller's extra elements.
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch = new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity(companyGroupMemberCompanyMapID);

			return FetchWithCompanyGroupMember(entityToFetch, prefetchPathToUse, adapter);
		}
		
		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompanyGroupMember(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch)
		{
			// Entity-based form; the object passed in is filled in place by the fetch.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMember(entityToFetch, adapter);
			}
		}
		
		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompanyGroupMember(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Entity-based form with extra elements, using a short-lived adapter.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMember(entityToFetch, prefetchPathToUse, adapter);
			}
		}
		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompanyGroupMember(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// With no extra path, the CompanyGroupMember element is the only one prefetched.
			return FetchWithCompanyGroupMember(entityToFetch, null, adapter);
		}

		
		/// <summary>
		/// Retrieves in a single action the CompanyGroupMemberCompanyMapEntity object specified with the primary key specified and the requested related entities
		/// </summary>
		/// <returns>the requested CompanyGroupMemberCompanyMapEntity object with the first level related entities which were specified in the prefetchPath</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity FetchWithCompanyGroupMember(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// Rooted at the map entity type, so added elements must start from
			// CompanyGroupMemberCompanyMap.
			var path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberCompanyMapEntity);
			// Always prefetches the CompanyGroupMember side of the link, whatever extra elements
			// follow.
			path.Add(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity.PrefetchPathCompanyGroupMember);
			// A null extra collection is allowed and leaves the path with the single member
			// element.
			if(prefetchPathToUse != null)
			{
				// Copies the caller's elements into the new path; their order follows the caller's
				// collection.
				foreach (IPrefetchPathElement2 pe in prefetchPathToUse)
				{
					path.Add(pe);
				}
			}
			// ManagerBase.Fetch fills the shell and its related member; a null result passes
			// through the direct cast.
			return (PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}
		
		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember()
		{
			// The cast selects the prefetch-collection overload, because a bare null would be
			// ambiguous with the bucket overload.
			return FetchCollectionWithCompanyGroupMember((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// The adapter is disposed after the collection and its members are loaded.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMember(prefetchPathToUse, adapter);
			}
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A null bucket means that every link row is loaded with its CompanyGroupMember.
			return FetchCollectionWithCompanyGroupMember(null, prefetchPathToUse, adapter);
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket relatedBucket)
		{
			// Filtered form on an adapter of its own.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Forwards the caller's bucket unchanged.
				return FetchCollectionWithCompanyGroupMember(relatedBucket, adapter);
			}
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket relatedBucket, IDataAccessAdapter adapter)
		{
			// A null extra path prefetches only the CompanyGroupMember element for the filtered
			// rows.
			return FetchCollectionWithCompanyGroupMember(relatedBucket, null, adapter);
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket relatedBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Filter plus extra elements on a short-lived adapter.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Forwards both arguments as given.
				return FetchCollectionWithCompanyGroupMember(relatedBucket, prefetchPathToUse, adapter);
			}
		}
		
		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket relatedBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A null sort is passed on, leaving ordering to FetchCollection.
			return FetchCollectionWithCompanyGroupMember(relatedBucket, prefetchPathToUse, null, adapter);
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket relatedBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			// Filter, extra elements and sort, each of which may be null, on an adapter opened for
			// this call.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Forwards every argument to the overload that builds the path.
				return FetchCollectionWithCompanyGroupMember(relatedBucket, prefetchPathToUse, sortClauses, adapter);
			}
		}

		/// <summary>
		/// Retrieves the EntityCollection with CompanyGroupMemberCompanyMapEntity objects filtered on the relatedBucket specified and the requested related entities
		/// </summary>
		/// <returns>A filled EntityCollection with the requested entities and their own requested related entities (in their entity collection property)</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket relatedBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter adapter)
		{
			// A new path per call, so elements never carry over between calls.
			var path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberCompanyMapEntity);
			// Every row in the result gets its CompanyGroupMember filled by the path.
			path.Add(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity.PrefetchPathCompanyGroupMember);
			// Skips the copy when the caller passes no extra elements.
			if(prefetchPathToUse != null)
			{
				// Caller elements are appended after the member element and must start from the
				// map entity type.
				foreach (IPrefetchPathElement2 pe in prefetchPathToUse)
				{
					path.Add(pe);
				}
			}
			// Both prefetch families end in the same helper, so any change to how collections are
			// fetched affects them equally.
			return FetchCollectionWithPrefetch(relatedBucket, sortClauses, path, adapter);
		}
		#endregion

		/// <summary>Performs a fetch, with a prefetch path applied, using the specified constraints and predicate expressions held in the filterBucket, sorted using sortClauses.</summary>
		/// <returns>The resultset as an EntityCollection</returns>
		protected static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket filterBucket, ISortExpression sortClauses, PrefetchPath2 prefetchPath, IDataAccessAdapter adapter)
		{
			// Each call gets a new typed collection, so results from separate calls never share
			// state.
			PRIVEDEX.Engine.HelperClasses.EntityCollection toReturn = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberCompanyMapEntityFactory());
			// A row limit of 0 means no limit, so every row that passes filterBucket is returned
			// with the path's related entities attached. A null filterBucket or sortClauses passes
			// straight through.
			return ManagerBase.FetchCollection(toReturn, filterBucket, 0, sortClauses, prefetchPath, adapter);
		}
		#endregion




		#region Delete Methods

		/// <summary>
		/// Deletes an entity from the persistent storage using its primary key field with value as specified in the passed in entity. The referential integrity rules 
		/// are taken care of which means that referential integrity rules will be applied (e.g. cascading deletes)
		/// </summary>
		/// <returns>true if Delete succeeded, false otherwise.</returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToDelete)
		{
			// Opens an adapter just for the delete and disposes it after the result is known.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Delegates so that every delete by entity ends in a single call.
				return DeleteWithRelations(entityToDelete, adapter);
			}
		}

		/// <summary>
		/// Deletes an entity from the persistent storage using its primary key field with value as specified in the passed in entity. The referential integrity rules 
		/// are taken care of which means that referential integrity rules will be applied (e.g. cascading deletes).
		/// This methods encapsulates the call to DeleteWithRelations for the entity passed in and is identical with the normal Delete method.
		/// It is kept for convenience.
		/// </summary>
		/// <returns>true if Delete succeeded, false otherwise.</returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity entityToDelete, IDataAccessAdapter adapterToUse)
		{
			// Every DeleteWithRelations form ends here, and the boolean comes straight from
			// ManagerBase.Delete.
			return ManagerBase.Delete(entityToDelete, adapterToUse);
		}

		/// <summary>
		/// Deletes an entity from the persistent storage using its primary key field with value as specified in the passed in entity. The referential integrity rules 
		/// are taken care of which means that referential integrity rules will be applied (e.g. cascading deletes).
		/// This methods encapsulates the call to DeleteWithRelations for the entity with the primary key value as specified and is identical with the normal Delete method.
		/// It is kept for convenience.
		/// </summary>
		/// <returns>true if Delete succeeded, false otherwise.</returns>
		public static bool DeleteWithRelations(System.Int32 companyGroupMemberCompanyMapID)
		{
			// Delete by ID on a short-lived adapter.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Forwards the key to the overload that builds the entity.
				return DeleteWithRelations(companyGroupMemberCompanyMapID, adapter);
			}
		}

		/// <summary>
		/// Deletes an entity from the persistent storage using its primary key field with value as specified in the passed in entity. The referential integrity rules 
		/// are taken care of which means that referential integrity rules will be applied (e.g. cascading deletes).
		/// This methods encapsulates the call to DeleteWithRelations for the entity with the primary key value as specified and is identical with the normal Delete method.
		/// It is kept for convenience.
		/// </summary>
		/// <returns>true if Delete succeeded, false otherwise.</returns>
		public static bool DeleteWithRelations(System.Int32 companyGroupMemberCompanyMapID, IDataAccessAdapter adapterToUse)
		{
			// Builds a key-only shell instead of loading the row, so deleting by ID costs no extra
			// read; only the primary key is set on the object handed to ManagerBase.Delete.
			return DeleteWithRelations(new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity(companyGroupMemberCompanyMapID), adapterToUse);
		}
		#endregion





		/// <summary>The sorter for this manager, which will sort on the PK field of a field.</summary>
		protected static SortExpression defaultSorter = null;
	}
}
