/*
 * Builds filter predicates that compare one entity field with an arbitrary expression, with
 * overloads for the SystemFieldIndex, TargetFieldIndex and WeightingFieldIndex enums. Every method
 * takes the same path: EntityFieldFactory.Create turns the enum value into a new field object, and
 * that field becomes the left operand of a new FieldCompareExpressionPredicate. The caller's
 * operator, expression, optional table alias and optional case flag are passed through unchanged.
 * No state is kept between calls, so the methods can be called in any order and each result stands
 * alone. Only the enum type of the first argument decides which entity's field is compared.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;

namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>
	/// Factory to produce predicate objects.<br/><br/>
	/// Each factory method creates a new predicate object which belongs to the type the factory is for, namely it's created using the
	/// <br></br>
	/// static Create() method of the predicate object of the entity. Static methods are defined for the entities SystemFieldIndex, CompanyFieldIndex,
	/// TargetFieldIndex, WeightingFieldIndex, CompanyGroupFieldIndex, CompanyGroupMemberFieldIndex, CompanyGroupMemberCompanyMapFieldIndex, LogTypeFieldIndex, LogActionFieldIndex, LogActionTypeFieldIndex, DealItemUserFieldIndex, CubeDealItemUserFieldIndex, DealStateFieldIndex, StageFieldIndex, CubeDealStateFieldIndex, CubeStageFieldIndex, CubeDealFieldIndex, ProductGroupFieldIndex, DealFieldIndex, ProductGroupMemberFieldIndex, ProductGroupMemberProductMapFieldIndex, ProductFieldIndex, SupplierFieldIndex, SupplierRoleFieldIndex, DayReportFieldIndex, CompanyDealReportFieldIndex, ProductDealReportFieldIndex, SupplierProductMapFieldIndex, SupplierCompanyMapFieldIndex, ErrorFieldIndex, DealItemFieldIndex and DealItemDepartmentFieldIndex.
	/// <br/><br/>It supports all methods and overloads to create the predicates to use inside a datafetch or command, but also contains special
	/// methods to create predicate objects to use in prefetch paths, using the <see cref="PrefetchPathElement.SelectFilter"/> property on
	/// each prefetch path element object.
	/// </summary>
	public partial class PredicateFactory
	{ 
		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the SystemFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression. This method is for an always-case sensitive
		/// comparison operation.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(SystemFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare)
		{
			// The null fills the field-persistence-info argument of the predicate constructor,
			// which these methods never supply, so the predicate holds only the field, the
			// operator and the expression. EntityFieldFactory.Create runs on every call, so two
			// predicates built from the same enum value hold separate field objects, and changing
			// one never affects the other. Neither operatorToUse nor constantToCompare is checked
			// here: whatever the caller passes, null included, goes straight into the predicate.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare);
		}

		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the SystemFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <param name="caseSensitive">Flag to specify if the predicate has to be case sensitive(true) or case insensitve(false). <br/><b>
		/// Only allowed in VarChar and Char based expressions</b></param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(SystemFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare, bool caseSensitive)
		{
			// caseSensitive is given to the predicate as passed, with no check that the field
			// holds text; the parameter note limits it to VarChar and Char expressions. A literal
			// true or false as the fourth argument selects this overload rather than the alias
			// overload, because a bool cannot bind to a string parameter. Example: for a text
			// field compared with Equal against a value that differs only in letter case, false
			// lets the two match and true keeps them apart.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare, caseSensitive);
		}

		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the SystemFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression. This method is for an always-case sensitive
		/// comparison operation.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <param name="aliasOfLeftField">Alias to use for the table on the left side of the comparison.</param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(SystemFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare, string aliasOfLeftField)
		{
			// aliasOfLeftField is stored on the predicate, so the left field is tied to that table
			// alias instead of the entity's plain table. Example: if a query joins the system
			// table twice under the aliases A and B, passing "B" restricts only the B copy. A null
			// literal as the fourth argument binds to this overload and not to the bool one,
			// because bool cannot hold null, and the predicate then gets a null alias.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare, aliasOfLeftField);
		}

		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the SystemFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <param name="aliasOfLeftField">Alias to use for the table on the left side of the comparison.</param>
		/// <param name="caseSensitive">Flag to specify if the predicate is case sensitive(true) or case insensitve(false). <br/><b>
		/// Only allowed in VarChar and Char based expressions</b></param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(SystemFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare, string aliasOfLeftField, bool caseSensitive)
		{
			// Both optional settings are passed in the order the predicate constructor expects,
			// alias first and then the flag, so they go through by position without reordering. If
			// a call site swaps them, it does not compile, because no overload takes a bool
			// followed by a string. This guards against mixing up the two settings.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare, aliasOfLeftField, caseSensitive);
		}

		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the TargetFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression. This method is for an always-case sensitive
		/// comparison operation.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(TargetFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare)
		{
			// The construction is the same as for the SystemFieldIndex overloads; only the field
			// enum differs. Passing a TargetFieldIndex value makes the compiler pick this method,
			// and EntityFieldFactory.Create resolves that value to a target field. No range check
			// is made on the enum value here, so a cast number outside its members reaches
			// EntityFieldFactory unfiltered.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare);
		}

		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the TargetFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <param name="caseSensitive">Flag to specify if the predicate has to be case sensitive(true) or case insensitve(false). <br/><b>
		/// Only allowed in VarChar and Char based expressions</b></param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(TargetFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare, bool caseSensitive)
		{
			// This overload keeps the three-argument target form and adds the case flag, passed
			// through untouched. It is useful only when the chosen target field and the expression
			// are text, since the parameter note restricts the flag to Char and VarChar
			// expressions. With a non-text field the flag is still stored, because nothing here
			// looks at the field's type first.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare, caseSensitive);
		}

		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the TargetFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression. This method is for an always-case sensitive
		/// comparison operation.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <param name="aliasOfLeftField">Alias to use for the table on the left side of the comparison.</param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(TargetFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare, string aliasOfLeftField)
		{
			// Each call makes a new target field, and the alias is attached only to this
			// predicate. Example: two predicates on the same TargetFieldIndex value, one with
			// alias "T1" and one with alias "T2", can be combined in one filter to compare two
			// joined copies of the target table without affecting each other.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare, aliasOfLeftField);
		}

		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the TargetFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <param name="aliasOfLeftField">Alias to use for the table on the left side of the comparison.</param>
		/// <param name="caseSensitive">Flag to specify if the predicate is case sensitive(true) or case insensitve(false). <br/><b>
		/// Only allowed in VarChar and Char based expressions</b></param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(TargetFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare, string aliasOfLeftField, bool caseSensitive)
		{
			// This is the fullest target overload: the field, operator, expression, alias and case
			// flag all go straight to the predicate constructor. The other target overloads differ
			// from it only by leaving out the alias, the flag, or both, so changing how the field
			// is built here without changing them would make the overloads behave differently.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare, aliasOfLeftField, caseSensitive);
		}

		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the WeightingFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression. This method is for an always-case sensitive
		/// comparison operation.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(WeightingFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare)
		{
			// Passing a WeightingFieldIndex value selects this method, and
			// EntityFieldFactory.Create turns it into a new weighting field that becomes the left
			// operand. The null again stands in the persistence-info position. Example: with
			// ComparisonOperator.GreaterThan and an expression built from another field, the
			// predicate keeps only rows where the weighting field exceeds that expression.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare);
		}

		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the WeightingFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <param name="caseSensitive">Flag to specify if the predicate has to be case sensitive(true) or case insensitve(false). <br/><b>
		/// Only allowed in VarChar and Char based expressions</b></param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(WeightingFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare, bool caseSensitive)
		{
			// The case flag is forwarded as given, and a literal bool chooses this overload over
			// the alias form. Weighting fields compared with numeric expressions gain nothing from
			// the flag, because the parameter note limits it to Char and VarChar based
			// expressions.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare, caseSensitive);
		}

		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the WeightingFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression. This method is for an always-case sensitive
		/// comparison operation.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <param name="aliasOfLeftField">Alias to use for the table on the left side of the comparison.</param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(WeightingFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare, string aliasOfLeftField)
		{
			// The alias ties the weighting field to one aliased copy of its table. The predicate
			// only names that alias and adds no join, so the query's relations must declare the
			// same alias for the filter to reach the intended copy. A null alias binds to this
			// overload and is stored as null.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare, aliasOfLeftField);
		}

		/// <summary>Compare Expression operator method. Creates a Comparison predicate of the WeightingFieldIndex type, using the
		/// specified field type, the specified ComparisonOperator and the specified constant expression.
		/// </summary>
		/// <param name="entityFieldType">Field to specify as the left field</param>
		/// <param name="operatorToUse">ComparisonOperator to place between the left field and the right expression</param>
		/// <param name="constantToCompare">Constant expression to place at as the right expression.</param>
		/// <param name="aliasOfLeftField">Alias to use for the table on the left side of the comparison.</param>
		/// <param name="caseSensitive">Flag to specify if the predicate is case sensitive(true) or case insensitve(false). <br/><b>
		/// Only allowed in VarChar and Char based expressions</b></param>
		/// <remarks>This method requires a two step approach to create the predicate object: first the <see cref="EntityFieldFactory">factory</see> is
		/// used to produce an <see cref="IEntityField2"/> object for the field <b>entityFieldType</b> resulting in the left field. Then using this
		/// field, this method is called. This complexity is encapsulated in the other overload of this method where no EntityField is specified.</remarks>
		public static FieldCompareExpressionPredicate CompareExpression(WeightingFieldIndex entityFieldType, ComparisonOperator operatorToUse, IExpression constantToCompare, string aliasOfLeftField, bool caseSensitive)
		{
			// Alias and flag are passed by position in the constructor's order. Because every
			// overload of this method creates its own field, no state carries over from an earlier
			// call, and predicates from all twelve overloads can be mixed freely in one predicate
			// expression.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create(entityFieldType), null, operatorToUse, constantToCompare, aliasOfLeftField, caseSensitive);
		}
	}
}
