/*
 * Wraps every write to a StageEntity in an LLBLGen UnitOfWork2, and every read in a short-lived
 * DataAccessAdapter from LLBLAdapter.GetNew. Each write comes in two forms. One builds its own
 * unit of work and commits it on a fresh adapter. The other only queues into a unit of work
 * supplied by the caller and leaves committing to them, so several changes can share one
 * transaction. In both forms the entity is passed to a private OnBefore hook along with the same
 * unit of work, and reads choose rows by the Deleted flag through one shared filter routine per
 * fetch style.
 */
using System;
using System.Windows.Forms;

using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Generic;

using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.DatabaseSpecific;

using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ValidatorClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// Only static members and a private constructor, and the class holds no fields, so each call
	/// depends only on its arguments and the database.
	/// </summary>
	public sealed class StageManager : StageManagerBase
	{
		/// <summary>
		/// Private constructor
		/// </summary>
		private StageManager()
		{
		}
		#region MGRAdd(StageEntity e)
		/// <summary>
		/// Adds the specified entity
		/// </summary>
		/// <param name="e">The entity</param>
		public static void MGRAdd(StageEntity e)
		{
			// Any failure here, from the hook or from Commit, is rethrown as a plain Exception
			// whose message is the signature text followed directly by the original message; the
			// original exception is not attached, so callers see neither its type nor its stack
			// trace.
			try
			{
				// The adapter is disposed when the block ends, after Commit has run or thrown.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unitOfWork = new UnitOfWork2();
					// The validator is attached before the entity is queued, so it is already in
					// place when Commit saves the entity.
					e.Validator = new StageValidator();
					// The true argument asks LLBLGen to refetch the entity after it is saved, so
					// values set by the database are read back into e.
					unitOfWork.AddForSave(e, true);

					// The hook runs after e is queued and before Commit, so anything it adds to
					// unitOfWork is written in the same transaction as e.
					OnBeforeMGRAdd(e, ref unitOfWork);

					// Commit runs all queued work in one transaction on this adapter; true tells
					// it to commit that transaction itself rather than leave it open.
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static void MGRAdd(StageEntity e)" + ex.Message);
			}
		}
		#endregion

		#region MGRAdd(StageEntity e, UnitOfWork2 unitOfWork)
		/// <summary>
		/// Adds the specified entity
		/// </summary>
		/// <param name="e">The entity</param>
		/// <param name="unitOfWork">The unit of work</param>
		public static void MGRAdd(StageEntity e, ref UnitOfWork2 unitOfWork)
		{
			// Nothing reaches the database here: e is only queued, and it is saved when the caller
			// commits unitOfWork, which is passed by ref so the hook could replace the instance.
			try
			{
				e.Validator = new StageValidator();
				unitOfWork.AddForSave(e, true);
				OnBeforeMGRAdd(e, ref unitOfWork);
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static void MGRAdd(StageEntity e, ref UnitOfWork2 unitOfWork)" + ex.Message);
			}
		}
		#endregion

		#region MGRDeleteFromDatabase(StageEntity e)
		/// <summary>
		/// Deletes the specified entity
		/// </summary>
		/// <param name="e">The entity</param>
		public static void MGRDeleteFromDatabase(StageEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unitOfWork = new UnitOfWork2();

					// Unlike the save paths, the hook runs before e is queued, so work the hook
					// adds to unitOfWork is queued ahead of the delete.
					OnBeforeMGRDelete(e, ref unitOfWork);

					unitOfWork.AddForDelete(e);
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static void MGRDeleteFromDatabase(StageEntity e)" + ex.Message);
			}
		}
		#endregion

		#region MGRDeleteFromDatabase(StageEntity e, UnitOfWork2 unitOfWork)
		/// <summary>
		/// Deletes the specified entity
		/// </summary>
		/// <param name="e">The entity</param>
		/// <param name="unitOfWork">The unit of work</param>
		public static void MGRDeleteFromDatabase(StageEntity e, ref UnitOfWork2 unitOfWork)
		{
			try
			{
				// Same order as the self-committing form: hook first, then the delete is queued,
				// and nothing runs until the caller commits.
				OnBeforeMGRDelete(e, ref unitOfWork);

				unitOfWork.AddForDelete(e);
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static void MGRDeleteFromDatabase(StageEntity e, ref UnitOfWork2 unitOfWork)" + ex.Message);
			}
		}
		#endregion

		#region MGRUpdate(StageEntity e)
		/// <summary>
		/// Updates the specified entity
		/// </summary>
		/// <param name="e">The entity</param>
		public static void MGRUpdate(StageEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unitOfWork = new UnitOfWork2();

					// Reads the stored row by StageID through a separate adapter before anything
					// is queued, so the hook receives the state before the change alongside e;
					// this read takes place outside the transaction that Commit later opens.
					StageEntity PreviousEntity = MGRGetEntityWithM1Entities(e.StageID);
					
					e.Validator = new StageValidator();
					unitOfWork.AddForSave(e, true);
					OnBeforeMGRUpdate(PreviousEntity, e, ref unitOfWork);

					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static void MGRUpdate(StageEntity e)" + ex.Message);
			}
		}
		#endregion

		#region MGRUpdate(StageEntity e, UnitOfWork2 unitOfWork)
		/// <summary>
		/// Updates the specified entity
		/// </summary>
		/// <param name="e">The entity</param>
		/// <param name="unitOfWork">The unit of work</param>
		public static void MGRUpdate(StageEntity e, ref UnitOfWork2 unitOfWork)
		{
			try
			{
				// The prior state is read now, not when the caller commits, so changes committed
				// by others in between are not seen in PreviousEntity.
				StageEntity PreviousEntity = MGRGetEntityWithM1Entities(e.StageID);

				e.Validator = new StageValidator();
				unitOfWork.AddForSave(e, true);
				OnBeforeMGRUpdate(PreviousEntity, e, ref unitOfWork);
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static void MGRUpdate(StageEntity e, ref UnitOfWork2 unitOfWork)" + ex.Message);
			}
		}
		#endregion

		#region MGRMarkDeleted(StageEntity e)
		/// <summary>
		/// 'Sets' the deleted flag of the specified entity and saves the entity to the DB.
		/// </summary>
		/// <param name="e">The entity to mark.</param>
		public static void MGRMarkDeleted(StageEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unitOfWork = new UnitOfWork2();
					// Soft delete: the row stays and only Deleted becomes true, which is what the
					// Active and Deleted collection getters filter on; no StageValidator is
					// attached here as add and update do.
					e.Deleted = true;
					unitOfWork.AddForSave(e, true);

					OnBeforeMGRMarkDeleted(e, ref unitOfWork);

					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static void MGRMarkDeleted(StageEntity e)" + ex.Message);
			}
		}
		#endregion

		#region MGRMarkDeleted(StageEntity e, UnitOfWork2 unitOfWork)
		/// <summary>
		/// 'Sets' the deleted flag of the specified entity.
		/// </summary>
		/// <param name="e">The entity to mark.</param>
		/// <param name="unitOfWork">The unit of work</param>
		public static void MGRMarkDeleted(StageEntity e, ref UnitOfWork2 unitOfWork)
		{
			try
			{
				// Only the flag is set and the save queued; the flag change reaches the database
				// when the caller commits.
				e.Deleted = true;
				unitOfWork.AddForSave(e, true);
				OnBeforeMGRMarkDeleted(e, ref unitOfWork);
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static void MGRMarkDeleted(StageEntity e, ref UnitOfWork2 unitOfWork)" + ex.Message);
			}
		}
		#endregion

		#region MGRMarkActive(StageEntity e)
		/// <summary>
		/// 'Deletes' the deleted flag of the specified entity and saves the entity to the DB.
		/// </summary>
		/// <param name="e">The entity to mark.</param>
		public static void MGRMarkActive(StageEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unitOfWork = new UnitOfWork2();
					// Clearing the flag makes the row match the Active getters again, the reverse
					// of MGRMarkDeleted.
					e.Deleted = false;
					unitOfWork.AddForSave(e, true);
					OnBeforeMGRMarkActive(e, ref unitOfWork);

					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static void MGRMarkActive(StageEntity e)" + ex.Message);
			}
		}
		#endregion

		#region MGRMarkActive(StageEntity e, UnitOfWork2 unitOfWork)
		/// <summary>
		/// 'Deletes' the deleted flag of the specified entity.
		/// </summary>
		/// <param name="e">The entity to mark.</param>
		/// <param name="unitOfWork">The unit of work</param>
		public static void MGRMarkActive(StageEntity e, ref UnitOfWork2 unitOfWork)
		{
			try
			{
				e.Deleted = false;
				unitOfWork.AddForSave(e, true);
				OnBeforeMGRMarkActive(e, ref unitOfWork);
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static void MGRMarkActive(StageEntity e, ref UnitOfWork2 unitOfWork)" + ex.Message);
			}
		}
		#endregion

		#region Local Before Method(s)
		private static void OnBeforeMGRAdd(StageEntity e, ref UnitOfWork2 unitOfWork)
		{
		}

		private static void OnBeforeMGRDelete(StageEntity e, ref UnitOfWork2 unitOfWork)
		{
		}

		private static void OnBeforeMGRUpdate(StageEntity PreviousEntity, StageEntity CurrentEntity, ref UnitOfWork2 unitOfWork)
		{
		}

		private static void OnBeforeMGRMarkDeleted(StageEntity e, ref UnitOfWork2 unitOfWork)
		{
		}

		private static void OnBeforeMGRMarkActive(StageEntity e, ref UnitOfWork2 unitOfWork)
		{
		}
		#endregion

		#region MGRCreateNew()
		/// <summary>
		/// Creates a new entity
		/// </summary>
		/// <returns></returns>
		public static StageEntity MGRCreateNew()
		{
			try
			{
				// The entity is new and unsaved and is not in any unit of work; it reaches the
				// database only when passed to MGRAdd.
				return new StageEntity();
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static StageEntity MGRCreateNew()" + ex.Message);
			}
		}
		#endregion

		#region MGRGetEntity()
		/// <summary>
		/// Returns the entity with the specified id
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns></returns>
		public static StageEntity MGRGetEntity(int id)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The base Fetch already returns a StageEntity; any failure is wrapped
					// and rethrown like any other error.
					return Fetch(id, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static StageEntity MGRGetEntity(int id)" + ex.Message);
			}
		}
		#endregion

		#region MGRGetEntityWithM1Entities()
		/// <summary>
		/// Returns the entity with the specified id
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns></returns>
		public static StageEntity MGRGetEntityWithM1Entities(int id)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.StageEntity);
					// Constructing with id sets the primary key, and Fetch then fills the
					// remaining fields from the row with that key.
					StageEntity e = new StageEntity(id);
					ManagerBase.Fetch(e, prefetch, adapter);
					return e;
				}
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static StageEntity MGRGetEntity(int id)" + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAll
		/// <summary>
		/// Gets the collection containing all entities
		/// </summary>
		/// <param name="e">The sort expression specified.</param>
		/// <returns></returns>
		public static EntityCollection MGRGetCollectionAll(ISortExpression e)
		{
			try
			{
				// Passing true for both flags adds no Deleted condition, so every row is returned,
				// whatever the flag says.
				return InternalMGRGetCollection(true, true, e);
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static EntityCollection MGRGetCollectionAll(ISortExpression e)" + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionActive
		/// <summary>
		/// Gets the collection containing only Active entities
		/// </summary>
		/// <param name="e">The sort expression specified.</param>
		/// <returns></returns>
		public static EntityCollection MGRGetCollectionActive(ISortExpression e)
		{
			try
			{
				// Active means Deleted equals false.
				return InternalMGRGetCollection(true, false, e);
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static EntityCollection MGRGetCollectionActive(ISortExpression e)" + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionDeleted
		/// <summary>
		/// Gets the collection containing only Deleted entities.
		/// </summary>
		/// <param name="e">The sort expression specified.</param>
		/// <returns></returns>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression e)
		{
			try
			{
				// Deleted-only means Deleted equals true.
				return InternalMGRGetCollection(false, true, e);
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static EntityCollection MGRGetCollectionDeleted(ISortExpression e)" + ex.Message);
			}
		}
		#endregion

		#region Local EntityCollection Getter Method
		/// <summary>
		/// The two flags pick the Deleted filter: (true, false) keeps Deleted = false, (false,
		/// true) keeps Deleted = true, and both (true, true) and (false, false) add no condition,
		/// so every row comes back. The sort expression e is passed through unchanged.
		/// </summary>
		private static EntityCollection InternalMGRGetCollection(bool fetchActive, bool fetchDeleted, ISortExpression e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The collection is built with the Stage factory so that fetched rows come
					// back as StageEntity objects.
					EntityCollection stageCollection = new EntityCollection(new PRIVEDEX.Engine.FactoryClasses.StageEntityFactory());
					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					IPredicateExpression expression = new PredicateExpression();

					// The Active-only case, for example from MGRGetCollectionActive.
					if(fetchActive && !fetchDeleted)
					{
						expression.Add(PredicateFactory.CompareValue(StageFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// Nested checks: the Deleted-only condition is added just for (false, true);
					// (false, false) falls through with no condition.
					if(!fetchActive)
					{
						if(fetchDeleted)
						{
							expression.Add(PredicateFactory.CompareValue(StageFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					// When neither branch fired, the expression is empty and so adds no condition
					// to the bucket.
					bucket.PredicateExpression.Add(expression);
					return ManagerBase.FetchCollection(stageCollection, bucket, 0, e, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: private static EntityCollection InternalMGRGetCollection(bool fetchActive, bool fetchDeleted, ISortExpression e)" + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAllWithM1Entities
		/// <summary>
		/// Gets the collection containing all entities
		/// </summary>
		/// <param name="e">The sort expression specified.</param>
		/// <returns></returns>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression e)
		{
			try
			{
				return InternalMGRGetCollectionWithM1Entities(true, true, e);
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression e)" + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionActiveWithM1Entities
		/// <summary>
		/// Gets the collection containing only Active entities
		/// </summary>
		/// <param name="e">The sort expression specified.</param>
		/// <returns></returns>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression e)
		{
			try
			{
				return InternalMGRGetCollectionWithM1Entities(true, false, e);
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression e)" + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionDeletedWithM1Entities
		/// <summary>
		/// Gets the collection containing only Deleted entities.
		/// </summary>
		/// <param name="e">The sort expression specified.</param>
		/// <returns></returns>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression e)
		{
			try
			{
				return InternalMGRGetCollectionWithM1Entities(false, true, e);
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression e)" + ex.Message);
			}
		}
		#endregion

		#region Local EntityCollection Getter Method
		/// <summary>
		/// Applies the same flag-to-filter rules as InternalMGRGetCollection, but the rows are
		/// fetched through FetchCollectionWithPrefetch with a prefetch path rooted at StageEntity,
		/// rather than into a collection built here.
		/// </summary>
		private static EntityCollection InternalMGRGetCollectionWithM1Entities(bool fetchActive, bool fetchDeleted, ISortExpression e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.StageEntity);

					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					IPredicateExpression expression = new PredicateExpression();

					if(fetchActive && !fetchDeleted)
					{
						expression.Add(PredicateFactory.CompareValue(StageFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					if(!fetchActive)
					{
						if(fetchDeleted)
						{
							expression.Add(PredicateFactory.CompareValue(StageFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					bucket.PredicateExpression.Add(expression);
					// The cast to RelationPredicateBucket holds because the bucket was created as
					// one above.
					return FetchCollectionWithPrefetch((RelationPredicateBucket)bucket, e, prefetch, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("ERROR IN: private static EntityCollection InternalMGRGetCollection(bool fetchActive, bool fetchDeleted, ISortExpression e)" + ex.Message);
			}
		}
		#endregion
	}
}
