/*
 * Provides static add, update, hard delete, soft delete, restore and fetch operations for
 * weighting records on top of a generated base manager. Each write has two overloads. One opens
 * its own adapter through LLBLAdapter.GetNew, builds a UnitOfWork2 and commits it at once. The
 * other only queues work on a unit of work the caller supplies, so several changes can be
 * committed together by the caller. Collection queries share one rule on the Deleted field: active
 * means Deleted is false, deleted means Deleted is true, and asking for both applies no filter.
 * Every method rethrows failures as a plain Exception whose message is the method tag followed by
 * the inner message only.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// WeightingManager adds custom add, update, delete and fetch methods to the base methods.</summary>
	public sealed class WeightingManager : PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.WeightingManagerBase
	{
		#region	Private Ctor
		/// <summary>
		/// The private constructor stops the class from being instantiated, since every member is
		/// static.
		/// </summary>
		private WeightingManager()
		{
		}
		#endregion
		
		#region Custom Methods
		/// <summary>Adds the passed in entity to the database.</summary>
		public static void MGRAdd(PRIVEDEX.Engine.EntityClasses.WeightingEntity e)
		{
			try
			{
				// The adapter is disposed when the using block ends, which happens after the
				// commit or after a throw.
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 uw = new UnitOfWork2();
					// The validator is attached before the entity is queued, so its checks run
					// when the unit of work saves the entity during the commit.
					e.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.WeightingValidator();
					uw.AddForSave(e, true);
					// The add hook runs after the entity is queued. Anything it adds to the same
					// unit of work is committed together with the new record.
					WeightingManager.PerformCustomValidationForAdd(e, ref uw);
					// Passing true lets the unit of work commit the transaction itself once every
					// queued action has run.
					uw.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				// Only ex.Message is carried into the new exception, so the original exception
				// type and stack trace do not reach the caller.
				throw new Exception(@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRAdd] -> " + ex.Message);
			}
		}

		/// <summary>Adds the passed in entity to the unitofwork.</summary>
		public static void MGRAdd (PRIVEDEX.Engine.EntityClasses.WeightingEntity e, ref UnitOfWork2 uw)
		{
			try
			{
				// Nothing is written here. The record reaches the database only when the caller
				// commits uw.
				e.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.WeightingValidator();
				uw.AddForSave (e, true);
				WeightingManager.PerformCustomValidationForAdd (e, ref uw);
			}
			catch (Exception ex)
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses[MGRAdd] -> " + ex.Message);
			}
		}
		
		/// <summary>Deletes the passed in entity from the database.</summary>
		public static void MGRDeleteFromDatabase (PRIVEDEX.Engine.EntityClasses.WeightingEntity e)
		{
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 uw = new UnitOfWork2();
					// Unlike add, the delete hook runs before the entity is queued, so any work it
					// queues on uw is ordered ahead of the delete.
					WeightingManager.PerformCustomValidationForDelete(e, ref uw);
					uw.AddForDelete(e);
					uw.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception(@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRDeleteFromDatabase] -> " + ex.Message);
			}
		}
		
		/// <summary>Adds the passed in entity to the unitofwork for deletion.</summary>
		public static void MGRDeleteFromDatabase (PRIVEDEX.Engine.EntityClasses.WeightingEntity e, ref UnitOfWork2 uw)
		{
			try
			{
				WeightingManager.PerformCustomValidationForDelete(e, ref uw);
				uw.AddForDelete(e);
			}
			catch(Exception ex)
			{
				throw new Exception(@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses[MGRDeleteFromDatabase] -> " + ex.Message);
			}
		}
	
	
		/// <summary>Updates a record with the passed in data.</summary>
		public static void MGRUpdate (PRIVEDEX.Engine.EntityClasses.WeightingEntity e)
		{
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 uw = new UnitOfWork2();
					// The stored version is read through a separate adapter before the edited
					// entity is queued, so the update hook can compare the old values with the new
					// ones for the same WeightingID.
					PRIVEDEX.Engine.EntityClasses.WeightingEntity OldWeightingEntity = MGRGetEntityWithM1Entities(e.WeightingID);
					e.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.WeightingValidator();
					uw.AddForSave(e, true);
					WeightingManager.PerformCustomValidationForUpdate(OldWeightingEntity, e, ref uw);
					uw.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception(@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRUpdate] -> " + ex.Message);
			}
		}


		/// <summary>Updates a record with the passed in data.</summary>
		public static void MGRUpdate (PRIVEDEX.Engine.EntityClasses.WeightingEntity e, ref UnitOfWork2 uw)
		{
			try
			{
				// This read goes to the database straight away on its own adapter, outside the
				// caller's unit of work and its transaction.
				PRIVEDEX.Engine.EntityClasses.WeightingEntity OldWeightingEntity = MGRGetEntityWithM1Entities(e.WeightingID);
				e.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.WeightingValidator();
				uw.AddForSave(e, true);
				WeightingManager.PerformCustomValidationForUpdate(OldWeightingEntity, e, ref uw);
			}
			catch(Exception ex)
			{
				throw new Exception(@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses[MGRUpdate] -> " + ex.Message);
			}
		}


		/// <summary>Mark a record as deleted with the passed in data.</summary>
		public static void MGRMarkDeleted(PRIVEDEX.Engine.EntityClasses.WeightingEntity e)
		{
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 uw = new UnitOfWork2();
					// A soft delete sets the Deleted flag and saves the row instead of removing
					// it. No validator is attached here, unlike add and update.
					e.Deleted = true;
					uw.AddForSave(e, true);
					WeightingManager.PerformCustomValidationForMarkDelete(e, ref uw);
					uw.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception(@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRMarkDeleted] -> " + ex.Message);
			}
		}


		/// <summary>Mark a record as deleted with the passed in data.</summary>
		public static void MGRMarkDeleted (PRIVEDEX.Engine.EntityClasses.WeightingEntity e, ref UnitOfWork2 uw)
		{
			try
			{
				// The caller's entity is flagged in memory at once, even if uw is never committed.
				e.Deleted = true;
				uw.AddForSave(e, true);
				WeightingManager.PerformCustomValidationForMarkDelete(e, ref uw);
			}
			catch(Exception ex)
			{
				throw new Exception(@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses[MGRMarkDeleted] -> " + ex.Message);
			}
		}

		/// <summary>Mark a record as active with the passed in data.</summary>
		public static void MGRMarkActive(PRIVEDEX.Engine.EntityClasses.WeightingEntity e)
		{
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 uw = new UnitOfWork2();
					// A restore clears the Deleted flag and saves the row, which brings it back
					// into the active lists.
					e.Deleted = false;
					uw.AddForSave(e, true);
					WeightingManager.PerformCustomValidationForMarkActive(e, ref uw);
					uw.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception(@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRMarkActive] -> " + ex.Message);
			}
		}

		/// <summary>Mark a record as active with the passed in data.</summary>
		public static void MGRMarkActive(PRIVEDEX.Engine.EntityClasses.WeightingEntity e, ref UnitOfWork2 uw)
		{
			try
			{
				// As with the soft-delete overload, the flag changes in memory now, and the
				// database changes only when the caller commits uw.
				e.Deleted = false;
				uw.AddForSave(e, true);
				WeightingManager.PerformCustomValidationForMarkActive(e, ref uw);
			}
			catch(Exception ex)
			{
				throw new Exception(@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRMarkActive] -> " + ex.Message);
			}
		}
		
		/// <summary> Hook run before adding.</summary>
		static private void PerformCustomValidationForAdd(PRIVEDEX.Engine.EntityClasses.WeightingEntity e, ref UnitOfWork2 uw)
		{
		}
		
	
		/// <summary> Hook run before deleting.</summary>
		static private void PerformCustomValidationForDelete(PRIVEDEX.Engine.EntityClasses.WeightingEntity e, ref UnitOfWork2 uw)
		{
		}

		/// <summary> Hook run before updating.</summary>
		static private void PerformCustomValidationForUpdate(PRIVEDEX.Engine.EntityClasses.WeightingEntity OldWeightingEntity, PRIVEDEX.Engine.EntityClasses.WeightingEntity UpdatedWeightingEntity, ref UnitOfWork2 uw)
		{
		}

		/// <summary> Hook run before marking as deleted.</summary>
		static private void PerformCustomValidationForMarkDelete(PRIVEDEX.Engine.EntityClasses.WeightingEntity e, ref UnitOfWork2 uw)
		{
		}
	
		/// <summary> Hook run before marking as active.</summary>
		static private void PerformCustomValidationForMarkActive(PRIVEDEX.Engine.EntityClasses.WeightingEntity e, ref UnitOfWork2 uw)
		{
		}
		#endregion
		
		#region Custom RawMethods
		/// <summary>Create a new PRIVEDEX.Engine.EntityClasses.WeightingEntity instance.</summary>
		public static PRIVEDEX.Engine.EntityClasses.WeightingEntity MGRCreateNew() 
		{
			try 
			{
				// The new entity is unsaved and has no key. It reaches the database only through
				// MGRAdd.
				return new PRIVEDEX.Engine.EntityClasses.WeightingEntity();
			}
			catch (Exception ex) 
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRCreateNew] -> " + ex.Message);
			}
		}

		/// <summary>Get entity with the passed in primary key value.</summary>
		public static PRIVEDEX.Engine.EntityClasses.WeightingEntity MGRGetEntity(int PK1) 
		{  
			try 
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The fetch runs on this method's own adapter, which is disposed before the
					// entity is returned.
					PRIVEDEX.Engine.EntityClasses.WeightingEntity entity = 
						PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.WeightingManagerBase.Fetch(PK1, adapter);
					return entity;
				}
			}
			catch (Exception ex) 
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRGetEntity] -> " + ex.Message);
			}					
		}

		/// <summary>Get entity with the passed in primary key value.</summary>
		public static PRIVEDEX.Engine.EntityClasses.WeightingEntity MGRGetEntityWithM1Entities(int PK1) 
		{  
			try 
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 path = new PrefetchPath2(17);
					PRIVEDEX.Engine.EntityClasses.WeightingEntity entity = 
						new PRIVEDEX.Engine.EntityClasses.WeightingEntity(PK1);
					ManagerBase.Fetch(entity, path, adapter);
					return entity;
				}
			}
			catch (Exception ex) 
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRGetEntity] -> " + ex.Message);
			}					
		}
		
		/// <summary>Gets all the records in the database.</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAll(ISortExpression s) 
		{
			try 
			{
				// Passing both flags as true matches no filter branch in GetCollection, so every
				// row is returned.
				return GetCollection(true, true, s);
			}
			catch (Exception ex) 
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRGetCollection...] -> " + ex.Message);
			}
		}

		/// <summary>Gets all the active records in the database.</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActive(ISortExpression s) 
		{
			try 
			{
				// The flags (true, false) select the first branch in GetCollection, which keeps
				// only rows with Deleted equal to false.
				return GetCollection(true, false, s);
			}
			catch (Exception ex) 
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRGetCollection...] -> " + ex.Message);
			}
		}
		
		/// <summary>Gets all the deleted records in the database.</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeleted(ISortExpression s) 
		{
			try 
			{
				// The flags (false, true) select the second branch in GetCollection, which keeps
				// only rows with Deleted equal to true.
				return GetCollection(false, true, s);
			}
			catch (Exception ex) 
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRGetCollection...] -> " + ex.Message);
			}
		}
		
		/// <summary>Get collection of entity based on the passed structure of parameter data.</summary>
		private static PRIVEDEX.Engine.HelperClasses.EntityCollection GetCollection(bool bActive, bool bDeleted, ISortExpression s) 
		{
			try 
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PRIVEDEX.Engine.HelperClasses.EntityCollection ec = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.WeightingEntityFactory());
					IRelationPredicateBucket pb = new RelationPredicateBucket();
					IPredicateExpression expression = new PredicateExpression();

					// Traced cases: (true, false) filters Deleted = false and (false, true)
					// filters Deleted = true. Both (true, true) and (false, false) add no
					// predicate, so each returns all rows.
					if (bActive == true && bDeleted == false)
					{
						expression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(WeightingFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					if (bActive == false)
					{
						if (bDeleted == true)
						{
							expression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(WeightingFieldIndex.Deleted, ComparisonOperator.Equal, true));
						} 
					}

					// An empty expression still goes into the bucket. In that case the query has
					// no WHERE condition.
					pb.PredicateExpression.Add(expression);
					// The rows are returned in the collection ordered by s.
					return ManagerBase.FetchCollection(ec, pb, 0, s, adapter);
				}
			}
			catch (Exception ex) 
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [GetCollection...] -> " + ex.Message);
			}
		}
		
		
		/// <summary>Gets all the records in the database.</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression s) 
		{
			try 
			{
				return GetCollectionWithM1Entities(true, true, s);
			}
			catch (Exception ex) 
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRGetCollectionAllWithM1Entities] -> " + ex.Message);
			}
		}

		/// <summary>Gets all the active records in the database.</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression s) 
		{
			try 
			{
				return GetCollectionWithM1Entities(true, false, s);
			}
			catch (Exception ex) 
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRGetCollectionActiveWithM1Entities] -> " + ex.Message);
			}
		}
		
		/// <summary>Gets all the deleted records in the database.</summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression s) 
		{
			try 
			{
				return GetCollectionWithM1Entities(false, true, s);
			}
			catch (Exception ex) 
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [MGRGetCollectionDeletedWithM1Entities] -> " + ex.Message);
			}
		}

		/// <summary>Get collection with M1 entities based on the passed structure of parameter data.</summary>
		private static PRIVEDEX.Engine.HelperClasses.EntityCollection GetCollectionWithM1Entities(bool bActive, bool bDeleted, ISortExpression s) 
		{
			try 
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 path = new PrefetchPath2(17);
					IRelationPredicateBucket pb = new RelationPredicateBucket();
					IPredicateExpression expression = new PredicateExpression();

					// This uses the same flag rule as GetCollection, so the same combinations
					// return all, active or deleted rows.
					if (bActive == true && bDeleted == false)
					{
						expression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(WeightingFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					if (bActive == false)
					{
						if (bDeleted == true)
						{
							expression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(WeightingFieldIndex.Deleted, ComparisonOperator.Equal, true));
						} 
					}

					pb.PredicateExpression.Add(expression);
					// The cast to RelationPredicateBucket holds because pb is created as one a few
					// lines above.
					return WeightingManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)pb, s, path, adapter);
				}
			}
			catch (Exception ex) 
			{
				throw new Exception (@"PRIVEDEX.Engine.BusinessObjects.ManagerClasses [GetCollectionWithM1Entities] -> " + ex.Message);
			}
		}
		#endregion
	}
}
