/*
 * Reads and deletes deal-state rows through LLBLGen adapters, as static helpers built on
 * ManagerBase. Nearly every operation comes in two forms. One opens its own DataAccessAdapter from
 * Utilities.LLBLAdapter.GetNew() and disposes it on return. The other takes the caller's adapter,
 * so several calls can share one connection. Overloads with fewer arguments fill the rest with
 * null and forward down a chain until one builds the real query: a key-only DealStateEntity, a
 * prefetch path rooted at DealStateEntity, or a filter bucket. Single fetches end in
 * ManagerBase.Fetch and lists in ManagerBase.FetchCollection, and the cascading delete removes
 * each related deal through DealManagerBase before it removes the state.
 */
using System;
using global::SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.HelperClasses;
using global::PRIVEDEX.Engine;
using global::PRIVEDEX.Engine.DatabaseSpecific;
using global::PRIVEDEX.Engine.EntityClasses;
using global::PRIVEDEX.Engine.FactoryClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// General Manager class for the DealStateEntity Entity. Methods of this class create or use DataAccessAdapter objects to do their work on a database.<br/><br/>
	/// </summary>
	/// <remarks>
	/// <b>Important:</b><br/>
    /// - Don't use the methods in this class if you want a db-vendor independent solution.<br/>
	/// - Not all methods might be supported by all db-vendors.<br/>
