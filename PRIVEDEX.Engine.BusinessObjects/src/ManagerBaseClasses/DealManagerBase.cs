/*
 * Reads and deletes deal rows through LLBLGen adapter calls. Most operations come in two
 * overloads: one opens an adapter with LLBLAdapter.GetNew and disposes it, and it forwards to one
 * that takes the caller's IDataAccessAdapter, so several calls can share one adapter. Single deals
 * go through ManagerBase.Fetch, optionally with a PrefetchPath2 that holds one fixed relation plus
 * any caller elements, and every deal list ends in FetchCollectionWithPrefetch. Related
 * collections are filled through relation info on a DealEntity and use the static defaultSorter.
 * DeleteWithRelations removes the CubeDealItemUser, DealItem and LogAction children through their
 * own managers before it deletes the deal.
 */
using System;

using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Handles static manager operations for DealEntity: fetches of single entities and collections, fetches with prefetch paths and recursive deletes.
	/// </summary>
	public class DealManagerBase : ManagerBase
	{
		/// <summary>static defaultSorter for this Entity Manager, which is either the PK sort direction or if the PK contains more than 1 field -> The sort direction belonging to the first field defined in the PK</summary>
		protected static SortExpression defaultSorter=null;

		/// <summary>
		/// CTor
		/// </summary>
		protected DealManagerBase()
		{
			// Only this constructor writes the static defaultSorter. The field therefore stays
			// null until a DealManagerBase or subclass instance is created, and each later
			// construction swaps in a new ascending DealID sort. FetchCubeDealItemUserCollection,
			// FetchDealItemCollection and FetchLogActionCollection read the field when they run,
			// so the sort they pass on depends on whether any constructor has run before them.
			defaultSorter = new SortExpression(SortClauseFactory.Create(DealFieldIndex.DealID, SortOperator.Ascending));
		}		

		/// <summary>Fetch an object of type entity with PK entityID and return it.</summary>
		/// <returns>the Entity Object instance or null if it couldnt' be found</returns>
		public static DealEntity Fetch(System.Int32 dealID)
		{
			// The adapter lives only for this call. The using block disposes it after the
			// delegated fetch returns, so the entity handed back is already filled. Any related
			// data not loaded now must be read later with another adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload, which holds the only copy of the fetch logic.
				// The wrappers throughout this class follow the same split, so two overloads of
				// one name differ only in who owns the adapter and when it is disposed.
				return DealManagerBase.Fetch(dealID, adapter);
			}
		}

		/// <summary>Fetch an object of type entity with PK entityID and return it, using the passed in adapter.</summary>
		/// <returns>the Entity Object instance or null if it couldnt' be found</returns>
		public static DealEntity Fetch(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// The new entity carries only the primary key, and it becomes the object that
			// ManagerBase.Fetch works on. For example, Fetch(42, adapter) builds DealEntity(42)
			// and passes it on, so the caller gets back either that deal with its fields read from
			// row 42 or null.
			DealEntity fetchObject = new DealEntity(dealID);
			// The direct cast lets a null result through unchanged. It would throw
			// InvalidCastException for any non-null object that is not a DealEntity, so the result
			// type rests on ManagerBase.Fetch returning the entity it was given.
			return (DealEntity)ManagerBase.Fetch(fetchObject, adapter);
		}

		/// <summary>Fetch the entity collection filled with all entities of this type.</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollection()
		{
			// This overload makes its own adapter, so its read is not part of any transaction a
			// caller has started on a different adapter. Use FetchCollection(IDataAccessAdapter)
			// to keep the read inside the caller's adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The collection is complete before the using block disposes the adapter.
				// Enumerating it afterwards works on the entities already in memory.
				return DealManagerBase.FetchCollection(adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with all entities of this type, using the passed in adapter.</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollection(IDataAccessAdapter adapter)
		{
			// Each call creates a new, empty collection. The DealEntityFactory makes every row
			// materialize as a DealEntity, so each element the caller enumerates can be treated as
			// a deal.
			EntityCollection collectionToFill = new EntityCollection(new DealEntityFactory());
			// This two-argument ManagerBase.FetchCollection call supplies neither a relation
			// filter nor a sorter. The defaultSorter field is not used on this path, so no order
			// of the deals is requested here.
			return ManagerBase.FetchCollection(collectionToFill, adapter);
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied relationEntity of type DealEntity over the relation CubeDealItemUser.
		/// </summary>
		/// <param name="relationEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCubeDealItemUserCollection(DealEntity relationEntity)
		{
			// Opens a dedicated adapter for one relation fetch. Calling this for many deals in a
			// loop opens one adapter and runs one fetch per deal.
			// FetchCollectionWithCubeDealItemUser instead attaches the children to a whole deal
			// list through a prefetch path.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The adapter overload does the work, and this wrapper only controls the adapter's
				// lifetime around it.
				return DealManagerBase.FetchCubeDealItemUserCollection(relationEntity, adapter);
			}
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied relationEntity of type DealEntity over the relation CubeDealItemUser.
		/// </summary>
		/// <param name="relationEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCubeDealItemUserCollection(DealEntity relationEntity, IDataAccessAdapter adapter)
		{
			// The fill target is the deal's own CubeDealItemUser collection, not a new one. The
			// rows therefore land on relationEntity as well as in the return value, and two calls
			// with the same entity fill the same collection object.
			EntityCollection collectionToFill = relationEntity.CubeDealItemUser;
			// GetRelationInfoCubeDealItemUser supplies the filter that links child rows to this
			// deal's primary key, so only the PK has to be set on relationEntity. The shared
			// defaultSorter is passed as the sort. The 0 in the third position is the same value
			// FetchCollectionWithPrefetch passes.
			return ManagerBase.FetchCollection(collectionToFill, relationEntity.GetRelationInfoCubeDealItemUser(), 0, defaultSorter, adapter);
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied entityId over the relation CubeDealItemUser. This method is a utility method which will construct a temporary DealEntity (related entity) and calls into FetchCubeDealItemUserCollection with the constructed temporary entity and returns the filled collection with the results.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the collection for</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCubeDealItemUserCollection(System.Int32 dealID)
		{
			// Same adapter ownership as the entity-based overload: the adapter is created here and
			// disposed once the filled collection has been returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Hands dealID and the owned adapter to the overload that builds the temporary
				// deal.
				return DealManagerBase.FetchCubeDealItemUserCollection(dealID, adapter);
			}
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied entityId over the relation CubeDealItemUser. This method is a utility method which will construct a temporary DealEntity (related entity) and calls into FetchCubeDealItemUserCollection with the constructed temporary entity and returns the filled collection with the results.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the collection for</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCubeDealItemUserCollection(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// The temporary deal is never read from the database, because the relation filter
			// needs only its PK. With dealID 7 the collection receives the CubeDealItemUser rows
			// that refer to deal 7. An ID with no matching deal is not detected, since no deal
			// lookup takes place on this path.
			DealEntity relationEntity = new DealEntity(dealID);
			// The filled collection hangs off a temporary entity the caller never sees, so the
			// return value is the only way to reach these rows.
			return DealManagerBase.FetchCubeDealItemUserCollection(relationEntity, adapter);
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied relationEntity of type DealEntity over the relation DealItem.
		/// </summary>
		/// <param name="relationEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchDealItemCollection(DealEntity relationEntity)
		{
			// Owns the adapter for a single DealItem relation fetch and disposes it after the
			// collection is filled.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the caller's deal through unchanged, so the items end up on that same
				// entity's DealItem collection.
				return DealManagerBase.FetchDealItemCollection(relationEntity, adapter);
			}
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied relationEntity of type DealEntity over the relation DealItem.
		/// </summary>
		/// <param name="relationEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchDealItemCollection(DealEntity relationEntity, IDataAccessAdapter adapter)
		{
			// The DealItem collection owned by relationEntity receives the rows in place. After
			// the call, the same items are visible through relationEntity.DealItem and through the
			// returned reference.
			EntityCollection collectionToFill = relationEntity.DealItem;
			// Follows the direct DealItem relation, keyed on the deal's PK. This is the deal's own
			// item list, which is separate from the items reached through CubeDealItemUser rows
			// that the Via prefetch methods load. The sort is defaultSorter as it stands at call
			// time.
			return ManagerBase.FetchCollection(collectionToFill, relationEntity.GetRelationInfoDealItem(), 0, defaultSorter, adapter);
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied entityId over the relation DealItem. This method is a utility method which will construct a temporary DealEntity (related entity) and calls into FetchDealItemCollection with the constructed temporary entity and returns the filled collection with the results.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the collection for</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchDealItemCollection(System.Int32 dealID)
		{
			// A per-call adapter, as in the other ID-based wrappers. Nothing is cached between
			// calls, so each call reads the items again.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the key and the owned adapter.
				return DealManagerBase.FetchDealItemCollection(dealID, adapter);
			}
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied entityId over the relation DealItem. This method is a utility method which will construct a temporary DealEntity (related entity) and calls into FetchDealItemCollection with the constructed temporary entity and returns the filled collection with the results.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the collection for</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchDealItemCollection(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// Builds a PK-only deal so that the relation filter has its key. The deal row itself
			// is not checked for existence, and the result holds whatever DealItem rows carry this
			// deal ID.
			DealEntity relationEntity = new DealEntity(dealID);
			// Reuses the entity-based overload, so the relation filter and the sort are defined in
			// one place for both entry points.
			return DealManagerBase.FetchDealItemCollection(relationEntity, adapter);
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied relationEntity of type DealEntity over the relation LogAction.
		/// </summary>
		/// <param name="relationEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchLogActionCollection(DealEntity relationEntity)
		{
			// Same wrapper shape for the LogAction relation: an adapter is created, used for one
			// fetch and then disposed.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates with the caller's deal, whose LogAction collection becomes the fill
				// target.
				return DealManagerBase.FetchLogActionCollection(relationEntity, adapter);
			}
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied relationEntity of type DealEntity over the relation LogAction.
		/// </summary>
		/// <param name="relationEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchLogActionCollection(DealEntity relationEntity, IDataAccessAdapter adapter)
		{
			// Uses the deal's own LogAction collection as the fill target. DeleteWithRelations
			// also fetches into this same property of the deal it is given, so a deal loaded here
			// and then deleted has that collection used again.
			EntityCollection collectionToFill = relationEntity.LogAction;
			// The relation info limits the fetch to log entries whose deal reference matches this
			// deal's PK. The sort passed on is the shared defaultSorter, and 0 fills the third
			// position as in the other relation fetches.
			return ManagerBase.FetchCollection(collectionToFill, relationEntity.GetRelationInfoLogAction(), 0, defaultSorter, adapter);
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied entityId over the relation LogAction. This method is a utility method which will construct a temporary DealEntity (related entity) and calls into FetchLogActionCollection with the constructed temporary entity and returns the filled collection with the results.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the collection for</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchLogActionCollection(System.Int32 dealID)
		{
			// Creates and disposes an adapter around the PK-based LogAction fetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the ID and the adapter on to the overload that builds the temporary deal.
				return DealManagerBase.FetchLogActionCollection(dealID, adapter);
			}
		}

		/// <summary>
		/// Fetch the entity collection filled with entities that are related with the supplied entityId over the relation LogAction. This method is a utility method which will construct a temporary DealEntity (related entity) and calls into FetchLogActionCollection with the constructed temporary entity and returns the filled collection with the results.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the collection for</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchLogActionCollection(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// A PK-only deal is enough, because the filter reads only the key. For dealID 15 the
			// result is the LogAction rows tied to deal 15, with no check that deal 15 itself
			// exists.
			DealEntity relationEntity = new DealEntity(dealID);
			// Reuses the entity-based overload, so the LogAction filter has one definition.
			return DealManagerBase.FetchLogActionCollection(relationEntity, adapter);
		}


		/// <summary>
		/// Fetch the single related entity of type 'CompanyEntity' using relation: FK_Deal_Company.
		/// </summary>
		/// <param name="relatedEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>fetched entity of type CompanyEntity</returns>
		public static CompanyEntity FetchCompanyEntity(DealEntity relatedEntity)
		{
			// Owns a fresh adapter for the company lookup. The deal passed in is used for its
			// foreign key and is not read again on this path.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates with the caller's deal unchanged. That deal must already hold its
				// company foreign key for the lookup to have a key to follow.
				return DealManagerBase.FetchCompanyEntity(relatedEntity, adapter);
			}
		}


		/// <summary>
		/// Fetch the single related entity of type 'CompanyEntity' using relation: FK_Deal_Company.
		/// </summary>
		/// <param name="relatedEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>fetched entity of type CompanyEntity</returns>
		public static CompanyEntity FetchCompanyEntity(DealEntity relatedEntity, IDataAccessAdapter adapter)
		{
			// FetchNew creates a new CompanyEntity from the factory and fills it through relation
			// info built from the deal's company foreign key. relatedEntity must therefore already
			// hold that FK value, which a DealEntity created from just a PK does not. The Int32
			// overload loads the deal first for that reason.
			return (CompanyEntity)ManagerBase.FetchNew(new CompanyEntityFactory(), relatedEntity.GetRelationInfoCompany(), adapter);
		}

		/// <summary>
		/// Fetch the single related entity of type 'CompanyEntity' using relation: FK_Deal_Company. The DealEntity is fetched first; if it exists, the related entity is fetched.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the entity for</param>
		/// <returns>fetched entity of type CompanyEntity</returns>
		public static CompanyEntity FetchCompanyEntity(System.Int32 dealID)
		{
			// The PK overload below performs two reads, and both run on the adapter opened here.
			// It is disposed only after the company has been returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the ID and the shared adapter to the two-step lookup.
				return DealManagerBase.FetchCompanyEntity(dealID, adapter);
			}
		}


		/// <summary>
		/// Fetch the single related entity of type 'CompanyEntity' using relation: FK_Deal_Company. The DealEntity is fetched first; if it exists, the related entity is fetched.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the entity for</param>
		/// <returns>fetched entity of type CompanyEntity</returns>
		public static CompanyEntity FetchCompanyEntity(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// FK_Deal_Company keeps the foreign key on the deal row. The collection fetches above
			// need only the deal's PK, but this path has to load the deal before the company can
			// be found.
			DealEntity relatedEntity = new DealEntity(dealID);
			// The temporary is flagged as existing before the fetch. Fetch(Int32,
			// IDataAccessAdapter) does not do this with its own temporary, although both hand
			// their entity to ManagerBase.Fetch.
			relatedEntity.IsNew = false;
			// Reassigning through the 'as' cast means a null or non-DealEntity result leaves
			// relatedEntity null. The branch below treats that as a missing deal.
			relatedEntity = ManagerBase.Fetch(relatedEntity, adapter) as DealEntity;

			// When deal 42 exists, two reads run on the same adapter: first the deal, then its
			// company through the FK just loaded. When deal 42 is absent, only the first read runs
			// and the method returns null without querying companies at all.
			if(relatedEntity != null)
			{
				// An entity was found. Get the related entity.
				return DealManagerBase.FetchCompanyEntity(relatedEntity, adapter);
			}
			else
			{
				// No entity found with the PK value specified, return null.
				return null;
			}
		}

		/// <summary>
		/// Fetch the single related entity of type 'DealStateEntity' using relation: FK_Deal_DealState.
		/// </summary>
		/// <param name="relatedEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>fetched entity of type DealStateEntity</returns>
		public static DealStateEntity FetchDealStateEntity(DealEntity relatedEntity)
		{
			// Opens an adapter for the deal-state lookup and disposes it after the state entity is
			// returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the caller's deal, whose DealState foreign key drives the lookup.
				return DealManagerBase.FetchDealStateEntity(relatedEntity, adapter);
			}
		}


		/// <summary>
		/// Fetch the single related entity of type 'DealStateEntity' using relation: FK_Deal_DealState.
		/// </summary>
		/// <param name="relatedEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>fetched entity of type DealStateEntity</returns>
		public static DealStateEntity FetchDealStateEntity(DealEntity relatedEntity, IDataAccessAdapter adapter)
		{
			// Uses the same mechanism as FetchCompanyEntity. A new DealStateEntity is filled
			// through relation info drawn from the deal's FK_Deal_DealState foreign key, so
			// relatedEntity needs its state key loaded.
			return (DealStateEntity)ManagerBase.FetchNew(new DealStateEntityFactory(), relatedEntity.GetRelationInfoDealState(), adapter);
		}

		/// <summary>
		/// Fetch the single related entity of type 'DealStateEntity' using relation: FK_Deal_DealState. The DealEntity is fetched first; if it exists, the related entity is fetched.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the entity for</param>
		/// <returns>fetched entity of type DealStateEntity</returns>
		public static DealStateEntity FetchDealStateEntity(System.Int32 dealID)
		{
			// Wrapper owning the adapter that the two-step PK lookup below uses for both of its
			// reads.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the ID and the adapter.
				return DealManagerBase.FetchDealStateEntity(dealID, adapter);
			}
		}


		/// <summary>
		/// Fetch the single related entity of type 'DealStateEntity' using relation: FK_Deal_DealState. The DealEntity is fetched first; if it exists, the related entity is fetched.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the entity for</param>
		/// <returns>fetched entity of type DealStateEntity</returns>
		public static DealStateEntity FetchDealStateEntity(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// The deal is loaded so that its DealState foreign key is available. A PK-only entity
			// would give the relation info no state key to work from.
			DealEntity relatedEntity = new DealEntity(dealID);
			// Set before fetching, the same way the company, stage and weighting lookups prepare
			// their temporaries.
			relatedEntity.IsNew = false;
			// The fetch result replaces the temporary, so the check below tests what came back
			// rather than the object that was built.
			relatedEntity = ManagerBase.Fetch(relatedEntity, adapter) as DealEntity;

			// Only a fetched deal continues to the state lookup. For an unknown dealID the method
			// returns null after a single read.
			if(relatedEntity != null)
			{
				// An entity was found. Get the related entity.
				return DealManagerBase.FetchDealStateEntity(relatedEntity, adapter);
			}
			else
			{
				// No entity found with the PK value specified, return null.
				return null;
			}
		}

		/// <summary>
		/// Fetch the single related entity of type 'StageEntity' using relation: FK_Deal_Stage.
		/// </summary>
		/// <param name="relatedEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>fetched entity of type StageEntity</returns>
		public static StageEntity FetchStageEntity(DealEntity relatedEntity)
		{
			// Stage lookup wrapper: one adapter is created and then disposed around the
			// entity-based call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates with the caller's deal, which must carry its stage foreign key.
				return DealManagerBase.FetchStageEntity(relatedEntity, adapter);
			}
		}


		/// <summary>
		/// Fetch the single related entity of type 'StageEntity' using relation: FK_Deal_Stage.
		/// </summary>
		/// <param name="relatedEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>fetched entity of type StageEntity</returns>
		public static StageEntity FetchStageEntity(DealEntity relatedEntity, IDataAccessAdapter adapter)
		{
			// Reads the stage the deal points to over FK_Deal_Stage. The relation info is built
			// from the deal's stage foreign key, so the entity passed in should come from a fetch
			// rather than from new DealEntity(id).
			return (StageEntity)ManagerBase.FetchNew(new StageEntityFactory(), relatedEntity.GetRelationInfoStage(), adapter);
		}

		/// <summary>
		/// Fetch the single related entity of type 'StageEntity' using relation: FK_Deal_Stage. The DealEntity is fetched first; if it exists, the related entity is fetched.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the entity for</param>
		/// <returns>fetched entity of type StageEntity</returns>
		public static StageEntity FetchStageEntity(System.Int32 dealID)
		{
			// Opens the adapter shared by both reads of the PK overload.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the ID with that adapter.
				return DealManagerBase.FetchStageEntity(dealID, adapter);
			}
		}


		/// <summary>
		/// Fetch the single related entity of type 'StageEntity' using relation: FK_Deal_Stage. The DealEntity is fetched first; if it exists, the related entity is fetched.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the entity for</param>
		/// <returns>fetched entity of type StageEntity</returns>
		public static StageEntity FetchStageEntity(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// The deal row is fetched first because the stage key lives on that row, not in the
			// dealID argument.
			DealEntity relatedEntity = new DealEntity(dealID);
			// Marked as existing before the fetch, matching the other single-related lookups.
			relatedEntity.IsNew = false;
			// The 'as' cast turns an unexpected or missing result into null for the test below.
			relatedEntity = ManagerBase.Fetch(relatedEntity, adapter) as DealEntity;

			// For an existing deal 9, the stage read follows on the same adapter. For a missing
			// deal 9 it is skipped and null is returned.
			if(relatedEntity != null)
			{
				// An entity was found. Get the related entity.
				return DealManagerBase.FetchStageEntity(relatedEntity, adapter);
			}
			else
			{
				// No entity found with the PK value specified, return null.
				return null;
			}
		}

		/// <summary>
		/// Fetch the single related entity of type 'WeightingEntity' using relation: FK_Deal_Weighting.
		/// </summary>
		/// <param name="relatedEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>fetched entity of type WeightingEntity</returns>
		public static WeightingEntity FetchWeightingEntity(DealEntity relatedEntity)
		{
			// Weighting lookup wrapper. The adapter is disposed after the single FetchNew call
			// completes.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the caller's deal on. Its weighting foreign key is what the lookup
				// follows.
				return DealManagerBase.FetchWeightingEntity(relatedEntity, adapter);
			}
		}


		/// <summary>
		/// Fetch the single related entity of type 'WeightingEntity' using relation: FK_Deal_Weighting.
		/// </summary>
		/// <param name="relatedEntity">Related entity of type DealEntity to use as a filter</param>
		/// <returns>fetched entity of type WeightingEntity</returns>
		public static WeightingEntity FetchWeightingEntity(DealEntity relatedEntity, IDataAccessAdapter adapter)
		{
			// Fills a new WeightingEntity over FK_Deal_Weighting, using the weighting key held on
			// relatedEntity. The entity type created is set by WeightingEntityFactory.
			return (WeightingEntity)ManagerBase.FetchNew(new WeightingEntityFactory(), relatedEntity.GetRelationInfoWeighting(), adapter);
		}

		/// <summary>
		/// Fetch the single related entity of type 'WeightingEntity' using relation: FK_Deal_Weighting. The DealEntity is fetched first; if it exists, the related entity is fetched.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the entity for</param>
		/// <returns>fetched entity of type WeightingEntity</returns>
		public static WeightingEntity FetchWeightingEntity(System.Int32 dealID)
		{
			// Owns one adapter for the two reads that the PK overload performs.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the ID and the adapter.
				return DealManagerBase.FetchWeightingEntity(dealID, adapter);
			}
		}


		/// <summary>
		/// Fetch the single related entity of type 'WeightingEntity' using relation: FK_Deal_Weighting. The DealEntity is fetched first; if it exists, the related entity is fetched.
		/// </summary>
		/// <param name="dealID">PK value of the DealEntity to load the entity for</param>
		/// <returns>fetched entity of type WeightingEntity</returns>
		public static WeightingEntity FetchWeightingEntity(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// The deal row is fetched first so that its weighting foreign key is present for the
			// relation info.
			DealEntity relatedEntity = new DealEntity(dealID);
			// Same preparation as the company, state and stage lookups before ManagerBase.Fetch is
			// called.
			relatedEntity.IsNew = false;
			// A null or non-DealEntity result becomes null through the 'as' cast.
			relatedEntity = ManagerBase.Fetch(relatedEntity, adapter) as DealEntity;

			// A found deal leads to the weighting read on the same adapter. A missing deal ends
			// here with null and no second query.
			if(relatedEntity != null)
			{
				// An entity was found. Get the related entity.
				return DealManagerBase.FetchWeightingEntity(relatedEntity, adapter);
			}
			else
			{
				// No entity found with the PK value specified, return null.
				return null;
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCubeDealItemUser(System.Int32 dealID)
		{
			// Creates an adapter, loads the deal with its CubeDealItemUser rows and no extra path
			// elements, then disposes the adapter. By that point the children are already attached
			// to the returned deal.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload, which adds no caller elements.
				return FetchWithCubeDealItemUser(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCubeDealItemUser(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Same as the single-argument form, but the caller can add prefetch elements rooted at
			// DealEntity next to the fixed CubeDealItemUser element.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the caller's elements and the owned adapter to the overload that builds
				// the target entity.
				return FetchWithCubeDealItemUser(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCubeDealItemUser(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// The PK-only entity is passed on as the fetch target, and the prefetch path decides
			// which related rows are attached to it.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with a null element list, so CubeDealItemUser is the only relation
			// followed.
			return FetchWithCubeDealItemUser(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCubeDealItemUser(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target from dealID and keeps the caller's elements.
			// FetchWithCubeDealItemUser(42, extras, adapter) therefore ends in the entity-based
			// overload with both the key 42 and the extras.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the overload that assembles the path.
			return FetchWithCubeDealItemUser(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCubeDealItemUser(DealEntity entityToFetch)
		{
			// Accepts a deal instance the caller already holds, such as one returned earlier by
			// Fetch, and loads it again with its CubeDealItemUser rows on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the caller's instance with the owned adapter.
				return FetchWithCubeDealItemUser(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCubeDealItemUser(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Opens an adapter for the entity-plus-elements form and disposes it after the path
			// fetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Hands the instance, the caller's elements and the adapter to the path-building
				// overload.
				return FetchWithCubeDealItemUser(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCubeDealItemUser(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// A null element list means that only the fixed CubeDealItemUser element is followed.
			return FetchWithCubeDealItemUser(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCubeDealItemUser(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The path is rooted at EntityType.DealEntity because the entity being fetched is a
			// deal. Elements added to this path must also start from DealEntity.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// The fixed element is added before any caller elements. For extras [Company], the
			// path holds CubeDealItemUser then Company, and LLBLGen reads each of them with its
			// own query after the deal row.
			path.Add(DealEntity.PrefetchPathCubeDealItemUser);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Each caller element is added at the top level of the deal path, and an empty
				// collection behaves like null. No duplicate check is made here, so adding the
				// CubeDealItemUser element a second time is left to PrefetchPath2.Add.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Elements are added in the order the caller's collection yields them.
					path.Add(path2);
				}
			}

			// ManagerBase.Fetch receives the target deal together with the finished path. The cast
			// passes a null result through for a missing deal.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser()
		{
			// No filter, no extra path elements and no sorter are passed down this chain, so every
			// deal is requested together with its CubeDealItemUser rows.
			return FetchCollectionWithCubeDealItemUser((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form. The deals and their children are both
			// loaded before the adapter is disposed.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the caller's elements with the owned adapter.
				return FetchCollectionWithCubeDealItemUser(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Supplies a null filter so that all deals are candidates, while keeping the caller's
			// path elements.
			return FetchCollectionWithCubeDealItemUser(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// Opens an adapter for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the caller's filter and the adapter.
				return FetchCollectionWithCubeDealItemUser(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// Passes the caller's filter with no extra path elements, so only the fixed
			// CubeDealItemUser element is followed.
			return FetchCollectionWithCubeDealItemUser(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the filter-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards filter, elements and adapter together.
				return FetchCollectionWithCubeDealItemUser(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The sorter defaults to null here, not to defaultSorter, so a deal list fetched
			// without an explicit sorter requests no order.
			return FetchCollectionWithCubeDealItemUser(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the form that also takes a sorter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards all three caller arguments with the owned adapter.
				return FetchCollectionWithCubeDealItemUser(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new path is built on every call, so elements added for one caller never appear in
			// another caller's fetch.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// Because of the fixed element, every deal in the result carries its CubeDealItemUser
			// rows. With a prefetch path these rows are read for the whole deal set rather than
			// one deal at a time.
			path.Add(DealEntity.PrefetchPathCubeDealItemUser);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// filterBucket restricts which deals are returned, while the path elements decide
				// which related rows come along. The filter does not narrow those related rows.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each caller element becomes another top-level branch beside
					// CubeDealItemUser.
					path.Add(path2);
				}
			}

			// Every FetchCollectionWith builder ends in FetchCollectionWithPrefetch, which
			// supplies the DealEntity collection. The sorter, which may be null, orders the deals
			// only.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompany(System.Int32 dealID)
		{
			// Loads one deal and, through the prefetch path, the company it references. The
			// adapter is disposed before the deal is returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload without caller elements.
				return FetchWithCompany(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompany(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Accepts extra elements, so one call can bring back, for example, both the company
			// and the stage of deal 42.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the key, the elements and the owned adapter on.
				return FetchWithCompany(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompany(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// A PK-only deal is enough here, unlike in FetchCompanyEntity(Int32, ...). The
			// prefetch takes the company key from the deal row that this same fetch reads, so no
			// separate read of the deal is needed first.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with no caller elements.
			return FetchWithCompany(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompany(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target from the key and keeps the caller's elements.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the overload that assembles the path.
			return FetchWithCompany(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompany(DealEntity entityToFetch)
		{
			// Takes a deal instance the caller holds. Its PK chooses the row, and the prefetch
			// populates its Company property.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance with a private adapter.
				return FetchWithCompany(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompany(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the entity-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance, the elements and the adapter.
				return FetchWithCompany(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompany(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// Forwards with a null element list, leaving Company as the only relation followed.
			return FetchWithCompany(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompany(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The path is rooted at DealEntity so that the Company element, which is defined on
			// DealEntity, is valid in it.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// FK_Deal_Company runs from the deal to one company, so this element attaches at most
			// one CompanyEntity to the deal's Company property.
			path.Add(DealEntity.PrefetchPathCompany);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Caller elements are added after Company, in the order the caller's collection
				// lists them.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each element joins the path at deal level.
					path.Add(path2);
				}
			}

			// The deal comes back with its Company property set when both rows exist. For a
			// missing deal the cast yields null.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompany()
		{
			// Expands to no filter, no extras and no sorter, so the call asks for every deal with
			// its company.
			return FetchCollectionWithCompany((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the caller's elements.
				return FetchCollectionWithCompany(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Passes a null filter ahead and keeps the caller's extra elements.
			return FetchCollectionWithCompany(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket)
		{
			// Adapter owner for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the caller's filter.
				return FetchCollectionWithCompany(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The filter is kept and the element list becomes null, so Company is the only
			// relation followed.
			return FetchCollectionWithCompany(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for filter plus elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards both with the owned adapter.
				return FetchCollectionWithCompany(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// No sorter is chosen at this level, so the deals come back in whatever order the
			// fetch yields.
			return FetchCollectionWithCompany(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the form that takes a sorter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the filter, the elements and the sorter.
				return FetchCollectionWithCompany(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new path per call keeps one caller's elements out of another caller's fetch.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// For 100 deals that refer to 12 distinct companies, this element loads those
			// companies with one query after the deal query and attaches each company to its
			// deals, instead of one company lookup per deal.
			path.Add(DealEntity.PrefetchPathCompany);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Each caller element becomes another top-level branch of the deal path, next to
				// Company.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Elements keep the caller's order.
					path.Add(path2);
				}
			}

			// The filter, the sorter and the completed path go to the shared collection builder,
			// together with the caller's adapter.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealState(System.Int32 dealID)
		{
			// Loads one deal with its DealState through the prefetch path, on an adapter owned by
			// this call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload without extras.
				return FetchWithDealState(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealState(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Extra elements let the same deal read bring other relations too, for example
			// LogAction, in one call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the key, the elements and the adapter on.
				return FetchWithDealState(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealState(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// The prefetch reads the deal and then its state from the deal's own FK value. No
			// preliminary fetch is needed, unlike in FetchDealStateEntity(Int32, ...).
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with no caller elements.
			return FetchWithDealState(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealState(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target from the key and keeps the caller's elements.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the path-building overload.
			return FetchWithDealState(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealState(DealEntity entityToFetch)
		{
			// Uses the PK already set on the caller's entity, with a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance.
				return FetchWithDealState(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealState(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the entity-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance, the elements and the adapter.
				return FetchWithDealState(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealState(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// With null elements, the path carries the DealState element alone.
			return FetchWithDealState(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealState(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// A deal-rooted path is required for an element defined on DealEntity.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// The DealState element fills the deal's DealState property rather than returning a
			// separate entity, which is the difference from FetchDealStateEntity.
			path.Add(DealEntity.PrefetchPathDealState);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// The loop leaves the path unchanged when prefetchPathElements is empty.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Caller elements are added at deal level, after DealState.
					path.Add(path2);
				}
			}

			// Returns the deal, or null if it is missing. Its state is reached through the deal's
			// DealState property.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealState()
		{
			// Requests all deals with their states, unfiltered and unsorted.
			return FetchCollectionWithDealState((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealState(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the caller's elements.
				return FetchCollectionWithDealState(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealState(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// A null filter is inserted, and the caller's elements are carried along.
			return FetchCollectionWithDealState(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket)
		{
			// Adapter owner for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the filter.
				return FetchCollectionWithDealState(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// Keeps the filter and sets the element list to null.
			return FetchCollectionWithDealState(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for filter plus elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards both.
				return FetchCollectionWithDealState(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The sort argument is filled with null. Callers who want a fixed order must pass
			// their own ISortExpression through the sorter overloads.
			return FetchCollectionWithDealState(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the sorter form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards filter, elements and sorter.
				return FetchCollectionWithDealState(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// Each call builds its own PrefetchPath2, so caller elements are not kept between
			// calls.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// With the path, the states for all returned deals are loaded together after the deals
			// rather than with one lookup per deal.
			path.Add(DealEntity.PrefetchPathDealState);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Caller elements are added after DealState, in their given order.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each element is a top-level branch of the deal path.
					path.Add(path2);
				}
			}

			// Hands the assembled filter, sorter and path to FetchCollectionWithPrefetch.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithStage(System.Int32 dealID)
		{
			// One-call stage load: it creates the adapter, fetches the deal with its stage and
			// disposes the adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without extras.
				return FetchWithStage(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithStage(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Extra elements join the fixed Stage element on the same deal fetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the key, the elements and the adapter on.
				return FetchWithStage(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithStage(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// The PK-only target is enough, because the Stage element is resolved from the deal
			// row fetched in the same call.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with no caller elements.
			return FetchWithStage(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithStage(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target and keeps the caller's elements.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the path-building overload.
			return FetchWithStage(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithStage(DealEntity entityToFetch)
		{
			// Entity-based form for a deal instance the caller already has.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance with a private adapter.
				return FetchWithStage(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithStage(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the entity-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance, the elements and the adapter.
				return FetchWithStage(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithStage(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// Null for the elements means Stage is the only relation loaded.
			return FetchWithStage(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithStage(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The path's root type matches the DealEntity being fetched.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// After the fetch the stage is reachable as the deal's Stage property.
			// FetchStageEntity returns the stage on its own instead.
			path.Add(DealEntity.PrefetchPathStage);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Caller elements, if any, are appended one by one, and null skips the loop.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each becomes a deal-level branch.
					path.Add(path2);
				}
			}

			// Null comes back for a missing deal, and otherwise the deal with its Stage attached.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithStage()
		{
			// Every deal with its stage, with no filter and no sort.
			return FetchCollectionWithStage((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithStage(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the elements.
				return FetchCollectionWithStage(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithStage(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The filter becomes null and the elements are kept.
			return FetchCollectionWithStage(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket)
		{
			// Adapter owner for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the filter.
				return FetchCollectionWithStage(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The filter is kept and the elements become null.
			return FetchCollectionWithStage(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for filter plus elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards both.
				return FetchCollectionWithStage(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// A sorter that is not supplied becomes null rather than defaultSorter.
			return FetchCollectionWithStage(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the sorter form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards filter, elements and sorter.
				return FetchCollectionWithStage(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new path is built for each stage list fetch.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// One Stage element covers the whole result set, so a list of 50 deals still uses a
			// single stage query after the deal query.
			path.Add(DealEntity.PrefetchPathStage);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Top-level caller elements follow Stage.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// The caller's order is kept.
					path.Add(path2);
				}
			}

			// Delegates the actual read to the shared builder.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithWeighting(System.Int32 dealID)
		{
			// Loads one deal with its weighting on an adapter that is disposed afterwards.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without extras.
				return FetchWithWeighting(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithWeighting(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Extra elements ride along with the fixed Weighting element.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the key, the elements and the adapter on.
				return FetchWithWeighting(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithWeighting(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// The weighting key is read from the deal row in the same fetch, so only the PK is
			// needed to start.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with no caller elements.
			return FetchWithWeighting(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithWeighting(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target and keeps the caller's elements.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the path-building overload.
			return FetchWithWeighting(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithWeighting(DealEntity entityToFetch)
		{
			// Takes a caller-held deal and loads it with its weighting on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance.
				return FetchWithWeighting(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithWeighting(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the entity-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance, the elements and the adapter.
				return FetchWithWeighting(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithWeighting(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// A null element list leaves Weighting as the only relation followed.
			return FetchWithWeighting(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithWeighting(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The root type DealEntity matches the fetched entity.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// Fills the deal's Weighting property over FK_Deal_Weighting. FetchWeightingEntity
			// returns the same related row on its own, without the deal.
			path.Add(DealEntity.PrefetchPathWeighting);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// An empty or null element collection adds nothing.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Caller elements join at deal level, after Weighting.
					path.Add(path2);
				}
			}

			// Returns the deal with Weighting attached, or null for a missing deal.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithWeighting()
		{
			// All deals with their weightings, unfiltered and unsorted.
			return FetchCollectionWithWeighting((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithWeighting(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the elements.
				return FetchCollectionWithWeighting(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithWeighting(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Inserts a null filter and keeps the elements.
			return FetchCollectionWithWeighting(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket)
		{
			// Adapter owner for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the filter.
				return FetchCollectionWithWeighting(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// Keeps the filter and sets the elements to null.
			return FetchCollectionWithWeighting(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for filter plus elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards both.
				return FetchCollectionWithWeighting(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The sort is null here, so no order is requested unless a caller supplies one.
			return FetchCollectionWithWeighting(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the sorter form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards filter, elements and sorter.
				return FetchCollectionWithWeighting(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new deal-rooted path is built per call.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// The weightings for all returned deals are loaded through this one element rather
			// than with one lookup per deal.
			path.Add(DealEntity.PrefetchPathWeighting);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Caller elements follow Weighting in their given order.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each becomes a deal-level branch.
					path.Add(path2);
				}
			}

			// Delegates to FetchCollectionWithPrefetch.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItem(System.Int32 dealID)
		{
			// Loads one deal with its DealItem rows, then disposes the adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without extras.
				return FetchWithDealItem(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItem(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Extra elements are added next to DealItem at the deal level.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the key, the elements and the adapter on.
				return FetchWithDealItem(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItem(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// A PK-only entity is enough, because the DealItem rows are matched on the deal's PK.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with no caller elements.
			return FetchWithDealItem(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItem(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target and keeps the caller's elements.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the path-building overload.
			return FetchWithDealItem(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItem(DealEntity entityToFetch)
		{
			// Entity-based form for a deal the caller already holds.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance with a private adapter.
				return FetchWithDealItem(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItem(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the entity-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance, the elements and the adapter.
				return FetchWithDealItem(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItem(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// With null elements, DealItem is the only relation followed.
			return FetchWithDealItem(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItem(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Deal-rooted path for a deal fetch.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// This is the 1:n DealItem relation, so the deal's DealItem collection is filled with
			// the item rows that refer to it. FetchDealItemCollection fills that same collection
			// without reading the deal itself.
			path.Add(DealEntity.PrefetchPathDealItem);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// An empty element collection behaves like null.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Caller elements are added after DealItem.
					path.Add(path2);
				}
			}

			// Returns the deal with its item collection, or null for a missing deal.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItem()
		{
			// All deals with their item collections, unfiltered and unsorted.
			return FetchCollectionWithDealItem((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItem(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the elements.
				return FetchCollectionWithDealItem(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItem(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The filter becomes null and the elements are kept.
			return FetchCollectionWithDealItem(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket)
		{
			// Adapter owner for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the filter.
				return FetchCollectionWithDealItem(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The filter is kept and the elements become null.
			return FetchCollectionWithDealItem(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for filter plus elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards both.
				return FetchCollectionWithDealItem(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The sorter is null, so the order of the deals is left unspecified.
			return FetchCollectionWithDealItem(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the sorter form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards filter, elements and sorter.
				return FetchCollectionWithDealItem(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new path per call.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// For 20 deals with 3 items each, this element loads the 60 items with one query after
			// the deals and places each item in its deal's DealItem collection.
			path.Add(DealEntity.PrefetchPathDealItem);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Caller elements are appended after DealItem.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each element is a top-level branch.
					path.Add(path2);
				}
			}

			// Delegates to the shared collection builder.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogAction(System.Int32 dealID)
		{
			// Loads one deal together with its LogAction rows on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without extras.
				return FetchWithLogAction(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogAction(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Extra elements join the LogAction element on the same fetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the key, the elements and the adapter on.
				return FetchWithLogAction(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogAction(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// Log rows are matched on the deal's PK, so a PK-only target works.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with no caller elements.
			return FetchWithLogAction(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogAction(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target and keeps the caller's elements.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the path-building overload.
			return FetchWithLogAction(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogAction(DealEntity entityToFetch)
		{
			// Entity-based form using a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance.
				return FetchWithLogAction(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogAction(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the entity-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance, the elements and the adapter.
				return FetchWithLogAction(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogAction(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// A null element list leaves LogAction as the only relation followed.
			return FetchWithLogAction(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogAction(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Deal-rooted path.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// Fills the deal's LogAction collection. DeleteWithRelations fetches into this same
			// collection before it deletes the log rows.
			path.Add(DealEntity.PrefetchPathLogAction);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// An empty or null element collection adds nothing.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Caller elements follow LogAction.
					path.Add(path2);
				}
			}

			// Returns the deal with its log entries, or null for a missing deal.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction()
		{
			// All deals with their log entries, unfiltered and unsorted.
			return FetchCollectionWithLogAction((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the elements.
				return FetchCollectionWithLogAction(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The filter becomes null and the elements are kept.
			return FetchCollectionWithLogAction(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filterBucket)
		{
			// Adapter owner for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the filter.
				return FetchCollectionWithLogAction(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The filter is kept and the elements become null.
			return FetchCollectionWithLogAction(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for filter plus elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards both.
				return FetchCollectionWithLogAction(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The sorter is null unless a caller uses an overload that takes one.
			return FetchCollectionWithLogAction(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the sorter form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards filter, elements and sorter.
				return FetchCollectionWithLogAction(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogAction(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new path per call.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// The filterBucket limits which deals are returned, but not how many log rows each
			// returned deal brings along.
			path.Add(DealEntity.PrefetchPathLogAction);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Caller elements are appended after LogAction.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each becomes a deal-level branch.
					path.Add(path2);
				}
			}

			// Delegates to FetchCollectionWithPrefetch.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItemCollectionViaCubeDealItemUser(System.Int32 dealID)
		{
			// Loads one deal with the DealItem entities that are reached through its
			// CubeDealItemUser rows.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without extras.
				return FetchWithDealItemCollectionViaCubeDealItemUser(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItemCollectionViaCubeDealItemUser(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Extra elements join the Via element on the same deal fetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the key, the elements and the adapter on.
				return FetchWithDealItemCollectionViaCubeDealItemUser(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItemCollectionViaCubeDealItemUser(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// The path starts from the deal's PK, so the deal row need not be loaded beforehand.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with no caller elements.
			return FetchWithDealItemCollectionViaCubeDealItemUser(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItemCollectionViaCubeDealItemUser(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target and keeps the caller's elements.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the path-building overload.
			return FetchWithDealItemCollectionViaCubeDealItemUser(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItemCollectionViaCubeDealItemUser(DealEntity entityToFetch)
		{
			// Entity-based form using a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance.
				return FetchWithDealItemCollectionViaCubeDealItemUser(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItemCollectionViaCubeDealItemUser(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the entity-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance, the elements and the adapter.
				return FetchWithDealItemCollectionViaCubeDealItemUser(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItemCollectionViaCubeDealItemUser(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// With null elements, only the Via element is followed.
			return FetchWithDealItemCollectionViaCubeDealItemUser(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithDealItemCollectionViaCubeDealItemUser(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Deal-rooted path.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// The Via element goes from the deal through CubeDealItemUser to DealItem, and it
			// fills a collection separate from the one filled by the direct DealItem relation. For
			// example, if deal 42 has items 1, 2 and 3 but its CubeDealItemUser rows refer only to
			// items 2 and 3, this collection holds items 2 and 3.
			path.Add(DealEntity.PrefetchPathDealItemCollectionViaCubeDealItemUser);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// An empty element collection adds nothing.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Caller elements are added after the Via element.
					path.Add(path2);
				}
			}

			// Returns the deal with the linked items attached, or null for a missing deal.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser()
		{
			// All deals with their linked items, unfiltered and unsorted.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the elements.
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The filter becomes null and the elements are kept.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// Adapter owner for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the filter.
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The filter is kept and the elements become null.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for filter plus elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards both.
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The sorter is null unless one is supplied.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the sorter form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards filter, elements and sorter.
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new path per call.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// For a deal list, the Via element fetches the linked DealItem rows for all deals in
			// the result through their CubeDealItemUser rows, rather than deal by deal.
			path.Add(DealEntity.PrefetchPathDealItemCollectionViaCubeDealItemUser);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Caller elements are appended after the Via element.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each becomes a deal-level branch.
					path.Add(path2);
				}
			}

			// Delegates to the shared collection builder.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompanyCollectionViaCubeDealItemUser(System.Int32 dealID)
		{
			// Loads one deal with the companies linked to it through CubeDealItemUser rows.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without extras.
				return FetchWithCompanyCollectionViaCubeDealItemUser(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompanyCollectionViaCubeDealItemUser(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Extra elements join the Via element.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the key, the elements and the adapter on.
				return FetchWithCompanyCollectionViaCubeDealItemUser(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompanyCollectionViaCubeDealItemUser(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// PK-only target. The linked companies are found from the deal's key through the
			// CubeDealItemUser rows.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with no caller elements.
			return FetchWithCompanyCollectionViaCubeDealItemUser(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompanyCollectionViaCubeDealItemUser(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target and keeps the caller's elements.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the path-building overload.
			return FetchWithCompanyCollectionViaCubeDealItemUser(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompanyCollectionViaCubeDealItemUser(DealEntity entityToFetch)
		{
			// Entity-based form using a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance.
				return FetchWithCompanyCollectionViaCubeDealItemUser(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompanyCollectionViaCubeDealItemUser(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the entity-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance, the elements and the adapter.
				return FetchWithCompanyCollectionViaCubeDealItemUser(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompanyCollectionViaCubeDealItemUser(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// A null element list leaves only the Via element.
			return FetchWithCompanyCollectionViaCubeDealItemUser(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithCompanyCollectionViaCubeDealItemUser(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Deal-rooted path.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// Follows the deal through CubeDealItemUser to Company and fills a company collection
			// on the deal. This differs from the Company element, which follows the deal's own
			// company foreign key to at most one company.
			path.Add(DealEntity.PrefetchPathCompanyCollectionViaCubeDealItemUser);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// An empty element collection adds nothing.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Caller elements follow the Via element.
					path.Add(path2);
				}
			}

			// Returns the deal with its linked companies, or null for a missing deal.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser()
		{
			// All deals with their linked companies, unfiltered and unsorted.
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the elements.
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The filter becomes null and the elements are kept.
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// Adapter owner for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the filter.
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The filter is kept and the elements become null.
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for filter plus elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards both.
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The sorter is null unless supplied.
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the sorter form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards filter, elements and sorter.
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new path per call.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// The whole result set receives its linked companies through this one element. A deal
			// with no CubeDealItemUser rows has nothing to link through, so no company is reached
			// for it on this path.
			path.Add(DealEntity.PrefetchPathCompanyCollectionViaCubeDealItemUser);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Caller elements are appended after the Via element.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each becomes a deal-level branch.
					path.Add(path2);
				}
			}

			// Delegates to FetchCollectionWithPrefetch.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProductCollectionViaCubeDealItemUser(System.Int32 dealID)
		{
			// Loads one deal with the products linked through its CubeDealItemUser rows.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without extras.
				return FetchWithProductCollectionViaCubeDealItemUser(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProductCollectionViaCubeDealItemUser(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Extra elements join the Via element.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the key, the elements and the adapter on.
				return FetchWithProductCollectionViaCubeDealItemUser(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProductCollectionViaCubeDealItemUser(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// A PK-only target is enough for the junction-based path.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with no caller elements.
			return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProductCollectionViaCubeDealItemUser(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target and keeps the caller's elements.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the path-building overload.
			return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProductCollectionViaCubeDealItemUser(DealEntity entityToFetch)
		{
			// Entity-based form using a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance.
				return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProductCollectionViaCubeDealItemUser(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the entity-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance, the elements and the adapter.
				return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProductCollectionViaCubeDealItemUser(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// Null elements leave only the Via element.
			return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProductCollectionViaCubeDealItemUser(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Deal-rooted path.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// Products are reached through the deal's CubeDealItemUser rows, so only products
			// linked by such a row appear. A deal with no CubeDealItemUser rows has nothing to
			// link through.
			path.Add(DealEntity.PrefetchPathProductCollectionViaCubeDealItemUser);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// An empty element collection adds nothing.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Caller elements follow the Via element.
					path.Add(path2);
				}
			}

			// Returns the deal with its linked products, or null for a missing deal.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser()
		{
			// All deals with their linked products, unfiltered and unsorted.
			return FetchCollectionWithProductCollectionViaCubeDealItemUser((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the elements.
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The filter becomes null and the elements are kept.
			return FetchCollectionWithProductCollectionViaCubeDealItemUser(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// Adapter owner for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the filter.
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The filter is kept and the elements become null.
			return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for filter plus elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards both.
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The sorter is null unless supplied.
			return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the sorter form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards filter, elements and sorter.
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new path per call.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// This element reads the linked products for every deal in the result in one pass
			// along the junction.
			path.Add(DealEntity.PrefetchPathProductCollectionViaCubeDealItemUser);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Caller elements are appended after it.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each becomes a deal-level branch.
					path.Add(path2);
				}
			}

			// Delegates to the shared collection builder.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProduct(System.Int32 dealID)
		{
			// Loads one deal with its Product relation on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without extras.
				return FetchWithProduct(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProduct(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Extra elements join the Product element.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the key, the elements and the adapter on.
				return FetchWithProduct(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProduct(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// PK-only target for the deal fetch.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with no caller elements.
			return FetchWithProduct(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProduct(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target and keeps the caller's elements.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the path-building overload.
			return FetchWithProduct(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProduct(DealEntity entityToFetch)
		{
			// Entity-based form using a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance.
				return FetchWithProduct(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProduct(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the entity-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance, the elements and the adapter.
				return FetchWithProduct(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProduct(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// Null elements leave Product as the only relation followed.
			return FetchWithProduct(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithProduct(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Deal-rooted path.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// This is the direct Product relation of DealEntity. It is a different path from
			// ProductCollectionViaCubeDealItemUser, which goes through the junction rows.
			path.Add(DealEntity.PrefetchPathProduct);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// An empty element collection adds nothing.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Caller elements follow Product.
					path.Add(path2);
				}
			}

			// Returns the deal with Product attached, or null for a missing deal.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProduct()
		{
			// All deals with their Product relation, unfiltered and unsorted.
			return FetchCollectionWithProduct((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProduct(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the elements.
				return FetchCollectionWithProduct(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProduct(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The filter becomes null and the elements are kept.
			return FetchCollectionWithProduct(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket)
		{
			// Adapter owner for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the filter.
				return FetchCollectionWithProduct(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The filter is kept and the elements become null.
			return FetchCollectionWithProduct(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for filter plus elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards both.
				return FetchCollectionWithProduct(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The sorter is null unless supplied.
			return FetchCollectionWithProduct(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the sorter form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards filter, elements and sorter.
				return FetchCollectionWithProduct(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new path per call.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// One Product element serves every deal in the result.
			path.Add(DealEntity.PrefetchPathProduct);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Caller elements are appended after Product.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each becomes a deal-level branch.
					path.Add(path2);
				}
			}

			// Delegates to FetchCollectionWithPrefetch.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogActionTypeCollectionViaLogAction(System.Int32 dealID)
		{
			// Loads one deal with the action types its log entries refer to.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without extras.
				return FetchWithLogActionTypeCollectionViaLogAction(dealID, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogActionTypeCollectionViaLogAction(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Extra elements join the Via element, for example the LogAction element to get the
			// entries as well.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes the key, the elements and the adapter on.
				return FetchWithLogActionTypeCollectionViaLogAction(dealID, prefetchPathElements, adapter);
			}
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogActionTypeCollectionViaLogAction(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// A PK-only target is enough, because the log entries are matched on the deal's key.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Continues with no caller elements.
			return FetchWithLogActionTypeCollectionViaLogAction(entityToFetch, adapter);
		}

		/// <summary>Fetches the DealEntity object using the PK.</summary>
		/// <param name="dealID">PK value of object to fetch</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogActionTypeCollectionViaLogAction(System.Int32 dealID, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Builds the target and keeps the caller's elements.
			DealEntity entityToFetch = new DealEntity(dealID);
			// Delegates to the path-building overload.
			return FetchWithLogActionTypeCollectionViaLogAction(entityToFetch, prefetchPathElements, adapter);
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogActionTypeCollectionViaLogAction(DealEntity entityToFetch)
		{
			// Entity-based form using a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance.
				return FetchWithLogActionTypeCollectionViaLogAction(entityToFetch, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogActionTypeCollectionViaLogAction(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the entity-plus-elements form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance, the elements and the adapter.
				return FetchWithLogActionTypeCollectionViaLogAction(entityToFetch, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogActionTypeCollectionViaLogAction(DealEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// Null elements leave only the Via element.
			return FetchWithLogActionTypeCollectionViaLogAction(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the DealEntity object using the already present PK value in the entity.</summary>
		/// <param name="entityToFetch">Instance of entity to fetch. The PK value to use is already present in the object</param>
		/// <param name="prefetchPathElements">additional prefetch path elements to follow, or null</param>
		/// <param name="adapter">Adapter to use for fetch.</param>
		/// <returns>the fetched DealEntity. If the entity could not be found, null is returned.</returns>
		public static DealEntity FetchWithLogActionTypeCollectionViaLogAction(DealEntity entityToFetch, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// Deal-rooted path.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// Follows the deal through LogAction to LogActionType. The deal receives the action
			// types that its log entries refer to, not the log entries themselves, so the
			// LogAction element has to be added as well to get both.
			path.Add(DealEntity.PrefetchPathLogActionTypeCollectionViaLogAction);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// An empty element collection adds nothing.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Caller elements follow the Via element.
					path.Add(path2);
				}
			}

			// Returns the deal with its action types, or null for a missing deal.
			return (DealEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogActionTypeCollectionViaLogAction()
		{
			// All deals with their action types, unfiltered and unsorted.
			return FetchCollectionWithLogActionTypeCollectionViaLogAction((RelationPredicateBucket)null);
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogActionTypeCollectionViaLogAction(PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for the prefetch-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the elements.
				return FetchCollectionWithLogActionTypeCollectionViaLogAction(prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogActionTypeCollectionViaLogAction(PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The filter becomes null and the elements are kept.
			return FetchCollectionWithLogActionTypeCollectionViaLogAction(null, prefetchPathElements, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogActionTypeCollectionViaLogAction(RelationPredicateBucket filterBucket)
		{
			// Adapter owner for the filter-only form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the filter.
				return FetchCollectionWithLogActionTypeCollectionViaLogAction(filterBucket, adapter);
			}
		}		

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogActionTypeCollectionViaLogAction(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The filter is kept and the elements become null.
			return FetchCollectionWithLogActionTypeCollectionViaLogAction(filterBucket, null, adapter);
		}	
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogActionTypeCollectionViaLogAction(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements)
		{
			// Adapter owner for filter plus elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards both.
				return FetchCollectionWithLogActionTypeCollectionViaLogAction(filterBucket, prefetchPathElements, adapter);
			}
		}
		
		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogActionTypeCollectionViaLogAction(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, IDataAccessAdapter adapter)
		{
			// The sorter is null unless supplied.
			return FetchCollectionWithLogActionTypeCollectionViaLogAction(filterBucket, prefetchPathElements, null, adapter);
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogActionTypeCollectionViaLogAction(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter)
		{
			// Adapter owner for the sorter form.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards filter, elements and sorter.
				return FetchCollectionWithLogActionTypeCollectionViaLogAction(filterBucket, prefetchPathElements, sorter, adapter);
			}
		}

		/// <summary>Fetch the entity collection filled with entities based on the values in the filter (if any), and sorted using the sorter expression (if not null).</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		public static EntityCollection FetchCollectionWithLogActionTypeCollectionViaLogAction(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathElements, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new path per call.
			PrefetchPath2 path = new PrefetchPath2(EntityType.DealEntity);
			// The action types for the whole result set are gathered through the log entries by
			// this one element.
			path.Add(DealEntity.PrefetchPathLogActionTypeCollectionViaLogAction);

			// Follow the passed in prefetch paths
			if(prefetchPathElements != null)
			{
				// Caller elements are appended after the Via element.
				foreach(IPrefetchPathElement2 path2 in prefetchPathElements)
				{
					// Each becomes a deal-level branch.
					path.Add(path2);
				}
			}

			// Delegates to the shared collection builder.
			return FetchCollectionWithPrefetch(filterBucket, sorter, path, adapter);
		}
		
		

		/// <summary>Fetch the entity collection filled with entities based on supplied filter, sorted using the sort expression, following the specified collection of prefetch paths.</summary>
		/// <param name="filterBucket">the filter bucket to use with the fetch, or null if not applicable</param>
		/// <param name="sorter">the sort expression, or null if not applicable</param>
		/// <param name="prefetchPath">the prefetchPath to pass to the actual fetch action</param>
		/// <param name="adapter">Adapter to pass to the actual fetch action</param>
		/// <returns>the filled collection</returns>
		protected static EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket filterBucket, ISortExpression sorter, PrefetchPath2 prefetchPath, IDataAccessAdapter adapter)
		{
			// Each call gets an empty collection bound to DealEntityFactory, so the entities
			// created match the DealEntity root of the prefetch path.
			EntityCollection collectionToFill = new EntityCollection(new DealEntityFactory());
			// filterBucket and sorter may each be null. The 0 in the third position is the same
			// value the relation fetches pass, and the path carries one fixed element plus any
			// caller elements.
			return ManagerBase.FetchCollection(collectionToFill, filterBucket, 0, sorter, prefetchPath, adapter);
		}

		/// <summary>Deletes the DealEntity, as well as all related entities.</summary>
		/// <param name="entityToDelete">the DealEntity to delete</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(DealEntity entityToDelete)
		{
			// One adapter serves the whole cascade: every child delete and the deal delete run
			// through it before it is disposed.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the entity and the owned adapter to the overload that performs the
				// cascade.
				return DealManagerBase.DeleteWithRelations(entityToDelete, adapter);
			}
		}

		/// <summary>Deletes the DealEntity, as well as all related entities, using the specified adapter.</summary>
		/// <param name="entityToDelete">the DealEntity to delete</param>
		/// <param name="adapter">Adapter to use for peristence specific work.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(DealEntity entityToDelete, IDataAccessAdapter adapter)
		{
			// delete all related entities in relation: CubeDealItemUser
			
			EntityCollection toBeDeleted0 = ManagerBase.FetchCollection(entityToDelete.CubeDealItemUser, entityToDelete.GetRelationInfoCubeDealItemUser(), 0, null, adapter);

			// CubeDealItemUser rows go first. Besides the deal, they also link to DealItem,
			// Company and Product, as the Via relations show, so they are removed before the
			// DealItem rows they can refer to.
			foreach(CubeDealItemUserEntity subEntity in toBeDeleted0)
			{
				// Each row goes through CubeDealItemUserManagerBase.DeleteWithRelations on the
				// same adapter, so that manager handles that row's own dependants. The bool it
				// returns is not examined here.
				CubeDealItemUserManagerBase.DeleteWithRelations(subEntity, adapter);
			}

			// delete all related entities in relation: DealItem
			
			EntityCollection toBeDeleted1 = ManagerBase.FetchCollection(entityToDelete.DealItem, entityToDelete.GetRelationInfoDealItem(), 0, null, adapter);

			// Items are deleted after the CubeDealItemUser rows, each passed to
			// DealItemManagerBase.DeleteWithRelations on the shared adapter.
			foreach(DealItemEntity subEntity in toBeDeleted1)
			{
				// As with the other child deletes, the result is not checked.
				DealItemManagerBase.DeleteWithRelations(subEntity, adapter);
			}

			// delete all related entities in relation: LogAction
			
			EntityCollection toBeDeleted2 = ManagerBase.FetchCollection(entityToDelete.LogAction, entityToDelete.GetRelationInfoLogAction(), 0, null, adapter);

			// Log entries are the last children removed before the deal itself.
			foreach(LogActionEntity subEntity in toBeDeleted2)
			{
				// LogActionManagerBase handles each entry's own dependants, and its result is
				// discarded.
				LogActionManagerBase.DeleteWithRelations(subEntity, adapter);
			}


			// The deal is deleted only after all three sets of children, because those rows refer
			// to it. The method's true or false reflects this final delete alone. No transaction
			// is started here, so a caller who needs the cascade applied as one unit starts a
			// transaction on the adapter it passes in.
			return ManagerBase.Delete(entityToDelete, adapter);
		}

		
		/// <summary>Deletes the DealEntity using the passed in PK, as well as all related entities.</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 dealID)
		{
			// Opens the adapter for the PK-based cascade and disposes it afterwards.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards dealID with the owned adapter.
				return DealManagerBase.DeleteWithRelations(dealID, adapter);
			}
		}

		/// <summary>Deletes the DealEntity using the passed in PK, as well as all related entities, using the specified adapter.</summary>
		/// <param name="adapter">Adapter to use for persistence specific work.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 dealID, IDataAccessAdapter adapter)
		{
			// The PK-only entity is not fetched first, so for dealID 42 the child fetches and the
			// final delete all start from an entity that carries nothing but key 42.
			return DealManagerBase.DeleteWithRelations(new DealEntity(dealID), adapter);
		}
	}
}
