/*
 * Builds LLBLGen filter predicates that each compare one mapped field of a chosen entity with an
 * arbitrary expression. Every method follows the same path: the field index enum picks the
 * overload, EntityFieldFactory.Create turns the enum member into a field object, and a new
 * FieldCompareExpressionPredicate wraps that field with the operator and the expression. The four
 * overloads per entity differ only in whether they also forward a negation flag, a table alias, or
 * both. Nothing is stored between calls, and no method depends on another.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;

namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>Class with static methods which provide predicate objects which can be used for prefetch paths and filters</summary>
	public partial class PredicateFactory
	{
		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.CompanyGroupMemberCompanyMapFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// The enum type of field is what selects this overload among the entity-specific
			// groups. A bare literal 0 as field is therefore ambiguous and will not compile, so
			// pass a named CompanyGroupMemberCompanyMapFieldIndex member. The null second argument
			// fills the constructor's persistence-info slot, which leaves the predicate without
			// mapping data of its own.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.CompanyGroupMemberCompanyMapFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// The field is the left operand and the expression the right, so GreaterThan means
			// field > expression, and setting not to true wraps that test in NOT. For example,
			// against an expression worth 100, a field of 150 matches only when not is false, and
			// a field of 100 matches only when not is true.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(CompanyGroupMemberCompanyMapFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// The alias must match the alias this entity is given in the same query's relations,
			// so that the comparison targets the intended copy when the table is joined more than
			// once. A literal null passed as the fourth argument binds to this overload, because
			// null converts to string but not to bool.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(CompanyGroupMemberCompanyMapFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Alias and negation together: the comparison is made against the aliased copy of the
			// table and then negated. The argument order is fixed as alias, then not. Swapping
			// them fails to compile rather than binding the wrong way, since string and bool do
			// not convert into each other.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}

		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.CubeDealItemUserFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// The fully qualified parameter type here and the short name in the alias overloads
			// denote the same enum through the using directive, so all four CubeDealItemUser
			// overloads accept identical field values. Each call constructs a new predicate;
			// nothing is cached or shared between calls.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.CubeDealItemUserFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// Negation follows SQL three-valued logic. With Equal and not true, rows whose field
			// differs from the expression match, but rows where the field or the expression is
			// NULL match neither the plain nor the negated form. Including those rows takes a
			// separate null check.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(CubeDealItemUserFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// Use this form when the CubeDealItemUser entity appears under an alias, for instance
			// when it is joined twice. Without the alias, the field refers to the entity's
			// unaliased occurrence in the query.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(CubeDealItemUserFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Same as the alias overload, with the result negated. Passing a computed flag lets a
			// caller choose negation at run time without branching between overloads.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}

		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.DealFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// The expression need not be a constant. It can combine other fields and operators,
			// for example another Deal field times 2, and the test is then evaluated per row in
			// the generated SQL with this Deal field on the left. The persistence-info slot is
			// left null.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.DealFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// Negated form for Deal fields. With LesserThan and not true, the condition keeps rows
			// where the field is greater than or equal to the expression, since NOT (a < b) equals
			// a >= b for non-NULL values. A NULL operand still drops the row.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(DealFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// Needed when Deal is aliased in the query, such as in a self-join. The string is
			// forwarded as given and must equal the alias assigned to Deal in that query's
			// relations.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(DealFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Aliased and negated Deal comparison. Because not is the last parameter and is a
			// bool, a call that ends with a string uses the alias-only overload, while a call that
			// ends with a bool after the string lands here. No overload takes not before alias.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}

		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.DealItemFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// This method does no checking of its own: the DealItem field, the operator and the
			// expression are forwarded to the constructor as given, with the persistence-info slot
			// left null.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.DealItemFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// DealItem with negation. NotEqual with not true amounts to equality for non-NULL
			// values, since the double negation cancels out. Passing Equal through the plain
			// overload is the more direct way to write the same test.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(DealItemFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// DealItem under an alias. The field index names the column, while the alias names
			// which occurrence of the DealItem table that column comes from. Two predicates with
			// the same field but different aliases therefore test different joined rows.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(DealItemFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Aliased and negated DealItem comparison. Each argument is forwarded once, in
			// constructor order: field, persistence info, operator, expression, alias, not. This
			// overload therefore forwards every option that the other three forward.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}

		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.DealStateFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// For DealState fields, overload resolution goes by the field's enum type, so a
			// DealStateFieldIndex member can never produce a predicate on another entity's field.
			// The only step from enum member to field object is EntityFieldFactory.Create.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.DealStateFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// Negated DealState comparison. With GreaterEqual and an expression worth 3, a field
			// of 2 matches when not is true, while fields of 3 or 4 do not. A NULL field matches
			// in neither case.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(DealStateFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// Aliased DealState comparison. Without an alias, the predicate targets the unaliased
			// DealState in the query, so when the only occurrence is aliased, the alias has to be
			// supplied here for the condition to refer to it.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(DealStateFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Both options for DealState: an aliased target plus negation. The alias and the flag
			// apply to this single predicate only, so other predicates in the same filter need
			// their own alias argument even when they point at the same aliased table.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}

		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.LogActionFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// At the call site the order is field, operator, expression. The null inserted here is
			// the persistence-info slot and has nothing to do with the caller's expression, which
			// moves to fourth position unchanged.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.LogActionFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// Negated LogAction comparison. Setting not to true inverts the chosen operator's
			// result: Equal becomes a test for difference, GreaterThan becomes at most, and
			// LesserThan becomes at least, each holding only for rows where both sides are
			// non-NULL.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(LogActionFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// LogAction with an alias. When the log table is joined more than once, each
			// occurrence needs its own alias, and each predicate must name the occurrence it
			// filters.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(LogActionFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Aliased and negated LogAction comparison. To exclude rows of the aliased log table
			// whose field equals the expression, pass Equal with not true. Rows with a NULL field
			// are excluded as well.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}

		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.LogActionTypeFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// Plain comparison for LogActionType fields. The enum type alone separates this method
			// from the LogAction overloads above, so mixing up the two enums at a call site
			// changes which entity's column is compared.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.LogActionTypeFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// Negated LogActionType comparison. Equal with not true keeps rows whose field is set
			// and differs from the expression. To keep NULL rows too, combine this predicate with
			// a null-comparison predicate using OR.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(LogActionTypeFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// Aliased LogActionType comparison. The alias refers to the LogActionType entity
			// itself, not to the entity on the other side of a relation, so it must be the alias
			// assigned to LogActionType in that join.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(LogActionTypeFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Aliased and negated LogActionType comparison. The NOT applies to this comparison
			// alone and not to the filter it is later added to. Negating a whole group of
			// predicates needs the negation at the group level.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}

		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.ProductFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// Plain Product comparison. The predicate is built in one step and returned, and the
			// method holds no state, so concurrent callers each receive their own new object.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.ProductFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// Negated Product comparison. With LesserEqual and an expression worth 10, a field of
			// 11 matches when not is true, while fields of 10 or below do not. GreaterThan without
			// negation gives the same result, and NULL rows are kept by neither form.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(ProductFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// Aliased Product comparison, for queries where Product is joined under an alias, such
			// as a self-join. The alias string must be the same one given to Product in that
			// query's relations.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(ProductFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Use this when a negated condition has to point at an aliased Product. Both options
			// go into one constructor call, so there is no intermediate predicate to negate
			// afterwards.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}

		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.ProductGroupFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// Plain ProductGroup comparison. The return type is the concrete
			// FieldCompareExpressionPredicate rather than an interface, so callers can reach its
			// members directly before adding it to a filter.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.ProductGroupFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// Negated ProductGroup comparison. Equal with not true yields a
			// field-not-equal-to-expression test, which for non-NULL values is identical to
			// NotEqual without negation.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(ProductGroupFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// Aliased ProductGroup comparison. It is needed when ProductGroup is reached through
			// more than one relation path in the same query, each path under its own alias;
			// otherwise the field cannot say which path it belongs to.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(ProductGroupFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Aliased and negated ProductGroup comparison. A caller holding both a computed alias
			// and a computed negation flag can route every call through this one overload.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}

		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.ProductGroupMemberFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// Plain ProductGroupMember comparison. Take care to use the
			// ProductGroupMemberFieldIndex enum and not the ProductGroupMemberProductMapFieldIndex
			// one below, since the enum alone decides which entity's field is compared.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.ProductGroupMemberFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// Negated ProductGroupMember comparison. With GreaterThan and an expression worth 0,
			// setting not to true keeps rows whose field is 0 or negative and drops positive ones.
			// A NULL field is dropped either way.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(ProductGroupMemberFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// Aliased ProductGroupMember comparison. The alias is a string forwarded as given, so
			// a misspelled alias is not caught by this method.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(ProductGroupMemberFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Aliased and negated ProductGroupMember comparison. It excludes rows of one aliased
			// occurrence of the table, while other occurrences in the same query are left
			// unfiltered by this predicate.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}

		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.ProductGroupMemberProductMapFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// Plain comparison on a ProductGroupMemberProductMap field. The overload is chosen at
			// compile time by the enum type, so no cast, entity name or runtime lookup is involved
			// in picking the entity.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.ProductGroupMemberProductMapFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// Negated ProductGroupMemberProductMap comparison. Setting not to true flips the
			// outcome for every row where both sides have values, while rows with a NULL on either
			// side stay excluded whether or not the flag is set.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(ProductGroupMemberProductMapFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// Aliased ProductGroupMemberProductMap comparison. If this table appears twice in a
			// query's joins, each occurrence gets a distinct alias, and this overload points the
			// condition at one of them.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(ProductGroupMemberProductMapFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Aliased and negated ProductGroupMemberProductMap comparison. Both options go into
			// the single constructor call, so no separate negation or alias step follows.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}

		/// <summary>CompareExpression method, overload 1</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.StageFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression)
		{
			// Plain Stage comparison. For example, with Equal and an expression that reads another
			// Stage field, the predicate keeps rows where both fields hold the same non-NULL
			// value.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression);
		}
		
		/// <summary>CompareExpression method, overload 2</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(PRIVEDEX.Engine.StageFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, bool not)
		{
			// Negated Stage comparison. NOT (field >= expression) keeps rows where the field is
			// below the expression, so with GreaterEqual and an expression worth 5, a field of 4
			// matches and a field of 5 does not.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, not);
		}

		/// <summary>CompareExpression method, overload 3</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(StageFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias)
		{
			// Aliased Stage comparison. The alias names the occurrence of Stage whose field forms
			// the left side of the comparison, and other predicates against the same aliased Stage
			// must repeat it.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias);
		}
		
		/// <summary>CompareExpression method, overload 4</summary>
		/// <param name="field">Field to use for the predicate</param>
		/// <param name="comparisonOperator">Comparison Operator</param>
		/// <param name="expression">Expression to compare the field with</param >
		/// <param name="alias">Alias of the entity the field belongs to</param>
		/// <param name="not">Comparison is negated</param>
		/// <returns>Full ready to use FieldCompareExpression predicate</returns>
		public static FieldCompareExpressionPredicate CompareExpression(StageFieldIndex field, ComparisonOperator comparisonOperator, IExpression expression, string alias, bool not)
		{
			// Aliased and negated Stage comparison. With LesserThan, not true and an expression
			// worth 2, rows of the aliased Stage with a field of 2 or more match, while a row with
			// 1 does not.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expression, alias, not);
		}
	}
}
