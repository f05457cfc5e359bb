/*
 * Manages company records through LLBLGen adapter-based units of work: inserts, updates, hard
 * deletes, soft deletes via the Deleted flag and restores. It also provides single fetches,
 * filtered lists and display-name lookups. Each write operation comes in two forms: one opens its
 * own adapter and commits a fresh UnitOfWork2, and the other only queues work onto a
 * caller-supplied unit so several managers can commit together. Inserts route through Cascade,
 * which queues a link from the new company to the General member of every company group in that
 * same unit, so the company and its links succeed or fail as one commit. Every method rethrows
 * failures as a plain Exception whose message carries a fixed prefix.
 */
using System;
using System.Windows.Forms;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.BusinessObjects.ValidatorClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// Static-only manager: every public member takes or returns CompanyEntity objects and leans on
	/// CompanyManagerBase and ManagerBase for the raw fetches.
	/// </summary>
	public sealed class CompanyManager : CompanyManagerBase
	{
		/// <summary>
		/// Private, so the class cannot be instantiated and callers use the static members only.
		/// </summary>
		private CompanyManager() {}

		/// <summary>
		/// Standalone insert that builds its own unit of work, queues the company and its group
		/// links, then commits everything in one call. Either the company and all its links are
		/// stored together, or the failure surfaces as the wrapped exception below.
		/// </summary>
		public static void MGRAdd(CompanyEntity e)
		{
			try
			{
				// Create the adapter for DB access
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Create a new UnitOfWork
					UnitOfWork2 _uow = new UnitOfWork2();

					// Set the validator which should be used. Before the entity is saved it'll be validated by this validator.
					((EntityBase2)e).Validator = new CompanyValidator();

					// Add the entity to the unit of work for save
					_uow.AddForSave(e, true);

					// Cascade to the children
					Cascade(e, ref _uow);

					// Commit the unit of work.
					_uow.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				// Only the message text of the original exception is carried over. A failure
				// inside Cascade therefore reads "There was an error inserting your record: There
				// was an error inserting your children records: " followed by the innermost
				// message.
				throw new Exception("There was an error inserting your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Queues the insert on the caller's unit without committing. Nothing reaches the database
		/// until the caller commits that unit, so a company can be added in the same transaction as
		/// other managers' work.
		/// </summary>
		public static void MGRAdd(CompanyEntity e, ref UnitOfWork2 _uow)
		{
			try
			{
				// Set the validator which should be used. Before the entity is saved it'll be validated by this validator.
				((EntityBase2)e).Validator = new CompanyValidator();

				// Add the entity to the unit of work for save
				_uow.AddForSave(e, true);

				// Cascade to the children
				Cascade(e, ref _uow);
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error inserting your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Hard delete: the row is removed from the table, unlike MGRMarkDeleted, which keeps the
		/// row and only sets its Deleted flag.
		/// </summary>
		public static void MGRDeleteFromDatabase(CompanyEntity e)
		{
			try
			{
				// Create the adapter for DB access
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Create a new UnitOfWork
					UnitOfWork2 _uow = new UnitOfWork2();

					// Cascade to the children
					CascadeForDelete(e, ref _uow);

					// Add the entity to the unit of work for delete
					_uow.AddForDelete(e);

					// Commit the unit of work.
					_uow.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error deleting your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Queues the hard delete on the caller's unit; the row is only removed when the caller
		/// commits it.
		/// </summary>
		public static void MGRDeleteFromDatabase(CompanyEntity e, ref UnitOfWork2 _uow)
		{
			try
			{
				// Cascade to the children
				CascadeForDelete(e, ref _uow);

				// Add the entity to the unit of work for delete
				_uow.AddForDelete(e);
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error deleting your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Reads the stored record through a separate adapter before queueing the save. original_e
		/// therefore holds the database values from before this update, and both versions are
		/// passed to the two-entity Cascade overload.
		/// </summary>
		public static void MGRUpdate(CompanyEntity e)
		{
			try
			{
				// Create the adapter for DB access
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Create a new UnitOfWork
					UnitOfWork2 _uow = new UnitOfWork2();

					// Get the original record
					CompanyEntity original_e = MGRGetEntityWithM1Entities(e.CompanyID);

					// Set the validator which should be used. Before the entity is saved it'll be validated by this validator.
					((EntityBase2)e).Validator = new CompanyValidator();

					// Add the entity to the unit of work for update
					_uow.AddForSave(e, true);

					// Cascade to the children
					Cascade(original_e, e, ref _uow);

					// Commit the unit of work.
					_uow.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error updating your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Same steps as the standalone update, but queued onto the caller's unit. The original is
		/// still read at once through its own adapter, so it reflects committed data rather than
		/// other uncommitted work in _uow.
		/// </summary>
		public static void MGRUpdate(CompanyEntity e, ref UnitOfWork2 _uow)
		{
			try
			{
				// Get the original record
				CompanyEntity original_e = MGRGetEntityWithM1Entities(e.CompanyID);

				// Set the validator which should be used. Before the entity is saved it'll be validated by this validator.
				((EntityBase2)e).Validator = new CompanyValidator();

				// Add the entity to the unit of work for update
				_uow.AddForSave(e, true);

				// Cascade to the children
				Cascade(original_e, e, ref _uow);
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error updating your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Soft delete: the row stays in the table with Deleted set to true, so it drops out of the
		/// Active lists and appears in the Deleted lists. No validator is attached here, unlike the
		/// add and update paths.
		/// </summary>
		public static void MGRMarkDeleted(CompanyEntity e)
		{
			try
			{
				// Create the adapter for DB access
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Create a new UnitOfWork
					UnitOfWork2 _uow = new UnitOfWork2();
					// The flag is set on the passed instance before queueing, so the caller's
					// object already shows Deleted even if the commit later fails.
					e.Deleted = true;

					// Add the entity to the unit of work for update
					_uow.AddForSave(e, true);

					// Mark the children records as deleted
					CascadeMarkAsDeleted(e, ref _uow);

					// Commit the unit of work.
					_uow.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error mark deleting your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Queues the soft delete on the caller's unit without committing it.
		/// </summary>
		public static void MGRMarkDeleted(CompanyEntity e, ref UnitOfWork2 _uow)
		{
			try
			{
				e.Deleted = true;

				// Add the entity to the unit of work for update
				_uow.AddForSave(e, true);

				// Mark the children records as deleted
				CascadeMarkAsDeleted(e, ref _uow);
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error mark deleting your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Reverses MGRMarkDeleted by clearing the flag and saving, which brings the company back
		/// into the Active lists.
		/// </summary>
		public static void MGRMarkActive(CompanyEntity e)
		{
			try
			{
				// Create the adapter for DB access
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Create a new UnitOfWork
					UnitOfWork2 _uow = new UnitOfWork2();
					// As with marking deleted, the caller's instance is changed before the commit
					// runs.
					e.Deleted = false;

					// Add the entity to the unit of work for update
					_uow.AddForSave(e, true);

					// Mark the children records as active
					CascadeMarkAsActive(e, ref _uow);

					// Commit the unit of work.
					_uow.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error mark active your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Queues the restore on the caller's unit without committing it.
		/// </summary>
		public static void MGRMarkActive(CompanyEntity e, ref UnitOfWork2 _uow)
		{
			try
			{
				e.Deleted = false;

				// Add the entity to the unit of work for update
				_uow.AddForSave(e, true);

				// Mark the children records as active
				CascadeMarkAsActive(e, ref _uow);
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error mark active your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Builds the group links for a newly added company, each added to the same unit as the
		/// company, so committing that unit saves the company and all links together. With no
		/// company groups the loop runs zero times and the company is saved without links.
		/// </summary>
		private static void Cascade(CompanyEntity e, ref UnitOfWork2 _uow)
		{
			try
			{
				// Add the link between Companies and CompanyGroups
				HelperClasses.EntityCollection companyGroups = CompanyGroupManager.MGRGetCollectionAll(null);
				// Example: with three company groups, three map entities are queued, each pointing
				// at its own group's General member.
				foreach(CompanyGroupEntity companyGroup in companyGroups.Items)
				{
					// Looks up, for the current group, the member whose name is General through
					// the unique constraint on group ID and name.
					CompanyGroupMemberEntity companyGroupMember = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CompanyGroupMemberManagerBase.FetchUsingUniqueConstraintCompanyGroupIDName(companyGroup.CompanyGroupID, "General");
					CompanyGroupMemberCompanyMapEntity companyGroupMemberCompanyMap = CompanyGroupMemberCompanyMapManager.MGRCreateNew();
					// Assigning the entity object rather than an ID ties the link to the company
					// being inserted in this same unit.
					companyGroupMemberCompanyMap.Company = e;
					companyGroupMemberCompanyMap.CompanyGroupMember = companyGroupMember;
					companyGroupMemberCompanyMap.Deleted = false;
					// Uses the map manager's unit-of-work overload, so the link is only queued
					// here and is committed with the company.
					CompanyGroupMemberCompanyMapManager.MGRAdd(companyGroupMemberCompanyMap, ref _uow);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error inserting your children records: " + ex.Message);
			}
		}

		private static void CascadeForDelete(CompanyEntity e, ref UnitOfWork2 _uow)
		{
		}

		private static void Cascade(CompanyEntity original_e, CompanyEntity e, ref UnitOfWork2 _uow)
		{
		}

		private static void CascadeMarkAsDeleted(CompanyEntity e, ref UnitOfWork2 _uow)
		{
		}

		private static void CascadeMarkAsActive(CompanyEntity e, ref UnitOfWork2 _uow)
		{
		}

		/// <summary>
		/// Returns an unsaved entity; pass it to MGRAdd to store it.
		/// </summary>
		public static CompanyEntity MGRCreateNew()
		{
			try
			{
				return new CompanyEntity();
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error creating a new Company entity: " + ex.Message);
			}
		}

		/// <summary>
		/// Fetches one company by primary key through CompanyManagerBase, using an adapter that is
		/// disposed as soon as the entity is returned.
		/// </summary>
		public static CompanyEntity MGRGetEntity(int companyID)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					return CompanyManagerBase.Fetch(companyID, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error finding your record: " + ex.Message);
			}
		}

		/// <summary>
		/// The update methods use this to read the stored version. The entity is constructed with
		/// the key and filled in place by ManagerBase.Fetch, so that same instance is returned.
		/// </summary>
		public static CompanyEntity MGRGetEntityWithM1Entities(int companyID)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Create a prefetch path to eager fetch the necessary data
					PrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.CompanyEntity);
					CompanyEntity e = new CompanyEntity(companyID);
					ManagerBase.Fetch(e, prefetchPath, adapter);
					return e;
				}
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error finding your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Passes active and deleted both as true, which adds no condition on Deleted, so every
		/// company is returned.
		/// </summary>
		public static HelperClasses.EntityCollection MGRGetCollectionAll(ISortExpression sortOrder)
		{
			try
			{
				return GetCollection(true, true, sortOrder);
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error finding your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Returns only companies whose Deleted flag is false.
		/// </summary>
		public static HelperClasses.EntityCollection MGRGetCollectionActive(ISortExpression sortOrder)
		{
			try
			{
				return GetCollection(true, false, sortOrder);
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error finding your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Returns only companies whose Deleted flag is true.
		/// </summary>
		public static HelperClasses.EntityCollection MGRGetCollectionDeleted(ISortExpression sortOrder)
		{
			try
			{
				return GetCollection(false, true, sortOrder);
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error finding your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Turns the two flags into at most one condition on Deleted. (true, false) gives Deleted =
		/// false, and (false, true) gives Deleted = true. Both other combinations leave the
		/// sub-expression empty, so no row is filtered out.
		/// </summary>
		private static HelperClasses.EntityCollection GetCollection(bool active, bool deleted, ISortExpression sortOrder)
		{
			try
			{
				// Create the adapter for DB access
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Fetch Collection
					HelperClasses.EntityCollection collection = new HelperClasses.EntityCollection(new CompanyEntityFactory());

					// Create a where for the query.
					IRelationPredicateBucket filterBucket = new RelationPredicateBucket();

					// Create subexpression for where
					IPredicateExpression subWhereExpression = new PredicateExpression();

					// Active
					if(active && !deleted)
					{
						subWhereExpression.Add(PredicateFactory.CompareValue(CompanyFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					// Deleted
					if(!active)
					{
						if(deleted)
						{
							subWhereExpression.Add(PredicateFactory.CompareValue(CompanyFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}

					// Add the parameters to the where.
					filterBucket.PredicateExpression.Add(subWhereExpression);

					// Fetch the actual data
					return CompanyManagerBase.FetchCollection(collection, filterBucket, 0, sortOrder, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error finding your record: " + ex.Message);
			}
		}

		/// <summary>
		/// The three WithM1Entities lists mirror the plain ones, choosing all, active or deleted
		/// rows through the same flag pairs.
		/// </summary>
		public static HelperClasses.EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortOrder)
		{
			try
			{
				return GetCollectionWithM1Entities(true, true, sortOrder);
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error finding your record: " + ex.Message);
			}
		}

		public static HelperClasses.EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortOrder)
		{
			try
			{
				return GetCollectionWithM1Entities(true, false, sortOrder);
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error finding your record: " + ex.Message);
			}
		}

		public static HelperClasses.EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortOrder)
		{
			try
			{
				return GetCollectionWithM1Entities(false, true, sortOrder);
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error finding your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Applies the same flag-to-filter rules as GetCollection, but fetches through the base
		/// class's prefetch-path variant instead of filling a factory-built collection.
		/// </summary>
		private static HelperClasses.EntityCollection GetCollectionWithM1Entities(bool active, bool deleted, ISortExpression sortOrder)
		{
			try
			{
				// Create the adapter for DB access
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Create a prefetch path to eager fetch the necessary data
					PrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.CompanyEntity);

					// Create a where for the query.
					IRelationPredicateBucket filterBucket = new RelationPredicateBucket();

					// Create subexpression for where
					IPredicateExpression subWhereExpression = new PredicateExpression();

					// Active
					if(active && !deleted)
					{
						subWhereExpression.Add(PredicateFactory.CompareValue(CompanyFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					// Deleted
					if(!active)
					{
						if(deleted)
						{
							subWhereExpression.Add(PredicateFactory.CompareValue(CompanyFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}

					// Add the parameters to the where.
					filterBucket.PredicateExpression.Add(subWhereExpression);

					// Fetch the actual data
					return CompanyManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)filterBucket, sortOrder, prefetchPath, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("There was an error finding your record: " + ex.Message);
			}
		}

		/// <summary>
		/// Returns true when the display lookup finds no company, meaning the value is free to use.
		/// </summary>
		public static bool MGRCheckUnique(string display)
		{
			CompanyEntity temp_e = CompanyManagerBase.FetchUsingUniqueConstraintDisplay(display);
			if(temp_e != null)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Exact inverse of MGRCheckUnique: returns true when a company with this display value is
		/// found.
		/// </summary>
		public static bool MGRExists(string display)
		{
			CompanyEntity temp_e = CompanyManagerBase.FetchUsingUniqueConstraintDisplay(display);
			if(temp_e != null)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
