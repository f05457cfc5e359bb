/*
 * Loads, lists and deletes Stage rows through LLBLGen Pro adapters. Almost every operation comes
 * in pairs: one overload opens its own adapter with LLBLAdapter.GetNew() and disposes it, and the
 * other takes a caller-supplied IDataAccessAdapter and does the work. The four FetchWith families
 * (Deal, Company, DealState, Weighting) all do the same thing. Each builds a PrefetchPath2 rooted
 * at Stage with one fixed related element plus any extra elements the caller passes, then hands it
 * to the inherited Fetch for one entity or to FetchCollectionWithPrefetch for many. The only
 * shared state is the static defaultSorter, which the constructor sets and FetchDealCollection
 * reads. DeleteWithRelations removes each Deal before the Stage it belongs to.
 */
using System;
using System.Windows.Forms;

using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Manager base implementation for 'Stage'.
	/// </summary>
	public class StageManagerBase : ManagerBase
	{
		#region Class Constructor

		/// <summary> CTor</summary>
		protected StageManagerBase():base()
		{
			// defaultSorter is static but is assigned here, in the instance constructor. It stays
			// null until the first derived manager object is created, and each later construction
			// replaces it with a new but equal SortIndex-ascending expression. Static callers
			// such as FetchDealCollection read it directly, so before any construction they pass a
			// null sorter.
			defaultSorter = new SortExpression(SortClauseFactory.Create(StageFieldIndex.SortIndex, SortOperator.Ascending));

		}
		#endregion

		#region  Fetch()

		#region Overloads

		/// <summary>
		/// Fetches one entity from the persistent storage. Method will create an adapter itself for the retrieval process.
		/// </summary>    
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <returns>Found entity or it creates a new entity is none is found</returns> 
		public static StageEntity Fetch(System.Int32 _id)
		{
			// The adapter exists only for this call. The using block disposes it as soon as the
			// delegated overload returns, so the returned entity outlives the connection it was
			// read through.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// All work happens in the adapter overload. For example, Fetch(12) becomes
				// Fetch(12, adapter), which builds an entity keyed on 12 and passes it to the
				// inherited Fetch.
				return Fetch(_id, adapter);
			}
		}


		/// <summary>
		/// Fetches one entity from the persistent storage based on the passed in adapter. The caller has to call dispose on the adapter instance if needed. 
		/// The caller has to call dispose on the adapter instance if needed.
		/// </summary>    
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// /// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Found entity or new entity if none was found.</returns> 
		public static StageEntity Fetch(System.Int32 _id, IDataAccessAdapter adapter)
		{
			// Only the primary key is set on this new instance. It carries the key into the
			// inherited Fetch, and no other field needs a value beforehand.
			StageEntity stageEntity = new StageEntity(_id);

			// The inherited Fetch is typed more generally, so its result is cast back to
			// StageEntity. A result of any other type would throw InvalidCastException here rather
			// than reach the caller.
			return (StageEntity)Fetch(stageEntity, adapter);
		}



		/// <summary>
		/// Fetches all entities of type 'Stage' in supplied collection. Method will create an adapter itself for the retrieval process.
		/// </summary>
		/// <returns>Collection with all StageEntity elements.</returns>
		public static EntityCollection FetchCollection()
		{	
			// This overload owns its adapter and disposes it when the list has been returned. To
			// read the list inside a larger unit of work, use FetchCollection(adapter) instead.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Same path as the adapter overload, so both produce a collection built in the
				// same way.
				return FetchCollection(adapter);
			}
		}


		/// <summary>
		/// Fetches all entities of type 'Stage' based on the passed in adapter, and returns it in the supplied collection. 
		/// The caller has to call dispose on the adapter instance if needed.
		/// </summary>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Collection with all StageEntity elements.</returns>
		public static EntityCollection FetchCollection(IDataAccessAdapter adapter)
		{	
			// StageEntityFactory tells the collection what to create for each fetched row, so
			// every element of the result is a StageEntity.
			EntityCollection stageCollection = new EntityCollection(new StageEntityFactory());

			// No filter or sorter is given here, so the order of the list is not set by this
			// class. Only FetchDealCollection passes defaultSorter.
			return FetchCollection(stageCollection, adapter);
		}
		#endregion

		#region Misc
		
		/// <summary>
		/// Gets compatible child Entitycollection Deal for this table, and specified Stage. Will load data if not yet loaded.
		/// </summary>
		/// <param name="_tEntity">Parent Stage</param>
		/// <returns>Compatible entity collection for the parent entity</returns>
		public static EntityCollection FetchDealCollection(StageEntity _tEntity)
		{
			// The adapter is created and disposed around the single child fetch. Any Deals loaded
			// stay in the parent's collection after disposal.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the parent entity unchanged, so the caller's own StageEntity instance
				// is the one whose Deal collection receives the rows.
				return FetchDealCollection(_tEntity, adapter);
			}
		}

		
		/// <summary>
		/// Gets compatible child Entitycollection Deal for this table, and specified Stage. Will load data if not yet loaded.
		/// </summary>
		/// <param name="_tEntity">Parent Stage</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval of child elements, when not already loaded</param>
		/// <returns>Compatible entity collection for the parent entity</returns>
		public static EntityCollection FetchDealCollection(StageEntity _tEntity, IDataAccessAdapter adapter)
		{
			// The target is the parent's own Deal collection, not a new one, so the collection
			// passed on and the one held by _tEntity.Deal are the same object. A null _tEntity
			// throws NullReferenceException here, before any database work.
			EntityCollection collection = _tEntity.Deal;

			// Three arguments are passed along with the collection. GetRelationInfoDeal() supplies
			// the relation filter for this Stage's Deals, and 0 fills the limit position.
			// defaultSorter orders the result only if a manager object has been constructed; while
			// it is still null, no sort is requested.
			return FetchCollection(collection, _tEntity.GetRelationInfoDeal(), 0, defaultSorter, adapter);
			
		}

		
		/// <summary>
		/// Gets compatible child Entitycollection Deal for this table, and specified Stage. Will load data if not yet loaded.
		/// </summary>  
		/// <param name="_id">Argument to supply to StageEntity ctor for object to load</param>
		/// <returns>Compatible entity collection for the parent entity</returns>
		public static EntityCollection FetchDealCollection(Int32 _id)
		{
			// Key-based variant: the adapter is opened here and released when the collection has
			// been returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the keyed adapter overload, which turns the key into a StageEntity
				// before the child fetch.
				return FetchDealCollection(_id, adapter);
			}
		}

		
		/// <summary>
		/// Gets compatible child Entitycollection Deal for this table, and specified Stage. Will load data if not yet loaded.
		/// </summary>      
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval of child elements, when not already loaded</param>
		/// <param name="_id">Argument to supply to StageEntity ctor for object to load</param>
		/// <returns>Compatible entity collection for the parent entity</returns>
		public static EntityCollection FetchDealCollection(Int32 _id, IDataAccessAdapter adapter)
		{
			// Only the key is set; the Stage row itself is never read, because the Deal relation
			// filter needs nothing but the key. With id 5, the Deals fetched are those that the
			// relation built from key 5 selects.
			StageEntity stageEntity = new StageEntity(_id);

			// The key-only entity is discarded after this call. The Deals it collected are
			// reachable only through the returned collection.
			return FetchDealCollection(stageEntity, adapter);
		}
		#endregion
		
		#endregion
		

		#region  FetchUsingUniqueConstraints methods
		/// <summary>
		/// Fetches the entity using the constraint which starts with the passed in fieldnames.
		/// </summary>
		/// 