/// </remarks>
	public class DealStateManagerBase : ManagerBase
	{
		#region Class Constructor

		/// <summary>CTor</summary>
		protected DealStateManagerBase()
		{
			// Builds the shared sort expression: one clause, ascending on the DealState key
			// field, so DealStateID values 300, 100, 200 are ordered 100, 200, 300. Because defaultSorter is
			// static, each construction replaces the single value that every caller reads with an
			// equal expression. Within this class only FetchDealCollection reads it.
			defaultSorter = new SortExpression(SortClauseFactory.Create(DealStateFieldIndex.DealStateID, SortOperator.Ascending));
		}

		#endregion
		

		#region Class Property Declarations

		/// <summary>Gets or sets the actual sorter instance to use when no sorter was supplied.</summary>
		protected static SortExpression defaultSorter;

		#endregion

		#region Fetch methods

		/// <summary>Method to fetch the DealStateEntity object using it's primary key, using a new DataAccessAdapter object.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity Fetch(System.Int32 dealStateID)
		{
			// The using block disposes the adapter when the call returns, and also when the fetch
			// throws, so the connection opened here never outlives this one lookup. Callers that
			// need several operations on one connection should use the overload that takes an
			// adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// The returned entity already holds its field values, so reading them after the
				// adapter has been disposed needs no open connection.
				return Fetch(dealStateID, adapter);
			}
		}

		/// <summary>Method to fetch the DealStateEntity object using it's primary key using the directly supplied IDataAccessAdapter object as the target data source.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity Fetch(System.Int32 dealStateID, IDataAccessAdapter adapter)
		{
			// The constructor sets only the primary key. The fetch uses that key to locate the
			// row, so dealStateID 7 looks up the row whose key is 7.
			DealStateEntity instanceToFetch = new DealStateEntity(dealStateID);
			// The cast narrows the general result of ManagerBase.Fetch back to DealStateEntity,
			// the type this method promises.
			return (DealStateEntity)Fetch(instanceToFetch, adapter);
		}


		/// <summary>Retrieves all DealStateEntity entities.</summary>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollection()
		{
			// A fresh adapter is opened for this one list query and disposed once the collection
			// has been read.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// The collection is returned after disposal; its entities are already loaded in
				// memory.
				return FetchCollection(adapter);
			}
		}

		/// <summary>Retrieves all DealStateEntity entities using the directly supplied IDataAccessAdapter object as the target data source.</summary>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollection(IDataAccessAdapter adapter)
		{
			// The DealStateEntityFactory tells the collection which entity type to create for each
			// row read, so every element is a DealStateEntity.
			EntityCollection collectionToFetch = new EntityCollection(new DealStateEntityFactory());
			// Only the collection and the adapter are passed, so no filter, sort or prefetch path
			// is supplied from here.
			return ManagerBase.FetchCollection(collectionToFetch, adapter);
		}

		# endregion

		#region FetchDealCollection
		
		/// <summary>Retrieves all DealEntity entities related to the given DealStateEntity.</summary>
		/// <param name="relationsWithDealStateEntity">Instance to be used as a relationship filter</param>
		/// <returns>Filled collection with all related DealEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchDealCollection(DealStateEntity relationsWithDealStateEntity)
		{
			// Opens a private adapter for this single related-rows query and disposes it once the
			// deals are loaded.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Forwards to the adapter overload, where the filter and sort are applied.
				return FetchDealCollection(relationsWithDealStateEntity, adapter);
			}
		}

		/// <summary>Retrieves all DealEntity entities related to the given DealStateEntity.</summary>
		/// <param name="relationsWithDealStateEntity">Instance to be used as a relationship filter</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all related DealEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchDealCollection(DealStateEntity relationsWithDealStateEntity, IDataAccessAdapter adapter)
		{
			// The deals are read into the state's own Deal collection, so afterwards
			// relationsWithDealStateEntity.Deal and the returned collection are the same object. A
			// null argument throws here, before any query is made.
			EntityCollection collectionToFetch = relationsWithDealStateEntity.Deal;
			// GetRelationInfoDeal supplies the relation and filter that tie deals to this state's
			// key. defaultSorter is the ascending Sequence sort set up in the constructor, and the
			// 0 and the adapter are passed on unchanged.
			return ManagerBase.FetchCollection(collectionToFetch, relationsWithDealStateEntity.GetRelationInfoDeal(), 0, defaultSorter, adapter);
		}

		/// <summary>Retrieves all DealEntity entities related to the DealStateEntity with the directly supplied PK.</summary>
		/// <param name="dealStateID">PK value on which the related entities will be filtered.</param>
		/// <returns>Filled collection with all related DealEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchDealCollection(System.Int32 dealStateID)
		{
			// Entry point for callers that hold only a key; it opens an adapter and forwards the
			// ID.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// The adapter is disposed when the nested call returns the filled collection.
				return FetchDealCollection(dealStateID, adapter);
			}
		}

		/// <summary>Retrieves all DealEntity entities related to the DealStateEntity with the directly supplied PK.</summary>
		/// <param name="dealStateID">PK value on which the related entities will be filtered.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all related DealEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchDealCollection(System.Int32 dealStateID, IDataAccessAdapter adapter)
		{
			// A key-only entity is enough to build the relation filter, so the state row itself is
			// never read. For dealStateID 4 the result holds the deals tied to key 4.
			DealStateEntity relationsWithDealStateEntity = new DealStateEntity(dealStateID);
			// The temporary entity's Deal collection is what gets filled and returned, so the
			// caller receives that collection without the entity around it.
			return FetchDealCollection(relationsWithDealStateEntity, adapter);
		}
		#endregion

		#region FetchUsingUniqueConstraintName methods
		
		/// <summary>Method to fetch an entity of type DealStateEntity using an unique constraint.</summary>
		/// <param name = "name">CK value for DealState which data should be fetched into. Unique constraint is 'DealState_Unique_Name'</param>
		/// <returns>Filled entity if the specified entity is available, null otherwise</returns>
		public static DealStateEntity FetchUsingUniqueConstraintName(System.String name)
		{
			// Opens and disposes its own adapter around the lookup by name.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Forwards the name unchanged; a null name goes into the filter as given.
				return FetchUsingUniqueConstraintName(name, adapter);
			}
		}

		/// <summary>Method to fetch an entity of type DealStateEntity using an unique constraint. Uses the supplied IDataAccessAdapter to execute its task.<br/><br/> The method uses attributes in the entity instance that have to form a valid unique constraint in the database. If the entity is found, its attributes will be filled with the information fetched from the persistent storage.</summary>
		/// <param name="adapter">IDataAccessAdapter object to use for fetching</param>
		/// <param name = "name">CK value for DealState which data should be fetched into. Unique constraint is 'DealState_Unique_Name'</param>
		/// <returns>Filled entity if the specified entity is available, null otherwise</returns>
		public static DealStateEntity FetchUsingUniqueConstraintName(string name, IDataAccessAdapter adapter)
		{
			// A blank entity serves as the search template. Only Name is set on it, and that value
			// feeds the unique-constraint filter built next.
			DealStateEntity entityToReturn = new DealStateEntity();
			// Setting Name before ConstructFilterForUCName is required, because that filter is
			// built from the entity's current Name value.
			entityToReturn.Name = name;
			// ConstructFilterForUCName turns the Name just set into a predicate.
			// FetchEntityUsingUniqueConstraint fills the template's remaining fields from the
			// matching row and reports whether a row was found.
			bool success = adapter.FetchEntityUsingUniqueConstraint(entityToReturn, entityToReturn.ConstructFilterForUCName());
			// When a matching row is found, the template itself, now fully filled, is what gets
			// returned. With name "Open" and a row of that name, the caller receives that row's
			// complete entity.
			if(success)
			{
				// This is the same object created above; it is not a copy.
				return entityToReturn;
			}
			else
			{
				// When no row matches, the template holds only the Name set above. It is dropped,
				// so callers test for null instead of inspecting a half-filled entity.
				return null;
			}
		}
		#endregion

		#region DeleteUsingUniqueConstraintName
		/// <summary>Method to delete a persisted entity of type DealStateEntity using an unique constraint. 
		/// The entity is not first retrieved. </summary>
		/// <param name = "name">CK value for DealState which should be deleted. Unique constraint is 'DealState_Unique_Name'</param>
		/// <returns>The amount of rows affected.</returns>
		public static int DeleteUsingUniqueConstraintName(System.String name)
		{
			// Deletes by name using a new adapter, which is disposed after the delete statement
			// has run.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// The row count from the adapter overload passes straight back to the caller.
				return DeleteUsingUniqueConstraintName(name, adapter);
			}
		}
		
		
		/// <summary>Method to delete a persisted entity of type DealStateEntity using an unique constraint.
		/// The entity is not first retrieved. <br/>
		/// It will use the supplied IDataAccessAdapter object.</summary>
		/// <param name="adapter">The IDataAccessAdapter object to use. </param>
		/// <returns>The amount of rows affected.</returns>
		/// <param name = "name">CK value for DealState which should be deleted. Unique constraint is 'DealState_Unique_Name'</param>
		public static int DeleteUsingUniqueConstraintName(System.String name, IDataAccessAdapter adapter)
		{
			// The bucket carries one predicate and no relations, so the delete touches only
			// deal-state rows. Related deals are left in place, unlike DeleteWithRelations, which
			// removes them first.
			IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
			// CompareValue with Equal matches the exact Name value given. A name that no row has
			// makes the delete affect nothing.
			filterBucket.PredicateExpression.Add(PredicateFactory.CompareValue(DealStateFieldIndex.Name, ComparisonOperator.Equal, name));

			// DeleteEntitiesDirectly issues the delete without loading any entities and returns
			// the number of rows removed, so 0 means no state had that name. The string tells the
			// adapter which entity type, and so which table, the filter applies to.
			return adapter.DeleteEntitiesDirectly("DealStateEntity", filterBucket );
		}

		#endregion
		
		
		#region Fetch using DealStateEntity.PrefetchPathXXX properties

		/// <summary>Method to fetch the DealStateEntity object using it's primary key, with the related Deal entities prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithDeal(System.Int32 dealStateID)
		{
			// Convenience form: it creates and disposes an adapter, then goes through the
			// key-based overload.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Every key-based FetchWithDeal call ends up in the instance overload that builds
				// the prefetch path.
				return FetchWithDeal(dealStateID, adapter);
			}
		}
	
		/// <summary>Method to fetch the DealStateEntity object using it's primary key using the directly supplied IDataAccessAdapter object as the target data source, 
		/// with the related Deal entities prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithDeal(System.Int32 dealStateID, IDataAccessAdapter adapter)
		{
			// Wraps the key in an instance so that all FetchWithDeal overloads meet in the one
			// that builds the path.
			DealStateEntity instanceToFetch = new DealStateEntity(dealStateID);
			// No extra elements are given on this route, so only the Deal element will be
			// prefetched.
			return FetchWithDeal(instanceToFetch, adapter);
		}

		/// <summary>Method to fetch the DealStateEntity object using it's primary key, with the related Deal entities 
		/// and the data specified using the referenced PrefetchPath elements prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="prefetchPathToUse">Additional prefetch path elements to use.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithDeal(System.Int32 dealStateID, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Supplies its own adapter while passing the caller's extra prefetch elements through
			// unchanged.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// The adapter is disposed only after both the state and the requested related data
				// have been fetched.
				return FetchWithDeal(dealStateID, prefetchPathToUse, adapter);
			}
		}


		/// <summary>Method to fetch the DealStateEntity object using it's primary key using the directly supplied IDataAccessAdapter object as the target data source, 
		/// with the related Deal entities and the data specified using the referenced PrefetchPath elements prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="prefetchPathToUse">Additional prefetch path elements to use.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithDeal(System.Int32 dealStateID, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A key-only instance, as in the other key overloads; the extra elements travel on
			// with it.
			DealStateEntity instanceToFetch = new DealStateEntity(dealStateID);
			// Joins the instance chain, where the Deal element is placed ahead of the caller's
			// elements.
			return FetchWithDeal(instanceToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Deal entities prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithDeal(DealStateEntity instanceToFetch)
		{
			// The instance must already carry its key; this overload only adds an adapter that it
			// disposes afterwards.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// The same instance passes down the chain, so the caller's object is the one
				// handed to the fetch.
				return FetchWithDeal(instanceToFetch, adapter);
			}
		}
		
		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Deal entities prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithDeal(DealStateEntity instanceToFetch, IDataAccessAdapter adapter)
		{
			// Null stands for no extra elements, so the path holds only Deal. The cast names the
			// PrefetchPathElement2Collection overload explicitly.
			return FetchWithDeal(instanceToFetch, (PrefetchPathElement2Collection)null, adapter);
		}
		
		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Deal entities prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithDeal(DealStateEntity instanceToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Owns the adapter for the fetch and disposes it once the state and its deals have
			// been loaded.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Forwards the caller's instance and elements to the overload that builds the
				// path.
				return FetchWithDeal(instanceToFetch, prefetchPathToUse, adapter);
			}
		}

		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Deal entities prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">The IDataAccessAdapter to use for fetching the data into the instance.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithDeal(DealStateEntity instanceToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// The path is rooted at DealStateEntity, the type being fetched, so every element
			// added must be one that starts from a deal state. A new path is built on each call,
			// so elements never carry over between fetches.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.DealStateEntity);
			// Deal is always the first element. Caller elements are appended after it, so two
			// extra elements give a three-element path: Deal, then the two in their given order.
			path.Add(DealStateEntity.PrefetchPathDeal);
			// A null collection skips the loop, leaving Deal as the only element.
			if(prefetchPathToUse != null)
			{
				// Each caller element is added at the root of the path exactly as given.
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathToUse)
				{
					// Elements are added in enumeration order, which keeps the caller's sequence.
					path.Add(prefetchElement);
				}
			}
			// Hands the key-carrying instance and the built path to ManagerBase.Fetch; the cast
			// narrows the result back to DealStateEntity.
			return (DealStateEntity)ManagerBase.Fetch(instanceToFetch, path, adapter);
		}
		#endregion
		
		#region FetchCollection using DealStateEntity.PrefetchPathXXX properties

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Deal entities prefetched.
		/// </summary>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithDeal()
		{
			// The cast is required. With a bare null, both the PrefetchPathElement2Collection and
			// the RelationPredicateBucket one-argument overloads would match, and the call would
			// not compile.
			return FetchCollectionWithDeal((PrefetchPathElement2Collection)null);
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Deal entities prefetched.
		/// </summary>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Creates the adapter used by the whole chain below and disposes it after the list has
			// been read.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// From here on, the overloads add only nulls until the path-building overload is
				// reached.
				return FetchCollectionWithDeal(prefetchPathToUse, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Deal entities prefetched. Uses the directly supplied IDataAccessadapter object.
		/// </summary>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A null filter places no restriction on which deal states are fetched. The cast
			// routes the call to the overload whose first parameter is the filter.
			return FetchCollectionWithDeal((RelationPredicateBucket)null, prefetchPathToUse, adapter);
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Deal entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filter)
		{
			// Filter-only entry point: it adds an adapter and no extra path elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// The filter object is passed through unchanged; this class does not modify it.
				return FetchCollectionWithDeal(filter, adapter);
			}
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Deal entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filter, IDataAccessAdapter adapter)
		{
			// Null here means the Deal element is the only thing prefetched with the filtered
			// states.
			return FetchCollectionWithDeal(filter, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Deal entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens an adapter for a filtered fetch that also carries the caller's extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// The adapter is disposed after the collection and its prefetched deals have been
				// filled.
				return FetchCollectionWithDeal(filter, prefetchPathToUse, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Deal entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A null sorter is forwarded as null and is not replaced by defaultSorter, so no sort
			// expression is set for the states here.
			return FetchCollectionWithDeal(filter, prefetchPathToUse, (ISortExpression)null, adapter);
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Deal entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="sorter">Sort clauses which will be used for the sort operation.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter)
		{
			// The fullest overload without an adapter: it opens one for the final call and
			// disposes it afterwards.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// The filter, elements and sorter all pass through untouched to the path-building
				// overload.
				return FetchCollectionWithDeal(filter, prefetchPathToUse, sorter, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Deal entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="sorter">Sort clauses which will be used for the sort operation.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// Uses the same root as the single-entity version, because the collection holds deal
			// states.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.DealStateEntity);			
			// For a list, the Deal element covers every state fetched. With states 1 and 2, each
			// state's Deal collection receives its own deals.
			path.Add(DealStateEntity.PrefetchPathDeal);
			// Caller elements follow Deal in their given order; null adds none.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathToUse)
				{
					path.Add(prefetchElement);
				}
			}
			// Filter, sorter and path go to FetchCollectionWithPrefetch, which creates the
			// DealStateEntity collection shared by all four prefetch variants.
			return FetchCollectionWithPrefetch(filter, sorter, path, adapter);
		}
			#endregion

		#region FetchWithCompany methods

		/// <summary>Method to fetch the DealStateEntity object using it's primary key, with the related Company entity prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithCompany(System.Int32 dealStateID)
		{
			// Key lookup with Company prefetched, using an adapter that is opened and disposed
			// here.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// Joins the key chain, which converts the key into an instance before the path is
				// built.
				return FetchWithCompany(dealStateID, adapter);
			}
		}
	
		/// <summary>Method to fetch the DealStateEntity object using it's primary key using the directly supplied IDataAccessAdapter object as the target data source, 
		/// with the related Company entity prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithCompany(System.Int32 dealStateID, IDataAccessAdapter adapter)
		{
			// Builds the key-carrying instance and enters the instance-based chain, where the
			// Company path is built.
			DealStateEntity instanceToFetch = new DealStateEntity(dealStateID);
			// No extra elements are given on this route, so Company alone will be prefetched.
			return FetchWithCompany(instanceToFetch, adapter);
		}

		/// <summary>Method to fetch the DealStateEntity object using it's primary key, with the related Company entity 
		/// and the data specified using the referenced PrefetchPath elements prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="prefetchPathToUse">Additional prefetch path elements to use.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithCompany(System.Int32 dealStateID, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Adds an adapter. The caller's elements pass on and are appended after Company.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// The adapter lives only as long as this nested call.
				return FetchWithCompany(dealStateID, prefetchPathToUse, adapter);
			}
		}


		/// <summary>Method to fetch the DealStateEntity object using it's primary key using the directly supplied IDataAccessAdapter object as the target data source, 
		/// with the related Company entity and the data specified using the referenced PrefetchPath elements prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="prefetchPathToUse">Additional prefetch path elements to use.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithCompany(System.Int32 dealStateID, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// Converts the key to an instance and keeps the caller's elements.
			DealStateEntity instanceToFetch = new DealStateEntity(dealStateID);
			return FetchWithCompany(instanceToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Company entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithCompany(DealStateEntity instanceToFetch)
		{
			// The given instance must hold its key; an adapter is created around the fetch.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompany(instanceToFetch, adapter);
			}
		}
		
		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Company entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithCompany(DealStateEntity instanceToFetch, IDataAccessAdapter adapter)
		{
			// With no extra elements, the resulting path holds Company alone. The cast makes the
			// null's parameter explicit.
			return FetchWithCompany(instanceToFetch, (PrefetchPathElement2Collection)null, adapter);
		}
		
		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Company entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithCompany(DealStateEntity instanceToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Adapter-owning form of the instance overload that takes extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompany(instanceToFetch, prefetchPathToUse, adapter);
			}
		}

		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Company entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">The IDataAccessAdapter to use for fetching the data into the instance.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithCompany(DealStateEntity instanceToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A new path is built on each call, so elements added here never appear in another
			// fetch.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.DealStateEntity);
			// Company is added first; any caller elements follow it.
			path.Add(DealStateEntity.PrefetchPathCompany);
			// Null adds nothing. Otherwise each element is appended in order, so a list of one
			// gives a two-element path.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathToUse)
				{
					path.Add(prefetchElement);
				}
			}
			// Passes the key-carrying instance and the Company path to ManagerBase.Fetch, and
			// casts the result back to DealStateEntity.
			return (DealStateEntity)ManagerBase.Fetch(instanceToFetch, path, adapter);
		}
		#endregion
		
		#region FetchCollection using DealStateEntity.PrefetchPathXXX properties

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Company entities prefetched.
		/// </summary>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithCompany()
		{
			// The cast picks the prefetch-collection overload; a plain null would be ambiguous
			// with the RelationPredicateBucket overload.
			return FetchCollectionWithCompany((PrefetchPathElement2Collection)null);
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Company entities prefetched.
		/// </summary>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens the adapter used by the rest of the chain and disposes it once the list is
			// filled.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(prefetchPathToUse, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Company entities prefetched. Uses the directly supplied IDataAccessadapter object.
		/// </summary>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A null filter places no restriction, so every deal state is read, each with its
			// Company.
			return FetchCollectionWithCompany((RelationPredicateBucket)null, prefetchPathToUse, adapter);
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Company entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filter)
		{
			// Filter supplied, with no extra elements or sorter yet; this overload adds an
			// adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(filter, adapter);
			}
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Company entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filter, IDataAccessAdapter adapter)
		{
			// The cast marks the null as the prefetch argument, leaving Company as the only
			// element.
			return FetchCollectionWithCompany(filter, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Company entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens an adapter for a filtered Company fetch that carries extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(filter, prefetchPathToUse, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Company entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// The sorter stays null here; defaultSorter is not substituted.
			return FetchCollectionWithCompany(filter, prefetchPathToUse, (ISortExpression)null, adapter);
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Company entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="sorter">Sort clauses which will be used for the sort operation.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter)
		{
			// Last overload without an adapter: it wraps the complete argument set in a new
			// adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(filter, prefetchPathToUse, sorter, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Company entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="sorter">Sort clauses which will be used for the sort operation.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithCompany(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A fresh path rooted at the collection's entity type, DealStateEntity.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.DealStateEntity);			
			// Company comes first, ahead of any caller elements.
			path.Add(DealStateEntity.PrefetchPathCompany);
			// Caller elements, when given, are appended in their given order.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathToUse)
				{
					path.Add(prefetchElement);
				}
			}
			// The shared tail with the other prefetch variants creates and fills the collection.
			return FetchCollectionWithPrefetch(filter, sorter, path, adapter);
		}
			#endregion

		#region FetchWithStage methods

		/// <summary>Method to fetch the DealStateEntity object using it's primary key, with the related Stage entity prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithStage(System.Int32 dealStateID)
		{
			// Key lookup with Stage prefetched; the adapter opened here is disposed on return.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithStage(dealStateID, adapter);
			}
		}
	
		/// <summary>Method to fetch the DealStateEntity object using it's primary key using the directly supplied IDataAccessAdapter object as the target data source, 
		/// with the related Stage entity prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithStage(System.Int32 dealStateID, IDataAccessAdapter adapter)
		{
			// Turns the key into the instance that the Stage chain works on.
			DealStateEntity instanceToFetch = new DealStateEntity(dealStateID);
			// With no caller elements, the path will hold only Stage.
			return FetchWithStage(instanceToFetch, adapter);
		}

		/// <summary>Method to fetch the DealStateEntity object using it's primary key, with the related Stage entity 
		/// and the data specified using the referenced PrefetchPath elements prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="prefetchPathToUse">Additional prefetch path elements to use.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithStage(System.Int32 dealStateID, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Adds an adapter for the key form that carries extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithStage(dealStateID, prefetchPathToUse, adapter);
			}
		}


		/// <summary>Method to fetch the DealStateEntity object using it's primary key using the directly supplied IDataAccessAdapter object as the target data source, 
		/// with the related Stage entity and the data specified using the referenced PrefetchPath elements prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="prefetchPathToUse">Additional prefetch path elements to use.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithStage(System.Int32 dealStateID, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// The key-only instance carries the extra elements into the instance chain.
			DealStateEntity instanceToFetch = new DealStateEntity(dealStateID);
			return FetchWithStage(instanceToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Stage entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithStage(DealStateEntity instanceToFetch)
		{
			// The instance must already have its key set; this overload only supplies an adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithStage(instanceToFetch, adapter);
			}
		}
		
		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Stage entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithStage(DealStateEntity instanceToFetch, IDataAccessAdapter adapter)
		{
			// The null cast selects the overload that takes the extra-element collection, with
			// nothing to append.
			return FetchWithStage(instanceToFetch, (PrefetchPathElement2Collection)null, adapter);
		}
		
		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Stage entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithStage(DealStateEntity instanceToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Owns the adapter around the instance fetch with extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithStage(instanceToFetch, prefetchPathToUse, adapter);
			}
		}

		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Stage entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">The IDataAccessAdapter to use for fetching the data into the instance.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithStage(DealStateEntity instanceToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A new path per call, rooted at DealStateEntity, so caller elements must start from a
			// deal state.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.DealStateEntity);
			// Stage is placed first, so it is prefetched even when no caller elements are given.
			path.Add(DealStateEntity.PrefetchPathStage);
			// Each caller element is appended after Stage; null leaves the path at one element.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathToUse)
				{
					path.Add(prefetchElement);
				}
			}
			// ManagerBase.Fetch receives the instance and the Stage path; the cast narrows its
			// result.
			return (DealStateEntity)ManagerBase.Fetch(instanceToFetch, path, adapter);
		}
		#endregion
		
		#region FetchCollection using DealStateEntity.PrefetchPathXXX properties

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Stage entities prefetched.
		/// </summary>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithStage()
		{
			// The cast resolves the ambiguity between the two one-argument overloads.
			return FetchCollectionWithStage((PrefetchPathElement2Collection)null);
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Stage entities prefetched.
		/// </summary>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithStage(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens the adapter used for the rest of the Stage collection chain.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(prefetchPathToUse, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Stage entities prefetched. Uses the directly supplied IDataAccessadapter object.
		/// </summary>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithStage(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A null filter returns all deal states, each with its Stage prefetched.
			return FetchCollectionWithStage((RelationPredicateBucket)null, prefetchPathToUse, adapter);
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Stage entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filter)
		{
			// Filter-only Stage entry point; it adds an adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(filter, adapter);
			}
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Stage entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filter, IDataAccessAdapter adapter)
		{
			// No extra elements, so Stage is the only prefetched relation.
			return FetchCollectionWithStage(filter, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Stage entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens an adapter for a filtered fetch with extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(filter, prefetchPathToUse, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Stage entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// Null sorter forwarded; defaultSorter plays no part in this chain.
			return FetchCollectionWithStage(filter, prefetchPathToUse, (ISortExpression)null, adapter);
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Stage entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="sorter">Sort clauses which will be used for the sort operation.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter)
		{
			// Wraps the full argument set in a disposable adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(filter, prefetchPathToUse, sorter, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Stage entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="sorter">Sort clauses which will be used for the sort operation.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithStage(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// Rooted at DealStateEntity to match the entities in the collection.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.DealStateEntity);			
			// Stage leads the path; each fetched state gets its related Stage data.
			path.Add(DealStateEntity.PrefetchPathStage);
			// Caller elements follow in order; a null collection skips the loop.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathToUse)
				{
					path.Add(prefetchElement);
				}
			}
			// Hands off to the shared collection fetch with filter, sorter and path.
			return FetchCollectionWithPrefetch(filter, sorter, path, adapter);
		}
			#endregion

		#region FetchWithWeighting methods

		/// <summary>Method to fetch the DealStateEntity object using it's primary key, with the related Weighting entity prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithWeighting(System.Int32 dealStateID)
		{
			// Key lookup with Weighting prefetched, inside an adapter that is disposed on return.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithWeighting(dealStateID, adapter);
			}
		}
	
		/// <summary>Method to fetch the DealStateEntity object using it's primary key using the directly supplied IDataAccessAdapter object as the target data source, 
		/// with the related Weighting entity prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithWeighting(System.Int32 dealStateID, IDataAccessAdapter adapter)
		{
			// Wraps the key so the instance-based Weighting overload can build the path.
			DealStateEntity instanceToFetch = new DealStateEntity(dealStateID);
			// Without caller elements, Weighting is the only prefetched relation.
			return FetchWithWeighting(instanceToFetch, adapter);
		}

		/// <summary>Method to fetch the DealStateEntity object using it's primary key, with the related Weighting entity 
		/// and the data specified using the referenced PrefetchPath elements prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="prefetchPathToUse">Additional prefetch path elements to use.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithWeighting(System.Int32 dealStateID, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens an adapter for the key form that carries extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithWeighting(dealStateID, prefetchPathToUse, adapter);
			}
		}


		/// <summary>Method to fetch the DealStateEntity object using it's primary key using the directly supplied IDataAccessAdapter object as the target data source, 
		/// with the related Weighting entity and the data specified using the referenced PrefetchPath elements prefetched.</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into.</param>
		/// <param name="prefetchPathToUse">Additional prefetch path elements to use.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithWeighting(System.Int32 dealStateID, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// The key-only instance and the caller's elements go on together.
			DealStateEntity instanceToFetch = new DealStateEntity(dealStateID);
			return FetchWithWeighting(instanceToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Weighting entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithWeighting(DealStateEntity instanceToFetch)
		{
			// Requires an instance with its key set; it supplies a disposable adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithWeighting(instanceToFetch, adapter);
			}
		}
		
		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Weighting entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="adapter">IDataAccessAdapter to use</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithWeighting(DealStateEntity instanceToFetch, IDataAccessAdapter adapter)
		{
			// The cast directs the null to the extra-elements parameter: nothing is appended after
			// Weighting.
			return FetchWithWeighting(instanceToFetch, (PrefetchPathElement2Collection)null, adapter);
		}
		
		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Weighting entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithWeighting(DealStateEntity instanceToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Owns the adapter around the instance fetch with extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithWeighting(instanceToFetch, prefetchPathToUse, adapter);
			}
		}

		/// <summary>Method to fetch the DealStateEntity object using the instance itself, with the related Weighting entity prefetched. The PK has to be set already.</summary>
		/// <param name="instanceToFetch">Instance with the PK set already, which will be used to fetch the other field data.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">The IDataAccessAdapter to use for fetching the data into the instance.</param>
		/// <returns>Entity instance if succeeded, null otherwise</returns>
		public static DealStateEntity FetchWithWeighting(DealStateEntity instanceToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A new path per call, rooted at the fetched type DealStateEntity.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.DealStateEntity);
			// Weighting is added before any caller elements.
			path.Add(DealStateEntity.PrefetchPathWeighting);
			// Extra elements, when present, are appended in their given order after Weighting.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathToUse)
				{
					path.Add(prefetchElement);
				}
			}
			// Fetches through ManagerBase.Fetch with the Weighting path and narrows the result to
			// DealStateEntity.
			return (DealStateEntity)ManagerBase.Fetch(instanceToFetch, path, adapter);
		}
		#endregion
		
		#region FetchCollection using DealStateEntity.PrefetchPathXXX properties

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Weighting entities prefetched.
		/// </summary>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithWeighting()
		{
			// The cast keeps the call from matching the RelationPredicateBucket overload as well.
			return FetchCollectionWithWeighting((PrefetchPathElement2Collection)null);
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Weighting entities prefetched.
		/// </summary>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithWeighting(PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens the adapter used for the rest of the Weighting collection chain.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithWeighting(prefetchPathToUse, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities, with the related Weighting entities prefetched. Uses the directly supplied IDataAccessadapter object.
		/// </summary>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithWeighting(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// A null filter means every deal state is read, each with its Weighting.
			return FetchCollectionWithWeighting((RelationPredicateBucket)null, prefetchPathToUse, adapter);
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Weighting entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filter)
		{
			// Filter-only Weighting entry point; it adds an adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithWeighting(filter, adapter);
			}
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Weighting entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filter, IDataAccessAdapter adapter)
		{
			// No extra elements, so Weighting alone is prefetched.
			return FetchCollectionWithWeighting(filter, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Weighting entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse)
		{
			// Opens an adapter for a filtered fetch with extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithWeighting(filter, prefetchPathToUse, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Weighting entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// The sorter is forwarded as null, not as defaultSorter.
			return FetchCollectionWithWeighting(filter, prefetchPathToUse, (ISortExpression)null, adapter);
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Weighting entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="sorter">Sort clauses which will be used for the sort operation.</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter)
		{
			// Wraps the full argument set in a disposable adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithWeighting(filter, prefetchPathToUse, sorter, adapter);
			}
		}
	
		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using a RelationPredicateBucket, with the related Weighting entities prefetched.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="sorter">Sort clauses which will be used for the sort operation.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		public static EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filter, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// Rooted at DealStateEntity so that it fits the collection's element type.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.DealStateEntity);			
			// Weighting leads the path for every state in the result.
			path.Add(DealStateEntity.PrefetchPathWeighting);
			// Caller elements follow in order; a null collection adds none.
			if(prefetchPathToUse != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetchPathToUse)
				{
					path.Add(prefetchElement);
				}
			}
			// The shared collection fetch does the rest with the filter, sorter and path.
			return FetchCollectionWithPrefetch(filter, sorter, path, adapter);
		}
			#endregion

		#region FetchCollectionWithPrefetch method

		/// <summary>
		/// Retrieves Collection with all DealStateEntity entities using the supplied filter, sorter and prefetch path.
		/// </summary>
		/// <param name="filter">Bucket with the necessary objects for relations and a filter expression for limiting the resultset</param>
		/// <param name="sorter">Sort clauses which will be used for the sort operation.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <param name="adapter">IDataAccessAdapter which has to be used for this operation</param>
		/// <returns>Filled collection with all DealStateEntity entities, or an empty collection if none were found.</returns>
		protected static EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket filter, ISortExpression sorter, PrefetchPath2 prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// One collection type serves every prefetch variant: the factory makes each row a
			// DealStateEntity.
			EntityCollection collectionToFetch = new EntityCollection(new DealStateEntityFactory());
			// The cast selects the IRelationPredicateBucket parameter of
			// ManagerBase.FetchCollection. A null filter from the no-filter overloads reaches it
			// unchanged, as do the 0, the sorter and the built path.
			return ManagerBase.FetchCollection(collectionToFetch, (IRelationPredicateBucket)filter, 0, sorter, prefetchPathToUse, adapter);
		}
		#endregion
	
		#region DeleteWithRelations methods 

		/// <summary>
		/// Deletes an entity of type 'DealStateEntity' using the passed in entity object. The related Deal entities are fetched and deleted with their relations first.
		/// </summary>
		/// <param name="instanceToDelete">Instance with the PK set of the entity to delete.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public static bool DeleteWithRelations(DealStateEntity instanceToDelete)
		{
			// One adapter serves both the deal deletions and the state deletion, and it is
			// disposed once all of them have finished.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				// The boolean from the adapter overload is returned as is.
				return DeleteWithRelations(instanceToDelete, adapter);
			}
		}

		/// <summary>
		/// Deletes an entity of type 'DealStateEntity' using the passed in entity object. The related Deal entities are fetched and deleted with their relations first.
		/// </summary>
		/// <param name="instanceToDelete">Instance with the PK set of the entity to delete.</param>
		/// <param name="adapter">The IDataAccessAdapter instance to use for this operation.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public static bool DeleteWithRelations(DealStateEntity instanceToDelete, IDataAccessAdapter adapter)
		{
			EntityCollection relatedCollection;
			// Loads the state's deals into its own Deal collection; the instance needs only its
			// key. For a state with deals 10, 11 and 12 this yields three entities to delete.
			relatedCollection = FetchDealCollection(instanceToDelete, adapter);
			// Each deal goes through DealManagerBase.DeleteWithRelations on the same adapter, so
			// whatever that method removes along with a deal is removed on this adapter too.
			foreach(DealEntity relatedEntity in relatedCollection)
			{
				DealManagerBase.DeleteWithRelations(relatedEntity, adapter);
			}
			
			// The state is deleted last, after its deals, so no deal row that was found for it
			// still refers to it when it goes. A state with no deals skips the loop and is deleted
			// directly.
			return ManagerBase.Delete(instanceToDelete, adapter);
		}
		
		/// <summary>
		/// Deletes an entity of type 'DealStateEntity' using the primary key value specified. The related Deal entities are fetched and deleted with their relations first.
		/// </summary>
		/// <param name="dealStateID">PK value of the entity to delete.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public static bool DeleteWithRelations(System.Int32 dealStateID)
		{
			// Opens an adapter for a cascading delete by key and disposes it afterwards.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(dealStateID, adapter);
			}
		}

		/// <summary>
		/// Deletes an entity of type 'DealStateEntity' using the primary key value specified. The related Deal entities are fetched and deleted with their relations first.
		/// </summary>
		/// <param name="dealStateID">PK value of the entity to delete.</param>
		/// <param name="adapter">The IDataAccessAdapter instance to use for this operation.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public static bool DeleteWithRelations(System.Int32 dealStateID, IDataAccessAdapter adapter)
		{
			// A key-only instance is enough: its deals are found through this key, and the state
			// row is never read before it is deleted.
			DealStateEntity instanceToDelete = new DealStateEntity(dealStateID);
			return DeleteWithRelations(instanceToDelete, adapter);
		}
		# endregion
	}
}
