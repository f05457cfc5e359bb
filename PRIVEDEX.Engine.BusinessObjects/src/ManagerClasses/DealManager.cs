/*
 * Manages deal records through LLBLGen adapters: it saves, validates, soft-deletes, restores and
 * hard-deletes deals, and reads them back as filtered lists. Each write comes in two forms: one
 * opens its own adapter and unit of work and commits at once, the other only queues work in a
 * caller's unit of work so several changes commit together. Add and update also queue audit rows,
 * built by the private Set_LogActionConfiguration overloads, into the same unit of work as the
 * deal, so deal and audit rows are committed together. Reads share one pattern: a predicate built
 * from a deleted-state flag pair and an optional parent key, optional prefetch of related rows,
 * and a join to the audit table when a list depends on a logged action type and date. The type
 * numbers written on add and update (100, 160, 170, 171, 180, 181, 190 to 193) are the same ones
 * the open, won, lost and qualified queries search for.
 */
using System;

using System.Data.SqlClient;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Engine;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;

using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.DatabaseSpecific;

using PRIVEDEX.Engine.BusinessObjects.ValidatorClasses;
namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// Static Manager for Adding, modifying and deleting data for DealEntity instances.
	/// </summary>
	public sealed class DealManager : PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.DealManagerBase
	{

		#region Class Constructors
		/// <summary>
		/// Private Class constructor used to prevent instantiation.
		/// </summary>
		private DealManager()
		{
		}
		#endregion
		
		/// <summary>
		/// Add a new entity to the Database and commits the action.
		/// </summary>
		/// <param name="e">The entity to be stored in the database.</param>
		public static void MGRAdd(DealEntity e)
		{
			// Opens a fresh adapter and unit of work, then validates, queues the deal and an audit
			// row, and commits both in one call. Any failure is rethrown as a new Exception whose
			// message is the method name followed by the caught message; the caught exception's
			// type and stack trace aren't attached, and every method below wraps errors the same
			// way.
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
				
					// The unit of work collects the deal save and the audit save so that Commit
					// runs them in one transaction. The validator is set before AddForSave so it
					// is attached when the save runs, and the true argument asks LLBLGen to
					// refetch the deal after saving, so generated values such as its key are read
					// back.
					SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow = new UnitOfWork2();

					// Validate before add
					e.Validator = new DealValidator();

					// Add entity to uow and commit to database
					uow.AddForSave(e, true);

					// Queued after the deal so the audit row, which refers to the deal object,
					// goes into the same unit of work. The helper reads the company, stage and
					// weighting by the deal's IDs, so those IDs have to be set before this call.
					Set_LogActionConfiguration(e, ref uow);

					// The true argument makes Commit commit the transaction itself. Because of the
					// using block, the adapter is disposed afterwards whether or not Commit
					// succeeds.
					uow.Commit(adapter, true);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRAdd: " + ex.Message);
			}
		}

		/// <summary>
		/// Add a new entity to the Database and commits the action.
		/// </summary>
		/// <param name="e">The entity to be stored in the database.</param>
		///<param name="uow">The UnitOfWork2 for delaying a database transaction (DOES NOT COMMIT)</param>
		public static void MGRAdd(DealEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			// Follows the same steps as the committing overload, but nothing touches the database
			// here. The deal and its audit row are only queued in the caller's unit of work, which
			// the caller must commit with its own adapter; if that commit never happens, neither
			// row is written.
			try
			{
				// Add entity to uow, but delay commit until called elsewhere
				e.Validator = new DealValidator();
				uow.AddForSave(e, true);

				// The caller's unit of work is passed by ref, and this method doesn't replace it,
				// so the audit row ends up alongside the deal and any other work the caller has
				// already queued.
				Set_LogActionConfiguration(e, ref uow);

			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRAdd (delay commit): " + ex.Message);
			}
		}

		/// <summary>
		/// Permanently deletes an entity in the Database and commits the action.
		/// </summary>
		/// <param name="e">The entity to be deleted.</param>
		public static void MGRDeleteFromDatabase(DealEntity e)
		{
			// Removes the row outright instead of setting Deleted. The entity must hold the key of
			// an existing deal. The log helper is called first, and then the delete is queued and
			// committed in one call.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow = new UnitOfWork2();

					Delete_LogActionConfiguration(e, ref uow);

					// Add entity to uow and commit to database
					uow.AddForDelete(e);
					// The true argument commits the transaction here. Any database error is
					// surfaced as the wrapped exception from this method.
					uow.Commit(adapter, true);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRDeleteFromDatabase: " + ex.Message);
			}
		}
		
		/// <summary>
		/// Permanently deletes an entity in the Database and commits the action.
		/// </summary>
		/// <param name="e">The entity to be deleted.</param>
		///<param name="uow">The UnitOfWork2 for delaying a database transaction (DOES NOT COMMIT)</param>
		public static void MGRDeleteFromDatabase(DealEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			// Queues the hard delete in the caller's unit of work; the row stays in the table
			// until the caller commits.
			try
			{
				Delete_LogActionConfiguration(e, ref uow);

				// Add entity to uow, but delay commit until called elsewhere
				uow.AddForDelete(e);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRDeleteFromDatabase (delay commit): " + ex.Message);
			}
		}

		/// <summary>
		/// Updates the supplied entity in the Database and commits the action. This method will take care of the actual database saving action.
		/// </summary>
		/// <param name="e">The entity to be updated.</param>
		public static void MGRUpdate(DealEntity e)
		{
			// Saves an edited deal and queues one audit row for each kind of field change. The
			// stored copy is read first, together with its related rows, so the comparison sees
			// the values as they were before this save.
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow = new UnitOfWork2();
					// The stored copy is read through its own adapter before anything is saved.
					// The edited entity e can't serve as the before state, because its fields
					// already hold the new values.
					DealEntity p = MGRGetEntityWithM1Entities(e.DealID);
				
					// Validate before add
					e.Validator = new DealValidator();

					// Add entity to uow and commit to database
					uow.AddForSave(e, true);

					// Argument order matters here. The helper's first parameter receives the
					// stored copy p and its second receives the edited e, so inside the helper
					// storedDeal means before and editedDeal means after. Example: a stored Name "A" and an edited
					// Name "B" give the text "Name: A, New: B."
					Set_LogActionConfiguration(p, e, ref uow);

					// The deal save and all queued audit rows commit in the same transaction, so a
					// failure in any of them stops the whole commit.
					uow.Commit(adapter, true);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRUpdate: " + ex.Message);
			}
		}
		
		/// <summary>
		/// Updates the supplied entity in the Database and commits the action. This method will take care of the actual database saving action.
		/// </summary>
		/// <param name="e">The entity to be updated.</param>
		///<param name="uow">The UnitOfWork2 for delaying a database transaction (DOES NOT COMMIT)</param>
		public static void MGRUpdate(DealEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			// The stored copy is fetched immediately, but saving and logging wait for the caller's
			// commit. If the deal changes in the database before that commit, the audit rows still
			// describe the difference seen when this method was called.
			try
			{
				DealEntity p = MGRGetEntityWithM1Entities(e.DealID);
				// Validate before add
				e.Validator = new DealValidator();
				
				// Add entity to uow, but delay commit until called elsewhere
				uow.AddForSave(e, true);

				// Uses the same argument order as the committing overload: the stored copy first
				// and the edited entity second.
				Set_LogActionConfiguration(p, e, ref uow);

			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRUpdate (delay commit): " + ex.Message);
			}
		}

		/// <summary>
		/// Mark an Entity as Deleted and commits.
		/// </summary>
		/// <param name="e">The entity to be marked as deleted.</param>
		public static void MGRMarkDeleted(DealEntity e)
		{
			// Soft delete: sets Deleted and saves the entity, so any other changed fields on e are
			// written too, and the row stays in the table. The active lists filter it out with
			// Deleted == false, and the deleted lists pick it up with Deleted == true.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow = new UnitOfWork2();

					// The flag is set before AddForSave so that it is among the changed fields the
					// save writes.
					e.Deleted = true;
					uow.AddForSave(e, true);

					// Called after the save is queued, so the helper receives the entity already
					// marked as deleted.
					Set_MarkDeleted_LogActionConfiguration(e, ref uow);

					uow.Commit(adapter, true);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRMarkDeleted: " + ex.Message);
			}
		}
		
		/// <summary>
		/// Mark an Entity as Deleted and commits.
		/// </summary>
		/// <param name="e">The entity to be marked as deleted.</param>
		///<param name="uow">The UnitOfWork2 for delaying a database transaction (DOES NOT COMMIT)</param>
		public static void MGRMarkDeleted(DealEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			// Delayed soft delete: the flag changes on the object immediately, but the database
			// row changes only when the caller commits. If the caller discards the unit of work, e
			// still has Deleted set in memory.
			try
			{
				e.Deleted = true;
				uow.AddForSave(e, true);

				Set_MarkDeleted_LogActionConfiguration(e, ref uow);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRMarkDeleted (delay commit): " + ex.Message);
			}
		}

		/// <summary>
		/// Mark an Entity as Active and commits.
		/// </summary>
		/// <param name="e">The entity to be marked as Active.</param>
		public static void MGRMarkActive(DealEntity e)
		{
			// Restores a soft-deleted deal by clearing Deleted and saving. It is the reverse of
			// MGRMarkDeleted and uses the same pattern of one adapter and one commit.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow = new UnitOfWork2();

					e.Deleted = false;
					uow.AddForSave(e, true);

					Set_MarkActive_LogActionConfiguration(e, ref uow);

					uow.Commit(adapter, true);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRMarkActive: " + ex.Message);
			}
		}
		
		/// <summary>
		/// Mark an Entity as Active and commits.
		/// </summary>
		/// <param name="e">The entity to be marked as Active.</param>
		///<param name="uow">The UnitOfWork2 for delaying a database transaction (DOES NOT COMMIT)</param>
		public static void MGRMarkActive(DealEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			// Delayed restore: as with the delayed soft delete, e shows Deleted as false at once,
			// while the row changes only at the caller's commit.
			try
			{
				e.Deleted = false;
				uow.AddForSave(e, true);

				Set_MarkActive_LogActionConfiguration(e, ref uow);

			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRMarkActive (delay commit): " + ex.Message);
			}
		}

		#region Private Methods
		/// <summary>
		/// Builds the single audit row for a newly added deal, with type 100, which scenario 1 of
		/// the open-deal queries later looks for. A new deal has no prior values, so the Before
		/// fields get placeholders ("N/A" for text, 0 for amounts) and every increase or decrease
		/// flag is false. The After fields carry the stage name, the weighting display text and the
		/// deal date, while the amounts are 0 on both sides.
		/// </summary>
		private static void Set_LogActionConfiguration(DealEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			try
			{
				// The details text below reads Display or Name from these three lookups, so e's
				// CompanyID, StageID and WeightingID have to be set before an add.
				CompanyEntity c = CompanyManager.MGRGetEntity(e.CompanyID);
				StageEntity t = StageManager.MGRGetEntity(e.StageID);
				WeightingEntity w = WeightingManager.MGRGetEntity(e.WeightingID);				

				// Create new record instance for tracking records
				LogActionEntity r = LogActionManager.MGRCreateNew();
					r.Deleted = false;
					// The row is linked to the deal by object rather than by DealID, so that when
					// both are saved in the same unit of work the log row can take the key the new
					// deal receives.
					r.Deal = e;
					// Type 100 marks a creation entry. MGRGetCollectionOpenWhereWithM1Entities and
					// MGRGetCollectionOpenWhereSummary search for it in scenario 1.
					r.LogActionTypeID = 100;
					// This is local time, not UTC. The date-limited queries compare ActionDate
					// with their d parameter using <=, so d has to be given in the same local
					// time.
					r.ActionDate = System.DateTime.Now;
					// The format "dd-MMM-yyyy" gives a two-digit day, the abbreviated month name
					// from the current culture and a four-digit year. A deal N of company C at
					// stage S with weighting W gives "Company: C, Deal: N, Stage: S, Weighting: W,
					// Deal Date: " followed by that date and a full stop.
					r.ActionDetails = "Company: " + c.Display +
										", Deal: " + e.Name +
										", Stage: " + t.Name +
										", Weighting: " + w.Display +
										", Deal Date: " + e.DealDate.ToString("dd-MMM-yyyy") +
										".";
					r.BeforeStage = "N/A";
					r.BeforeSaleValue = 0;
					r.BeforeCostValue = 0;
					r.BeforeMargin = 0;
					r.BeforeProfitValue = 0;
					r.BeforeWeighting = "N/A";
					// Convert.ToDateTime uses the current culture, but the day and month in this
					// string are equal, so day-first and month-first cultures read it the same
					// way.
					r.BeforeDealDate = System.Convert.ToDateTime("01/01/1900");
					r.BeforeWeightedSaleValue = 0;
					r.BeforeWeightedCostValue = 0;
					r.BeforeWeightedProfitValue = 0;
					// The After fields hold the values the new deal starts with, while its amounts
					// stay at 0.
					r.AfterStage = t.Name;
					r.AfterSaleValue = 0;
					r.AfterCostValue = 0;
					r.AfterMargin = 0;
					r.AfterProfitValue = 0;
					r.AfterWeighting = w.Display;
					r.AfterDealDate = e.DealDate;
					r.AfterWeightedSaleValue = 0;
					r.AfterWeightedCostValue = 0;
					r.AfterWeightedProfitValue = 0;
					r.IsSaleValueIncreased = false;
					r.IsSaleValueDecreased = false;
					r.IsProfitValueIncreased = false;
					r.IsProfitValueDecreased = false;
					r.IsMarginIncreased = false;
					r.IsMarginDecreased = false;
				// Queued in the unit of work passed by ref, so the audit row commits together with
				// the deal.
				LogActionManager.MGRAdd(r, ref uow);

			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.Set_LogActionConfiguration: " + ex.Message);
			}
		}

		private static void Delete_LogActionConfiguration(DealEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
		}

		/// <summary>
		/// Compares the stored deal with the edited one and queues one audit row for each kind of
		/// change. Callers pass the stored copy as storedDeal and the edited deal as editedDeal, so storedDeal is before and editedDeal
		/// is after throughout. The checks run independently in a fixed order, so one update can
		/// produce several rows: a name change plus a later deal date gives a 130 row and a 181
		/// row. MGRCreateNew(storedDeal, editedDeal) builds each row from both deals, and this method then sets only
		/// the type and the details text.
		/// </summary>
		private static void Set_LogActionConfiguration(DealEntity storedDeal, DealEntity editedDeal, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			try
			{
				LogActionEntity r;
				if (storedDeal.CompanyID != editedDeal.CompanyID)
				{
					// The new company's display text is fetched by the edited CompanyID, while the
					// old text comes from the stored copy's Company_Display.
					CompanyEntity f = CompanyManager.MGRGetEntity(editedDeal.CompanyID);
					r = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
						r.LogActionTypeID = 120;
						r.ActionDetails = "Company: " + storedDeal.Company_Display + 
											  ", New: " + f.Display + ".";
					LogActionManager.MGRAdd(r, ref uow);
				}
				// C# string inequality is ordinal and case-sensitive, so "abc" changed to "ABC"
				// counts as a change. A null on one side and text on the other also counts as a
				// change.
				if (storedDeal.Name != editedDeal.Name)
				{
					r = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
						r.LogActionTypeID = 130;
						r.ActionDetails = "Name: " + storedDeal.Name + 
											  ", New: " + editedDeal.Name + ".";
					LogActionManager.MGRAdd(r, ref uow);
				}
				// Only the new note goes into the details text; the old note isn't recorded.
				if (storedDeal.Note != editedDeal.Note)
				{
					r = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
						r.LogActionTypeID = 150;
						r.ActionDetails = "Note: New: " + editedDeal.Note + ".";
					LogActionManager.MGRAdd(r, ref uow);
				}
				// The new stage name is fetched by editedDeal.StageID. Type 160 is what scenario 3 of the
				// open-deal queries searches for.
				if (storedDeal.StageID != editedDeal.StageID)
				{
					StageEntity t = StageManager.MGRGetEntity(editedDeal.StageID);
					r = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
						r.LogActionTypeID = 160;
						r.ActionDetails = "Stage: " + storedDeal.Stage_Name + 
											  ", New: " + t.Name + ".";							
					LogActionManager.MGRAdd(r, ref uow);
				}
				// Weightings are compared by their Weighting_Weighting value, not by ID: a rise
				// writes 170 (scenario 7) and a fall writes 171 (scenario 6). Example: a value of
				// 20 before and 50 after writes 170; 50 before and 20 after writes 171. If two
				// different weightings have equal values, neither branch runs and no weighting row
				// is written.
				if (storedDeal.Weighting_Weighting < editedDeal.Weighting_Weighting)
				{
					WeightingEntity w = WeightingManager.MGRGetEntity(editedDeal.WeightingID);
					r = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
						r.LogActionTypeID = 170;
						r.ActionDetails = "Weighting: " + storedDeal.Weighting_Display + 
											  ", New: " + w.Display + ".";
					LogActionManager.MGRAdd(r, ref uow);
				}
				if (storedDeal.Weighting_Weighting > editedDeal.Weighting_Weighting)
				{
					WeightingEntity w = WeightingManager.MGRGetEntity(editedDeal.WeightingID);
					r = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
						r.LogActionTypeID = 171;
						r.ActionDetails = "Weighting: " + storedDeal.Weighting_Display + 
											  ", New: " + w.Display + ".";
					LogActionManager.MGRAdd(r, ref uow);
				}
				// Dates are compared as full DateTime values, including the time. Moving the deal
				// date earlier writes 180 (scenario 5) and moving it later writes 181 (scenario
				// 4). Both texts show only the day, so a change of time alone produces a row whose
				// old and new dates read the same.
				if (storedDeal.DealDate < editedDeal.DealDate)
				{
					r = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
						r.LogActionTypeID = 180;
						r.ActionDetails = "Date: " + storedDeal.DealDate.ToString("dd-MMM-yyyy") + 
											  ", New: " + editedDeal.DealDate.ToString("dd-MMM-yyyy") + ".";
					LogActionManager.MGRAdd(r, ref uow);
				}
				if (storedDeal.DealDate > editedDeal.DealDate)
				{
					r = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
						r.LogActionTypeID = 181;
						r.ActionDetails = "Date: " + storedDeal.DealDate.ToString("dd-MMM-yyyy") + 
											  ", New: " + editedDeal.DealDate.ToString("dd-MMM-yyyy") + ".";
					LogActionManager.MGRAdd(r, ref uow);
				}
				// State changes branch on the stored state. When moving from 100, the new state
				// selects the row: 200 writes 190, 300 writes 191, 301 writes 192 and 400 writes
				// 193, which are the types the won, lost and qualified queries join on. A change
				// from 100 to any other value writes nothing, and when the stored state isn't 100,
				// any change writes one row of type 199.
				if (storedDeal.DealStateID != editedDeal.DealStateID)
				{
					if (storedDeal.DealStateID == 100)
					{
						if (editedDeal.DealStateID == 200)
						{
							// Only one of the four tests on editedDeal.DealStateID can be true, so at most
							// one row is queued in this block.
							LogActionEntity r200 = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
							r200.LogActionTypeID = 190;
							r200.ActionDetails = "Changed State from Open to Closed.";
							LogActionManager.MGRAdd(r200, ref uow);
						}
						if (editedDeal.DealStateID == 300)
						{
							LogActionEntity r300 = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
							r300.LogActionTypeID = 191;
								// The edited deal's LostNote is appended. If it is null,
								// concatenation treats it as empty, which gives "Lost Overall, ."
								r300.ActionDetails = "Lost Overall, " + editedDeal.LostNote + ".";
							LogActionManager.MGRAdd(r300, ref uow);
						}
						if (editedDeal.DealStateID == 301)
						{
							LogActionEntity r301 = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
							r301.LogActionTypeID = 192;
								r301.ActionDetails = "Lost Delays, " + editedDeal.LostNote + ".";
							LogActionManager.MGRAdd(r301, ref uow);
						}
						if (editedDeal.DealStateID == 400)
						{
							LogActionEntity r400 = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
							r400.LogActionTypeID = 193;
								r400.ActionDetails = "Lost Competition, " + editedDeal.LostNote + ".";
							LogActionManager.MGRAdd(r400, ref uow);
						}
					}
					else
					{
						r = LogActionManager.MGRCreateNew(storedDeal, editedDeal);
						r.LogActionTypeID = 199;
						r.ActionDetails = "Changed State from " + storedDeal.DealState_Name + " to " + DealStateManagerBase.Fetch(editedDeal.DealStateID).Name + ".";
						LogActionManager.MGRAdd(r, ref uow);
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.Set_LogActionConfiguration (update): " + ex.Message);
			}
		}

		private static void Set_MarkDeleted_LogActionConfiguration(DealEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
		}

		private static void Set_MarkActive_LogActionConfiguration(DealEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
		}
		#endregion


		/// <summary>
		/// Returns a newly created and empty DealEntity object.
		/// </summary>
		public static DealEntity MGRCreateNew()
		{
			// Returns a new, unsaved entity; nothing is read from or written to the database.
			try
			{
				return new DealEntity();
			}
			catch(Exception ex)
			{
				throw new Exception("DealManager.MGRCreateNew: " + ex.Message);
			}
		}

		#region MGRGetEntity
		/// <summary>
		/// Retrieves a deal based on a primary key.
		/// </summary>
		/// <param name="e">The primary key used in the action.</param>
		public static DealEntity MGRGetEntity(int e)
		{
			try
			{
				// Opens a short-lived adapter for a single primary-key read and disposes of it on
				// return.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					return DealManagerBase.Fetch(e, adapter);
				}
			}
			catch(Exception err)
			{
				throw new Exception("DealManager.MGRGetEntity: " + err.Message);
			}
		}
		#endregion

		#region MGRGetEntityWithM1Entities
		/// <summary>
		/// Retrieves a deal based on a primary key along with all attached M1 entity relations.
		/// </summary>
		/// <param name="e">The primary key used in the action.</param>
		public static DealEntity MGRGetEntityWithM1Entities(int e)
		{
			try
			{
				// Loads one deal by key together with its company, state, stage and weighting in
				// the same call, so their display fields are available after the adapter is gone.
				// MGRUpdate relies on this for the before values in its audit text.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					// Constructing the entity with the key sets DealID only; the fetch fills the
					// remaining fields and follows the prefetch path.
					DealEntity tmpEntity = new DealEntity(e);
						
					ManagerBase.Fetch(tmpEntity, p, adapter);
				
					return tmpEntity;
				}
			}
			catch(Exception err)
			{
				throw new Exception("DealManager.MGRGetEntityWithM1Entities: " + err.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAll, MGRGetCollectionActive, MGRGetCollectionDeleted
		/// <summary>
		/// Retrieves a collection with all Deals.
		/// </summary>
		public static EntityCollection MGRGetCollectionAll(ISortExpression s)
		{
			try
			{
				// The flags (true, true) add no Deleted condition, so soft-deleted deals are
				// included.
				return Fetch_Collection(true, true, s);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionAll: " + ex.Message); 
			}
		}

		/// <summary>
		/// Retrieves a collection with (non-deleted) Deals.
		/// </summary>
		public static EntityCollection MGRGetCollectionActive(ISortExpression s)
		{
			try
			{
				return Fetch_Collection(true, false, s);
			}
			catch (Exception ex) { throw new Exception("DealManager.MGRGetCollectionActive: " + ex.Message); }
		}

		/// <summary>
		/// Retrieves a collection with deleted Deals.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression s)
		{
			try
			{
				return Fetch_Collection(false, true, s);
			}
			catch (Exception ex) { throw new Exception("DealManager.MGRGetCollectionDeleted: " + ex.Message); }
		}

		/// <summary>
		/// Turns the flag pair into a Deleted condition: (true, false) keeps rows with Deleted
		/// false, (false, true) keeps rows with Deleted true, and (true, true) adds nothing. The
		/// pair (false, false) also adds nothing and so returns every deal, the same as (true,
		/// true).
		/// </summary>
		private static EntityCollection Fetch_Collection(bool includeAll, bool includeDeletedOnly, ISortExpression s)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Setup new EntityCollection
					EntityCollection collection = new EntityCollection(new DealEntityFactory());

					// Add Filters
					RelationPredicateBucket filter = new RelationPredicateBucket();
					// This expression may stay empty. It is still added to the filter below, where
					// it places no restriction.
					PredicateExpression selection = new PredicateExpression();
					// Section: Only non-deleted
					if (includeAll == true && includeDeletedOnly == false)
					{
						selection.Add(DealFields.Deleted == false);
					}
					// Section: Only deleted
					if (includeAll == false)
					{
						if (includeDeletedOnly == true)
						{
							selection.Add(DealFields.Deleted == true);
						}
					}

					filter.PredicateExpression.Add(selection);

					// The DealEntityFactory collection makes results come back as DealEntity
					// objects. No related rows are loaded.
					return ManagerBase.FetchCollection(collection, filter, 0, s, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.Fetch_Collection: " + ex.Message); 
			}
		}

		/// <summary>
		/// Retrieves a collection based on all items connected to a Company.
		/// </summary>
		public static EntityCollection MGRGetCollectionAll(ISortExpression s, CompanyEntity c)
		{
			try
			{
				return Fetch_Collection(true, true, s, c);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionAll: " + ex.Message); 
			}
		}
		
		/// <summary>
		/// Retrieves a collection based on all non-deleted items connected to a Company.
		/// </summary>
		public static EntityCollection MGRGetCollectionActive(ISortExpression s, CompanyEntity c)
		{
			try
			{
				return Fetch_Collection(true, false, s, c);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionActive: " + ex.Message); 
			}
		}

		/// <summary>
		/// Retrieves a collection based on all deleted items connected to a Company.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression s, CompanyEntity c)
		{
			try
			{
				return Fetch_Collection(false, true, s, c);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionDeleted: " + ex.Message); 
			}
		}

		/// <summary>
		/// Company-filtered variant: the company key is always the first condition, and the Deleted
		/// condition, when there is one, is joined to it with AND. Example: company 7 with the
		/// flags (true, false) gives CompanyID = 7 AND Deleted = false. The parameter c must not be
		/// null, because its CompanyID is read to build the filter.
		/// </summary>
		private static EntityCollection Fetch_Collection(bool includeAll, bool includeDeletedOnly, ISortExpression s, CompanyEntity c)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection collection = new EntityCollection(new DealEntityFactory());

					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression selection = new PredicateExpression();
					// The filter compares against the key value only, so the company object passed
					// in needs only CompanyID to be set.
					selection.Add(DealFields.CompanyID == c.CompanyID);
					if (includeAll == true && includeDeletedOnly == false)
					{
						selection.AddWithAnd(DealFields.Deleted == false);
					}
					// Section: Only deleted
					if (includeAll == false)
					{
						if (includeDeletedOnly == true)
						{
							selection.AddWithAnd(DealFields.Deleted == true);
						}
					}

					filter.PredicateExpression.Add(selection);
					return ManagerBase.FetchCollection(collection, filter, 0, s, adapter);
				}
			}
			catch (Exception ex) { throw new Exception("DealManager.Fetch_Collection: " + ex.Message); }
		}
		#endregion

		#region MGRGetCollectionAll, MGRGetCollectionActive, MGRGetCollectionDeleted
		/// <summary>
		/// Retrieves a collection based on all items connected to a DealState.
		/// </summary>
		public static EntityCollection MGRGetCollectionAll(ISortExpression s, DealStateEntity ds)
		{
			try
			{
				return Fetch_Collection(true, true, s, ds);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionAll: " + ex.Message); 
			}
		}
		
		/// <summary>
		/// Retrieves a collection based on all non-deleted items connected to a DealState.
		/// </summary>
		public static EntityCollection MGRGetCollectionActive(ISortExpression s, DealStateEntity ds)
		{
			try
			{
				return Fetch_Collection(true, false, s, ds);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionActive: " + ex.Message); 
			}
		}

		/// <summary>
		/// Retrieves a collection based on all deleted items connected to a DealState.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression s, DealStateEntity ds)
		{
			try
			{
				return Fetch_Collection(false, true, s, ds);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionDeleted: " + ex.Message); 
			}
		}

		/// <summary>
		/// Same shape as the company variant, keyed on ds.DealStateID. With the flags (false, true)
		/// it returns the soft-deleted deals in that state.
		/// </summary>
		private static EntityCollection Fetch_Collection(bool includeAll, bool includeDeletedOnly, ISortExpression s, DealStateEntity ds)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection collection = new EntityCollection(new DealEntityFactory());

					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.DealStateID == ds.DealStateID);
					if (includeAll == true && includeDeletedOnly == false)
					{
						selection.AddWithAnd(DealFields.Deleted == false);
					}
					// Section: Only deleted
					if (includeAll == false)
					{
						if (includeDeletedOnly == true)
						{
							selection.AddWithAnd(DealFields.Deleted == true);
						}
					}

					filter.PredicateExpression.Add(selection);
					return ManagerBase.FetchCollection(collection, filter, 0, s, adapter);
				}
			}
			catch (Exception ex) { throw new Exception("DealManager.Fetch_Collection: " + ex.Message); }
		}
		#endregion

		#region MGRGetCollectionAll, MGRGetCollectionActive, MGRGetCollectionDeleted
		/// <summary>
		/// Retrieves a collection based on all items connected to a Stage.
		/// </summary>
		public static EntityCollection MGRGetCollectionAll(ISortExpression s, StageEntity st)
		{
			try
			{
				return Fetch_Collection(true, true, s, st);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionAll: " + ex.Message); 
			}
		}
		
		/// <summary>
		/// Retrieves a collection based on all non-deleted items connected to a Stage.
		/// </summary>
		public static EntityCollection MGRGetCollectionActive(ISortExpression s, StageEntity st)
		{
			try
			{
				return Fetch_Collection(true, false, s, st);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionActive: " + ex.Message); 
			}
		}

		/// <summary>
		/// Retrieves a collection based on all deleted items connected to a Stage.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression s, StageEntity st)
		{
			try
			{
				return Fetch_Collection(false, true, s, st);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionDeleted: " + ex.Message); 
			}
		}

		/// <summary>
		/// Stage-keyed variant; the flag and AND rules of the company variant apply, using StageID.
		/// </summary>
		private static EntityCollection Fetch_Collection(bool includeAll, bool includeDeletedOnly, ISortExpression s, StageEntity st)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection collection = new EntityCollection(new DealEntityFactory());

					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.StageID == st.StageID);
					if (includeAll == true && includeDeletedOnly == false)
					{
						selection.AddWithAnd(DealFields.Deleted == false);
					}
					// Section: Only deleted
					if (includeAll == false)
					{
						if (includeDeletedOnly == true)
						{
							selection.AddWithAnd(DealFields.Deleted == true);
						}
					}

					filter.PredicateExpression.Add(selection);
					return ManagerBase.FetchCollection(collection, filter, 0, s, adapter);
				}
			}
			catch (Exception ex) { throw new Exception("DealManager.Fetch_Collection: " + ex.Message); }
		}
		#endregion

		#region MGRGetCollectionAll, MGRGetCollectionActive, MGRGetCollectionDeleted
		/// <summary>
		/// Retrieves a collection based on all items connected to a Weighting.
		/// </summary>
		public static EntityCollection MGRGetCollectionAll(ISortExpression s, WeightingEntity w)
		{
			try
			{
				return Fetch_Collection(true, true, s, w);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionAll: " + ex.Message); 
			}
		}
		
		/// <summary>
		/// Retrieves a collection based on all non-deleted items connected to a Weighting.
		/// </summary>
		public static EntityCollection MGRGetCollectionActive(ISortExpression s, WeightingEntity w)
		{
			try
			{
				return Fetch_Collection(true, false, s, w);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionActive: " + ex.Message); 
			}
		}

		/// <summary>
		/// Retrieves a collection based on all deleted items connected to a Weighting.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression s, WeightingEntity w)
		{
			try
			{
				return Fetch_Collection(false, true, s, w);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionDeleted: " + ex.Message); 
			}
		}

		/// <summary>
		/// Weighting-keyed variant, which matches WeightingID exactly, whereas the update audit
		/// compares weighting values.
		/// </summary>
		private static EntityCollection Fetch_Collection(bool includeAll, bool includeDeletedOnly, ISortExpression s, WeightingEntity w)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection collection = new EntityCollection(new DealEntityFactory());

					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.WeightingID == w.WeightingID);
					if (includeAll == true && includeDeletedOnly == false)
					{
						selection.AddWithAnd(DealFields.Deleted == false);
					}
					// Section: Only deleted
					if (includeAll == false)
					{
						if (includeDeletedOnly == true)
						{
							selection.AddWithAnd(DealFields.Deleted == true);
						}
					}

					filter.PredicateExpression.Add(selection);
					return ManagerBase.FetchCollection(collection, filter, 0, s, adapter);
				}
			}
			catch (Exception ex) { throw new Exception("DealManager.Fetch_Collection: " + ex.Message); }
		}
		#endregion

		#region MGRGetCollectionAllWithM1Entities, MGRGetCollectionActiveWithM1Entities, MGRGetCollectionDeletedWithM1Entities
		/// <summary>
		/// Retrieves a collection with all Deals and all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression s)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(true, true, s);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionAllWithM1Entities: " + ex.Message);
			}
		}
		
		/// <summary>
		/// Retrieves a collection with all (non-deleted) Deals and all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression s)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(true, false, s);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionActiveWithM1Entities: " + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection with all deleted Deals and all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression s)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(false, true, s);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionDeletedWithM1Entities: " + ex.Message);
			}
		}

		// Helper Fetch method
		private static EntityCollection Fetch_CollectionWithM1Entities(bool includeAll, bool includeDeletedOnly, ISortExpression s)
		{
			// Like Fetch_Collection, but each returned deal also carries its company, state, stage
			// and weighting through the prefetch path. LLBLGen loads these with extra queries, one
			// per path node, rather than one lookup per deal. The same flag rules apply.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					// These relations join the deal to its four parent tables in the main query.
					// No predicate here reads their fields, so they affect the result only through
					// the join itself.
					filter.Relations.Add(DealEntity.Relations.CompanyEntityUsingCompanyID);
					filter.Relations.Add(DealEntity.Relations.DealStateEntityUsingDealStateID);
					filter.Relations.Add(DealEntity.Relations.StageEntityUsingStageID);
					filter.Relations.Add(DealEntity.Relations.WeightingEntityUsingWeightingID);

					PredicateExpression selection = new PredicateExpression();
					// Section: Only non-deleted
					if (includeAll == true && includeDeletedOnly == false)
					{
						selection.Add(DealFields.Deleted == false);
					}
					// Section: Only deleted
					if (includeAll == false)
					{
						if (includeDeletedOnly == true)
						{
							selection.Add(DealFields.Deleted == true);
						}
					}

					filter.PredicateExpression.Add(selection);

					// The base class method applies the sort and the prefetch; this method
					// supplies only the filter and the path.
					return (DealManagerBase.FetchCollectionWithPrefetch(filter, s, p, adapter));
				}
			}
			catch (Exception err)
			{
				throw new Exception("DealManager.Fetch_Collection: " + err.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAllWithM1Entities, MGRGetCollectionActiveWithM1Entities, MGRGetCollectionDeletedWithM1Entities
		/// <summary>
		/// Retrieves a collection based on all items connected to a Company together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression s, CompanyEntity e)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(true, true, s, e);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionAllWithM1Entities: " + ex.Message);
			}
		}
		
		/// <summary>
		/// Retrieves a collection based on all non-deleted items connected to a Company together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression s, CompanyEntity e)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(true, false, s, e);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionActiveWithM1Entities: " + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection based on all deleted items connected to a Company together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression s, CompanyEntity e)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(false, true, s, e);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionDeletedWithM1Entities: " + ex.Message);
			}
		}

		// Helper Fetch method
		private static EntityCollection Fetch_CollectionWithM1Entities(bool includeAll, bool includeDeletedOnly, ISortExpression s, CompanyEntity e)
		{
			// Company variant with related entities; the same flag and AND rules as the plain
			// company fetch apply.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(DealEntity.Relations.CompanyEntityUsingCompanyID);
					filter.Relations.Add(DealEntity.Relations.DealStateEntityUsingDealStateID);
					filter.Relations.Add(DealEntity.Relations.StageEntityUsingStageID);
					filter.Relations.Add(DealEntity.Relations.WeightingEntityUsingWeightingID);

					PredicateExpression selection = new PredicateExpression();
					// Here e is the company, not a deal; only its CompanyID is read.
					selection.Add(DealFields.CompanyID == e.CompanyID);
					// Section: Only non-deleted
					if (includeAll == true && includeDeletedOnly == false)
					{
						selection.AddWithAnd(DealFields.Deleted == false);
					}
					// Section: Only deleted
					if (includeAll == false)
					{
						if (includeDeletedOnly == true)
						{
							selection.AddWithAnd(DealFields.Deleted == true);
						}
					}

					filter.PredicateExpression.Add(selection);

					return (DealManagerBase.FetchCollectionWithPrefetch(filter, s, p, adapter));
				}
			}
			catch (Exception err)
			{
				throw new Exception("DealManager.Fetch_Collection: " + err.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAllWithM1Entities, MGRGetCollectionActiveWithM1Entities, MGRGetCollectionDeletedWithM1Entities
		/// <summary>
		/// Retrieves a collection based on all items connected to a DealState together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression s, DealStateEntity ds)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(true, true, s, ds);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionAllWithM1Entities: " + ex.Message);
			}
		}
		
		/// <summary>
		/// Retrieves a collection based on all non-deleted items connected to a DealState together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression s, DealStateEntity ds)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(true, false, s, ds);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionActiveWithM1Entities: " + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection based on all deleted items connected to a DealState together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression s, DealStateEntity ds)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(false, true, s, ds);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionDeletedWithM1Entities: " + ex.Message);
			}
		}

		// Helper Fetch method
		private static EntityCollection Fetch_CollectionWithM1Entities(bool includeAll, bool includeDeletedOnly, ISortExpression s, DealStateEntity ds)
		{
			// DealState variant with related entities, keyed on ds.DealStateID and following the
			// same flag rules.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(DealEntity.Relations.CompanyEntityUsingCompanyID);
					filter.Relations.Add(DealEntity.Relations.DealStateEntityUsingDealStateID);
					filter.Relations.Add(DealEntity.Relations.StageEntityUsingStageID);
					filter.Relations.Add(DealEntity.Relations.WeightingEntityUsingWeightingID);

					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.DealStateID == ds.DealStateID);
					// Section: Only non-deleted
					if (includeAll == true && includeDeletedOnly == false)
					{
						selection.AddWithAnd(DealFields.Deleted == false);
					}
					// Section: Only deleted
					if (includeAll == false)
					{
						if (includeDeletedOnly == true)
						{
							selection.AddWithAnd(DealFields.Deleted == true);
						}
					}

					filter.PredicateExpression.Add(selection);

					return (DealManagerBase.FetchCollectionWithPrefetch(filter, s, p, adapter));
				}
			}
			catch (Exception err)
			{
				throw new Exception("DealManager.Fetch_Collection: " + err.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAllWithM1Entities, MGRGetCollectionActiveWithM1Entities, MGRGetCollectionDeletedWithM1Entities
		/// <summary>
		/// Retrieves a collection based on all items connected to a Stage together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression s, StageEntity st)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(true, true, s, st);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionAllWithM1Entities: " + ex.Message);
			}
		}
		
		/// <summary>
		/// Retrieves a collection based on all non-deleted items connected to a Stage together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression s, StageEntity st)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(true, false, s, st);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionActiveWithM1Entities: " + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection based on all deleted items connected to a Stage together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression s, StageEntity st)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(false, true, s, st);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionDeletedWithM1Entities: " + ex.Message);
			}
		}

		// Helper Fetch method
		private static EntityCollection Fetch_CollectionWithM1Entities(bool includeAll, bool includeDeletedOnly, ISortExpression s, StageEntity st)
		{
			// Stage variant with related entities, keyed on st.StageID and following the same flag
			// rules.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(DealEntity.Relations.CompanyEntityUsingCompanyID);
					filter.Relations.Add(DealEntity.Relations.DealStateEntityUsingDealStateID);
					filter.Relations.Add(DealEntity.Relations.StageEntityUsingStageID);
					filter.Relations.Add(DealEntity.Relations.WeightingEntityUsingWeightingID);

					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.StageID == st.StageID);
					// Section: Only non-deleted
					if (includeAll == true && includeDeletedOnly == false)
					{
						selection.AddWithAnd(DealFields.Deleted == false);
					}
					// Section: Only deleted
					if (includeAll == false)
					{
						if (includeDeletedOnly == true)
						{
							selection.AddWithAnd(DealFields.Deleted == true);
						}
					}

					filter.PredicateExpression.Add(selection);

					return (DealManagerBase.FetchCollectionWithPrefetch(filter, s, p, adapter));
				}
			}
			catch (Exception err)
			{
				throw new Exception("DealManager.Fetch_Collection: " + err.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAllWithM1Entities, MGRGetCollectionActiveWithM1Entities, MGRGetCollectionDeletedWithM1Entities
		/// <summary>
		/// Retrieves a collection based on all items connected to a Weighting together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression s, WeightingEntity w)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(true, true, s, w);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionAllWithM1Entities: " + ex.Message);
			}
		}
		
		/// <summary>
		/// Retrieves a collection based on all non-deleted items connected to a Weighting together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression s, WeightingEntity w)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(true, false, s, w);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionActiveWithM1Entities: " + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection based on all deleted items connected to a Weighting together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression s, WeightingEntity w)
		{
			try
			{
				return Fetch_CollectionWithM1Entities(false, true, s, w);
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionDeletedWithM1Entities: " + ex.Message);
			}
		}

		// Helper Fetch method
		private static EntityCollection Fetch_CollectionWithM1Entities(bool includeAll, bool includeDeletedOnly, ISortExpression s, WeightingEntity w)
		{
			// Weighting variant with related entities, keyed on w.WeightingID and following the
			// same flag rules.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(DealEntity.Relations.CompanyEntityUsingCompanyID);
					filter.Relations.Add(DealEntity.Relations.DealStateEntityUsingDealStateID);
					filter.Relations.Add(DealEntity.Relations.StageEntityUsingStageID);
					filter.Relations.Add(DealEntity.Relations.WeightingEntityUsingWeightingID);

					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.WeightingID == w.WeightingID);
					// Section: Only non-deleted
					if (includeAll == true && includeDeletedOnly == false)
					{
						selection.AddWithAnd(DealFields.Deleted == false);
					}
					// Section: Only deleted
					if (includeAll == false)
					{
						if (includeDeletedOnly == true)
						{
							selection.AddWithAnd(DealFields.Deleted == true);
						}
					}

					filter.PredicateExpression.Add(selection);

					return (DealManagerBase.FetchCollectionWithPrefetch(filter, s, p, adapter));
				}
			}
			catch (Exception err)
			{
				throw new Exception("DealManager.Fetch_Collection: " + err.Message);
			}
		}
		#endregion

		#region Methods Related to the sales overview (for WonPage and LostPage)
		/// <summary>
		/// Retrieves a collection with all open Deals and all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionOpenWithM1Entities(ISortExpression s)
		{
			// Open deals are those not soft-deleted and with DealStateID 100, the state the update
			// audit treats as the starting point for won and lost changes. There is no date limit
			// and no audit join.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.DealStateID == 100);
					filter.PredicateExpression.Add(selection);

					return (DealManagerBase.FetchCollectionWithPrefetch(filter, s, p, adapter));
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionOpenWithM1Entities: " + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection with all won Deals and all related M1 entities as well. (WonPage)
		/// </summary>
		public static EntityCollection MGRGetCollectionWonWithM1Entities(ISortExpression s, DateTime d)
		{
			// A deal is listed as won when it isn't deleted, is currently in state 200, and has a
			// type 190 audit row dated on or before d. Type 190 is written only when an update
			// moves the state from 100 to 200, so a deal set to 200 from another state has no such
			// row and doesn't appear.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					// The join to the audit table is needed because the conditions below read
					// LogActionFields.
					filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.DealStateID == 200);
					selection.AddWithAnd(LogActionFields.LogActionTypeID == 190);
				// The test is inclusive and compares full timestamps, so a row logged later on the
				// same day as a midnight d is excluded; pass the end of a day to cover the whole
				// day.
				selection.AddWithAnd(LogActionFields.ActionDate <= d);
					filter.PredicateExpression.Add(selection);

					return (DealManagerBase.FetchCollectionWithPrefetch(filter, s, p, adapter));
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionWonWithM1Entities: " + ex.Message);

			}
		}

		/// <summary>
		/// Retrieves a collection with all Deals lost overall and all related M1 entities as well. (LostPage)
		/// </summary>
		public static EntityCollection MGRGetCollectionLostCWithM1Entities(ISortExpression s, DateTime d)
		{
			// Lost-overall list: deals in state 300 with a type 191 row on or before d, the type
			// the update audit writes for a change from 100 to 300.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.DealStateID == 300);
					selection.AddWithAnd(LogActionFields.LogActionTypeID == 191);
				selection.AddWithAnd(LogActionFields.ActionDate <= d);
					filter.PredicateExpression.Add(selection);

					return (DealManagerBase.FetchCollectionWithPrefetch(filter, s, p, adapter));
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionLostCWithM1Entities: " + ex.Message);

			}
		}

		/// <summary>
		/// Retrieves a collection with all Deals lost to the competition and all related M1 entities as well. (LostPage)
		/// </summary>
		public static EntityCollection MGRGetCollectionLostOWithM1Entities(ISortExpression s, DateTime d)
		{
			// Lost-to-competition list: deals in state 301 with a type 192 row on or before d,
			// written for a change from 100 to 301.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.DealStateID == 301);
					selection.AddWithAnd(LogActionFields.LogActionTypeID == 192);
				selection.AddWithAnd(LogActionFields.ActionDate <= d);
					filter.PredicateExpression.Add(selection);

					return (DealManagerBase.FetchCollectionWithPrefetch(filter, s, p, adapter));
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionLostOWithM1Entities: " + ex.Message);

			}
		}

		/// <summary>
		/// Retrieves a collection with all qualified-out Deals and all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionQualifiedWithM1Entities(ISortExpression s, DateTime d)
		{
			// Qualified-out list: deals in state 400 with a type 193 row on or before d, written
			// for a change from 100 to 400. The prefetch here loads the company, state, stage and
			// weighting.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.DealStateID == 400);
					selection.AddWithAnd(LogActionFields.LogActionTypeID == 193);
				selection.AddWithAnd(LogActionFields.ActionDate <= d);
					filter.PredicateExpression.Add(selection);


					return (DealManagerBase.FetchCollectionWithPrefetch(filter, s, p, adapter));
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionQualifiedWithM1Entities: " + ex.Message);

			}
		}

		/// <summary>
		/// Retrieves open Deals matching a selection scenario together with all related M1 entities as well.
		/// </summary>
		public static EntityCollection MGRGetCollectionOpenWhereWithM1Entities(int scenario, DateTime d, ISortExpression s)
		{
			// Open deals narrowed by the given scenario at date d. Scenario 2 keeps deals whose
			// creation audit row (type 100) is dated after d. Scenarios 1 and 3 to 9 join the audit
			// table and need a row of one kind dated on or before d: 1 uses type 100, 3 uses 160,
			// 4 uses 181, 5 uses 180, 6 uses 171, 7 uses 170, 8 uses a weighting changed to
			// "Uncertain" and 9 a weighting changed to "Lost". Any other scenario, such as 0 or 10, returns all open
			// deals with no date limit.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathCompany);
					p.Add(DealEntity.PrefetchPathDealState);
					p.Add(DealEntity.PrefetchPathStage);
					p.Add(DealEntity.PrefetchPathWeighting);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression selection = new PredicateExpression();

					// All open deals
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.DealStateID == 100);

					// Tested before the range; its test is strictly after d, the opposite direction
					// to the audit-date tests.
					if (scenario == 2)
					{
						// Deals created after the date: their creation audit row (type 100) is dated after d
						filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
						selection.AddWithAnd(LogActionFields.LogActionTypeID == 100);
						selection.AddWithAnd(PredicateFactory.CompareValue(LogActionFieldIndex.ActionDate, ComparisonOperator.GreaterThan, d));
					}
					else if (scenario >= 1 && scenario <= 9)
					{
						// Deals with a logged action of the requested kind
						filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
						// Value 2 can't reach this switch. Every other value from 1 to 9 adds
						// exactly one condition.
						switch (scenario)
						{
							case 1: selection.AddWithAnd(LogActionFields.LogActionTypeID == 100); break;
							case 3: selection.AddWithAnd(LogActionFields.LogActionTypeID == 160); break;
							case 4: selection.AddWithAnd(LogActionFields.LogActionTypeID == 181); break;
							case 5: selection.AddWithAnd(LogActionFields.LogActionTypeID == 180); break;
							case 6: selection.AddWithAnd(LogActionFields.LogActionTypeID == 171); break;
							case 7: selection.AddWithAnd(LogActionFields.LogActionTypeID == 170); break;
							case 8: selection.AddWithAnd(LogActionFields.AfterWeighting == "Uncertain"); break;
							case 9: selection.AddWithAnd(LogActionFields.AfterWeighting == "Lost"); break;
						}
						// Applies to every scenario in the switch. A deal qualifies if any one of
						// its joined audit rows passes both the kind test and this date test.
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					}

					filter.PredicateExpression.Add(selection);

					return (DealManagerBase.FetchCollectionWithPrefetch(filter, s, p, adapter));
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionOpenWhereWithM1Entities: " + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves the Deals to be processed for the cube.
		/// </summary>
		public static EntityCollection MGRGetCollectionForCubeProcessing()
		{
			// Selects non-deleted deals whose CubeRecalcRequired equals 1, prefetching the weighting
			// and the deal items, with no sort because null is passed. Deleted deals are left out
			// whatever their CubeRecalcRequired.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 p = new PrefetchPath2((int)EntityType.DealEntity);
					p.Add(DealEntity.PrefetchPathWeighting);
                    p.Add(DealEntity.PrefetchPathDealItem);

					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.CubeRecalcRequired == 1);
					filter.PredicateExpression.Add(selection);

					return (DealManagerBase.FetchCollectionWithPrefetch(filter, null, p, adapter));
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionForCubeProcessing: " + ex.Message);

			}
		}

		#region MGRGetCollectionSummary, WonSummary, LostCSummager, LostOSummary and QualifiedSummary
		/// <summary>
		/// Retrieves a Summary of Open Deals.
		/// </summary>
		public static EntityCollection MGRGetCollectionOpenSummary()
		{
			// Summary form of the open list, with the same conditions as
			// MGRGetCollectionOpenWithM1Entities. It loads no related entities and applies no
			// sort, so each deal holds only its own fields.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Prepare variable
					EntityCollection c = new EntityCollection(new DealEntityFactory());

					// Build WHERE Category
                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    PredicateExpression selection = new PredicateExpression();
                    selection.Add(DealFields.Deleted == false);
                    selection.AddWithAnd(DealFields.DealStateID == 100);
                    filter.PredicateExpression.Add(selection);

					// Fetch Collection
                    return ManagerBase.FetchCollection(c, filter, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionOpenSummary: " + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a Summary of Won Deals.
		/// </summary>
		public static EntityCollection MGRGetCollectionWonSummary(DateTime d)
		{
			// Summary of won deals, using the same rules as MGRGetCollectionWonWithM1Entities:
			// state 200 and a type 190 row on or before d, with no prefetch and no sort.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Prepare variable
					EntityCollection c = new EntityCollection(new DealEntityFactory());

					// Build WHERE Category
					RelationPredicateBucket filter = new RelationPredicateBucket();
					// The join is needed because the type and date conditions read audit-row
					// fields.
					filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.DealStateID == 200);
					selection.AddWithAnd(LogActionFields.LogActionTypeID == 190);
					selection.AddWithAnd(LogActionFields.ActionDate <= d);
					filter.PredicateExpression.Add(selection);

					// Fetch Collection
					return ManagerBase.FetchCollection(c, filter, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionWonSummary: " + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a Summary of Deals lost overall.
		/// </summary>
		public static EntityCollection MGRGetCollectionLostCSummary(DateTime d)
		{
			// Summary with state 300 and a type 191 row on or before d, with no prefetch and no
			// sort.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Prepare variable
					EntityCollection c = new EntityCollection(new DealEntityFactory());

					// Build WHERE Category
					RelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.DealStateID == 300);
					selection.AddWithAnd(LogActionFields.LogActionTypeID == 191);
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					filter.PredicateExpression.Add(selection);

					// Fetch Collection
					return ManagerBase.FetchCollection(c, filter, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionLostCSummary: " + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a Summary of Deals lost to the competition.
		/// </summary>
		public static EntityCollection MGRGetCollectionLostOSummary(DateTime d)
		{
			// Summary with state 301 and a type 192 row on or before d, with no prefetch and no
			// sort.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Prepare variable
					EntityCollection c = new EntityCollection(new DealEntityFactory());

					// Build WHERE Category
					RelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.DealStateID == 301);
					selection.AddWithAnd(LogActionFields.LogActionTypeID == 192);
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					filter.PredicateExpression.Add(selection);

					// Fetch Collection
					return ManagerBase.FetchCollection(c, filter, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionLostOSummary: " + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a Summary of qualified-out Deals.
		/// </summary>
		public static EntityCollection MGRGetCollectionQualifiedSummary(DateTime d)
		{
			// Summary with state 400 and a type 193 row on or before d, with no prefetch and no
			// sort.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Prepare variable
					EntityCollection c = new EntityCollection(new DealEntityFactory());

					// Build WHERE Category
					RelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
					PredicateExpression selection = new PredicateExpression();
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.DealStateID == 400);
					selection.AddWithAnd(LogActionFields.LogActionTypeID == 193);
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					filter.PredicateExpression.Add(selection);

					// Fetch Collection
					return ManagerBase.FetchCollection(c, filter, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionQualifiedSummary: " + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionSummary, WonSummary, LostCSummager, LostOSummary and QualifiedSummary
		/// <summary>
		/// Retrieves a Summary of Open Deals matching a selection scenario.
		/// </summary>
		public static EntityCollection MGRGetCollectionOpenWhereSummary(int scenario, DateTime d)
		{
			// Summary form of MGRGetCollectionOpenWhereWithM1Entities with the same scenario mapping,
			// written as separate if blocks. Because scenario holds one value, at most one block runs,
			// and values outside 1 to 9 leave only the open, not-deleted base selection.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Prepare variable
					EntityCollection c = new EntityCollection(new DealEntityFactory());

					// Build WHERE Category
					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression selection = new PredicateExpression();

					#region Base Selection
					// All of at this stage "Open"
					selection.Add(DealFields.Deleted == false);
					selection.AddWithAnd(DealFields.DealStateID == 100);
					#endregion

					#region Conditions
					// Scenario 1: Get all deals that been active at a date
					if (scenario == 1)
					{
						filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
						selection.AddWithAnd(LogActionFields.LogActionTypeID == 100);
						// Add Combounded Selection
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					}// eof Scenario 1: Get all deals that been active at a date

					// Scenario 2: Get all deals created after a specific date 
					if (scenario == 2)
					{
						// Scenario 2 tests the creation audit row (type 100), strictly after d.
						filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
						selection.AddWithAnd(LogActionFields.LogActionTypeID == 100);
						selection.AddWithAnd(PredicateFactory.CompareValue(LogActionFieldIndex.ActionDate, ComparisonOperator.GreaterThan, d));
					}// eof Scenario 2: Get all deals created after a specific date 
 
					// Scenario 3: All deals that reatched... stage: X at a date
					if (scenario == 3)
					{
						filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
						selection.AddWithAnd(LogActionFields.LogActionTypeID == 160);
						// Add Combounded Selection
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					}// eof Scenario 3: All deals that reatched... stage: X at a date

					// Scenario 4: All deals that became Establish at a date
					if (scenario == 4)
					{
						filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
						selection.AddWithAnd(LogActionFields.LogActionTypeID == 181);
						// Add Combounded Selection
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					}// eof Scenario 4: All deals that became Establish at a date

					// Scenario 5: All deals that resched Shortlist at a date
					if (scenario == 5)
					{
						filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
						selection.AddWithAnd(LogActionFields.LogActionTypeID == 180);
						// Add Combounded Selection
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					}// eof Scenario 5: All deals that resched Shortlist at a date

					// Scenario 6: All deals that reatched... ENv: c at a date
					if (scenario == 6)
					{
						filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
						selection.AddWithAnd(LogActionFields.LogActionTypeID == 171);
						// Add Combounded Selection
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					}// eof Scenario 6: All deals that reatched... ENv: c at a date

					// Scenario 7: All deals that reatched... ENv: X at a date
					if (scenario == 7)
					{
						filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
						selection.AddWithAnd(LogActionFields.LogActionTypeID == 170);
						// Add Combounded Selection
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					}// eof Scenario 7: All deals that reatched... ENv: X at a date
								
					// Scenario 8: All deals that reatched... W8ing: uncertain at a date
					if (scenario == 8)
					{
						filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
						// Scenarios 8 and 9 test the weighting the audit row changed to instead of
						// a type ID.
						selection.AddWithAnd(LogActionFields.AfterWeighting == "Uncertain");
						// Add Combounded Selection
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					}// eof Scenario 8: All deals that reatched... W8ing: uncertain at a date
								
					// Scenario 9: All deals that reatched... W8ing: Lost at a date
					if (scenario == 9)
					{
						filter.Relations.Add(DealEntity.Relations.LogActionEntityUsingDealID);
						selection.AddWithAnd(LogActionFields.AfterWeighting == "Lost");
						// Add Combounded Selection
						selection.AddWithAnd(LogActionFields.ActionDate <= d);
					}// eof Scenario 9: All deals that reatched... W8ing: Lost at a date
					
					#endregion
					
					// Added once, after all the scenario blocks, so the filter holds the base
					// selection plus at most one scenario's conditions.
					filter.PredicateExpression.Add(selection);

					// Fetch Collection
					return ManagerBase.FetchCollection(c, filter, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("DealManager.MGRGetCollectionOpenWhereSummary: " + ex.Message);
			}
		}
		#endregion
		#endregion
	}
}
