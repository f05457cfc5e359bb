// Stand-in for the LLBLGen Pro runtime library (SD.LLBLGen.Pro.ORMSupportClasses): own code written
// from the calls in this project; only the members the project uses.
// Turns entities, relations, predicates, sort and group-by into SQL text; every value becomes a parameter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Database-specific parts of the SQL (implemented per database by a DQE assembly).</summary>
	public abstract class DynamicQueryEngineBase
	{
		/// <summary>Row limit clause placed after ORDER BY, taking parameter names for the first and last row (1-based).</summary>
		public abstract string CreateRowLimitClause(string firstRowParameter, string lastRowParameter);
		/// <summary>Clause that returns the given column of an inserted row.</summary>
		public abstract string CreateReturningClause(string column);
		/// <summary>Statement inserting a row of defaults only.</summary>
		public abstract string CreateInsertDefaultValues(string table);
		public virtual string ParameterPrefix => "@";
	}

	/// <summary>The parameters of one statement (shared by its subqueries) and the table alias counter.</summary>
	internal class SqlParameters
	{
		public readonly List<KeyValuePair<string, object>> Values = new List<KeyValuePair<string, object>>();
		public int AliasCounter;
		public readonly string Prefix;
		public SqlParameters(string prefix) { Prefix = prefix; }

		public string Add(object value)
		{
			if(value is Enum) { value = Convert.ToInt32(value); }
			string name = Prefix + "p" + Values.Count;
			Values.Add(new KeyValuePair<string, object>(name, value));
			return name;
		}
	}

	internal class QueryBuilder
	{
		private class Occurrence
		{
			public string Entity;
			public string Alias;
			public string SqlAlias;
			public Occurrence From;
		}

		private readonly IPersistenceInfoProvider _names;
		private readonly SqlParameters _parameters;
		private readonly List<Occurrence> _occurrences = new List<Occurrence>();
		private readonly StringBuilder _from = new StringBuilder();

		public QueryBuilder(IPersistenceInfoProvider names, SqlParameters parameters, string rootEntity)
		{
			_names = names;
			_parameters = parameters;
			Occurrence root = NewOccurrence(rootEntity, null, null);
			_from.Append(_names.GetTableName(rootEntity)).Append(' ').Append(root.SqlAlias);
		}

		public string From => _from.ToString();
		public string RootAlias => _occurrences[0].SqlAlias;
		public SqlParameters Parameters => _parameters;

		private Occurrence NewOccurrence(string entity, string alias, Occurrence from)
		{
			Occurrence toReturn = new Occurrence { Entity = entity, Alias = alias ?? string.Empty, SqlAlias = "T" + _parameters.AliasCounter++, From = from };
			_occurrences.Add(toReturn);
			return toReturn;
		}

		private Occurrence Find(string entity, string alias)
		{
			if(!string.IsNullOrEmpty(alias))
			{
				foreach(Occurrence o in _occurrences)
				{
					if(o.Entity == entity && o.Alias == alias) { return o; }
				}
			}
			foreach(Occurrence o in _occurrences)
			{
				if(o.Entity == entity) { return o; }
			}
			return null;
		}

		/// <summary>Adds an INNER JOIN per relation; a relation joins to the occurrence of its start (or else end) entity already present.</summary>
		public void AddRelations(IRelationCollection relations)
		{
			if(relations == null) { return; }
			for(int i = 0; i < relations.Count; i++)
			{
				RelationElement element = relations[i];
				IEntityRelation relation = element.Relation;
				if(relation.TypeOfRelation == RelationType.ManyToMany) { throw new NotSupportedException("m:n relations can't be joined directly."); }
				string pkEntity = relation.GetPKEntityFieldCore(0).ContainingObjectName;
				string fkEntity = relation.GetFKEntityFieldCore(0).ContainingObjectName;
				string startEntity = relation.StartEntityIsPkSide ? pkEntity : fkEntity;
				string endEntity = relation.StartEntityIsPkSide ? fkEntity : pkEntity;
				string startAlias = element.AliasStart, endAlias = element.AliasEnd;
				Occurrence start = Find(startEntity, startAlias);
				bool startIsPkSide = relation.StartEntityIsPkSide;
				if(start == null)
				{
					start = Find(endEntity, endAlias);
					if(start == null) { throw new InvalidOperationException("Relation " + startEntity + " - " + endEntity + " does not join to the query."); }
					string swap = endEntity; endEntity = startEntity; startEntity = swap;
					endAlias = startAlias;
					startIsPkSide = !startIsPkSide;
				}
				bool known = _occurrences.Exists(o => o.Entity == endEntity && o.Alias == (endAlias ?? string.Empty) && o.From == start);
				if(known) { continue; }
				Occurrence end = NewOccurrence(endEntity, endAlias, start);
				Occurrence pkSide = startIsPkSide ? start : end;
				Occurrence fkSide = startIsPkSide ? end : start;
				_from.Append(" INNER JOIN ").Append(_names.GetTableName(endEntity)).Append(' ').Append(end.SqlAlias).Append(" ON ");
				for(int f = 0; f < relation.AmountFields; f++)
				{
					if(f > 0) { _from.Append(" AND "); }
					_from.Append(Column(pkSide, relation.GetPKEntityFieldCore(f))).Append(" = ").Append(Column(fkSide, relation.GetFKEntityFieldCore(f)));
				}
			}
		}

		private string Column(Occurrence occurrence, IEntityFieldCore field)
		{
			return occurrence.SqlAlias + "." + _names.GetColumnName(field.ContainingObjectName, field.Name);
		}

		/// <summary>The qualified column of a field, bound to the occurrence with its alias, or else the first of its entity.</summary>
		public string Column(IEntityFieldCore field, string objectAlias = null, IFieldPersistenceInfo persistenceInfo = null)
		{
			Occurrence occurrence = Find(field.ContainingObjectName, objectAlias ?? field.ObjectAlias);
			if(occurrence == null) { throw new InvalidOperationException("Field " + field.ContainingObjectName + "." + field.Name + " is not part of the query."); }
			string column = persistenceInfo != null ? persistenceInfo.SourceColumnName : _names.GetColumnName(field.ContainingObjectName, field.Name);
			return occurrence.SqlAlias + "." + column;
		}

		/// <summary>A field as a select/sort expression, with its aggregate.</summary>
		public string Expression(IEntityFieldCore field)
		{
			string column = Column(field);
			switch(field.AggregateFunctionToApply)
			{
				case AggregateFunction.Count: return "COUNT(" + column + ")";
				case AggregateFunction.Sum: return "SUM(" + column + ")";
				// Only Count and Sum are wrapped. Any other aggregate function, such as Avg, Max
				// or Min, gives the bare column in this stub, while LLBLGen Pro applies it.
				default: return column;
			}
		}

		public string Where(IPredicate predicate)
		{
			string sql = Predicate(predicate);
			return sql.Length == 0 ? string.Empty : " WHERE " + sql;
		}

		public string OrderBy(ISortExpression sorter)
		{
			if(sorter == null || sorter.Count == 0) { return string.Empty; }
			StringBuilder sql = new StringBuilder(" ORDER BY ");
			for(int i = 0; i < sorter.Count; i++)
			{
				ISortClause clause = sorter[i];
				if(i > 0) { sql.Append(", "); }
				// The sort column is resolved through the field's own ObjectAlias. The clause's
				// ObjectAlias and PersistenceInfo are ignored here, unlike in LLBLGen Pro, where
				// the sort clause's alias picks the occurrence that is sorted on.
				sql.Append(Expression(clause.FieldToSortCore)).Append(clause.SortOperatorToUse == SortOperator.Descending ? " DESC" : " ASC");
			}
			return sql.ToString();
		}

		public string Predicate(IPredicate predicate)
		{
			if(predicate == null) { return string.Empty; }
			string sql = PredicateBody(predicate);
			if(sql.Length > 0 && predicate.Negate) { sql = "NOT (" + sql + ")"; }
			return sql;
		}

		private string PredicateBody(IPredicate predicate)
		{
			switch(predicate)
			{
				case IPredicateExpression expression:
					StringBuilder sql = new StringBuilder();
					string pendingOperator = null;
					for(int i = 0; i < expression.Count; i++)
					{
						IPredicateExpressionElement element = expression[i];
						if(element.Type == PredicateExpressionElementType.Operator)
						{
							pendingOperator = (PredicateExpressionOperator)element.Contents == PredicateExpressionOperator.Or ? " OR " : " AND ";
							continue;
						}
						string part = Predicate((IPredicate)element.Contents);
						if(part.Length == 0) { continue; }
						if(sql.Length > 0) { sql.Append(pendingOperator ?? " AND "); }
						sql.Append(part);
					}
					return sql.Length == 0 ? string.Empty : "(" + sql + ")";
				case FieldCompareValuePredicate compare:
					string column = Column(compare.FieldCore, compare.ObjectAlias, compare.PersistenceInfo);
					if(compare.Value == null || compare.Value is DBNull)
					{
						return column + (compare.Operator == ComparisonOperator.NotEqual ? " IS NOT NULL" : " IS NULL");
					}
					return column + " " + OperatorText(compare.Operator) + " " + _parameters.Add(compare.Value);
				case FieldCompareNullPredicate compareNull:
					return Column(compareNull.FieldCore, compareNull.ObjectAlias, compareNull.PersistenceInfo) + " IS NULL";
				case FieldBetweenPredicate between:
					return Column(between.FieldCore, between.ObjectAlias, between.PersistenceInfo) + " BETWEEN " + ValueOrField(between.ValueBegin) + " AND " + ValueOrField(between.ValueEnd);
				case FieldLikePredicate like:
					return Column(like.FieldCore, like.ObjectAlias, like.PersistenceInfo) + " LIKE " + _parameters.Add(like.Pattern)
						+ (string.IsNullOrEmpty(like.EscapeCharacter) ? string.Empty : " ESCAPE " + _parameters.Add(like.EscapeCharacter));
				case FieldCompareRangePredicate range:
					List<string> names = new List<string>();
					foreach(object value in Flatten(range.Values)) { names.Add(_parameters.Add(value)); }
					if(names.Count == 0) { return "1 = 0"; }
					return Column(range.FieldCore, range.ObjectAlias, range.PersistenceInfo) + " IN (" + string.Join(", ", names) + ")";
				case FieldCompareSetPredicate set:
					QueryBuilder sub = new QueryBuilder(_names, _parameters, set.SetFieldCore.ContainingObjectName);
					sub.AddRelations(set.SetRelations);
					string subQuery = "SELECT " + sub.Column(set.SetFieldCore, null, set.PersistenceInfoSetField) + " FROM " + sub.From + sub.Where(set.SetFilterAsPredicateExpression);
					return Column(set.FieldCore, null, set.PersistenceInfoField) + " IN (" + subQuery + ")";
				// FieldCompareExpressionPredicate, FieldFullTextSearchPredicate and any other kind
				// not listed above end here with NotSupportedException. LLBLGen Pro writes SQL for
				// them.
				default:
					throw new NotSupportedException("Predicate of type " + predicate.GetType().Name + " is not supported.");
			}
		}

		private string ValueOrField(object value)
		{
			return value is IEntityFieldCore field ? Column(field) : _parameters.Add(value);
		}

		private static IEnumerable Flatten(object[] values)
		{
			foreach(object value in values ?? new object[0])
			{
				if(value is ICollection inner && !(value is string))
				{
					foreach(object item in inner) { yield return item; }
				}
				else { yield return value; }
			}
		}

		private static string OperatorText(ComparisonOperator op)
		{
			switch(op)
			{
				case ComparisonOperator.NotEqual: return "<>";
				case ComparisonOperator.GreaterThan: return ">";
				case ComparisonOperator.GreaterEqual: return ">=";
				case ComparisonOperator.LesserThan: return "<";
				case ComparisonOperator.LessEqual: return "<=";
				default: return "=";
			}
		}
	}
}
