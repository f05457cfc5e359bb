/*
 * Provides static helpers that count rows for a chosen column, and fetch, save and delete single
 * entities or entity collections through an object-relational mapper adapter. Nearly every
 * operation comes as a pair of overloads. One creates an adapter from LLBLAdapter.GetNew inside a
 * using block and forwards to the other. The other takes a caller-owned adapter, does the work and
 * never disposes it. The count overloads turn each entity's field-index enum into a generic field
 * and all end in one private helper. Fetch, save and delete failures in query execution are
 * rethrown as ApplicationException carrying the executed query text, while count failures pass
 * through unchanged; no state is kept between calls.
 */
using System;
using System.Windows.Forms;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// Base class for form managers.
	/// </summary>
	public abstract class ManagerBase
	{		
		/// <summary>CTor</summary>
		protected ManagerBase()
		{
		}



		#region CountField methods
		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CubeDealItemUserFieldIndex field)
		{
			// Null as the predicate means the count has no filter, so every row of the entity's
			// table is counted. The literal null binds to the IPredicate parameter of the
			// two-argument overload, because that is the only two-argument overload for this enum
			// type.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CubeDealItemUserFieldIndex field, IPredicate livePredicate)
		{
			// The adapter made here lives only for this one count. The using block disposes it
			// when the method returns and also when the query throws, so nothing opened here
			// outlives the call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The count is computed and held as the return value before the using block ends,
				// so disposal happens after the scalar has been read, not before.
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CubeDealItemUserFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// EntityFieldFactory.Create has an overload per field-index enum, and it turns the
			// value into a generic IEntityField2, so every entity type can share
			// internalCountField. The adapter belongs to the caller: it is neither created nor
			// disposed here, so several counts can run on one adapter instance.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductGroupMemberProductMapFieldIndex field)
		{
			// Same two-step chain as the other enums: no filter, then a fresh adapter, then the
			// shared helper. The only thing that changes between these overload groups is which
			// entity's column is named by the enum.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductGroupMemberProductMapFieldIndex field, IPredicate livePredicate)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductGroupMemberProductMapFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// The column chosen matters because the aggregate is a column COUNT. For 8 rows where
			// the chosen column is NULL in 3 of them, the result is 5, not 8. A primary key
			// column, which can't hold NULL, gives the plain row count.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyGroupMemberFieldIndex field)
		{
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyGroupMemberFieldIndex field, IPredicate livePredicate)
		{
			// Each call through this overload builds and disposes its own adapter. Counting inside
			// a loop of 20 iterations therefore creates 20 adapters; the three-argument overload
			// lets one adapter serve all of them.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyGroupMemberFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// Whatever predicate is given is handed to the scalar query unchanged. A predicate
			// that matches 4 rows yields 4, and one that matches none yields 0 from the COUNT
			// aggregate itself.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyFieldIndex field)
		{
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyFieldIndex field, IPredicate livePredicate)
		{
			// Disposal is guaranteed by the using block whether the count returns or throws. A
			// failing query leaves here as the mapper's own exception, because the count path has
			// no catch that rewraps it.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// The enum overload is picked at compile time from the argument's static type. That
			// choice alone decides which entity's column is counted; nothing is checked at run
			// time.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductFieldIndex field)
		{
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductFieldIndex field, IPredicate livePredicate)
		{
			// This differs from the one-argument form only in letting the caller restrict the
			// rows. Both still reach the same helper below through the three-argument overload.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// Counts for this entity may share the caller's adapter with fetches or saves made
			// elsewhere in this class, since every adapter-taking overload here accepts the same
			// IDataAccessAdapter type.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(StageFieldIndex field)
		{
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(StageFieldIndex field, IPredicate livePredicate)
		{
			// The adapter is created per call, so a count made here can't see work that is still
			// pending on a different adapter the caller holds.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(StageFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// The field-to-generic conversion happens here, just before the helper runs. The
			// helper therefore never needs to know which entity type is involved.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(DealStateFieldIndex field)
		{
			// With no predicate, the count covers the whole table for this entity.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(DealStateFieldIndex field, IPredicate livePredicate)
		{
			// The adapter lifetime is scoped to this statement; the caller receives only the int
			// result.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(DealStateFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// Any IPredicate is accepted, from a single field comparison to a combined expression,
			// and it is forwarded to the helper as given.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(DealFieldIndex field)
		{
			// This is the unfiltered entry point for this entity's columns; it goes through a
			// temporary adapter.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(DealFieldIndex field, IPredicate livePredicate)
		{
			// The adapter comes from LLBLAdapter.GetNew and is released on exit from the block,
			// even on failure.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(DealFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// As in the other groups, the caller's adapter is used directly here and remains the
			// caller's to dispose.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(WeightingFieldIndex field)
		{
			// The null predicate means no restriction, so the result equals the number of rows
			// whose chosen column is not NULL.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(WeightingFieldIndex field, IPredicate livePredicate)
		{
			// This is a short-lived adapter for one scalar query; it is disposed once the count is
			// known.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(WeightingFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// This routes this entity's field into the shared COUNT helper; exceptions from the
			// query are not caught along this path.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(SystemFieldIndex field)
		{
			// This forwards with no filter.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(SystemFieldIndex field, IPredicate livePredicate)
		{
			// The using block scopes the adapter to this single count.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(SystemFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// The caller-owned adapter is passed straight through to the helper.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyGroupFieldIndex field)
		{
			// This counts over the whole table when no predicate is wanted.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyGroupFieldIndex field, IPredicate livePredicate)
		{
			// One temporary adapter is used per call; it is disposed on return or on exception.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyGroupFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// The enum value becomes a generic field so the helper can run the same COUNT query
			// used for every other entity.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(DealItemFieldIndex field)
		{
			// This forwards with a null predicate, so no rows are excluded.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(DealItemFieldIndex field, IPredicate livePredicate)
		{
			// The adapter is owned and disposed here, never exposed to the caller.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(DealItemFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// The caller's adapter and predicate reach the helper unchanged.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductGroupMemberFieldIndex field)
		{
			// This is the unfiltered count for this entity's columns.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductGroupMemberFieldIndex field, IPredicate livePredicate)
		{
			// A fresh adapter is used for a single scalar query.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductGroupMemberFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// The field conversion and the helper call are shared with every other entity's
			// overloads.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(TargetFieldIndex field)
		{
			// Null predicate: the count covers all rows.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(TargetFieldIndex field, IPredicate livePredicate)
		{
			// The using block disposes the temporary adapter after the count is computed.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(TargetFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// This runs on the caller's adapter; the caller keeps ownership.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductGroupFieldIndex field)
		{
			// This forwards with no filter.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductGroupFieldIndex field, IPredicate livePredicate)
		{
			// The adapter exists only for the duration of this call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(ProductGroupFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// This hands the generic field to the shared COUNT helper.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyGroupMemberCompanyMapFieldIndex field)
		{
			// This is the unfiltered count for this entity.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyGroupMemberCompanyMapFieldIndex field, IPredicate livePredicate)
		{
			// One adapter is created and disposed per call.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(CompanyGroupMemberCompanyMapFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// The caller-owned adapter is used as given.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(LogActionFieldIndex field)
		{
			// A null predicate counts every row with a non-NULL value in the chosen column.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(LogActionFieldIndex field, IPredicate livePredicate)
		{
			// The temporary adapter is released by the using block on every exit path.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(LogActionFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// This routes this entity's field into the shared helper.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>Counts the number of rows in the database for the index given.</summary>
		/// <param name="field">The field to query for.</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(LogActionTypeFieldIndex field)
		{
			// This is the last enum group; it has the same unfiltered chain as the others.
			return CountField(field, null);
		}
		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(LogActionTypeFieldIndex field, IPredicate livePredicate)
		{
			// The adapter is scoped to this single count.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return CountField(field, livePredicate, adapter);
			}
		}

		/// <summary>Counts the number of rows in the database for the index given using the filter.</summary>
		/// <param name="field">The field to query for.</param>
		/// <param name="livePredicate">Predicate for the count request</param>
		/// <returns>Count of entities for the index</returns>
		public static int CountField(LogActionTypeFieldIndex field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// This is the final route into the helper; as in every group, a query failure is not
			// rewrapped.
			return internalCountField(EntityFieldFactory.Create(field), livePredicate, adapter);
		}

		/// <summary>
		/// This is the single place where counting happens. It asks the adapter for one scalar: the
		/// COUNT aggregate over the given field, filtered by livePredicate. The null second
		/// argument means no expression is applied to the field before it is aggregated.
		/// </summary>
		private static int internalCountField(IEntityField2 field, IPredicate livePredicate, IDataAccessAdapter adapter)
		{
			// The count starts at 0 so that a null scalar result gives a count of 0 instead of
			// failing at the cast below.
			int count = 0;
			object toReturn;
			// There is no try/catch here. A query execution failure reaches every CountField
			// caller as the mapper's exception, not as the ApplicationException the other helpers
			// raise.
			toReturn = adapter.GetScalar(field, null, AggregateFunction.Count, livePredicate);
			if(toReturn != null)
			{
				// This is an unboxing cast, so it needs the scalar to be a boxed Int32. A value
				// boxed as another numeric type raises InvalidCastException here instead of being
				// converted.
				count = (int)toReturn;
			}
			return count;
		}
		#endregion CountField methods

		#region Delete methods

		/// <summary>Removes the entity given from the persistent storage.</summary>
		/// <param name="toDelete">The entity to be deleted</param>
		/// <returns>true if delete succeeded.</returns>
		public static bool Delete(IEntity2 toDelete)
		{
			// The delete runs on its own adapter that is disposed right after, so it can't be
			// combined with other work done on a separate adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// The bool result is read before the adapter is disposed at the end of the using
				// block.
				return Delete(toDelete, adapter);
			}
		}
		
		/// <summary>Removes the entity given from the persistent storage.</summary>
		/// <param name="toDelete">The entity to be deleted</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>true if delete succeeded.</returns>
		public static bool Delete(IEntity2 toDelete, IDataAccessAdapter adapter)
		{
			// The adapter is the caller's and stays undisposed here. This is the overload to use
			// when a delete must share an adapter with other calls in this class.
			try
			{
				// The mapper's own success flag is returned unchanged to the caller.
				return adapter.DeleteEntity(toDelete);
			}
			catch(ORMQueryExecutionException ex)
			{
				// Only query execution failures are rewrapped. The new message is the SQL text
				// that was executed and the original exception becomes InnerException, so a
				// handler catching ApplicationException can still log the failing statement and
				// its cause. Any other exception type escapes unchanged.
				throw new ApplicationException(ex.QueryExecuted, ex);
			}
		}
		
		/// <summary>Deletes the entities in the collection given from the persistent storage.</summary>
		/// <param name="toDelete">The entity collection holding the entities to be deleted</param>
		/// <returns>Amount of deleted entities.</returns>
		public static int DeleteCollection(EntityCollection toDelete)
		{
			// A temporary adapter is used for one collection delete and disposed once the count of
			// deleted entities is returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return DeleteCollection(toDelete, adapter);
			}
		}

		/// <summary>Deletes the entities in the collection given from the persistent storage.</summary>
		/// <param name="toDelete">The entity collection holding the entities to be deleted</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Amount of deleted entities.</returns>
		public static int DeleteCollection(EntityCollection toDelete, IDataAccessAdapter adapter)
		{
			// The caller owns this adapter; several collection deletes can be issued on it in
			// turn.
			try
			{
				// The int comes straight from the adapter as the number of entities deleted.
				return adapter.DeleteEntityCollection(toDelete);
			}
			catch(ORMQueryExecutionException ex)
			{
				// When this rewrap happens, no count is returned: the exception replaces it, and
				// the message holds only the query that failed.
				throw new ApplicationException(ex.QueryExecuted, ex);
			}
		}
		#endregion Delete methods

		#region Fetch methods

		/// <summary>Retrieves a single entity using primary key / unique field values.</summary>
		/// <param name="toFetch">Entity to be fetched</param>
		/// <returns>filled toFetch, by IEntity, or null if not found</returns>
		public static IEntity2 Fetch(IEntity2 toFetch)
		{
			// This fetches using the key values already set on toFetch, with no prefetch path. The
			// null binds to the PrefetchPath2 parameter of the only three-argument Fetch overload.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return Fetch(toFetch, null, adapter);
			}
		}

		/// <summary>Retrieves a single entity using primary key / unique field values.</summary>
		/// <param name="toFetch">Entity to be fetched</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>filled toFetch, by IEntity, or null if not found</returns>
		public static IEntity2 Fetch(IEntity2 toFetch, IDataAccessAdapter adapter)
		{
			// The caller's adapter is used without a prefetch path, so related entities are not
			// loaded.
			return Fetch(toFetch, null, adapter);
		}

		/// <summary>Retrieves a single entity using primary key / unique field values.</summary>
		/// <param name="toFetch">Entity to be fetched</param>
		/// <param name="path">Prefetch path to use.</param>
		/// <returns>filled toFetch, by IEntity, or null if not found</returns>
		public static IEntity2 Fetch(IEntity2 toFetch, PrefetchPath2 path)
		{
			// With a prefetch path, the related entities it names are loaded along with toFetch,
			// all inside this one temporary adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return Fetch(toFetch, path, adapter);
			}
		}

		/// <summary>Retrieves a single entity using primary key / unique field values.</summary>
		/// <param name="toFetch">Entity to be fetched</param>
		/// <param name="path">Prefetch path to use.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>filled toFetch, by IEntity, or null if not found</returns>
		public static IEntity2 Fetch(IEntity2 toFetch, PrefetchPath2 path, IDataAccessAdapter adapter)
		{
			// This is the one Fetch overload that queries; the other three only supply defaults or
			// an adapter.
			try
			{
				// FetchEntity fills toFetch in place and reports whether a matching row was found.
				// The method returns the same reference it was given when a row exists, and null
				// when no matching row exists.
				return adapter.FetchEntity(toFetch, path) ? toFetch : null;
			}
			catch(ORMQueryExecutionException ex)
			{
				// A failed fetch surfaces as ApplicationException whose message is the executed
				// query, with the mapper's exception kept inside it.
				throw new ApplicationException(ex.QueryExecuted, ex);
			}
		}

		/// <summary>Gets a new entity of the instance defined with entityFactory based on the relation Predicate and retrieves the related data
		/// using the prefetch path given.</summary>
		/// <param name="entityFactory">Entity factory, which dictates which type of entity has to be fetched.</param>
		/// <param name="relationPredicateBucket">The relation predicate bucket to define the relations to other tables.</param>
		/// <param name="path">Prefetch path to use</param>
		/// <returns>filled entity of type IEntity or null if not available</returns>
		public static IEntity2 FetchNew(IEntityFactory2 entityFactory, IRelationPredicateBucket relationPredicateBucket, IPrefetchPath2 path)
		{
			// Unlike Fetch, which fills an instance the caller made, FetchNew has the factory
			// create the entity, and it selects it with the bucket's filter and relations.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchNew(entityFactory, relationPredicateBucket, path, adapter);
			}
		}

		/// <summary>Gets a new entity of the instance defined with entityFactory based on the relation Predicate and retrieves the related data
		/// using the prefetch path given.</summary>
		/// <param name="entityFactory">Entity factory, which dictates which type of entity has to be fetched.</param>
		/// <param name="relationPredicateBucket">The relation predicate bucket to define the relations to other tables.</param>
		/// <param name="path">Prefetch path to use</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>filled entity of type IEntity or null if not available</returns>
		public static IEntity2 FetchNew(IEntityFactory2 entityFactory, IRelationPredicateBucket relationPredicateBucket, IPrefetchPath2 path, IDataAccessAdapter adapter)
		{
			// This is the only FetchNew overload that queries; the others pass null for the path
			// or supply a temporary adapter.
			try
			{
				// The adapter returns an empty new entity when no row matches the bucket; that
				// case is passed back as null.
				IEntity2 toReturn = adapter.FetchNewEntity(entityFactory, relationPredicateBucket, path);
				return toReturn.IsNew ? null : toReturn;
			}
			catch(ORMQueryExecutionException ex)
			{
				// This rewraps query execution failures with the executed SQL as the message.
				throw new ApplicationException(ex.QueryExecuted, ex);
			}
		}

		/// <summary>Gets a new entity of the instance defined with entityFactory based on the relation Predicate</summary>
		/// <param name="entityFactory">Entity factory, which dictates which type of entity has to be fetched.</param>
		/// <param name="relationPredicateBucket">The relation predicate bucket to define the relations to other tables.</param>
		/// <returns>filled entity of type IEntity or null if not available</returns>
		public static IEntity2 FetchNew(IEntityFactory2 entityFactory, IRelationPredicateBucket relationPredicateBucket)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Null for the prefetch path loads only the entity itself, with nothing related,
				// on a temporary adapter.
				return FetchNew(entityFactory, relationPredicateBucket, null, adapter);
			}
		}

		/// <summary>Gets a new entity of the instance defined with entityFactory based on the relation Predicate</summary>
		/// <param name="entityFactory">Entity factory, which dictates which type of entity has to be fetched.</param>
		/// <param name="relationPredicateBucket">The relation predicate bucket to define the relations to other tables.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>filled entity of type IEntity or null if not available</returns>
		public static IEntity2 FetchNew(IEntityFactory2 entityFactory, IRelationPredicateBucket relationPredicateBucket, IDataAccessAdapter adapter)
		{
			// This is the same as the path overload, with null for the path and the caller's
			// adapter.
			return FetchNew(entityFactory, relationPredicateBucket, null, adapter);
		}

		/// <summary>Retrieves entities using given filter.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch)
		{
			// Without a filter, this fetches every row of the collection's entity type. Traced:
			// FetchCollection(toFetch, null, adapter), then (toFetch, null, 0, adapter), then
			// (toFetch, null, 0, null sort, adapter), and finally the paging overload with page
			// number 0 and page size 0, all on this one adapter.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollection(toFetch, null, adapter);
			}
		}
		
		/// <summary>Retrieves entities using given filter.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IDataAccessAdapter adapter)
		{
			// This is the same chain as above but on the caller's adapter. The three-argument call
			// binds to the adapter overload because the static type of adapter is
			// IDataAccessAdapter.
			return FetchCollection(toFetch, null, adapter);
		}
		
		/// <summary>Retrieves entities using a custom filter.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// A maximum of 0 is passed on, which the mapper treats as no limit on the number
				// of rows returned.
				return FetchCollection(toFetch, filter, 0, adapter);
			}
		}

		/// <summary>Retrieves entities using a custom filter.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter, IDataAccessAdapter adapter)
		{
			// The literal 0 binds to the int parameter, not the PrefetchPath2 one, because an int
			// literal can't convert to a class type.
			return FetchCollection(toFetch, filter, 0, adapter);
		}

		/// <summary>Retrieves entities using a custom filter and prefetch path</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <param name="path">Prefetch path to use.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter, PrefetchPath2 path)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// Overloads that take a prefetch path end in the six-argument path overload. They
				// pass 0 as the maximum and null sort clauses, so the result is unlimited and
				// unsorted.
				return FetchCollection(toFetch, filter, 0, null, path, adapter);
			}
		}
		
		/// <summary>Retrieves entities using a custom filter and prefetch path</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <param name="path">Prefetch path to use.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter, PrefetchPath2 path, IDataAccessAdapter adapter)
		{
			// This is the caller-adapter variant of the path route; the adapter is not disposed
			// here.
			return FetchCollection(toFetch, filter, 0, null, path, adapter);
		}

		/// <summary>Retrieves entities using a custom filter and maximum number of elements to return.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter, int maxNumberOfItemsToReturn)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// With null sort clauses, the five-argument call binds to the sort-plus-adapter
				// overload, not the path overload, because its last argument is an adapter rather
				// than a PrefetchPath2.
				return FetchCollection(toFetch, filter, maxNumberOfItemsToReturn, null, adapter);
			}
		}

		/// <summary>Retrieves entities using a custom filter and maximum number of elements to return.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter, int maxNumberOfItemsToReturn, IDataAccessAdapter adapter)
		{	
			// This limits the number of rows with no sorting or prefetching, on the caller's
			// adapter.
			return FetchCollection(toFetch, filter, maxNumberOfItemsToReturn, null, adapter);
		}

		/// <summary>Retrieves entities using a custom filter, maximum number of elements to return and sort clauses.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter, int maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// From here on, every non-path overload reaches the paging overload with page
				// number and page size both 0, so only the filter, maximum and sort reach the
				// query.
				return FetchCollection(toFetch, filter, maxNumberOfItemsToReturn, sortClauses, 0, 0, adapter);
			}
		}

		/// <summary>Retrieves entities using a custom filter, maximum number of elements to return, sort clauses.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IDataAccessAdapter adapter)
		{
			// This is the caller-adapter form of the step above; it gives the same zero paging
			// arguments.
			return FetchCollection(toFetch, filter, maxNumberOfItemsToReturn, sortClauses, 0, 0, adapter);
		}

		/// <summary>Retrieves entities using a custom filter, maximum number of elements to return, sort clauses and prefetch path.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="path">Prefetch path to use.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter, int maxNumberOfItemsToReturn, ISortExpression sortClauses, PrefetchPath2 path)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				// This combines a row limit, sort clauses and a prefetch path on a temporary
				// adapter, and it forwards to the path-taking querying overload.
				return FetchCollection(toFetch, filter, maxNumberOfItemsToReturn, sortClauses, path, adapter);
			}
		}

		/// <summary>Retrieves entities using a custom filter, maximum number of elements to return, sort clauses and prefetch path.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="path">Prefetch path to use.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter, int maxNumberOfItemsToReturn, ISortExpression sortClauses, PrefetchPath2 path, IDataAccessAdapter adapter)
		{
			// This is one of the two FetchCollection overloads that actually query; it supports a
			// prefetch path but no paging.
			try
			{	
				// The collection passed in is filled in place, and the same instance is returned
				// so calls can be chained.
				adapter.FetchEntityCollection(toFetch, filter, maxNumberOfItemsToReturn, sortClauses, path);
				return toFetch;
			}
			catch(ORMQueryExecutionException ex)
			{
				// A fetch failure reports the executed query text as the ApplicationException
				// message.
				throw new ApplicationException(ex.QueryExecuted, ex);
			}
		}

		/// <summary>Retrieves entities using a custom filter, maximum number of elements to return, sort clauses, pagenumber and pagesize.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter, int maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// This is the paging entry point on a temporary adapter. A path can't be combined with
			// paging through any overload in this class.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollection(toFetch, filter, maxNumberOfItemsToReturn, sortClauses, pageNumber, pageSize, adapter);
			}
		}

		/// <summary>Retrieves entities using a custom filter, maximum number of elements to return, sort clauses, pagenumber and pagesize.</summary>
		/// <param name="toFetch">The collection to fill with the entities fetched.</param>
		/// <param name="filter">The custom filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Filled collection</returns>
		public static EntityCollection FetchCollection(EntityCollection toFetch, IRelationPredicateBucket filter, int maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize, IDataAccessAdapter adapter)
		{
			// This is the other querying overload: it takes paging arguments but no prefetch path,
			// so related entities are never loaded on this route.
			try
			{	
				// The filter, maximum, sort clauses, page number and page size go to the adapter
				// exactly as received from the caller or from the defaulting overloads.
				adapter.FetchEntityCollection(toFetch, filter, maxNumberOfItemsToReturn, sortClauses, pageNumber, pageSize);
				return toFetch;
			}
			catch(ORMQueryExecutionException ex)
			{
				// This rewraps only ORMQueryExecutionException; other failures propagate
				// unchanged.
				throw new ApplicationException(ex.QueryExecuted, ex);
			}
		}

		#endregion

		#region Save methods

		/// <summary>Saves the entity given to the database that is specified in the actual used ConnectionString object.
		/// The entity CAN be changed during the save process</summary>
		/// <param name="toSave">Entity object to save</param>
		/// <returns>true if the save succeeded.</returns>
		public static bool Save(IEntity2 toSave)
		{
			// This forwards with refetchAfterSave false, so values the database sets during the
			// save are not read back into toSave.
			return ManagerBase.Save(toSave, false);
		}
				
		/// <summary>Saves the entity given to the database that is specified in the actual used ConnectionString object.
		/// The entity CAN be changed during the save process</summary>
		/// <param name="toSave">Entity object to save</param>
		/// <param name="refetchAfterSave">if set to true, it will refetch the entity back after a save operation (mainly used for db-side calculated field values which need to be re-read)</param>
		/// <returns>true if the save succeeded.</returns>
		public static bool Save(IEntity2 toSave, bool refetchAfterSave)
		{
			// The temporary adapter saves one entity and is disposed right after the result is
			// known.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return Save(toSave, refetchAfterSave, adapter);
			}
		}

		/// <summary>Saves the entity given to the database that is specified in the actual used ConnectionString object.
		/// The entity CAN be changed during the save process</summary>
		/// <param name="toSave">Entity object to save</param>
		/// <param name="refetchAfterSave">if set to true, it will refetch the entity back after a save operation (mainly used for db-side calculated field values which need to be re-read)</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>true if the save succeeded.</returns>
		public static bool Save(IEntity2 toSave, bool refetchAfterSave, IDataAccessAdapter adapter)
		{
			try
			{
				// The adapter's boolean is returned unchanged; only query execution failures are
				// converted, in the catch below.
				return adapter.SaveEntity(toSave, refetchAfterSave);
			}
			catch(ORMQueryExecutionException ex)
			{
				// If a save fails, the message shows the SQL statement that failed, with the
				// original exception kept as InnerException.
				throw new ApplicationException(ex.QueryExecuted, ex);
			}
		}

		/// <summary>Saves changes to the entity given using the ref. fields for UPDATE. Can't be used to save /
		/// change the PK fields.</summary>
		/// <param name="toSave">Entity object to SAVE</param>
		/// <param name="refetchAfterSave">if set to true, it will refetch the entity back after a save operation (mainly used for db-side calculated field values which need to be re-read)</param>
		/// <param name="updateRestriction">predicateexpression containing fields to save and the restriction.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool Save(IEntity2 toSave, bool refetchAfterSave, IPredicateExpression updateRestriction)
		{
			// This adds an update restriction to the save, using a temporary adapter that is
			// disposed afterwards.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{	
				return Save(toSave, refetchAfterSave, updateRestriction, adapter);
			}
		}

		/// <summary>Saves changes to the entity given using the ref. fields for UPDATE. Can't be used to save /
		/// change the PK fields.</summary>
		/// <param name="toSave">Entity object to SAVE</param>
		/// <param name="refetchAfterSave">if set to true, it will refetch the entity back after a save operation (mainly used for db-side calculated field values which need to be re-read)</param>
		/// <param name="updateRestriction">predicateexpression containing fields to save and the restriction.</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool Save(IEntity2 toSave, bool refetchAfterSave, IPredicateExpression updateRestriction, IDataAccessAdapter adapter)
		{
			try
			{
				// The restriction is forwarded with the entity and the refetch flag unchanged;
				// this method builds no predicate of its own.
				return adapter.SaveEntity(toSave, refetchAfterSave, updateRestriction);
			}
			catch(ORMQueryExecutionException ex)
			{
				// This gives the same conversion of query failures into ApplicationException
				// carrying the query text.
				throw new ApplicationException(ex.QueryExecuted, ex);
			}
		}

		/// <summary>Saves changes to the entity given using the ref. fields for UPDATE. Can't be used to save /
		/// change the PK fields.</summary>
		/// <param name="toSave">Entity object to SAVE</param>
		/// <param name="refetchAfterSave">if set to true, it will refetch the entity back after a save operation (mainly used for db-side calculated field values which need to be re-read)</param>
		/// <param name="updateRestriction">predicateexpression containing fields to save and the restriction.</param>
		/// <param name="concurrencyPredicateFieldsActive">true -> specified fields which are marked active are used in concurrency predicate. false: concurrency predicate contains the
		/// fields to use in the predicate, despite their active state </param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool Save(IEntity2 toSave, bool refetchAfterSave, IPredicateExpression updateRestriction, bool concurrencyPredicateFieldsActive)
		{
			// This is the five-argument variant on a temporary adapter; it adds the extra boolean
			// flag.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{	
				return Save(toSave, refetchAfterSave, updateRestriction, concurrencyPredicateFieldsActive, adapter);
			}
		}

		/// <summary>Saves changes to the entity given using the ref. fields for UPDATE. Can't be used to save /
		/// change the PK fields.</summary>
		/// <param name="toSave">Entity object to SAVE</param>
		/// <param name="refetchAfterSave">if set to true, it will refetch the entity back after a save operation (mainly used for db-side calculated field values which need to be re-read)</param>
		/// <param name="updateRestriction">predicateexpression containing fields to save and the restriction.</param>
		/// <param name="concurrencyPredicateFieldsActive">true -> specified fields which are marked active are used in concurrency predicate. false: concurrency predicate contains the
		/// fields to use in the predicate, despite their active state </param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public static bool Save(IEntity2 toSave, bool refetchAfterSave, IPredicateExpression updateRestriction, bool concurrencyPredicateFieldsActive, IDataAccessAdapter adapter)
		{
			try
			{
				// The last flag is forwarded unchanged as the fourth argument of SaveEntity.
				// Nothing here interprets it.
				return adapter.SaveEntity(toSave, refetchAfterSave, updateRestriction, concurrencyPredicateFieldsActive);
			}
			catch(ORMQueryExecutionException ex)
			{
				// This rewraps query execution failures with the executed query as the message.
				throw new ApplicationException(ex.QueryExecuted, ex);
			}
		}

		/// <summary>Saves the entity collection given to the datasource using an adapter instance. </summary>
		/// <param name="toSave">Collection of entities to save</param>
		/// <param name="refetchAfterSave">if set to true, it will refetch the entity back after a save operation (mainly used for db-side calculated field values which need to be re-read)</param>
		/// <returns>Amount of saved entities.</returns>
		public static int SaveCollection(EntityCollection toSave, bool refetchAfterSave)
		{		
			// A temporary adapter is used to save a whole collection; it is disposed after the
			// saved count is returned.
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return SaveCollection(toSave, refetchAfterSave, adapter);
			}
		}
		
		/// <summary>Saves the entity collection given to the datasource using an adapter instance. </summary>
		/// <param name="toSave">Collection of entities to save</param>
		/// <param name="refetchAfterSave">if set to true, it will refetch the entity back after a save operation (mainly used for db-side calculated field values which need to be re-read)</param>
		/// <param name="adapter">DataAccessAdapter object to use</param>
		/// <returns>Amount of saved entities.</returns>
		public static int SaveCollection(EntityCollection toSave, bool refetchAfterSave, IDataAccessAdapter adapter)
		{
			// This is the only SaveCollection overload that queries; the other two supply the
			// default refetch flag or a temporary adapter.
			try
			{
				// The third argument of SaveEntityCollection is fixed at false, and no overload
				// here lets a caller set it. The result is the number of entities saved, as
				// reported by the adapter.
				return adapter.SaveEntityCollection(toSave, refetchAfterSave, false);
			}
			catch(ORMQueryExecutionException ex)
			{
				// If the save fails, the count is lost: the message carries the executed query and
				// the inner exception carries the mapper's error.
				throw new ApplicationException(ex.QueryExecuted, ex);
			}
		}
	
		/// <summary>Saves the entity collection given to the datasource using an adapter instance. 
		/// Does not refetch the entities after save.</summary>
		/// <param name="toSave">Collection of entities to save</param>
		/// <returns>Amount of saved entities.</returns>
		public static int SaveCollection(EntityCollection toSave)
		{
			// Traced chain: SaveCollection(toSave), then (toSave, false), then (toSave, false,
			// temporary adapter). Nothing is refetched and the adapter is disposed when the save
			// finishes.
			return SaveCollection(toSave, false);
		}
		#endregion Save methods
	}
}
