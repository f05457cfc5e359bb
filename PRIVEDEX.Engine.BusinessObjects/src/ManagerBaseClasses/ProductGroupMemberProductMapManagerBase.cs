/*
 * Loads and deletes rows that link one product to one product group member, and loads the product
 * or group member a link points to, through static methods on a ManagerBase subclass. Nearly every
 * operation is a pair: the overload without an adapter opens one from LLBLAdapter.GetNew, calls
 * the overload that takes an adapter, and disposes it on return, so the adapter overloads do the
 * work and let callers share one adapter. The FetchWith and FetchCollectionWith families build a
 * prefetch path rooted on the link type, put the Product or ProductGroupMember element first,
 * append any caller elements, then hand off to the base Fetch or FetchCollectionWithPrefetch.
 */
using System;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// The ManagerBase class the Fetch/Save routines for the entity ProductGroupMemberProductMapEntity. It does NOT provide methods for ProductGroupMemberProductMapEntity, it provides the Fetch/Save routines for fields, related entities and related collections of ProductGroupMemberProductMapEntity
	/// </summary>
	public class ProductGroupMemberProductMapManagerBase : ManagerBase
	{
		#region class Constructor

		/// <summary> CTor
		/// </summary>
		protected ProductGroupMemberProductMapManagerBase():base()
		{
			// Sets the static defaultSorter, shared by every instance, to sort ascending on
			// ProductGroupMemberProductMapID; it stays null until a derived class is first
			// constructed, and each later construction replaces it with an equal expression.
			defaultSorter = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberProductMapID, SortOperator.Ascending));
		}
		#endregion


		#region Class Member Static Methods and Fields

		#region Fetch overloads

		/// <summary> Gets the Fetch routine for entity 'ProductGroupMemberProductMapEntity'.
		/// </summary>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity Fetch(System.Int32 productGroupMemberProductMapID)
		{
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity;
			// The adapter is created and disposed inside this using block, so each call without an
			// adapter gets its own adapter and the work is done before the adapter goes away.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// All loading is delegated to the adapter overload; keeping the work there means
				// both paths share the same logic.
				entity = Fetch(productGroupMemberProductMapID , adapter);
			}
			// The entity is held in a local and returned only after the using block, so the
			// adapter is disposed first and the caller receives the already-loaded object.
			return entity;
		}

		/// <summary> Gets the Fetch routine for entity 'ProductGroupMemberProductMapEntity'.
		/// </summary>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity Fetch(System.Int32 productGroupMemberProductMapID, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Only the primary key is set on the new entity; the base Fetch, with the supplied
			// adapter, decides what else gets filled in from storage.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity(productGroupMemberProductMapID);
			// The base Fetch hands back a general entity type, so the cast restores the concrete
			// link type; anything other than a link entity would throw InvalidCastException here.
			return (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity)Fetch(entity, adapter);
		}


		#endregion

		#region FetchCollection routines

		/// <summary> Retrieves in the calling ProductGroupMemberProductMapCollection object all ProductGroupMemberProductMapEntity objects.
		/// </summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection()
		{
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection;
			// A private adapter for this call only, disposed before the collection is returned.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// The whole table is read through the adapter overload, with no filter and no
				// sort.
				collection = FetchCollection(adapter);
			}
			return collection;
		}

		/// <summary> Retrieves in the calling ProductGroupMemberProductMapCollection object all ProductGroupMemberProductMapEntity objects.
		/// </summary>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection(SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// The collection is bound to the link entity factory so the rows read into it become
			// ProductGroupMemberProductMapEntity objects.
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.ProductGroupMemberProductMapEntityFactory());
			// The base FetchCollection fills the given collection through the adapter; the cast
			// returns it typed as this library's EntityCollection.
			return (PRIVEDEX.Engine.HelperClasses.EntityCollection)FetchCollection(collection, adapter);
		}

		#endregion

		#region FetchProductEntity routines (one if for every relation in this entity, to fetch a related entity into the PASSED in entity)

		/// <summary> Retrieves in passed in Entity the related entity of type 'ProductEntity' which is related to the passed in entity by the relations 'ProductGroupMemberProductMap.ProductID - Product.ProductID'
		/// </summary>
		/// <param name="entity">Entity which is related to the entity to fetch</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductEntity FetchProductEntity( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity)
		{
			PRIVEDEX.Engine.EntityClasses.ProductEntity entityToFetch;
			// Opens a one-off adapter for reading the related product and disposes it once the
			// product has been read.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// The passed link must already carry its ProductID, because the adapter overload
				// builds its filter from that field.
				entityToFetch = FetchProductEntity(entity, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in passed in Entity the related entity of type 'ProductEntity' which is related to the passed in entity by the relations 'ProductGroupMemberProductMap.ProductID - Product.ProductID'
		/// </summary>
		/// <param name="entity">Entity which is related to the entity to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductEntity FetchProductEntity( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// GetRelationInfoProduct builds a filter from the link's ProductID, and FetchNew uses
			// the product factory to make and fill a new ProductEntity. A null link throws
			// NullReferenceException at this call; the passed link itself is not changed.
			return (PRIVEDEX.Engine.EntityClasses.ProductEntity)FetchNew(new PRIVEDEX.Engine.FactoryClasses.ProductEntityFactory(), entity.GetRelationInfoProduct(), adapter);
		}

		/// <summary> Retrieves in passed in Entity the related entity of type 'ProductEntity' which is related to the passed in entity by the relations 'ProductGroupMemberProductMap.ProductID - Product.ProductID'
		/// </summary>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which is related to the entity to fetch</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductEntity FetchProductEntity( System.Int32 productGroupMemberProductMapID)
		{
			PRIVEDEX.Engine.EntityClasses.ProductEntity entityToFetch;
			// Same adapter pattern as the other key-based lookups: the adapter lives only for the
			// two reads that the adapter overload performs.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Only the link key is known here, so the adapter overload must first load the
				// link to learn its ProductID.
				entityToFetch = FetchProductEntity(productGroupMemberProductMapID, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in passed in Entity the related entity of type 'ProductEntity' which is related to the passed in entity by the relations 'ProductGroupMemberProductMap.ProductID - Product.ProductID'
		/// </summary>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which is related to the entity to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductEntity FetchProductEntity( System.Int32 productGroupMemberProductMapID, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// A link object with only its key filled in; its ProductID is not yet known.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity(productGroupMemberProductMapID);
			// Marks the object as an existing row rather than one waiting to be inserted, since it
			// stands for a link already in storage and is about to be fetched by key.
			entity.IsNew = false;
			
			// Loads the link by key on the caller's adapter; the product lookup that follows
			// reuses the same adapter.
			IEntity2 relatedEntity = Fetch(entity, adapter);
			// The as-cast turns a null or differently typed result into null instead of throwing,
			// so the check below covers both cases.
			entity = relatedEntity as PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity;
			// Only a loaded link carries the ProductID that the relation filter needs, so the
			// product is read only on this branch.
			if(entity != null)
			{
				// Second read on the same adapter: for example key 15 first loads the link, say
				// with ProductID 42, and this call then loads product 42.
				return FetchProductEntity(entity, adapter);
			}
			else
			{
				// No link came back for the key, so null is returned and no product query is run.
				return null;
			}
		}
		#endregion

		#region FetchProductGroupMemberEntity routines (one if for every relation in this entity, to fetch a related entity into the PASSED in entity)

		/// <summary> Retrieves in passed in Entity the related entity of type 'ProductGroupMemberEntity' which is related to the passed in entity by the relations 'ProductGroupMemberProductMap.ProductGroupMemberID - ProductGroupMember.ProductGroupMemberID'
		/// </summary>
		/// <param name="entity">Entity which is related to the entity to fetch</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchProductGroupMemberEntity( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity)
		{
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity entityToFetch;
			// Opens and disposes an adapter just for reading this link's group member.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// The link passed in must hold its ProductGroupMemberID, because the relation
				// filter in the adapter overload is built from it.
				entityToFetch = FetchProductGroupMemberEntity(entity, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in passed in Entity the related entity of type 'ProductGroupMemberEntity' which is related to the passed in entity by the relations 'ProductGroupMemberProductMap.ProductGroupMemberID - ProductGroupMember.ProductGroupMemberID'
		/// </summary>
		/// <param name="entity">Entity which is related to the entity to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchProductGroupMemberEntity( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// GetRelationInfoProductGroupMember turns the link's ProductGroupMemberID into a
			// filter, and FetchNew uses the group member factory to create and fill the result; a
			// null link throws here.
			return (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity)FetchNew(new PRIVEDEX.Engine.FactoryClasses.ProductGroupMemberEntityFactory(), entity.GetRelationInfoProductGroupMember(), adapter);
		}

		/// <summary> Retrieves in passed in Entity the related entity of type 'ProductGroupMemberEntity' which is related to the passed in entity by the relations 'ProductGroupMemberProductMap.ProductGroupMemberID - ProductGroupMember.ProductGroupMemberID'
		/// </summary>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which is related to the entity to fetch</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchProductGroupMemberEntity( System.Int32 productGroupMemberProductMapID)
		{
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity entityToFetch;
			// The adapter created here serves both the link read and the group member read inside
			// the adapter overload.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Passes only the key; the adapter overload loads the link first to find which
				// group member it points to.
				entityToFetch = FetchProductGroupMemberEntity(productGroupMemberProductMapID, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in passed in Entity the related entity of type 'ProductGroupMemberEntity' which is related to the passed in entity by the relations 'ProductGroupMemberProductMap.ProductGroupMemberID - ProductGroupMember.ProductGroupMemberID'
		/// </summary>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which is related to the entity to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity FetchProductGroupMemberEntity( System.Int32 productGroupMemberProductMapID, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Key-only link object, used first to load the full link row.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity(productGroupMemberProductMapID);
			// Flags the object as representing an existing row so it is loaded by its key rather
			// than handled as a new, unsaved link.
			entity.IsNew = false;
			
			// Reads the link on the caller's adapter so both reads share its connection.
			IEntity2 relatedEntity = Fetch(entity, adapter);
			entity = relatedEntity as PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity;
			// A null here means no link was found for the key, or the result was not a link
			// entity; in either case no group member query is made.
			if(entity != null)
			{
				// For example key 15 loads the link with, say, ProductGroupMemberID 7, and this
				// call then returns group member 7.
				return FetchProductGroupMemberEntity(entity, adapter);
			}
			else
			{
				// Key not found, so null is returned without querying the group member table.
				return null;
			}
		}
		#endregion

		#region FetchUsingUCs routine. (routine is helper only for de-normalized database structures)

		/// <summary>Fetches the entity from the persistent storage using one of the defined unique constraints in the set</summary>
		/// <param name="productGroupMemberID">Value for ProductGroupMemberID to match.</param>
		/// <param name="productID">Value for ProductID to match.</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchUsingUniqueConstraintProductGroupMemberIDProductID(System.Int32 productGroupMemberID, System.Int32 productID)
		{
			// The adapter stays open only while the lookup runs; returning from inside the using
			// block still disposes it.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// The pair is looked up through the adapter overload, which returns null when no
				// link matches.
				return FetchUsingUniqueConstraintProductGroupMemberIDProductID(productGroupMemberID, productID, adapter);
			}
		}
		
		/// <summary>Fetches the entity from the persistent storage using one of the defined unique constraints in the set</summary>
		/// <param name="productGroupMemberID">Value for ProductGroupMemberID to match.</param>
		/// <param name="productID">Value for ProductID to match.</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchUsingUniqueConstraintProductGroupMemberIDProductID(System.Int32 productGroupMemberID, System.Int32 productID, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// An empty link object, used both to carry the search values and to receive the found
			// row.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entityToFetch = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity();
			// The two key fields are set before the filter is built, because
			// ConstructFilterForUCProductGroupMemberIDProductID reads them from this object.
			entityToFetch.ProductGroupMemberID = productGroupMemberID;
			entityToFetch.ProductID = productID;
			// FetchEntityUsingUniqueConstraint fills the same object and returns true only when a
			// row matched. For example member 7 and product 42 make a filter on
			// ProductGroupMemberID 7 and ProductID 42.
			if(adapter.FetchEntityUsingUniqueConstraint(entityToFetch, entityToFetch.ConstructFilterForUCProductGroupMemberIDProductID()))
			{
				// On a match the object passed in now holds the stored row and is returned as is.
				return entityToFetch;
			}
			// No row for the pair: null is returned rather than the half-filled search object.
			return null;
		}

		/// <summary>Deletes the entity from the persistent storage using one of the defined unique constraints in the set</summary>
		/// <param name="productGroupMemberID">Value for ProductGroupMemberID to match.</param>
		/// <param name="productID">Value for ProductID to match.</param>
		public static int DeleteUsingUniqueConstraintProductGroupMemberIDProductID(System.Int32 productGroupMemberID, System.Int32 productID)
		{
			// Creates an adapter for this one delete and disposes it once the rows-deleted count
			// is returned.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// The delete count from the adapter overload is returned unchanged.
				return DeleteUsingUniqueConstraintProductGroupMemberIDProductID(productGroupMemberID, productID, adapter);
			}
		}
		
		/// <summary>Deletes the entity from the persistent storage using one of the defined unique constraints in the set</summary>
		/// <param name="productGroupMemberID">Value for ProductGroupMemberID to match.</param>
		/// <param name="productID">Value for ProductID to match.</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static int DeleteUsingUniqueConstraintProductGroupMemberIDProductID(System.Int32 productGroupMemberID, System.Int32 productID, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// A fresh filter bucket with no relations, because both conditions are on the link
			// table itself.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// First condition: the link's ProductGroupMemberID must equal the given value.
			bucket.PredicateExpression.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productGroupMemberID));
			// Predicates added to the same expression are joined with AND, so a row is deleted
			// only when both its ProductGroupMemberID and its ProductID match.
			bucket.PredicateExpression.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductID, ComparisonOperator.Equal, productID));

			// Deletes matching rows directly in storage, without loading them first, and returns
			// how many were removed. For member 7 and product 42 that is 1 if the link exists and
			// 0 if it does not; no exception is raised for a missing pair.
			return adapter.DeleteEntitiesDirectly("ProductGroupMemberProductMapEntity", bucket);
		}
		#endregion

		#region FetchUsingRelatedUniqueConstraint... routines

		/// <summary>Fetches the ProductGroupMemberProductMapEntity object using the related Unique Constraint (1 to 1) which is defined on the fields:
		/// ProductGroupMember.ProductGroupID, ProductGroupMember.Name, Product.Name</summary>
		/// <param name="productGroupMemberProductGroupID">Value for ProductGroupID to match. This is a field of a related entity ProductGroupMember which the entity ProductGroupMemberProductMap has a Many-To-One relation with.</param>
		/// <param name="productGroupMemberName">Value for ProductGroupMemberName to match. This is a field of a related entity ProductGroupMember which the entity ProductGroupMemberProductMap has a Many-To-One relation with.</param>
		/// <param name="productName">Value for ProductName to match. This is a field of a related entity Product which the entity ProductGroupMemberProductMap has a Many-To-One relation with.</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchUsingRelatedUniqueConstraint_ProductGroupMemberProductGroupID_ProductGroupMemberName_ProductName(System.Int32 productGroupMemberProductGroupID, System.String productGroupMemberName, System.String productName)
		{
			// A private adapter is used for the joined lookup and disposed before the method
			// returns.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Searches by the group ID and member name of the group member together with the
				// product's name, not by the link's own keys.
				return FetchUsingRelatedUniqueConstraint_ProductGroupMemberProductGroupID_ProductGroupMemberName_ProductName(productGroupMemberProductGroupID, productGroupMemberName, productName, adapter);
			}
		}
		
		/// <summary>Fetches the ProductGroupMemberProductMapEntity object using the related Unique Constraint (1 to 1) which is defined on the fields:
		/// ProductGroupMember.ProductGroupID, ProductGroupMember.Name, Product.Name</summary>
		/// <param name="productGroupMemberProductGroupID">Value for ProductGroupID to match. This is a field of a related entity ProductGroupMember which the entity ProductGroupMemberProductMap has a Many-To-One relation with.</param>
		/// <param name="productGroupMemberName">Value for ProductGroupMemberName to match. This is a field of a related entity ProductGroupMember which the entity ProductGroupMemberProductMap has a Many-To-One relation with.</param>
		/// <param name="productName">Value for ProductName to match. This is a field of a related entity Product which the entity ProductGroupMemberProductMap has a Many-To-One relation with.</param>
		/// <param name="adapter">DataAccessAdapter to use for action execution</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchUsingRelatedUniqueConstraint_ProductGroupMemberProductGroupID_ProductGroupMemberName_ProductName(System.Int32 productGroupMemberProductGroupID, System.String productGroupMemberName, System.String productName, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// A bucket that will carry both the filter and the two joins needed to reach fields on
			// the related tables.
			RelationPredicateBucket filterBucket = new RelationPredicateBucket();
			// Matches the ProductGroupID of the link's group member, a field on the group member
			// table rather than on the link.
			filterBucket.PredicateExpression.Add(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, productGroupMemberProductGroupID));
			// Matches the group member's Name; joined by AND with the group ID condition.
			filterBucket.PredicateExpression.Add(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.Name, ComparisonOperator.Equal, productGroupMemberName));
			// Matches the Name of the linked product, so all three conditions must hold for a link
			// to be chosen.
			filterBucket.PredicateExpression.Add(PredicateFactory.CompareValue(ProductFieldIndex.Name, ComparisonOperator.Equal, productName));

			// Joins the link to its group member through ProductGroupMemberID; without this join
			// the group member conditions would name a table absent from the query.
			filterBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
			// Joins the link to its product through ProductID, needed for the product Name
			// condition.
			filterBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductEntityUsingProductID);
			// The collection uses the link factory, so the rows are read as link entities even
			// though the filter is on the related tables.
			PRIVEDEX.Engine.HelperClasses.EntityCollection containerBucket = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.ProductGroupMemberProductMapEntityFactory());
			// The 1 caps the result at one row. For example group 3, member name Red and product
			// name Widget returns the single link that joins that member to that product, or no
			// row.
			adapter.FetchEntityCollection(containerBucket, filterBucket, 1);
			// An empty collection means no link matches all three values.
			if(containerBucket.Count > 0)
			{
				// Takes the only row; the cast is to the link type the factory produced.
				return (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity)containerBucket[0];
			}
			else
			{
				// Nothing matched, so null is returned instead of an empty collection.
				return null;
			}
		}
		#endregion

		#region FetchWithProduct routines

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'Product'.<br/><br/></remarks>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProduct(System.Int32 productGroupMemberProductMapID)
		{
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entityToFetch;
			// Each of these wrapper overloads opens its own adapter, runs the adapter overload,
			// and disposes it before returning.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Forwards the key only; the adapter overload adds the Product element to the
				// prefetch path.
				entityToFetch = FetchWithProduct(productGroupMemberProductMapID, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'Product'.<br/><br/></remarks>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProduct(System.Int32 productGroupMemberProductMapID, PrefetchPathElement2Collection prefetchPathToUse)
		{
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entityToFetch;
			// The caller's extra prefetch elements are passed through with the key to the adapter
			// overload, which merges them behind the Product element.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Passes the key together with the caller's extra prefetch elements to the adapter
				// overload.
				entityToFetch = FetchWithProduct(productGroupMemberProductMapID, prefetchPathToUse, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'Product'.<br/><br/></remarks>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProduct(System.Int32 productGroupMemberProductMapID, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Builds a key-only link object so that the entity-based overload can load the link
			// and its product together.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity(productGroupMemberProductMapID);
			// Takes the entity route, which ends in the overload that builds the prefetch path.
			return FetchWithProduct(entity, adapter);
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'Product'.<br/><br/></remarks>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProduct(System.Int32 productGroupMemberProductMapID, PrefetchPathElement2Collection prefetchPathToUse, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Same key-only link object, this time carrying the caller's extra prefetch elements
			// to the overload that builds the path.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity(productGroupMemberProductMapID);
			// The object built above is the one filled and returned by the path-building overload.
			return FetchWithProduct(entity, prefetchPathToUse, adapter);
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'Product'.<br/><br/></remarks>
		/// <param name="entity">The Entity instance to retrieve the related entities for.</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProduct( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity)
		{
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entityToFetch;
			// The caller's link object is filled through a fresh adapter that is disposed before
			// return.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Delegates to the adapter overload, which passes a null element list so only
				// Product is prefetched.
				entityToFetch = FetchWithProduct(entity, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'Product'.<br/><br/></remarks>
		/// <param name="entity">The Entity instance to retrieve the related entities for.</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProduct( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity, PrefetchPathElement2Collection prefetchPathToUse)
		{
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entityToFetch;
			// Same short-lived adapter pattern, now carrying the caller's extra prefetch elements.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Both the link and the extra elements go to the one overload that builds the
				// path.
				entityToFetch = FetchWithProduct(entity, prefetchPathToUse, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'Product'.<br/><br/></remarks>
		/// <param name="entity">The Entity instance to retrieve the related entities for.</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProduct( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// A null list means no extra elements; the cast picks the overload that takes a
			// prefetch element collection.
			return FetchWithProduct(entity, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'Product'.<br/><br/></remarks>
		/// <param name="entity">The Entity instance to retrieve the related entities for.</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProduct( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity, PrefetchPathElement2Collection prefetchPathToUse, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Rooting the path on the link entity type means every element in it must start from
			// ProductGroupMemberProductMapEntity.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.ProductGroupMemberProductMapEntity);
             
			// Product is always prefetched first, whatever the caller passes.
			path.Add(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity.PrefetchPathProduct);
			// A null list is allowed and simply adds nothing beyond Product.
			if(prefetchPathToUse!=null)
			{
				// Extra elements are appended in the caller's order after Product; for example two
				// extra elements give a path of three elements.
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					// Each caller element goes into the same path, so all of them load in one base
					// Fetch.
					path.Add(pathElement);
				}
			}

			// The base Fetch loads the link with the whole path on the caller's adapter; the cast
			// gives back the link type.
			return (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity)Fetch(entity, path, adapter);
		}
		#endregion

		#region FetchCollectionWithProduct routines

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. The next filters are applied: Only the entities with the related entity referenced by the relation passed in are fetched.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>No filter (predicate) is passed in: all rows from the table, mapped onto ProductGroupMemberProductMapEntity objects will be fetched
		/// <br/><br/>Uses the PrefetchPath 'Product'.<br/></summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct()
		{
			// No filter and no extra elements: every link is loaded with its product.
			return FetchCollectionWithProduct((PrefetchPathElement2Collection)null);
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>No filter (predicate) is passed in: all rows from the table, mapped onto ProductGroupMemberProductMapEntity objects will be fetched
		/// <br/><br/>Uses the PrefetchPath 'Product'.<br/></summary>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(PrefetchPathElement2Collection prefetchPathToUse)
		{
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection;
			// A private adapter for the collection read, disposed once the collection is returned.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Passes the caller's elements on; a null list means only Product is prefetched.
				collection = FetchCollectionWithProduct(prefetchPathToUse, adapter);
			}
			return collection;
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>No filter (predicate) is passed in: all rows from the table, mapped onto ProductGroupMemberProductMapEntity objects will be fetched
		/// <br/><br/>Uses the PrefetchPath 'Product'.<br/></summary>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(PrefetchPathElement2Collection prefetchPathToUse, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// A null filter bucket stands for no filtering, so all link rows are read; the cast
			// selects the bucket overload.
			return FetchCollectionWithProduct((SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket)null, prefetchPathToUse, adapter);
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'Product'.<br/></summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket)
		{
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection;
			// Opens its own adapter for the filtered read and disposes it after the collection is
			// built.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Forwards the filter; no extra prefetch elements are used on this path.
				collection = FetchCollectionWithProduct(filterBucket, adapter);
			}
			return collection;
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'Product'.<br/></summary>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Null extra elements leave Product as the only prefetched relation.
			return FetchCollectionWithProduct(filterBucket, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'Product'.<br/></summary>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
 		{
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection;
			// Short-lived adapter for a filtered read with the caller's extra prefetch elements.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Continues down the chain toward the overload that adds the sort and builds the
				// path.
				collection = FetchCollectionWithProduct(filterBucket, prefetchPathToUse, adapter);
			}
			return collection;
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'Product'.<br/></summary>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// A null sort means rows come back in whatever order storage returns them, not in the
			// defaultSorter order.
			return FetchCollectionWithProduct(filterBucket, prefetchPathToUse, (ISortExpression)null, adapter);
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'Product'.<br/></summary>
		/// <param name="sortClauses">The order by specifications for the sorting, ready to use in an SQL statement. Leave empty if no sorting is required.</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection;
			// The adapter lives only for this filtered, sorted read with its prefetch path.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// All arguments are passed on unchanged to the overload that builds the path.
				collection = FetchCollectionWithProduct(filterBucket, prefetchPathToUse, sortClauses, adapter);
			}
			return collection;
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'Product'.<br/></summary>
		/// <param name="sortClauses">The order by specifications for the sorting, ready to use in an SQL statement. Leave empty if no sorting is required.</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProduct(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// The path is rooted on the link type because the collection being filled holds link
			// entities.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.ProductGroupMemberProductMapEntity);
             
			// Product is placed in the path before any caller element, so every fetched link
			// carries its product.
			path.Add(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity.PrefetchPathProduct);
			// Skipping a null list keeps the path at just the Product element.
			if(prefetchPathToUse!=null)
			{
				// Caller elements follow Product in the given order; a caller element that repeats
				// Product is added as a separate element.
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					// Adds the element to the one path used for the collection read.
					path.Add(pathElement);
				}
			}

			// Filter, sort and path go to the shared collection helper together with the caller's
			// adapter.
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, path, adapter);
		}
		#endregion
		#region FetchWithProductGroupMember routines

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'ProductGroupMember'.<br/><br/></remarks>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProductGroupMember(System.Int32 productGroupMemberProductMapID)
		{
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entityToFetch;
			// Each wrapper in this group creates one adapter for the read and disposes it after
			// the link is returned.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Key only; the adapter overload puts ProductGroupMember into the prefetch path.
				entityToFetch = FetchWithProductGroupMember(productGroupMemberProductMapID, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'ProductGroupMember'.<br/><br/></remarks>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProductGroupMember(System.Int32 productGroupMemberProductMapID, PrefetchPathElement2Collection prefetchPathToUse)
		{
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entityToFetch;
			// The caller's extra elements travel with the key to the adapter overload.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Forwards both the key and the extra elements; ProductGroupMember is added ahead
				// of them further down the chain.
				entityToFetch = FetchWithProductGroupMember(productGroupMemberProductMapID, prefetchPathToUse, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'ProductGroupMember'.<br/><br/></remarks>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProductGroupMember(System.Int32 productGroupMemberProductMapID, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Key-only link object, filled together with its group member by the entity-based
			// overload.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity(productGroupMemberProductMapID);
			// Continues through the entity route that builds the prefetch path.
			return FetchWithProductGroupMember(entity, adapter);
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'ProductGroupMember'.<br/><br/></remarks>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProductGroupMember(System.Int32 productGroupMemberProductMapID, PrefetchPathElement2Collection prefetchPathToUse, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Key-only link carrying the caller's extra elements toward the overload that builds
			// the path.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity(productGroupMemberProductMapID);
			// The object built above is what the path-building overload fills and returns.
			return FetchWithProductGroupMember(entity, prefetchPathToUse, adapter);
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'ProductGroupMember'.<br/><br/></remarks>
		/// <param name="entity">The Entity instance to retrieve the related entities for.</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProductGroupMember( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity)
		{
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entityToFetch;
			// A fresh adapter fills the caller's link object and is disposed before return.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Goes to the adapter overload, which passes a null element list.
				entityToFetch = FetchWithProductGroupMember(entity, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'ProductGroupMember'.<br/><br/></remarks>
		/// <param name="entity">The Entity instance to retrieve the related entities for.</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProductGroupMember( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity, PrefetchPathElement2Collection prefetchPathToUse)
		{
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entityToFetch;
			// Same short-lived adapter pattern with caller-supplied prefetch elements.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// The link and the extra elements both reach the overload that builds the path.
				entityToFetch = FetchWithProductGroupMember(entity, prefetchPathToUse, adapter);
			}
			return entityToFetch;
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'ProductGroupMember'.<br/><br/></remarks>
		/// <param name="entity">The Entity instance to retrieve the related entities for.</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProductGroupMember( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Null means no extra elements, so only ProductGroupMember is prefetched; the cast
			// picks the element-collection overload.
			return FetchWithProductGroupMember(entity, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary> Retrieves in the corresponding object all related entities of the specified type using the relation(s) specified in relationsToFollow.
		/// </summary>
		/// <remarks>Uses the PrefetchPath 'ProductGroupMember'.<br/><br/></remarks>
		/// <param name="entity">The Entity instance to retrieve the related entities for.</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity FetchWithProductGroupMember( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity, PrefetchPathElement2Collection prefetchPathToUse, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Rooted on the link type, so each element added must start from the link entity.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.ProductGroupMemberProductMapEntity);
             
			// ProductGroupMember is always the first element, ahead of any caller element.
			path.Add(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity.PrefetchPathProductGroupMember);
			// With a null list, the path holds only the ProductGroupMember element.
			if(prefetchPathToUse!=null)
			{
				// Caller elements are appended in order; for example one extra element gives a
				// path of two.
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					// Every element goes into the single path used by the base Fetch.
					path.Add(pathElement);
				}
			}

			// One base Fetch on the caller's adapter loads the link and the related rows in the
			// path; the result is cast back to the link type.
			return (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity)Fetch(entity, path, adapter);
		}
		#endregion

		#region FetchCollectionWithProductGroupMember routines

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. The next filters are applied: Only the entities with the related entity referenced by the relation passed in are fetched.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>No filter (predicate) is passed in: all rows from the table, mapped onto ProductGroupMemberProductMapEntity objects will be fetched
		/// <br/><br/>Uses the PrefetchPath 'ProductGroupMember'.<br/></summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMember()
		{
			// Reads every link with its group member; no filter and no extra elements.
			return FetchCollectionWithProductGroupMember((PrefetchPathElement2Collection)null);
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>No filter (predicate) is passed in: all rows from the table, mapped onto ProductGroupMemberProductMapEntity objects will be fetched
		/// <br/><br/>Uses the PrefetchPath 'ProductGroupMember'.<br/></summary>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMember(PrefetchPathElement2Collection prefetchPathToUse)
		{
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection;
			// A private adapter for the whole-table read, disposed once the collection is
			// returned.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Passes the elements on; a null list leaves ProductGroupMember as the only
				// prefetch.
				collection = FetchCollectionWithProductGroupMember(prefetchPathToUse, adapter);
			}
			return collection;
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>No filter (predicate) is passed in: all rows from the table, mapped onto ProductGroupMemberProductMapEntity objects will be fetched
		/// <br/><br/>Uses the PrefetchPath 'ProductGroupMember'.<br/></summary>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMember(PrefetchPathElement2Collection prefetchPathToUse, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// A null bucket means no filter, so every link row is read; the cast chooses the
			// bucket overload.
			return FetchCollectionWithProductGroupMember((SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket)null, prefetchPathToUse, adapter);
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'ProductGroupMember'.<br/></summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMember(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket)
		{
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection;
			// Opens an adapter only for this filtered read.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Forwards the filter, with no extra prefetch elements.
				collection = FetchCollectionWithProductGroupMember(filterBucket, adapter);
			}
			return collection;
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'ProductGroupMember'.<br/></summary>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMember(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Null extra elements: only ProductGroupMember rides along with each link.
			return FetchCollectionWithProductGroupMember(filterBucket, (PrefetchPathElement2Collection)null, adapter);
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'ProductGroupMember'.<br/></summary>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMember(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
 		{
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection;
			// Short-lived adapter for a filtered read with the caller's elements.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Moves on toward the overload that adds the sort and builds the path.
				collection = FetchCollectionWithProductGroupMember(filterBucket, prefetchPathToUse, adapter);
			}
			return collection;
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'ProductGroupMember'.<br/></summary>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMember(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// A null sort leaves the row order to storage; defaultSorter is not applied here.
			return FetchCollectionWithProductGroupMember(filterBucket, prefetchPathToUse, (ISortExpression)null, adapter);
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'ProductGroupMember'.<br/></summary>
		/// <param name="sortClauses">The order by specifications for the sorting, ready to use in an SQL statement. Leave empty if no sorting is required.</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMember(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection;
			// The adapter serves only this filtered, sorted read and is disposed afterwards.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Forwards every argument unchanged to the path-building overload.
				collection = FetchCollectionWithProductGroupMember(filterBucket, prefetchPathToUse, sortClauses, adapter);
			}
			return collection;
		}

		/// <summary> Retrieves in the passed in EntityContainer object a collection of entities of type 'ProductGroupMemberProductMapEntity'. It uses the PredicateExpression and RelationCollection passed in to specify which entities are to be fetched with the resultset. It uses the PrefetchPathElements passed in to specify which entities are to be fetched with the resultset.
		/// EntityContainer is a collection of one entity type, however it also can expand into one sub type: Product. If this parameter is specified, all entities are fetched. If this prefetchpath contains a prefetch path which points to a subtype of Entity and this entity instance is in a hierarchy then only subtype entities which are specified in the prefetch path are fetched.
		/// <br/><br/>Uses the PrefetchPath 'ProductGroupMember'.<br/></summary>
		/// <param name="sortClauses">The order by specifications for the sorting, ready to use in an SQL statement. Leave empty if no sorting is required.</param>
		/// <param name="prefetchPathToUse">PrefetchPathElements which hold the related entities to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductGroupMember(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// The collection holds link entities, so the path is rooted on the link type.
			PrefetchPath2 path = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.ProductGroupMemberProductMapEntity);
             
			// ProductGroupMember is added before the caller elements, so every link comes back
			// with its group member.
			path.Add(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity.PrefetchPathProductGroupMember);
			// A null list adds nothing beyond ProductGroupMember.
			if(prefetchPathToUse!=null)
			{
				// Caller elements are appended in the order given, after ProductGroupMember.
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					// Each element joins the single path used for the read.
					path.Add(pathElement);
				}
			}

			// The shared helper runs the read with this filter, sort and path on the caller's
			// adapter.
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, path, adapter);
		}
		#endregion

		#region FetchCollectionWithPrefetch

		/// <summary> Retrieves a collection of entities of type 'ProductGroupMemberProductMapEntity' using the filter, sorting and prefetch path passed in.
		/// </summary>
		/// <param name="filterBucket">Filter and relations to apply; null fetches all rows</param>
		/// <param name="sortClauses">The order by specifications for the sorting. Leave null if no sorting is required.</param>
		/// <param name="prefetchPath">Prefetch path with the related entities to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		protected static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithPrefetch(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filterBucket, ISortExpression sortClauses, PrefetchPath2 prefetchPath, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Every collection read in the With families lands here; the collection gets the link
			// factory so rows become link entities.
			PRIVEDEX.Engine.HelperClasses.EntityCollection collection = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.ProductGroupMemberProductMapEntityFactory());
			// The base FetchCollection receives the collection, the filter, a literal 0, the sort
			// and the path, and fills the collection through the caller's adapter; both a null
			// filter and a null sort are passed through as they are.
			return FetchCollection(collection, filterBucket, 0, sortClauses, prefetchPath, adapter);
		}

		#endregion

		#region DeleteWithRelations routines

		/// <summary> Deletes the entity with the objectID specified from the persistent storage and ensures referential integrity by deleting it's related data in other tables.
		/// </summary>
		/// <param name="entity">The Entity to delete</param>
		public static bool DeleteWithRelations( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity)
		{
			bool success;
			// Creates an adapter just for the delete and disposes it once the result is known.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// The bool from the adapter overload is returned after disposal.
				success = DeleteWithRelations(entity, adapter);
			}
			return success;
		}

		/// <summary> Deletes the entity with the objectID specified from the persistent storage and ensures referential integrity by deleting it's related data in other tables.
		/// </summary>
		/// <param name="entity">The Entity to delete</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static bool DeleteWithRelations( PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
		    // Passes the entity straight to the base Delete on the same adapter and returns its
		    // bool; this method itself deletes nothing else.
		    return Delete(entity, adapter);
		}

		/// <summary> Deletes the entity with the objectID specified from the persistent storage and ensures referential integrity by deleting it's related data in other tables.
		/// </summary>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		public static bool DeleteWithRelations( System.Int32 productGroupMemberProductMapID)
		{
			bool success;
			// The key-only delete runs on its own adapter, disposed when the method returns.
			using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
			{
				// Delegates to the adapter overload, which builds a key-only link object.
				success = DeleteWithRelations(productGroupMemberProductMapID, adapter);
			}
			return success;
		}

		/// <summary> Deletes the entity with the objectID specified from the persistent storage and ensures referential integrity by deleting it's related data in other tables.
		/// </summary>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		/// <param name="adapter">DataAccessAdapter to use for actions</param>
		public static bool DeleteWithRelations( System.Int32 productGroupMemberProductMapID, SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter adapter)
		{
			// Only the key is set and the row is not loaded first, so the delete works from the
			// key alone; for key 15 the link with ProductGroupMemberProductMapID 15 is the target.
			PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity entity = new PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity(productGroupMemberProductMapID);
			// Uses the entity overload, so both delete routes end in the same base Delete call.
			return DeleteWithRelations(entity, adapter);
		}
		#endregion

		#endregion

		#region Class Member Declarations


		/// <summary> Static member containing sorter info for default fetches. </summary>
		protected static SD.LLBLGen.Pro.ORMSupportClasses.SortExpression defaultSorter = null;

		#endregion
	}
}
