/*
 * Loads and deletes company-group member rows through static methods that all follow one pattern.
 * An overload without an adapter opens one with LLBLAdapter.GetNew, disposes it when done, and
 * forwards to the overload that takes an adapter, which builds the actual query. Id-based
 * overloads wrap the id in a fresh entity and pass it on, and shorter eager-loading overloads fill
 * in null for the prefetches, bucket or sorter until the fullest overload runs. Eager loading
 * builds a prefetch path rooted at the member type, adds one relation element plus any caller
 * elements, and hands it to ManagerBase or FetchCollectionWithPrefetch. Deletes either remove rows
 * by filter or remove the map rows first and the member last.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Base class which provides data access functionality for the CompanyGroupMemberEntity instances for use with llblgen pro.
	/// </summary>
	public class CompanyGroupMemberManagerBase : ManagerBase
	{
		#region Class Constructor

    /// <summary>
    /// CTor
    /// </summary>
    protected CompanyGroupMemberManagerBase()
    {
      // Assigns the shared static sorter, ascending on CompanyGroupMemberID, each time an instance
      // of a derived manager is built. Every construction writes an equal expression, so repeated
      // construction changes nothing, and the related map fetch that reads defaultSorter sees
      // whatever value the field holds when it runs.
      defaultSorter = new SortExpression(SortClauseFactory.Create(CompanyGroupMemberFieldIndex.CompanyGroupMemberID, SortOperator.Ascending));
    }

		#endregion

		#region Class Member Methods

		/// <summary>
		/// Fetch the entity using the primary key fields. 
		/// </summary>
		/// <param name="companyGroupMemberID"></param>
		/// <returns>Filled entity if succeeded, or prefilled entity with IsNew = true if entity was not found.</returns>
		public static CompanyGroupMemberEntity Fetch(System.Int32 companyGroupMemberID)
		{
			// The adapter exists only for this one call, and the using block disposes it on return
			// or on an exception. A caller that needs several reads or deletes to share one
			// connection should call the overload taking an adapter instead.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return Fetch(companyGroupMemberID, adapter);
			}
		}

		/// <summary>
		/// Fetch the entity using the primary key fields. 
		/// </summary>
		/// <param name="companyGroupMemberID"></param>
		/// <param name="adapter">IDataAccessAdapter to use for the fetch.</param>
		/// <returns>Filled entity if succeeded, or prefilled entity with IsNew=true if entity was not found.</returns>
		public static CompanyGroupMemberEntity Fetch(System.Int32 companyGroupMemberID, IDataAccessAdapter adapter) 
		{
			// Only the primary key is set on the new entity, and that key is what
			// ManagerBase.Fetch gets to locate the row. The same instance comes back cast to the
			// member type, filled or not. For id 42 the lookup is for the member whose key is 42.
			CompanyGroupMemberEntity entity = new CompanyGroupMemberEntity(companyGroupMemberID);
			// A direct cast rather than as: a null result passes through unchanged, while an
			// object of another type would raise InvalidCastException here.
			return (CompanyGroupMemberEntity)ManagerBase.Fetch(entity, adapter);
		}

		/// <summary>
		/// Fetches a filled collection with all entities of this type
		/// </summary>
		/// <returns>Collection filled with the data retrieved from the database, an empty collection if no entities were found.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection()
		{
			// The return runs inside the using block, so the collection is fetched before the
			// adapter is disposed.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollection(adapter);
			}
		}

		/// <summary>
		/// Fetches a filled collection with all entities of this type
		/// </summary>
		/// <param name="adapter">IDataAccessAdapter to use for the action</param>
		/// <returns>Collection filled with the data retrieved from the database, an empty collection if no entities were found.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection(IDataAccessAdapter adapter)
		{
			// The factory tells the collection which entity type to create for each row read, so
			// every element is a CompanyGroupMemberEntity. This overload passes no filter, sorter
			// or limit of its own.
			EntityCollection coll = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new CompanyGroupMemberEntityFactory());
			return ManagerBase.FetchCollection(coll, adapter);
		}

		/// <summary>
		/// Fetches, using the Related entities defined for the relation CompanyGroupMember - CompanyGroupMemberCompanyMap, the related CompanyGroupMemberCompanyMapCollection filled with all the related entities. 
		/// </summary>
		/// <returns>An EntityCollection containing CompanyGroupMemberCompanyMapEntity object references</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCompanyGroupMemberCompanyMapCollection(CompanyGroupMemberEntity entity)
		{
			// Convenience overload that opens and disposes its own adapter. The entity must
			// already carry its key, since the key drives the related fetch.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCompanyGroupMemberCompanyMapCollection(entity, adapter);
			}
		}

		/// <summary>
		/// Fetches, using the RelatedEntities defined for the relation CompanyGroupMember - CompanyGroupMemberCompanyMap, the related CompanyGroupMemberCompanyMapCollection filled with all the related entities. 
		/// </summary>
		/// <param name="adapter">IDataAccessAdapter to be used</param>
		/// <returns>An EntityCollection containing CompanyGroupMemberCompanyMapEntity object references</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCompanyGroupMemberCompanyMapCollection(CompanyGroupMemberEntity entity, IDataAccessAdapter adapter)
		{
			// The target is the entity's own CompanyGroupMemberCompanyMap collection, not a fresh
			// one. After the call the map rows can be read either from the returned reference or
			// from the entity property, because both point at the same collection object.
			PRIVEDEX.Engine.HelperClasses.EntityCollection collectionToReturn = entity.CompanyGroupMemberCompanyMap;
			// GetRelationInfoCompanyGroupMemberCompanyMap supplies the filter that ties map rows
			// to this member's key, and defaultSorter supplies the order. If no manager instance
			// has been constructed yet, the field still holds its null initializer and the call
			// receives a null sorter.
			return ManagerBase.FetchCollection(collectionToReturn, entity.GetRelationInfoCompanyGroupMemberCompanyMap(), 0, defaultSorter, adapter);
		}
		
		/// <summary>
		/// Fetches, using the Related entities defined for the relation CompanyGroupMember - CompanyGroupMemberCompanyMap, the related CompanyGroupMemberCompanyMapCollection filled with all the related entities.
		/// </summary>
		/// <param name="companyGroupMemberID">FK value to match</param>
		/// <returns>An EntityCollection containing CompanyGroupMemberCompanyMapEntity object references</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCompanyGroupMemberCompanyMapCollection(System.Int32 companyGroupMemberID)
		{
			// Opens its own adapter around the id-based overload below.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCompanyGroupMemberCompanyMapCollection(companyGroupMemberID, adapter);
			}
		}

		/// <summary>
		/// Fetches, using the Related entities defined for the relation CompanyGroupMember - CompanyGroupMemberCompanyMap, the related CompanyGroupMemberCompanyMapCollection filled with all the related entities.
		/// </summary>
		/// <param name="companyGroupMemberID">FK value to match</param>
		/// <param name="adapter">IDataAccessAdapter to be used</param>
		/// <returns>An EntityCollection containing CompanyGroupMemberCompanyMapEntity object references</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCompanyGroupMemberCompanyMapCollection(System.Int32 companyGroupMemberID, IDataAccessAdapter adapter)
		{
			// Only the key is needed, and the member row itself is never loaded, because the
			// relation filter is built from the member's primary key. Passing id 42 returns the
			// map rows linked to member 42. An id with no member row is not detected here; the
			// result is simply the map rows that match, possibly none.
			CompanyGroupMemberEntity entity = new CompanyGroupMemberEntity(companyGroupMemberID);
			return FetchCompanyGroupMemberCompanyMapCollection(entity, adapter);
		}

		/// <summary>
		/// Fetches the related entity of type 'CompanyGroupEntity' using the relation which is mapped onto a physical foreign key on the source entity.
		/// </summary>
		/// <returns>Fetched CompanyGroupEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity FetchCompanyGroupEntity(CompanyGroupMemberEntity entity)
		{
			// Opens and disposes an adapter around the entity overload. The passed entity must
			// already hold its CompanyGroupID.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCompanyGroupEntity(entity, adapter);
			}
		}
	
		/// <summary>
		/// Fetches the related entity of type 'CompanyGroupEntity' using the relation which is mapped onto a physical foreign key on the source entity.
		/// </summary>
		/// <param name="adapter">IDataAccessAdapter to be used</param>
		/// <returns>Fetched CompanyGroupEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity FetchCompanyGroupEntity(CompanyGroupMemberEntity entity, IDataAccessAdapter adapter)
		{
			// The relation runs from the member's foreign key to CompanyGroup, so the filter is
			// built from the CompanyGroupID stored in the given entity. An entity built from the
			// id alone, without having been loaded, carries no loaded group id to match. FetchNew
			// creates the result through the CompanyGroupEntityFactory.
			return (CompanyGroupEntity)ManagerBase.FetchNew(new CompanyGroupEntityFactory(), entity.GetRelationInfoCompanyGroup(), adapter);
		}

		/// <summary>
		/// Fetches the related entity of type 'CompanyGroupEntity' using the relation which is mapped onto a physical foreign key on the source entity
		/// </summary>
		/// <param name="companyGroupMemberID">FK value to match</param>
		/// <returns>Fetched CompanyGroupEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity FetchCompanyGroupEntity(System.Int32 companyGroupMemberID)
		{
			// Opens its own adapter; the id overload below makes two round trips on that one
			// adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCompanyGroupEntity(companyGroupMemberID, adapter);
			}
		}
	
		/// <summary>
		/// Fetches the related entity of type 'CompanyGroupEntity' using the relation which is mapped onto a physical foreign key on the source entity
		/// </summary>
		/// <param name="companyGroupMemberID">FK value to match</param>
		/// <param name="adapter">IDataAccessAdapter to be used</param>
		/// <returns>Fetched CompanyGroupEntity</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity FetchCompanyGroupEntity(System.Int32 companyGroupMemberID, IDataAccessAdapter adapter)
		{
			// Unlike the map-collection overload, this path loads the member first. The group
			// lookup needs the member's CompanyGroupID, which a key-only entity does not have.
			CompanyGroupMemberEntity entity = new CompanyGroupMemberEntity(companyGroupMemberID);
			// Marks the key-only entity as not new before it is handed to ManagerBase.Fetch. The
			// other id-based fetches in this class pass their entities without changing IsNew.
			entity.IsNew = false;
			// The as cast turns both a null result and an object of another type into null, and
			// the check below treats that as "member not loaded".
			entity = ManagerBase.Fetch(entity, adapter) as CompanyGroupMemberEntity;
			if(entity != null)
			{
				return FetchCompanyGroupEntity(entity, adapter);
			}
			// Callers of the id overloads get null here when the member load yields nothing
			// usable, so they must handle a null group.
			return null;
		}

		/// <summary>
		/// Fetches a single (the first in the set) entity of type 'CompanyGroupMemberEntity' using a unique constraint which is defined in the database. The connection is made using the system specific unique constraint name and one or more values which define the relation
		/// </summary>
		/// <param name="companyGroupID">The field which is used to define the relation</param>
		/// <param name="name">The field which is used to define the relation</param>
		/// <returns>The entity which was fetched, or null, if no entity was found</returns>
		public static CompanyGroupMemberEntity FetchUsingUniqueConstraintCompanyGroupIDName(System.Int32 companyGroupID, System.String name)
		{
			// Opens and disposes an adapter around the lookup by group id and name.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchUsingUniqueConstraintCompanyGroupIDName(companyGroupID, name, adapter);
			}
		}

		/// <summary>
		/// Fetches a single (the first in the set) entity of type 'CompanyGroupMemberEntity' using a unique constraint which is defined in the database. The connection is made using the system specific unique constraint name and one or more values which define the relation
		/// </summary>
		/// <param name="companyGroupID">The field which is used to define the relation</param>
		/// <param name="name">The field which is used to define the relation</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>The entity which was fetched, or null, if no entity was found</returns>
		public static CompanyGroupMemberEntity FetchUsingUniqueConstraintCompanyGroupIDName(System.Int32 companyGroupID, System.String name, IDataAccessAdapter adapter)
		{
			// The entity is created without a key; the pair of CompanyGroupID and Name takes the
			// key's place as the lookup values.
			CompanyGroupMemberEntity entityToFetch = new CompanyGroupMemberEntity();
			// Both fields must be set before ConstructFilterForUCCompanyGroupIDName is called,
			// because the filter is built from the values already in the entity. For group 7 and
			// name "Sales", the filter matches the row holding that pair.
			entityToFetch.CompanyGroupID = companyGroupID;
			entityToFetch.Name = name;
			// FetchEntityUsingUniqueConstraint fills entityToFetch in place and returns true when
			// a row matched. The same object that carried the search values therefore becomes the
			// result.
			if(adapter.FetchEntityUsingUniqueConstraint(entityToFetch, entityToFetch.ConstructFilterForUCCompanyGroupIDName()))
			{
				return entityToFetch;
			}
			// When no row matches, the partly filled search entity is dropped and null is
			// returned. A caller never receives an entity holding only the two lookup fields.
			return null;
		}
		
		/// <summary>
		/// Deletes a set of entities of type 'CompanyGroupMemberEntity' using a unique constraint which is defined in the database. The connection is made using the system specific unique constraint name and one or more values which define the relation
		/// </summary>
		/// <param name="companyGroupID">The field which is used to define the relation</param>
		/// <param name="name">The field which is used to define the relation</param>
		/// <returns>the amount of rows affected</returns>
		public static int DeleteUsingUniqueConstraintCompanyGroupIDName(System.Int32 companyGroupID, System.String name)
		{
			// Opens its own adapter, so the delete runs on a connection that no other call shares.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return DeleteUsingUniqueConstraintCompanyGroupIDName(companyGroupID, name, adapter);
			}
		}

		/// <summary>
		/// Deletes a set of entities of type 'CompanyGroupMemberEntity' using a unique constraint which is defined in the database. The connection is made using the system specific unique constraint name and one or more values which define the relation
		/// </summary>
		/// <param name="companyGroupID">The field which is used to define the relation</param>
		/// <param name="name">The field which is used to define the relation</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>the amount of rows affected</returns>
		public static int DeleteUsingUniqueConstraintCompanyGroupIDName(System.Int32 companyGroupID, System.String name, IDataAccessAdapter adapter)
		{
			// The delete is expressed as a filter rather than a loaded entity, so nothing is read
			// from the database first.
			IRelationPredicateBucket filterBucket = new RelationPredicateBucket();

			// Two CompareValue predicates added to the same expression are combined with And, so
			// only rows matching both the group id and the name qualify. For group 7 and name
			// "Sales", a member named "Sales" in group 8 is left alone.
			filterBucket.PredicateExpression.Add(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companyGroupID));
			filterBucket.PredicateExpression.Add(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.Name, ComparisonOperator.Equal, name));

			// DeleteEntitiesDirectly issues one delete for the entity named by the string and
			// returns the count of rows removed, 0 when nothing matched. Unlike
			// DeleteWithRelations, this path neither loads nor deletes any
			// CompanyGroupMemberCompanyMap rows.
			return adapter.DeleteEntitiesDirectly( "CompanyGroupMemberEntity", filterBucket);
		}
		
		/// <summary>
		/// Fetches a single (the first in the set) entity of type 'CompanyGroupMemberEntity' using a unique constraint which is defined as a related unique constraint in the database. The connection is made using the system specific related unique constraint name and one or more values which define the relation
		/// </summary>
		/// <param name="name"></param>
		/// <param name="name_CompanyGroup"></param>
		/// <returns>The entity which was fetched, or null, if no entity was found</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity FetchUsingRelatedUniqueConstraintName_CompanyGroupName(System.String name, System.String name_CompanyGroup)
		{
			// Opens and disposes an adapter around the lookup by member name and group name.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchUsingRelatedUniqueConstraintName_CompanyGroupName(name, name_CompanyGroup, adapter);
			}
		}
		/// <summary>
		/// Fetches a single (the first in the set) entity of type 'CompanyGroupMemberEntity' using a unique constraint which is defined as a related unique constraint in the database. The connection is made using the system specific related unique constraint name and one or more values which define the relation
		/// </summary>
		/// <param name="name"></param>
		/// <param name="name_CompanyGroup"></param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>The entity which was fetched, or null, if no entity was found</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity FetchUsingRelatedUniqueConstraintName_CompanyGroupName(System.String name, System.String name_CompanyGroup, IDataAccessAdapter adapter)
		{
			// This match spans two tables, unlike the unique-constraint fetch above, so it runs as
			// a collection fetch over a filter instead of a single-entity fetch.
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The member name and the group name are compared in one And-combined expression. For
			// name "Sales" and group name "North", a member named "Sales" matches only if its
			// group is named "North".
			bucket.PredicateExpression.Add(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.Name, ComparisonOperator.Equal, name));
			bucket.PredicateExpression.Add(PredicateFactory.CompareValue(CompanyGroupFieldIndex.Name, ComparisonOperator.Equal, name_CompanyGroup));
			// The second predicate reads a CompanyGroup field, so the relation from member to
			// group via CompanyGroupID must be in the bucket. It supplies the join that brings the
			// group table into the query.
			bucket.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
			// The factory turns every row read into a CompanyGroupMemberEntity; the group columns
			// serve only the filter.
			PRIVEDEX.Engine.HelperClasses.EntityCollection coll = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new CompanyGroupMemberEntityFactory());
			// The final 1 caps the fetch at one row. No sort is given, so if several members ever
			// matched, this code does not fix which one is returned.
			adapter.FetchEntityCollection(coll, bucket, 1);
			// An empty collection means no match and yields null; otherwise the first and only
			// element is returned.
			if(coll.Count > 0)
			{
				return (CompanyGroupMemberEntity)coll[0];
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and  fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroup(System.Int32 companyGroupMemberID)
		{
			// Opens and disposes an adapter, then forwards the id with no extra prefetches.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroup(companyGroupMemberID, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroup(System.Int32 companyGroupMemberID, PrefetchPathElement2Collection prefetches)
		{
			// Same as the overload above, but hands the caller's extra prefetch elements along
			// with the id.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroup(companyGroupMemberID, prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroup(System.Int32 companyGroupMemberID, IDataAccessAdapter adapter)
		{
			// Wraps the id in a key-only entity. The prefetch fetch loads the member and its group
			// together, so no separate load of the member is needed, unlike the id overload of
			// FetchCompanyGroupEntity.
			CompanyGroupMemberEntity entity = new CompanyGroupMemberEntity(companyGroupMemberID);
			return FetchWithCompanyGroup(entity, adapter);
		}

		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroup(System.Int32 companyGroupMemberID, PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{
			// The key-only entity and the caller's prefetch elements go to the fullest entity
			// overload.
			CompanyGroupMemberEntity entity = new CompanyGroupMemberEntity(companyGroupMemberID);
			return FetchWithCompanyGroup(entity, prefetches, adapter);
		}
		
		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and  fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <returns>Fetched Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroup(CompanyGroupMemberEntity entity)
		{
			// Opens its own adapter for a caller that already holds an entity; the entity's key
			// decides which row is loaded.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroup(entity, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroup(CompanyGroupMemberEntity entity, PrefetchPathElement2Collection prefetches)
		{
			// Opens its own adapter and passes the caller's prefetch elements through unchanged.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroup(entity, prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Fetched Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroup(CompanyGroupMemberEntity entity, IDataAccessAdapter adapter)
		{
			// Null prefetches selects the plain path, so only the CompanyGroup element is loaded
			// with the member.
			return FetchWithCompanyGroup(entity, null, adapter);
		}
		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroup(CompanyGroupMemberEntity entity, PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{
			// A new path is built on every call, rooted at the member entity type, so elements
			// added for one call never carry over into the next.
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity);
			// The group element goes in first and the caller's elements follow. Calling with two
			// extra elements therefore yields a path of three: the group plus those two, in the
			// order given.
			prefetchPath.Add(CompanyGroupMemberEntity.PrefetchPathCompanyGroup);
			// A null collection is allowed and adds nothing; an empty collection has the same
			// effect.
			if(prefetches != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetches)
				{
					prefetchPath.Add(prefetchElement);
				}
			}
			// The member and every element of the path are loaded in one ManagerBase.Fetch call on
			// the given adapter, and the result is cast back to the member type.
			return (CompanyGroupMemberEntity)ManagerBase.Fetch(entity, prefetchPath, adapter);
		}

		/// <summary>
		/// Fetches a filled collection of the entity manager's entity type using eager loading and no filtering.
		/// </summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroup()
		{
			// The cast is needed to choose an overload. A bare null would fit both single-argument
			// overloads, the prefetch-collection one and the bucket one, and the compiler would
			// reject the call as ambiguous.
			return FetchCollectionWithCompanyGroup((PrefetchPathElement2Collection)null);
		}

		/// <summary>
		/// Fetches a filled collection of the entity manager's entity type using eager loading
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroup(PrefetchPathElement2Collection prefetches)
		{
			// Opens and disposes an adapter around the adapter-taking prefetch overload.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroup(prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches a filled collection of the entity manager's entity type using eager loading
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>		
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroup(PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{
			// A null bucket here means no filtering, so every member row is loaded with its group.
			return FetchCollectionWithCompanyGroup(null, prefetches, adapter);
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroup'.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <returns>Collection filled with the requested entities and their related entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroup(RelationPredicateBucket relationPredicateBucket)
		{ 
			// Opens its own adapter for a filtered fetch; the bucket is passed as given and may be
			// null.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroup(relationPredicateBucket, adapter);
			}
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroup'.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Collection filled with the requested entities and their related entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroup(RelationPredicateBucket relationPredicateBucket, IDataAccessAdapter adapter)
		{ 
			// No extra prefetch elements are passed, so only the group is loaded alongside each
			// member that matches the bucket.
			return FetchCollectionWithCompanyGroup(relationPredicateBucket, null, adapter);
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroup'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroup(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches)
		{ 
			// Opens its own adapter for a filtered fetch with caller prefetches.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroup(relationPredicateBucket, prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroup'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroup(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{ 
			// Passes a null sorter, so this class sets no row order on this path; defaultSorter is
			// not used here.
			return FetchCollectionWithCompanyGroup(relationPredicateBucket, prefetches, null, adapter);
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroup'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="sorter">an ISortExpression object which specs the sort order for the fetch</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroup(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches, ISortExpression sorter)
		{ 
			// Opens and disposes an adapter around the fullest overload, which receives every
			// argument unchanged.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroup(relationPredicateBucket, prefetches, sorter, adapter);
			}
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroup'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="sorter">an ISortExpression object which specs the sort order for the fetch</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroup(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches, ISortExpression sorter, IDataAccessAdapter adapter)
		{ 
			// The path is rebuilt for each call and rooted at the member type, matching the
			// entities that FetchCollectionWithPrefetch creates.
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity);
			// The group element always comes first; the loop below appends any caller elements
			// after it.
			prefetchPath.Add(CompanyGroupMemberEntity.PrefetchPathCompanyGroup);
			if(prefetches != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetches)
				{
					prefetchPath.Add(prefetchElement);
				}
			}
			// The shared helper receives the bucket, the sorter and the finished path. Its
			// argument order differs from this method's own parameter order: the sorter comes
			// ahead of the path.
			return FetchCollectionWithPrefetch(relationPredicateBucket, sorter,prefetchPath, adapter);
		}

		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and  fills the properties which are defined to be in the 1:n relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroupMemberCompanyMap(System.Int32 companyGroupMemberID)
		{
			// Opens and disposes an adapter, then loads the member with its company map rows by
			// id.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMemberCompanyMap(companyGroupMemberID, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:n relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroupMemberCompanyMap(System.Int32 companyGroupMemberID, PrefetchPathElement2Collection prefetches)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMemberCompanyMap(companyGroupMemberID, prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:n relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroupMemberCompanyMap(System.Int32 companyGroupMemberID, IDataAccessAdapter adapter)
		{
			// Wraps the id in a key-only entity. The map rows are found through the 1:n relation
			// from that key, so nothing else about the member needs to be known beforehand.
			CompanyGroupMemberEntity entity = new CompanyGroupMemberEntity(companyGroupMemberID);
			return FetchWithCompanyGroupMemberCompanyMap(entity, adapter);
		}

		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:n relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroupMemberCompanyMap(System.Int32 companyGroupMemberID, PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{
			CompanyGroupMemberEntity entity = new CompanyGroupMemberEntity(companyGroupMemberID);
			return FetchWithCompanyGroupMemberCompanyMap(entity, prefetches, adapter);
		}
		
		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and  fills the properties which are defined to be in the 1:n relationship with this type
		/// </summary>
		/// <returns>Fetched Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroupMemberCompanyMap(CompanyGroupMemberEntity entity)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMemberCompanyMap(entity, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:n relationship with this type
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroupMemberCompanyMap(CompanyGroupMemberEntity entity, PrefetchPathElement2Collection prefetches)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMemberCompanyMap(entity, prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:n relationship with this type
		/// </summary>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Fetched Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroupMemberCompanyMap(CompanyGroupMemberEntity entity, IDataAccessAdapter adapter)
		{
			// Null prefetches means only the map element joins the path.
			return FetchWithCompanyGroupMemberCompanyMap(entity, null, adapter);
		}
		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:n relationship with this type
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompanyGroupMemberCompanyMap(CompanyGroupMemberEntity entity, PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{
			// A fresh path is built per call, rooted at the member type as in the group overloads.
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity);
			// The map element loads the related CompanyGroupMemberCompanyMap rows into the
			// member's collection, so one call returns the member together with its map rows.
			prefetchPath.Add(CompanyGroupMemberEntity.PrefetchPathCompanyGroupMemberCompanyMap);
			if(prefetches != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetches)
				{
					prefetchPath.Add(prefetchElement);
				}
			}
			// The same single fetch as the group variant; the two differ only in the element
			// placed first in the path.
			return (CompanyGroupMemberEntity)ManagerBase.Fetch(entity, prefetchPath, adapter);
		}

		/// <summary>
		/// Fetches a filled collection of the entity manager's entity type using eager loading and no filtering.
		/// </summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap()
		{
			// Same overload choice as the group variant: the cast steers the null to the
			// prefetch-collection overload.
			return FetchCollectionWithCompanyGroupMemberCompanyMap((PrefetchPathElement2Collection)null);
		}

		/// <summary>
		/// Fetches a filled collection of the entity manager's entity type using eager loading
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(PrefetchPathElement2Collection prefetches)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMemberCompanyMap(prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches a filled collection of the entity manager's entity type using eager loading
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>		
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{
			// A null bucket loads all members, each with its map rows.
			return FetchCollectionWithCompanyGroupMemberCompanyMap(null, prefetches, adapter);
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroupMemberCompanyMap'.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <returns>Collection filled with the requested entities and their related entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket relationPredicateBucket)
		{ 
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMemberCompanyMap(relationPredicateBucket, adapter);
			}
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroupMemberCompanyMap'.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Collection filled with the requested entities and their related entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket relationPredicateBucket, IDataAccessAdapter adapter)
		{ 
			// Passes null prefetch elements, leaving only the map element in the path.
			return FetchCollectionWithCompanyGroupMemberCompanyMap(relationPredicateBucket, null, adapter);
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroupMemberCompanyMap'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches)
		{ 
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMemberCompanyMap(relationPredicateBucket, prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroupMemberCompanyMap'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{ 
			// Passes a null sorter down to the fullest overload, so the order rests on
			// FetchCollectionWithPrefetch and ManagerBase.
			return FetchCollectionWithCompanyGroupMemberCompanyMap(relationPredicateBucket, prefetches, null, adapter);
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroupMemberCompanyMap'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="sorter">an ISortExpression object which specs the sort order for the fetch</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches, ISortExpression sorter)
		{ 
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMemberCompanyMap(relationPredicateBucket, prefetches, sorter, adapter);
			}
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'CompanyGroupMemberCompanyMap'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="sorter">an ISortExpression object which specs the sort order for the fetch</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches, ISortExpression sorter, IDataAccessAdapter adapter)
		{ 
			// The path is rooted at the member type and rebuilt per call, with the map element
			// placed first.
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity);
			prefetchPath.Add(CompanyGroupMemberEntity.PrefetchPathCompanyGroupMemberCompanyMap);
			if(prefetches != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetches)
				{
					prefetchPath.Add(prefetchElement);
				}
			}
			// Hands the bucket, sorter and path to the shared collection helper.
			return FetchCollectionWithPrefetch(relationPredicateBucket, sorter,prefetchPath, adapter);
		}

		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and  fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompany(System.Int32 companyGroupMemberID)
		{
			// Opens and disposes an adapter, then loads the member with its company by id.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompany(companyGroupMemberID, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompany(System.Int32 companyGroupMemberID, PrefetchPathElement2Collection prefetches)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompany(companyGroupMemberID, prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompany(System.Int32 companyGroupMemberID, IDataAccessAdapter adapter)
		{
			// Key-only entity; the company comes in through the path in the same fetch.
			CompanyGroupMemberEntity entity = new CompanyGroupMemberEntity(companyGroupMemberID);
			return FetchWithCompany(entity, adapter);
		}

		/// <summary>
		/// Fetches the entity of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="companyGroupMemberID">Primary key field value which is used to construct the PK predicate</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompany(System.Int32 companyGroupMemberID, PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{
			CompanyGroupMemberEntity entity = new CompanyGroupMemberEntity(companyGroupMemberID);
			return FetchWithCompany(entity, prefetches, adapter);
		}
		
		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and  fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <returns>Fetched Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompany(CompanyGroupMemberEntity entity)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompany(entity, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompany(CompanyGroupMemberEntity entity, PrefetchPathElement2Collection prefetches)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompany(entity, prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Fetched Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompany(CompanyGroupMemberEntity entity, IDataAccessAdapter adapter)
		{
			// Null prefetches leaves the path holding only the company element.
			return FetchWithCompany(entity, null, adapter);
		}
		/// <summary>
		/// Fetches the entity given as an instance of type 'CompanyGroupMemberEntity' using eager loading and fills the properties which are defined to be in the 1:1 relationship with this type
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Filled Entity</returns>
		public static CompanyGroupMemberEntity FetchWithCompany(CompanyGroupMemberEntity entity, PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{
			// The path is rooted at the member type and rebuilt per call.
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity);
			// The company element is the only difference from the group and map variants. Calling
			// with extra elements puts the company first, then those elements in the order given.
			prefetchPath.Add(CompanyGroupMemberEntity.PrefetchPathCompany);
			if(prefetches != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetches)
				{
					prefetchPath.Add(prefetchElement);
				}
			}
			// One fetch fills the member and its company, and the direct cast passes a null result
			// through unchanged.
			return (CompanyGroupMemberEntity)ManagerBase.Fetch(entity, prefetchPath, adapter);
		}

		/// <summary>
		/// Fetches a filled collection of the entity manager's entity type using eager loading and no filtering.
		/// </summary>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany()
		{
			// The cast again picks the prefetch-collection overload over the bucket overload for
			// the null argument.
			return FetchCollectionWithCompany((PrefetchPathElement2Collection)null);
		}

		/// <summary>
		/// Fetches a filled collection of the entity manager's entity type using eager loading
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetches)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches a filled collection of the entity manager's entity type using eager loading
		/// </summary>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>		
		/// <returns>Filled collection</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{
			// A null bucket loads every member row, each with its company.
			return FetchCollectionWithCompany(null, prefetches, adapter);
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'Company'.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <returns>Collection filled with the requested entities and their related entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationPredicateBucket)
		{ 
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(relationPredicateBucket, adapter);
			}
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'Company'.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Collection filled with the requested entities and their related entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationPredicateBucket, IDataAccessAdapter adapter)
		{ 
			// No prefetch elements are added beyond the company.
			return FetchCollectionWithCompany(relationPredicateBucket, null, adapter);
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'Company'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches)
		{ 
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(relationPredicateBucket, prefetches, adapter);
			}
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'Company'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches, IDataAccessAdapter adapter)
		{ 
			// Passes a null sorter to the fullest overload.
			return FetchCollectionWithCompany(relationPredicateBucket, prefetches, null, adapter);
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'Company'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="sorter">an ISortExpression object which specs the sort order for the fetch</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches, ISortExpression sorter)
		{ 
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompany(relationPredicateBucket, prefetches, sorter, adapter);
			}
		}

		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and fills all related entities of type 'Company'. This function uses eager loading.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="prefetches">Additional prefetch path elements which will be fetched as well</param>
		/// <param name="sorter">an ISortExpression object which specs the sort order for the fetch</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompany(RelationPredicateBucket relationPredicateBucket, PrefetchPathElement2Collection prefetches, ISortExpression sorter, IDataAccessAdapter adapter)
		{ 
			// Rebuilt per call and rooted at the member type.
			PrefetchPath2 prefetchPath = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity);
			prefetchPath.Add(CompanyGroupMemberEntity.PrefetchPathCompany);
			if(prefetches != null)
			{
				foreach(IPrefetchPathElement2 prefetchElement in prefetches)
				{
					prefetchPath.Add(prefetchElement);
				}
			}
			// The shared helper builds the member collection and runs the fetch on the given
			// adapter.
			return FetchCollectionWithPrefetch(relationPredicateBucket, sorter,prefetchPath, adapter);
		}
		/// <summary>
		/// Fetches a set of entities based on the filterbucket being used and eager loaded with the entities specified in the prefetch path.
		/// </summary>
		/// <param name="relationPredicateBucket">The bucket containing all the filtering information which should be used, pass null if you want to fetch all instances of this type.</param>
		/// <param name="sorter">an ISortExpression object which specs the sort order for the fetch</param>
		/// <param name="prefetchPath">The prefetch path which defines the related entities to fetch along</param>
		/// <param name="adapter">IDataAccessAdapter to be used for the fetch</param>
		/// <returns>Collection filled with the requested entities and their prefetched entities.</returns>
		protected static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket relationPredicateBucket, ISortExpression sorter, PrefetchPath2 prefetchPath, IDataAccessAdapter adapter)
		{
			// Every eager-loading collection path ends here. The factory makes each row into a
			// CompanyGroupMemberEntity, so the returned collection always holds members, with the
			// related entities the path names attached to them.
			EntityCollection coll = new EntityCollection(new CompanyGroupMemberEntityFactory());
			// The bucket, sorter and path pass to ManagerBase.FetchCollection unchanged, nulls
			// included, together with a fixed 0. This helper adds no filter or order of its own.
			return ManagerBase.FetchCollection(coll, relationPredicateBucket, 0, sorter, prefetchPath, adapter);
		}

		/// <summary>
		/// Deletes the passed in entity and all its related entities. Deletion is performed directly in the persistent storage
		/// </summary>
		/// <param name="entity">The CompanyGroupMemberEntity instance which has to be deleted.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(CompanyGroupMemberEntity entity)
		{
			// Opens its own adapter; the map rows and the member are then deleted one after
			// another on that same adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(entity, adapter);
			}
		}
		
		/// <summary>
		/// Deletes the passed in entity and all its related entities. Deletion is performed directly in the persistent storage.
		/// </summary>
		/// <param name="entity">The CompanyGroupMemberEntity instance which has to be deleted.</param>
		/// <param name="adapter">IDataAccessAdapter instance which will be used for persistence.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(CompanyGroupMemberEntity entity, IDataAccessAdapter adapter)
		{
			// The map rows are loaded into the entity's own map collection first, because they can
			// be deleted only once they are known. The entity needs only its key for this fetch.
			PRIVEDEX.Engine.HelperClasses.EntityCollection relatedColl = FetchCompanyGroupMemberCompanyMapCollection(entity, adapter);
			// Each map row is removed before the member, so no map row still refers to the member
			// when the member is deleted. For a member with three map rows, the calls go map, map,
			// map, then the member.
			foreach(CompanyGroupMemberCompanyMapEntity relatedEntity in relatedColl)
			{
				// The result of each map delete is not checked, so a false result does not stop
				// the loop; the member delete that follows decides the returned value.
				CompanyGroupMemberCompanyMapManagerBase.DeleteWithRelations(relatedEntity, adapter);
			}
			// Only the outcome of deleting the member is returned. No transaction is opened here,
			// so whether the map deletes and this delete succeed or fail together depends on the
			// adapter the caller passed.
			return ManagerBase.Delete(entity, adapter);
		}
		
		/// <summary>
		/// Deletes the an entity and all its related entities using the PK passed in. Deletion is performed directly in the persistent storage.
		/// </summary>
		/// <param name="companyGroupMemberID">The primary key field value which will be used to fetch the proper instance and delete it.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 companyGroupMemberID)
		{
			// Opens its own adapter around the delete by key.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(companyGroupMemberID, adapter);
			}
		}
		
		/// <summary>
		/// Deletes the an entity and all its related entities using the PK passed in. Deletion is performed directly in the persistent storage.
		/// </summary>
		/// <param name="companyGroupMemberID">The primary key field value which will be used to fetch the proper instance and delete it.</param>
		/// <param name="adapter">IDataAccessAdapter instance which will be used for persistence.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 companyGroupMemberID, IDataAccessAdapter adapter)
		{
			// A key-only entity is enough: the map fetch inside the entity overload filters on the
			// key, and the entity handed to ManagerBase.Delete carries that key, so the member
			// itself is never loaded.
			CompanyGroupMemberEntity entity = new CompanyGroupMemberEntity(companyGroupMemberID);
			return DeleteWithRelations(entity, adapter);
		}

		#endregion
		#region Class Property Declarations

		/// <summary>
		/// Default sort order used when fetching related collections
		/// </summary>
		protected static SortExpression defaultSorter = null;

		#endregion
	}
}
