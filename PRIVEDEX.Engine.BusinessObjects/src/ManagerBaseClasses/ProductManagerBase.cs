/*
 * Reads and deletes product rows through LLBLGen Pro adapters. The static methods fetch one
 * product by key or by its unique Name, fetch every product, fill a product's related collections,
 * and load products together with prefetched related entities. Almost every operation comes in two
 * forms. One overload opens its own adapter from LLBLAdapter.GetNew and disposes it when the call
 * returns; the other works on an adapter the caller supplies, so several calls can share one
 * connection or transaction. The prefetch methods build a PrefetchPath2 rooted at the product
 * type, put their own element first, append any caller elements, and pass the path to ManagerBase.
 * Deletion either removes rows matching a Name in one direct statement, or deletes every item of
 * three dependent collections through that item's own manager before deleting the product.
 */
using System;
using System.Data.SqlTypes;

using PRIVEDEX.Engine;
using PRIVEDEX.Engine.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// The ManagerBase for the ProductEntity class.<br/><br/>
	/// </summary>
	public class ProductManagerBase : ManagerBase
	{
		/// <summary>CTor</summary>
		protected ProductManagerBase()
		{
            // Setup the default sorter
            defaultSorter = new SortExpression(SortClauseFactory.Create(ProductFieldIndex.ProductID, SortOperator.Ascending));
		}

        #region FetchMethods

		#region Fetch Single, no prefetch
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity Fetch( Int32 id)
		{
			// Every overload without an adapter parameter has this shape. It gets a new adapter,
			// lets the adapter-taking overload do the work, and relies on the using block to
			// dispose the adapter as the return value leaves it. The entity handed back has
			// already been read by then, so it is usable after the connection is gone.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Fetch(42) turns into Fetch(42, adapter). That overload builds a ProductEntity
				// keyed 42 and has ManagerBase fill it, all on the adapter opened just above.
				return Fetch(id, adapter);
			}
		}
		
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key. Uses the passed in adapter object.</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity Fetch( Int32 id, IDataAccessAdapter adapterToUse)
		{
			// The constructor sets only the primary key. The same instance then serves as the
			// lookup key and as the object that receives the stored field values, so no second
			// product object is created.
			ProductEntity toFetch = new ProductEntity(id);
			// ManagerBase.Fetch hands its result back as a general entity, hence the cast. What
			// comes back when no row carries the key is decided inside ManagerBase.Fetch, not
			// here.
			return (ProductEntity)ManagerBase.Fetch(toFetch, adapterToUse);
		}
		#endregion

		#region FetchCollection, no prefetch
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollection()
		{
			// Each call without an adapter lists all products on a connection of its own. A caller
			// that needs several reads on one connection should use the overload below and pass
			// its own adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollection(adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollection(IDataAccessAdapter adapterToUse)
		{
			// The factory tells the collection which class to create for each row read. Every
			// element therefore comes back as a ProductEntity, and callers may cast the items to
			// that type.
			EntityCollection toReturn = new EntityCollection(new ProductEntityFactory());
			// No filter, sort or prefetch path goes along, so every product row is read with no
			// order imposed here. Whatever ManagerBase.FetchCollection returns is passed back
			// unchanged.
			return ManagerBase.FetchCollection(toReturn, adapterToUse);
		}
		#endregion

		#region FetchRelatedCollection, no prefetch
		#region No predicateexpressions, no sorter
		/// <summary> Fetches in an EntityCollection all related entities of type CubeDealItemUserEntity to the passed in ProductEntity instance.</summary>
		/// <param name="product">ProductEntity instance to use as a filter for the CubeDealItemUserEntity objects to retrieve.</param>
		/// <returns>Filled EntityCollection of type CubeDealItemUserEntity</returns>
		public static EntityCollection FetchCubeDealItemUserCollection( ProductEntity product)
		{
			// The adapter opened here lives only for this call. The rows loaded into the product's
			// CubeDealItemUser collection stay usable afterwards, because the collection belongs
			// to the product and not to the adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the adapter-taking overload below, which fills and returns
				// product.CubeDealItemUser.
				return FetchCubeDealItemUserCollection(product, adapter);
			}
		}

		/// <summary> Fetches in an EntityCollection all related entities of type CubeDealItemUserEntity to the passed in ProductEntity instance.</summary>
        /// <param name="product">ProductEntity instance to use as a filter for the CubeDealItemUserEntity objects to retrieve.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use for data access</param>
		/// <returns>Filled EntityCollection of type CubeDealItemUserEntity</returns>
		public static EntityCollection FetchCubeDealItemUserCollection( ProductEntity product, IDataAccessAdapter adapterToUse)
		{
			// The target is the product's own CubeDealItemUser collection, not a new one. After
			// the call the rows are reachable both through the return value and through
			// product.CubeDealItemUser, and a second call on the same product works on that same
			// collection object.
			EntityCollection toReturn = product.CubeDealItemUser;
			// GetRelationInfoCubeDealItemUser supplies the filter that ties rows to this product's
			// key, so product must already carry its key. defaultSorter is the shared static
			// field, which holds null until a ProductManagerBase instance has been constructed;
			// whatever it holds at this moment is what gets passed.
			return ManagerBase.FetchCollection(toReturn, product.GetRelationInfoCubeDealItemUser(), 0, (ISortExpression)defaultSorter, adapterToUse);
		}
		
		/// <summary>  Fetches in an EntityCollection all related entities of type CubeDealItemUserEntity to the passed in ProductEntity instance using the relation the related entity is related to this entity.</summary>
		/// <param name="product">ProductEntity instance to use as a filter for the CubeDealItemUserEntity objects to retrieve.</param>
		/// <returns>Filled EntityCollection of type CubeDealItemUserEntity</returns>
		public static EntityCollection FetchCubeDealItemUserCollection( int product)
		{
			// This overload takes a bare key instead of an entity. It opens its own adapter and
			// hands the key to the overload below, which wraps it in a product object.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// For key 9 the chain runs: new adapter, then FetchCubeDealItemUserCollection(9,
				// adapter), then a ProductEntity keyed 9, then the entity overload, which loads
				// rows related to product 9.
				return FetchCubeDealItemUserCollection(product, adapter);
			}
		}

		/// <summary> Fetches in an EntityCollection all related entities of type CubeDealItemUserEntity to the passed in ProductEntity instance using the relation the related entity is related to this entity.</summary>
        /// <param name="product">ProductEntity instance to use as a filter for the CubeDealItemUserEntity objects to retrieve.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use for data access</param>
		/// <returns>Filled EntityCollection of type CubeDealItemUserEntity</returns>
		public static EntityCollection FetchCubeDealItemUserCollection( int product, IDataAccessAdapter adapterToUse)
		{
			// Only the key is set on this temporary entity. The fetched rows land in its
			// CubeDealItemUser collection, and because the entity itself is never returned, the
			// caller reaches them only through the returned collection.
			ProductEntity toFetch = new ProductEntity( product);
			// The work is delegated to the entity overload, so the relation filter and sort used
			// for key-based and entity-based calls are always the same.
			return FetchCubeDealItemUserCollection(toFetch, adapterToUse);
		}
		#endregion
		#endregion

		#region FetchRelatedCollection, no prefetch
		#region No predicateexpressions, no sorter
		/// <summary> Fetches in an EntityCollection all related entities of type DealItemEntity to the passed in ProductEntity instance.</summary>
		/// <param name="product">ProductEntity instance to use as a filter for the DealItemEntity objects to retrieve.</param>
		/// <returns>Filled EntityCollection of type DealItemEntity</returns>
		public static EntityCollection FetchDealItemCollection( ProductEntity product)
		{
			// A short-lived adapter for one related read. Pass an adapter to the overload below
			// instead to combine this read with others in one transaction.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The call is forwarded unchanged, so product must already carry the key the
				// relation filter is built from.
				return FetchDealItemCollection(product, adapter);
			}
		}

		/// <summary> Fetches in an EntityCollection all related entities of type DealItemEntity to the passed in ProductEntity instance.</summary>
        /// <param name="product">ProductEntity instance to use as a filter for the DealItemEntity objects to retrieve.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use for data access</param>
		/// <returns>Filled EntityCollection of type DealItemEntity</returns>
		public static EntityCollection FetchDealItemCollection( ProductEntity product, IDataAccessAdapter adapterToUse)
		{
			// The rows go into product.DealItem itself. A ProductEntity that is reused across
			// calls therefore has its DealItem collection filled by every call that uses it.
			EntityCollection toReturn = product.DealItem;
			// GetRelationInfoDealItem builds the filter from the product's key, so DealItem rows
			// belonging to other products are excluded. The sort is the shared static
			// defaultSorter, read at call time.
			return ManagerBase.FetchCollection(toReturn, product.GetRelationInfoDealItem(), 0, (ISortExpression)defaultSorter, adapterToUse);
		}
		
		/// <summary>  Fetches in an EntityCollection all related entities of type DealItemEntity to the passed in ProductEntity instance using the relation the related entity is related to this entity.</summary>
		/// <param name="product">ProductEntity instance to use as a filter for the DealItemEntity objects to retrieve.</param>
		/// <returns>Filled EntityCollection of type DealItemEntity</returns>
		public static EntityCollection FetchDealItemCollection( int product)
		{
			// Takes the product key as an int. The adapter is disposed once the collection has
			// been returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the int-and-adapter overload, which creates the key-only product
				// the relation filter needs.
				return FetchDealItemCollection(product, adapter);
			}
		}

		/// <summary> Fetches in an EntityCollection all related entities of type DealItemEntity to the passed in ProductEntity instance using the relation the related entity is related to this entity.</summary>
        /// <param name="product">ProductEntity instance to use as a filter for the DealItemEntity objects to retrieve.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use for data access</param>
		/// <returns>Filled EntityCollection of type DealItemEntity</returns>
		public static EntityCollection FetchDealItemCollection( int product, IDataAccessAdapter adapterToUse)
		{
			// This entity exists only to carry key product into GetRelationInfoDealItem and to own
			// the collection being filled; none of its other fields are read from the store.
			ProductEntity toFetch = new ProductEntity( product);
			// The returned collection is the DealItem collection of the temporary entity created
			// just above.
			return FetchDealItemCollection(toFetch, adapterToUse);
		}
		#endregion
		#endregion

		#region FetchRelatedCollection, no prefetch
		#region No predicateexpressions, no sorter
		/// <summary> Fetches in an EntityCollection all related entities of type ProductGroupMemberProductMapEntity to the passed in ProductEntity instance.</summary>
		/// <param name="product">ProductEntity instance to use as a filter for the ProductGroupMemberProductMapEntity objects to retrieve.</param>
		/// <returns>Filled EntityCollection of type ProductGroupMemberProductMapEntity</returns>
		public static EntityCollection FetchProductGroupMemberProductMapCollection( ProductEntity product)
		{
			// Opens an adapter for one read of the product's ProductGroupMemberProductMap rows and
			// disposes it on return.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the caller's product, whose ProductGroupMemberProductMap collection
				// will receive the rows.
				return FetchProductGroupMemberProductMapCollection(product, adapter);
			}
		}

		/// <summary> Fetches in an EntityCollection all related entities of type ProductGroupMemberProductMapEntity to the passed in ProductEntity instance.</summary>
        /// <param name="product">ProductEntity instance to use as a filter for the ProductGroupMemberProductMapEntity objects to retrieve.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use for data access</param>
		/// <returns>Filled EntityCollection of type ProductGroupMemberProductMapEntity</returns>
		public static EntityCollection FetchProductGroupMemberProductMapCollection( ProductEntity product, IDataAccessAdapter adapterToUse)
		{
			// The collection filled is the one the entity exposes, so its contents stay attached
			// to product after this method returns.
			EntityCollection toReturn = product.ProductGroupMemberProductMap;
			// The relation info restricts the read to map rows whose reference matches this
			// product's key. The same static defaultSorter as the other related fetches supplies
			// the sort, and null is passed if no instance has been constructed yet.
			return ManagerBase.FetchCollection(toReturn, product.GetRelationInfoProductGroupMemberProductMap(), 0, (ISortExpression)defaultSorter, adapterToUse);
		}
		
		/// <summary>  Fetches in an EntityCollection all related entities of type ProductGroupMemberProductMapEntity to the passed in ProductEntity instance using the relation the related entity is related to this entity.</summary>
		/// <param name="product">ProductEntity instance to use as a filter for the ProductGroupMemberProductMapEntity objects to retrieve.</param>
		/// <returns>Filled EntityCollection of type ProductGroupMemberProductMapEntity</returns>
		public static EntityCollection FetchProductGroupMemberProductMapCollection( int product)
		{
			// Int-key entry point that opens its own adapter; the key need not correspond to a
			// product object the caller already holds.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// For key 3 this reaches FetchProductGroupMemberProductMapCollection(3, adapter)
				// and then the entity overload with a product keyed 3.
				return FetchProductGroupMemberProductMapCollection(product, adapter);
			}
		}

		/// <summary> Fetches in an EntityCollection all related entities of type ProductGroupMemberProductMapEntity to the passed in ProductEntity instance using the relation the related entity is related to this entity.</summary>
        /// <param name="product">ProductEntity instance to use as a filter for the ProductGroupMemberProductMapEntity objects to retrieve.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use for data access</param>
		/// <returns>Filled EntityCollection of type ProductGroupMemberProductMapEntity</returns>
		public static EntityCollection FetchProductGroupMemberProductMapCollection( int product, IDataAccessAdapter adapterToUse)
		{
			// A key-only entity is enough, because the relation filter needs nothing but the
			// primary key.
			ProductEntity toFetch = new ProductEntity( product);
			// Returns the map collection of this temporary product; the product object itself is
			// dropped after the call.
			return FetchProductGroupMemberProductMapCollection(toFetch, adapterToUse);
		}
		#endregion
		#endregion
		#region Fetch using unique constraint
		/// <summary> Fetches a single ProductEntity instance using the specified unique constraint name, using a new adapter</summary>
		/// <returns>Fetched ProductEntity, otherwise null</returns>
		public static ProductEntity FetchUsingUniqueConstraintName(string name)
		{
			// Opens an adapter only for the Name lookup. When no row matches, the null from the
			// overload below still flows out through the using block.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the adapter-taking overload that builds the unique-constraint
				// filter.
				return FetchUsingUniqueConstraintName(name, adapter);
			}
		}

		/// <summary> Fetches a single ProductEntity instance using the specified unique constraint name, using the passed in adapter</summary>
		/// <param name="name">Value for the 'Name' field</param>
		/// <returns>Fetched ProductEntity, otherwise null</returns>
		public static ProductEntity FetchUsingUniqueConstraintName(string name, IDataAccessAdapter adapterToUse)
		{
			// A parameterless entity carries no key, so the lookup has to go through the unique
			// constraint on Name rather than through the primary key.
			ProductEntity toFetch = new ProductEntity();
			// Name must be set before ConstructFilterForUCName is called, because that filter is
			// built from the entity's current Name value.
			toFetch.Name = name;
			// FetchEntityUsingUniqueConstraint fills toFetch in place and reports through its bool
			// whether a row matched the Name filter.
			if(adapterToUse.FetchEntityUsingUniqueConstraint(toFetch, toFetch.ConstructFilterForUCName()))
			{
				// On a match the same instance, now holding the stored row's fields including its
				// Id, is returned to the caller.
				return toFetch;
			}
			else
			{
				// A Name with no match gives null rather than an empty entity, so callers must
				// check for null before using the result.
				return null;
			}
		}
		#endregion

		#region Delete using unique values
		/// <summary>
		/// Deletes from the persistent storage the entity which is uniquely defined by the parameters using a new adapter.
		/// </summary>
		/// <returns>The amount of deleted rows.</returns>
		public static int DeleteUsingUniqueConstraintName(string name)
		{
			// One adapter serves the single delete statement and is disposed as soon as the row
			// count is returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
			    // Returns the count produced by the overload below unchanged.
			    return DeleteUsingUniqueConstraintName(name, adapter);
			}
		}
		
		/// <summary>
		/// Deletes from the persistent storage the entity which is uniquely defined by the parameters using the passed in adapter.
		/// </summary>
		/// <returns>The amount of deleted rows.</returns>
		public static int DeleteUsingUniqueConstraintName(string name, IDataAccessAdapter adapterToUse)
		{
		    // A fresh bucket holds only the predicate added next, so the delete is limited to rows
		    // with exactly that Name.
		    IRelationPredicateBucket bucket = new RelationPredicateBucket();
		    // CompareValue with ComparisonOperator.Equal on ProductFieldIndex.Name produces a Name
		    // = value condition. For "Widget", only rows whose Name is exactly "Widget" are
		    // targeted.
		    bucket.PredicateExpression.Add(PredicateFactory.CompareValue(ProductFieldIndex.Name, ComparisonOperator.Equal, name));
		    // DeleteEntitiesDirectly issues the delete in the store without loading entities
		    // first. The CubeDealItemUser, DealItem and ProductGroupMemberProductMap rows that
		    // DeleteWithRelations removes are not touched here. The result is the number of rows
		    // deleted, which is 0 when no Name matched.
		    return adapterToUse.DeleteEntitiesDirectly("ProductEntity", bucket);
		}
		#endregion


		#region Custom FetchMethods

		#region Fetch Single, without prefetch
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCubeDealItemUser(Int32 id)
		{
			// FetchWithCubeDealItemUser(5) runs: new adapter, then (5, adapter), then a
			// ProductEntity keyed 5, then (entity, adapter), then (entity, null, adapter), which
			// builds the path and fetches. The product and its CubeDealItemUser rows come back
			// together.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards with no extra prefetch elements, so only the built-in CubeDealItemUser
				// element is used.
				return FetchWithCubeDealItemUser(id, adapter);
			}
		}
		
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCubeDealItemUser(Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Same as above, except that the caller's extra elements are passed along to be
			// appended after CubeDealItemUser.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Keeps the caller's element collection as given; it is only read, never changed,
				// further down.
				return FetchWithCubeDealItemUser(id, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCubeDealItemUser(Int32 id, IDataAccessAdapter adapterToUse)
		{
			// The key becomes a key-only entity that both drives the lookup and receives the
			// fetched data.
			ProductEntity toFetch = new ProductEntity(id);
			// Goes through the entity overload, so key-based and entity-based callers share one
			// path-building routine.
			return FetchWithCubeDealItemUser(toFetch, adapterToUse);
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key, using a specified set of Prefetch paths</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCubeDealItemUser(Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Builds the key-only product for the overload that accepts extra elements as well.
			ProductEntity toFetch = new ProductEntity(id);
			// Passes the new entity, the caller's elements and the caller's adapter straight to
			// the path-building overload.
			return FetchWithCubeDealItemUser(toFetch, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCubeDealItemUser(ProductEntity toFetch)
		{
			// Takes an existing product instance, typically one with only its key set, and fills
			// it on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The same toFetch instance is filled and returned, so the caller's reference sees
				// the loaded fields.
				return FetchWithCubeDealItemUser(toFetch, adapter);
			}
		}
		
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCubeDealItemUser(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Instance-plus-extras form with its own adapter; useful when the caller wants
			// CubeDealItemUser and further relations in one call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the full overload that assembles the path.
				return FetchWithCubeDealItemUser(toFetch, prefetchPathToUse, adapter);
			}
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCubeDealItemUser(ProductEntity toFetch, IDataAccessAdapter adapterToUse)
		{
			// Null for the extra elements makes the path contain only the CubeDealItemUser
			// element.
			return FetchWithCubeDealItemUser(toFetch, null, adapterToUse);
		}


		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCubeDealItemUser(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The path is rooted at the product entity type so that its elements describe
			// relations leading from ProductEntity. EntityType is an enum, hence the int cast.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// The CubeDealItemUser element goes in first and is always present, whatever the
			// caller passes.
			path.Add(ProductEntity.PrefetchPathCubeDealItemUser);
			
			// Null is the normal value from the shorter overloads and skips the loop entirely.
			if(prefetchPathToUse != null)
			{
				// Caller elements are appended in their given order. Two extra elements produce a
				// three-element path: CubeDealItemUser first, then the two.
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Each element is added as the caller's own object, so any sub-path already
					// attached to it travels with it.
					path.Add(toAdd);
				}
			}
			// ManagerBase.Fetch fills toFetch and, through the path, its related CubeDealItemUser
			// rows in one call on adapterToUse. The cast restores the product type.
			return (ProductEntity)ManagerBase.Fetch(toFetch, path, adapterToUse);
		}
		#endregion

		#region Fetch Collection, without prefetch
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser()
		{
			// The cast is required: a bare null would match both single-argument overloads, the
			// one taking PrefetchPathElement2Collection and the one taking
			// RelationPredicateBucket, and the call would not compile.
			return FetchCollectionWithCubeDealItemUser((PrefetchPathElement2Collection)null);
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens the adapter used for the product rows and the prefetched CubeDealItemUser rows
			// alike, and disposes it after both have been read.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The two-argument call with the adapter resolves to the
				// (PrefetchPathElement2Collection, IDataAccessAdapter) overload.
				return FetchCollectionWithCubeDealItemUser(prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Null in the bucket slot means no filter is passed on, which gives the all-products
			// form the summary describes.
			return FetchCollectionWithCubeDealItemUser((RelationPredicateBucket)null, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// Filtered form: the caller's bucket chooses which products are loaded, and each of
			// them still gets its CubeDealItemUser rows.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// A DataAccessAdapter argument selects the (RelationPredicateBucket,
				// IDataAccessAdapter) overload rather than the one taking prefetch elements.
				return FetchCollectionWithCubeDealItemUser(filterBucket, adapter);
			}
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Bucket plus extra elements on a private adapter; the extras are appended after
			// CubeDealItemUser further down.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards all three values; the sort is still unset at this point.
				return FetchCollectionWithCubeDealItemUser(filterBucket, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapterToUse)
		{
			// Supplies an empty set of extra elements, so only the CubeDealItemUser prefetch is
			// used for the filtered products.
			return FetchCollectionWithCubeDealItemUser(filterBucket, (PrefetchPathElement2Collection)null, adapterToUse);
		}

        /// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The sort defaults to null here, not to defaultSorter, so these collection overloads
			// pass no sort expression unless a caller supplies sortClauses.
			return FetchCollectionWithCubeDealItemUser(filterBucket, prefetchPathToUse, (ISortExpression)null, adapterToUse);
		}
		
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity.</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			// The only overload without an adapter that accepts a sort; the adapter is disposed
			// after the collection is returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Hands everything to the full overload, adding only the new adapter.
				return FetchCollectionWithCubeDealItemUser(filterBucket, prefetchPathToUse, sortClauses, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter adapterToUse)
		{
			// A new path for each call, so elements added by one caller never leak into another
			// call.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// CubeDealItemUser is always the first element of the collection path, just as in the
			// single-entity fetch.
			path.Add(ProductEntity.PrefetchPathCubeDealItemUser);
			
			// Skipped when the caller passed no extra elements.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Appended elements must describe relations from ProductEntity, because the
					// path is rooted at that type.
					path.Add(toAdd);
				}
			}
			// FetchCollectionWithPrefetch creates the result collection. The With... collection
			// fetches differ from one another only in the element added first.
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, path, adapterToUse);
		}
		#endregion

		#region Fetch Single, without prefetch
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItem(Int32 id)
		{
			// FetchWithDealItem(7) resolves through (7, adapter), a ProductEntity keyed 7,
			// (entity, adapter) and (entity, null, adapter) before the path is built.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// No extra elements here, so the path holds DealItem alone.
				return FetchWithDealItem(id, adapter);
			}
		}
		
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItem(Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Key plus extra elements, on an adapter owned by this call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Passes key, extras and the new adapter to the overload that wraps the key in an
				// entity.
				return FetchWithDealItem(id, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItem(Int32 id, IDataAccessAdapter adapterToUse)
		{
			// The key-only entity receives both the product fields and its DealItem rows.
			ProductEntity toFetch = new ProductEntity(id);
			// Routed through the entity overload, which supplies null extras.
			return FetchWithDealItem(toFetch, adapterToUse);
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key, using a specified set of Prefetch paths</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItem(Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Creates the key carrier for the overload that accepts extra elements.
			ProductEntity toFetch = new ProductEntity(id);
			// The entity, the caller's extras and the caller's adapter go to the path builder
			// unchanged.
			return FetchWithDealItem(toFetch, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItem(ProductEntity toFetch)
		{
			// Accepts a product instance and fills that same object on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the instance; the object the caller holds is the one returned.
				return FetchWithDealItem(toFetch, adapter);
			}
		}
		
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItem(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Instance and extras on a private adapter, so the caller needs no adapter of its own.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the full path-building overload.
				return FetchWithDealItem(toFetch, prefetchPathToUse, adapter);
			}
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItem(ProductEntity toFetch, IDataAccessAdapter adapterToUse)
		{
			// Null extras give a path containing only the DealItem element.
			return FetchWithDealItem(toFetch, null, adapterToUse);
		}


		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItem(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Root type ProductEntity: every element added must describe a relation of the
			// product.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// DealItem is the fixed first element of this path.
			path.Add(ProductEntity.PrefetchPathDealItem);
			
			// A null collection of extras leaves the path with only DealItem.
			if(prefetchPathToUse != null)
			{
				// Extras are added after DealItem in enumeration order.
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// The caller's element objects are added directly, not copied inside this
					// method.
					path.Add(toAdd);
				}
			}
			// One ManagerBase.Fetch call loads the product and the related DealItem rows on
			// adapterToUse.
			return (ProductEntity)ManagerBase.Fetch(toFetch, path, adapterToUse);
		}
		#endregion

		#region Fetch Collection, without prefetch
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDealItem()
		{
			// The cast picks the PrefetchPathElement2Collection overload; an uncast null would be
			// ambiguous with the RelationPredicateBucket overload.
			return FetchCollectionWithDealItem((PrefetchPathElement2Collection)null);
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDealItem(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// The adapter opened here covers the product rows and their DealItem rows.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Continues the chain; the bucket and sort are filled in with null further down.
				return FetchCollectionWithDealItem(prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealItem(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// No bucket is passed, so no filter is added at this level.
			return FetchCollectionWithDealItem((RelationPredicateBucket)null, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket)
		{
			// Bucket-filtered form: only the products the bucket selects are loaded, each with its
			// DealItem rows.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The adapter argument steers the call to the bucket-and-adapter overload.
				return FetchCollectionWithDealItem(filterBucket, adapter);
			}
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Bucket and extras on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without a sort.
				return FetchCollectionWithDealItem(filterBucket, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket, IDataAccessAdapter adapterToUse)
		{
			// Null extras leave DealItem as the only prefetched relation.
			return FetchCollectionWithDealItem(filterBucket, (PrefetchPathElement2Collection)null, adapterToUse);
		}

        /// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The sort stays null in this chain; defaultSorter is not consulted by the collection
			// fetches.
			return FetchCollectionWithDealItem(filterBucket, prefetchPathToUse, (ISortExpression)null, adapterToUse);
		}
		
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity.</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			// Accepts a sort as well and supplies the adapter itself.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Full parameter set forwarded to the path builder.
				return FetchCollectionWithDealItem(filterBucket, prefetchPathToUse, sortClauses, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealItem(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter adapterToUse)
		{
			// A fresh product-rooted path for this call.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// DealItem is added before any caller element.
			path.Add(ProductEntity.PrefetchPathDealItem);
			
			// Extras are optional; null skips this block.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Each caller element joins the path after DealItem.
					path.Add(toAdd);
				}
			}
			// The shared helper below performs the read with the caller's bucket and sort.
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, path, adapterToUse);
		}
		#endregion

		#region Fetch Single, without prefetch
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMemberProductMap(Int32 id)
		{
			// FetchWithProductGroupMemberProductMap(11) goes from a new adapter to (11, adapter),
			// then to a ProductEntity keyed 11, and on to the path builder with null extras.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Single-element path: only the ProductGroupMemberProductMap rows are prefetched.
				return FetchWithProductGroupMemberProductMap(id, adapter);
			}
		}
		
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMemberProductMap(Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Key plus extra elements on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the overload that wraps the key.
				return FetchWithProductGroupMemberProductMap(id, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMemberProductMap(Int32 id, IDataAccessAdapter adapterToUse)
		{
			// Key-only entity that will carry the product fields and its map rows after the fetch.
			ProductEntity toFetch = new ProductEntity(id);
			// Passes through the entity overload, which fixes the extras at null.
			return FetchWithProductGroupMemberProductMap(toFetch, adapterToUse);
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key, using a specified set of Prefetch paths</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMemberProductMap(Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Key wrapper for the overload that also carries extras.
			ProductEntity toFetch = new ProductEntity(id);
			// Forwards the entity, the extras and the adapter to the path builder.
			return FetchWithProductGroupMemberProductMap(toFetch, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMemberProductMap(ProductEntity toFetch)
		{
			// Fills the caller's instance on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The caller's object is the one filled and returned.
				return FetchWithProductGroupMemberProductMap(toFetch, adapter);
			}
		}
		
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMemberProductMap(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Instance plus extras, with the adapter opened here.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the path-building overload.
				return FetchWithProductGroupMemberProductMap(toFetch, prefetchPathToUse, adapter);
			}
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMemberProductMap(ProductEntity toFetch, IDataAccessAdapter adapterToUse)
		{
			// Null extras give a path with only the map element.
			return FetchWithProductGroupMemberProductMap(toFetch, null, adapterToUse);
		}


		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMemberProductMap(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The root type must be ProductEntity for the product's own prefetch elements to
			// apply.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// The ProductGroupMemberProductMap element is always first.
			path.Add(ProductEntity.PrefetchPathProductGroupMemberProductMap);
			
			// Extras are appended only when a collection was supplied.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Appended in the caller's order after the map element.
					path.Add(toAdd);
				}
			}
			// Loads the product and its map rows in one ManagerBase.Fetch call and casts the
			// result to the product type.
			return (ProductEntity)ManagerBase.Fetch(toFetch, path, adapterToUse);
		}
		#endregion

		#region Fetch Collection, without prefetch
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithProductGroupMemberProductMap()
		{
			// The cast settles overload resolution between the prefetch-collection and bucket
			// forms.
			return FetchCollectionWithProductGroupMemberProductMap((PrefetchPathElement2Collection)null);
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithProductGroupMemberProductMap(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// The adapter spans the product read and the prefetch of map rows.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards; the bucket and sort default to null further down.
				return FetchCollectionWithProductGroupMemberProductMap(prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithProductGroupMemberProductMap(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Null bucket: no product filter is added.
			return FetchCollectionWithProductGroupMemberProductMap((RelationPredicateBucket)null, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithProductGroupMemberProductMap(RelationPredicateBucket filterBucket)
		{
			// Only the products the bucket selects get their map rows loaded.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Resolves to the bucket-and-adapter overload.
				return FetchCollectionWithProductGroupMemberProductMap(filterBucket, adapter);
			}
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithProductGroupMemberProductMap(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Bucket and extras, with an adapter owned by this call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without a sort expression.
				return FetchCollectionWithProductGroupMemberProductMap(filterBucket, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithProductGroupMemberProductMap(RelationPredicateBucket filterBucket, IDataAccessAdapter adapterToUse)
		{
			// No extra elements for this filtered read.
			return FetchCollectionWithProductGroupMemberProductMap(filterBucket, (PrefetchPathElement2Collection)null, adapterToUse);
		}

        /// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithProductGroupMemberProductMap(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The sort defaults to null here.
			return FetchCollectionWithProductGroupMemberProductMap(filterBucket, prefetchPathToUse, (ISortExpression)null, adapterToUse);
		}
		
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity.</returns>
		public static EntityCollection FetchCollectionWithProductGroupMemberProductMap(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			// The sorted form, on an adapter opened here.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Full set of arguments forwarded.
				return FetchCollectionWithProductGroupMemberProductMap(filterBucket, prefetchPathToUse, sortClauses, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithProductGroupMemberProductMap(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter adapterToUse)
		{
			// New path, rooted at the product type.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// The map element is placed first.
			path.Add(ProductEntity.PrefetchPathProductGroupMemberProductMap);
			
			// Caller extras are optional.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Extras follow the map element.
					path.Add(toAdd);
				}
			}
			// The shared collection helper performs the filtered, sorted read together with the
			// path.
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, path, adapterToUse);
		}
		#endregion

		#region Fetch Single, without prefetch
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItemCollectionViaCubeDealItemUser(Int32 id)
		{
			// FetchWithDealItemCollectionViaCubeDealItemUser(4) reaches the path builder through
			// (4, adapter), a ProductEntity keyed 4, and (entity, null, adapter).
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Only the DealItemCollectionViaCubeDealItemUser element is used.
				return FetchWithDealItemCollectionViaCubeDealItemUser(id, adapter);
			}
		}
		
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItemCollectionViaCubeDealItemUser(Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Key plus extras on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the overload that wraps the key.
				return FetchWithDealItemCollectionViaCubeDealItemUser(id, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItemCollectionViaCubeDealItemUser(Int32 id, IDataAccessAdapter adapterToUse)
		{
			// The key-only product receives both its own fields and the prefetched rows.
			ProductEntity toFetch = new ProductEntity(id);
			// Routes through the entity overload with null extras.
			return FetchWithDealItemCollectionViaCubeDealItemUser(toFetch, adapterToUse);
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key, using a specified set of Prefetch paths</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItemCollectionViaCubeDealItemUser(Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Key wrapper for the variant that carries extras.
			ProductEntity toFetch = new ProductEntity(id);
			// Forwards entity, extras and adapter to the path builder.
			return FetchWithDealItemCollectionViaCubeDealItemUser(toFetch, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItemCollectionViaCubeDealItemUser(ProductEntity toFetch)
		{
			// Instance form on a new adapter; the instance is filled in place.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards the caller's object unchanged.
				return FetchWithDealItemCollectionViaCubeDealItemUser(toFetch, adapter);
			}
		}
		
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItemCollectionViaCubeDealItemUser(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Instance and extras on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the full overload.
				return FetchWithDealItemCollectionViaCubeDealItemUser(toFetch, prefetchPathToUse, adapter);
			}
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItemCollectionViaCubeDealItemUser(ProductEntity toFetch, IDataAccessAdapter adapterToUse)
		{
			// Null extras leave a one-element path.
			return FetchWithDealItemCollectionViaCubeDealItemUser(toFetch, null, adapterToUse);
		}


		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealItemCollectionViaCubeDealItemUser(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The path root must match the entity being fetched.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// The ProductEntity.PrefetchPathDealItemCollectionViaCubeDealItemUser element is fixed
			// first.
			path.Add(ProductEntity.PrefetchPathDealItemCollectionViaCubeDealItemUser);
			
			// Caller elements are added only when supplied.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Extras follow in caller order.
					path.Add(toAdd);
				}
			}
			// A single Fetch call loads the product and the rows this element describes.
			return (ProductEntity)ManagerBase.Fetch(toFetch, path, adapterToUse);
		}
		#endregion

		#region Fetch Collection, without prefetch
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser()
		{
			// The cast chooses the prefetch-collection overload; a bare null would not compile.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser((PrefetchPathElement2Collection)null);
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// The adapter is shared by the product read and its prefetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Continues the defaulting chain.
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// No filter bucket is passed on.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser((RelationPredicateBucket)null, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// Bucket-filtered form on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Resolves to the bucket-and-adapter overload.
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, adapter);
			}
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Bucket and extras on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards without a sort.
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapterToUse)
		{
			// No extras for this filtered read.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, (PrefetchPathElement2Collection)null, adapterToUse);
		}

        /// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The sort defaults to null.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, (ISortExpression)null, adapterToUse);
		}
		
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity.</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			// Sorted form on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Full argument set forwarded.
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, sortClauses, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter adapterToUse)
		{
			// Product-rooted path built anew for each call.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// The DealItemCollectionViaCubeDealItemUser element always comes first.
			path.Add(ProductEntity.PrefetchPathDealItemCollectionViaCubeDealItemUser);
			
			// Extras are optional.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Caller elements are appended after the fixed one.
					path.Add(toAdd);
				}
			}
			// The shared helper performs the read.
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, path, adapterToUse);
		}
		#endregion

		#region Fetch Single, without prefetch
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealCollectionViaCubeDealItemUser(Int32 id)
		{
			// FetchWithDealCollectionViaCubeDealItemUser(2) follows the same chain: adapter, key 2
			// wrapped in a ProductEntity, null extras, path, Fetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The path contains only the DealCollectionViaCubeDealItemUser element.
				return FetchWithDealCollectionViaCubeDealItemUser(id, adapter);
			}
		}
		
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealCollectionViaCubeDealItemUser(Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Key plus extras, with an adapter owned by this call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the key-wrapping overload.
				return FetchWithDealCollectionViaCubeDealItemUser(id, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealCollectionViaCubeDealItemUser(Int32 id, IDataAccessAdapter adapterToUse)
		{
			// The key carrier that is also the object returned.
			ProductEntity toFetch = new ProductEntity(id);
			// Goes through the entity overload.
			return FetchWithDealCollectionViaCubeDealItemUser(toFetch, adapterToUse);
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key, using a specified set of Prefetch paths</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealCollectionViaCubeDealItemUser(Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Key wrapper for the variant with extras.
			ProductEntity toFetch = new ProductEntity(id);
			// Forwards all three values to the path builder.
			return FetchWithDealCollectionViaCubeDealItemUser(toFetch, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealCollectionViaCubeDealItemUser(ProductEntity toFetch)
		{
			// Fills the supplied instance on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The same object is returned to the caller.
				return FetchWithDealCollectionViaCubeDealItemUser(toFetch, adapter);
			}
		}
		
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealCollectionViaCubeDealItemUser(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Instance plus extras on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the path builder.
				return FetchWithDealCollectionViaCubeDealItemUser(toFetch, prefetchPathToUse, adapter);
			}
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealCollectionViaCubeDealItemUser(ProductEntity toFetch, IDataAccessAdapter adapterToUse)
		{
			// Null extras give a one-element path.
			return FetchWithDealCollectionViaCubeDealItemUser(toFetch, null, adapterToUse);
		}


		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDealCollectionViaCubeDealItemUser(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The path is rooted at the product type.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// ProductEntity.PrefetchPathDealCollectionViaCubeDealItemUser is the fixed first
			// element.
			path.Add(ProductEntity.PrefetchPathDealCollectionViaCubeDealItemUser);
			
			// Skipped when no extras were passed.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Extras follow in the caller's order.
					path.Add(toAdd);
				}
			}
			// Loads the product with this path and casts the result.
			return (ProductEntity)ManagerBase.Fetch(toFetch, path, adapterToUse);
		}
		#endregion

		#region Fetch Collection, without prefetch
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser()
		{
			// The cast resolves the single-null ambiguity between the two one-parameter overloads.
			return FetchCollectionWithDealCollectionViaCubeDealItemUser((PrefetchPathElement2Collection)null);
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// One adapter covers the product rows and the prefetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Continues the defaulting chain.
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Null bucket, so no filter is added.
			return FetchCollectionWithDealCollectionViaCubeDealItemUser((RelationPredicateBucket)null, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// Filtered form on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Resolves to the bucket-and-adapter overload.
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, adapter);
			}
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Bucket and extras on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// No sort is passed yet.
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapterToUse)
		{
			// No extras for the filtered read.
			return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, (PrefetchPathElement2Collection)null, adapterToUse);
		}

        /// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The sort defaults to null.
			return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, (ISortExpression)null, adapterToUse);
		}
		
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity.</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			// Sorted form on an adapter opened here.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards every argument.
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, sortClauses, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter adapterToUse)
		{
			// Fresh product-rooted path.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// DealCollectionViaCubeDealItemUser is added first.
			path.Add(ProductEntity.PrefetchPathDealCollectionViaCubeDealItemUser);
			
			// Extras are optional.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Appended after the fixed element.
					path.Add(toAdd);
				}
			}
			// The shared helper runs the read.
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, path, adapterToUse);
		}
		#endregion

		#region Fetch Single, without prefetch
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCompanyCollectionViaCubeDealItemUser(Int32 id)
		{
			// FetchWithCompanyCollectionViaCubeDealItemUser(8) goes through (8, adapter), a
			// ProductEntity keyed 8 and null extras before the path is built.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// A single-element path.
				return FetchWithCompanyCollectionViaCubeDealItemUser(id, adapter);
			}
		}
		
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCompanyCollectionViaCubeDealItemUser(Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Key plus extras on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the key-wrapping overload.
				return FetchWithCompanyCollectionViaCubeDealItemUser(id, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCompanyCollectionViaCubeDealItemUser(Int32 id, IDataAccessAdapter adapterToUse)
		{
			// Key-only product used as both lookup key and result.
			ProductEntity toFetch = new ProductEntity(id);
			// Passes through the entity overload.
			return FetchWithCompanyCollectionViaCubeDealItemUser(toFetch, adapterToUse);
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key, using a specified set of Prefetch paths</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCompanyCollectionViaCubeDealItemUser(Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Key wrapper for the variant with extras.
			ProductEntity toFetch = new ProductEntity(id);
			// Forwards to the path builder.
			return FetchWithCompanyCollectionViaCubeDealItemUser(toFetch, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCompanyCollectionViaCubeDealItemUser(ProductEntity toFetch)
		{
			// Instance form on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The caller's instance is filled and returned.
				return FetchWithCompanyCollectionViaCubeDealItemUser(toFetch, adapter);
			}
		}
		
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCompanyCollectionViaCubeDealItemUser(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Instance plus extras.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the full overload.
				return FetchWithCompanyCollectionViaCubeDealItemUser(toFetch, prefetchPathToUse, adapter);
			}
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCompanyCollectionViaCubeDealItemUser(ProductEntity toFetch, IDataAccessAdapter adapterToUse)
		{
			// Null extras: only the Company element is used.
			return FetchWithCompanyCollectionViaCubeDealItemUser(toFetch, null, adapterToUse);
		}


		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithCompanyCollectionViaCubeDealItemUser(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Product-rooted path.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// ProductEntity.PrefetchPathCompanyCollectionViaCubeDealItemUser is fixed first.
			path.Add(ProductEntity.PrefetchPathCompanyCollectionViaCubeDealItemUser);
			
			// Skipped for null extras.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Extras appended in the caller's order.
					path.Add(toAdd);
				}
			}
			// One Fetch call loads the product with this path.
			return (ProductEntity)ManagerBase.Fetch(toFetch, path, adapterToUse);
		}
		#endregion

		#region Fetch Collection, without prefetch
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser()
		{
			// The cast is needed so that the null binds to the prefetch-collection overload.
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser((PrefetchPathElement2Collection)null);
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// The adapter spans the product read and the prefetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Continues the chain.
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// No bucket filter.
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser((RelationPredicateBucket)null, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// Filtered form on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Resolves to the bucket-and-adapter overload.
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, adapter);
			}
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Bucket and extras on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// No sort yet.
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapterToUse)
		{
			// No extras for the filtered read.
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, (PrefetchPathElement2Collection)null, adapterToUse);
		}

        /// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The sort defaults to null.
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, (ISortExpression)null, adapterToUse);
		}
		
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity.</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			// Sorted form on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards all arguments.
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, sortClauses, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter adapterToUse)
		{
			// A new product-rooted path.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// The Company element comes first.
			path.Add(ProductEntity.PrefetchPathCompanyCollectionViaCubeDealItemUser);
			
			// Extras are optional.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Appended after the fixed element.
					path.Add(toAdd);
				}
			}
			// The shared helper runs the read.
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, path, adapterToUse);
		}
		#endregion

		#region Fetch Single, without prefetch
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDeal(Int32 id)
		{
			// FetchWithDeal(6) becomes FetchWithDeal(6, adapter), then a ProductEntity keyed 6,
			// then (entity, null, adapter), which adds ProductEntity.PrefetchPathDeal.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Only the Deal element goes into the path.
				return FetchWithDeal(id, adapter);
			}
		}
		
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDeal(Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Key plus extras on an adapter owned by this call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the key-wrapping overload.
				return FetchWithDeal(id, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDeal(Int32 id, IDataAccessAdapter adapterToUse)
		{
			// Key carrier that is also returned filled.
			ProductEntity toFetch = new ProductEntity(id);
			// Routes through the entity overload.
			return FetchWithDeal(toFetch, adapterToUse);
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key, using a specified set of Prefetch paths</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDeal(Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Key wrapper for the variant with extras.
			ProductEntity toFetch = new ProductEntity(id);
			// Forwards to the path builder.
			return FetchWithDeal(toFetch, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDeal(ProductEntity toFetch)
		{
			// Fills the supplied instance on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Returns the caller's own object.
				return FetchWithDeal(toFetch, adapter);
			}
		}
		
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDeal(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Instance plus extras.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the full overload.
				return FetchWithDeal(toFetch, prefetchPathToUse, adapter);
			}
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDeal(ProductEntity toFetch, IDataAccessAdapter adapterToUse)
		{
			// Null extras give a Deal-only path.
			return FetchWithDeal(toFetch, null, adapterToUse);
		}


		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithDeal(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The path is rooted at the product type.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// The Deal element is always first.
			path.Add(ProductEntity.PrefetchPathDeal);
			
			// Skipped when there are no extras.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Extras follow in the caller's order.
					path.Add(toAdd);
				}
			}
			// Loads the product and the Deal data in one call.
			return (ProductEntity)ManagerBase.Fetch(toFetch, path, adapterToUse);
		}
		#endregion

		#region Fetch Collection, without prefetch
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDeal()
		{
			// The cast resolves the single-null overload ambiguity.
			return FetchCollectionWithDeal((PrefetchPathElement2Collection)null);
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// One adapter for the product read and the prefetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Continues the chain.
				return FetchCollectionWithDeal(prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// No bucket filter.
			return FetchCollectionWithDeal((RelationPredicateBucket)null, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket)
		{
			// Filtered form on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Resolves to the bucket-and-adapter overload.
				return FetchCollectionWithDeal(filterBucket, adapter);
			}
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Bucket and extras on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// No sort yet.
				return FetchCollectionWithDeal(filterBucket, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, IDataAccessAdapter adapterToUse)
		{
			// No extras.
			return FetchCollectionWithDeal(filterBucket, (PrefetchPathElement2Collection)null, adapterToUse);
		}

        /// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The sort defaults to null.
			return FetchCollectionWithDeal(filterBucket, prefetchPathToUse, (ISortExpression)null, adapterToUse);
		}
		
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			// Sorted form on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards all arguments.
				return FetchCollectionWithDeal(filterBucket, prefetchPathToUse, sortClauses, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter adapterToUse)
		{
			// New product-rooted path.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// The Deal element comes first.
			path.Add(ProductEntity.PrefetchPathDeal);
			
			// Extras are optional.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Appended after Deal.
					path.Add(toAdd);
				}
			}
			// The shared helper runs the read.
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, path, adapterToUse);
		}
		#endregion

		#region Fetch Single, without prefetch
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMember(Int32 id)
		{
			// FetchWithProductGroupMember(10) reaches the path builder through (10, adapter), a
			// ProductEntity keyed 10, and null extras.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Only the ProductGroupMember element is used.
				return FetchWithProductGroupMember(id, adapter);
			}
		}
		
		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMember(Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Key plus extras on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards to the key-wrapping overload.
				return FetchWithProductGroupMember(id, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMember(Int32 id, IDataAccessAdapter adapterToUse)
		{
			// Key-only product, filled in place.
			ProductEntity toFetch = new ProductEntity(id);
			// Goes through the entity overload.
			return FetchWithProductGroupMember(toFetch, adapterToUse);
		}

		/// <summary> Fetches a single EntityCollection populated with entity objects of type ProductEntity using the passed in primary key, using a specified set of Prefetch paths</summary>
		/// <param name="id">the Id of the record to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMember(Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Key wrapper for the variant with extras.
			ProductEntity toFetch = new ProductEntity(id);
			// Forwards to the path builder.
			return FetchWithProductGroupMember(toFetch, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMember(ProductEntity toFetch)
		{
			// Instance form on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Returns the caller's own object.
				return FetchWithProductGroupMember(toFetch, adapter);
			}
		}
		
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMember(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Instance plus extras.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Delegates to the full overload.
				return FetchWithProductGroupMember(toFetch, prefetchPathToUse, adapter);
			}
		}
		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMember(ProductEntity toFetch, IDataAccessAdapter adapterToUse)
		{
			// Null extras give a one-element path.
			return FetchWithProductGroupMember(toFetch, null, adapterToUse);
		}


		/// <summary> Fetches a single ProductEntity using the entity instance passed in, including prefetch paths</summary>
		/// <param name="toFetch">The ProductEntity filled instance of the entity class to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the entity's data</param>
		/// <returns>Fetched ProductEntity</returns>
		public static ProductEntity FetchWithProductGroupMember(ProductEntity toFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// Product-rooted path.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// ProductEntity.PrefetchPathProductGroupMember is the fixed first element.
			path.Add(ProductEntity.PrefetchPathProductGroupMember);
			
			// Skipped for null extras.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Appended in the caller's order.
					path.Add(toAdd);
				}
			}
			// Loads the product with this path and casts the result.
			return (ProductEntity)ManagerBase.Fetch(toFetch, path, adapterToUse);
		}
		#endregion

		#region Fetch Collection, without prefetch
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithProductGroupMember()
		{
			// The cast disambiguates the null argument.
			return FetchCollectionWithProductGroupMember((PrefetchPathElement2Collection)null);
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithProductGroupMember(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// The adapter covers the product read and the prefetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Continues the chain.
				return FetchCollectionWithProductGroupMember(prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithProductGroupMember(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// No bucket filter.
			return FetchCollectionWithProductGroupMember((RelationPredicateBucket)null, prefetchPathToUse, adapterToUse);
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket filterBucket)
		{
			// Filtered form on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Resolves to the bucket-and-adapter overload.
				return FetchCollectionWithProductGroupMember(filterBucket, adapter);
			}
		}
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity. </returns>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Bucket and extras on a new adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// No sort yet.
				return FetchCollectionWithProductGroupMember(filterBucket, prefetchPathToUse, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">The filter bucket to use to fetch the data by.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket filterBucket, IDataAccessAdapter adapterToUse)
		{
			// No extras.
			return FetchCollectionWithProductGroupMember(filterBucket, (PrefetchPathElement2Collection)null, adapterToUse);
		}

        /// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="bucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// The sort defaults to null.
			return FetchCollectionWithProductGroupMember(filterBucket, prefetchPathToUse, (ISortExpression)null, adapterToUse);
		}
		
		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection</summary>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
        /// <returns>Fetched entity collection of type ProductEntity.</returns>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			// Sorted form on a private adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Forwards all arguments.
				return FetchCollectionWithProductGroupMember(filterBucket, prefetchPathToUse, sortClauses, adapter);
			}
		}

		/// <summary> Fetches all ProductEntity objects from the persistent storage and returns them in a new EntityCollection.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		/// <param name="filterBucket">Filterbucket containing the filter and relation collections to use for the fetch.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
        /// <returns>Fetched entity collection of type ProductEntity</returns>
		public static EntityCollection FetchCollectionWithProductGroupMember(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter adapterToUse)
		{
			// Fresh product-rooted path.
			PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);

			// The ProductGroupMember element comes first.
			path.Add(ProductEntity.PrefetchPathProductGroupMember);
			
			// Extras are optional.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 toAdd in prefetchPathToUse)
				{
					// Appended after the fixed element.
					path.Add(toAdd);
				}
			}
			// The shared helper performs the filtered, sorted read with the path.
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, path, adapterToUse);
		}
		#endregion

		#endregion


       #region FetchCollection

		/// <summary>
		/// Fetches a collection of ProductEntity objects using the filter bucket, prefetches the related entities using the prefetch path
		/// and sorts the result using the sort expression specified.
		/// </summary>
        /// <param name="filterBucket">The filter bucket object which will hold the filter expressions to use</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch elements defining the related data (path) which should be fetched as well.</param>
		/// <param name="adapterToUse">IDataAccessAdapter instance to use to fetch the store data</param>
		protected static EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket filterBucket, ISortExpression sortClauses, PrefetchPath2 prefetchPathToUse, IDataAccessAdapter adapterToUse)
		{
			// A new collection is created for every call, with ProductEntityFactory so that rows
			// become products. It is the end point of every With... collection overload above.
			EntityCollection resultset = new EntityCollection(new ProductEntityFactory());
			// The caller's bucket, sort and path are passed through unchanged along with the
			// adapter, so the product rows and the related rows the path names are read in one
			// ManagerBase call.
			return ManagerBase.FetchCollection(resultset, filterBucket, 0, sortClauses, prefetchPathToUse, adapterToUse);
		}
		#endregion
		#region DeleteWithRelations irregular predicate relation related methods with complete prefetch path
		
		


		/// <summary>
		/// Batch Deletes ProductEntity objects from the persistent storage in 1 action.
		/// </summary>
		/// <returns>true if the action succeeded, otherwise false.</returns>
		public static bool DeleteWithRelations(ProductEntity product)
		{
		    // Opens one adapter for the whole cascade, so every child deletion and the final
		    // product delete run on the same connection.
		    using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
			    // Hands the product and the new adapter to the overload that performs the deletes
			    // in order.
			    return DeleteWithRelations(product, adapter);
			}
		}
		
		/// <summary>
		/// Batch Deletes ProductEntity objects from the persistent storage in 1 action.
		/// </summary>
		/// <returns>true if the action succeeded, otherwise false.</returns>
		public static bool DeleteWithRelations(ProductEntity product, IDataAccessAdapter adapterToUse)
		{
		    // relations to delete go here
			EntityCollection toDelete0 = FetchCubeDealItemUserCollection(product, adapterToUse);
			// The product's CubeDealItemUser collection is loaded through
			// ManagerBase.FetchCollection and then walked. For a product with 3 such rows, 2
			// DealItem rows and 1 map row, this method makes 6 child DeleteWithRelations calls
			// before the single product Delete.
			foreach(CubeDealItemUserEntity toDeleteItem in toDelete0)
			{
			    // Each item is removed through its own manager's DeleteWithRelations, so that
			    // item's dependents are handled there. The same adapterToUse is passed down,
			    // keeping all deletes on one adapter and inside any transaction the caller started
			    // on it.
			    CubeDealItemUserManagerBase.DeleteWithRelations(toDeleteItem, adapterToUse);

			}
			// The DealItem rows are loaded only after all CubeDealItemUser deletions have
			// finished.
			EntityCollection toDelete1 = FetchDealItemCollection(product, adapterToUse);
			foreach(DealItemEntity toDeleteItem in toDelete1)
			{
			    // Each DealItem goes through DealItemManagerBase.DeleteWithRelations on the shared
			    // adapter; the bool it returns is not examined here.
			    DealItemManagerBase.DeleteWithRelations(toDeleteItem, adapterToUse);

			}
			// The ProductGroupMemberProductMap rows are the last dependent set handled before the
			// product itself.
			EntityCollection toDelete2 = FetchProductGroupMemberProductMapCollection(product, adapterToUse);
			foreach(ProductGroupMemberProductMapEntity toDeleteItem in toDelete2)
			{
			    // Map entries are removed one by one through their manager's DeleteWithRelations,
			    // on the same adapter as every step before.
			    ProductGroupMemberProductMapManagerBase.DeleteWithRelations(toDeleteItem, adapterToUse);

			}

			// The product is deleted last, after all three dependent sets. An exception in any
			// child deletion ends the method before this line. Only this Delete's bool becomes the
			// return value.
			return ManagerBase.Delete(product, adapterToUse);
		}
		
		/// <summary>
		/// Batch Deletes ProductEntity objects from the persistent storage in 1 action.
		/// </summary>
		/// <returns>true if the action succeeded, otherwise false.</returns>
		public static bool DeleteWithRelations(int product)
		{
		    // Key-based cascade on an adapter that this call owns and disposes.
		    using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
			    // Forwards the key to the overload that wraps it in an entity.
			    return DeleteWithRelations(product, adapter);
			}
		}
		
		/// <summary>
		/// Batch Deletes ProductEntity objects from the persistent storage in 1 action.
		/// </summary>
		/// <returns>true if the action succeeded, otherwise false.</returns>
		public static bool DeleteWithRelations(int product, IDataAccessAdapter adapterToUse)
		{
		    // A key-only product is enough: its three related collections are loaded inside the
		    // entity overload, and ManagerBase.Delete is then given the same key-only instance.
		    return DeleteWithRelations(new ProductEntity(product), adapterToUse);
		}
		#endregion DeleteWithRelations irregular predicate relation related methods

		#endregion FetchMethods

        #region DefaultSorter
        /// <summary>
        /// Static, so one value is shared by every caller. The protected constructor replaces it
        /// with a new Id-ascending SortExpression each time an instance is created, and it stays
        /// null until then. Only the three related-collection fetches read it; the With...
        /// collection fetches pass their own sortClauses instead.
        /// </summary>
        protected static SortExpression defaultSorter = null;
		#endregion
	}
}
