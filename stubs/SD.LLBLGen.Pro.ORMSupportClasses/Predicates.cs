// Stand-in for the LLBLGen Pro runtime library (SD.LLBLGen.Pro.ORMSupportClasses): own code written
// from the calls in this project; only the members the project uses.
// Predicates and predicate expressions (filters); QueryBuilder turns them into SQL.
using System;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IPredicate
	{
		/// <summary>A PredicateType value.</summary>
		int InstanceType { get; }
		bool Negate { get; set; }
	}

	/// <summary>An expression a field is compared with. No expression kind is built by this project.</summary>
	public interface IExpression { }

	[Serializable]
	public abstract class Predicate : IPredicate
	{
		protected Predicate(PredicateType type) { InstanceType = (int)type; }
		public int InstanceType { get; }
		public bool Negate { get; set; }
	}

	/// <summary>A predicate on one field.</summary>
	[Serializable]
	public abstract class FieldPredicate : Predicate
	{
		protected FieldPredicate(PredicateType type, IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, bool negate) : base(type)
		{
			FieldCore = field;
			PersistenceInfo = persistenceInfo;
			ObjectAlias = objectAlias;
			Negate = negate;
		}
		public IEntityFieldCore FieldCore { get; set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public string ObjectAlias { get; set; }
	}

	[Serializable]
	public class FieldCompareValuePredicate : FieldPredicate
	{
		/// <summary>Compares with the field's own current value.</summary>
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator)
			: this(field, persistenceInfo, comparisonOperator, field.CurrentValue, null, false) { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value)
			: this(field, persistenceInfo, comparisonOperator, value, null, false) { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, bool negate)
			: this(field, persistenceInfo, comparisonOperator, value, null, negate) { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias)
			: this(field, persistenceInfo, comparisonOperator, value, objectAlias, false) { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias, bool negate)
			: base(PredicateType.FieldCompareValuePredicate, field, persistenceInfo, objectAlias, negate)
		{
			Operator = comparisonOperator;
			Value = value;
		}
		public ComparisonOperator Operator { get; set; }
		public object Value { get; set; }
	}

	[Serializable]
	public class FieldCompareNullPredicate : FieldPredicate
	{
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo) : this(field, persistenceInfo, null, false) { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, bool negate) : this(field, persistenceInfo, null, negate) { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias) : this(field, persistenceInfo, objectAlias, false) { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, bool negate)
			: base(PredicateType.FieldCompareNullPredicate, field, persistenceInfo, objectAlias, negate) { }
	}

	[Serializable]
	public class FieldBetweenPredicate : FieldPredicate
	{
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd)
			: this(field, persistenceInfo, valueBegin, valueEnd, null, false) { }
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd, bool negate)
			: this(field, persistenceInfo, valueBegin, valueEnd, null, negate) { }
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd, string objectAlias)
			: this(field, persistenceInfo, valueBegin, valueEnd, objectAlias, false) { }
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd, string objectAlias, bool negate)
			: base(PredicateType.FieldBetweenPredicate, field, persistenceInfo, objectAlias, negate)
		{
			ValueBegin = valueBegin;
			ValueEnd = valueEnd;
		}
		public object ValueBegin { get; set; }
		public object ValueEnd { get; set; }
		public bool BeginIsField => ValueBegin is IEntityFieldCore;
		public bool EndIsField => ValueEnd is IEntityFieldCore;
		public IEntityFieldCore FieldBeginCore => ValueBegin as IEntityFieldCore;
		public IEntityFieldCore FieldEndCore => ValueEnd as IEntityFieldCore;
		public IFieldPersistenceInfo PersistenceInfoBegin { get; set; }
		public IFieldPersistenceInfo PersistenceInfoEnd { get; set; }
	}

	[Serializable]
	public class FieldLikePredicate : FieldPredicate
	{
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern) : this(field, persistenceInfo, pattern, null, false) { }
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern, bool negate) : this(field, persistenceInfo, pattern, null, negate) { }
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern, string escapeCharacter) : this(field, persistenceInfo, pattern, escapeCharacter, false) { }
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern, string escapeCharacter, bool negate)
			: base(PredicateType.FieldLikePredicate, field, persistenceInfo, null, negate)
		{
			Pattern = pattern;
			EscapeCharacter = escapeCharacter;
		}
		public string Pattern { get; set; }
		public string EscapeCharacter { get; set; }
	}

	[Serializable]
	public class FieldCompareRangePredicate : FieldPredicate
	{
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, params object[] values) : this(field, persistenceInfo, null, false, values) { }
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, bool negate, params object[] values) : this(field, persistenceInfo, null, negate, values) { }
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, params object[] values) : this(field, persistenceInfo, objectAlias, false, values) { }
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, bool negate, params object[] values)
			: base(PredicateType.FieldCompareRangePredicate, field, persistenceInfo, objectAlias, negate)
		{
			Values = values;
		}
		public object[] Values { get; set; }
	}

	[Serializable]
	public class FieldCompareExpressionPredicate : FieldPredicate
	{
		/// <summary>
		/// A FieldCompareExpressionPredicate can be built here, but the stub's QueryBuilder throws
		/// NotSupportedException when it meets one. LLBLGen Pro turns the expression into SQL.
		/// </summary>
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expression)
			: this(field, persistenceInfo, comparisonOperator, expression, null, false) { }
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expression, bool negate)
			: this(field, persistenceInfo, comparisonOperator, expression, null, negate) { }
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expression, string objectAlias)
			: this(field, persistenceInfo, comparisonOperator, expression, objectAlias, false) { }
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expression, string objectAlias, bool negate)
			: base(PredicateType.FieldCompareExpressionPredicate, field, persistenceInfo, objectAlias, negate)
		{
			Operator = comparisonOperator;
			ExpressionToCompareWith = expression;
		}
		public ComparisonOperator Operator { get; set; }
		public IExpression ExpressionToCompareWith { get; set; }
	}

	/// <summary>Full-text search; a type only (no caller builds one).</summary>
	[Serializable]
	public class FieldFullTextSearchPredicate : FieldPredicate
	{
		/// <summary>
		/// In this stub FieldFullTextSearchPredicate has only a private constructor, so no instance
		/// can be made. LLBLGen Pro has public constructors that take a field, a full-text operator
		/// and a search text.
		/// </summary>
		private FieldFullTextSearchPredicate() : base(PredicateType.FieldFullTextSearchPredicate, null, null, null, false) { }
	}

	/// <summary>field IN (SELECT setField FROM ... WHERE setFilter).</summary>
	[Serializable]
	public class FieldCompareSetPredicate : Predicate
	{
		public FieldCompareSetPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfoField, IEntityFieldCore setField, IFieldPersistenceInfo persistenceInfoSetField,
			SetOperator operatorToUse, IPredicate filter, IRelationCollection relations, bool negate) : base(PredicateType.FieldCompareSetPredicate)
		{
			FieldCore = field;
			PersistenceInfoField = persistenceInfoField;
			SetFieldCore = setField;
			PersistenceInfoSetField = persistenceInfoSetField;
			OperatorToUse = operatorToUse;
			Negate = negate;
			SetRelations = relations;
			if(filter != null)
			{
				SetFilterAsPredicateExpression = filter as IPredicateExpression ?? new PredicateExpression().Add(filter);
			}
		}
		public IEntityFieldCore FieldCore { get; set; }
		public IFieldPersistenceInfo PersistenceInfoField { get; set; }
		public IEntityFieldCore SetFieldCore { get; set; }
		public IFieldPersistenceInfo PersistenceInfoSetField { get; set; }
		/// <summary>
		/// In this stub OperatorToUse is stored but never read. The query text is always "field IN
		/// (SELECT ...)". LLBLGen Pro writes the set operator that was chosen, such as EXISTS or a
		/// comparison with ANY or ALL.
		/// </summary>
		public SetOperator OperatorToUse { get; set; }
		public IPredicateExpression SetFilterAsPredicateExpression { get; set; }
		public IRelationCollection SetRelations { get; set; }
		/// <summary>
		/// The constructor never sets SetSorter or GroupByClause, and the stub's subquery leaves
		/// both out. LLBLGen Pro adds the sorter and the grouping to the subquery.
		/// </summary>
		public ISortExpression SetSorter { get; set; }
		public IGroupByCollection GroupByClause { get; set; }
	}

	public interface IPredicateExpressionElement
	{
		PredicateExpressionElementType Type { get; }
		/// <summary>An IPredicate, or a PredicateExpressionOperator.</summary>
		object Contents { get; }
	}

	[Serializable]
	internal class PredicateExpressionElement : IPredicateExpressionElement
	{
		public PredicateExpressionElement(PredicateExpressionElementType type, object contents) { Type = type; Contents = contents; }
		public PredicateExpressionElementType Type { get; }
		public object Contents { get; }
	}

	public interface IPredicateExpression : IPredicate
	{
		IPredicateExpression Add(IPredicate predicate);
		IPredicateExpression AddWithAnd(IPredicate predicate);
		IPredicateExpression AddWithOr(IPredicate predicate);
		int Count { get; }
		IPredicateExpressionElement this[int index] { get; }
	}

	/// <summary>Predicates joined by AND / OR, in the order added; Add joins with AND.</summary>
	[Serializable]
	public class PredicateExpression : Predicate, IPredicateExpression
	{
		private readonly List<IPredicateExpressionElement> _elements = new List<IPredicateExpressionElement>();

		public PredicateExpression() : base(PredicateType.PredicateExpression) { }

		public IPredicateExpression Add(IPredicate predicate) { return AddWith(PredicateExpressionOperator.And, predicate); }
		public IPredicateExpression AddWithAnd(IPredicate predicate) { return AddWith(PredicateExpressionOperator.And, predicate); }
		public IPredicateExpression AddWithOr(IPredicate predicate) { return AddWith(PredicateExpressionOperator.Or, predicate); }

		private IPredicateExpression AddWith(PredicateExpressionOperator op, IPredicate predicate)
		{
			if(predicate == null) { return this; }
			if(_elements.Count > 0)
			{
				_elements.Add(new PredicateExpressionElement(PredicateExpressionElementType.Operator, op));
			}
			_elements.Add(new PredicateExpressionElement(PredicateExpressionElementType.Predicate, predicate));
			return this;
		}

		public int Count => _elements.Count;
		public IPredicateExpressionElement this[int index] => _elements[index];
	}
}
