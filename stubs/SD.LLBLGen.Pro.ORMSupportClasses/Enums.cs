// Stand-in for the LLBLGen Pro runtime library (SD.LLBLGen.Pro.ORMSupportClasses): own code written
// from the calls in this project; only the members the project uses.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Comparison of a field with a value. LesserEqual and LessThan are the spellings some callers use.</summary>
	public enum ComparisonOperator { Equal, NotEqual, GreaterThan, GreaterEqual, LesserThan, LessEqual, LesserEqual = LessEqual, LessThan = LesserThan }
	public enum SortOperator { Ascending, Descending }
	public enum AggregateFunction { None, Count, Sum }
	public enum SetOperator { In }
	public enum JoinHint { None }
	public enum RelationType { OneToMany, ManyToOne, ManyToMany }
	public enum InheritanceHierarchyType { None }
	public enum PredicateExpressionElementType { Predicate, Operator }
	public enum PredicateExpressionOperator { And, Or }
	public enum PredicateType
	{
		Undefined, PredicateExpression, FieldBetweenPredicate, FieldCompareNullPredicate, FieldCompareValuePredicate,
		FieldLikePredicate, FieldCompareRangePredicate, FieldCompareExpressionPredicate, FieldFullTextSearchPredicate, FieldCompareSetPredicate
	}
}
