/*
 * Turns an entity field index, a comparison operator and a value into a
 * FieldCompareValuePredicate, with one set of overloads per entity. Every method resolves the
 * field through EntityFieldFactory.Create from the enum it is given. It then passes that field, a
 * null second argument, and the caller's operator, value, optional alias and optional negate flag
 * to the predicate constructor. The enum type of the first argument alone decides which overload
 * the compiler binds, so one method name serves every entity. No state is kept and no call order
 * is needed; each call returns a new predicate for the caller to place in a filter.
 */
using System;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>
	/// Factory class for more convenient Predicate instantiaton.
	/// </summary>
	public partial class PredicateFactory
	{
		/// <summary>
		/// The constructor is private, so no instance can be created from outside the class. Every
		/// member is static and is reached through the type name, for example
		/// PredicateFactory.CompareValue(...).
		/// </summary>
		private PredicateFactory()
		{
		}

		#region Default constructor predicates for each entity

		#region Class Company

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// This is the plainest form: no alias and no negate argument reach the constructor.
			// The null in second position appears in every overload of this class, so changing it
			// here alone would make Company predicates be built differently from all the others.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// The negate flag is forwarded unchanged, after the value. As a worked case, a Company
			// field compared with ComparisonOperator.GreaterThan against 100 and negate true
			// matches a row holding 100 and rejects a row holding 101.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// The alias is forwarded so the field can be told apart when the same table appears
			// more than once in one query. The string has to agree with the alias under which the
			// entity appears in the query's relations.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// Alias comes before negate in both this signature and the constructor call. Swapping
			// them here would not compile, because a string and a bool cannot stand in for each
			// other, so the argument order is enforced by the types.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class CompanyGroup

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// A CompanyGroupFieldIndex selects this overload and not the Company one, because the
			// two enums are distinct types. A Company field index therefore cannot be turned into
			// a CompanyGroup predicate by mistake.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// Negation lives inside the returned predicate object, not in the caller's filter
			// logic. The flag travels with the predicate wherever it is later combined with other
			// conditions.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// If null is passed as the fourth argument, the compiler binds this overload rather
			// than the negate one, because null converts to string but not to bool. The
			// constructor then receives a null alias.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// This is the fullest form for CompanyGroup. Every caller-supplied argument is
			// forwarded in the same order as the parameters, with only the null second constructor
			// argument added.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class CompanyGroupMember

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupMemberFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// The value parameter is typed object, so any value type is boxed on the way in.
			// Nothing here checks that its type fits the chosen CompanyGroupMember field; a string
			// for a numeric column compiles without complaint.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupMemberFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// Passing false gives the same arguments as the three-parameter overload plus an
			// explicit negate flag. The two calls differ only in whether the flag is handed to the
			// constructor.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupMemberFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// The alias reaches the predicate as given; no trimming or null check happens here. An
			// empty string is forwarded exactly like any other string.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupMemberFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// This combines an alias with negation for CompanyGroupMember fields. It is useful
			// when one aliased copy of the table must exclude values that another copy includes.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class CompanyGroupMemberCompanyMap

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupMemberCompanyMapFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// A literal 0 as the first argument cannot be used with CompareValue. The constant 0
			// converts implicitly to every enum type, so the call would be ambiguous across all
			// the per-entity overloads and would not compile. Use a named
			// CompanyGroupMemberCompanyMapFieldIndex member instead.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupMemberCompanyMapFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// The field object comes from EntityFieldFactory.Create at the moment of the call. The
			// returned predicate therefore carries whatever that factory produces for this
			// CompanyGroupMemberCompanyMap index.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupMemberCompanyMapFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// The alias qualifies only the field side of the comparison. The value stays a plain
			// object and is not affected by it.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CompanyGroupMemberCompanyMapFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// This is the fullest form for CompanyGroupMemberCompanyMap. The signature matches the
			// other entities' five-argument overloads, so callers can switch entity by changing
			// only the enum member.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class CubeDealItemUser

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CubeDealItemUserFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// CubeDealItemUser fields get the same four forms as the other entities. This one
			// builds a direct, un-negated, unaliased comparison between the field and the value.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CubeDealItemUserFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// As a worked case, ComparisonOperator.Equal with value 7 and negate true yields a
			// predicate that matches a field holding 3 and rejects one holding 7. That is the same
			// outcome as NotEqual with 7 on non-null data.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CubeDealItemUserFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// Reach for this overload when a CubeDealItemUser table is joined under an alias.
			// Without the alias the field would refer to the unaliased table.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(CubeDealItemUserFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// All six arguments go to the predicate constructor in one expression. No intermediate
			// state exists between creating the field and creating the predicate.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class Deal

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// The value is passed through as is, so a Deal field compared with a date, number or
			// string keeps that object's runtime type inside the predicate. Any conversion is left
			// to the predicate and the query layer.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// The negate flag flips the outcome of the chosen operator. For example, LessThan 10
			// with negate true on a Deal field accepts 10 and 15 and rejects 9.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// Aliasing a Deal field lets two different Deal rows appear in one filter, each
			// compared separately under its own alias.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// This is the complete Deal variant. Alias and negate are independent, so any of the
			// four combinations of alias present or absent and negate true or false can be
			// expressed through these overloads.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class DealItem

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealItemFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// DealItemFieldIndex binds this overload. The method body is identical to the other
			// entities' plain forms; only the enum type fed to EntityFieldFactory.Create changes.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealItemFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// The bool is positional, so CompareValue(index, op, value, true) binds here. Passing
			// a string in that position binds the alias overload below instead.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealItemFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// The alias argument is not checked against any known alias. A mismatch with the
			// query's relations only shows when the query is built or run, not here.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealItemFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// This is the fullest DealItem form, forwarding alias and negate together. The order
			// of steps is fixed: the field is created first, because it is an argument to the
			// predicate constructor.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class DealState

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealStateFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// DealState fields are compared through the same path as every other entity. The enum
			// member picks the column, and the operator and value are passed straight through.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealStateFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// The negated DealState predicate reports true when the comparison fails. For example,
			// Equal with value 2 and negate true accepts a state holding 1 or 3 and rejects 2.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealStateFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// This is the aliased DealState comparison. The alias string sits between the value
			// and the end of the argument list, exactly as in the signature.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(DealStateFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// This DealState variant carries both alias and negation. It returns the constructed
			// predicate directly, with no caching, so two identical calls yield two distinct
			// predicate objects.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class LogAction

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(LogActionFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// LogAction fields follow the same pattern. Because value is object, passing null
			// compiles and is forwarded unchanged to the constructor.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(LogActionFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// The negate flag for LogAction predicates is forwarded after the value. As with every
			// negate overload here, omitting the argument selects the three-parameter form
			// instead.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(LogActionFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// The aliased LogAction comparison. If the aliased entity is not part of the query's
			// relations, the name given here has nothing to bind to.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(LogActionFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// This is the complete LogAction variant. Its argument order — field, null, operator,
			// value, alias, negate — is the same in every five-parameter overload of this class.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class LogActionType

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(LogActionTypeFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// LogActionTypeFieldIndex drives overload selection here. A LogActionFieldIndex member
			// cannot reach this method, because the two enums are unrelated types.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(LogActionTypeFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// For example, GreaterThanOrEqual with value 5 and negate true on a LogActionType
			// field accepts 4 and rejects 5 and 6.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(LogActionTypeFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// This overload supplies an alias for LogActionType fields. The alias and the field
			// index together identify which table instance and which column the comparison
			// targets.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(LogActionTypeFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// This is the fullest LogActionType form. Nothing is computed here; every behaviour of
			// the returned predicate comes from the constructor and the field object.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class Product

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// Product fields use this plain form. The caller chooses the operator, so the same
			// method covers equality, ordering and any other operator that ComparisonOperator
			// offers.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// The negated Product comparison. For example, NotEqual with value 0 and negate true
			// accepts only fields equal to 0, since negating "not equal" leaves "equal".
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// This is the aliased Product comparison. Passing a null literal as the fourth
			// argument selects this overload and forwards a null alias.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// This Product variant combines alias and negation. It has the same shape as the other
			// entities' five-argument forms, so predicates built for different entities can be
			// mixed in one filter.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class ProductGroup

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductGroupFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// ProductGroupFieldIndex binds this overload. As everywhere in this class, the field
			// is resolved first and then wrapped in a new predicate.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductGroupFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// The negated ProductGroup comparison. The flag is a plain bool with no default, so
			// every caller that wants negation must pass true explicitly through this overload.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductGroupFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// This overload qualifies a ProductGroup field with an alias. It is useful when group
			// rows are joined more than once, for example as parent and child in the same query.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductGroupFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// The fullest ProductGroup form. The returned object is typed
			// FieldCompareValuePredicate, so callers can still change its members before use if
			// the library exposes setters.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class ProductGroupMember

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductGroupMemberFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// ProductGroupMember fields use this plain form. The value is boxed if it is a value
			// type, and it is otherwise untouched.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductGroupMemberFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// For example, LessThanOrEqual with value 20 and negate true on a ProductGroupMember
			// field rejects 20 and accepts 21.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductGroupMemberFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField)
		{
			// This is the aliased ProductGroupMember comparison. The alias is forwarded verbatim
			// and must match the alias used for that entity elsewhere in the same query.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="aliasOfField">The alias of field.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductGroupMemberFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, string aliasOfField, bool negate)
		{
			// This is the fullest ProductGroupMember form. Alias and negate reach the constructor
			// in the same positions as in every other five-argument overload here.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, aliasOfField, negate);
		}

		#endregion

		#endregion

		#region Class ProductGroupMemberProductMap

		#region FieldCompareValuePredicate

		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductGroupMemberProductMapFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value)
		{
			// ProductGroupMemberProductMap is offered only in the forms without an alias. An
			// aliased comparison on its fields has to be built by calling the
			// FieldCompareValuePredicate constructor directly, in the same way these methods do.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value);
		}
		/// <summary>
		/// Creates a new FieldCompareValuePredicate object.
		/// </summary>
		/// <param name="fieldIndex">The fieldIndex to use in the predicate.</param>
		/// <param name="comparisonOperator">The comparison operator to use in the predicate.</param>
		/// <param name="value">The value to use in the predicate.</param>
		/// <param name="negate">Flag to indicate whether the predicate is negated, meaning it returns TRUE if there is no value match.</param>
		/// <returns>Ready to use FieldCompareValuePredicate object</returns>
		public static FieldCompareValuePredicate CompareValue(ProductGroupMemberProductMapFieldIndex fieldIndex, ComparisonOperator comparisonOperator, object value, bool negate)
		{
			// This is the negated ProductGroupMemberProductMap comparison and the last overload in
			// the class. Passing a string as the fourth argument here matches no overload for this
			// enum, because no alias form exists for it.
			return new FieldCompareValuePredicate(EntityFieldFactory.Create(fieldIndex), null, comparisonOperator, value, negate);
		}

		#endregion

		#endregion

		#endregion

	}
}
