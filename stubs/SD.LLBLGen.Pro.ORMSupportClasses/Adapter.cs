// Stand-in for the LLBLGen Pro runtime library (SD.LLBLGen.Pro.ORMSupportClasses): own code written
// from the calls in this project; only the members the project uses.
// The data access adapter: fetches entities, collections and typed lists, saves entity graphs,
// deletes, and runs it all over the connection and transaction the database-specific subclass makes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IDataAccessAdapter : IDisposable
	{
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn);
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath);
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize);
		bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath);
		IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath);
		bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter);
		void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn,
			ISortExpression sortClauses, bool allowDuplicates, IGroupByCollection groupByClause);
		object GetScalar(IEntityField2 field, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter);
		bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave);
		bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction);
		bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction, bool recurse);
		int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave, bool recurse);
		bool DeleteEntity(IEntity2 entityToDelete);
		int DeleteEntityCollection(IEntityCollection2 collectionToDelete);
		int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filterBucket);
		int DeleteEntitiesDirectly(Type typeOfEntity, IRelationPredicateBucket filterBucket);
		bool IsTransactionInProgress { get; }
		void StartTransaction(IsolationLevel isolationLevelToUse, string name);
		void Commit();
		void Rollback();
	}

	public interface IComPlusAdapterContext { }

	/// <summary>COM+ context holder; nothing in this build creates one.</summary>
	public abstract class ComPlusAdapterContextBase : IComPlusAdapterContext
	{
		protected ComPlusAdapterContextBase() { }
		public DataAccessAdapterBase Adapter { get; private set; }
		public void SetAdapter(DataAccessAdapterBase adapter) { Adapter = adapter; }
		protected abstract IDbConnection CreateDatabaseConnection(string connectionString);
	}

	public abstract class DataAccessAdapterBase : IDataAccessAdapter
	{
		private readonly IPersistenceInfoProvider _names;
		private DynamicQueryEngineBase _engine;
		private IDbConnection _connection;
		private IDbTransaction _transaction;
		private int _openDepth;
		// entity states before the saves of the running transaction, restored on rollback
		private readonly List<KeyValuePair<IEntity2, object[]>> _savedStates = new List<KeyValuePair<IEntity2, object[]>>();

		protected DataAccessAdapterBase(IPersistenceInfoProvider persistenceInfoProvider)
		{
			_names = persistenceInfoProvider;
			TransactionIsolationLevel = IsolationLevel.ReadCommitted;
		}

		/// <summary>
		/// The COM+ context argument is dropped, so this adapter always works on its own connection
		/// and transactions; the library's COM+ adapter takes part in the context's distributed
		/// transaction instead.
		/// </summary>
		protected DataAccessAdapterBase(IComPlusAdapterContext comPlusContext, IPersistenceInfoProvider persistenceInfoProvider) : this(persistenceInfoProvider) { }

		public string ConnectionString { get; set; }
		public bool KeepConnectionOpen { get; set; }
		public int CommandTimeOut { get; set; }
		public IsolationLevel TransactionIsolationLevel { get; set; }
		public string TransactionName { get; set; }
		public bool IsTransactionInProgress => _transaction != null;
		protected IDbTransaction PhysicalTransaction => _transaction;

		protected abstract DynamicQueryEngineBase CreateDynamicQueryEngine();
		protected abstract IDbConnection CreateNewPhysicalConnection(string connectionString);
		protected abstract IDbTransaction CreateNewPhysicalTransaction();
		protected abstract DbDataAdapter CreateNewPhysicalDataAdapter();

		// Hooks that fill in the persistence info of predicates before a query is built.
		protected virtual void InsertPersistenceInfoObjects(IPredicateExpression filterToInspect) { }
		protected virtual void InsertPersistenceInfoObjects(IExpression expressionToInspect) { }
		protected virtual void InsertPersistenceInfoObjects(IRelationCollection relationsToInspect) { }
		protected virtual void InsertPersistenceInfoObjects(ISortExpression sortExpressionToInspect) { }
		protected virtual void InsertPersistenceInfoObjects(IGroupByCollection groupByToInspect) { }
		protected virtual void OnInsertPersistenceObjects(IPredicate predicate) { }

		protected IFieldPersistenceInfo GetFieldPersistenceInfo(IEntityField2 field)
		{
			if(field == null) { return null; }
			return new FieldPersistenceInfo(_names.GetTableName(field.ContainingObjectName), _names.GetColumnName(field.ContainingObjectName, field.Name));
		}

		private DynamicQueryEngineBase Engine => _engine ?? (_engine = CreateDynamicQueryEngine());

		#region Connection and transaction
		public IDbConnection GetActiveConnection()
		{
			if(_connection == null) { _connection = CreateNewPhysicalConnection(ConnectionString); }
			return _connection;
		}

		public void OpenConnection()
		{
			IDbConnection connection = GetActiveConnection();
			if(connection.State != ConnectionState.Open)
			{
				KeepDatabaseAttached();
				connection.Open();
			}
		}

		// An embedded database engine shuts down when its last connection closes, and one thread
		// attaching while another's last connection closes crashes it: one connection per
		// connection string stays open for the life of the process.
		private static readonly Dictionary<string, IDbConnection> _attached = new Dictionary<string, IDbConnection>();
		/// <summary>
		/// The library keeps no such connection: closing an adapter's connection there can release
		/// the last one to the database. Here the keeper is opened before the adapter's own
		/// connection, and only on the first open for a given connection string. If keeper.Open
		/// throws, nothing is stored, so the next OpenConnection tries again.
		/// </summary>
		private void KeepDatabaseAttached()
		{
			lock(_attached)
			{
				if(_attached.ContainsKey(ConnectionString)) { return; }
				IDbConnection keeper = CreateNewPhysicalConnection(ConnectionString);
				keeper.Open();
				_attached[ConnectionString] = keeper;
			}
		}

		public void CloseConnection()
		{
			if(_connection == null || _transaction != null) { return; }
			_connection.Close();
			_connection.Dispose();
			_connection = null;
		}

		public virtual void StartTransaction(IsolationLevel isolationLevelToUse, string name)
		{
			if(_transaction != null) { throw new InvalidOperationException("A transaction is already in progress."); }
			TransactionIsolationLevel = isolationLevelToUse;
			TransactionName = name;
			OpenConnection();
			_transaction = CreateNewPhysicalTransaction();
			_savedStates.Clear();
		}

		public virtual void Commit()
		{
			EndTransaction(true);
		}

		public virtual void Rollback()
		{
			EndTransaction(false);
		}

		private void EndTransaction(bool commit)
		{
			if(_transaction == null) { return; }
			try
			{
				if(commit) { _transaction.Commit(); }
				else
				{
					_transaction.Rollback();
					for(int i = _savedStates.Count - 1; i >= 0; i--) { RestoreState(_savedStates[i].Key, _savedStates[i].Value); }
				}
			}
			finally
			{
				_transaction.Dispose();
				_transaction = null;
				_savedStates.Clear();
				if(!KeepConnectionOpen && _openDepth == 0) { CloseConnection(); }
			}
		}

		/// <summary>Runs work inside one open connection (and, with ownTransaction, one transaction unless one is running).</summary>
		private T Run<T>(Func<T> work, bool ownTransaction = false)
		{
			bool startTransaction = ownTransaction && _transaction == null;
			_openDepth++;
			try
			{
				OpenConnection();
				if(startTransaction) { StartTransaction(IsolationLevel.ReadCommitted, "AdapterSave"); }
				T result = work();
				if(startTransaction) { Commit(); }
				return result;
			}
			catch
			{
				if(startTransaction) { Rollback(); }
				throw;
			}
			finally
			{
				_openDepth--;
				if(_openDepth == 0 && !KeepConnectionOpen && _transaction == null) { CloseConnection(); }
			}
		}

		private IDbCommand CreateCommand(string sql, SqlParameters parameters)
		{
			IDbCommand command = GetActiveConnection().CreateCommand();
			command.CommandText = sql;
			if(_transaction != null) { command.Transaction = _transaction; }
			if(CommandTimeOut > 0) { command.CommandTimeout = CommandTimeOut; }
			if(parameters != null)
			{
				foreach(KeyValuePair<string, object> pair in parameters.Values)
				{
					IDbDataParameter parameter = command.CreateParameter();
					parameter.ParameterName = pair.Key;
					parameter.Value = pair.Value ?? DBNull.Value;
					command.Parameters.Add(parameter);
				}
			}
			return command;
		}

		/// <summary>Executes a statement; a failure becomes an ORMQueryExecutionException carrying the query.</summary>
		private T Execute<T>(string sql, SqlParameters parameters, Func<IDbCommand, T> execute)
		{
			return Run(() =>
			{
				try
				{
					using(IDbCommand command = CreateCommand(sql, parameters))
					{
						return execute(command);
					}
				}
				catch(Exception ex) when(!(ex is ORMException))
				{
					string query = QueryText(sql, parameters);
					throw new ORMQueryExecutionException("An exception was caught during the execution of a query: " + ex.Message + ". Query: " + query, query, ex);
				}
			});
		}

		private static string QueryText(string sql, SqlParameters parameters)
		{
			StringBuilder text = new StringBuilder(sql);
			if(parameters != null)
			{
				foreach(KeyValuePair<string, object> pair in parameters.Values)
				{
					text.Append(Environment.NewLine).Append("\tParameter: ").Append(pair.Key).Append(" = ").Append(pair.Value ?? "NULL");
				}
			}
			return text.ToString();
		}

		public void Dispose()
		{
			if(_transaction != null) { Rollback(); }
			_openDepth = 0;
			CloseConnection();
		}
		#endregion

		#region Fetch
		private SqlParameters NewParameters() { return new SqlParameters(Engine.ParameterPrefix); }

		private string RowLimit(SqlParameters parameters, int first, int last)
		{
			return " " + Engine.CreateRowLimitClause(parameters.Add(first), parameters.Add(last));
		}

		/// <summary>Selects entities of the factory's type; extraFields are also read per row (into extraValues).</summary>
		private List<IEntity2> ReadEntities(IEntityFactory2 factory, IRelationCollection relations, IPredicate filter, ISortExpression sorter,
			int firstRow, int lastRow, IEntityFieldCore[] extraFields = null, List<object[]> extraValues = null)
		{
			IEntityFields2 fields = factory.CreateFields();
			string entityName = fields[0].ContainingObjectName;
			if(filter is IPredicateExpression expression) { InsertPersistenceInfoObjects(expression); }
			InsertPersistenceInfoObjects(relations);
			InsertPersistenceInfoObjects(sorter);
			SqlParameters parameters = NewParameters();
			QueryBuilder query = new QueryBuilder(_names, parameters, entityName);
			query.AddRelations(relations);
			List<string> columns = new List<string>();
			for(int i = 0; i < fields.Count; i++) { columns.Add(query.Column(fields[i], string.Empty)); }
			foreach(IEntityFieldCore extra in extraFields ?? new IEntityFieldCore[0]) { columns.Add(query.Column(extra)); }
			string sql = "SELECT " + string.Join(", ", columns) + " FROM " + query.From + query.Where(filter) + query.OrderBy(sorter);
			if(lastRow > 0) { sql += RowLimit(parameters, firstRow, lastRow); }
			bool removeDuplicates = relations != null && relations.Count > 0;
			return Execute(sql, parameters, command =>
			{
				List<IEntity2> toReturn = new List<IEntity2>();
				HashSet<string> seen = new HashSet<string>();
				using(IDataReader reader = command.ExecuteReader())
				{
					while(reader.Read())
					{
						IEntity2 entity = factory.Create();
						ReadFields(entity, reader);
						if(extraValues != null)
						{
							object[] values = new object[extraFields.Length];
							for(int i = 0; i < values.Length; i++) { values[i] = Value(reader.GetValue(fields.Count + i), extraFields[i].DataType); }
							extraValues.Add(values);
						}
						else if(removeDuplicates && !seen.Add(Key(entity, PrimaryKeyIndexes(entity))))
						{
							continue;
						}
						toReturn.Add(entity);
					}
				}
				return toReturn;
			});
		}

		private static void ReadFields(IEntity2 entity, IDataReader reader)
		{
			IEntityFields2 fields = entity.Fields;
			for(int i = 0; i < fields.Count; i++)
			{
				object value = Value(reader.GetValue(i), fields[i].DataType);
				fields[i].CurrentValue = value;
				fields[i].DbValue = value;
				fields[i].IsChanged = false;
				fields[i].IsNull = value == null;
			}
			entity.IsNew = false;
			entity.IsDirty = false;
		}

		private static object Value(object dbValue, Type dataType)
		{
			if(dbValue == null || dbValue is DBNull) { return null; }
			if(dataType == null || dataType.IsInstanceOfType(dbValue)) { return dbValue; }
			return Convert.ChangeType(dbValue, dataType);
		}

		private static int[] PrimaryKeyIndexes(IEntity2 entity)
		{
			List<int> toReturn = new List<int>();
			for(int i = 0; i < entity.Fields.Count; i++)
			{
				if(entity.Fields[i].IsPrimaryKey) { toReturn.Add(i); }
			}
			return toReturn.ToArray();
		}

		private static string Key(IEntity2 entity, IEnumerable<int> fieldIndexes)
		{
			return string.Join("|", fieldIndexes.Select(i => Convert.ToString(entity.Fields[i].CurrentValue)));
		}

		private static IPredicateExpression PrimaryKeyFilter(IEntity2 entity)
		{
			IPredicateExpression filter = new PredicateExpression();
			foreach(int i in PrimaryKeyIndexes(entity))
			{
				filter.Add(new FieldCompareValuePredicate(entity.Fields[i], null, ComparisonOperator.Equal, entity.Fields[i].CurrentValue));
			}
			return filter;
		}

		private static void CopyFetched(IEntity2 source, IEntity2 target)
		{
			for(int i = 0; i < target.Fields.Count; i++)
			{
				IEntityField2 from = source.Fields[i], to = target.Fields[i];
				to.CurrentValue = from.CurrentValue;
				to.DbValue = from.DbValue;
				to.IsChanged = false;
				to.IsNull = from.IsNull;
			}
			target.IsNew = false;
			target.IsDirty = false;
		}

		private IEntityFactory2 FactoryOf(IEntity2 entity)
		{
			return ((EntityBase2)entity).GetEntityFactory();
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, null, null, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, prefetchPath, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, null, pageNumber, pageSize);
		}

		private void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int max, ISortExpression sorter, IPrefetchPath2 prefetchPath, int pageNumber, int pageSize)
		{
			int first = 1, last = max;
			if(pageNumber > 0 && pageSize > 0)
			{
				first = (pageNumber - 1) * pageSize + 1;
				last = pageNumber * pageSize;
			}
			Run(() =>
			{
				List<IEntity2> entities = ReadEntities(collectionToFill.EntityFactoryToUse, filterBucket?.Relations, filterBucket?.PredicateExpression, sorter, first, last);
				foreach(IEntity2 entity in entities) { ((EntityCollectionBase2)collectionToFill).AddFetched(entity); }
				FetchPrefetchPath(entities, prefetchPath);
				return true;
			});
		}

		public bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath)
		{
			return FetchInto(entityToFetch, null, PrimaryKeyFilter(entityToFetch), prefetchPath);
		}

		public bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter)
		{
			return FetchInto(entityToFetch, null, uniqueConstraintFilter, null);
		}

		public IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath)
		{
			IEntity2 toReturn = entityFactoryToUse.Create();
			FetchInto(toReturn, filterBucket?.Relations, filterBucket?.PredicateExpression, prefetchPath);
			return toReturn;
		}

		private bool FetchInto(IEntity2 entity, IRelationCollection relations, IPredicateExpression filter, IPrefetchPath2 prefetchPath)
		{
			return Run(() =>
			{
				List<IEntity2> found = ReadEntities(FactoryOf(entity), relations, filter, null, 1, 1);
				if(found.Count == 0) { return false; }
				CopyFetched(found[0], entity);
				FetchPrefetchPath(new List<IEntity2> { entity }, prefetchPath);
				return true;
			});
		}

		/// <summary>Fetches each path element with one query over the keys of the given entities and sets the results into their property.</summary>
		private void FetchPrefetchPath(List<IEntity2> roots, IPrefetchPath2 prefetchPath)
		{
			if(prefetchPath == null || roots.Count == 0) { return; }
			for(int p = 0; p < prefetchPath.Count; p++)
			{
				IPrefetchPathElement2 element = prefetchPath[p];
				IEntityRelation relation = element.Relation;
				IEntityFactory2 factory = element.EntityFactoryToUse;
				int amount = relation.AmountFields;
				bool manyToOne = element.TypeOfRelation == RelationType.ManyToOne;
				// root side and fetched side fields of the relation (for m:n the fetched side is the intermediate entity)
				IEntityFieldCore[] rootFields = Enumerable.Range(0, amount).Select(i => manyToOne ? relation.GetFKEntityFieldCore(i) : relation.GetPKEntityFieldCore(i)).ToArray();
				IEntityFieldCore[] otherFields = Enumerable.Range(0, amount).Select(i => manyToOne ? relation.GetPKEntityFieldCore(i) : relation.GetFKEntityFieldCore(i)).ToArray();
				Dictionary<string, List<IEntity2>> rootsByKey = new Dictionary<string, List<IEntity2>>();
				foreach(IEntity2 root in roots)
				{
					if(rootFields.Any(f => root.Fields[f.FieldIndex].CurrentValue == null)) { continue; }
					string key = Key(root, rootFields.Select(f => f.FieldIndex));
					if(!rootsByKey.TryGetValue(key, out List<IEntity2> list)) { rootsByKey[key] = list = new List<IEntity2>(); }
					list.Add(root);
				}
				if(rootsByKey.Count == 0) { continue; }
				int last = element.MaxAmountOfItemsToReturn > 0 && roots.Count == 1 ? element.MaxAmountOfItemsToReturn : 0;
				List<IEntity2> rootSamples = rootsByKey.Values.Select(l => l[0]).ToList();
				// The library switches from a list of key values to a subquery once the root count
				// passes its threshold. This stub always sends IN lists, with at most 500 distinct
				// root keys per query. For example, 1200 keys become three queries of 500, 500 and
				// 200.
				foreach(List<IEntity2> chunk in Chunks(rootSamples, 500))
				{
					IPredicateExpression filter = new PredicateExpression();
					for(int i = 0; i < amount; i++)
					{
						IEntityFieldCore rootField = rootFields[i];
						filter.Add(new FieldCompareRangePredicate(otherFields[i], null, chunk.Select(r => r.Fields[rootField.FieldIndex].CurrentValue).Distinct().ToArray()));
					}
					if(element.Filter != null) { filter.AddWithAnd(element.Filter); }
					if(element.TypeOfRelation == RelationType.ManyToMany)
					{
						// fetched entities joined to the intermediate entity, whose foreign key tells the root
						IRelationCollection relations = new RelationCollection();
						for(int i = 1; i < element.FilterRelations.Count; i++)
						{
							relations.Add(element.FilterRelations[i].Relation);
						}
						List<object[]> rootKeys = new List<object[]>();
						List<IEntity2> fetched = ReadEntities(factory, relations, filter, element.Sorter, 1, last, otherFields, rootKeys);
						Dictionary<string, IEntity2> unique = new Dictionary<string, IEntity2>();
						for(int r = 0; r < fetched.Count; r++)
						{
							string fetchedKey = Key(fetched[r], PrimaryKeyIndexes(fetched[r]));
							if(!unique.TryGetValue(fetchedKey, out IEntity2 entity)) { unique[fetchedKey] = entity = fetched[r]; }
							if(rootsByKey.TryGetValue(string.Join("|", rootKeys[r].Select(Convert.ToString)), out List<IEntity2> owners))
							{
								foreach(IEntity2 owner in owners) { owner.SetRelatedEntityProperty(element.PropertyName, entity); }
							}
						}
					}
					else
					{
						foreach(IEntity2 entity in ReadEntities(factory, null, filter, element.Sorter, 1, last))
						{
							if(rootsByKey.TryGetValue(Key(entity, otherFields.Select(f => f.FieldIndex)), out List<IEntity2> owners))
							{
								foreach(IEntity2 owner in owners) { owner.SetRelatedEntityProperty(element.PropertyName, entity); }
							}
						}
					}
				}
			}
		}

		private static IEnumerable<List<T>> Chunks<T>(List<T> items, int size)
		{
			for(int i = 0; i < items.Count; i += size) { yield return items.GetRange(i, Math.Min(size, items.Count - i)); }
		}

		/// <summary>Fills the table with one column per field, named by the field's alias; aggregates and GROUP BY / HAVING as given.</summary>
		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn,
			ISortExpression sortClauses, bool allowDuplicates, IGroupByCollection groupByClause)
		{
			IRelationCollection relations = filterBucket?.Relations;
			string rootEntity = fieldCollectionToFetch[0].ContainingObjectName;
			if(relations != null && relations.Count > 0)
			{
				IEntityRelation first = relations[0].Relation;
				rootEntity = (first.StartEntityIsPkSide ? first.GetPKEntityFieldCore(0) : first.GetFKEntityFieldCore(0)).ContainingObjectName;
			}
			InsertPersistenceInfoObjects(filterBucket?.PredicateExpression);
			InsertPersistenceInfoObjects(groupByClause);
			SqlParameters parameters = NewParameters();
			QueryBuilder query = new QueryBuilder(_names, parameters, rootEntity);
			query.AddRelations(relations);
			List<string> columns = new List<string>();
			for(int i = 0; i < fieldCollectionToFetch.Count; i++) { columns.Add(query.Expression(fieldCollectionToFetch[i])); }
			StringBuilder sql = new StringBuilder("SELECT ").Append(allowDuplicates ? string.Empty : "DISTINCT ").Append(string.Join(", ", columns))
				.Append(" FROM ").Append(query.From).Append(query.Where(filterBucket?.PredicateExpression));
			if(groupByClause != null && groupByClause.Count > 0)
			{
				List<string> groups = new List<string>();
				for(int i = 0; i < groupByClause.Count; i++) { groups.Add(query.Column(groupByClause[i])); }
				sql.Append(" GROUP BY ").Append(string.Join(", ", groups));
				string having = query.Predicate(groupByClause.HavingClause);
				if(having.Length > 0) { sql.Append(" HAVING ").Append(having); }
			}
			sql.Append(query.OrderBy(sortClauses));
			if(maxNumberOfItemsToReturn > 0) { sql.Append(RowLimit(parameters, 1, maxNumberOfItemsToReturn)); }
			Execute(sql.ToString(), parameters, command =>
			{
				DataColumn[] targets = new DataColumn[fieldCollectionToFetch.Count];
				for(int i = 0; i < targets.Length; i++)
				{
					IEntityFieldCore field = fieldCollectionToFetch[i];
					targets[i] = dataTableToFill.Columns[field.Alias] ?? dataTableToFill.Columns.Add(field.Alias, ResultType(field));
				}
				using(IDataReader reader = command.ExecuteReader())
				{
					while(reader.Read())
					{
						DataRow row = dataTableToFill.NewRow();
						for(int i = 0; i < targets.Length; i++)
						{
							object value = Value(reader.GetValue(i), targets[i].DataType);
							row[targets[i]] = value ?? (object)DBNull.Value;
						}
						dataTableToFill.Rows.Add(row);
					}
				}
				return true;
			});
		}

		private static Type ResultType(IEntityFieldCore field)
		{
			return field.AggregateFunctionToApply == AggregateFunction.Count ? typeof(int) : field.DataType;
		}

		/// <summary>One aggregate (or value) of a field over the filtered rows; COUNT as Int32.</summary>
		public object GetScalar(IEntityField2 field, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
		{
			// The library evaluates an expression passed here. This stub throws for any non-null
			// expression, so callers can only ask for a plain field with an aggregate.
			if(expressionToExecute != null) { throw new NotSupportedException("Expressions are not supported."); }
			if(filter is IPredicateExpression expression) { InsertPersistenceInfoObjects(expression); }
			SqlParameters parameters = NewParameters();
			QueryBuilder query = new QueryBuilder(_names, parameters, field.ContainingObjectName);
			AggregateFunction previous = field.AggregateFunctionToApply;
			field.AggregateFunctionToApply = aggregateToApply;
			string sql = "SELECT " + query.Expression(field) + " FROM " + query.From + query.Where(filter);
			field.AggregateFunctionToApply = previous;
			return Execute(sql, parameters, command => Value(command.ExecuteScalar(), aggregateToApply == AggregateFunction.Count ? typeof(int) : field.DataType));
		}
		#endregion

		#region Save
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave)
		{
			return SaveEntity(entityToSave, refetchAfterSave, null, true);
		}

		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction)
		{
			return SaveEntity(entityToSave, refetchAfterSave, updateRestriction, true);
		}

		/// <summary>Saves the entity; with recurse, first the entities it refers to, then it, then the entities in its collections.</summary>
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction, bool recurse)
		{
			if(!recurse) { return Run(() => SaveSingle(entityToSave, refetchAfterSave, updateRestriction)); }
			return Run(() => SaveGraph(entityToSave, refetchAfterSave, updateRestriction, new HashSet<IEntity2>()), true);
		}

		public int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave, bool recurse)
		{
			return Run(() =>
			{
				int saved = 0;
				HashSet<IEntity2> visited = new HashSet<IEntity2>();
				foreach(IEntity2 entity in collectionToSave.Cast<IEntity2>().ToList())
				{
					if(!entity.IsNew && !entity.IsDirty && !recurse) { continue; }
					bool wasChanged = entity.IsNew || entity.IsDirty;
					if(recurse) { SaveGraph(entity, refetchSavedEntitiesAfterSave, null, visited); }
					else { SaveSingle(entity, refetchSavedEntitiesAfterSave, null); }
					if(wasChanged) { saved++; }
				}
				return saved;
			}, true);
		}

		private bool SaveGraph(IEntity2 entity, bool refetch, IPredicateExpression updateRestriction, HashSet<IEntity2> visited)
		{
			if(!visited.Add(entity)) { return true; }
			IEnumerable<IEntity2> pkSide = (entity.GetDependentRelatedEntities()?.Cast<IEntity2>() ?? Enumerable.Empty<IEntity2>()).Concat(((EntityBase2)entity).PkSideEntities).ToList();
			foreach(IEntity2 related in pkSide) { SaveGraph(related, refetch, null, visited); }
			bool result = SaveSingle(entity, refetch, updateRestriction);
			foreach(IEntity2 related in entity.GetDependingRelatedEntities()?.Cast<IEntity2>().ToList() ?? new List<IEntity2>())
			{
				SaveGraph(related, refetch, null, visited);
			}
			foreach(IEntityCollection2 collection in entity.GetMemberEntityCollections())
			{
				foreach(IEntity2 member in collection.Cast<IEntity2>().ToList()) { SaveGraph(member, refetch, null, visited); }
			}
			return result;
		}

		/// <summary>Inserts (identity read back) or updates the changed fields of one entity; validator before, AfterSave after.</summary>
		private bool SaveSingle(IEntity2 entity, bool refetch, IPredicateExpression updateRestriction)
		{
			EntityBase2 entityBase = (EntityBase2)entity;
			entityBase.SyncForeignKeys();
			if(!entity.IsNew && !entity.IsDirty) { return true; }
			entity.Validator?.ValidateEntityBeforeSave(entity);
			if(_transaction != null) { _savedStates.Add(new KeyValuePair<IEntity2, object[]>(entity, SaveState(entity))); }
			string entityName = entity.LLBLGenProEntityName;
			string table = _names.GetTableName(entityName);
			IEntityFields2 fields = entity.Fields;
			SqlParameters parameters = NewParameters();
			bool result;
			if(entity.IsNew)
			{
				List<string> columns = new List<string>(), values = new List<string>();
				IEntityField2 identity = null;
				for(int i = 0; i < fields.Count; i++)
				{
					IEntityField2 field = fields[i];
					// The library reads a key back only for a field mapped to an identity or
					// sequence. This stub treats every primary key field still unset on a new
					// entity as generated by the database and reads it back through RETURNING. If
					// several key fields are unset, only the last one found is read back.
					if(field.IsPrimaryKey && !field.IsChanged) { identity = field; continue; }
					if(!field.IsChanged) { continue; }
					columns.Add(_names.GetColumnName(entityName, field.Name));
					values.Add(parameters.Add(field.CurrentValue));
				}
				string sql = columns.Count == 0 ? Engine.CreateInsertDefaultValues(table)
					: "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
				if(identity != null)
				{
					sql += " " + Engine.CreateReturningClause(_names.GetColumnName(entityName, identity.Name));
					identity.CurrentValue = Execute(sql, parameters, command => Value(command.ExecuteScalar(), identity.DataType));
				}
				else
				{
					Execute(sql, parameters, command => command.ExecuteNonQuery());
				}
				result = true;
			}
			else
			{
				List<string> assignments = new List<string>();
				for(int i = 0; i < fields.Count; i++)
				{
					IEntityField2 field = fields[i];
					if(field.IsChanged && !field.IsPrimaryKey)
					{
						assignments.Add(_names.GetColumnName(entityName, field.Name) + " = " + parameters.Add(field.CurrentValue));
					}
				}
				result = true;
				if(assignments.Count > 0)
				{
					QueryBuilder query = new QueryBuilder(_names, parameters, entityName);
					IPredicateExpression filter = PrimaryKeyFilter(entity);
					if(updateRestriction != null) { filter.AddWithAnd(updateRestriction); }
					string sql = "UPDATE " + query.From + " SET " + string.Join(", ", assignments) + query.Where(filter);
					result = Execute(sql, parameters, command => command.ExecuteNonQuery()) > 0;
				}
			}
			if(!result) { return false; }
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i].DbValue = fields[i].CurrentValue;
				fields[i].IsChanged = false;
				fields[i].IsNull = fields[i].CurrentValue == null;
			}
			entity.IsNew = false;
			entity.IsDirty = false;
			if(refetch) { FetchInto(entity, null, PrimaryKeyFilter(entity), null); }
			entityBase.RaiseAfterSave();
			return true;
		}

		private static object[] SaveState(IEntity2 entity)
		{
			IEntityFields2 fields = entity.Fields;
			object[] state = new object[fields.Count * 3 + 2];
			for(int i = 0; i < fields.Count; i++)
			{
				state[i * 3] = fields[i].CurrentValue;
				state[i * 3 + 1] = fields[i].DbValue;
				state[i * 3 + 2] = fields[i].IsChanged;
			}
			state[state.Length - 2] = entity.IsNew;
			state[state.Length - 1] = entity.IsDirty;
			return state;
		}

		private static void RestoreState(IEntity2 entity, object[] state)
		{
			IEntityFields2 fields = entity.Fields;
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i].CurrentValue = state[i * 3];
				fields[i].DbValue = state[i * 3 + 1];
				fields[i].IsChanged = (bool)state[i * 3 + 2];
			}
			entity.IsNew = (bool)state[state.Length - 2];
			entity.IsDirty = (bool)state[state.Length - 1];
		}
		#endregion

		#region Delete
		public bool DeleteEntity(IEntity2 entityToDelete)
		{
			string entityName = entityToDelete.LLBLGenProEntityName;
			SqlParameters parameters = NewParameters();
			QueryBuilder query = new QueryBuilder(_names, parameters, entityName);
			string sql = "DELETE FROM " + query.From + query.Where(PrimaryKeyFilter(entityToDelete));
			return Execute(sql, parameters, command => command.ExecuteNonQuery()) > 0;
		}

		public int DeleteEntityCollection(IEntityCollection2 collectionToDelete)
		{
			return Run(() => collectionToDelete.Cast<IEntity2>().ToList().Count(DeleteEntity), true);
		}

		/// <summary>Deletes the rows of an entity matching the filter; the name may carry an "Entity" or "Collection" suffix or neither.</summary>
		public int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filterBucket)
		{
			if(entityName.EndsWith("Collection")) { entityName = entityName.Substring(0, entityName.Length - "Collection".Length); }
			if(!entityName.EndsWith("Entity")) { entityName += "Entity"; }
			// The library accepts relations in a direct delete's bucket. This stub throws when any
			// are given, so the filter may only use fields of the entity being deleted.
			if(filterBucket?.Relations != null && filterBucket.Relations.Count > 0) { throw new NotSupportedException("Relations in a direct delete are not supported."); }
			InsertPersistenceInfoObjects(filterBucket?.PredicateExpression);
			SqlParameters parameters = NewParameters();
			QueryBuilder query = new QueryBuilder(_names, parameters, entityName);
			string sql = "DELETE FROM " + query.From + query.Where(filterBucket?.PredicateExpression);
			return Execute(sql, parameters, command => command.ExecuteNonQuery());
		}

		public int DeleteEntitiesDirectly(Type typeOfEntity, IRelationPredicateBucket filterBucket)
		{
			return DeleteEntitiesDirectly(typeOfEntity.Name, filterBucket);
		}
		#endregion
	}

	/// <summary>Saves and deletes queued by the callers, committed together in one transaction.</summary>
	public class UnitOfWork2
	{
		private readonly List<KeyValuePair<IEntity2, bool>> _toSave = new List<KeyValuePair<IEntity2, bool>>();
		private readonly List<IEntity2> _toDelete = new List<IEntity2>();

		public bool AddForSave(IEntity2 entityToSave, bool refetch)
		{
			if(_toSave.Exists(p => ReferenceEquals(p.Key, entityToSave))) { return false; }
			_toSave.Add(new KeyValuePair<IEntity2, bool>(entityToSave, refetch));
			return true;
		}

		public bool AddForDelete(IEntity2 entityToDelete)
		{
			if(_toDelete.Contains(entityToDelete)) { return false; }
			_toDelete.Add(entityToDelete);
			return true;
		}

		/// <summary>Saves (recursively), then deletes; on failure rolls back and rethrows.</summary>
		public int Commit(IDataAccessAdapter adapterToUse, bool autoCommit)
		{
			bool ownTransaction = !adapterToUse.IsTransactionInProgress;
			if(ownTransaction) { adapterToUse.StartTransaction(IsolationLevel.ReadCommitted, "UnitOfWork2"); }
			int count = 0;
			try
			{
				foreach(KeyValuePair<IEntity2, bool> pair in _toSave)
				{
					adapterToUse.SaveEntity(pair.Key, pair.Value, null, true);
					count++;
				}
				foreach(IEntity2 entity in _toDelete)
				{
					adapterToUse.DeleteEntity(entity);
					count++;
				}
				if(ownTransaction && autoCommit) { adapterToUse.Commit(); }
			}
			catch
			{
				if(ownTransaction) { adapterToUse.Rollback(); }
				throw;
			}
			return count;
		}
	}

	[Serializable]
	public class ORMException : ApplicationException
	{
		public ORMException(string message) : base(message) { }
		public ORMException(string message, Exception innerException) : base(message, innerException) { }
	}

	/// <summary>A query failed; QueryExecuted holds its text and parameters.</summary>
	[Serializable]
	public class ORMQueryExecutionException : ORMException
	{
		public ORMQueryExecutionException(string message, string queryExecuted, Exception innerException) : base(message, innerException) { QueryExecuted = queryExecuted; }
		public string QueryExecuted { get; }
	}

	/// <summary>Thrown by validators to stop a save.</summary>
	[Serializable]
	public class ORMEntityValidationException : ORMException
	{
		public ORMEntityValidationException(string message, IEntityCore entityValidated) : base(message) { EntityValidated = entityValidated; }
		public IEntityCore EntityValidated { get; }
	}
}
