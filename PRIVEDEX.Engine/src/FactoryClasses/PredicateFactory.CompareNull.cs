/*
 * Builds LLBLGen filter predicates for single table columns. There is one set of overloads per
 * field-index enum, so the index type alone decides which table the column comes from. Each method
 * passes the index to EntityFieldFactory.Create and wraps the resulting field in a new predicate
 * object. CompareValue overloads test the column against a supplied value with a chosen operator,
 * and CompareNull overloads test the column for null. Within each enum the overloads form a
 * ladder: plain, with negate, with alias, then with alias and negate. The class holds no fields,
 * so calls need no order and share nothing.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>Class which is used for creating predicates usable for specifying filter/constraint/having/start/end clauses</summary>
	public partial class PredicateFactory
	{
		/// <summary>
		/// Compares a ProductGroupMemberProductMap column with a value, and both overloads for this
		/// index type take an alias. The alias ties the column to one named instance of the table.
		/// This matters when a query joins the same table more than once, and it should match the
		/// alias that table is given in the query's relations.
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(ProductGroupMemberProductMapFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, string objectAlias)
		{
			// The second constructor argument is null in every method of this class; only the
			// field, operator, value, alias and negate flag vary between overloads.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, objectAlias);
		}

		/// <summary>
		/// With negate true the whole comparison is inverted rather than the operator being
		/// swapped. For example, Equal with value 3 and negate true becomes NOT (column = 3). Under
		/// SQL null rules, rows whose column is null match neither the plain nor the negated form.
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(ProductGroupMemberProductMapFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, string objectAlias, bool negate)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, objectAlias, negate);
		}

		/// <summary>
		/// Simplest form for a Stage column: no alias and no negation. The column is bound to the
		/// stage table itself, so this form suits queries where that table appears only once or
		/// unaliased.
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(StageFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith)
		{
			// The method does no type check; valueToCompareWith goes to the predicate exactly as
			// given, together with the operator.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith);
		}

		/// <summary>
		/// Passing the flag instead of changing the operator keeps callers' intent readable.
		/// GreaterThan with value 10 and negate true gives NOT (column &gt; 10), which matches rows
		/// holding 10 or less but not rows where the column is null.
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(StageFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, bool negate)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, negate);
		}

		/// <summary>
		/// Adds an alias for the Stage table so the same column can be filtered separately on each
		/// joined copy of it.
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(StageFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, string objectAlias)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, objectAlias);
		}

		/// <summary>
		/// Combines alias and negation. For example, a Stage index with LessThan, value 100, alias
		/// "s" and negate true yields NOT (s.column &lt; 100).
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(StageFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, string objectAlias, bool negate)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, objectAlias, negate);
		}

		/// <summary>
		/// Same four-step ladder for System columns; only the enum type differs, and that type
		/// decides which entity's field the factory returns.
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(SystemFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith);
		}

		public static FieldCompareValuePredicate CompareValue(SystemFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, bool negate)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, negate);
		}

		/// <summary>
		/// The alias string is forwarded unchanged to the predicate; this method does not check it.
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(SystemFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, string objectAlias)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, objectAlias);
		}

		public static FieldCompareValuePredicate CompareValue(SystemFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, string objectAlias, bool negate)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, objectAlias, negate);
		}

		/// <summary>
		/// Target columns, plain form: the value is compared with the operator given, with no alias
		/// and no inversion.
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(TargetFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith);
		}

		public static FieldCompareValuePredicate CompareValue(TargetFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, bool negate)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, negate);
		}

		public static FieldCompareValuePredicate CompareValue(TargetFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, string objectAlias)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, objectAlias);
		}

		/// <summary>
		/// Target column with alias and negate, built the same way as the Stage version above.
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(TargetFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, string objectAlias, bool negate)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, objectAlias, negate);
		}

		/// <summary>
		/// Weighting columns follow the same pattern. Choose the alias forms when the weighting
		/// table is joined more than once in one query.
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(WeightingFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith);
		}

		public static FieldCompareValuePredicate CompareValue(WeightingFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, bool negate)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, negate);
		}

		public static FieldCompareValuePredicate CompareValue(WeightingFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, string objectAlias)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, objectAlias);
		}

		/// <summary>
		/// Last value comparison in the class. The negate flag sits after the alias, matching the
		/// parameter order of every other alias-and-negate overload.
		/// </summary>
		public static FieldCompareValuePredicate CompareValue(WeightingFieldIndex indexToUse, ComparisonOperator operatorToUse, object valueToCompareWith, string objectAlias, bool negate)
		{
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(indexToUse), null, operatorToUse, valueToCompareWith, objectAlias, negate);
		}

		/// <summary>
		/// Tests a Company column for null. No operator or value is taken because SQL never treats
		/// column = NULL as true, so null checks need this separate predicate type, which renders
		/// as column IS NULL.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(CompanyFieldIndex indexToUse)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null);
		}

		/// <summary>
		/// Negate true turns the test into column IS NOT NULL, selecting only rows where the
		/// Company column has a value.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(CompanyFieldIndex indexToUse, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, negate);
		}

		/// <summary>
		/// Null test on an aliased Company table instance, for queries that join that table under a
		/// name.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(CompanyFieldIndex indexToUse, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias);
		}

		/// <summary>
		/// Alias and negate together. For example, alias "c" with negate true gives c.column IS NOT
		/// NULL.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(CompanyFieldIndex indexToUse, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias, negate);
		}

		/// <summary>
		/// CompanyGroup columns get the same four null-test forms, each building a fresh predicate
		/// from the factory's field.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(CompanyGroupFieldIndex indexToUse)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null);
		}

		public static FieldCompareNullPredicate CompareNull(CompanyGroupFieldIndex indexToUse, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(CompanyGroupFieldIndex indexToUse, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias);
		}

		public static FieldCompareNullPredicate CompareNull(CompanyGroupFieldIndex indexToUse, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias, negate);
		}

		/// <summary>
		/// Null tests for CompanyGroupMember columns, laid out in the same order: plain, negate,
		/// alias, alias and negate.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(CompanyGroupMemberFieldIndex indexToUse)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null);
		}

		public static FieldCompareNullPredicate CompareNull(CompanyGroupMemberFieldIndex indexToUse, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(CompanyGroupMemberFieldIndex indexToUse, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias);
		}

		public static FieldCompareNullPredicate CompareNull(CompanyGroupMemberFieldIndex indexToUse, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias, negate);
		}

		/// <summary>
		/// Null tests for CompanyGroupMemberCompanyMap columns; the alias forms matter when that
		/// table is joined more than once.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(CompanyGroupMemberCompanyMapFieldIndex indexToUse)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null);
		}

		public static FieldCompareNullPredicate CompareNull(CompanyGroupMemberCompanyMapFieldIndex indexToUse, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(CompanyGroupMemberCompanyMapFieldIndex indexToUse, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias);
		}

		public static FieldCompareNullPredicate CompareNull(CompanyGroupMemberCompanyMapFieldIndex indexToUse, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias, negate);
		}

		/// <summary>
		/// Null tests for CubeDealItemUser columns, following the same ladder as the other
		/// entities.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(CubeDealItemUserFieldIndex indexToUse)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null);
		}

		public static FieldCompareNullPredicate CompareNull(CubeDealItemUserFieldIndex indexToUse, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(CubeDealItemUserFieldIndex indexToUse, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias);
		}

		public static FieldCompareNullPredicate CompareNull(CubeDealItemUserFieldIndex indexToUse, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias, negate);
		}

		/// <summary>
		/// Null tests for Deal columns. Negate true keeps only deals whose chosen column is filled.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(DealFieldIndex indexToUse)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null);
		}

		public static FieldCompareNullPredicate CompareNull(DealFieldIndex indexToUse, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(DealFieldIndex indexToUse, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias);
		}

		public static FieldCompareNullPredicate CompareNull(DealFieldIndex indexToUse, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias, negate);
		}

		/// <summary>
		/// Null tests for DealItem columns, with or without alias and inversion.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(DealItemFieldIndex indexToUse)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null);
		}

		public static FieldCompareNullPredicate CompareNull(DealItemFieldIndex indexToUse, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(DealItemFieldIndex indexToUse, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias);
		}

		public static FieldCompareNullPredicate CompareNull(DealItemFieldIndex indexToUse, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias, negate);
		}

		/// <summary>
		/// Null tests for DealState columns.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(DealStateFieldIndex indexToUse)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null);
		}

		public static FieldCompareNullPredicate CompareNull(DealStateFieldIndex indexToUse, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(DealStateFieldIndex indexToUse, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias);
		}

		public static FieldCompareNullPredicate CompareNull(DealStateFieldIndex indexToUse, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias, negate);
		}

		/// <summary>
		/// Null tests for LogAction columns.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(LogActionFieldIndex indexToUse)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null);
		}

		public static FieldCompareNullPredicate CompareNull(LogActionFieldIndex indexToUse, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(LogActionFieldIndex indexToUse, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias);
		}

		public static FieldCompareNullPredicate CompareNull(LogActionFieldIndex indexToUse, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias, negate);
		}

		/// <summary>
		/// Null tests for LogActionType columns, using the same four overload shapes.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(LogActionTypeFieldIndex indexToUse)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null);
		}

		public static FieldCompareNullPredicate CompareNull(LogActionTypeFieldIndex indexToUse, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(LogActionTypeFieldIndex indexToUse, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias);
		}

		public static FieldCompareNullPredicate CompareNull(LogActionTypeFieldIndex indexToUse, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias, negate);
		}

		/// <summary>
		/// Null tests for Product columns, the last ladder in the class.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(ProductFieldIndex indexToUse)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null);
		}

		public static FieldCompareNullPredicate CompareNull(ProductFieldIndex indexToUse, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(ProductFieldIndex indexToUse, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias);
		}

		/// <summary>
		/// Most specific Product form: an aliased column tested for null, or for not null when
		/// negate is true.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(ProductFieldIndex indexToUse, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexToUse), null, objectAlias, negate);
		}
	}

}
