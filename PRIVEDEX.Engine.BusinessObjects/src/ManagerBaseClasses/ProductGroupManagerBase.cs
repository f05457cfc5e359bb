/*
 * Provides static data-access helpers for product groups and their member rows, built on an
 * LLBLGen adapter. Nearly every operation comes in a pair. The overload without an adapter opens
 * one from LLBLAdapter.GetNew inside a using block and forwards to the overload that takes an
 * IDataAccessAdapter, which does the real work; a caller can pass its own adapter to share one
 * adapter across several calls. Single fetches and cascade deletes seed a ProductGroupEntity with
 * only its primary key and let ManagerBase fill or remove it, while the prefetch variants always
 * put the member path first and append any caller elements after it. The static defaultSorter is
 * set by the protected constructor and read only by the member-collection fetch.
 */
namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
    using PRIVEDEX.Engine.BusinessObjects.Utilities;
    using System;
    using System.Windows.Forms;
    using PRIVEDEX.Engine.EntityClasses;
    using PRIVEDEX.Engine.DatabaseSpecific;
    using PRIVEDEX.Engine.HelperClasses;
    using PRIVEDEX.Engine.FactoryClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;


	/// <summary>General base class for the manager classes, name is always ManagerBase, namespace can be different
	/// So all classes ending in ManagerBase contain common functionality for working with entities.
	/// Concrete classes are written by the user so they're stored in .cs files which are the same in both versions / all languages.
	/// Manager classes which operate on specific Entities derive from these ManagerBase classes</summary>
	public class ProductGroupManagerBase : ManagerBase
	{
		#region Constructors
		/// <summary>Protected Constructor, to control the Entity Manager creation</summary>
		protected ProductGroupManagerBase()
		{
            // Every construction of this class or a subclass reassigns the static defaultSorter to
            // an ascending sort on the member's Name. Before the first construction it is still
            // null, and FetchProductGroupMemberCollection passes whatever value it holds at the
            // moment of the call.
            defaultSorter = new SortExpression(SortClauseFactory.Create(ProductGroupMemberFieldIndex.Name, SortOperator.Ascending));
		}
		#endregion


		#region Fetch methods ( single Entity)

		/// <summary>Retrieves the related entity of type 'ProductGroupEntity'. If the entity was not found in the database, this method
		///  is resilient and will not throw an exception, instead null is returned.</summary>
		/// <param name="_id"></param>
		/// <returns>Filled up ProductGroupEntity object or null if the entity couldn't be found in the database</returns>
		public static ProductGroupEntity Fetch(System.Int32 _id)
		{
			// The adapter exists only for this call: the using block disposes it after the adapter
			// overload below has returned its result, so the caller never sees or reuses it.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return Fetch(_id, adapter);
			}
		}

		/// <summary>Retrieves the related entity of type 'ProductGroupEntity'. If the entity was not found in the database, this method
		///  is resilient and will not throw an exception, instead null is returned.</summary>
		/// <param name="_id"></param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		/// <returns>Filled up ProductGroupEntity object or null if the entity couldn't be found in the database</returns>
		public static ProductGroupEntity Fetch(System.Int32 _id, IDataAccessAdapter adapter)
		{
			// The new entity carries only the primary key _id, and ManagerBase.Fetch uses it both
			// as the key to look up and as the object to fill. For _id 7, the row with key 7 is
			// read into this same instance, and the result is cast back to ProductGroupEntity.
			ProductGroupEntity entityFromDB = new ProductGroupEntity(_id);
			return (ProductGroupEntity)ManagerBase.Fetch(entityFromDB, adapter);
		}
		#endregion

		#region Fetch methods ( collection )
		/// <summary>Retrieves all entities from the persistent storage into a new entity collection</summary>
		public static EntityCollection FetchCollection()
		{
			// Follows the same pattern as Fetch: a private adapter is opened per call and disposed
			// once the adapter overload returns.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollection(adapter);
			}
		}

		/// <summary>Retrieves all entities from the persistent storage into a new entity collection</summary>
		/// <param name="adapter"></param>
		public static EntityCollection FetchCollection(
			IDataAccessAdapter adapter)
		{
			// The factory tells the collection which entity type to create for each row read. The
			// collection starts empty, and no filter or sorter is passed, so
			// ManagerBase.FetchCollection fills it with every product group.
			EntityCollection containerToFill = new EntityCollection(new ProductGroupEntityFactory());
			return ManagerBase.FetchCollection(containerToFill, adapter);
		}

		#endregion

		#region Fetch methods (related entities, as EntityCollection)


		/// <summary>Retrieves in an EntityCollection all Entities of Type 'ProductGroupMemberEntity' which are related to the specified entity via the relations:
		/// - ProductGroupMember_->ProductGroup with foreign Key (ProductGroupRefId)</summary>
		/// <param name="entityToFetchFrom">The Entity which is the starting point of the relationship. Will be used to get the related entity / entity collection</param>
		public static EntityCollection FetchProductGroupMemberCollection(ProductGroupEntity entityToFetchFrom)
		{
			// Opens a short-lived adapter for the relation fetch and disposes it when the call
			// returns.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchProductGroupMemberCollection(entityToFetchFrom, adapter);
			}
		}

		/// <summary>Retrieves in an EntityCollection all Entities of Type 'ProductGroupMemberEntity' which are related to the specified entity via the relations:
		/// - ProductGroupMember_->ProductGroup with foreign Key (ProductGroupRefId)</summary>
		/// <param name="entityToFetchFrom">The Entity which is the starting point of the relationship. Will be used to get the related entity / entity collection</param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use for the relation fetch</param>
		public static EntityCollection FetchProductGroupMemberCollection(ProductGroupEntity entityToFetchFrom, IDataAccessAdapter adapter)
		{
			// The container is the group entity's own ProductGroupMember collection, so the
			// fetched members are attached to the passed entity as well as returned. The caller's
			// entity is changed by this call.
			EntityCollection containerToFill = entityToFetchFrom.ProductGroupMember;
			// The relation info supplies the filter linking members to this group through
			// ProductGroupRefId, so only the group's key needs to be set. The sort passed is
			// defaultSorter, which is null until some instance of this manager has been
			// constructed.
			return ManagerBase.FetchCollection(containerToFill, entityToFetchFrom.GetRelationInfoProductGroupMember(), 0, defaultSorter, adapter);
		}


		/// <summary>Retrieves in an EntityCollection all Entities of Type 'ProductGroupMemberEntity' which are related to the specified entity via the relations:
		/// - ProductGroupMember_->ProductGroup with foreign Key (ProductGroupRefId)</summary>
		/// <param name="_id">the id of the entity on which the relation family is defined</param>
		public static EntityCollection FetchProductGroupMemberCollection(System.Int32 _id)
		{
			// Opens its own adapter and forwards the id to the adapter overload, disposing the
			// adapter afterwards.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchProductGroupMemberCollection(_id,  adapter);
			}
		}


		/// <summary>Retrieves in an EntityCollection all Entities of Type 'ProductGroupMemberEntity' which are related to the specified entity via the relations:
		/// - ProductGroupMember_->ProductGroup with foreign Key (ProductGroupRefId)</summary>
		/// <param name="_id">the id of the entity on which the relation family is defined</param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use for the relation fetch</param>
		public static EntityCollection FetchProductGroupMemberCollection(System.Int32 _id, IDataAccessAdapter adapter)
		{
			// The group itself is never read from the database, because the relation filter needs
			// only the key. For _id 7 the members whose ProductGroupRefId is 7 are fetched, and
			// they hang on this temporary entity, reachable only through the returned collection.
			ProductGroupEntity entityToFetchFrom = new ProductGroupEntity(_id);
			return FetchProductGroupMemberCollection(entityToFetchFrom, adapter);
		}
		
		#endregion

		#region FetchUsingUCs
				/// <summary>Fetches the entity using the unique constraint of the first index of this entity's index info
		/// array which is not the primary key. If the entity was not found in the database, this method is resilient and will not
		///  throw an exception, instead null is returned.</summary>
		/// <param name="_name"></param>
		/// <returns>null if no entity was found using the unique constraints defined, an instance of ProductGroupEntity otherwise.</returns>
		public static ProductGroupEntity FetchUsingUniqueConstraintName(System.String _name)
		{
			// Opens a per-call adapter for the name lookup and disposes it on return.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchUsingUniqueConstraintName(_name, adapter);
			}
		}

		/// <summary>Fetches the entity using the unique constraint of the first index of this entity's index info
		/// array which is not the primary key. If the entity was not found in the database, this method is resilient and will not
		/// throw an exception, instead null is returned. Inheritors can see which names to pass to this method by inspecting this entity's index info list.</summary>
		/// <param name="_name"></param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		/// <returns>null if no entity was found using the unique constraints defined, an instance of ProductGroupEntity otherwise.</returns>
		public static ProductGroupEntity FetchUsingUniqueConstraintName(System.String _name, IDataAccessAdapter adapter)
		{
			// A blank entity is used because the lookup goes by Name, not by primary key. Setting
			// Name is what ConstructFilterForUCName reads to build the unique-constraint filter.
			ProductGroupEntity entityFromDB = new ProductGroupEntity();
			entityFromDB.Name = _name;
			// FetchEntityUsingUniqueConstraint fills entityFromDB in place and returns whether a
			// row matched. On a match, the same instance, now holding the key and the other
			// fields, is returned; otherwise the method returns null, so callers must check the
			// result.
			if(adapter.FetchEntityUsingUniqueConstraint(entityFromDB, entityFromDB.ConstructFilterForUCName()))
			{
				return entityFromDB;
			}
			return null;
		}
		#endregion
		#region DeleteUsingUCs

		/// <summary>Deletes using the unique constraint of the first index of this entity's index info
		/// array which is not the primary key.</summary>
		/// <param name="_name"></param>
		/// <returns>The number of entities deleted</returns>
		public static int DeleteUsingUniqueConstraintName(System.String _name)
		{
			// Opens its own adapter for the delete and disposes it when the count comes back.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return DeleteUsingUniqueConstraintName(_name, adapter);
			}
		}

		/// <summary>Deletes using the unique constraint of the first index of this entity's index info
		/// array which is not the primary key.</summary>
		/// <param name="_name"></param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		/// <returns>The number of entities deleted</returns>
		public static int DeleteUsingUniqueConstraintName(System.String _name, IDataAccessAdapter adapter)
        {
            // The filter is built by hand as Name equal to _name, so no entity is created or
            // loaded before the delete.
            IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
			filterBucket.PredicateExpression.Add(PredicateFactory.CompareValue(ProductGroupFieldIndex.Name, ComparisonOperator.Equal, _name));
            // DeleteEntitiesDirectly removes matching rows without loading them and returns how
            // many were removed, so a name that matches no group gives 0. Unlike
            // DeleteWithRelations, this code deletes no ProductGroupMember rows before removing
            // the group.
            return adapter.DeleteEntitiesDirectly("ProductGroupEntity" , filterBucket);
		}
		#endregion


		#region Fetch methods ( single Entity, specific prefetches )
		/// <summary>Retrieves the related entity of type 'ProductGroupEntity'. If the entity was not found in the database, this method
		///  is resilient and will not throw an exception, instead null is returned.</summary>
		/// <param name="_id"></param>
		/// <returns>Filled up ProductGroupEntity object or null if the entity couldn't be found in the database</returns>
		public static ProductGroupEntity FetchWithProductGroupMember(System.Int32 _id)
		{
			// Opens a per-call adapter and forwards with no extra prefetch elements, so only the
			// member path is used.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithProductGroupMember(_id, adapter);
			}
		}

		/// <summary>Retrieves the related entity of type 'ProductGroupEntity'. If the entity was not found in the database, this method
		///  is resilient and will not throw an exception, instead null is returned.</summary>
		/// <param name="_id"></param>
		/// <param name="prefetchPathToUse">Prefetch path to use. Create your own prefechtpath object to remove all prefetches which are not nescesary or add prefetches which are defined by helper
		/// methods in a derived class. Alternatively use an instance of the PrefetchPathElement class to retrieve specific elements. </param>
		/// <returns>Filled up ProductGroupEntity object or null if the entity couldn't be found in the database</returns>
		public static ProductGroupEntity FetchWithProductGroupMember(System.Int32 _id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Same as the overload above, but the caller's extra prefetch elements are passed
			// along to the adapter overload.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithProductGroupMember(_id, prefetchPathToUse, adapter);
			}
		}	

		/// <summary>Retrieves the related entity of type 'ProductGroupEntity'. If the entity was not found in the database, this method
		///  is resilient and will not throw an exception, instead null is returned.</summary>
		/// <param name="_id"></param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		/// <returns>Filled up ProductGroupEntity object or null if the entity couldn't be found in the database</returns>
		public static ProductGroupEntity FetchWithProductGroupMember(System.Int32 _id, IDataAccessAdapter adapter)
		{
			// Seeds a key-only entity so the prefetch fetch can look the group up by _id and fill
			// this instance.
			ProductGroupEntity entityFromDB = new ProductGroupEntity(_id);
			return FetchWithProductGroupMember(entityFromDB, adapter);
		}

		/// <summary>Retrieves the related entity of type 'ProductGroupEntity'. If the entity was not found in the database, this method
		///  is resilient and will not throw an exception, instead null is returned.</summary>
		/// <param name="_id"></param>
		/// <param name="prefetchPathToUse">Prefetch path to use. Create your own prefechtpath object to remove all prefetches which are not nescesary or add prefetches which are defined by helper
		/// methods in a derived class. Alternatively use an instance of the PrefetchPathElement class to retrieve specific elements. </param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		/// <returns>Filled up ProductGroupEntity object or null if the entity couldn't be found in the database</returns>
		public static ProductGroupEntity FetchWithProductGroupMember(System.Int32 _id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// Seeds a key-only entity for _id; the caller's prefetch elements are added after the
			// member path further down.
			ProductGroupEntity entityFromDB = new ProductGroupEntity(_id);
			return FetchWithProductGroupMember(entityFromDB, prefetchPathToUse, adapter);
		}

		/// <summary>Retrieves the related entity of type 'ProductGroupEntity'.</summary>
		/// <param name="entityToFetch">The Entity instance to fetch into. This Entity should contain the primaryKey fields set</param>
		/// <returns>Filled up ProductGroupEntity object</returns>
		public static ProductGroupEntity FetchWithProductGroupMember(ProductGroupEntity entityToFetch)
		{
			// The entity passed in must already have its primary key set, because that key is the
			// only thing the lookup uses.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithProductGroupMember(entityToFetch, adapter);
			}
		}

		/// <summary>Retrieves the related entity of type 'ProductGroupEntity'.</summary>
		/// <param name="entityToFetch">The Entity instance to fetch into. This Entity should contain the primaryKey fields set</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. Create your own prefechtpath object to remove all prefetches which are not nescesary or add prefetches which are defined by helper
		/// methods in a derived class. Alternatively use an instance of the PrefetchPathElement class to retrieve specific elements. </param>
		/// <returns>Filled up ProductGroupEntity object</returns>
		public static ProductGroupEntity FetchWithProductGroupMember(ProductGroupEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens an adapter for the duration of the call and keeps the caller's prefetch
			// elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithProductGroupMember(entityToFetch, prefetchPathToUse, adapter);
			}
		}

		/// <summary>Retrieves the related entity of type 'ProductGroupEntity'.</summary>
		/// <param name="entityToFetch">The Entity instance to fetch into. This Entity should contain the primaryKey fields set</param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		/// <returns>Filled up ProductGroupEntity object</returns>
		public static ProductGroupEntity FetchWithProductGroupMember(ProductGroupEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// The null prefetch collection means the path holds only the member element. The cast
			// states which three-argument overload receives the null.
			return FetchWithProductGroupMember(entityToFetch, (PrefetchPathElement2Collection)null, adapter);
		}

        /// <summary>Retrieves the related entity of type 'ProductGroupEntity' using a relation of type 'ProductGroupMemberEntity'.</summary>
		/// <param name="entityToFetch">The Entity instance to fetch into. This Entity should contain the primaryKey fields set.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use, create your own prefechtpath object to remove all prefetches which are not nescesary or add prefetches which are defined by helper
		/// methods in a derived class. Alternatively use an instance of the PrefetchPathElement class to retrieve specific elements. </param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		/// <returns>Filled up ProductGroupEntity object</returns>
        public static ProductGroupEntity FetchWithProductGroupMember(ProductGroupEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
        {
            // The path is rooted at ProductGroupEntity, so every element added to it must start
            // from a product group.
            PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductGroupEntity);
            // The member prefetch is always added first, whatever the caller passes; caller
            // elements can only extend it.
            path.Add(ProductGroupEntity.PrefetchPathProductGroupMember);
			// A null prefetchPathToUse is allowed and simply skips the loop.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					// Elements are appended in the caller's order after the member element.
					path.Add(pathElement);
				}
			}
            // ManagerBase.Fetch loads the group by the key in entityToFetch and then follows the
            // prefetch path, so the returned group comes back with its ProductGroupMember
            // collection filled.
            return (ProductGroupEntity)ManagerBase.Fetch(entityToFetch, path, adapter);
        }
		#endregion

        #region Fetch (Locked / UnLocked) methods ( single Entity)
		#endregion

		#region Fetch methods ( collection, specific prefetches )
		/// <summary>Retrieves all entities from the persistent storage into a new entity collection</summary>
		public static EntityCollection FetchCollectionWithProductGroupMember()
		{
			// A bare null could match both one-argument overloads, so the cast names the
			// prefetch-collection overload as the one that receives it.
			return FetchCollectionWithProductGroupMember((PrefetchPathElement2Collection)null);
		}

		/// <summary>Retrieves all entities from the persistent storage into a new entity collection</summary>
		/// <param name="prefetchPathToUse">Prefetch path to use. Create your own prefechtpath object to remove all prefetches which are not nescesary or add prefetches which are defined by helper
		/// methods in a derived class. Alternatively use an instance of the PrefetchPathElement class to retrieve specific elements. </param>
		public static EntityCollection FetchCollectionWithProductGroupMember(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens a per-call adapter and forwards the prefetch elements; it is disposed after
			// the collection is returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductGroupMember(prefetchPathToUse, adapter);
			}
		}

		/// <summary>Retrieves all entities from the persistent storage into a new entity collection</summary>
		/// <param name="prefetchPathToUse">Prefetch path to use. Create your own prefechtpath object to remove all prefetches which are not nescesary or add prefetches which are defined by helper
		/// methods in a derived class. Alternatively use an instance of the PrefetchPathElement class to retrieve specific elements. </param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		public static EntityCollection FetchCollectionWithProductGroupMember(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A null bucket means no filter, so every product group is read.
			return FetchCollectionWithProductGroupMember((RelationPredicateBucket)null, prefetchPathToUse, adapter);
		}

		/// <summary>Retrieves all entities from the persistent storage according to filter expressions supplied into a new EntityCollection</summary>
		/// <param name="bucket">Predicate bucket that contains the filter expressions to use for fetching the entities</param>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket bucket)
		{
			// Opens an adapter for a filtered fetch that uses no extra prefetch elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductGroupMember(bucket, adapter);
			}
		}

		/// <summary>Retrieves all entities from the persistent storage according to filter expressions supplied into a new EntityCollection</summary>
		/// <param name="bucket">Predicate bucket that contains the filter expressions to use for fetching the entities</param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket bucket, IDataAccessAdapter adapter)
		{
			// A null prefetch collection leaves only the member element in the path.
			return FetchCollectionWithProductGroupMember(bucket, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary>Retrieves all entities from the persistent storage according to filter expressions supplied into a new EntityCollection</summary>
		/// <param name="bucket">Predicate bucket that contains the filter expressions to use for fetching the entities</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. Create your own prefechtpath object to remove all prefetches which are not nescesary or add prefetches which are defined by helper
		/// methods in a derived class. Alternatively use an instance of the PrefetchPathElement class to retrieve specific elements. </param>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens an adapter and forwards both the filter and the caller's prefetch elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductGroupMember(bucket, prefetchPathToUse, adapter);
			}
		}

		/// <summary>Retrieves all entities from the persistent storage according to filter expressions supplied into a new EntityCollection</summary>
		/// <param name="bucket">Predicate bucket that contains the filter expressions to use for fetching the entities</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. Create your own prefechtpath object to remove all prefetches which are not nescesary or add prefetches which are defined by helper
		/// methods in a derived class. Alternatively use an instance of the PrefetchPathElement class to retrieve specific elements. </param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// No sorter is passed here, and unlike FetchProductGroupMemberCollection this chain
			// never falls back to defaultSorter.
			return FetchCollectionWithProductGroupMember(bucket, prefetchPathToUse, (ISortExpression)null, adapter);
		}

		/// <summary>Retrieves all entities from the persistent storage according to filter expressions supplied into a new EntityCollection</summary>
		/// <param name="bucket">Predicate bucket that contains the filter expressions to use for fetching the entities</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. Create your own prefechtpath object to remove all prefetches which are not nescesary or add prefetches which are defined by helper
		/// methods in a derived class. Alternatively use an instance of the PrefetchPathElement class to retrieve specific elements. </param>
		/// <param name="sorter">Sort expressions to sort the elements in the collection after retrival</param>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter)
		{
			// This is the only adapter-opening overload that lets the caller supply a sorter,
			// together with the filter and prefetch elements.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductGroupMember(bucket, prefetchPathToUse, sorter, adapter);
			}
		}

		/// <summary>Retrieves all entities from the persistent storage according to filter expressions supplied into a new EntityCollection</summary>
		/// <param name="bucket">Predicate bucket that contains the filter expressions to use for fetching the entities</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. Create your own prefechtpath object to remove all prefetches which are not nescesary or add prefetches which are defined by helper
		/// methods in a derived class. Alternatively use an instance of the PrefetchPathElement class to retrieve specific elements. </param>
		/// <param name="sorter">Sort expressions to sort the elements in the collection after retrival</param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket bucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter, IDataAccessAdapter adapter)
		{
            // Builds the same path as the single-entity prefetch fetch: a ProductGroupEntity root
            // with the member prefetch always present.
            PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductGroupEntity);
            path.Add(ProductGroupEntity.PrefetchPathProductGroupMember);
			// When prefetchPathToUse is null, only the member element is used.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					path.Add(pathElement);
				}
			}
            // Take the parameterless call as an example. FetchCollectionWithProductGroupMember()
            // passes a null prefetch collection, opens an adapter, adds a null bucket and a null
            // sorter, and arrives here with a path holding only the member element, so every group
            // is read together with its members.
            return FetchCollectionWithPrefetch(bucket, sorter, path, adapter);
		}
		
		/// <summary>Retrieves all entities from the persistent storage according to filter expressions supplied into a new EntityCollection</summary>
		/// <param name="bucket">Predicate bucket that contains the filter expressions to use for fetching the entities</param>
		/// <param name="sorter">Sort expressions to sort the elements in the collection after retrival</param>
		/// <param name="path">Prefetch path with objects to fetch.</param>
		/// <param name="adapter">Reference to the data access adapter to use for retrieving</param>
		protected static EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket bucket, ISortExpression sorter, PrefetchPath2 path, IDataAccessAdapter adapter)
		{
			// A new, empty collection is created on every call, and the factory makes it
			// materialise ProductGroupEntity instances.
			EntityCollection containerToFill = new EntityCollection(new ProductGroupEntityFactory());
			// The bucket is cast to its interface so the call matches
			// ManagerBase.FetchCollection's filter parameter; the filter, the sorter and the path
			// are passed through unchanged.
			return ManagerBase.FetchCollection(containerToFill, (IRelationPredicateBucket)bucket, 0, sorter, path, adapter);
		}
		#endregion

        #region Fetch (Locked / UnLocked) methods ( Collections)
		#endregion

		#region Relation info (single entity - relation collection)

		#endregion

		#region Other methods
        #region DeleteWithRelations (single entity cascade deletes all related entities as well)

		/// <summary>Deletes the given entity of type 'ProductGroup'. All related entity data, according to relation specs of the entity are deleted as well.</summary> 
		/// <param name="toDelete">The entity to delete</param>
		/// <returns>True if deletion succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.ProductGroupEntity toDelete)
		{
			// Opens a per-call adapter that is used for the member deletes and the group delete
			// alike, then disposes it.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(toDelete, adapter);
			}
		}

		/// <summary>Deletes the given entity of type 'ProductGroup'. All related entity data, according to relation specs of the entity are deleted as well</summary> 
		/// <param name="toDelete">The entity to delete</param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		/// <returns>True if deletion succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.ProductGroupEntity toDelete, IDataAccessAdapter adapter)
		{
			// The group's own ProductGroupMember collection is handed to
			// ManagerBase.FetchCollection with the same adapter, and the collection it returns is
			// what the loop walks. This is why toDelete needs only its key set.
			EntityCollection ProductGroupMemberCollection = ManagerBase.FetchCollection(toDelete.ProductGroupMember, toDelete.GetRelationInfoProductGroupMember(), 0, (ISortExpression)null, adapter);
			foreach(ProductGroupMemberEntity entityToDelete in ProductGroupMemberCollection)
			{
				// Each member goes through its own manager's cascade delete on the same adapter,
				// and all of them go before the group. That way no member row still points at the
				// group through ProductGroupRefId when the group row is removed.
				ProductGroupMemberManagerBase.DeleteWithRelations(entityToDelete, adapter);
			}

			// The boolean returned reflects only this final delete of the group itself; the
			// results of the member deletes above are not used.
			return ManagerBase.Delete(toDelete, adapter);
		}    
		/// <summary>Deletes entity of type 'ProductGroup' using as filter value id which represents the PK Id of the entity. All related entity data, according to relation specs of the entity are deleted as well.</summary> 
		/// <param name="id"></param>
		/// <returns>True if deletion succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 id)
		{
			// Opens an adapter for the cascade delete by key and disposes it when the call
			// finishes.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(id, adapter);
			}
		}

		/// <summary>Deletes entity of type 'ProductGroup' using as filter value id which represents the PK Id of the entity. All related entity data, according to relation specs of the entity are deleted as well</summary> 
		/// <param name="id"></param>
		/// <param name="adapter">Reference to the Data Access Adapter instance to use</param>
		/// <returns>True if deletion succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 id, IDataAccessAdapter adapter)
		{
			// A key-only entity is enough, because the cascade reads the members through the
			// relation from the key and deletes the group by its key. For id 12, the members with
			// ProductGroupRefId 12 are deleted first, then group 12.
			var toDelete = new ProductGroupEntity(id);
			return DeleteWithRelations(toDelete, adapter);
		}		
        #endregion
		
		#endregion

	#region Default protected fields

		/// <summary>The default sorter which is used whe fetch methods are called from the Generated code without a sorter. </summary>
		protected static SortExpression defaultSorter = null;
	#endregion
	}
}
