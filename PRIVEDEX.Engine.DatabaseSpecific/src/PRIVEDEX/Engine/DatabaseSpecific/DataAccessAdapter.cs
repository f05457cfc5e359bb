/*
 * Runs the mapper's database work against Firebird. The constructors settle a connection string,
 * either from the application config or passed in, and whether the connection stays open between
 * calls. The base class then calls the factory overrides here to get Firebird connections,
 * transactions, data adapters and a query engine. The stored-procedure methods build a Firebird
 * command on the adapter's active connection and enlist it in the running physical transaction if
 * there is one. They then either execute it or fill a table or dataset through a new data adapter.
 * Before queries run, the filter walk fills in field mappings that predicates still lack,
 * recursing into nested expressions and subqueries.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Configuration;
using FirebirdSql.Data.FirebirdClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.Firebird;

namespace PRIVEDEX.Engine.DatabaseSpecific
{
	/// <summary>
	/// DataAccessAdapter. This is the adapter class which is used to control the actual fetch and saving logic.
	/// It implements the IDataAccessAdapter interace, which has to be implemented by all DataAccessAdapter classes.
	/// </summary>
	public class DataAccessAdapter : DataAccessAdapterBase
	{
		#region Statics
		/// <summary> name of the connectionstring value in the config file</summary>
		public static string ConnectionStringKeyName =
		"Assembly_PRIVEDEX_Engine_ConnectionString_k__1891994188";
		#endregion

		/// <summary>CTor. Using App.Config/Web.Config to load the connectionstring and set other options</summary>
		public DataAccessAdapter()
			: base(PersistenceInfoHolder.GetPersistenceInfoProvider())
		{
			// The connection string is read from appSettings under ConnectionStringKeyName when
			// the adapter is constructed. Because that static field is writable, changing it only
			// affects adapters created afterwards.
			InitClass(GetConnectionString(), false);
		}

		/// <summary>CTor, using the specified ComPlus Context</summary>
		/// <param name="comPlusAdapterContext">ComPlusadapter context to use</param>
		public DataAccessAdapter(IComPlusAdapterContext comPlusAdapterContext)
			: base(comPlusAdapterContext, PersistenceInfoHolder.GetPersistenceInfoProvider())
		{
			// The COM+ context goes to the base class, but the connection string still comes from
			// the config file and the connection is not kept open.
			InitClass(GetConnectionString(), false);
		}

		/// <summary>CTor, using the specified ComPlus Context and connectionstring</summary>
		/// <param name="comPlusAdapterContext">ComPlusadapter context to use</param>
		/// <param name="connectionString">the database connection string to use</param>
		public DataAccessAdapter(IComPlusAdapterContext comPlusAdapterContext, string connectionString)
			: base(comPlusAdapterContext, PersistenceInfoHolder.GetPersistenceInfoProvider())
		{
			InitClass(connectionString, false);
		}

		/// <summary>CTor</summary>
		/// <param name="keepConnectionOpen">When true, the DataAccessAdapterBase won't open and close connections on every call, it will expect the caller to do that</param>
		public DataAccessAdapter(bool keepConnectionOpen)
			: base(PersistenceInfoHolder.GetPersistenceInfoProvider())
		{
			// With keepConnectionOpen true, the caller owns opening and closing, and
			// CallActionStoredProcedure leaves the connection open after it runs.
			InitClass(GetConnectionString(), keepConnectionOpen);
		}

		/// <summary>CTor</summary>
		/// <param name="connectionString">the database connection string to use</param>
		public DataAccessAdapter(string connectionString)
			: base(PersistenceInfoHolder.GetPersistenceInfoProvider())
		{
			InitClass(connectionString, false);
		}

		/// <summary>CTor</summary>
		/// <param name="connectionString">the database connection string to use</param>
		/// <param name="keepConnectionOpen">When true, the DataAccessAdapterBase won't open and close connections on every call, it will expect the caller to do that</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen)
			:base(PersistenceInfoHolder.GetPersistenceInfoProvider())
		{
			InitClass(connectionString, keepConnectionOpen);
		}

		/// <summary>Executes the actionstoredprocedure in the supplied command which doesn't return any value.</summary>
		/// <param name="commandText">Command text.</param>
		/// <param name="parameters">The parameters needed to perform the query </param>
		/// <returns>An integer value representing the number of items affected by the action given.</returns>
		public virtual int CallActionStoredProcedure(string commandText, FirebirdSql.Data.FirebirdClient.FbParameter[] parameters)
		{
			// Builds a stored-procedure command on the adapter's active connection. The finally
			// block below disposes it whether or not execution succeeds.
			FirebirdSql.Data.FirebirdClient.FbCommand cmdToExecute = new FirebirdSql.Data.FirebirdClient.FbCommand(commandText);
			cmdToExecute.Connection = (FirebirdSql.Data.FirebirdClient.FbConnection)this.GetActiveConnection();
			// The command is bound to the physical transaction only while one is running. Its
			// changes then commit or roll back together with the rest of that transaction's work.
			if(this.IsTransactionInProgress)
			{
				cmdToExecute.Transaction = (FirebirdSql.Data.FirebirdClient.FbTransaction)this.PhysicalTransaction;
			}
			cmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
			int toReturn = -1;
			try
			{
				// pass the parameters. We do this one by one, because the input can be an input array with possibly empty objects.
				for(int i=0; i < parameters.Length; i++)
				{
					// A null parameters array throws at the loop header before any connection is
					// opened, and the finally block still disposes the command. Null entries are
					// skipped, as in the retrieval methods.
					if(parameters[i] != null)
					{
						cmdToExecute.Parameters.Add(parameters[i]);
					}
				}
				// Opening comes after all parameters are attached, so a failure while adding them
				// never opens a connection in this call.
				this.OpenConnection();
				toReturn = cmdToExecute.ExecuteNonQuery();
			}
			finally
			{
				cmdToExecute.Dispose();
				// The connection is closed only when the adapter manages it per call and no
				// transaction is running. Closing it mid-transaction would take the transaction's
				// connection away from the calls that follow.
				if(!this.KeepConnectionOpen && !this.IsTransactionInProgress)
				{
					this.CloseConnection();
				}
			}

			return toReturn;
		}


		/// <summary>Calls the retrieval stored procedure specified in the command given and fills the datatable with the result table</summary>
		/// <param name="commandText">Command to execute, with resultset. Is a stored procedure name</param>
		/// <param name="parameters">Parameters needed for the execution of the query</param>
		/// <param name="target">the table to fill
		/// </param>
		/// <returns>
		///  true if succeeded, false otherwise
		/// </returns>
		public virtual bool CallRetrievalStoredProcedure(string commandText, FirebirdSql.Data.FirebirdClient.FbParameter[] parameters, System.Data.DataTable target)
		{
			// Sets up the command the same way as the action method: active connection, the
			// running transaction if any, and stored-procedure command type.
			FirebirdSql.Data.FirebirdClient.FbCommand cmdToExecute = new FirebirdSql.Data.FirebirdClient.FbCommand(commandText);
			cmdToExecute.Connection = (FirebirdSql.Data.FirebirdClient.FbConnection)this.GetActiveConnection();
			if(this.IsTransactionInProgress)
			{
				cmdToExecute.Transaction = (FirebirdSql.Data.FirebirdClient.FbTransaction)this.PhysicalTransaction;
			}
			cmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;

			// A fresh Firebird data adapter is created for every call, and the using block
			// disposes it once the fill is done.
			using(FirebirdSql.Data.FirebirdClient.FbDataAdapter adapter = (FirebirdSql.Data.FirebirdClient.FbDataAdapter)this.CreateNewPhysicalDataAdapter())
			{
				adapter.SelectCommand = cmdToExecute;
				for(int i=0;i < parameters.Length; i++)
				{
					// Null entries are skipped, so a caller may pass a fixed-size array with
					// unused slots.
					if(parameters[i] != null)
					{
						cmdToExecute.Parameters.Add(parameters[i]);
					}
				}
				// Fill runs the procedure and adds its result rows to target. This method never
				// opens the connection itself. ADO.NET's Fill opens a closed connection and closes
				// it again afterwards, and leaves an already open one open, which keeps a
				// transaction's connection intact.
				adapter.Fill(target);
			}

			cmdToExecute.Dispose();
			// Always true when reached; failures reach the caller as exceptions, not as a false
			// result.
			return true;
		}

		/// <summary>Calls the retrieval stored procedure specified in the command given and fills the dataset with the table's specified</summary>
		/// <param name="commandText">Command to execute, with resultset. Is a stored procedure name</param>
		/// <param name="parameters">Parameters needed for the execution of the query</param>
		/// <param name="target">The dataset to fill</param>
		/// <returns>
		///  true if succeeded, false otherwise
		/// </returns>
		public virtual bool CallRetrievalStoredProcedure(string commandText, FirebirdSql.Data.FirebirdClient.FbParameter[] parameters, System.Data.DataSet target)
		{
			// Same command setup as the table variant; only the fill target differs.
			FirebirdSql.Data.FirebirdClient.FbCommand cmdToExecute = new FirebirdSql.Data.FirebirdClient.FbCommand(commandText);
			cmdToExecute.Connection = (FirebirdSql.Data.FirebirdClient.FbConnection)this.GetActiveConnection();
			if(this.IsTransactionInProgress)
			{
				cmdToExecute.Transaction = (FirebirdSql.Data.FirebirdClient.FbTransaction)this.PhysicalTransaction;
			}
			cmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;

			using(FirebirdSql.Data.FirebirdClient.FbDataAdapter adapter = (FirebirdSql.Data.FirebirdClient.FbDataAdapter)this.CreateNewPhysicalDataAdapter())
			{
				adapter.SelectCommand = cmdToExecute;
				for(int i=0;i < parameters.Length; i++)
				{
					if(parameters[i] != null)
					{
						cmdToExecute.Parameters.Add(parameters[i]);
					}
				}
				// With no table mappings set, each result set the procedure returns lands in
				// target under the data adapter's default table names.
				adapter.Fill(target);
			}

			cmdToExecute.Dispose();
			return true;
		}


        /// <summary>Recursive routine, which determines persistenceinfo objects which couldn't be instantiated by the compiled runtime framework
        /// and will instantiate them and construct the runtimefilter object needed in the graph put into the filter object instance.</summary>
        /// <param name="filterToInspect">The filter which has to be inspected.</param>
        protected override void InsertPersistenceInfoObjects(IPredicateExpression filterToInspect)
        {
            // A null filter has nothing to complete, which also ends the recursion for a subquery
            // that has no filter.
            if (filterToInspect == null)
            {
                return;
            }
            for (int i = 0; i < filterToInspect.Count; i++)
            {
                // Only predicate elements carry field mappings; every other element type is
                // skipped.
                if (filterToInspect[i].Type != PredicateExpressionElementType.Predicate)
                {
                    continue;
                }
                
			    IPredicate currentPredicate = (IPredicate)filterToInspect[i].Contents;
			    // Each predicate kind keeps its mappings in its own properties, so the switch
			    // casts to the concrete type. Mappings are filled only while still null, so
			    // walking the same filter twice changes nothing.
			    switch((PredicateType)currentPredicate.InstanceType)
			    {
                case PredicateType.Undefined:
                    // do nothing, default value already in place.
                    break;
				case PredicateType.PredicateExpression:
					// Nested expressions are walked recursively, so filters of any depth are
					// completed. For example, with A AND (B OR C), A is completed in this pass and
					// B and C in the inner call.
					InsertPersistenceInfoObjects((IPredicateExpression)filterToInspect[i].Contents);
					break;
                case PredicateType.FieldBetweenPredicate:
                    FieldBetweenPredicate betweenPredicate = (FieldBetweenPredicate)currentPredicate;
                    if (betweenPredicate.PersistenceInfo == null)
                    {
                        betweenPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)betweenPredicate.FieldCore);
                    }
                    // Begin and end bounds need a mapping only when they are fields rather than
                    // values. For example, a field between another field and the value 10 fills
                    // PersistenceInfoBegin but leaves PersistenceInfoEnd null.
                    if (betweenPredicate.BeginIsField && betweenPredicate.PersistenceInfoBegin == null)
                    {
                        betweenPredicate.PersistenceInfoBegin = GetFieldPersistenceInfo((IEntityField2)betweenPredicate.FieldBeginCore);
                    }
                    if (betweenPredicate.EndIsField && betweenPredicate.PersistenceInfoEnd == null)
                    {
                        betweenPredicate.PersistenceInfoEnd = GetFieldPersistenceInfo((IEntityField2)betweenPredicate.FieldEndCore);
                    }
                    break;
                case PredicateType.FieldCompareNullPredicate:
                    FieldCompareNullPredicate compareNullPredicate = (FieldCompareNullPredicate)currentPredicate;
                    if (compareNullPredicate.PersistenceInfo == null)
                    {
                        compareNullPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)compareNullPredicate.FieldCore);
                    }
                    break;
                case PredicateType.FieldCompareValuePredicate:
                    FieldCompareValuePredicate compareValuePredicate = (FieldCompareValuePredicate)currentPredicate;
                    if (compareValuePredicate.PersistenceInfo == null)
                    {
                        compareValuePredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)compareValuePredicate.FieldCore);
                    }
                    break;
                case PredicateType.FieldLikePredicate:
                    FieldLikePredicate likePredicate = (FieldLikePredicate)currentPredicate;
                    if (likePredicate.PersistenceInfo == null)
                    {
                        likePredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)likePredicate.FieldCore);
                    }
                    break;
                case PredicateType.FieldCompareRangePredicate:
                    FieldCompareRangePredicate rangePredicate = (FieldCompareRangePredicate)currentPredicate;
                    if (rangePredicate.PersistenceInfo == null)
                    {
                        rangePredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)rangePredicate.FieldCore);
                    }
                    break;
                case PredicateType.FieldCompareExpressionPredicate:
                    FieldCompareExpressionPredicate expressionCompare = (FieldCompareExpressionPredicate)currentPredicate;
                    if (expressionCompare.PersistenceInfo == null)
                    {
                        expressionCompare.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)expressionCompare.FieldCore);
                    }
                    // The compared expression can itself name fields, so it is passed to the
                    // overload of this routine that takes an expression.
                    if (expressionCompare.ExpressionToCompareWith != null)
                    {
                        InsertPersistenceInfoObjects(expressionCompare.ExpressionToCompareWith);
                    }
                    break;
                case PredicateType.FieldFullTextSearchPredicate:
                    FieldFullTextSearchPredicate fullTextSearch = (FieldFullTextSearchPredicate)currentPredicate;
                    if (fullTextSearch.PersistenceInfo == null)
                    {
                        fullTextSearch.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fullTextSearch.FieldCore);
                    }
                    break;
                case PredicateType.FieldCompareSetPredicate:
			        FieldCompareSetPredicate compareSetPredicate = (FieldCompareSetPredicate)currentPredicate;
                    // The outer field is optional, so its mapping is looked up only when a field
                    // is present. The set field's mapping is filled whenever it is missing.
                    if (compareSetPredicate.PersistenceInfoField == null && compareSetPredicate.FieldCore != null)
                    {
                        compareSetPredicate.PersistenceInfoField = GetFieldPersistenceInfo((IEntityField2)compareSetPredicate.FieldCore);
                    }
                    if (compareSetPredicate.PersistenceInfoSetField == null)
                    {
                        compareSetPredicate.PersistenceInfoSetField = GetFieldPersistenceInfo((IEntityField2)compareSetPredicate.SetFieldCore);
                    }
                    // process subquery.
                    InsertPersistenceInfoObjects(compareSetPredicate.SetFilterAsPredicateExpression);
                    // After the subquery's filter, its relations, sorter and group-by clause are
                    // completed too, so the subquery has mappings for every field it names.
                    InsertPersistenceInfoObjects(compareSetPredicate.SetRelations);
                    InsertPersistenceInfoObjects(compareSetPredicate.SetSorter);
                    InsertPersistenceInfoObjects(compareSetPredicate.GroupByClause);
                    break;
			    default:
				    // Predicate kinds not listed above are passed to OnInsertPersistenceObjects
				    // unchanged.
				    OnInsertPersistenceObjects(currentPredicate);
				    break;
			    }
            }
        }


		/// <summary>Creates a new DynamicQueryEngine object, overrideable by inheriting classes</summary>
		/// <returns>returns DynamicQueryEngine instance"</returns>
		protected override DynamicQueryEngineBase CreateDynamicQueryEngine()
		{
			// instantiate a new one each call.
			return new SD.LLBLGen.Pro.DQE.Firebird.DynamicQueryEngine();
		}


		/// <summary>creates a new physical IConnection implementation object (for the Firebird RDBMS type)</summary>
		/// <param name="connectionString">The connectionstring to use for the connection object.</param>
		/// <returns>A new IConnection implementation object, ready for use.</returns>
		protected override IDbConnection CreateNewPhysicalConnection(string connectionString)
		{
			// The base class calls this with the adapter's ConnectionString, and the connection
			// comes back unopened.
			return new FirebirdSql.Data.FirebirdClient.FbConnection(connectionString);
		}


		/// <summary>creates a new physical IDbTransaction implementation object (for the Firebird RDBMS type)</summary>
		/// <returns>A new IDbTransaction implementation object, ready for use.</returns>
		protected override IDbTransaction CreateNewPhysicalTransaction()
		{
			// Starts the transaction on the active connection, using the adapter's isolation level
			// and transaction name. The stored-procedure methods later attach this object through
			// PhysicalTransaction.
			return ((FirebirdSql.Data.FirebirdClient.FbConnection)this.GetActiveConnection()).BeginTransaction(this.TransactionIsolationLevel, this.TransactionName);
		}


		/// <summary>creates a new physical DbDataAdapter implementation object (for the Firebird RDBMS type)</summary>
		/// <returns>A new DbDataAdapter implementation object, ready for use.</returns>
		protected override DbDataAdapter CreateNewPhysicalDataAdapter()
		{
			// Created empty; the retrieval methods set SelectCommand themselves before filling.
			return new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
		}


		/// <summary> Inits the class</summary>
		/// <param name="connectionString">the connectionstring to use </param>
		/// <param name="keepConnectionOpen">Signal to the adapter to keep connection open</param>
		private void InitClass(string connectionString, bool keepConnectionOpen)
		{
			// Every constructor ends here, so each adapter receives its connection string, its
			// connection mode and a CommandTimeOut of -1 in one place.
			this.ConnectionString = connectionString;
			this.KeepConnectionOpen = keepConnectionOpen;
            this.CommandTimeOut = -1;
        }


        /// <summary>loads Firebird connectionstring from .config</summary>
		/// <returns>connectionstring</returns>
		private string GetConnectionString()
		{
			// AppSettingsReader.GetValue throws when the key is absent from appSettings. The
			// constructors that read the config therefore fail at construction instead of yielding
			// an adapter with no connection string.
			System.Configuration.AppSettingsReader appSettingsReader = new System.Configuration.AppSettingsReader();
			return appSettingsReader.GetValue(ConnectionStringKeyName, typeof(System.String)).ToString();
		}
	}
}