///<param name="_name"></param>
		/// <returns>Available fields in constraint:
		/// StageEntity.ConstructFilterForUCName<br/><br/>
		/// </returns>
		public static StageEntity FetchUsingUniqueConstraintName(System.String _name)
		{
			// Opens and disposes an adapter around the unique-constraint lookup. A null result
			// still means no row matched, not that the adapter failed.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// All the lookup logic is in the adapter overload. This overload only supplies the
				// connection lifetime.
				return FetchUsingUniqueConstraintName(_name, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity using the constraint which starts with the passed in fieldnames.
		/// </summary>
		/// 
///<param name="_name"></param>
		/// <returns>Available fields in constraint:
		/// StageEntity.ConstructFilterForUCName<br/><br/>
		/// </returns>
		public static StageEntity FetchUsingUniqueConstraintName(System.String _name, IDataAccessAdapter adapter)
		{
			// A fresh entity with no key serves as both the source of the filter and the object
			// that receives the row.
			StageEntity stageEntity = new StageEntity();
			// Name is set first so that the unique-constraint filter built on the next line has a
			// value to compare with.
			stageEntity.Name = _name;
			// perform the fetch
			if(adapter.FetchEntityUsingUniqueConstraint(stageEntity, stageEntity.ConstructFilterForUCName()))
			{
				// FetchEntityUsingUniqueConstraint returned true, so a matching row was found and
				// loaded into this same instance, which is handed back.
				return stageEntity;
			}
			// When no row matches, null is returned and the half-filled entity is dropped. The
			// key-based Fetch returns an entity instead, so callers of this method must check for
			// null.
			return null;
		}
		#endregion
		
		#region  DeleteUsingUniqueConstraints methods
		/// <summary>
		/// Deletes the entities matching the unique constraint on Name.
		/// </summary>
		/// 
///<param name="_name"></param>
		/// <returns>Number of deleted entities</returns>
		public static int DeleteUsingUniqueConstraintName(System.String _name)
		{
			// The adapter is disposed after the delete statement runs. The count is returned as a
			// plain int, so nothing depends on the connection afterwards.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates with the caller's name unchanged; no trimming or case handling is done
				// anywhere on this path.
				return DeleteUsingUniqueConstraintName(_name, adapter);
			}
		}

		/// <summary>
		/// Deletes the entities matching the unique constraint on Name.
		/// </summary>
		/// 
///<param name="_name"></param>
		/// <returns>Number of deleted entities</returns>
		public static int DeleteUsingUniqueConstraintName(System.String _name, IDataAccessAdapter adapter)
		{
			// The bucket carries only a WHERE predicate and no relations, so the statement touches
			// the Stage table alone.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Exact equality on Name, with no wildcard matching, so deleting "Lead" does not
			// remove "Lead 2".
			bucket.PredicateExpression.Add(PredicateFactory.CompareValue(StageFieldIndex.Name, ComparisonOperator.Equal, _name));
			// DeleteEntitiesDirectly issues one set-based delete for the Stage entity without
			// loading any entities first. Unlike DeleteWithRelations, it therefore does not delete
			// the Stage's Deals beforehand. The int is the number of rows the database reports as
			// deleted.
			return adapter.DeleteEntitiesDirectly("StageEntity", bucket);
		}
		#endregion
		
		#region  FetchWithDeal methods

			#region Overloads

		/// <summary>Fetches a StageEntity using the TAPathDeal for prefetch.</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDeal(int _id)
		{
			// Single-entity Deal prefetch by key. The adapter lives only until the entity and its
			// Deals have been loaded.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Path: FetchWithDeal(_id, adapter), then a key-only entity, then
				// FetchWithDeal(entity, null, adapter), where the prefetch path is built.
				return FetchWithDeal(_id, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathDeal
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDeal</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDeal(int _id, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Same as the key-only overload, but lets the caller add prefetch elements beyond
			// Deal, all loaded through the one adapter opened here.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The extra elements are forwarded untouched. They are appended after the fixed
				// Deal element further down the chain.
				return FetchWithDeal(_id, prefetchPathsToUse, adapter);
			}
		}


		/// <summary>Fetches a StageEntity using TAPathDeal for prefetch.
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDeal(int _id, IDataAccessAdapter adapter)
		{
			// Key-only entity. No other field is set before the prefetch fetch fills it.
			StageEntity stageEntity = new StageEntity(_id);
			// Routes through the entity overload, so key-based and entity-based calls end in the
			// same path-building method.
			return FetchWithDeal(stageEntity, adapter);
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathDeal 
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDeal</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDeal(int _id, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// As above, but the caller's extra prefetch elements travel with the key-only entity.
			StageEntity stageEntity = new StageEntity(_id);
			// Forwarding keeps a single place where the Deal element and the extras are combined
			// into one PrefetchPath2.
			return FetchWithDeal(stageEntity, prefetchPathsToUse, adapter);
		}

		/// <summary>Fetches a StageEntity using TAPathDeal for prefetch.</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDeal(StageEntity _stageEntity)
		{
			// Uses the caller's existing entity instance, so its key must already be set. The
			// adapter is disposed after the fetch returns.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The same StageEntity instance is passed down, so the caller's object is the one
				// handed to the inherited Fetch.
				return FetchWithDeal(_stageEntity, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathDeal
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDeal</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDeal(StageEntity _stageEntity, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Entity plus extra elements, on an adapter owned by this method.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// No processing here; only the lifetime of the connection differs from the adapter
				// overload.
				return FetchWithDeal(_stageEntity, prefetchPathsToUse, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using TAPathDeal for prefetch.
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDeal(StageEntity _stageEntity, IDataAccessAdapter adapter)
		{
			// A null extras collection means the path will contain only the Deal element; the null
			// check below skips the merge loop.
			return FetchWithDeal(_stageEntity, null, adapter);
		}


		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathDeal
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDeal</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDeal(StageEntity _stageEntity, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// The path is rooted at the Stage entity type, so every element added to it is a
			// first-level branch from Stage.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.StageEntity);
			// Deal is always added first. Even with no extras, the fetched Stage comes back with
			// its Deal collection requested.
			path.Add(StageEntity.PrefetchPathDeal);

			// Null and empty extras behave the same: nothing beyond Deal is added.
			if(prefetchPathsToUse != null)
			{
				// Extras are appended in the order they are enumerated. Passing Company and
				// Weighting gives a path of Deal, Company, Weighting as three first-level
				// branches.
				foreach(IPrefetchPathElement2 prefetchPathElement in prefetchPathsToUse)
				{
					// Each element is added to the same root path, so all branches are loaded in
					// one fetch call on one adapter.
					path.Add(prefetchPathElement);
				}
			}

			// The assembled path goes to the inherited Fetch together with the entity. As in
			// Fetch(_id), the result is cast back to StageEntity.
			return (StageEntity)Fetch(_stageEntity, path, adapter);
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathDeal for prefetch.</summary>
		/// <returns>Entity collection of type Stage with the fetched entities</returns> 
		public static EntityCollection FetchCollectionWithDeal()
		{
			// The cast on null picks the PrefetchPathElement2Collection overload. Without it, a
			// bare null would be ambiguous between this and the RelationPredicateBucket overload,
			// and the code would not compile.
			return FetchCollectionWithDeal((PrefetchPathElement2Collection)null);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDeal</summary>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDeal</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns> 
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Opens the adapter for the whole list fetch. Stages and their Deals are read on this
			// one connection before disposal.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Continues the chain of overloads; every shorter form ends in the four-argument
				// overload that builds the path.
				return FetchCollectionWithDeal(prefetchPathsToUse, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDeal
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDeal</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// The cast selects the (bucket, prefetch, adapter) overload. A null bucket means no
			// WHERE clause, so every Stage is fetched.
			return FetchCollectionWithDeal((RelationPredicateBucket)null, prefetchPathsToUse, adapter);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathDeal for prefetch.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket bucket)
		{
			// Filtered list with Deal prefetch. The bucket limits which Stages are returned, and
			// their Deals follow through the path.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the bucket on with the new adapter. No extras or sorter are added at this
				// level.
				return FetchCollectionWithDeal(bucket, adapter);
			}
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDeal
		/// The caller has to call dispose on the adapter instance if needed.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket bucket, IDataAccessAdapter adapter)
		{
			// The bucket is typed, so the bare null binds to the prefetch parameter of the
			// (bucket, prefetch, adapter) overload.
			return FetchCollectionWithDeal(bucket, null, adapter);
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDeal</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDeal</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Filter plus extras on a self-owned adapter, which is disposed when the collection
			// returns.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Still no sorter. It is filled in as null one step further down.
				return FetchCollectionWithDeal(bucket, prefetchPathsToUse, adapter);
			}
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDeal
		/// The caller has to call dispose on the adapter instance if needed.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDeal</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// Here null fills the sorter slot, so lists fetched through the shorter overloads are
			// not ordered by defaultSorter. For example, FetchCollectionWithDeal() arrives at the
			// next overload as (null bucket, null extras, null sorter, adapter).
			return FetchCollectionWithDeal(bucket, prefetchPathsToUse, null, adapter);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathDeal for prefetch</summary>
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param> 
		/// <param name="sorter">Specifies the sort order of the entities within the collection after fetch. </param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, ISortExpression sorter)
		{
			// Because this method will create an adapter, we have to use the using directive for that.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The fullest self-owned form: filter, extras and sort order all come from the
				// caller, and only the adapter is created here.
				return FetchCollectionWithDeal(bucket, prefetchPathsToUse, sorter, adapter);
			}
		}
		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDeal
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param> 
		/// <param name="sorter">Specifies the sort order of the entities within the collection after fetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDeal</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// Same construction as the single-entity FetchWithDeal: a Stage-rooted path with Deal
			// first.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.StageEntity);
			// Deal is fixed in this family regardless of the extras passed.
			path.Add(StageEntity.PrefetchPathDeal);

			// Skips the merge when no extras are given.
			if(prefetchPathsToUse != null)
			{
				// Caller elements keep their enumeration order after Deal.
				foreach(IPrefetchPathElement2 prefetchPathElement in prefetchPathsToUse)
				{
					// Added to the root, so each is a sibling of the Deal branch.
					path.Add(prefetchPathElement);
				}
			}

			// The shared helper creates the Stage collection and passes the bucket, sorter and
			// path on unchanged.
			return FetchCollectionWithPrefetch(bucket, sorter, path, adapter);
		}

			#endregion
				
			#region Misc
			#endregion
			
		#endregion

		#region  FetchWithCompany methods

			#region Overloads

		/// <summary>Fetches a StageEntity using the TAPathCompany for prefetch.</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithCompany(int _id)
		{
			// Company prefetch by key, on an adapter opened and disposed here.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Goes through the keyed adapter overload to the entity overload, where the
				// Company path is built.
				return FetchWithCompany(_id, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathCompany
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathCompany</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithCompany(int _id, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Adds caller extras to the Company prefetch on a self-owned adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the extras unchanged; they are merged after Company.
				return FetchWithCompany(_id, prefetchPathsToUse, adapter);
			}
		}


		/// <summary>Fetches a StageEntity using TAPathCompany for prefetch.
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithCompany(int _id, IDataAccessAdapter adapter)
		{
			// Only the key is set on the new entity before it is loaded.
			StageEntity stageEntity = new StageEntity(_id);
			// Joins the entity-based chain, so the key and entity routes end in one place.
			return FetchWithCompany(stageEntity, adapter);
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathCompany 
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathCompany</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithCompany(int _id, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// Key-only entity carrying the caller's extras forward.
			StageEntity stageEntity = new StageEntity(_id);
			// The extras travel with the entity to the method that combines them with Company.
			return FetchWithCompany(stageEntity, prefetchPathsToUse, adapter);
		}

		/// <summary>Fetches a StageEntity using TAPathCompany for prefetch.</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithCompany(StageEntity _stageEntity)
		{
			// Loads Company for an entity the caller already holds; its key must be set.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The caller's instance is passed down unchanged.
				return FetchWithCompany(_stageEntity, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathCompany
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathCompany</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithCompany(StageEntity _stageEntity, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Entity plus extras, on an adapter disposed once loading ends.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// No work here beyond managing the adapter's lifetime.
				return FetchWithCompany(_stageEntity, prefetchPathsToUse, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using TAPathCompany for prefetch.
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithCompany(StageEntity _stageEntity, IDataAccessAdapter adapter)
		{
			// Null extras: the path will hold the Company element only.
			return FetchWithCompany(_stageEntity, null, adapter);
		}


		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathCompany
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathCompany</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithCompany(StageEntity _stageEntity, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// The path is rooted at Stage, so Company and any extras become first-level branches
			// of the fetched Stage.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.StageEntity);
			// Company is always present in this family, even when extras are given.
			path.Add(StageEntity.PrefetchPathCompany);

			// Null or empty extras add nothing to the path.
			if(prefetchPathsToUse != null)
			{
				// Order is preserved. With PrefetchPathDeal as an extra, the path is Company
				// followed by Deal.
				foreach(IPrefetchPathElement2 prefetchPathElement in prefetchPathsToUse)
				{
					// Each extra shares the root, so one fetch loads all branches.
					path.Add(prefetchPathElement);
				}
			}

			// The combined path goes to the inherited Fetch, and the result is cast to
			// StageEntity.
			return (StageEntity)Fetch(_stageEntity, path, adapter);
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathCompany for prefetch.</summary>
		/// <returns>Entity collection of type Stage with the fetched entities</returns> 
		public static EntityCollection FetchCollectionWithCompany()
		{
			// The cast resolves the null to the prefetch-collection overload instead of the bucket
			// overload.
			return FetchCollectionWithCompany((PrefetchPathElement2Collection)null);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathCompany</summary>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathCompany</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns> 
		public static EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// The adapter owns the connection for the list of Stages and their Company data.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload of the same name.
				return FetchCollectionWithCompany(prefetchPathsToUse, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathCompany
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathCompany</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// The cast picks the prefetch/adapter overload; a null bucket leaves the Stage list
			// unfiltered.
			return FetchCollectionWithCompany((RelationPredicateBucket)null, prefetchPathsToUse, adapter);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathCompany for prefetch.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket bucket)
		{
			// Filtered Company list on a self-owned adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the filter on; extras and sorter stay unset.
				return FetchCollectionWithCompany(bucket, adapter);
			}
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathCompany
		/// The caller has to call dispose on the adapter instance if needed.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket bucket, IDataAccessAdapter adapter)
		{
			// Null binds to the prefetch parameter because the bucket argument is already typed.
			return FetchCollectionWithCompany(bucket, null, adapter);
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathCompany</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathCompany</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Filter and extras, with the adapter created and disposed here.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Sorter still not supplied; it becomes null in the next overload.
				return FetchCollectionWithCompany(bucket, prefetchPathsToUse, adapter);
			}
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathCompany
		/// The caller has to call dispose on the adapter instance if needed.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathCompany</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// Null fills the sorter slot, so the shorter Company list overloads request no
			// ordering.
			return FetchCollectionWithCompany(bucket, prefetchPathsToUse, null, adapter);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathCompany for prefetch</summary>
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param> 
		/// <param name="sorter">Specifies the sort order of the entities within the collection after fetch. </param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, ISortExpression sorter)
		{
			// Because this method will create an adapter, we have to use the using directive for that.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// All options come from the caller; only the adapter is created locally.
				return FetchCollectionWithCompany(bucket, prefetchPathsToUse, sorter, adapter);
			}
		}
		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathCompany
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param> 
		/// <param name="sorter">Specifies the sort order of the entities within the collection after fetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathCompany</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A Stage-rooted path, built the same way as in the single-entity FetchWithCompany.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.StageEntity);
			// Company is the fixed first element of every Company-family path.
			path.Add(StageEntity.PrefetchPathCompany);

			// Extras are optional, and the loop is skipped for null.
			if(prefetchPathsToUse != null)
			{
				// Extras are enumerated in order and each is added after Company.
				foreach(IPrefetchPathElement2 prefetchPathElement in prefetchPathsToUse)
				{
					// Each extra becomes a sibling branch of Company at the first level.
					path.Add(prefetchPathElement);
				}
			}

			// The shared helper makes the Stage collection and runs the fetch on the caller's
			// adapter.
			return FetchCollectionWithPrefetch(bucket, sorter, path, adapter);
		}

			#endregion
				
			#region Misc
			#endregion
			
		#endregion

		#region  FetchWithDealState methods

			#region Overloads

		/// <summary>Fetches a StageEntity using the TAPathDealState for prefetch.</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDealState(int _id)
		{
			// DealState prefetch by key; the adapter is released once loading ends.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Goes through the keyed adapter overload, then the entity overload.
				return FetchWithDealState(_id, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathDealState
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDealState</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDealState(int _id, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// DealState plus caller extras on a self-owned adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The extras are forwarded and merged later.
				return FetchWithDealState(_id, prefetchPathsToUse, adapter);
			}
		}


		/// <summary>Fetches a StageEntity using TAPathDealState for prefetch.
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDealState(int _id, IDataAccessAdapter adapter)
		{
			// Key-only entity for the DealState fetch.
			StageEntity stageEntity = new StageEntity(_id);
			// Continues into the entity chain.
			return FetchWithDealState(stageEntity, adapter);
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathDealState 
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDealState</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDealState(int _id, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// Key-only entity carrying the extras.
			StageEntity stageEntity = new StageEntity(_id);
			// Hands both on to the extras-aware entity overload.
			return FetchWithDealState(stageEntity, prefetchPathsToUse, adapter);
		}

		/// <summary>Fetches a StageEntity using TAPathDealState for prefetch.</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDealState(StageEntity _stageEntity)
		{
			// Uses the caller's entity instance, so its key must already be set.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The same instance continues down the chain.
				return FetchWithDealState(_stageEntity, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathDealState
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDealState</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDealState(StageEntity _stageEntity, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Entity plus extras, with the adapter owned here.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Only the adapter lifetime is handled at this level.
				return FetchWithDealState(_stageEntity, prefetchPathsToUse, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using TAPathDealState for prefetch.
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDealState(StageEntity _stageEntity, IDataAccessAdapter adapter)
		{
			// Null extras produce a DealState-only path.
			return FetchWithDealState(_stageEntity, null, adapter);
		}


		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathDealState
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDealState</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithDealState(StageEntity _stageEntity, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// Stage-rooted path, as in the other three families.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.StageEntity);
			// DealState is always the first branch here.
			path.Add(StageEntity.PrefetchPathDealState);

			// Extras are skipped when none are given.
			if(prefetchPathsToUse != null)
			{
				// With Deal and Weighting passed, the path becomes DealState, Deal, Weighting.
				foreach(IPrefetchPathElement2 prefetchPathElement in prefetchPathsToUse)
				{
					// Every extra attaches to the Stage root.
					path.Add(prefetchPathElement);
				}
			}

			// The combined path is loaded through the inherited Fetch and the result is cast to
			// StageEntity.
			return (StageEntity)Fetch(_stageEntity, path, adapter);
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathDealState for prefetch.</summary>
		/// <returns>Entity collection of type Stage with the fetched entities</returns> 
		public static EntityCollection FetchCollectionWithDealState()
		{
			// The cast keeps the null from being ambiguous with the bucket overload.
			return FetchCollectionWithDealState((PrefetchPathElement2Collection)null);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDealState</summary>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDealState</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns> 
		public static EntityCollection FetchCollectionWithDealState(PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// The adapter covers the entire list and prefetch read.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter form.
				return FetchCollectionWithDealState(prefetchPathsToUse, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDealState
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDealState</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDealState(PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// A null bucket, selected by the cast, means all Stages.
			return FetchCollectionWithDealState((RelationPredicateBucket)null, prefetchPathsToUse, adapter);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathDealState for prefetch.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket bucket)
		{
			// Filtered DealState list, self-owned adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the filter on unchanged.
				return FetchCollectionWithDealState(bucket, adapter);
			}
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDealState
		/// The caller has to call dispose on the adapter instance if needed.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket bucket, IDataAccessAdapter adapter)
		{
			// Null binds to the prefetch parameter here.
			return FetchCollectionWithDealState(bucket, null, adapter);
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDealState</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDealState</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Filter plus extras; the adapter is disposed on return.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Sorter is left for the next overload to set to null.
				return FetchCollectionWithDealState(bucket, prefetchPathsToUse, adapter);
			}
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDealState
		/// The caller has to call dispose on the adapter instance if needed.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDealState</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// Null sorter: the shorter DealState list overloads request no ordering.
			return FetchCollectionWithDealState(bucket, prefetchPathsToUse, null, adapter);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathDealState for prefetch</summary>
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param> 
		/// <param name="sorter">Specifies the sort order of the entities within the collection after fetch. </param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, ISortExpression sorter)
		{
			// Because this method will create an adapter, we have to use the using directive for that.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Caller-chosen filter, extras and sorter; only the adapter is local.
				return FetchCollectionWithDealState(bucket, prefetchPathsToUse, sorter, adapter);
			}
		}
		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathDealState
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param> 
		/// <param name="sorter">Specifies the sort order of the entities within the collection after fetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathDealState</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// Stage-rooted path for the DealState list.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.StageEntity);
			// DealState is fixed as the first branch.
			path.Add(StageEntity.PrefetchPathDealState);

			// Extras are optional.
			if(prefetchPathsToUse != null)
			{
				// Caller order is preserved after DealState.
				foreach(IPrefetchPathElement2 prefetchPathElement in prefetchPathsToUse)
				{
					// Each extra is a sibling at the first level.
					path.Add(prefetchPathElement);
				}
			}

			// The shared helper performs the collection fetch.
			return FetchCollectionWithPrefetch(bucket, sorter, path, adapter);
		}

			#endregion
				
			#region Misc
			#endregion
			
		#endregion

		#region  FetchWithWeighting methods

			#region Overloads

		/// <summary>Fetches a StageEntity using the TAPathWeighting for prefetch.</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithWeighting(int _id)
		{
			// Weighting prefetch by key on a short-lived adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Chain: keyed adapter overload, then entity, then the path builder.
				return FetchWithWeighting(_id, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathWeighting
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathWeighting</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithWeighting(int _id, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Weighting plus extras, with the adapter created here.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The extras are passed through untouched.
				return FetchWithWeighting(_id, prefetchPathsToUse, adapter);
			}
		}


		/// <summary>Fetches a StageEntity using TAPathWeighting for prefetch.
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithWeighting(int _id, IDataAccessAdapter adapter)
		{
			// Only the key is set on the new entity.
			StageEntity stageEntity = new StageEntity(_id);
			// Joins the entity-based route.
			return FetchWithWeighting(stageEntity, adapter);
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathWeighting 
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_id">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathWeighting</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithWeighting(int _id, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// Key-only entity with the caller's extras.
			StageEntity stageEntity = new StageEntity(_id);
			// Forwards both to the path-building overload.
			return FetchWithWeighting(stageEntity, prefetchPathsToUse, adapter);
		}

		/// <summary>Fetches a StageEntity using TAPathWeighting for prefetch.</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithWeighting(StageEntity _stageEntity)
		{
			// The caller's existing entity is used, so its key must be set.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The instance is passed on unchanged.
				return FetchWithWeighting(_stageEntity, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathWeighting
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathWeighting</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithWeighting(StageEntity _stageEntity, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Entity plus extras; the adapter is disposed after loading.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Lifetime handling only.
				return FetchWithWeighting(_stageEntity, prefetchPathsToUse, adapter);
			}
		}

		/// <summary>Fetches a StageEntity using TAPathWeighting for prefetch.
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithWeighting(StageEntity _stageEntity, IDataAccessAdapter adapter)
		{
			// Null extras give a Weighting-only path.
			return FetchWithWeighting(_stageEntity, null, adapter);
		}


		/// <summary>Fetches a StageEntity using one or more of the following prefetch paths: TAPathWeighting
		/// Use the range constructor if you want more control over what related data to fetch</summary>
		/// <param name="_stageEntity">The entity instance which needs to be loaded using prefetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathWeighting</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity of type StageEntity</returns>
		public static StageEntity FetchWithWeighting(StageEntity _stageEntity, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// Stage-rooted path; all added elements hang directly off Stage.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.StageEntity);
			// Weighting is always present in this family.
			path.Add(StageEntity.PrefetchPathWeighting);

			// Null or empty extras add nothing.
			if(prefetchPathsToUse != null)
			{
				// With PrefetchPathCompany passed, the path is Weighting then Company.
				foreach(IPrefetchPathElement2 prefetchPathElement in prefetchPathsToUse)
				{
					// Each extra is added to the same root.
					path.Add(prefetchPathElement);
				}
			}

			// Loaded through the inherited Fetch, with the result cast to StageEntity.
			return (StageEntity)Fetch(_stageEntity, path, adapter);
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathWeighting for prefetch.</summary>
		/// <returns>Entity collection of type Stage with the fetched entities</returns> 
		public static EntityCollection FetchCollectionWithWeighting()
		{
			// The cast resolves the null literal to the prefetch-collection overload.
			return FetchCollectionWithWeighting((PrefetchPathElement2Collection)null);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathWeighting</summary>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathWeighting</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns> 
		public static EntityCollection FetchCollectionWithWeighting(PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// The adapter spans the whole list read.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload.
				return FetchCollectionWithWeighting(prefetchPathsToUse, adapter);
			}
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathWeighting
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathWeighting</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithWeighting(PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// The cast selects this overload; a null bucket means every Stage.
			return FetchCollectionWithWeighting((RelationPredicateBucket)null, prefetchPathsToUse, adapter);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathWeighting for prefetch.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket bucket)
		{
			// Filtered Weighting list on a self-owned adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the filter on.
				return FetchCollectionWithWeighting(bucket, adapter);
			}
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathWeighting
		/// The caller has to call dispose on the adapter instance if needed.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket bucket, IDataAccessAdapter adapter)
		{
			// Null binds to the prefetch parameter because the bucket is typed.
			return FetchCollectionWithWeighting(bucket, null, adapter);
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathWeighting</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathWeighting</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse)
		{
			// Filter and extras; the adapter is disposed afterwards.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The sorter is filled in as null further down.
				return FetchCollectionWithWeighting(bucket, prefetchPathsToUse, adapter);
			}
		}


		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathWeighting
		/// The caller has to call dispose on the adapter instance if needed.</summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathWeighting</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, IDataAccessAdapter adapter)
		{
			// Null sorter: lists from the shorter Weighting overloads request no ordering.
			return FetchCollectionWithWeighting(bucket, prefetchPathsToUse, null, adapter);
		}

		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using TAPathWeighting for prefetch</summary>
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param> 
		/// <param name="sorter">Specifies the sort order of the entities within the collection after fetch. </param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, ISortExpression sorter)
		{
			// Because this method will create an adapter, we have to use the using directive for that.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The caller supplies all options except the adapter.
				return FetchCollectionWithWeighting(bucket, prefetchPathsToUse, sorter, adapter);
			}
		}
		/// <summary>Fetches all entities of type 'Stage' into the supplied ENTCollection using one of the following prefetch paths: TAPathWeighting
		/// The caller has to call dispose on the adapter instance if needed.</summary>
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param> 
		/// <param name="sorter">Specifies the sort order of the entities within the collection after fetch</param>
		/// <param name="prefetchPathsToUse">One or multiple of the following values: StageEntity.PrefetchPathWeighting</param>
		/// <returns>Entity collection of type Stage with the fetched entities</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathsToUse, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// Stage-rooted path for the Weighting list.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.StageEntity);
			// Weighting is the fixed first element.
			path.Add(StageEntity.PrefetchPathWeighting);

			// Extras are skipped when null.
			if(prefetchPathsToUse != null)
			{
				// Extras are appended in enumeration order.
				foreach(IPrefetchPathElement2 prefetchPathElement in prefetchPathsToUse)
				{
					// Each becomes a first-level sibling of Weighting.
					path.Add(prefetchPathElement);
				}
			}

			// The shared helper runs the fetch on the caller's adapter.
			return FetchCollectionWithPrefetch(bucket, sorter, path, adapter);
		}

			#endregion
				
			#region Misc
			#endregion
			
		#endregion
		

		#region  FetchCollectionWithPrefetch()
		/// <summary>
		/// Fetches all entities of type 'Stage' using one of the prefetch paths defined in StageEntity. The result is sorted according to the sortExpression.
		/// </summary> 
		/// <param name="bucket">Relation predicates to use to build the WHERE clause and what table's to join</param>
		/// <param name="sortExpression">Specifies the sort order of the entities within the collection after fetch</param>
		/// <param name="path">Prefetch Path to use to fetch the data</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		protected static EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket bucket, ISortExpression sortExpression, PrefetchPath2 path, IDataAccessAdapter adapter)
		{
			// A new, empty Stage collection for every call, so results from separate calls never
			// share a collection object.
			EntityCollection stageCollection = new EntityCollection(new StageEntityFactory());
			// bucket and sortExpression may be null and are forwarded unchanged, together with 0
			// in the limit position and the assembled path, all on the caller's adapter.
			return FetchCollection(stageCollection, bucket, 0, sortExpression, path, adapter);
		}

		#endregion
		


		

		#region Delete methods

		/// <summary>Deletes an entity of type 'Stage' together with its related Deal entities.</summary>
		/// <param name="entityToDelete">The entity to delete</param>
		/// <returns>false if deletion Failed, true otherwise.</returns>
		public static bool DeleteWithRelations(StageEntity entityToDelete)
		{
			// The adapter is created for the whole cascade. The child fetch, each Deal deletion
			// and the Stage deletion all run on this one connection before it is disposed.
			using (DataAccessAdapter adapter= LLBLAdapter.GetNew())
			{
				// The entity overload holds the cascade logic; this overload only supplies the
				// adapter.
				return DeleteWithRelations(entityToDelete, adapter);
			}
		}

		/// <summary>Deletes an entity of type 'Stage' together with its related Deal entities, using the supplied adapter.</summary>
		/// <param name="entityToDelete">The entity to delete</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>false if deletion Failed, true otherwise.</returns>
		public static bool DeleteWithRelations(StageEntity entityToDelete, IDataAccessAdapter adapter)
		{
			// delete all depending entities
			EntityCollection dealCollection = FetchDealCollection(entityToDelete, adapter);
			// Before this loop, the Deals are fetched into the entity's Deal collection on the
			// same adapter. Each is then handed to DealManagerBase.DeleteWithRelations. No
			// transaction is started here, so a caller that needs the cascade to be all-or-nothing
			// must pass an adapter that already has one open.
			foreach(DealEntity dealEntity in dealCollection)
			{
				// Deals are removed before their Stage, so no Deal row still refers to the Stage
				// when it is deleted. The bool from each Deal deletion is not checked, so the
				// value returned below reflects only the Stage deletion.
				DealManagerBase.DeleteWithRelations(dealEntity, adapter);
			}

			// Delete the entity itself
			return Delete(entityToDelete, adapter);
		}

		/// <summary>Deletes an entity of type 'Stage' together with its related Deal entities.</summary>
		/// <param name="stageId">ID of Entity to delete</param>
		/// <returns>false if deletion Failed, true otherwise.</returns>
		public static bool DeleteWithRelations(int stageId)
		{
			// Key-based cascade on a self-owned adapter.
			using (DataAccessAdapter adapter= LLBLAdapter.GetNew())
			{
				// Delegates to the keyed adapter overload.
				return DeleteWithRelations(stageId, adapter);
			}
		}

		/// <summary>Deletes an entity of type 'Stage' together with its related Deal entities, using the supplied adapter.</summary>
		/// <param name="stageId">ID of Entity to delete</param>
		/// <param name="adapter">IDataAccessAdapter instance to use for retrieval</param>
		/// <returns>false if deletion Failed, true otherwise.</returns>
		public static bool DeleteWithRelations(int stageId, IDataAccessAdapter adapter)
		{
			// The Stage is identified by its key alone and no row is read first. Even a key with
			// no Stage row still goes through the Deal fetch and the final Delete call.
			return DeleteWithRelations(new StageEntity(stageId), adapter);
		}
		#endregion

		/// <summary>Default sort order for related collections.</summary>
		protected static SortExpression defaultSorter = null;
		
	}
}
