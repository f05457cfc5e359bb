/*
 * Reads and deletes Company rows through an LLBLGen Pro data-access adapter. Each call either
 * opens a fresh adapter from Utilities.LLBLAdapter.GetNew or uses one the caller supplies. Almost
 * every public method is a convenience overload that narrows to one core method per feature: key
 * fetch, related-collection fetch, unique-Display lookup and delete, single-company prefetch and
 * company-list prefetch, the last of which funnels into FetchCollectionWithPrefetch. Prefetch
 * methods build a PrefetchPath2 from one fixed related element plus any elements the caller
 * injects, so related rows come back already attached to each company. Related-collection fetches
 * share the static defaultSorter, which stays null until a manager instance has been constructed.
 * DeleteWithRelations hands the company's related rows to their own managers before deleting the
 * company itself.
 */
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Manager base for entity Company. 
	/// </summary>
	public class CompanyManagerBase : ManagerBase
	{
		/// <summary>Sorter used when fetching related collections.</summary>
		protected static SortExpression defaultSorter = null;

		/// <summary>CTor</summary>
		protected CompanyManagerBase()
		{
			// The field is static but assigned in the instance constructor. Until some derived
			// manager is instantiated, the related-collection fetches below pass a null sorter.
			// Every later construction replaces it with an equal CompanyId-ascending expression,
			// so the value only changes from null to set, never between different orders.
			defaultSorter = new SortExpression(SortClauseFactory.Create(CompanyFieldIndex.CompanyID, SortOperator.Ascending));
		}

		#region Fetch methods
		/// <summary> Fetches the Company object with the PK-fields set to the specified values</summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity Fetch(Int32 companyId)
		{
			// The adapter lives only for this call. The using block disposes it after the inner
			// overload returns, and by then the fetched values are already in the returned entity,
			// so the caller can keep using the entity.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return Fetch(companyId, adapter);
			}
		}
			
		/// <summary>Fetches an existing PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values.</summary>
		/// <param name="adapter">DataAccessAdapter to user for data retrieval</param>
		/// <returns>PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the specified PK-field values</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity Fetch(Int32 companyId, IDataAccessAdapter adapter)
		{
			// A new entity carrying only the key is created. For example, companyId 12 gives an
			// entity with CompanyId 12 and every other field unset, and ManagerBase.Fetch is asked
			// to fill in the rest.
			EntityBase2 toFetch = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			// The entity is held as EntityBase2 for the ManagerBase call, so the result is cast
			// back to CompanyEntity; the cast matches the type created on the line above.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)Fetch(toFetch, adapter);
		}
		#endregion
	
		#region FetchAsCollection methods
		
		/// <summary>Fetches all entities into a PRIVEDEX.Engine.HelperClasses.EntityCollection as defined in the where clause.</summary>
		/// <returns>The requested PRIVEDEX.Engine.HelperClasses.EntityCollection object</returns>
		/// <remarks>This method opens a new DataAccessAdapter to retrieve the results.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection()
		{
			// A fresh adapter serves one unfiltered read of every company and is disposed once the
			// collection is back.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollection(adapter);
			}
		}

		/// <summary>Fetches all entities into a PRIVEDEX.Engine.HelperClasses.EntityCollection as defined in the where clause.</summary>
		/// <param name="adapter">DataAccessAdapter to user for data retrieval</param>
		/// <returns>The requested PRIVEDEX.Engine.HelperClasses.EntityCollection object</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection(IDataAccessAdapter adapter)
		{
			// The CompanyEntityFactory tells the collection which entity class to build for each
			// row read. Nothing on this route adds a filter or sorter of its own.
			EntityCollection toFetch = new EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyEntityFactory());
			// The shared ManagerBase.FetchCollection returns a general collection type, which is
			// cast back to the helper EntityCollection this class exposes.
			return (PRIVEDEX.Engine.HelperClasses.EntityCollection)ManagerBase.FetchCollection(toFetch, adapter);
		}
		
		#endregion
		
		#region FetchAsCollection times 1


	
		#region FetchCollection CompanyGroupMemberCompanyMap
		///<summary>Fetches all related PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object.</summary>
		/// <param name="companyEntity">Supplied Entity, for FK value source</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCompanyGroupMemberCompanyMapCollection(PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity)
		{
			// This overload opens its own adapter and forwards to the entity-plus-adapter
			// overload; the adapter is disposed after the group-membership map rows are in memory.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCompanyGroupMemberCompanyMapCollection(companyEntity, adapter);
			}
		}

		/// <summary>Fetches all related PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object using a DataAccessAdapter object.</summary>
		/// <param name="companyEntity">Supplied Entity, for FK value source</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving the data</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCompanyGroupMemberCompanyMapCollection(PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity, IDataAccessAdapter adapter)
		{
			// The target is the company's own CompanyGroupMemberCompanyMap property, so the rows
			// end up attached to companyEntity as well as being returned. A null companyEntity
			// throws NullReferenceException right here, before any database work.
			EntityCollection toFetch = companyEntity.CompanyGroupMemberCompanyMap;
			// GetRelationInfoCompanyGroupMemberCompanyMap supplies the bucket that ties the rows
			// to this company's key. The shared defaultSorter is passed as the order, and it is
			// still null if no manager instance has been created yet.
			return (PRIVEDEX.Engine.HelperClasses.EntityCollection)ManagerBase.FetchCollection(toFetch, companyEntity.GetRelationInfoCompanyGroupMemberCompanyMap(), 0, defaultSorter, adapter);
		}

		/// <summary>Fetches all related PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object.</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this EntityCollection</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCompanyGroupMemberCompanyMapCollection(Int32 companyId)
		{
			// This key-only route opens its own adapter, then goes through the key-plus-adapter
			// overload, which builds the entity.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCompanyGroupMemberCompanyMapCollection(companyId, adapter);
			}
		}

		/// <summary>Fetches all related PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object using a DataAccessAdapter object.</summary>
		/// <param name="adapter">DataAccessAdapter to use for retrieving the data</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this EntityCollection</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCompanyGroupMemberCompanyMapCollection(Int32 companyId, IDataAccessAdapter adapter)
		{
			// Only the key is set, and the company row itself is never read. The key feeds the
			// relation filter, and the filled collection hangs off this throwaway entity, so the
			// caller sees the rows only through the return value.
			CompanyEntity companyEntity = new CompanyEntity(companyId);
			return FetchCompanyGroupMemberCompanyMapCollection(companyEntity, adapter);
		}
		#endregion



	
		#region FetchCollection CubeDealItemUser
		///<summary>Fetches all related PRIVEDEX.Engine.EntityClasses.CubeDealItemUserEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object.</summary>
		/// <param name="companyEntity">Supplied Entity, for FK value source</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCubeDealItemUserCollection(PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity)
		{
			// This overload opens an adapter of its own for the CubeDealItemUser fetch and
			// disposes it when the rows are back.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCubeDealItemUserCollection(companyEntity, adapter);
			}
		}

		/// <summary>Fetches all related PRIVEDEX.Engine.EntityClasses.CubeDealItemUserEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object using a DataAccessAdapter object.</summary>
		/// <param name="companyEntity">Supplied Entity, for FK value source</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving the data</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCubeDealItemUserCollection(PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity, IDataAccessAdapter adapter)
		{
			// The company's own CubeDealItemUser collection receives the rows, so an entity the
			// caller keeps afterwards carries them too. Passing null fails with
			// NullReferenceException at this property access.
			EntityCollection toFetch = companyEntity.CubeDealItemUser;
			// The relation info built from this company's key limits the rows to those referencing
			// it. The rows are ordered by defaultSorter when a manager instance has already set
			// it.
			return (PRIVEDEX.Engine.HelperClasses.EntityCollection)ManagerBase.FetchCollection(toFetch, companyEntity.GetRelationInfoCubeDealItemUser(), 0, defaultSorter, adapter);
		}

		/// <summary>Fetches all related PRIVEDEX.Engine.EntityClasses.CubeDealItemUserEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object.</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this EntityCollection</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCubeDealItemUserCollection(Int32 companyId)
		{
			// The companyId form delegates adapter creation here and the entity creation to the
			// next overload.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCubeDealItemUserCollection(companyId, adapter);
			}
		}

		/// <summary>Fetches all related PRIVEDEX.Engine.EntityClasses.CubeDealItemUserEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object using a DataAccessAdapter object.</summary>
		/// <param name="adapter">DataAccessAdapter to use for retrieving the data</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this EntityCollection</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCubeDealItemUserCollection(Int32 companyId, IDataAccessAdapter adapter)
		{
			// For example, companyId 31 becomes an entity with only CompanyId 31 set. It exists
			// just to give GetRelationInfoCubeDealItemUser a key to filter on.
			CompanyEntity companyEntity = new CompanyEntity(companyId);
			return FetchCubeDealItemUserCollection(companyEntity, adapter);
		}
		#endregion



		#region FetchCollection Deal
		///<summary>Fetches all related PRIVEDEX.Engine.EntityClasses.DealEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object.</summary>
		/// <param name="companyEntity">Supplied Entity, for FK value source</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchDealCollection(PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity)
		{
			// This overload creates and disposes its own adapter around the Deal fetch for the
			// given entity.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchDealCollection(companyEntity, adapter);
			}
		}

		/// <summary>Fetches all related PRIVEDEX.Engine.EntityClasses.DealEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object using a DataAccessAdapter object.</summary>
		/// <param name="companyEntity">Supplied Entity, for FK value source</param>
		/// <param name="adapter">DataAccessAdapter to use for retrieving the data</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchDealCollection(PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity, IDataAccessAdapter adapter)
		{
			// Deals are loaded into companyEntity.Deal itself, so a second call on the same entity
			// reuses that collection object.
			EntityCollection toFetch = companyEntity.Deal;
			// The Deal rows are matched through GetRelationInfoDeal on the company's key, with the
			// same cascade setting and shared sorter as the other related fetches in this class.
			return (PRIVEDEX.Engine.HelperClasses.EntityCollection)ManagerBase.FetchCollection(toFetch, companyEntity.GetRelationInfoDeal(), 0, defaultSorter, adapter);
		}

		/// <summary>Fetches all related PRIVEDEX.Engine.EntityClasses.DealEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object.</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this EntityCollection</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchDealCollection(Int32 companyId)
		{
			// Key-only convenience form: it opens an adapter and then reaches the same Deal fetch
			// through the key-plus-adapter overload.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchDealCollection(companyId, adapter);
			}
		}

		/// <summary>Fetches all related PRIVEDEX.Engine.EntityClasses.DealEntity objects to the passed in PRIVEDEX.Engine.EntityClasses.CompanyEntity object using a DataAccessAdapter object.</summary>
		/// <param name="adapter">DataAccessAdapter to use for retrieving the data</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this EntityCollection</param>
		/// <returns>The filled EntityCollection with the fetched related entities</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchDealCollection(Int32 companyId, IDataAccessAdapter adapter)
		{
			// The company is represented only by its key; a key with no company row is not
			// detected here, because only deal rows are queried.
			CompanyEntity companyEntity = new CompanyEntity(companyId);
			return FetchDealCollection(companyEntity, adapter);
		}
		#endregion

		#endregion
		#region UniqueConstraint fetch methods
		/// <summary> Fetches the Company object which has a field value combination specified. Used to see if a Company object already exists or it has to be made a new one.</summary>
		/// <returns>Retrieved Company object, if found. null if no object could be found matching the specified value</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchUsingUniqueConstraintDisplay(System.String display)
		{
			// This overload opens an adapter for a single lookup by Display and closes it before
			// returning the entity or null.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchUsingUniqueConstraintDisplay(display, adapter);
			}
		}

		/// <summary> Fetches the Company object which has a field value combination specified. Used to see if a Company object already exists or it has to be made a new one.</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <returns>Retrieved Company object, if found. null if no object could be found matching the specified value</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchUsingUniqueConstraintDisplay(System.String display, IDataAccessAdapter adapter)
		{
			// A blank entity serves both as the source of the search value and as the destination
			// for the matched row.
			CompanyEntity instanceToFetch = new CompanyEntity();
			// ConstructFilterForUCDisplay reads Display from the entity, so this assignment must
			// happen before the filter is built on the next line.
			instanceToFetch.Display = display;
			// FetchEntityUsingUniqueConstraint fills instanceToFetch from the matching row and
			// returns true only when one was found.
			if(adapter.FetchEntityUsingUniqueConstraint(instanceToFetch, instanceToFetch.ConstructFilterForUCDisplay()))
			{
				// On a match, the same instance that carried the search value is returned, now
				// holding the full row.
				return instanceToFetch;
			}
			else
			{
				// When nothing matches, the result is null rather than an empty entity, so callers
				// must test for null before reading fields.
				return null;
			}
		}
		
		/// <summary> Deletes from the persistent storage of Company objects which fit inside the specified filter. </summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		public static int DeleteUsingUniqueConstraintDisplay(System.String display)
		{
			// This overload opens its own adapter for the direct delete and disposes it once the
			// row count is known.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return DeleteUsingUniqueConstraintDisplay(display, adapter);
			}
		}
		
		/// <summary> Deletes from the persistent storage of Company objects which fit inside the specified filter. </summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		public static int DeleteUsingUniqueConstraintDisplay(System.String display, IDataAccessAdapter adapter)
		{
			// A new bucket starts without predicates, so the single comparison added next is the
			// whole delete condition.
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// This is an equality test on the Display field. For example, display "North" deletes
			// only companies whose Display is exactly that value.
			relationPredicateBucket.PredicateExpression.Add(PredicateFactory.CompareValue(CompanyFieldIndex.Display, ComparisonOperator.Equal, display));
			// DeleteEntitiesDirectly deletes by entity name without loading any entities and
			// returns the number of rows removed, so 0 means nothing matched. Related deal,
			// membership or user rows are not removed by this method, unlike DeleteWithRelations.
			return adapter.DeleteEntitiesDirectly("CompanyEntity", relationPredicateBucket);
		}
		#endregion
		
		#region PrefetchPath Fetch methods	
		#region Fetch with PRIVEDEX.Engine.DatabaseSpecific.PrefetchPathElement
	
		#region PrefetchPath CompanyGroupMemberCompanyMap

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMemberCompanyMap(Int32 companyId)
		{
			// This is the simplest entry for one company plus its group-membership map rows: it
			// opens an adapter, passes only the key, and adds no extra prefetch elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMemberCompanyMap(companyId, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMemberCompanyMap(Int32 companyId, PrefetchPathElement2Collection companyInjector)
		{
			// This form is like the one-argument version but also carries the caller's extra
			// prefetch elements; a null injector gives the same result as leaving it out.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMemberCompanyMap(companyId, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMemberCompanyMap(Int32 companyId, IDataAccessAdapter adapter)
		{
			// The key is wrapped in an entity whose only set field is CompanyId. For example,
			// companyId 5 yields an entity that the core overload then fills along with its map
			// rows.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			// No injector is passed on this route; it continues through the entity-plus-adapter
			// overload, which supplies null for it.
			return FetchWithCompanyGroupMemberCompanyMap(companyEntity, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMemberCompanyMap(Int32 companyId, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// This is the same key wrapping as above, but the caller's injector is kept and passed
			// through to the core overload.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			return FetchWithCompanyGroupMemberCompanyMap(companyEntity, companyInjector, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMemberCompanyMap(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch)
		{
			// When the caller already holds an entity with its key set, this overload only adds a
			// fresh adapter; that same entity object is what gets fetched into.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMemberCompanyMap(entityToFetch, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMemberCompanyMap(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector)
		{
			// This overload pairs the caller's entity and injector with a newly opened adapter
			// that is disposed when the fetch returns.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMemberCompanyMap(entityToFetch, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMemberCompanyMap(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// The null here is the injector, so the core overload adds only the
			// CompanyGroupMemberCompanyMap element to the path.
			return FetchWithCompanyGroupMemberCompanyMap(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMemberCompanyMap(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The path is created for the CompanyEntity type, the same type as the entity being
			// fetched, so its elements describe relations that start at a company.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The built-in element is added before any injected ones, so it is present whatever
			// the injector holds.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathCompanyGroupMemberCompanyMap);
			// A null injector skips the loop, and an empty injector has the same effect.
			if(companyInjector!=null)
			{
				// The loop walks the caller's elements in their stored order.
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Each caller element is appended at the top level of the path beside the
					// built-in one, and any subpath already set on that element object comes along
					// with it.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// ManagerBase.Fetch receives the caller's entity together with the finished path, and
			// the result is cast back to CompanyEntity.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)ManagerBase.Fetch(entityToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap()
		{
			// The cast to PrefetchPathElement2Collection is required: two one-argument overloads
			// exist, and a bare null would match both the injector form and the filter-bucket
			// form, which the compiler rejects as ambiguous.
			return FetchCollectionWithCompanyGroupMemberCompanyMap((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for a fetch of every company with its map rows plus
			// any injected elements, and disposes it afterwards.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMemberCompanyMap(companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A null filter bucket places no restriction on which companies are read; the cast
			// makes explicit which parameter the null fills.
			return FetchCollectionWithCompanyGroupMemberCompanyMap((RelationPredicateBucket)null, companyInjector, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket filterBucket)
		{
			// The filter-only form adds an adapter and continues through the filter-plus-adapter
			// overload.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMemberCompanyMap(filterBucket, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The null is the injector. With three arguments, the adapter's static type selects
			// the (filter, injector, adapter) overload rather than the one that takes a sorter.
			return FetchCollectionWithCompanyGroupMemberCompanyMap(filterBucket, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector)
		{
			// This form opens an adapter around a filtered fetch that also carries injected
			// elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMemberCompanyMap(filterBucket, companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The sorter is left null on this route; callers who need a fixed order of companies
			// use the four-argument overload with a sorter.
			return FetchCollectionWithCompanyGroupMemberCompanyMap(filterBucket, companyInjector, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="sorter">IExpression instance which represents the order by clause</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter)
		{
			// This overload opens an adapter for the fullest caller-facing form, taking filter,
			// injector and sorter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMemberCompanyMap(filterBucket, companyInjector, sorter, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMemberCompanyMap(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// A new path is built for every call, so injected elements never build up across
			// calls.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The group-membership map element is added first and unconditionally.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathCompanyGroupMemberCompanyMap);
			// The injector is optional here too; null means the path holds only the map element.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Caller elements sit beside the built-in element at the same level, in the
					// order the injector lists them.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The finished path goes with the filter and sorter, either of which may be null, to
			// FetchCollectionWithPrefetch, which creates and returns the company collection.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPathToUse, adapter);
		}
		#endregion



	
		#region PrefetchPath CubeDealItemUser

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCubeDealItemUser(Int32 companyId)
		{
			// This overload fetches one company with its CubeDealItemUser rows, using a fresh
			// adapter and no injected elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCubeDealItemUser(companyId, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCubeDealItemUser(Int32 companyId, PrefetchPathElement2Collection companyInjector)
		{
			// This overload adds a fresh adapter to the key and injector and forwards both to the
			// key-plus-injector-plus-adapter overload.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCubeDealItemUser(companyId, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCubeDealItemUser(Int32 companyId, IDataAccessAdapter adapter)
		{
			// The key is turned into a bare entity. For example, companyId 18 gives CompanyId 18
			// with nothing else set until the fetch fills it.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			// This route has no injector, so the entity-plus-adapter overload supplies null for
			// it.
			return FetchWithCubeDealItemUser(companyEntity, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCubeDealItemUser(Int32 companyId, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The key is wrapped in an entity while the injector is kept for the core overload.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			return FetchWithCubeDealItemUser(companyEntity, companyInjector, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch)
		{
			// The caller's entity is fetched into directly, using a newly opened adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCubeDealItemUser(entityToFetch, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector)
		{
			// The caller's entity and extra elements are used with an adapter scoped to this call.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCubeDealItemUser(entityToFetch, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// The null is the injector, which leaves the path holding only the CubeDealItemUser
			// element.
			return FetchWithCubeDealItemUser(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The path is created for CompanyEntity to match the entity passed to
			// ManagerBase.Fetch below.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The CubeDealItemUser element is placed first, so those rows are always requested.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathCubeDealItemUser);
			// Skipping the loop on null lets callers pass no injector without building an empty
			// collection.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Injected elements are added after the built-in one, at the same top level of
					// the path.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The caller's entity and the built path go to ManagerBase.Fetch, and the result is
			// cast back to CompanyEntity.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)ManagerBase.Fetch(entityToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCubeDealItemUser()
		{
			// Here too, a bare null would be ambiguous between the injector and filter
			// one-argument overloads, which is why it is cast.
			return FetchCollectionWithCubeDealItemUser((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCubeDealItemUser(PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for every company with its CubeDealItemUser rows and
			// disposes it after the read.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCubeDealItemUser(companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCubeDealItemUser(PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A null filter means all companies are read; the typed null selects the filter
			// parameter.
			return FetchCollectionWithCubeDealItemUser((RelationPredicateBucket)null, companyInjector, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// This filter-only form opens the adapter and then continues through the
			// filter-plus-adapter overload.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCubeDealItemUser(filterBucket, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The injector slot gets null, and the IDataAccessAdapter argument steers the call
			// away from the sorter overload.
			return FetchCollectionWithCubeDealItemUser(filterBucket, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter around a filtered CubeDealItemUser prefetch that
			// carries injected elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCubeDealItemUser(filterBucket, companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// No sorter is applied on this route, so the order of companies is not fixed by this
			// class.
			return FetchCollectionWithCubeDealItemUser(filterBucket, companyInjector, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="sorter">IExpression instance which represents the order by clause</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter)
		{
			// This overload adds a fresh adapter to the filter, injector and sorter supplied by
			// the caller.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCubeDealItemUser(filterBucket, companyInjector, sorter, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// The path is built anew for each call, rooted at the company entity type.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The CubeDealItemUser element is added ahead of anything injected.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathCubeDealItemUser);
			// A null injector is tolerated; only the built-in element remains.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Each injected element is added as a sibling of the CubeDealItemUser element.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The finished path is handed to the shared FetchCollectionWithPrefetch, together with
			// the possibly null filter and sorter.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPathToUse, adapter);
		}
		#endregion



		#region PrefetchPath Deal

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDeal(Int32 companyId)
		{
			// This overload fetches one company with its deals, using its own adapter and no extra
			// elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDeal(companyId, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDeal(Int32 companyId, PrefetchPathElement2Collection companyInjector)
		{
			// The key and injector are forwarded with an adapter that exists only for this call.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDeal(companyId, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDeal(Int32 companyId, IDataAccessAdapter adapter)
		{
			// For example, companyId 64 yields an entity keyed 64; the Deal prefetch then fills
			// both its fields and its Deal collection.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			// The no-injector route passes through the entity-plus-adapter overload, which
			// supplies the null.
			return FetchWithDeal(companyEntity, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDeal(Int32 companyId, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The injector is kept while the key is wrapped in a bare entity for the core
			// overload.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			return FetchWithDeal(companyEntity, companyInjector, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDeal(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch)
		{
			// The caller's own entity is used as the fetch target, together with a new adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDeal(entityToFetch, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDeal(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector)
		{
			// The caller's entity and injector are run with an adapter that is disposed when the
			// fetch returns.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDeal(entityToFetch, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDeal(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// The null injector leaves the path with the Deal element alone.
			return FetchWithDeal(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDeal(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A fresh path is created for the company type on every call.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The Deal element is always part of the path, because it is added before any injected
			// elements.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathDeal);
			// The loop runs only when the caller supplied an injector.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Caller elements are appended at top level after Deal; a caller can, for
					// example, inject a second company relation so that both load in the same
					// fetch.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The result of ManagerBase.Fetch for the caller's entity is cast back to
			// CompanyEntity, with its deals attached through the path.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)ManagerBase.Fetch(entityToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal()
		{
			// The cast resolves the choice between the two one-argument overloads in favour of the
			// injector form.
			return FetchCollectionWithDeal((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter around an unfiltered list of companies with deals.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDeal(companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A null filter bucket reads every company; the cast marks the null as the filter
			// argument.
			return FetchCollectionWithDeal((RelationPredicateBucket)null, companyInjector, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket)
		{
			// This filter-only entry adds the adapter and then goes through the
			// filter-plus-adapter overload.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDeal(filterBucket, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The null fills the injector slot; the adapter argument picks this overload over the
			// sorter one.
			return FetchCollectionWithDeal(filterBucket, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for a filtered deal prefetch that takes the caller's
			// extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDeal(filterBucket, companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The sorter is passed as null, so no company order is imposed here.
			return FetchCollectionWithDeal(filterBucket, companyInjector, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="sorter">IExpression instance which represents the order by clause</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter)
		{
			// This overload adds a fresh adapter to the fully specified filter, injector and
			// sorter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDeal(filterBucket, companyInjector, sorter, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// The path is rooted at CompanyEntity, so the Deal element and any injected ones
			// describe relations of a company.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The Deal element is added first, whatever the caller injects.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathDeal);
			// A null injector leaves the path with just Deal.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Injected elements are placed beside Deal in their original order.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The completed path, filter and sorter are passed to FetchCollectionWithPrefetch,
			// which builds the collection to return.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPathToUse, adapter);
		}
		#endregion


		#region PrefetchPath CompanyGroupMember

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMember(Int32 companyId)
		{
			// This overload fetches one company with its CompanyGroupMember rows, using a private
			// adapter and no extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMember(companyId, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMember(Int32 companyId, PrefetchPathElement2Collection companyInjector)
		{
			// The key and caller elements are forwarded with an adapter scoped to this call.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMember(companyId, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMember(Int32 companyId, IDataAccessAdapter adapter)
		{
			// For example, companyId 3 becomes an entity keyed 3 that the CompanyGroupMember fetch
			// fills in.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			// This route carries no injector; the next overload substitutes null.
			return FetchWithCompanyGroupMember(companyEntity, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMember(Int32 companyId, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The key is wrapped while the injector is passed through unchanged.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			return FetchWithCompanyGroupMember(companyEntity, companyInjector, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMember(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch)
		{
			// The caller's entity is the fetch target, and the adapter is opened here.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMember(entityToFetch, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMember(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector)
		{
			// The caller's entity and injector are run with a call-scoped adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithCompanyGroupMember(entityToFetch, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMember(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// Passing null for the injector leaves only the CompanyGroupMember element in the
			// path.
			return FetchWithCompanyGroupMember(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithCompanyGroupMember(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A new company-typed path is built on each call, so elements from earlier calls never
			// reappear.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The CompanyGroupMember element is always requested, because it comes before any
			// injected ones.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathCompanyGroupMember);
			// The loop is skipped when no injector is given.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Extra elements join the path at the same level as CompanyGroupMember.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The company and its CompanyGroupMember rows come back from ManagerBase.Fetch, cast
			// to CompanyEntity.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)ManagerBase.Fetch(entityToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember()
		{
			// The typed null avoids the ambiguity between the injector and filter overloads that
			// each take one argument.
			return FetchCollectionWithCompanyGroupMember((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for every company with its CompanyGroupMember rows.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMember(companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A null bucket applies no filter; the cast marks which parameter the null fills.
			return FetchCollectionWithCompanyGroupMember((RelationPredicateBucket)null, companyInjector, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket filterBucket)
		{
			// This filter-only form adds an adapter and reaches the core through the
			// filter-plus-adapter overload.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMember(filterBucket, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The null goes to the injector; the adapter's type rules out the sorter overload.
			return FetchCollectionWithCompanyGroupMember(filterBucket, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for a filtered CompanyGroupMember prefetch that takes
			// injected elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMember(filterBucket, companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// No sorter is applied along this chain.
			return FetchCollectionWithCompanyGroupMember(filterBucket, companyInjector, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="sorter">IExpression instance which represents the order by clause</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter)
		{
			// This overload supplies a fresh adapter for the filter, injector and sorter form.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyGroupMember(filterBucket, companyInjector, sorter, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithCompanyGroupMember(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// The path is created for the company entity type, matching the collection that
			// FetchCollectionWithPrefetch builds.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The CompanyGroupMember element is added unconditionally.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathCompanyGroupMember);
			// A null injector adds nothing beyond the built-in element.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Each injected element becomes a sibling of the CompanyGroupMember element.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The shared FetchCollectionWithPrefetch runs the query with this path and the
			// optional filter and sorter.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPathToUse, adapter);
		}
		#endregion



		#region PrefetchPath DealItemCollectionViaCubeDealItemUser

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealItemCollectionViaCubeDealItemUser(Int32 companyId)
		{
			// This overload fetches one company with its DealItemCollectionViaCubeDealItemUser
			// rows, using a private adapter and no extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealItemCollectionViaCubeDealItemUser(companyId, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealItemCollectionViaCubeDealItemUser(Int32 companyId, PrefetchPathElement2Collection companyInjector)
		{
			// The key and injector are forwarded, and the adapter lives only for this call.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealItemCollectionViaCubeDealItemUser(companyId, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealItemCollectionViaCubeDealItemUser(Int32 companyId, IDataAccessAdapter adapter)
		{
			// For example, companyId 27 gives an entity keyed 27; the core overload fills it and
			// the related DealItem collection.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			// The injector is omitted here and becomes null in the entity-plus-adapter overload.
			return FetchWithDealItemCollectionViaCubeDealItemUser(companyEntity, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealItemCollectionViaCubeDealItemUser(Int32 companyId, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The key is wrapped in a bare entity, and the injector is kept for the core overload.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			return FetchWithDealItemCollectionViaCubeDealItemUser(companyEntity, companyInjector, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealItemCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch)
		{
			// The caller's entity receives the fetched values, using an adapter opened here.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealItemCollectionViaCubeDealItemUser(entityToFetch, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealItemCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector)
		{
			// The caller's entity and injector are run with an adapter that is disposed on return.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealItemCollectionViaCubeDealItemUser(entityToFetch, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealItemCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// With a null injector, only the DealItemCollectionViaCubeDealItemUser element goes
			// into the path.
			return FetchWithDealItemCollectionViaCubeDealItemUser(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealItemCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A fresh path is created for the company type on each call.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// This element is named after CubeDealItemUser and is supplied by CompanyEntity like
			// the other prefetch elements; it is added before any injected ones.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathDealItemCollectionViaCubeDealItemUser);
			// The loop is skipped when the caller passes no injector.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Caller elements are appended at top level in injector order.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The company comes back from ManagerBase.Fetch cast to CompanyEntity, with the
			// requested collections attached.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)ManagerBase.Fetch(entityToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser()
		{
			// The cast picks the injector overload; without it the two one-argument overloads
			// would be ambiguous.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter around an unfiltered read of companies with their
			// DealItem collections.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The null filter reads all companies; the cast names the parameter it fills.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser((RelationPredicateBucket)null, companyInjector, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// This filter-only entry adds the adapter and forwards the filter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The injector slot gets null; the IDataAccessAdapter argument selects this
			// three-argument overload.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for the filtered form that carries injected elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The sorter is null on this route, so company order is not fixed here.
			return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, companyInjector, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="sorter">IExpression instance which represents the order by clause</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter)
		{
			// This overload adds a fresh adapter to the filter, injector and sorter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealItemCollectionViaCubeDealItemUser(filterBucket, companyInjector, sorter, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealItemCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// The path is rooted at CompanyEntity for the company collection being filled.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The DealItemCollectionViaCubeDealItemUser element is added first and always.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathDealItemCollectionViaCubeDealItemUser);
			// Null injectors are tolerated by skipping the loop.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Injected elements sit beside the built-in element.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// FetchCollectionWithPrefetch receives the finished path together with the optional
			// filter and sorter.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPathToUse, adapter);
		}
		#endregion



		#region PrefetchPath DealCollectionViaCubeDealItemUser

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealCollectionViaCubeDealItemUser(Int32 companyId)
		{
			// This overload fetches one company with DealCollectionViaCubeDealItemUser, opening
			// its own adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaCubeDealItemUser(companyId, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealCollectionViaCubeDealItemUser(Int32 companyId, PrefetchPathElement2Collection companyInjector)
		{
			// The key and injector are forwarded with an adapter scoped to this call.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaCubeDealItemUser(companyId, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealCollectionViaCubeDealItemUser(Int32 companyId, IDataAccessAdapter adapter)
		{
			// For example, companyId 40 becomes an entity keyed 40, ready for the deal-collection
			// prefetch.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			// The injector is absent here; the next overload fills in null.
			return FetchWithDealCollectionViaCubeDealItemUser(companyEntity, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealCollectionViaCubeDealItemUser(Int32 companyId, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The key is wrapped in an entity and the injector travels on to the core overload.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			return FetchWithDealCollectionViaCubeDealItemUser(companyEntity, companyInjector, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch)
		{
			// The caller's entity is fetched into, using a new adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaCubeDealItemUser(entityToFetch, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector)
		{
			// The caller's entity and injector are run with an adapter disposed when done.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaCubeDealItemUser(entityToFetch, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// The null injector keeps the path to just the DealCollectionViaCubeDealItemUser
			// element.
			return FetchWithDealCollectionViaCubeDealItemUser(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A fresh company-typed path is built for this fetch.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The DealCollectionViaCubeDealItemUser element is added before any injected ones, so
			// it is always loaded.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathDealCollectionViaCubeDealItemUser);
			// The injector loop runs only for a non-null collection.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Injected elements join at the same top level, in the injector's order.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The result of ManagerBase.Fetch is cast to CompanyEntity, with the deal collection
			// from the path attached.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)ManagerBase.Fetch(entityToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser()
		{
			// Without this cast, a bare null would be ambiguous between the injector and filter
			// overloads.
			return FetchCollectionWithDealCollectionViaCubeDealItemUser((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for all companies with their
			// DealCollectionViaCubeDealItemUser rows.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A null bucket leaves the company set unfiltered; the cast marks the filter
			// parameter.
			return FetchCollectionWithDealCollectionViaCubeDealItemUser((RelationPredicateBucket)null, companyInjector, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// This filter-only form opens the adapter and forwards the filter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The null is the injector; passing the adapter selects this overload over the sorter
			// one.
			return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for a filtered fetch with injected elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// No sorter is supplied on this route.
			return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, companyInjector, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="sorter">IExpression instance which represents the order by clause</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter)
		{
			// This overload adds a fresh adapter to the caller's filter, injector and sorter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, companyInjector, sorter, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// The path is built for CompanyEntity, the type of entity the collection holds.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The DealCollectionViaCubeDealItemUser element is always included.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathDealCollectionViaCubeDealItemUser);
			// A null injector leaves the path as built.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Each caller element is added next to the built-in element.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The shared prefetch method performs the fetch and returns the new collection.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPathToUse, adapter);
		}
		#endregion



		#region PrefetchPath ProductCollectionViaCubeDealItemUser

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithProductCollectionViaCubeDealItemUser(Int32 companyId)
		{
			// This overload fetches one company with ProductCollectionViaCubeDealItemUser, using a
			// private adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithProductCollectionViaCubeDealItemUser(companyId, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithProductCollectionViaCubeDealItemUser(Int32 companyId, PrefetchPathElement2Collection companyInjector)
		{
			// The key and injector are forwarded, and the adapter is disposed after the fetch.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithProductCollectionViaCubeDealItemUser(companyId, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithProductCollectionViaCubeDealItemUser(Int32 companyId, IDataAccessAdapter adapter)
		{
			// For example, companyId 55 gives an entity keyed 55 that the product prefetch then
			// fills.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			// No injector on this route; null is supplied further down the chain.
			return FetchWithProductCollectionViaCubeDealItemUser(companyEntity, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithProductCollectionViaCubeDealItemUser(Int32 companyId, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The key is wrapped in an entity and the injector is passed on unchanged.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			return FetchWithProductCollectionViaCubeDealItemUser(companyEntity, companyInjector, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithProductCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch)
		{
			// The caller's entity is the target, and the adapter is opened here.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithProductCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector)
		{
			// The caller's entity and injector are run with an adapter that exists only for this
			// call.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithProductCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// A null injector leaves only the ProductCollectionViaCubeDealItemUser element in the
			// path.
			return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithProductCollectionViaCubeDealItemUser(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A new path rooted at the company type is built on each call.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The ProductCollectionViaCubeDealItemUser element is added unconditionally and first.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathProductCollectionViaCubeDealItemUser);
			// The loop is skipped when the injector is null.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Injected elements are appended as siblings, in the injector's order.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// ManagerBase.Fetch returns the company, cast to CompanyEntity, with its product
			// collection loaded through the path.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)ManagerBase.Fetch(entityToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser()
		{
			// The typed null picks the injector overload over the filter one.
			return FetchCollectionWithProductCollectionViaCubeDealItemUser((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for every company with its product collection.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The null filter reads all companies, and the cast names the target parameter.
			return FetchCollectionWithProductCollectionViaCubeDealItemUser((RelationPredicateBucket)null, companyInjector, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			// This filter-only form opens the adapter and forwards the filter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The null fills the injector; the adapter argument decides which three-argument
			// overload runs.
			return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for the filtered form that takes injected elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The sorter stays null here, so no company order is requested.
			return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, companyInjector, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="sorter">IExpression instance which represents the order by clause</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter)
		{
			// This overload supplies a fresh adapter for the filter, injector and sorter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, companyInjector, sorter, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// The path is built for CompanyEntity on every call.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The ProductCollectionViaCubeDealItemUser element is always added ahead of the
			// injected ones.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathProductCollectionViaCubeDealItemUser);
			// A null injector means only the built-in element is used.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Caller elements join the path at the same level as the product element.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// FetchCollectionWithPrefetch receives the path with the optional filter and sorter
			// and returns the collection.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPathToUse, adapter);
		}
		#endregion



		#region PrefetchPath DealState

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealState(Int32 companyId)
		{
			// This overload fetches one company with its DealState rows, opening its own adapter
			// and adding no extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealState(companyId, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealState(Int32 companyId, PrefetchPathElement2Collection companyInjector)
		{
			// The key and injector are forwarded with a call-scoped adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealState(companyId, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealState(Int32 companyId, IDataAccessAdapter adapter)
		{
			// For example, companyId 8 becomes an entity keyed 8 for the DealState prefetch.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			// This route has no injector, so null is substituted by the next overload.
			return FetchWithDealState(companyEntity, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealState(Int32 companyId, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The key is wrapped in an entity and the injector is kept.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			return FetchWithDealState(companyEntity, companyInjector, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealState(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch)
		{
			// The caller's entity receives the data, using an adapter opened here.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealState(entityToFetch, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealState(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector)
		{
			// The caller's entity and injector are run with an adapter that is disposed after
			// return.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithDealState(entityToFetch, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealState(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// With a null injector, the DealState element alone makes up the path.
			return FetchWithDealState(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithDealState(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A fresh company-typed path is built on each call.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The DealState element is placed first, so it is always fetched.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathDealState);
			// The loop runs only when an injector was given.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Caller elements are appended beside DealState in injector order.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The fetched company is cast back to CompanyEntity, with its DealState rows attached
			// through the path.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)ManagerBase.Fetch(entityToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealState()
		{
			// The cast is needed because a bare null fits both one-argument overloads.
			return FetchCollectionWithDealState((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealState(PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for every company with its DealState rows.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealState(companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealState(PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A null filter bucket reads all companies; the cast marks the filter parameter.
			return FetchCollectionWithDealState((RelationPredicateBucket)null, companyInjector, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket)
		{
			// This filter-only form opens the adapter and forwards the filter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealState(filterBucket, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The null becomes the injector; the adapter's type selects this overload.
			return FetchCollectionWithDealState(filterBucket, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for the filtered form with injected elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealState(filterBucket, companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The sorter is null along this chain.
			return FetchCollectionWithDealState(filterBucket, companyInjector, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="sorter">IExpression instance which represents the order by clause</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter)
		{
			// This overload adds a fresh adapter to the caller's filter, injector and sorter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealState(filterBucket, companyInjector, sorter, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithDealState(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// The path is rooted at CompanyEntity for the collection being filled.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The DealState element is always included and comes first.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathDealState);
			// Null injectors are accepted by skipping the loop.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Injected elements sit beside DealState at the top level.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The shared FetchCollectionWithPrefetch runs the fetch with the built path.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPathToUse, adapter);
		}
		#endregion



		#region PrefetchPath Stage

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithStage(Int32 companyId)
		{
			// This overload fetches one company with its Stage rows, using its own adapter and no
			// extra elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithStage(companyId, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithStage(Int32 companyId, PrefetchPathElement2Collection companyInjector)
		{
			// The key and injector are forwarded, and the adapter lives only for this call.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithStage(companyId, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithStage(Int32 companyId, IDataAccessAdapter adapter)
		{
			// For example, companyId 21 becomes an entity keyed 21 that the Stage prefetch fills.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			// The injector is left out here and becomes null further down the chain.
			return FetchWithStage(companyEntity, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithStage(Int32 companyId, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The key is wrapped in an entity and the injector is passed on to the core overload.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			return FetchWithStage(companyEntity, companyInjector, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithStage(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch)
		{
			// The caller's entity is fetched into, using a new adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithStage(entityToFetch, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithStage(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector)
		{
			// The caller's entity and injector are run with a call-scoped adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithStage(entityToFetch, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithStage(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// A null injector restricts the path to the Stage element.
			return FetchWithStage(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithStage(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A fresh path for the company type is built on every call.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The Stage element is added before any injected ones, so it is always loaded.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathStage);
			// The loop is skipped when no injector is passed.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Injected elements join as siblings of Stage, keeping their order.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The company comes back from ManagerBase.Fetch cast to CompanyEntity, with its Stage
			// rows attached through the path.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)ManagerBase.Fetch(entityToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithStage()
		{
			// The typed null resolves the ambiguity between the injector and filter overloads that
			// each take one argument.
			return FetchCollectionWithStage((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithStage(PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for every company with its Stage rows.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithStage(PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The null filter reads all companies; the cast marks which parameter it fills.
			return FetchCollectionWithStage((RelationPredicateBucket)null, companyInjector, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket)
		{
			// This filter-only form opens the adapter and forwards the filter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(filterBucket, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The null is the injector; the adapter argument picks this overload over the sorter
			// one.
			return FetchCollectionWithStage(filterBucket, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for a filtered Stage prefetch with injected elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(filterBucket, companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// No sorter is applied on this route.
			return FetchCollectionWithStage(filterBucket, companyInjector, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="sorter">IExpression instance which represents the order by clause</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter)
		{
			// This overload adds a fresh adapter to the filter, injector and sorter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithStage(filterBucket, companyInjector, sorter, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithStage(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// The path is built for CompanyEntity, matching the company collection to be filled.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The Stage element is always added first.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathStage);
			// A null injector leaves only Stage in the path.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Each injected element becomes a sibling of Stage.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// FetchCollectionWithPrefetch performs the fetch with this path and the optional
			// filter and sorter.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPathToUse, adapter);
		}
		#endregion



		#region PrefetchPath Weighting

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithWeighting(Int32 companyId)
		{
			// This overload fetches one company with its Weighting rows, using a private adapter
			// and no injected elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithWeighting(companyId, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithWeighting(Int32 companyId, PrefetchPathElement2Collection companyInjector)
		{
			// The key and injector are forwarded with an adapter disposed after the fetch.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithWeighting(companyId, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithWeighting(Int32 companyId, IDataAccessAdapter adapter)
		{
			// For example, companyId 14 gives an entity keyed 14 that the Weighting prefetch
			// fills.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			// This route has no injector; the next overload supplies null.
			return FetchWithWeighting(companyEntity, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithWeighting(Int32 companyId, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The key is wrapped in an entity while the injector is kept.
			PRIVEDEX.Engine.EntityClasses.CompanyEntity companyEntity = new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId);
			return FetchWithWeighting(companyEntity, companyInjector, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithWeighting(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch)
		{
			// The caller's entity receives the values, using an adapter opened here.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithWeighting(entityToFetch, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithWeighting(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector)
		{
			// The caller's entity and injector are run with an adapter scoped to this call.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchWithWeighting(entityToFetch, companyInjector, adapter);
			}
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithWeighting(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, IDataAccessAdapter adapter)
		{
			// With a null injector, only the Weighting element goes into the path.
			return FetchWithWeighting(entityToFetch, null, adapter);
		}

		/// <summary>Fetches the PRIVEDEX.Engine.EntityClasses.CompanyEntity object with the PK-fields set to the specified values</summary>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <param name="entityToFetch">Entity to fetch, with PK value(s) set</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		public static PRIVEDEX.Engine.EntityClasses.CompanyEntity FetchWithWeighting(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToFetch, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A new company-typed path is built for each call.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The Weighting element is added unconditionally, ahead of any injected ones.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathWeighting);
			// The loop runs only for a non-null injector.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Caller elements are appended beside Weighting in injector order.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The result of ManagerBase.Fetch is cast to CompanyEntity, with its Weighting rows
			// attached through the path.
			return (PRIVEDEX.Engine.EntityClasses.CompanyEntity)ManagerBase.Fetch(entityToFetch, prefetchPathToUse, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithWeighting()
		{
			// The cast selects the injector overload, because a bare null would match the filter
			// overload too.
			return FetchCollectionWithWeighting((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should only be used for retrieving all rows, without any filter. It uses a DataAccessAdapter object internally.
		/// Please use a construct with a parameter of Type System.Data.CommandType. </remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithWeighting(PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for every company with its Weighting rows.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithWeighting(companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithWeighting(PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// A null bucket leaves the companies unfiltered; the cast marks the parameter.
			return FetchCollectionWithWeighting((RelationPredicateBucket)null, companyInjector, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket)
		{
			// This filter-only form opens the adapter and forwards the filter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithWeighting(filterBucket, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket, IDataAccessAdapter adapter)
		{
			// The null fills the injector slot; the adapter's type selects this three-argument
			// overload.
			return FetchCollectionWithWeighting(filterBucket, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.
		/// Creates a new DataAccessAdapter object internally.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector)
		{
			// This overload opens an adapter for the filtered Weighting form with injected
			// elements.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithWeighting(filterBucket, companyInjector, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="adapter">DataAccessAdapter to use for data retrieval</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, IDataAccessAdapter adapter)
		{
			// The sorter is null here, so company order is not fixed by this chain.
			return FetchCollectionWithWeighting(filterBucket, companyInjector, null, adapter);
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="prefetchPathToUse">The list of elements of the path to prefetch</param>
		/// <param name="sorter">IExpression instance which represents the order by clause</param>
		/// <returns>The EntityCollection with all objects of Type PRIVEDEX.Engine.EntityClasses.CompanyEntity</returns>
		/// <remarks>This function should be used with a publicly available filter containing user inputted values.</remarks>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter)
		{
			// This overload adds a fresh adapter to the caller's filter, injector and sorter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return FetchCollectionWithWeighting(filterBucket, companyInjector, sorter, adapter);
			}
		}

		/// <summary>Fetches all Company objects using the PRIVEDEX.Engine.HelperClasses.EntityCollection</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithWeighting(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection companyInjector, ISortExpression sorter, IDataAccessAdapter adapter)
		{
			// The path is rooted at CompanyEntity, matching the collection
			// FetchCollectionWithPrefetch will fill.
			PrefetchPath2 prefetchPathToUse = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.CompanyEntity);
			// The Weighting element is always present because it is added first.
			prefetchPathToUse.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.PrefetchPathWeighting);
			// A null injector skips the loop and keeps the path minimal.
			if(companyInjector!=null)
			{
				foreach(IPrefetchPathElement2 injectorElement in companyInjector)
				{
					// Injected elements are added at the same level as Weighting.
					prefetchPathToUse.Add(injectorElement);
				}
			}
			// The shared prefetch method receives the finished path with the optional filter and
			// sorter and returns the collection.
			return FetchCollectionWithPrefetch(filterBucket, sorter, prefetchPathToUse, adapter);
		}
		#endregion

		#region Main prefetch method
		/// <summary>Fetches a filled and sorted EntityCollection as defined in the filterBucket using the prefetchPathToUse PathElements.</summary>
		/// <param name="filterBucket">Bucket containing the filter in the form of a predicate expression to filter entities which are to be retrieved.</param>
		/// <param name="sorter">IExpression instance which represents the optional order by clause </param>
		/// <param name="prefetchPathToUse">PrefetchPath object to use</param>
		/// <param name="adapter">DataAccessAdapter object to use for data retrieval</param>
		/// <returns>The filled EntityCollection with the fetched entities</returns>
		protected static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket filterBucket, ISortExpression sorter, PrefetchPath2 prefetchPathToUse, IDataAccessAdapter adapter)
		{
			// Every prefetch-collection overload ends here. A new collection is built with the
			// CompanyEntityFactory, so each row read becomes a CompanyEntity.
			EntityCollection entityCollectionToFill = new EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyEntityFactory());
			// The filter and sorter may arrive as null from the wrapper overloads, but the path
			// never does, because every caller builds one. The same cascade setting as the
			// related-collection fetches is passed, and the result is cast back to the helper
			// EntityCollection.
			return (PRIVEDEX.Engine.HelperClasses.EntityCollection)ManagerBase.FetchCollection(entityCollectionToFill, filterBucket, 0, sorter, prefetchPathToUse, adapter);
		}
		#endregion
		#endregion
		#endregion

		#region DeleteWithRelations methods
		/// <summary> Deletes the entity using the passed in instance as a filter for the DELETE statement with a relation sorter</summary>
		/// <param name="entityToDelete">The instance of PRIVEDEX.Engine.EntityClasses.CompanyEntity to use as a filter.</param>
		/// <returns>true if succeeded and one or more entities where deleted, false otherwise</returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToDelete)
		{
			// This overload opens an adapter for the whole cascade, so every child delete and the
			// final company delete run through the same adapter.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(entityToDelete, adapter);
			}
		}

		/// <summary>Deletes the entity using the passed in instance as a filter for the DELETE statement with a relation sorter</summary>
		/// <param name="entityToDelete">The instance of PRIVEDEX.Engine.EntityClasses.CompanyEntity to use as a filter.</param>
		/// <param name="adapter">DataAccessAdapter to use for the delete action.</param>
		/// <returns>true if succeeded and one or more entities where deleted, false otherwise</returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.CompanyEntity entityToDelete, IDataAccessAdapter adapter)
		{
			// Children are handled before the company: group-membership maps first, then
			// CubeDealItemUser rows, then deals. Each set is loaded into the company's own
			// collection through the related-collection fetch methods above so the loop has entities to pass on.
			EntityCollection selectedEntities = FetchCompanyGroupMemberCompanyMapCollection(entityToDelete, adapter);
			foreach(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity toDelete in selectedEntities)
			{
				// Each map entity is handed to its own manager's DeleteWithRelations with the same
				// adapter, rather than deleted directly here.
				CompanyGroupMemberCompanyMapManagerBase.DeleteWithRelations(toDelete, adapter);
			}
			// selectedEntities is reused for the next set; the map collection is no longer needed
			// once its entities have been passed on.
			selectedEntities = FetchCubeDealItemUserCollection(entityToDelete, adapter);
			foreach(PRIVEDEX.Engine.EntityClasses.CubeDealItemUserEntity toDelete in selectedEntities)
			{
				// Each CubeDealItemUser entity goes to its own manager's DeleteWithRelations,
				// sharing the adapter.
				CubeDealItemUserManagerBase.DeleteWithRelations(toDelete, adapter);
			}
			// Deals are the last set handled before the company.
			selectedEntities = FetchDealCollection(entityToDelete, adapter);
			foreach(PRIVEDEX.Engine.EntityClasses.DealEntity toDelete in selectedEntities)
			{
				// Each deal is passed to DealManagerBase.DeleteWithRelations on the same adapter.
				DealManagerBase.DeleteWithRelations(toDelete, adapter);
			}

			// The company is deleted only after all three loops finish, and the return value is
			// ManagerBase.Delete's alone; the child calls' results are not checked. This method
			// starts no transaction itself, so whether earlier deletes remain after a later
			// exception depends on the adapter passed in.
			return ManagerBase.Delete(entityToDelete, adapter);
		}

		/// <summary>Deletes the Company which has the passed in primary key value(s). This action will also remove all objects directly related to the company and indirectly related to the to be deleted entity from the persistent storage.</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <returns>true if succeeded and one or more entities where deleted, false otherwise</returns>
		public static bool DeleteWithRelations(Int32 companyId)
		{
			// The key-only form opens an adapter and then runs the key-plus-adapter overload on
			// it.
			using(DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(companyId, adapter);
			}
		}

		/// <summary>Deletes the Company which has the passed in primary key value(s). This action will also remove all objects directly related to the company and indirectly related to the to be deleted entity from the persistent storage.</summary>
		/// <param name="companyId">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="adapter">DataAccessAdapter to use for the delete action.</param>
		/// <returns>true if succeeded and one or more entities where deleted, false otherwise</returns>
		public static bool DeleteWithRelations(Int32 companyId, IDataAccessAdapter adapter)
		{
			// Only the key is set on the new entity, so its related collections start empty and
			// are filled by the fetches in the entity overload. For example, companyId 9 deletes
			// the children found for key 9 and then the company row.
			return DeleteWithRelations(new PRIVEDEX.Engine.EntityClasses.CompanyEntity(companyId), adapter);
		}
		#endregion

	}
}
