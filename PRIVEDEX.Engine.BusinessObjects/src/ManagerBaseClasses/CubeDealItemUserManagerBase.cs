/*
 * Static data-access helpers for CubeDealItemUserEntity rows. Most operations come in pairs: one
 * overload opens its own adapter from LLBLAdapter.GetNew inside a using block, and the other takes
 * a caller's IDataAccessAdapter, so several calls can share one connection. Single rows are loaded
 * by key through ManagerBase.Fetch. The related DealItem, Deal, Company or Product can be loaded
 * two ways: queried separately through ManagerBase.FetchNew, using relation info read from a link
 * row, or loaded together with the row or a collection through a PrefetchPath2. That path starts
 * with the matching static prefetch element and ends with any elements the caller supplies. Every
 * collection variant ends in FetchCollectionWithPrefetch, every delete ends in ManagerBase.Delete,
 * and the only shared state is the static defaultSorter set by the protected constructor.
 */
using System;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Manager base class for CubeDealItemUserEntity instances. Contains all EntityManager enabled methods. 
	/// </summary>
	public class CubeDealItemUserManagerBase : ManagerBase
	{
		#region Class Member Declarations
		/// <summary>Default expression used as the sort clause, when sorting is specified but no actual sorter is specified.</summary>
		protected static SortExpression defaultSorter = null;
		#endregion

		#region Class Constructor
		/// <summary>CTor</summary>
		protected CubeDealItemUserManagerBase() 
		{
			// Builds a single ascending sort on the Id field. The field is static but is assigned
			// here, in an instance constructor. It therefore stays null until the first
			// derived-class instance is created, and each later construction replaces it with a
			// new but equal expression. Nothing else in this class assigns it, so static methods
			// that run before any construction see null.
			defaultSorter = new SortExpression(SortClauseFactory.Create(CubeDealItemUserFieldIndex.CubeDealItemUserID, SortOperator.Ascending));
		}
		#endregion

		#region Entity fetch methods

		/// <summary>Fetches a single instance of 'CubeDealItemUser'. Will create a new adapter for this operation.</summary>
		/// <param name="cubeDealItemUserId">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <returns>Fetched CubeDealItemUserEntity object</returns>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		public static CubeDealItemUserEntity Fetch(System.Int32 cubeDealItemUserId)
		{
			// The adapter from LLBLAdapter.GetNew is disposed when the using block exits, whether
			// the inner fetch returns or throws. The entity therefore reaches the caller after its
			// adapter is gone. Callers that need several reads on one connection should call the
			// overload that takes an adapter instead.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload so the lookup is written once. Any exception
				// thrown there leaves through the using block, after the adapter has been
				// disposed.
				return CubeDealItemUserManagerBase.Fetch(cubeDealItemUserId, adapter);
			}
		}

		/// <summary>Fetches a single instance of 'CubeDealItemUser'</summary>
		/// <param name="cubeDealItemUserId">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched CubeDealItemUserEntity object</returns>
		public static CubeDealItemUserEntity Fetch(System.Int32 cubeDealItemUserId, IDataAccessAdapter adapter)
		{
			// The entity is created with only its key set; for example, new
			// CubeDealItemUserEntity(17) carries Id 17 and nothing else, and it is
			// ManagerBase.Fetch that is asked to fill it. Unlike the related-entity overloads
			// further down, this path does not change IsNew before the fetch.
			CubeDealItemUserEntity entity = new CubeDealItemUserEntity(cubeDealItemUserId);
			// The direct cast passes a null result from ManagerBase.Fetch through as null. It
			// would throw InvalidCastException if an entity of another type came back. The
			// related-by-key overloads use an as-cast instead, which turns that case into null.
			return (CubeDealItemUserEntity) ManagerBase.Fetch(entity, adapter);
		}

		/// <summary>Fetches all entities into a new EntityCollection. 
		/// There are no filters or sorting applied on the fetch, so all entities will be fetched. Use overloads with filter parameters to limit the resultset. Will create a new adapter for this operation.</summary>
		/// <returns>Newly loaded collection with all entities in the database.</returns>
		public static EntityCollection FetchCollection()
		{
			// Same adapter lifetime as the single-row Fetch: the adapter is disposed as soon as
			// the filled collection has been returned to the caller.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the adapter overload, so the collection and its factory are set up
				// in exactly one method.
				return CubeDealItemUserManagerBase.FetchCollection(adapter);	
			}
		}

		/// <summary>Fetches all entities into a new EntityCollection. There are no filters or sorting applied on the fetch, so all entities will be fetched. Use overloads with filter parameters to limit the resultset..</summary>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Newly loaded collection with all entities in the database.</returns>
		public static EntityCollection FetchCollection(IDataAccessAdapter adapter)
		{
			// The factory tells the collection which entity class to create for each row, so every
			// element is a CubeDealItemUserEntity. The collection starts empty here and is new on
			// every call, so two calls never share results.
			EntityCollection collection = new EntityCollection(new CubeDealItemUserEntityFactory());
			// No bucket, sorter or prefetch path is passed, which separates this plain load from
			// FetchCollectionWithPrefetch. Whatever ManagerBase.FetchCollection returns is handed
			// back unchanged.
			return ManagerBase.FetchCollection(collection, adapter);
		}


		/// <summary> Fetches the related entity of type 'DealItemEntity'.</summary>
		/// <param name="relatedEntity">The CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <returns>A fetched entity of type 'DealItemEntity' </returns>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		public static DealItemEntity FetchDealItemEntity(CubeDealItemUserEntity relatedEntity)
		{
			// The adapter created here serves only the one related-entity query. The
			// CubeDealItemUserEntity passed in is not reloaded first, so its relation info is
			// built from the values it holds at the time of the call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards with the new adapter; the DealItemEntity, or null, is returned before
				// the using block disposes the adapter.
				return CubeDealItemUserManagerBase.FetchDealItemEntity(relatedEntity, adapter);
			}
		}

		/// <summary> Fetches the related entity of type 'DealItemEntity'.</summary>
		/// <param name="relatedEntity">The CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>A fetched entity of type 'DealItemEntity' </returns>
		public static DealItemEntity FetchDealItemEntity(CubeDealItemUserEntity relatedEntity, IDataAccessAdapter adapter)
		{
			// relatedEntity.GetRelationInfoDealItem() supplies the relation info that locates the
			// DealItem row for this link, and DealItemEntityFactory makes ManagerBase.FetchNew
			// create a DealItemEntity to hold it. A null relatedEntity throws
			// NullReferenceException at that call, before any query runs. Because the cast is
			// direct, a null result from FetchNew is returned as null.
			return (DealItemEntity) ManagerBase.FetchNew(new DealItemEntityFactory(), relatedEntity.GetRelationInfoDealItem(), adapter);
		}


		/// <summary> Fetches the related entity of type 'DealItemEntity'.</summary>
		/// <param name="relatedEntity">PK value of the CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <returns>A fetched entity of type 'DealItemEntity' </returns>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		public static DealItemEntity FetchDealItemEntity(int relatedEntity)
		{
			// The key-based variant costs two queries on this one adapter: first the link row,
			// then its DealItem. Both run before the adapter is disposed.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the adapter overload that takes the int key, so the two-step load
				// is coded once.
				return CubeDealItemUserManagerBase.FetchDealItemEntity(relatedEntity, adapter);
			}
		}

		/// <summary> Fetches the related entity of type 'DealItemEntity'.</summary>
		/// <param name="relatedEntity">PK value of the CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>A fetched entity of type 'DealItemEntity' </returns>
		public static DealItemEntity FetchDealItemEntity(int relatedEntity, IDataAccessAdapter adapter)
		{
			// A stub holding only the key lets the link row be loaded before its relation info is
			// read. For example, relatedEntity 42 becomes a CubeDealItemUserEntity whose Id is 42.
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(relatedEntity);
			// Marks the stub as an existing row before ManagerBase.Fetch sees it. The other
			// key-based entry points in this class (Fetch, the FetchWith methods and
			// DeleteWithRelations) leave IsNew as the constructor set it.
			newEntity.IsNew = false;
			// The as-cast yields null both when ManagerBase.Fetch returns null and when it returns
			// some other type, so the single null check below covers both outcomes.
			newEntity = ManagerBase.Fetch(newEntity, adapter) as CubeDealItemUserEntity;
			// Only a loaded link row leads to the second query. Tracing key 42: if row 42 comes
			// back, its DealItem relation info drives FetchNew; if it does not, no DealItem query
			// is made at all.
			if(newEntity != null)
			{
				// Reuses the caller's adapter, so the link row and its DealItem are read through
				// the same connection in sequence.
				return CubeDealItemUserManagerBase.FetchDealItemEntity(newEntity, adapter);
			}
			
			// A missing link row yields null rather than an exception. A caller therefore sees the
			// same null whether the link row or its DealItem could not be found.
			return null;
		}

		/// <summary> Fetches the related entity of type 'DealEntity'.</summary>
		/// <param name="relatedEntity">The CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <returns>A fetched entity of type 'DealEntity' </returns>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		public static DealEntity FetchDealEntity(CubeDealItemUserEntity relatedEntity)
		{
			// Opens an adapter only for the Deal lookup; it is disposed once the DealEntity, or
			// null, has been returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload, keeping the relation-info query in one method.
				return CubeDealItemUserManagerBase.FetchDealEntity(relatedEntity, adapter);
			}
		}

		/// <summary> Fetches the related entity of type 'DealEntity'.</summary>
		/// <param name="relatedEntity">The CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>A fetched entity of type 'DealEntity' </returns>
		public static DealEntity FetchDealEntity(CubeDealItemUserEntity relatedEntity, IDataAccessAdapter adapter)
		{
			// GetRelationInfoDeal() on the given link row supplies the relation info, and
			// DealEntityFactory makes FetchNew produce a DealEntity. The link row itself is not
			// refreshed, so the values it already holds decide which Deal is read. A null
			// relatedEntity fails with NullReferenceException before any query.
			return (DealEntity) ManagerBase.FetchNew(new DealEntityFactory(), relatedEntity.GetRelationInfoDeal(), adapter);
		}


		/// <summary> Fetches the related entity of type 'DealEntity'.</summary>
		/// <param name="relatedEntity">PK value of the CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <returns>A fetched entity of type 'DealEntity' </returns>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		public static DealEntity FetchDealEntity(int relatedEntity)
		{
			// Two queries on one short-lived adapter: the link row by key, then its Deal. Both
			// finish before disposal.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the int-key adapter overload so the load-then-follow sequence
				// exists once for Deal.
				return CubeDealItemUserManagerBase.FetchDealEntity(relatedEntity, adapter);
			}
		}

		/// <summary> Fetches the related entity of type 'DealEntity'.</summary>
		/// <param name="relatedEntity">PK value of the CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>A fetched entity of type 'DealEntity' </returns>
		public static DealEntity FetchDealEntity(int relatedEntity, IDataAccessAdapter adapter)
		{
			// The stub carries only the key; for example, 7 gives an entity whose Id is 7 and
			// whose other fields are empty until the fetch below.
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(relatedEntity);
			// Flagged as an existing row before loading, the same step the DealItem, Company and
			// Product key variants take.
			newEntity.IsNew = false;
			// The as-cast turns both a null result and a result of another type into null, so
			// nothing below can act on a wrong type.
			newEntity = ManagerBase.Fetch(newEntity, adapter) as CubeDealItemUserEntity;
			// With no link row there is no relation info to follow, so the Deal query is skipped
			// rather than run with an empty stub.
			if(newEntity != null)
			{
				// The loaded row, not the stub, is passed on, so GetRelationInfoDeal reads the
				// values that came from the database.
				return CubeDealItemUserManagerBase.FetchDealEntity(newEntity, adapter);
			}
			
			// The same null is returned whether the link row or its Deal was missing.
			return null;
		}

		/// <summary> Fetches the related entity of type 'CompanyEntity'.</summary>
		/// <param name="relatedEntity">The CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <returns>A fetched entity of type 'CompanyEntity' </returns>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		public static CompanyEntity FetchCompanyEntity(CubeDealItemUserEntity relatedEntity)
		{
			// Adapter scope covers just the Company lookup and ends when the result is returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload so the factory and relation-info call appear
				// once.
				return CubeDealItemUserManagerBase.FetchCompanyEntity(relatedEntity, adapter);
			}
		}

		/// <summary> Fetches the related entity of type 'CompanyEntity'.</summary>
		/// <param name="relatedEntity">The CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>A fetched entity of type 'CompanyEntity' </returns>
		public static CompanyEntity FetchCompanyEntity(CubeDealItemUserEntity relatedEntity, IDataAccessAdapter adapter)
		{
			// GetRelationInfoCompany() locates the Company row for this link, and
			// CompanyEntityFactory makes FetchNew create a CompanyEntity. The entity passed in is
			// used as it stands, with no reload. A null argument throws NullReferenceException at
			// the relation-info call.
			return (CompanyEntity) ManagerBase.FetchNew(new CompanyEntityFactory(), relatedEntity.GetRelationInfoCompany(), adapter);
		}


		/// <summary> Fetches the related entity of type 'CompanyEntity'.</summary>
		/// <param name="relatedEntity">PK value of the CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <returns>A fetched entity of type 'CompanyEntity' </returns>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		public static CompanyEntity FetchCompanyEntity(int relatedEntity)
		{
			// Runs the link-row load and the Company load on one adapter, disposed after both.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the int-key adapter overload for the two-step Company load.
				return CubeDealItemUserManagerBase.FetchCompanyEntity(relatedEntity, adapter);
			}
		}

		/// <summary> Fetches the related entity of type 'CompanyEntity'.</summary>
		/// <param name="relatedEntity">PK value of the CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>A fetched entity of type 'CompanyEntity' </returns>
		public static CompanyEntity FetchCompanyEntity(int relatedEntity, IDataAccessAdapter adapter)
		{
			// Key-only stub; for example, key 3 gives an entity with Id 3 and no other data yet.
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(relatedEntity);
			// Marked as existing before the fetch, matching the other related-by-key overloads.
			newEntity.IsNew = false;
			// The as-cast means a null or wrongly typed result becomes null instead of throwing.
			newEntity = ManagerBase.Fetch(newEntity, adapter) as CubeDealItemUserEntity;
			// Stops before the Company query when the link row could not be loaded.
			if(newEntity != null)
			{
				// Passes the loaded entity so GetRelationInfoCompany works from fetched values, on
				// the same adapter.
				return CubeDealItemUserManagerBase.FetchCompanyEntity(newEntity, adapter);
			}
			
			// Null here means the link row was not obtained; a null from the Company query itself
			// looks identical to the caller.
			return null;
		}

		/// <summary> Fetches the related entity of type 'ProductEntity'.</summary>
		/// <param name="relatedEntity">The CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <returns>A fetched entity of type 'ProductEntity' </returns>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		public static ProductEntity FetchProductEntity(CubeDealItemUserEntity relatedEntity)
		{
			// Adapter lives only for the Product lookup and is disposed when the result is
			// returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload, so ProductEntityFactory and the relation info
				// are used in one place.
				return CubeDealItemUserManagerBase.FetchProductEntity(relatedEntity, adapter);
			}
		}

		/// <summary> Fetches the related entity of type 'ProductEntity'.</summary>
		/// <param name="relatedEntity">The CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>A fetched entity of type 'ProductEntity' </returns>
		public static ProductEntity FetchProductEntity(CubeDealItemUserEntity relatedEntity, IDataAccessAdapter adapter)
		{
			// GetRelationInfoProduct() supplies the relation info for the Product row, and
			// ProductEntityFactory makes FetchNew return a ProductEntity. The link row is not
			// reloaded first. Calling with null throws NullReferenceException before any database
			// work.
			return (ProductEntity) ManagerBase.FetchNew(new ProductEntityFactory(), relatedEntity.GetRelationInfoProduct(), adapter);
		}


		/// <summary> Fetches the related entity of type 'ProductEntity'.</summary>
		/// <param name="relatedEntity">PK value of the CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <returns>A fetched entity of type 'ProductEntity' </returns>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		public static ProductEntity FetchProductEntity(int relatedEntity)
		{
			// Both queries, link row then Product, share this adapter and finish before it is
			// disposed.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the int-key adapter overload for the Product path.
				return CubeDealItemUserManagerBase.FetchProductEntity(relatedEntity, adapter);
			}
		}

		/// <summary> Fetches the related entity of type 'ProductEntity'.</summary>
		/// <param name="relatedEntity">PK value of the CubeDealItemUserEntity entity to use when fetching the related entity(ies) </param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>A fetched entity of type 'ProductEntity' </returns>
		public static ProductEntity FetchProductEntity(int relatedEntity, IDataAccessAdapter adapter)
		{
			// Key-only stub; for example, 11 gives an entity with Id 11 waiting to be filled.
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(relatedEntity);
			// Marked as an existing row before loading, as in the other three related-by-key
			// overloads.
			newEntity.IsNew = false;
			// The as-cast maps a null result, or a result of another type, to null so the check
			// below decides the path.
			newEntity = ManagerBase.Fetch(newEntity, adapter) as CubeDealItemUserEntity;
			// No loaded link row means no Product query; the method returns null straight away.
			if(newEntity != null)
			{
				// Follows the relation from the loaded row on the same adapter.
				return CubeDealItemUserManagerBase.FetchProductEntity(newEntity, adapter);
			}
			
			// Reached only when the link row was not loaded; the caller gets null rather than an
			// exception.
			return null;
		}


		/// <summary>Fetches the related entity refererenced by property 'DealItem' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDealItem(int id) 
		{
			// Opens its own adapter for one prefetching fetch and disposes it when the entity has
			// been returned with its DealItem attached.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload for an int key, which builds the stub entity
				// and passes a null prefetch collection.
				return CubeDealItemUserManagerBase.FetchWithDealItem(id, adapter);
			}
		}

		/// <summary>Fetches the related entity refererenced by property 'DealItem' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="prefetchPathForDealItem">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDealItem(int id, PrefetchPathElement2Collection prefetchPathForDealItem)	
		{
			// Same as the previous overload, except that the caller's extra prefetch elements
			// travel with the call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards key, caller elements and the new adapter; the path itself is assembled
				// only in the entity-plus-collection-plus-adapter overload.
				return CubeDealItemUserManagerBase.FetchWithDealItem(id, prefetchPathForDealItem, adapter);
			}
		}


		/// <summary>Fetches the related entity refererenced by property 'DealItem' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDealItem(int id, IDataAccessAdapter adapter)									
		{
			// Unlike FetchDealItemEntity(int, adapter), this stub is neither marked IsNew = false
			// nor loaded first. The single prefetching fetch below is the only query made.
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(id);
			// Resolves to the (CubeDealItemUserEntity, IDataAccessAdapter) overload, which passes
			// null as the prefetch collection.
			return CubeDealItemUserManagerBase.FetchWithDealItem(newEntity, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'DealItem' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="prefetchPathForDealItem">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDealItem(int id, PrefetchPathElement2Collection prefetchPathForDealItem, IDataAccessAdapter adapter)			
		{
			// Key-only stub; for example, id 5 gives an entity whose Id is 5, and the caller's
			// prefetch elements are attached in the next call.
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(id);
			// Goes directly to the overload that builds the path, carrying the caller's elements
			// through.
			return CubeDealItemUserManagerBase.FetchWithDealItem(newEntity, prefetchPathForDealItem, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'DealItem' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDealItem(CubeDealItemUserEntity relatedEntity) 
		{
			// Adapter scope covers the one fetch; the entity passed in is the one filled and
			// returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without extra prefetch elements, so the path ends up holding the
				// DealItem element alone.
				return CubeDealItemUserManagerBase.FetchWithDealItem(relatedEntity, adapter);
			}
		}

		/// <summary>Fetches the related entity refererenced by property 'DealItem' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="prefetchPathForDealItem">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDealItem(CubeDealItemUserEntity relatedEntity, PrefetchPathElement2Collection prefetchPathForDealItem)	
		{
			// Adapter-owning variant with caller elements; the adapter is disposed after the path
			// fetch returns.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes entity, elements and new adapter to the method that assembles the path.
				return CubeDealItemUserManagerBase.FetchWithDealItem(relatedEntity, prefetchPathForDealItem, adapter);
			}
		}


		/// <summary>Fetches the related entity refererenced by property 'DealItem' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDealItem(CubeDealItemUserEntity relatedEntity, IDataAccessAdapter adapter)				
		{
			// The null prefetch collection makes the loop in the next overload do nothing, so the
			// path holds only PrefetchPathDealItem.
			return CubeDealItemUserManagerBase.FetchWithDealItem(relatedEntity, null, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'DealItem' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="prefetchPathForDealItem">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDealItem(CubeDealItemUserEntity relatedEntity, PrefetchPathElement2Collection prefetchPathForDealItem, IDataAccessAdapter adapter)				
		{		
			// Create new Prefetch Path
			PrefetchPath2 path = new PrefetchPath2(4);

			// Add Prefetch Path to be fetched
			path.Add(CubeDealItemUserEntity.PrefetchPathDealItem);

			// Add subpath
			if(prefetchPathForDealItem != null)
			{
				// Each caller element is added at the top level, next to the DealItem element
				// rather than beneath it, so it applies to the CubeDealItemUser row being fetched.
				// For example, a collection of two elements yields a three-element path: DealItem
				// first, then the two in the caller's order.
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathForDealItem)
				{
					// Elements are added in the order the collection enumerates them; nothing here
					// removes duplicates.
					path.Add(prefetchElement);
				}
			}
			
			// ManagerBase.Fetch receives the caller's own entity instance together with the built
			// path. The direct cast returns a null result as null.
			return (CubeDealItemUserEntity) ManagerBase.Fetch(relatedEntity, path, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <returns>EntityCollection filled with the entities of this type</returns>
		public static EntityCollection FetchCollectionWithDealItem()
		{
			// The cast on null is required. FetchCollectionWithDealItem(null) alone would be
			// ambiguous between the PrefetchPathElement2Collection and RelationPredicateBucket
			// overloads and would not compile.
			return CubeDealItemUserManagerBase.FetchCollectionWithDealItem((PrefetchPathElement2Collection)null);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="prefetchPathForDealItem">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <returns>EntityCollection filled with the entities of this type</returns>
		public static EntityCollection FetchCollectionWithDealItem(PrefetchPathElement2Collection prefetchPathForDealItem)
		{
			// With a PrefetchPathElement2Collection as the second argument, only the
			// (RelationPredicateBucket, PrefetchPathElement2Collection) overload fits. The null
			// therefore becomes relationFilter, and this class adds no filter of its own.
			return CubeDealItemUserManagerBase.FetchCollectionWithDealItem(null, prefetchPathForDealItem);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="prefetchPathForDealItem">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDealItem(PrefetchPathElement2Collection prefetchPathForDealItem, IDataAccessAdapter adapter)			
		{			
			// The null binds to relationFilter. The adapter overload is chosen because an
			// IDataAccessAdapter does not convert implicitly to ISortExpression, so the
			// sort-expression overload does not apply.
			return CubeDealItemUserManagerBase.FetchCollectionWithDealItem(null, prefetchPathForDealItem, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket relationFilter)	
		{
			// Adapter-owning filtered fetch; the bucket is passed on untouched and the adapter is
			// disposed after the collection returns.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the (bucket, adapter) overload, which supplies a null prefetch
				// collection.
				return CubeDealItemUserManagerBase.FetchCollectionWithDealItem(relationFilter, adapter);
			}
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket relationFilter, IDataAccessAdapter adapter)	
		{
			// The null fills the prefetch-collection slot. The DealItem element is still fetched,
			// because the four-argument overload always adds it.
			return CubeDealItemUserManagerBase.FetchCollectionWithDealItem(relationFilter, null, adapter);	
		}


		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForDealItem">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForDealItem)	
		{
			// Owns the adapter for a filtered fetch with caller prefetch elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards bucket, elements and the new adapter to the overload that adds the null
				// sort expression.
				return CubeDealItemUserManagerBase.FetchCollectionWithDealItem(relationFilter, prefetchPathForDealItem, adapter);
			}
		}


		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForDealItem">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForDealItem, IDataAccessAdapter adapter)
		{			
			// No sort expression is supplied here; the null reaches FetchCollectionWithPrefetch as
			// its sorter.
			return CubeDealItemUserManagerBase.FetchCollectionWithDealItem(relationFilter, prefetchPathForDealItem, null, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForDealItem">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="sortClauseForRelatedElement">SortExpression which is used to sort the elements in the collection which is specified through the prefetchPath</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForDealItem, ISortExpression sortClauseForRelatedElement)	
		{	
			// Adapter-owning variant that carries all three caller inputs: filter, extra elements
			// and sort expression.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards everything to the four-argument overload, where the path is built.
				return CubeDealItemUserManagerBase.FetchCollectionWithDealItem(relationFilter, prefetchPathForDealItem, sortClauseForRelatedElement, adapter);
			}
		}
		
		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForDealItem">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="sortClauseForRelatedElement">SortExpression which is used to sort the elements in the collection which is specified through the prefetchPath</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForDealItem, ISortExpression sortClauseForRelatedElement, IDataAccessAdapter adapter)		
		{
			// Create new Prefetch Path
			PrefetchPath2 path = new PrefetchPath2(4);

			// Add Prefetch Path to be fetched
			path.Add(CubeDealItemUserEntity.PrefetchPathDealItem);

			// Add subpath
			if(prefetchPathForDealItem != null)
			{
				// Caller elements join the top-level path after PrefetchPathDealItem. An empty
				// collection leaves the path with that one element, the same as passing null.
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathForDealItem)
				{
					// Added in enumeration order, with no duplicate check.
					path.Add(prefetchElement);
				}
			}

			// Hands the bucket, the sort expression and the assembled path to
			// FetchCollectionWithPrefetch, which creates the collection. relationFilter may be
			// null, as it is for every overload above without one.
			return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch(relationFilter, sortClauseForRelatedElement, path, adapter);
		}


		/// <summary>Fetches the related entity refererenced by property 'Deal' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDeal(int id) 
		{
			// Own adapter for one prefetching fetch that loads the link row with its Deal.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the int-key adapter overload, which makes the stub and passes null
				// for extra elements.
				return CubeDealItemUserManagerBase.FetchWithDeal(id, adapter);
			}
		}

		/// <summary>Fetches the related entity refererenced by property 'Deal' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="prefetchPathForDeal">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDeal(int id, PrefetchPathElement2Collection prefetchPathForDeal)	
		{
			// Like the previous overload, plus the caller's extra prefetch elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards key, elements and new adapter; the path is built only in the
				// entity-plus-collection-plus-adapter overload.
				return CubeDealItemUserManagerBase.FetchWithDeal(id, prefetchPathForDeal, adapter);
			}
		}


		/// <summary>Fetches the related entity refererenced by property 'Deal' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDeal(int id, IDataAccessAdapter adapter)									
		{
			// The stub is not marked IsNew = false and is not loaded separately, unlike
			// FetchDealEntity(int, adapter); one prefetching fetch does the work.
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(id);
			// Chooses the (entity, adapter) overload, which passes a null prefetch collection.
			return CubeDealItemUserManagerBase.FetchWithDeal(newEntity, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'Deal' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="prefetchPathForDeal">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDeal(int id, PrefetchPathElement2Collection prefetchPathForDeal, IDataAccessAdapter adapter)			
		{
			// Key-only stub; for example, 9 gives an entity whose Id is 9, passed on with the
			// caller's elements.
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(id);
			// Goes straight to the path-building overload with the caller's elements.
			return CubeDealItemUserManagerBase.FetchWithDeal(newEntity, prefetchPathForDeal, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'Deal' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDeal(CubeDealItemUserEntity relatedEntity) 
		{
			// Adapter lives for the single fetch into the caller's entity.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Without extra elements the path ends up holding only PrefetchPathDeal.
				return CubeDealItemUserManagerBase.FetchWithDeal(relatedEntity, adapter);
			}
		}

		/// <summary>Fetches the related entity refererenced by property 'Deal' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="prefetchPathForDeal">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDeal(CubeDealItemUserEntity relatedEntity, PrefetchPathElement2Collection prefetchPathForDeal)
		{
			// Adapter-owning variant carrying caller elements; disposed after the fetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes entity, elements and adapter to the path builder.
				return CubeDealItemUserManagerBase.FetchWithDeal(relatedEntity, prefetchPathForDeal, adapter);
			}
		}


		/// <summary>Fetches the related entity refererenced by property 'Deal' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDeal(CubeDealItemUserEntity relatedEntity, IDataAccessAdapter adapter)				
		{
			// A null collection means the loop below adds nothing beyond the Deal element.
			return CubeDealItemUserManagerBase.FetchWithDeal(relatedEntity, null, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'Deal' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="prefetchPathForDeal">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithDeal(CubeDealItemUserEntity relatedEntity, PrefetchPathElement2Collection prefetchPathForDeal, IDataAccessAdapter adapter)				
		{		
			// Create new Prefetch Path
			PrefetchPath2 path = new PrefetchPath2(4);

			// Add Prefetch Path to be fetched
			path.Add(CubeDealItemUserEntity.PrefetchPathDeal);

			// Add subpath
			if(prefetchPathForDeal != null)
			{
				// Caller elements sit beside the Deal element at the top level, each applying to
				// the fetched link row. For example, one extra element yields a two-element path.
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathForDeal)
				{
					// Added in enumeration order; no duplicate check is made.
					path.Add(prefetchElement);
				}
			}
			
			// The caller's entity instance goes to ManagerBase.Fetch with the path, and the result
			// is cast directly.
			return (CubeDealItemUserEntity) ManagerBase.Fetch(relatedEntity, path, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <returns>EntityCollection filled with the entities of this type</returns>
		public static EntityCollection FetchCollectionWithDeal()
		{
			// The typed null picks the PrefetchPathElement2Collection overload; a bare null would
			// be ambiguous with the RelationPredicateBucket overload.
			return CubeDealItemUserManagerBase.FetchCollectionWithDeal((PrefetchPathElement2Collection)null);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="prefetchPathForDeal">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <returns>EntityCollection filled with the entities of this type</returns>
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathForDeal)
		{
			// The second argument's type selects the (bucket, elements) overload, so the null
			// becomes relationFilter.
			return CubeDealItemUserManagerBase.FetchCollectionWithDeal(null, prefetchPathForDeal);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="prefetchPathForDeal">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathForDeal, IDataAccessAdapter adapter)			
		{			
			// The null becomes relationFilter; the adapter overload wins because the adapter is
			// not an ISortExpression.
			return CubeDealItemUserManagerBase.FetchCollectionWithDeal(null, prefetchPathForDeal, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket relationFilter)	
		{
			// Adapter-owning filtered fetch of link rows with their Deal.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the (bucket, adapter) overload, which passes a null prefetch
				// collection.
				return CubeDealItemUserManagerBase.FetchCollectionWithDeal(relationFilter, adapter);
			}
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket relationFilter, IDataAccessAdapter adapter)	
		{
			// The null fills the prefetch slot; PrefetchPathDeal is still added later.
			return CubeDealItemUserManagerBase.FetchCollectionWithDeal(relationFilter, null, adapter);	
		}


		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForDeal">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForDeal)	
		{
			// Owns the adapter for a filtered fetch with extra elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the overload that appends a null sort expression.
				return CubeDealItemUserManagerBase.FetchCollectionWithDeal(relationFilter, prefetchPathForDeal, adapter);
			}
		}


		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForDeal">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForDeal, IDataAccessAdapter adapter)
		{			
			// No sort expression from this overload; null reaches FetchCollectionWithPrefetch as
			// its sorter.
			return CubeDealItemUserManagerBase.FetchCollectionWithDeal(relationFilter, prefetchPathForDeal, null, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForDeal">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="sortClauseForRelatedElement">SortExpression which is used to sort the elements in the collection which is specified through the prefetchPath</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForDeal, ISortExpression sortClauseForRelatedElement)	
		{	
			// Adapter-owning variant with filter, elements and sort expression.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards all caller inputs to the four-argument path builder.
				return CubeDealItemUserManagerBase.FetchCollectionWithDeal(relationFilter, prefetchPathForDeal, sortClauseForRelatedElement, adapter);
			}
		}
		
		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForDeal">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="sortClauseForRelatedElement">SortExpression which is used to sort the elements in the collection which is specified through the prefetchPath</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForDeal, ISortExpression sortClauseForRelatedElement, IDataAccessAdapter adapter)		
		{
			// Create new Prefetch Path
			PrefetchPath2 path = new PrefetchPath2(4);

			// Add Prefetch Path to be fetched
			path.Add(CubeDealItemUserEntity.PrefetchPathDeal);

			// Add subpath
			if(prefetchPathForDeal != null)
			{
				// Caller elements follow PrefetchPathDeal at the top level; an empty or null
				// collection leaves only the Deal element.
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathForDeal)
				{
					// Enumeration order is kept, and no duplicate check is made.
					path.Add(prefetchElement);
				}
			}

			// The bucket, sort expression and path go to FetchCollectionWithPrefetch, which
			// supplies the typed collection.
			return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch(relationFilter, sortClauseForRelatedElement, path, adapter);
		}


		/// <summary>Fetches the related entity refererenced by property 'Company' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithCompany(int id) 
		{
			// Own adapter for a single fetch of the link row with its Company.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the int-key adapter overload, which builds the stub and passes null
				// for extra elements.
				return CubeDealItemUserManagerBase.FetchWithCompany(id, adapter);
			}
		}

		/// <summary>Fetches the related entity refererenced by property 'Company' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="prefetchPathForCompany">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithCompany(int id, PrefetchPathElement2Collection prefetchPathForCompany)	
		{
			// Like the previous overload, but carries the caller's prefetch elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards key, elements and new adapter toward the path builder.
				return CubeDealItemUserManagerBase.FetchWithCompany(id, prefetchPathForCompany, adapter);
			}
		}


		/// <summary>Fetches the related entity refererenced by property 'Company' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithCompany(int id, IDataAccessAdapter adapter)									
		{
			// The stub is neither marked IsNew = false nor pre-loaded, unlike
			// FetchCompanyEntity(int, adapter).
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(id);
			// Selects the (entity, adapter) overload, which supplies a null collection.
			return CubeDealItemUserManagerBase.FetchWithCompany(newEntity, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'Company' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="prefetchPathForCompany">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithCompany(int id, PrefetchPathElement2Collection prefetchPathForCompany, IDataAccessAdapter adapter)			
		{
			// Key-only stub; for example, 21 gives an entity with Id 21, passed with the caller's
			// elements.
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(id);
			// Goes directly to the overload that assembles the path.
			return CubeDealItemUserManagerBase.FetchWithCompany(newEntity, prefetchPathForCompany, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'Company' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithCompany(CubeDealItemUserEntity relatedEntity) 
		{
			// Adapter scope is the one fetch into the given entity.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// No extra elements, so the path will hold only PrefetchPathCompany.
				return CubeDealItemUserManagerBase.FetchWithCompany(relatedEntity, adapter);
			}
		}

		/// <summary>Fetches the related entity refererenced by property 'Company' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="prefetchPathForCompany">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithCompany(CubeDealItemUserEntity relatedEntity, PrefetchPathElement2Collection prefetchPathForCompany)
		{
			// Adapter-owning variant with caller elements, disposed after the fetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes entity, elements and adapter to the path builder.
				return CubeDealItemUserManagerBase.FetchWithCompany(relatedEntity, prefetchPathForCompany, adapter);
			}
		}


		/// <summary>Fetches the related entity refererenced by property 'Company' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithCompany(CubeDealItemUserEntity relatedEntity, IDataAccessAdapter adapter)				
		{
			// The null collection means nothing is added beyond the Company element.
			return CubeDealItemUserManagerBase.FetchWithCompany(relatedEntity, null, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'Company' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="prefetchPathForCompany">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithCompany(CubeDealItemUserEntity relatedEntity, PrefetchPathElement2Collection prefetchPathForCompany, IDataAccessAdapter adapter)				
		{		
			// Create new Prefetch Path
			PrefetchPath2 path = new PrefetchPath2(4);

			// Add Prefetch Path to be fetched
			path.Add(CubeDealItemUserEntity.PrefetchPathCompany);

			// Add subpath
			if(prefetchPathForCompany != null)
			{
				// Caller elements join the top-level path beside the Company element, applying to
				// the link row, not to the Company.
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathForCompany)
				{
					// Order is preserved, and nothing filters duplicates.
					path.Add(prefetchElement);
				}
			}
			
			// Fetches into the caller's entity instance; the direct cast returns a null result as
			// null.
			return (CubeDealItemUserEntity) ManagerBase.Fetch(relatedEntity, path, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <returns>EntityCollection filled with the entities of this type</returns>
		public static EntityCollection FetchCollectionWithCompany()
		{
			// The typed null avoids overload ambiguity with the RelationPredicateBucket variant.
			return CubeDealItemUserManagerBase.FetchCollectionWithCompany((PrefetchPathElement2Collection)null);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="prefetchPathForCompany">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <returns>EntityCollection filled with the entities of this type</returns>
		public static EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathForCompany)
		{
			// Binds null to relationFilter through the (bucket, elements) overload.
			return CubeDealItemUserManagerBase.FetchCollectionWithCompany(null, prefetchPathForCompany);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="prefetchPathForCompany">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathForCompany, IDataAccessAdapter adapter)			
		{			
			// The null becomes relationFilter; the adapter overload is chosen because no
			// ISortExpression argument is present.
			return CubeDealItemUserManagerBase.FetchCollectionWithCompany(null, prefetchPathForCompany, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationFilter)	
		{
			// Adapter-owning filtered fetch with Company prefetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the (bucket, adapter) overload, which passes null elements.
				return CubeDealItemUserManagerBase.FetchCollectionWithCompany(relationFilter, adapter);
			}
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationFilter, IDataAccessAdapter adapter)	
		{
			// The null fills the prefetch slot; PrefetchPathCompany is added later regardless.
			return CubeDealItemUserManagerBase.FetchCollectionWithCompany(relationFilter, null, adapter);	
		}


		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForCompany">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForCompany)	
		{
			// Owns the adapter for a filtered fetch with extra elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the overload that adds the null sort expression.
				return CubeDealItemUserManagerBase.FetchCollectionWithCompany(relationFilter, prefetchPathForCompany, adapter);
			}
		}


		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForCompany">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForCompany, IDataAccessAdapter adapter)
		{			
			// This overload supplies no sort expression; null travels on as the sorter.
			return CubeDealItemUserManagerBase.FetchCollectionWithCompany(relationFilter, prefetchPathForCompany, null, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForCompany">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="sortClauseForRelatedElement">SortExpression which is used to sort the elements in the collection which is specified through the prefetchPath</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForCompany, ISortExpression sortClauseForRelatedElement)	
		{	
			// Adapter-owning variant with filter, elements and sort expression.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards every input to the four-argument path builder.
				return CubeDealItemUserManagerBase.FetchCollectionWithCompany(relationFilter, prefetchPathForCompany, sortClauseForRelatedElement, adapter);
			}
		}
		
		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForCompany">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="sortClauseForRelatedElement">SortExpression which is used to sort the elements in the collection which is specified through the prefetchPath</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForCompany, ISortExpression sortClauseForRelatedElement, IDataAccessAdapter adapter)		
		{
			// Create new Prefetch Path
			PrefetchPath2 path = new PrefetchPath2(4);

			// Add Prefetch Path to be fetched
			path.Add(CubeDealItemUserEntity.PrefetchPathCompany);

			// Add subpath
			if(prefetchPathForCompany != null)
			{
				// Caller elements follow PrefetchPathCompany at the top level; null or empty
				// leaves only the Company element.
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathForCompany)
				{
					// Enumeration order is kept, with no duplicate check.
					path.Add(prefetchElement);
				}
			}

			// Bucket, sort expression and path go to FetchCollectionWithPrefetch, which creates
			// the collection.
			return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch(relationFilter, sortClauseForRelatedElement, path, adapter);
		}


		/// <summary>Fetches the related entity refererenced by property 'Product' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithProduct(int id) 
		{
			// Own adapter for a single fetch of the link row with its Product.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the int-key adapter overload, which builds the stub with no extra
				// elements.
				return CubeDealItemUserManagerBase.FetchWithProduct(id, adapter);
			}
		}

		/// <summary>Fetches the related entity refererenced by property 'Product' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="prefetchPathForProduct">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithProduct(int id, PrefetchPathElement2Collection prefetchPathForProduct)	
		{
			// Like the previous overload, plus the caller's prefetch elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards key, elements and new adapter toward the path builder.
				return CubeDealItemUserManagerBase.FetchWithProduct(id, prefetchPathForProduct, adapter);
			}
		}


		/// <summary>Fetches the related entity refererenced by property 'Product' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithProduct(int id, IDataAccessAdapter adapter)									
		{
			// The stub is neither marked IsNew = false nor loaded first, unlike
			// FetchProductEntity(int, adapter).
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(id);
			// Picks the (entity, adapter) overload, which passes a null collection.
			return CubeDealItemUserManagerBase.FetchWithProduct(newEntity, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'Product' into the entity 'relatedEntity'.</summary>
		/// <param name="id">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="prefetchPathForProduct">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithProduct(int id, PrefetchPathElement2Collection prefetchPathForProduct, IDataAccessAdapter adapter)			
		{
			// Key-only stub; for example, 14 gives an entity with Id 14, sent on with the caller's
			// elements.
			CubeDealItemUserEntity newEntity = new CubeDealItemUserEntity(id);
			// Goes directly to the path-building overload.
			return CubeDealItemUserManagerBase.FetchWithProduct(newEntity, prefetchPathForProduct, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'Product' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithProduct(CubeDealItemUserEntity relatedEntity) 
		{
			// Adapter scope is the single fetch into the caller's entity.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// No extra elements, so the path holds only PrefetchPathProduct.
				return CubeDealItemUserManagerBase.FetchWithProduct(relatedEntity, adapter);
			}
		}

		/// <summary>Fetches the related entity refererenced by property 'Product' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="prefetchPathForProduct">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <exception cref="ORMQueryExecutionException">In case an exception occured during the execution of the database query. It will be wrapped inside this exception type. Use the InnerException property to inspect the original exception</exception>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithProduct(CubeDealItemUserEntity relatedEntity, PrefetchPathElement2Collection prefetchPathForProduct)
		{
			// Adapter-owning variant with caller elements, disposed after the fetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes entity, elements and adapter to the path builder.
				return CubeDealItemUserManagerBase.FetchWithProduct(relatedEntity, prefetchPathForProduct, adapter);
			}
		}


		/// <summary>Fetches the related entity refererenced by property 'Product' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithProduct(CubeDealItemUserEntity relatedEntity, IDataAccessAdapter adapter)				
		{
			// The null collection leaves the loop below with nothing to add.
			return CubeDealItemUserManagerBase.FetchWithProduct(relatedEntity, null, adapter);
		}

		/// <summary>Fetches the related entity refererenced by property 'Product' into the entity 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity to fetch the related entity into</param>
		/// <param name="prefetchPathForProduct">The prefetch path to execute for relatedEntity. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>Fetched entity of Type CubeDealItemUserEntity which references the entity into which was fetched</returns>
		public static CubeDealItemUserEntity FetchWithProduct(CubeDealItemUserEntity relatedEntity, PrefetchPathElement2Collection prefetchPathForProduct, IDataAccessAdapter adapter)				
		{		
			// Create new Prefetch Path
			PrefetchPath2 path = new PrefetchPath2(4);

			// Add Prefetch Path to be fetched
			path.Add(CubeDealItemUserEntity.PrefetchPathProduct);

			// Add subpath
			if(prefetchPathForProduct != null)
			{
				// Caller elements go beside the Product element at the top level and apply to the
				// fetched link row.
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathForProduct)
				{
					// Enumeration order is kept, and duplicates are not filtered.
					path.Add(prefetchElement);
				}
			}
			
			// The caller's entity instance is fetched into with the path; a null result passes
			// through the direct cast.
			return (CubeDealItemUserEntity) ManagerBase.Fetch(relatedEntity, path, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <returns>EntityCollection filled with the entities of this type</returns>
		public static EntityCollection FetchCollectionWithProduct()
		{
			// The typed null selects the PrefetchPathElement2Collection overload; a bare null
			// would not compile.
			return CubeDealItemUserManagerBase.FetchCollectionWithProduct((PrefetchPathElement2Collection)null);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="prefetchPathForProduct">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <returns>EntityCollection filled with the entities of this type</returns>
		public static EntityCollection FetchCollectionWithProduct(PrefetchPathElement2Collection prefetchPathForProduct)
		{
			// Null binds to relationFilter through the (bucket, elements) overload.
			return CubeDealItemUserManagerBase.FetchCollectionWithProduct(null, prefetchPathForProduct);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection. 
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="prefetchPathForProduct">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithProduct(PrefetchPathElement2Collection prefetchPathForProduct, IDataAccessAdapter adapter)			
		{			
			// The null becomes relationFilter; the adapter overload applies because an
			// IDataAccessAdapter is not an ISortExpression.
			return CubeDealItemUserManagerBase.FetchCollectionWithProduct(null, prefetchPathForProduct, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket relationFilter)	
		{
			// Adapter-owning filtered fetch with Product prefetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the (bucket, adapter) overload, which supplies null elements.
				return CubeDealItemUserManagerBase.FetchCollectionWithProduct(relationFilter, adapter);
			}
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket relationFilter, IDataAccessAdapter adapter)	
		{
			// The null fills the prefetch slot; PrefetchPathProduct is still added by the
			// four-argument overload.
			return CubeDealItemUserManagerBase.FetchCollectionWithProduct(relationFilter, null, adapter);	
		}


		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForProduct">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForProduct)	
		{
			// Owns the adapter for a filtered fetch with extra elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the overload that appends the null sort expression.
				return CubeDealItemUserManagerBase.FetchCollectionWithProduct(relationFilter, prefetchPathForProduct, adapter);
			}
		}


		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForProduct">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForProduct, IDataAccessAdapter adapter)
		{			
			// No sort expression here; null travels on as the sorter.
			return CubeDealItemUserManagerBase.FetchCollectionWithProduct(relationFilter, prefetchPathForProduct, null, adapter);
		}

		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForProduct">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="sortClauseForRelatedElement">SortExpression which is used to sort the elements in the collection which is specified through the prefetchPath</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForProduct, ISortExpression sortClauseForRelatedElement)	
		{	
			// Adapter-owning variant with filter, elements and sort expression.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards all caller inputs to the four-argument path builder.
				return CubeDealItemUserManagerBase.FetchCollectionWithProduct(relationFilter, prefetchPathForProduct, sortClauseForRelatedElement, adapter);
			}
		}
		
		/// <summary>Fetches all entities of this type from the persistent storage into a new EntityCollection using a relation filter.
		/// With prefetch path it is possible to prefetch more related entities in the same fetch query. Use the predefined paths for the entity collections to prefetch entities</summary>
		/// <param name="relationFilter">RelationPredicateBucket with relations, filters and sorters to apply for the fetch query</param>
		/// <param name="prefetchPathForProduct">The prefetch paths to execute for the collections to fetch. You can use the 'ManagerBase.CreatePrefetchPath' method to create a useable prefetchPath obect</param>
		/// <param name="sortClauseForRelatedElement">SortExpression which is used to sort the elements in the collection which is specified through the prefetchPath</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>EntityCollection with matching entities</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket relationFilter, PrefetchPathElement2Collection prefetchPathForProduct, ISortExpression sortClauseForRelatedElement, IDataAccessAdapter adapter)		
		{
			// Create new Prefetch Path
			PrefetchPath2 path = new PrefetchPath2(4);

			// Add Prefetch Path to be fetched
			path.Add(CubeDealItemUserEntity.PrefetchPathProduct);

			// Add subpath
			if(prefetchPathForProduct != null)
			{
				// Caller elements follow PrefetchPathProduct at the top level; null or empty
				// leaves only the Product element.
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathForProduct)
				{
					// Order is preserved, with no duplicate check.
					path.Add(prefetchElement);
				}
			}

			// Bucket, sort expression and path go to FetchCollectionWithPrefetch, which supplies
			// the typed collection.
			return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch(relationFilter, sortClauseForRelatedElement, path, adapter);
		}
		#endregion

		#region Multi Entity Collection fetch method
		/// <summary>
		/// Common end point for every FetchCollectionWith overload. Each one builds a PrefetchPath2
		/// that starts from one relation and passes it here together with the caller's bucket and
		/// sort expression. The method is protected, so derived managers can call it with paths of
		/// their own.
		/// </summary>
		protected static EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket relationPredicateBucket, ISortExpression sorter, PrefetchPath2 collectionToFetch, IDataAccessAdapter adapter)
		{
			// A fresh collection is made on every call, with the CubeDealItemUser factory so each
			// row becomes that entity type; results from separate calls never share a collection.
			EntityCollection collection = new EntityCollection(new CubeDealItemUserEntityFactory());
			// Arguments reach ManagerBase.FetchCollection in this order: collection, bucket
			// (possibly null), 0, sorter (possibly null), path, adapter. The 0 is fixed here and
			// never comes from a caller.
			return ManagerBase.FetchCollection(collection, relationPredicateBucket, 0, sorter, collectionToFetch, adapter);
		}
		#endregion
	
		#region Entity Delete methods
		/// <summary>
		/// Opens and disposes its own adapter around the delete, so it does not use any adapter the
		/// caller may already hold; use the adapter overload to delete on a shared one.
		/// </summary>
		public static bool DeleteWithRelations(CubeDealItemUserEntity cubeDealItemUser)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload and returns its boolean before the adapter is
				// disposed.
				return CubeDealItemUserManagerBase.DeleteWithRelations(cubeDealItemUser, adapter);
			}
		}

		/// <summary>
		/// The entity is passed as given to ManagerBase.Delete, and the boolean it returns comes
		/// back unchanged. No step in this class touches the DealItem, Deal, Company or Product
		/// rows.
		/// </summary>
		public static bool DeleteWithRelations(CubeDealItemUserEntity cubeDealItemUser, IDataAccessAdapter adapter)
		{	
			// A null entity is passed on as null; this class performs no check of its own.
			return ManagerBase.Delete(cubeDealItemUser, adapter);
		}

		/// <summary>
		/// Key-based delete with its own adapter, disposed once the result is returned.
		/// </summary>
		public static bool DeleteWithRelations(int cubeDealItemUserId)
		{
			// One adapter covers the whole delete; nothing else runs on it.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the key-and-adapter overload, where the stub entity is created.
				return CubeDealItemUserManagerBase.DeleteWithRelations(cubeDealItemUserId, adapter);
			}
		}

		/// <summary>
		/// No fetch happens before the delete: only the key value is known when ManagerBase.Delete
		/// is reached.
		/// </summary>
		public static bool DeleteWithRelations(int cubeDealItemUserId, IDataAccessAdapter adapter)
		{
			// Builds a stub holding only the key (for example, 42 gives an entity with Id 42) and
			// leaves IsNew as the constructor set it, unlike the related-by-key fetch overloads.
			return CubeDealItemUserManagerBase.DeleteWithRelations(new CubeDealItemUserEntity(cubeDealItemUserId), adapter);
		}		
		#endregion
	}
}
