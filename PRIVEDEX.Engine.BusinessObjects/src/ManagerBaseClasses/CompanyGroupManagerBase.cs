/*
 * Provides static data access for CompanyGroup rows and their CompanyGroupMember children, always
 * through an IDataAccessAdapter. Most operations come as a pair. One overload opens its own
 * adapter from Utilities.LLBLAdapter.GetNew and disposes it after a single call. The other takes
 * the caller's adapter, so several calls can share one connection or transaction. Convenience
 * overloads fill in nulls or build a key-only entity, then funnel into one worker per operation,
 * which builds the entity, collection, filter or prefetch path and hands it to ManagerBase or the
 * adapter. The only shared state is the static defaultSorter, which the protected constructor sets
 * and the member-collection fetch reads.
 */
#pragma warning disable 1591
using System;
using System.Xml.Serialization;
using System.Data.Common;
using System.Security.Permissions;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ManagerEntities = PRIVEDEX.Engine.EntityClasses;
using ManagerFactories = PRIVEDEX.Engine.FactoryClasses;
using ManagerRelations = PRIVEDEX.Engine.RelationClasses;
using ManagerHelperClasses = PRIVEDEX.Engine.HelperClasses;
using ManagerDatabaseSpecificClasses = PRIVEDEX.Engine.DatabaseSpecific;


namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>Manager for entity: CompanyGroup. Type: ManagerBase</summary>
	public class CompanyGroupManagerBase : ManagerBase
	{
		#region Class Member Declarations
		/// <summary>Contains the default sorting used by all methods where no explicit sorting can be specified</summary>
		protected static SortExpression defaultSorter = null;
		#endregion

		#region Class Constructor
		/// <summary>CTor for BusinessObjects</summary>
		protected CompanyGroupManagerBase() 
		{
			// The field is static but is assigned in an instance constructor. It therefore stays
			// null until the first subclass instance is built, and every later construction
			// replaces it with another ascending sort on CompanyGroupMemberID. Static methods that read
			// it, such as FetchCompanyGroupMemberCollection, get either null or this sort,
			// depending on whether any manager instance has been created before the call.
			defaultSorter = new SortExpression(ManagerFactories.SortClauseFactory.Create(CompanyGroupMemberFieldIndex.CompanyGroupMemberID, SortOperator.Ascending));
		}
		#endregion

		/// <summary>Creates a new filled entity by calling the Fetch method on the entity with the selectionPredicate and returns it.</summary>
		/// <param name="companyGroupID">PK value for CompanyGroup which data should be fetched into the CompanyGroup object</param>
		/// <returns>A filled entity of type ManagerEntities.CompanyGroupEntity</returns>
		public static ManagerEntities.CompanyGroupEntity Fetch(System.Int32 companyGroupID)
		{
			// The adapter lives only for this one call. The using block disposes it when the
			// delegated Fetch returns or throws, so the caller gets the entity but never the
			// adapter. Every overload below that takes no adapter follows the same pattern.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return Fetch(companyGroupID, adapter);
			}
		}

		/// <summary>Fetches the entity from the persistent storage using the PK passed in using the adapter and returns it</summary>
		///<param name="companyGroupID">PK value for CompanyGroup which data should be fetched into the CompanyGroup object</param>
		/// <param name="adapter">DataAccessAdapter object which is used to fetch the entity. Has to have an open connection.</param>
		/// <returns>A filled entity of type ManagerEntities.CompanyGroupEntity</returns>
		public static ManagerEntities.CompanyGroupEntity Fetch(System.Int32 companyGroupID, IDataAccessAdapter adapter)
		{
			// Only the primary key is set on the new entity. ManagerBase.Fetch receives this
			// key-only entity and the caller's adapter, and its result is cast back to the
			// concrete CompanyGroupEntity type.
			ManagerEntities.CompanyGroupEntity entityToFetch = new ManagerEntities.CompanyGroupEntity(companyGroupID);
			return (ManagerEntities.CompanyGroupEntity)ManagerBase.Fetch(entityToFetch, adapter);
		}


		/// <summary>Creates a new EntityCollection with as type ManagerEntities.CompanyGroupEntity and returns it</summary>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCollection()
		{
			// A fresh adapter is opened and disposed here, so this load never joins any connection
			// or transaction the caller holds on another adapter.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return FetchCollection(adapter);
			}
		}

		/// <summary>Fetches the content of then entity collection passed in as argument from the persistent storage using the adapter passed in as argument</summary>
		/// <param name="adapter">DataAccessAdapter object which is used to load the entity collection. Has to have an open connection.</param>
		/// <returns>An filled collection with the data loaded from the persistent storage</returns>
		public static ManagerHelperClasses.EntityCollection FetchCollection(IDataAccessAdapter adapter)
		{
			// The factory makes the collection materialize each row as a CompanyGroupEntity. No
			// filter or sort is passed at this point, so the call asks for all CompanyGroup rows.
			ManagerHelperClasses.EntityCollection entityCollectionToFetch = new ManagerHelperClasses.EntityCollection(new ManagerFactories.CompanyGroupEntityFactory());
			return ManagerBase.FetchCollection(entityCollectionToFetch, adapter);
		}



		/// <summary>Fetches the related data for the ManagerEntities.CompanyGroupEntity: CompanyGroupMemberCollection. Performs sorting as well.</summary>
		/// <param name="entityToFetch">Entity for which the related data has to be fetched</param>
		/// <returns>The collection with the fetched related data.</returns>
		public static ManagerHelperClasses.EntityCollection FetchCompanyGroupMemberCollection(ManagerEntities.CompanyGroupEntity entityToFetch)
		{
			// The entity passed in is handed on unchanged; only the adapter is supplied here.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return FetchCompanyGroupMemberCollection(entityToFetch, adapter);
			}
		}


		/// <summary>Fetches the related data for the ManagerEntities.CompanyGroupEntity: CompanyGroupMemberCollection using the adapter passed. Performs sorting as well.</summary>
		/// <param name="entityToFetch">Entity for which the related data has to be fetched</param>
		/// <param name="adapter">DataAccessAdapter object which is used to load the entity collection. Has to have an open connection.</param>
		/// <returns>The collection with the fetched related data.</returns>
		public static ManagerHelperClasses.EntityCollection FetchCompanyGroupMemberCollection(ManagerEntities.CompanyGroupEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// The collection given to ManagerBase is the entity's own CompanyGroupMember property,
			// not a new one, so the members are loaded for this particular entity object.
			ManagerHelperClasses.EntityCollection collectionToFetch = entityToFetch.CompanyGroupMember;
			// The entity's relation info supplies the link from members to this group's key, which
			// is why only the primary key needs to be set on the entity. defaultSorter is passed
			// as the sort, so the ordering depends on whether the constructor has run yet.
			return ManagerBase.FetchCollection(collectionToFetch, entityToFetch.GetRelationInfoCompanyGroupMember(), 0, defaultSorter, adapter);
		}




		/// <summary>Fetches the related data for the ManagerEntities.CompanyGroupEntity: CompanyGroupMemberCollection. Performs sorting as well.</summary>
		/// <param name="companyGroupID">PK value for CompanyGroup for which the related data has to be fetched</param>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCompanyGroupMemberCollection(System.Int32 companyGroupID)
		{
			// Opens its own adapter and defers to the key-plus-adapter overload.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return FetchCompanyGroupMemberCollection(companyGroupID, adapter);
			}
		}

		/// <summary>Fetches the related data for the ManagerEntities.CompanyGroupEntity: CompanyGroupMemberCollection using the adapter passed. Performs sorting as well.</summary>
		/// <param name="companyGroupID">PK value for CompanyGroup for which the related data has to be fetched</param>
		/// <param name="adapter">DataAccessAdapter object which is used to load the entity collection. Has to have an open connection.</param>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCompanyGroupMemberCollection(System.Int32 companyGroupID, IDataAccessAdapter adapter)
		{
			// A key-only entity is enough because the member link comes from the relation on the
			// key. For example, companyGroupID 7 builds an entity with key 7, and its relation
			// info then targets the members tied to key 7.
			ManagerEntities.CompanyGroupEntity entityToFetch = new ManagerEntities.CompanyGroupEntity(companyGroupID);
			return FetchCompanyGroupMemberCollection(entityToFetch, adapter);
		}


        /// <summary>Fetches the entity of type ManagerEntities.CompanyGroupEntity using the specified unique constraint. </summary>
        /// <param name="UCName">This parameter is of type System.String</param>
        /// <returns>An entity of type ManagerEntites.CompanyGroupEntity</returns>
        public static ManagerEntities.CompanyGroupEntity FetchUsingUniqueConstraintName(System.String UCName)
        {
            // Opens its own adapter; the name is passed through as given, so a null or empty name
            // reaches the filter unchanged.
            using(var adapter = Utilities.LLBLAdapter.GetNew()) 
            {
                return FetchUsingUniqueConstraintName(UCName, adapter);
            }
        }

        /// <summary>Fetches the entity of type ManagerEntities.CompanyGroupEntity using the specified unique constraint and using a DataAccessAdapter. </summary>
        /// <param name="UCName">This parameter is of type System.String</param>
        /// <param name="adapter">DataAccessAdapter object which is used to load the entity collection. Has to have an open connection.</param>
        /// <returns>An entity of type ManagerEntites.CompanyGroupEntity</returns>
        public static ManagerEntities.CompanyGroupEntity FetchUsingUniqueConstraintName(System.String UCName, IDataAccessAdapter adapter)
        {
            // The entity starts empty and only Name is filled in before ConstructFilterForUCName
            // is called on that same entity, so the filter is built from an entity that already
            // carries the requested name.
            ManagerEntities.CompanyGroupEntity entityToFetch = new ManagerEntities.CompanyGroupEntity ();
            entityToFetch.Name = UCName;
            // FetchEntityUsingUniqueConstraint uses its bool result to report whether a matching
            // row was found and loaded into entityToFetch. On true, that same object, now filled
            // from the database, is returned.
            if(adapter.FetchEntityUsingUniqueConstraint(entityToFetch, entityToFetch.ConstructFilterForUCName()))
            {
                return entityToFetch;
            }
            // When nothing matches, the method returns null rather than an empty entity, so
            // callers must test the result before using it.
            return null;
        }

		/// <summary>Deletes entities using the constraint name specified. Deletion is directly performed in the database. </summary>
		/// <param name="UCName">This parameter is of type System.String</param>
		/// <returns>The number of deleted entities</returns>
		public static int DeleteUsingUniqueConstraintName(System.String UCName)
		{
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				// Because this call opens its own adapter, the delete is not part of any
				// transaction the caller may hold on another adapter.
				return DeleteUsingUniqueConstraintName(UCName, adapter);
			}
		}

		/// <summary>Deletes entities using the constraint name specified with a DataAccessAdapter object. Deletion is directly performed in the database. </summary>
        /// <param name="UCName">This parameter is of type System.String</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving</param>
		/// <returns>The number of deleted entities</returns>
		public static int DeleteUsingUniqueConstraintName(System.String UCName, IDataAccessAdapter adapter)
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is a single equality test on the Name field. For example, UCName "Sales"
			// matches only rows whose Name equals "Sales".
			bucket.PredicateExpression.Add(ManagerFactories.PredicateFactory.CompareValue(CompanyGroupFieldIndex.Name, ComparisonOperator.Equal, UCName));
			// DeleteEntitiesDirectly issues the delete in the database without loading any
			// entities first. It returns the number of rows removed, which is 0 when no group has
			// that name. Unlike DeleteWithRelations, nothing here removes the group's
			// CompanyGroupMember rows beforehand.
			return adapter.DeleteEntitiesDirectly("CompanyGroupEntity", bucket); 
		}





		/// <summary>Creates a new filled entity by calling the FetchWithCompanyGroupMember method on the entity with the selectionPredicate and returns it.</summary>
		/// <param name="companyGroupID">PK value for CompanyGroup which data should be fetched into the CompanyGroup object</param>
		/// <returns>A filled entity of type ManagerEntities.CompanyGroupEntity</returns>
		public static ManagerEntities.CompanyGroupEntity FetchWithCompanyGroupMember(System.Int32 companyGroupID)
		{
			// Opens its own adapter and takes the key-only route with no extra prefetch path.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return FetchWithCompanyGroupMember(companyGroupID, adapter);
			}
		}


		/// <summary>Creates a new filled entity by calling the FetchWithCompanyGroupMember method on the entity with the selectionPredicate and returns it. </summary>
		/// <param name="companyGroupID">PK value for CompanyGroup which data should be fetched into the CompanyGroup object</param>
		/// <param name="path">Prefetch path to use</param>
		/// <returns>A filled entity of type ManagerEntities.CompanyGroupEntity</returns>
		public static ManagerEntities.CompanyGroupEntity FetchWithCompanyGroupMember(System.Int32 companyGroupID, PrefetchPathElement2Collection path)
		{
			// Opens its own adapter. The caller's path is later appended after the member element
			// rather than replacing it.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return FetchWithCompanyGroupMember(companyGroupID, path, adapter);
			}
		}

		/// <summary>Creates a new filled entity by calling the FetchWithCompanyGroupMember method on the entity with the selectionPredicate and returns it.</summary>
		/// <param name="companyGroupID">PK value for CompanyGroup which data should be fetched into the CompanyGroup object</param>
		/// <param name="adapter">DataAccessAdapter object which is used to fetch the entity. Has to have an open connection.</param>
		/// <returns>A filled entity of type ManagerEntities.CompanyGroupEntity</returns>
		public static ManagerEntities.CompanyGroupEntity FetchWithCompanyGroupMember(System.Int32 companyGroupID, IDataAccessAdapter adapter)
		{
			// Builds a key-only entity and passes it to the entity overload, which then supplies a
			// null path.
			ManagerEntities.CompanyGroupEntity entityToFetch = new ManagerEntities.CompanyGroupEntity(companyGroupID);
			return FetchWithCompanyGroupMember(entityToFetch, adapter);
		}

		/// <summary>Creates a new filled entity by calling the FetchWithCompanyGroupMember method on the entity with the selectionPredicate and returns it.</summary>
		/// <param name="companyGroupID">PK value for CompanyGroup which data should be fetched into the CompanyGroup object</param>
		/// <param name="path">Prefetch path to use</param>
		/// <param name="adapter">DataAccessAdapter object which is used to fetch the entity. Has to have an open connection.</param>
		/// <returns>A filled entity of type ManagerEntities.CompanyGroupEntity</returns>
		public static ManagerEntities.CompanyGroupEntity FetchWithCompanyGroupMember(System.Int32 companyGroupID, PrefetchPathElement2Collection path, IDataAccessAdapter adapter)
		{
			ManagerEntities.CompanyGroupEntity entityToFetch = new ManagerEntities.CompanyGroupEntity(companyGroupID);
			// The key-only entity and the caller's path go straight to the worker, which merges
			// the path with the member element.
			return FetchWithCompanyGroupMember(entityToFetch, path, adapter);
		}

		/// <summary>Fetches a filled entity by calling the FetchWithCompanyGroupMember method on the entity passed as argument and returns it.</summary>
		///<param name="entityToFetch">Entity which data should be fetched into the CompanyGroup object</param>
		/// <returns>A filled entity of type ManagerEntities.CompanyGroupEntity</returns>
		public static ManagerEntities.CompanyGroupEntity FetchWithCompanyGroupMember(ManagerEntities.CompanyGroupEntity entityToFetch)
		{
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				// The entity is passed through as given, so whatever key it carries is the key the
				// worker fetches by.
				return FetchWithCompanyGroupMember(entityToFetch, adapter);
			}
		}

		/// <summary>Fetches a filled entity by calling the FetchWithCompanyGroupMember method on the entity passed as argument and returns it.</summary>
		///<param name="entityToFetch">Entity which data should be fetched into the CompanyGroup object</param>
		/// <param name="path">Prefetch path to use</param>
		/// <returns>A filled entity of type ManagerEntities.CompanyGroupEntity</returns>
		public static ManagerEntities.CompanyGroupEntity FetchWithCompanyGroupMember(ManagerEntities.CompanyGroupEntity entityToFetch, PrefetchPathElement2Collection path)
		{
			// Opens its own adapter for the worker that takes an entity, a path and an adapter.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return FetchWithCompanyGroupMember(entityToFetch, path, adapter);
			}
		}



		/// <summary>Fetches the entity using its PK and the prefetch path specified using the adapter passed and returns it. </summary>
		/// <param name="entityToFetch">Entity which data should be fetched into the CompanyGroup object</param>
		/// <param name="adapter">DataAccessAdapter object which is used to fetch the entity. Has to have an open connection.</param>
		/// <returns>A filled entity of type ManagerEntities.CompanyGroupEntity</returns>
		public static ManagerEntities.CompanyGroupEntity FetchWithCompanyGroupMember(ManagerEntities.CompanyGroupEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// A null path means the prefetch path built in the worker holds only the
			// CompanyGroupMember element.
			return FetchWithCompanyGroupMember(entityToFetch, null, adapter);
		}

		/// <summary>  Fetches the entity using its PK and the prefetch path specified using the adapter passed and returns it</summary>
		/// <param name="entityToFetch">Entity which data should be fetched into the CompanyGroup object</param>
		/// <param name="path">Prefetch path to use</param>
		/// <param name="adapter">DataAccessAdapter object which is used to fetch the entity. Has to have an open connection.</param>
		/// <returns>A filled entity of type ManagerEntities.CompanyGroupEntity</returns>
		public static ManagerEntities.CompanyGroupEntity FetchWithCompanyGroupMember(ManagerEntities.CompanyGroupEntity entityToFetch, PrefetchPathElement2Collection path, IDataAccessAdapter adapter)
		{
			// The path is rooted at the CompanyGroup entity type, so every element added to it,
			// including those from the caller's path, must be an element that starts from
			// CompanyGroup.
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.CompanyGroupEntity);
			// The member element is added first on every call, so members are always prefetched. A
			// caller's path can add further relations but can never remove this one.
			pathToUse.Add(ManagerEntities.CompanyGroupEntity.PrefetchPathCompanyGroupMember);
			if(path != null)
			{
				// Caller elements are appended in their own order after the member element. For
				// example, a caller path with two elements produces a combined path of three.
				foreach(IPrefetchPathElement2 p in path)
				{
					pathToUse.Add(p);
				}
			}
			// ManagerBase.Fetch receives the entity and the combined path on the caller's adapter,
			// and its result is cast back to CompanyGroupEntity.
			return (ManagerEntities.CompanyGroupEntity)ManagerBase.Fetch(entityToFetch, pathToUse, adapter);
		}


		/// <summary>Creates a collection containing entities of type ManagerEntities.CompanyGroupEntity and returns it</summary>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember()
		{
			// The cast is needed because two single-argument overloads take reference types,
			// PrefetchPathElement2Collection and RelationPredicateBucket, so a bare null would be
			// ambiguous. The cast selects the path overload. The chain then carries a null filter,
			// a null path and a null sort down to the worker.
			return FetchCollectionWithCompanyGroupMember((PrefetchPathElement2Collection)null);
		}
				
		/// <summary>Creates a collection containing entities of type ManagerEntities.CompanyGroupEntity and returns it </summary>
		/// <param name="path">Prefetch path to be used</param>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(PrefetchPathElement2Collection path)
		{
			// The adapter opened here is passed unchanged down the chain to
			// FetchCollectionWithPrefetch and is disposed once the whole collection has been
			// loaded.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return FetchCollectionWithCompanyGroupMember(path, adapter);
			}
		}

		/// <summary>Creates a collection containing entities of type ManagerEntities.CompanyGroupEntity and returns it</summary>
		/// <param name="path">Prefetch path to be used</param>
		/// <param name="adapter">DataAccessAdapter object which is used to load the entity collection. Has to have an open connection.</param>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(PrefetchPathElement2Collection path, IDataAccessAdapter adapter)
		{
			// Delegates with a null filter. The next overload adds a null sort, so this route
			// loads groups with no filter and no explicit sort.
			return FetchCollectionWithCompanyGroupMember((RelationPredicateBucket)null, path, adapter);
		}

		/// <summary>Creates a collection containing entities of type ManagerEntities.CompanyGroupEntity and returns it </summary>
        /// <param name="selectionPredicate">A predicate expression which acts as a filter and tells the method what you want to load. Is optional</param>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket selectionPredicate)
		{
			// Opens its own adapter; the filter is kept, and both the path and the sort end up
			// null.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return FetchCollectionWithCompanyGroupMember(selectionPredicate, adapter);
			}
		}

		/// <summary>Creates a collection containing entities of type ManagerEntities.CompanyGroupEntity and returns it </summary>
        /// <param name="selectionPredicate">A predicate expression which acts as a filter and tells the method what you want to load. For example, it could be a single PK value with an equal call, or a whole range of object with a combination of And and/or Or predicates and ranges in it as well using the largerThan or lowerThan statements. Is optional</param>
		/// <param name="path">Prefetch path to be used</param>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket selectionPredicate, PrefetchPathElement2Collection path)
		{
			// Opens its own adapter for a call that passes both a filter and a path; the sort ends
			// up null.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return FetchCollectionWithCompanyGroupMember(selectionPredicate, path, adapter);
			}
		}

		/// <summary>Creates a collection containing entities of type ManagerEntities.CompanyGroupEntity and returns it </summary>
        /// <param name="selectionPredicate">A predicate expression which acts as a filter and tells the method what you want to load. For example, it could be a single PK value with an equal call, or a whole range of object with a combination of And and/or Or predicates and ranges in it as well using the largerThan or lowerThan statements. Is optional</param>
		/// <param name="adapter">DataAccessAdapter object which is used to load the entity collection. Has to have an open connection.</param>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket selectionPredicate, IDataAccessAdapter adapter)
		{
			// The null path reaches the worker, which then prefetches only the CompanyGroupMember
			// element.
			return FetchCollectionWithCompanyGroupMember(selectionPredicate, null, adapter);
		}

		/// <summary>Creates a collection containing entities of type ManagerEntities.CompanyGroupEntity and returns it </summary>
        /// <param name="selectionPredicate">A predicate expression which acts as a filter and tells the method what you want to load. For example, it could be a single PK value with an equal call, or a whole range of object with a combination of And and/or Or predicates and ranges in it as well using the largerThan or lowerThan statements. Is optional</param>
        /// <param name="path">Prefetch path to be used</param>
		/// <param name="adapter">DataAccessAdapter object which is used to load the entity collection. Has to have an open connection.</param>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket selectionPredicate, PrefetchPathElement2Collection path, IDataAccessAdapter adapter)
		{
			// Null is passed for the sort, not defaultSorter. Collections loaded through this
			// family therefore carry no explicit sort unless the caller supplies one.
			return FetchCollectionWithCompanyGroupMember(selectionPredicate, path, null, adapter);
		}

		/// <summary>Creates a collection containing entities of type ManagerEntities.CompanyGroupEntity and returns it</summary>
        /// <param name="selectionPredicate">A predicate expression which acts as a filter and tells the method what you want to load. For example, it could be a single PK value with an equal call, or a whole range of object with a combination of And and/or Or predicates and ranges in it as well using the largerThan or lowerThan statements. Is optional</param>
        /// <param name="sortClauses">An object which defines the sort order for the elements in the collection after they're fetched.</param>
        /// <param name="path">Prefetch path to be used</param>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket selectionPredicate, PrefetchPathElement2Collection path, ISortExpression sortClauses)
		{
			// This is the only overload without an adapter that lets the caller set a sort, and
			// the sort is passed on unchanged.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return FetchCollectionWithCompanyGroupMember(selectionPredicate, path, sortClauses, adapter);
			}
		}


		/// <summary>Creates a collection containing entities of type ManagerEntities.CompanyGroupEntity and returns it</summary>
        /// <param name="selectionPredicate">A predicate expression which acts as a filter and tells the method what you want to load. For example, it could be a single PK value with an equal call, or a whole range of object with a combination of And and/or Or predicates and ranges in it as well using the largerThan or lowerThan statements. Is optional</param>
        /// <param name="sortClauses">An object which defines the sort order for the elements in the collection after they're fetched.</param>
        /// <param name="path">Prefetch path to be used</param>
		/// <param name="adapter">DataAccessAdapter object which is used to load the entity collection. Has to have an open connection.</param>
		/// <returns>A collection with the fetched entities</returns>
		public static ManagerHelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket selectionPredicate, PrefetchPathElement2Collection path, ISortExpression sortClauses, IDataAccessAdapter adapter)
		{
			// The path is built the same way as in the single-entity worker: the member element
			// first, then the caller's elements, all rooted at CompanyGroup.
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.CompanyGroupEntity);
			pathToUse.Add(ManagerEntities.CompanyGroupEntity.PrefetchPathCompanyGroupMember);
			if(path != null)
			{
				foreach(IPrefetchPathElement2 p in path)
				{
					pathToUse.Add(p);
				}
			}
			// The filter and sort pass through unchanged, so a null for either reaches ManagerBase
			// as null.
			return FetchCollectionWithPrefetch(selectionPredicate, sortClauses, pathToUse, adapter);
		}

		/// <summary>Creates a collection containing entities of type ManagerEntities.CompanyGroupEntity and returns it</summary>
        /// <param name="selectionPredicate">A predicate expression which acts as a filter and tells the method what you want to load. For example, it could be a single PK value with an equal call, or a whole range of object with a combination of And and/or Or predicates and ranges in it as well using the largerThan or lowerThan statements. Is optional</param>
        /// <param name="sortClauses">An object which defines the sort order for the elements in the collection after they're fetched.</param>
        /// <param name="prefetchPathToUse">Prefetch path to be used</param>
		/// <param name="adapter">DataAccessAdapter object which is used to load the entity collection. Has to have an open connection.</param>
		/// <returns>A collection with the fetched entities</returns>
	 	protected static ManagerHelperClasses.EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket selectionPredicate, ISortExpression sortClauses, PrefetchPath2 prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// Each call creates a fresh collection with the CompanyGroup factory, so results from
			// earlier calls never mix in. Because the method is protected, derived managers can
			// call it with a path of their own.
			ManagerHelperClasses.EntityCollection entityCollectionToFetch = new ManagerHelperClasses.EntityCollection(new ManagerFactories.CompanyGroupEntityFactory());
			return ManagerBase.FetchCollection(entityCollectionToFetch, selectionPredicate, 0, sortClauses, prefetchPathToUse, adapter);
		}



		/// <summary>Creates a new entity, specifically fetched to be able to delete the entity object from the database with all its relations. The CompanyGroup has to be fetched with a selectionPredicate into the entity object passed to this method.</summary>
		/// <param name="toDelete">CompanyGroup object to delete</param>
		/// <returns>True if Delete succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(ManagerEntities.CompanyGroupEntity toDelete)
		{
			// With a fresh adapter from GetNew, the member deletes and the group delete all run on
			// that one adapter, which is disposed when the cascade finishes or throws.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return DeleteWithRelations(toDelete, adapter);
			}
		}

		/// <summary>Deletes the entity from the database together with all its related CompanyGroupMember entities.</summary>
		/// <param name="toDelete">CompanyGroup object to delete</param>
		/// <param name="adapter">The transactional adapter to use to execute the delete statement</param>
		/// <returns>True if Delete succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(ManagerEntities.CompanyGroupEntity toDelete, IDataAccessAdapter adapter)
		{
			// Before anything is deleted, the members are loaded into toDelete's own
			// CompanyGroupMember collection through the same adapter that will perform the
			// deletes.
			var toFetchForCompanyGroupMember = FetchCompanyGroupMemberCollection(toDelete, adapter);
			// Each member is deleted through CompanyGroupMemberManagerBase.DeleteWithRelations on
			// the shared adapter, so that method handles the member's own dependents. The bool it
			// returns is discarded: a member delete that reports false neither stops the loop nor
			// changes this method's result.
			foreach(ManagerEntities.CompanyGroupMemberEntity toDeleteMember in toFetchForCompanyGroupMember)
			{
				CompanyGroupMemberManagerBase.DeleteWithRelations(toDeleteMember, adapter);
			}

			// The group row is deleted only after its loaded members, and the returned bool
			// reflects this last delete alone. This method starts no transaction itself, so
			// whether the member deletes and the group delete commit together depends on the
			// adapter passed in.
			return ManagerBase.Delete(toDelete, adapter);
		}
		/// <summary>Creates a new entity, specifically fetched to be able to delete the entity object from the database with all its relations. The CompanyGroup has to be fetched with a selectionPredicate into the entity object passed to this method.</summary>
		/// <param name="companyGroupID">PK value for CompanyGroup which data should be fetched into the CompanyGroup object</param>
		/// <returns>True if Delete succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 companyGroupID)
		{
			// Opens one adapter that both the member deletes and the group delete share.
			using(var adapter = Utilities.LLBLAdapter.GetNew()) 
			{
				return DeleteWithRelations(companyGroupID, adapter);
			}
		}

		/// <summary>Creates a new entity, specifically fetched to be able to delete the entity object from the database with all its relations. The CompanyGroup has to be fetched with a selectionPredicate into the entity object passed to this method.</summary>
		/// <param name="companyGroupID">PK value for CompanyGroup which data should be fetched into the CompanyGroup object</param>
		/// <param name="adapter">The transactional adapter to use to execute the delete statement</param>
		/// <returns>True if Delete succeeded, false otherwise</returns>
		public static bool DeleteWithRelations(System.Int32 companyGroupID, IDataAccessAdapter adapter)
		{
			// Only the key is set on this entity. For companyGroupID 7, the worker first deletes
			// whatever members its fetch loads into this entity's member collection, then deletes
			// the group with key 7.
			var entityToDelete = new ManagerEntities.CompanyGroupEntity(companyGroupID);
			return DeleteWithRelations(entityToDelete, adapter);
		}
	}
}
#pragma warning restore 1591
