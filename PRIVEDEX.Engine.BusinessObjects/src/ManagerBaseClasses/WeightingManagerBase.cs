/*
 * Provides static data access for weighting records through LLBLGen adapter calls. It can fetch
 * one record by id or by its unique Display value, fetch all records, or fetch them with one
 * related set preloaded: Deal, Company, DealState or Stage. It can also delete records by Display,
 * or delete a record together with its dependent deals. Nearly every operation comes as a pair of
 * overloads. One opens its own adapter from LLBLAdapter.GetNew in a using block and disposes it on
 * return. The other takes a caller-owned IDataAccessAdapter and leaves it open, so several calls
 * can share one connection or transaction. Id-based overloads wrap the id in a new WeightingEntity
 * and forward to the entity-based ones, and the only shared state is the static defaultSorter,
 * which the constructor sets and FetchDealCollection reads.
 */
#region Class references
using System;

using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using SD.LLBLGen.Pro.ORMSupportClasses;
#endregion

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Manager class for entity 'WeightingEntity'. This class contains custom business logic for the entity it's for, which can
	/// be altered and saved inside this file.<br/><br/>Generated code, do not alter.
	/// </summary>
	public class WeightingManagerBase : ManagerBase
	{
		#region Class Member Declarations
		/// <summary>Contains the default sorter used when fetching related collections</summary>
		protected static SortExpression defaultSorter = null;
		#endregion
	
		/// <summary>CTor</summary>
		protected WeightingManagerBase() : base()
		{
			// The sorter orders by WeightingFieldIndex.WeightingID ascending and lives in a static field,
			// so every construction of a derived manager replaces the single instance that all
			// callers share. Until some derived instance has been constructed, defaultSorter keeps
			// its null initializer, and FetchDealCollection passes that null on as its sort
			// expression. Because the constructor is protected, only subclasses ever run this
			// line.
			defaultSorter = new SortExpression(SortClauseFactory.Create(WeightingFieldIndex.WeightingID, SortOperator.Ascending));
		}

		/// <summary>Fetches the requested entity.</summary>
		/// <param name="id">The id.</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the preconfigured datasource or default datasource so it's usable as an using-object.</returns>
		public new static WeightingEntity Fetch(System.Int32 id)
		{
			// The adapter is created here and owned by this method. The using block disposes it
			// when Fetch returns, including when the inner call throws, so nothing done with the
			// returned entity afterwards can go through this adapter.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// Forwarding to the adapter overload keeps a single code path for the actual
				// fetch. Callers that already hold an open adapter, for example one running their
				// own transaction, should call that overload directly instead.
				return Fetch(id, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity using the transaction passed.</summary>
		/// <param name="id">The id.</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter specified, which can be used in a using, removing the need to dispose the DataAccessAdapter instance.</returns>
		/// <remarks>The entity is detached from the DataAccessAdapter object so it's not usable anymore after the DataAccessAdapter object has been disposed of. If attachment is required, pass in a using-object (not contained in a using statement)
		/// as the transaction and call Attach() on the returned entity</remarks>
		public new static WeightingEntity Fetch(System.Int32 id, IDataAccessAdapter dataAccessAdapter)
		{
			// The new WeightingEntity carries only the primary key taken from id. That instance is
			// both the lookup key and the object handed to ManagerBase.Fetch, so the id is the
			// only input that decides which row is requested.
			WeightingEntity weightingEntity = new WeightingEntity(id);
			// The cast is needed because the fetch goes through the ManagerBase method. If that
			// call produced any other entity type, the cast would throw InvalidCastException here
			// rather than later in the caller.
			return (WeightingEntity) ManagerBase.Fetch(weightingEntity, dataAccessAdapter);
		}

		/// <summary>Creates new EntityCollection(Of WeightingEntity) with no filter and no limit specified.</summary>
		/// <returns>Filled EntityCollection</returns>
		public new static EntityCollection FetchCollection()
		{
			// Same ownership rule as Fetch: the adapter lives only for this one call. Callers that
			// need several fetches on one connection should use the overload that takes an
			// adapter.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// The adapter overload does the work; this wrapper only scopes the adapter's
				// lifetime around it.
				return FetchCollection(dataAccessAdapter);
			}
		}

		/// <summary>Creates new EntityCollection(Of WeightingEntity) with no filter and no limit specified... uses the specified transaction object.</summary>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>Filled EntityCollection</returns>
		public new static EntityCollection FetchCollection(IDataAccessAdapter dataAccessAdapter)
		{
			// The collection starts empty and is given a WeightingEntityFactory. The factory tells
			// the ORM which entity type to build for each row read, so every element comes back as
			// a WeightingEntity.
			EntityCollection entityCollection = new EntityCollection(new WeightingEntityFactory());
			// No filter, sorter or prefetch path is passed, so the query covers every weighting
			// row. For a filtered load, or one that also brings related rows, use one of the
			// FetchCollectionWith families further down.
			return ManagerBase.FetchCollection(entityCollection, dataAccessAdapter);
		}

		/// <summary>Creates new EntityCollection(Of DealEntity) holding all the related entities of type 'Deal' by using parent entity WeightingEntity</summary>
		/// <param name="entity">Parent Entity to use for the fetch</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchDealCollection(WeightingEntity entity)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// The parent entity is forwarded unchanged. Its own Deal collection is what gets
				// filled, so after this call the results are also reachable through entity.Deal.
				return FetchDealCollection(entity, dataAccessAdapter);
			}
		}

		/// <summary>Creates new EntityCollection(Of DealEntity) holding all the related entities of type 'Deal' by using parent entity WeightingEntity</summary>
		/// <param name="entity">Parent Entity to use for the fetch</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchDealCollection(WeightingEntity entity, IDataAccessAdapter dataAccessAdapter)
		{
			// Filling entity.Deal instead of a new collection makes the returned object and the
			// parent's Deal property the same collection. A second call on the same entity targets
			// that same collection object.
			EntityCollection collectionToFill = entity.Deal;
			// GetRelationInfoDeal supplies the filter that limits the rows to the deals related to
			// this parent. The 0 is the same literal FetchCollectionWithPrefetch passes in that
			// position. The static defaultSorter is passed as the sort expression, and it is still
			// null if no derived manager has been constructed yet.
			return ManagerBase.FetchCollection(collectionToFill, entity.GetRelationInfoDeal(), 0, (ISortExpression)defaultSorter, dataAccessAdapter);
		}

		/// <summary>Creates new EntityCollection(Of DealEntity) holding all the related entities of type 'Deal' by the id specified</summary>
		/// <param name="id">Related Entity of WeightingEntity to return all EntityCollection(Of DealEntity) objects for</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchDealCollection(int id)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// This wrapper scopes a fresh adapter around the id-based overload, and the
				// adapter is disposed as soon as the deals have been read.
				return FetchDealCollection(id, dataAccessAdapter);
			}
		}
		
		/// <summary>Creates new EntityCollection(Of DealEntity) holding all the related entities of type 'Deal' by the id specified... uses the specified transaction object.</summary>
		/// <param name="id">Related Entity of WeightingEntity to return all EntityCollection(Of DealEntity) objects for</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchDealCollection(int id, IDataAccessAdapter dataAccessAdapter)
		{
			// The key-only entity just carries the id into the relation filter. The shown code
			// never loads the entity itself, so its other fields keep their defaults and only its
			// Deal collection receives data.
			WeightingEntity entity = new WeightingEntity(id);
			return FetchDealCollection(entity, dataAccessAdapter);
		}

		/// <summary>Fetches the entity of type WeightingEntity using a unique constraint: Display.</summary>
		/// <param name="Display_">Current field value</param>
		/// <returns>The requested entity if found, otherwise null.</returns>
		public static WeightingEntity FetchUsingUniqueConstraintDisplay(System.String Display_)
		{
			// The lookup is wrapped in a short-lived adapter. A null result means no row had this
			// Display value, and the adapter is already disposed by the time the caller sees the
			// result.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// The adapter overload decides between returning the filled entity and returning
				// null.
				return FetchUsingUniqueConstraintDisplay(Display_, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the entity of type WeightingEntity using a unique constraint: Display.</summary>
		/// <param name="Display_">Current field value</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found, otherwise null.</returns>
		public static WeightingEntity FetchUsingUniqueConstraintDisplay(System.String Display_, IDataAccessAdapter dataAccessAdapter)
		{
			// A fresh entity without a key holds the search value and, when the lookup succeeds,
			// also receives the fetched row.
			WeightingEntity entityToUse = new WeightingEntity();
			// Display is assigned before the filter is constructed on the next line, because that
			// filter is built from this entity instance.
			entityToUse.Display = Display_;
			// FetchEntityUsingUniqueConstraint returns true only when a matching row was found and
			// loaded into entityToUse. For example, if Display is "High" and one stored row has
			// that name, the call returns true and fills the entity; a name with no stored row
			// returns false.
			if(dataAccessAdapter.FetchEntityUsingUniqueConstraint(entityToUse, entityToUse.ConstructFilterForUCDisplay()))
			{
				// On success the same instance that carried the search value is returned, now
				// holding the stored row's fields, including its id.
				return entityToUse;
			}
			else
			{
				// Unlike the id-based Fetch, this lookup signals a miss with null, so callers must
				// check for null before using the result.
				return null;
			}
		}

		/// <summary>Deletes entities directly in DB using a predicate.</summary>
		/// <param name="display_">Current field value</param>
		/// <returns>Amount of deleted entities</returns>
		public static int DeleteUsingUniqueConstraintDisplay(System.String display_)
		{
			// Opens and disposes its own adapter around a single set-based delete. The count
			// returned is exactly what the adapter-based overload reports.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// The adapter is disposed after the delete statement has run and its row count has
				// come back.
				return DeleteUsingUniqueConstraintDisplay(display_, dataAccessAdapter);
			}
		}

		/// <summary>Deletes entities directly in DB using a predicate.</summary>
		/// <param name="display_">Current field value</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for deletion</param>
		/// <returns>Amount of deleted entities</returns>
		public static int DeleteUsingUniqueConstraintDisplay(System.String display_, IDataAccessAdapter dataAccessAdapter)
		{
			// A new bucket is built for each call, so the predicate added on the next line is the
			// only condition and no earlier filter can carry over.
			IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
			// The predicate compares Display to the given value for equality. Because Display is
			// covered by a unique constraint, a match removes one row, and a value that matches
			// nothing removes none.
			filterBucket.PredicateExpression.Add(PredicateFactory.CompareValue(WeightingFieldIndex.Display, ComparisonOperator.Equal, display_));
			// DeleteEntitiesDirectly runs the delete in the database without loading any entities
			// first, and returns the number of rows removed: 1 for a matched Display, 0 otherwise.
			// The entity is named by a string literal, so renaming the entity means changing this
			// literal too. Unlike DeleteWithRelations, this path does not touch Deal rows
			// beforehand.
			return dataAccessAdapter.DeleteEntitiesDirectly("WeightingEntity", filterBucket);
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="id">The id.</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithDeal(int id)
		{
			// The Deal prefetch element is added later, by the final entity-based overload. This
			// wrapper only supplies the adapter, which is disposed once the weighting and its
			// deals have been read.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// Forwards to the id-plus-adapter overload, which converts the id into an entity
				// before the path is built.
				return FetchWithDeal(id, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="id">The id.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithDeal(int id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// The caller's extra prefetch elements pass unchanged through the id and entity
			// overloads until the final overload merges them behind the Deal element.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// Uses the fresh adapter for the whole graph fetch, covering the weighting, its
				// deals and any extra elements.
				return FetchWithDeal(id, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="id">The id.</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithDeal(int id, IDataAccessAdapter dataAccessAdapter)
		{
			// The id becomes a key-only entity, so the id and entity overload families share one
			// implementation.
			WeightingEntity weightingEntity = new WeightingEntity(id);
			return FetchWithDeal(weightingEntity, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="id">The id.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithDeal(int id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// Same key-only conversion as the two-argument id overload, but the caller's extra
			// path elements are kept.
			WeightingEntity weightingEntity = new WeightingEntity(id);
			return FetchWithDeal(weightingEntity, prefetchPathToUse, dataAccessAdapter);
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithDeal(WeightingEntity weightingEntity)
		{
			// The caller's instance is forwarded unchanged, with a fresh adapter scoped around the
			// call.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// The adapter overload supplies the null extra path before the final overload
				// runs.
				return FetchWithDeal(weightingEntity, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithDeal(WeightingEntity weightingEntity, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// The fresh adapter is disposed after the final overload returns the fetched
				// entity.
				return FetchWithDeal(weightingEntity, prefetchPathToUse, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithDeal(WeightingEntity weightingEntity, IDataAccessAdapter dataAccessAdapter)
		{
			// The null means there are no extra prefetch elements. Because the first argument is a
			// WeightingEntity, this call resolves to the entity-based three-argument overload
			// rather than the id-based one.
			return FetchWithDeal(weightingEntity, null, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithDeal(WeightingEntity weightingEntity, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// create the prefetch path and add the path elements we need
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.WeightingEntity);
			// The Deal element is added first, so every path built here contains at least that
			// element. The constructor argument is the WeightingEntity type code, which roots the
			// path at weighting rows.
			prefetchPath.Add(WeightingEntity.PrefetchPathDeal);
			// A null prefetchPathToUse is the normal case coming from the shorter overloads, and
			// it means the graph contains only the weighting and its deals.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 pathEl in prefetchPathToUse)
				{
					// Caller elements are appended in enumeration order with no check for
					// duplicates. For example, passing two elements yields a path of three: Deal
					// plus both of them. An element that repeats the Deal relation is added again
					// as given.
					prefetchPath.Add(pathEl);
				}
			}

			// The merged path goes to ManagerBase.Fetch together with the caller's entity, so the
			// weighting and every requested related set are read through the one adapter passed
			// in.
			return (WeightingEntity) ManagerBase.Fetch(weightingEntity, prefetchPath, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using DataAccessAdapter for persistence storage.</summary>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDeal()
		{
			// The cast on null selects the PrefetchPathElement2Collection overload. A bare null
			// would match both one-argument overloads, since the other takes a
			// RelationPredicateBucket, and the call would not compile.
			return FetchCollectionWithDeal((PrefetchPathElement2Collection)null);
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using DataAccessAdapter for persistence storage.</summary>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// This is the adapter-owning entry point of the unfiltered branch. Every step below it
			// runs on this single adapter until the using block disposes it.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// Passes the caller's path, which may be null, to the adapter-taking overload.
				return FetchCollectionWithDeal(prefetchPathToUse, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using the transaction passed.</summary>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// A typed null filter means all weighting rows are read. The chain continues to the
			// three-argument filter overload, then to the four-argument one that adds the sorter.
			return FetchCollectionWithDeal((RelationPredicateBucket)null, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket)
		{
			// Entry point for a filtered load without extra path elements. The bucket's predicates
			// decide which weightings are returned, and each returned weighting gets its deals
			// through the fixed path.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// Hands the filter to the adapter overload, which adds a null extra path.
				return FetchCollectionWithDeal(filterBucket, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, IDataAccessAdapter dataAccessAdapter)
		{
			// The null fills the extra-path parameter. Because the third argument is an
			// IDataAccessAdapter, this call resolves to the adapter-taking overload rather than
			// the one taking a sorter.
			return FetchCollectionWithDeal(filterBucket, null, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// A fresh adapter is scoped around the filtered, path-extended fetch.
				return FetchCollectionWithDeal(filterBucket, prefetchPathToUse, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// A null sorter is passed on. defaultSorter is not substituted on this path; only
			// FetchDealCollection uses it.
			return FetchCollectionWithDeal(filterBucket, prefetchPathToUse, null, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="sorter">ISortExpression object holding the sorting clauses used by the SQL query as ORDER BY clause</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter)
		{
			// Lets callers get an ordered result without managing an adapter. The sorter is
			// forwarded untouched to the final overload.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// All four inputs reach the final overload unchanged; the adapter is disposed
				// after it returns.
				return FetchCollectionWithDeal(filterBucket, prefetchPathToUse, sorter, dataAccessAdapter);
			}
		}
		
		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="sorter">ISortExpression object holding the sorting clauses used by the SQL query as ORDER BY clause</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter, IDataAccessAdapter dataAccessAdapter)
		{
			// prepare the prefetch path for this entity. 
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.WeightingEntity);
			// Built the same way as in the single-entity Deal overload, but here the path applies
			// to every weighting in the filtered set, so deals are loaded for all of them within
			// one fetch call.
			prefetchPath.Add(WeightingEntity.PrefetchPathDeal);
			// Null means only deals are prefetched. A non-null but empty collection is still
			// enumerated and simply adds nothing.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 pathEl in prefetchPathToUse)
				{
					prefetchPath.Add(pathEl);
				}
			}

			// The filter, sorter and merged path go to the shared helper, which creates the target
			// collection. Note that the helper takes the sorter before the path, the reverse of
			// this method's parameter order.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPath, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="id">The id.</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithCompany(int id)
		{
			// Same structure as the Deal family; it differs only in the relation element the final
			// overload adds, which here is the related company rather than the deals.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// Scopes a fresh adapter around the id-based company fetch and disposes it on
				// return.
				return FetchWithCompany(id, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="id">The id.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithCompany(int id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Extra prefetch elements, if any, are carried through to the final overload of this
			// family.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// The adapter is shared by the weighting read and the company read.
				return FetchWithCompany(id, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="id">The id.</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithCompany(int id, IDataAccessAdapter dataAccessAdapter)
		{
			// Converts the id into a key-only entity so the entity overloads do the work.
			WeightingEntity weightingEntity = new WeightingEntity(id);
			// The entity-plus-adapter overload supplies the null extra path.
			return FetchWithCompany(weightingEntity, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="id">The id.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithCompany(int id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// Same id-to-entity conversion, keeping the caller's extra path elements.
			WeightingEntity weightingEntity = new WeightingEntity(id);
			return FetchWithCompany(weightingEntity, prefetchPathToUse, dataAccessAdapter);
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithCompany(WeightingEntity weightingEntity)
		{
			// The caller's instance is the one passed into the fetch; the adapter is disposed when
			// this method returns.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompany(weightingEntity, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithCompany(WeightingEntity weightingEntity, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// A fresh adapter is used with the caller's entity and extra elements.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompany(weightingEntity, prefetchPathToUse, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithCompany(WeightingEntity weightingEntity, IDataAccessAdapter dataAccessAdapter)
		{
			// The WeightingEntity first argument selects the entity-based three-argument overload
			// over the id-based one, and the null leaves only the company element in the path.
			return FetchWithCompany(weightingEntity, null, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithCompany(WeightingEntity weightingEntity, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// create the prefetch path and add the path elements we need
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.WeightingEntity);
			// PrefetchPathCompany takes the place of the Deal element used above. The rest of the
			// path building is identical, so each change to the merge logic here has a twin in
			// each of the other three families.
			prefetchPath.Add(WeightingEntity.PrefetchPathCompany);
			// Skipping the loop on null avoids enumerating a missing collection, which would throw
			// NullReferenceException in the foreach.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 pathEl in prefetchPathToUse)
				{
					// Each extra element is appended after the company element, in the caller's
					// order.
					prefetchPath.Add(pathEl);
				}
			}

			// The result comes back through the same cast as in Fetch, reading through the
			// caller's adapter without disposing it.
			return (WeightingEntity) ManagerBase.Fetch(weightingEntity, prefetchPath, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using DataAccessAdapter for persistence storage.</summary>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithCompany()
		{
			// The typed null selects the prefetch-collection overload over the filter-bucket
			// overload, just as in FetchCollectionWithDeal.
			return FetchCollectionWithCompany((PrefetchPathElement2Collection)null);
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using DataAccessAdapter for persistence storage.</summary>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Adapter-owning entry point for an unfiltered load of every weighting with its
			// company.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(prefetchPathToUse, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using the transaction passed.</summary>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// An explicitly typed null filter requests every weighting, each with its company.
			return FetchCollectionWithCompany((RelationPredicateBucket)null, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket)
		{
			// The filter decides which weightings come back; the company is prefetched for each of
			// them.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(filterBucket, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket, IDataAccessAdapter dataAccessAdapter)
		{
			// The null fills the extra-path parameter, and the adapter-typed third argument
			// selects this overload's target over the sorter variant.
			return FetchCollectionWithCompany(filterBucket, null, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// A fresh adapter is scoped around the filtered company fetch with extra elements.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(filterBucket, prefetchPathToUse, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// No sorter is supplied here, so callers that need an order must use one of the sorter
			// overloads.
			return FetchCollectionWithCompany(filterBucket, prefetchPathToUse, null, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="sorter">ISortExpression object holding the sorting clauses used by the SQL query as ORDER BY clause</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// Passes all inputs through unchanged and disposes the adapter afterwards.
				return FetchCollectionWithCompany(filterBucket, prefetchPathToUse, sorter, dataAccessAdapter);
			}
		}
		
		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="sorter">ISortExpression object holding the sorting clauses used by the SQL query as ORDER BY clause</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter, IDataAccessAdapter dataAccessAdapter)
		{
			// prepare the prefetch path for this entity. 
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.WeightingEntity);
			// The company element is the fixed first entry in every collection fetch of this
			// family.
			prefetchPath.Add(WeightingEntity.PrefetchPathCompany);
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 pathEl in prefetchPathToUse)
				{
					prefetchPath.Add(pathEl);
				}
			}

			// Delegates to the shared collection helper, with the same argument reordering as the
			// Deal family.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPath, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="id">The id.</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithDealState(int id)
		{
			// Another copy of the prefetch pattern, this one attaching the related deal state to
			// each weighting. The wrapper disposes its adapter when the fetch completes.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealState(id, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="id">The id.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithDealState(int id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Carries the caller's extra elements into a freshly scoped adapter.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealState(id, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="id">The id.</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithDealState(int id, IDataAccessAdapter dataAccessAdapter)
		{
			// The key-only entity holds just the id, and the entity overload supplies a null extra
			// path.
			WeightingEntity weightingEntity = new WeightingEntity(id);
			return FetchWithDealState(weightingEntity, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="id">The id.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithDealState(int id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// A key-only entity carrying the id, together with the caller's extra path, is
			// forwarded to the final overload.
			WeightingEntity weightingEntity = new WeightingEntity(id);
			return FetchWithDealState(weightingEntity, prefetchPathToUse, dataAccessAdapter);
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithDealState(WeightingEntity weightingEntity)
		{
			// Uses the caller's entity instance with a fresh adapter.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealState(weightingEntity, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithDealState(WeightingEntity weightingEntity, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Same as above, keeping the caller's extra prefetch elements.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealState(weightingEntity, prefetchPathToUse, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithDealState(WeightingEntity weightingEntity, IDataAccessAdapter dataAccessAdapter)
		{
			// Null extra path: the resulting graph contains only the weighting and its deal state.
			return FetchWithDealState(weightingEntity, null, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithDealState(WeightingEntity weightingEntity, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// create the prefetch path and add the path elements we need
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.WeightingEntity);
			// PrefetchPathDealState is the fixed first element for this family.
			prefetchPath.Add(WeightingEntity.PrefetchPathDealState);
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 pathEl in prefetchPathToUse)
				{
					// Extra elements follow the fixed one in caller order, so one extra element
					// gives a two-element path.
					prefetchPath.Add(pathEl);
				}
			}

			// Fetches through the caller's adapter. This overload neither creates nor disposes an
			// adapter, so the caller keeps ownership.
			return (WeightingEntity) ManagerBase.Fetch(weightingEntity, prefetchPath, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using DataAccessAdapter for persistence storage.</summary>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDealState()
		{
			// Starts the no-argument chain: a typed null path, then a typed null filter, then a
			// null sorter, ending in the four-argument overload.
			return FetchCollectionWithDealState((PrefetchPathElement2Collection)null);
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using DataAccessAdapter for persistence storage.</summary>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDealState(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Adapter-owning entry point; everything below runs on this adapter.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealState(prefetchPathToUse, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using the transaction passed.</summary>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDealState(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// A typed null filter gives an unfiltered load of all weightings with their deal
			// states.
			return FetchCollectionWithDealState((RelationPredicateBucket)null, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket)
		{
			// The filter picks the weightings; the deal state is prefetched for each.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealState(filterBucket, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, IDataAccessAdapter dataAccessAdapter)
		{
			// The null fills the extra-path parameter, and the adapter-typed argument selects this
			// overload's target.
			return FetchCollectionWithDealState(filterBucket, null, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// A fresh adapter is scoped around the filtered fetch with extra elements.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealState(filterBucket, prefetchPathToUse, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// A null sorter is forwarded, as in the other families.
			return FetchCollectionWithDealState(filterBucket, prefetchPathToUse, null, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="sorter">ISortExpression object holding the sorting clauses used by the SQL query as ORDER BY clause</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// The sorter and path pass through unchanged to the final overload.
				return FetchCollectionWithDealState(filterBucket, prefetchPathToUse, sorter, dataAccessAdapter);
			}
		}
		
		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="sorter">ISortExpression object holding the sorting clauses used by the SQL query as ORDER BY clause</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter, IDataAccessAdapter dataAccessAdapter)
		{
			// prepare the prefetch path for this entity. 
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.WeightingEntity);
			// The deal-state element comes first, then any caller elements.
			prefetchPath.Add(WeightingEntity.PrefetchPathDealState);
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 pathEl in prefetchPathToUse)
				{
					prefetchPath.Add(pathEl);
				}
			}

			// The shared helper builds the WeightingEntity collection and runs the query with the
			// merged path.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPath, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="id">The id.</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithStage(int id)
		{
			// The last copy of the prefetch pattern, which loads the related stage with the
			// weighting. The adapter is disposed when the wrapper returns.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithStage(id, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="id">The id.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithStage(int id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Passes the caller's extra elements into the adapter-scoped id overload.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithStage(id, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="id">The id.</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithStage(int id, IDataAccessAdapter dataAccessAdapter)
		{
			// The key-only entity holds just the id, and the entity overload adds a null extra
			// path.
			WeightingEntity weightingEntity = new WeightingEntity(id);
			return FetchWithStage(weightingEntity, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="id">The id.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithStage(int id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// Same conversion, preserving the caller's extra path elements.
			WeightingEntity weightingEntity = new WeightingEntity(id);
			return FetchWithStage(weightingEntity, prefetchPathToUse, dataAccessAdapter);
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithStage(WeightingEntity weightingEntity)
		{
			// The caller's entity instance is used with a freshly scoped adapter.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithStage(weightingEntity, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path. The fetch is using DataAccessAdapter for persistence storage.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>The requested entity if found or an empty new entity if not found. In both cases the entity is associated with the DataAccessAdapter used, so it can be used for lazy loading without the need to dispose the DataAccessAdapter instance</returns>
		public static WeightingEntity FetchWithStage(WeightingEntity weightingEntity, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Fresh adapter, caller's entity and extra elements.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithStage(weightingEntity, prefetchPathToUse, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithStage(WeightingEntity weightingEntity, IDataAccessAdapter dataAccessAdapter)
		{
			// The null means there are no extra elements, so the graph is the weighting plus its
			// stage.
			return FetchWithStage(weightingEntity, null, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity (WeightingEntity) using the passed entity instance and with its related entities as specified in the passed prefetch path using the transaction passed.</summary>
		/// <param name="weightingEntity">The weightingEntity to fetch</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for retrieval</param>
		/// <returns>The requested entity if found or an empty new entity if not found. If an Adapter transaction object was passed, the entity is detached from the transaction so it's not usable anymore for lazy loading after the transaction has been disposed of</returns>
		public static WeightingEntity FetchWithStage(WeightingEntity weightingEntity, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// create the prefetch path and add the path elements we need
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.WeightingEntity);
			// PrefetchPathStage is the fixed first element here.
			prefetchPath.Add(WeightingEntity.PrefetchPathStage);
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 pathEl in prefetchPathToUse)
				{
					// Caller elements are appended without duplicate checks, in enumeration order.
					prefetchPath.Add(pathEl);
				}
			}

			// Reads through the caller's adapter; ownership of the adapter stays with the caller.
			return (WeightingEntity) ManagerBase.Fetch(weightingEntity, prefetchPath, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using DataAccessAdapter for persistence storage.</summary>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithStage()
		{
			// The typed null avoids the ambiguity between the two single-argument overloads.
			return FetchCollectionWithStage((PrefetchPathElement2Collection)null);
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using DataAccessAdapter for persistence storage.</summary>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithStage(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Adapter-owning entry point for the unfiltered stage load.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(prefetchPathToUse, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path. No filters are in place and no limit is specified using the transaction passed.</summary>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithStage(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// A typed null filter means every weighting is read, each with its stage.
			return FetchCollectionWithStage((RelationPredicateBucket)null, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket)
		{
			// The filter picks the weightings; the stage is prefetched for each.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(filterBucket, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, IDataAccessAdapter dataAccessAdapter)
		{
			// The null fills the extra-path parameter, and the adapter-typed third argument
			// selects the target overload.
			return FetchCollectionWithStage(filterBucket, null, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// A fresh adapter is scoped around the filtered fetch with extra elements.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(filterBucket, prefetchPathToUse, dataAccessAdapter);
			}
		}
	
		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// A null sorter is passed; defaultSorter is not used here.
			return FetchCollectionWithStage(filterBucket, prefetchPathToUse, null, dataAccessAdapter);
		}

		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="sorter">ISortExpression object holding the sorting clauses used by the SQL query as ORDER BY clause</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter)
		{
			// Use this overload for an ordered result without managing an adapter.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(filterBucket, prefetchPathToUse, sorter, dataAccessAdapter);
			}
		}
		
		/// <summary>Retrieves a filled collection of entities based on a new instance of a bucket object with related entities as specified in the passed prefetch path using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="sorter">ISortExpression object holding the sorting clauses used by the SQL query as ORDER BY clause</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter, IDataAccessAdapter dataAccessAdapter)
		{
			// prepare the prefetch path for this entity. 
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.WeightingEntity);
			// The stage element is the fixed first entry for collection fetches of this family.
			prefetchPath.Add(WeightingEntity.PrefetchPathStage);
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 pathEl in prefetchPathToUse)
				{
					prefetchPath.Add(pathEl);
				}
			}

			// The shared helper receives the sorter before the path, as in the other three
			// families.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPath, dataAccessAdapter);
		}


		/// <summary>Retrieves a filled collection of entities with related entities as specified in the passed prefetch path based on the specified filterbucket and sorter, using DataAccessAdapter for persistence storage.</summary>
		/// <param name="filterBucket">The filter bucket to use for retrieval.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for fetching the graph</param>
		/// <param name="sorter">ISortExpression object holding the sorting clauses used by the SQL query as ORDER BY clause</param>
		/// <param name="dataAccessAdapter">IDataAccessAdapter to use as the persistence storage</param>
		/// <returns>Filled EntityCollection</returns>
		protected static EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket filterBucket, ISortExpression sorter, PrefetchPath2 prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			// A new collection is created on every call, so results from separate calls never
			// share a collection. The factory makes each row a WeightingEntity.
			EntityCollection collectionToFill = new EntityCollection(new WeightingEntityFactory());
			// The 0 is passed in the same position as in FetchDealCollection. A null filterBucket
			// or sorter coming from the shorter overloads reaches ManagerBase.FetchCollection as
			// null, since this helper applies no defaults of its own.
			return ManagerBase.FetchCollection(collectionToFill, filterBucket, 0, sorter, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Deletes an existing entity and all depending objects being deleted along in the action in the DB using an atomic transaction.</summary>
		/// <param name="weightingEntity">The weightingEntity to delete</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(WeightingEntity weightingEntity)
		{
			// Opens one adapter that the deal deletions and the final weighting delete all share,
			// then disposes it after the last of them.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// The adapter overload performs the whole cascade on this adapter.
				return DeleteWithRelations(weightingEntity, dataAccessAdapter);
			}
		}

		/// <summary>Deletes an existing entity and all depending objects being deleted along in the action in the DB using an atomic transaction.</summary>
		/// <param name="weightingEntity">The weightingEntity to delete</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for deletion</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(WeightingEntity weightingEntity, IDataAccessAdapter dataAccessAdapter)
		{
			// first get the related entities and delete them first
			EntityCollection deleteCollection = FetchDealCollection(weightingEntity, dataAccessAdapter);
			// The deals come from FetchDealCollection, which limits them to those related to this
			// weighting through its relation filter. The foreach casts each
			// element to DealEntity, so an element of another type would throw
			// InvalidCastException.
			foreach(DealEntity deleteEntity in deleteCollection)
			{
				// Each deal is deleted with DealManagerBase.DeleteWithRelations on the same
				// adapter. The boolean it returns is not checked, so a deal delete that reports
				// false does not stop the loop. An exception, however, ends the method before the
				// weighting is deleted.
				DealManagerBase.DeleteWithRelations(deleteEntity, dataAccessAdapter);
			}

			// The weighting is deleted last, after its deals, and only the result of this call is
			// returned. For example, with three deals processed and the weighting delete
			// succeeding, the method returns true whatever the three deal calls reported.
			return ManagerBase.Delete(weightingEntity, dataAccessAdapter);
		}

		/// <summary>Deletes an existing entity and all depending objects being deleted along in the action in the DB using an atomic transaction.</summary>
		/// <param name="id">The id</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(int id)
		{
			// A short-lived adapter wraps the id-based delete, and every deletion in the cascade
			// runs on it.
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				// The adapter is disposed only after the deals and the weighting have all been
				// processed.
				return DeleteWithRelations(id, dataAccessAdapter);
			}
		}

		/// <summary>Deletes an existing entity and all depending objects being deleted along in the action in the DB using an atomic transaction.</summary>
		/// <param name="id">The id</param>
		/// <param name="dataAccessAdapter">The DataAccessAdapter object to use for deletion</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(int id, IDataAccessAdapter dataAccessAdapter)
		{
			// The key-only entity is where the cascade starts: its Deal collection is what the
			// entity overload fetches into, and its id identifies the weighting row for the final
			// delete.
			WeightingEntity weightingEntity = new WeightingEntity(id);
			return DeleteWithRelations(weightingEntity, dataAccessAdapter);
		}
			
	}
}
