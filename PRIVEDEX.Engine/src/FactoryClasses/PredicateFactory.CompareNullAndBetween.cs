/*
 * Builds LLBLGen Pro predicate objects that filter queries on single entity fields, either by
 * testing for NULL or by testing whether a value lies in an inclusive range. Every static method
 * follows the same steps. It turns the field index enum value field into an entity field through
 * EntityFieldFactory.Create, then passes that field to a new FieldCompareNullPredicate or
 * FieldBetweenPredicate. Optional bounds, an alias and a negate flag are forwarded with it. The
 * methods share no state and need no call order, and each call returns a new predicate for the
 * caller to add to a predicate expression or filter. The enum type of field decides, at compile time
 * through overload resolution, which entity's field is used.
 */
namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>Factory to create IPredicate objects which hold predicates in a special format so it can be used in a predicate expression or a filter.<br/><br/>
	/// As a predicate expression is 'just' an IPredicateElement array, you can always add multiple predicates into the expression, in this way
	/// multiple restrictions are concatenated by operators. To remove an element from an predicate expression, use the IPredicateExpression.PopFront() or 
	/// IPredicateExpression.Pop() method. Example: 
	/// <br/>
	/// <code>
	///	PredicateExpression filter = new PredicateExpression();<br/>
	/// filter.Add(PredicateFactory.CompareValue(MyFieldFactory.Create(1),ComparisonOperator.Equal,1);<br/>
	/// filter.Add(PredicateFactory.CompareValue(MyFieldFactory.Create(2),ComparisonOperator.Equal,2); <br/>
	/// <br/>
	/// // in the filter now 2 elements are present: the predicate on field 1 and the predicate on field 2. Remove the first element:
	/// filter.PopFront();<br/>
	/// // the expression only holds the predicate on field 2 now.<br/>
	///	</code>
	///	</summary>
	public partial class PredicateFactory
	{
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ProductGroupFieldIndex field)
		{
			// Passing only the field gives the plain, non-negated test, so the filter keeps rows
			// where this ProductGroup field is NULL. The second constructor argument is null in
			// every overload of this class.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupFieldIndex field, bool negate)
		{
			// negate goes to the predicate unchanged as the negate flag. False gives the same test as
			// the one-argument overload, and true turns it into an IS NOT NULL check on the same
			// field.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupFieldIndex field, string objectAlias)
		{
			// A literal null passed as objectAlias binds to this string overload, because null converts to
			// string but not to bool. The alias is handed to the predicate as given, with no check
			// on its content.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupFieldIndex field, string objectAlias, bool negate)
		{
			// The alias comes before the negate flag, both in the parameters and in the
			// constructor call. Swapping objectAlias and negate at a call site therefore fails to compile instead
			// of silently mixing them up.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ProductGroupMemberFieldIndex field)
		{
			// This follows the same pattern as the ProductGroup overloads. Because field is a
			// ProductGroupMemberFieldIndex, EntityFieldFactory.Create is asked for a field of that
			// entity instead.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberFieldIndex field, bool negate)
		{
			// With negate set to true the result matches rows whose field holds a value. With false it
			// matches the NULL rows, the same as calling the single-argument form.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberFieldIndex field, string objectAlias)
		{
			// The alias ties the predicate to one named occurrence of this entity when the entity
			// appears more than once in a query. The string is not validated here.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberFieldIndex field, string objectAlias, bool negate)
		{
			// All three inputs reach the predicate unchanged. Because the predicate is created
			// with new, two calls never return the same predicate instance.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ProductGroupMemberProductMapFieldIndex field)
		{
			// Only the enum type differs from the neighbouring overloads. field selects a
			// ProductGroupMemberProductMap field, and the predicate carries no alias and no
			// negation.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberProductMapFieldIndex field, bool negate)
		{
			// Example: CompareNull(field, true) yields the negated test, so a row whose field holds 5
			// passes and a row with NULL is dropped.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberProductMapFieldIndex field, string objectAlias)
		{
			// This overload omits the negate argument and leaves it to the predicate's own
			// default, while objectAlias names the field occurrence.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberProductMapFieldIndex field, string objectAlias, bool negate)
		{
			// Combines the alias and negation options for a ProductGroupMemberProductMap field. negate
			// chooses between NULL and NOT NULL for the field occurrence named by objectAlias.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(StageFieldIndex field)
		{
			// Stage fields enter here. No bounds or comparison value are needed, because the test
			// only asks whether the field holds NULL.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(StageFieldIndex field, bool negate)
		{
			// The bool negate travels straight to the predicate constructor. The method adds no logic
			// of its own, so any change in negation behaviour comes from the library class.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(StageFieldIndex field, string objectAlias)
		{
			// As in the other string overloads, objectAlias is forwarded as is. Nothing here checks whether
			// it matches an alias used elsewhere in the query.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(StageFieldIndex field, string objectAlias, bool negate)
		{
			// The Stage predicate is built from four parts in this exact constructor order: the
			// the field, a null second argument, the object alias and the negate flag.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(SystemFieldIndex field)
		{
			// System fields are handled the same way. The method is static and keeps no state, so
			// it needs no setup or prior calls.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(SystemFieldIndex field, bool negate)
		{
			// Passing negate as false produces the IS NULL form, and true produces the IS NOT NULL
			// form. There is no third state.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(SystemFieldIndex field, string objectAlias)
		{
			// Ties the System field to alias objectAlias, for queries where that entity is joined under a
			// name, and passes no negate flag.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(SystemFieldIndex field, string objectAlias, bool negate)
		{
			// negate flips the outcome for the aliased field. For example, with negate true, a System row
			// whose field is NULL is excluded.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(TargetFieldIndex field)
		{
			// For Target fields. The returned predicate can be added to a predicate expression
			// alongside others, where the expression's operators join it with the rest.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(TargetFieldIndex field, bool negate)
		{
			// Whether negated or not, the Target test always receives the field created from field in
			// this same call.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(TargetFieldIndex field, string objectAlias)
		{
			// The compiler chooses this overload over the bool one by the static type of objectAlias. A
			// string variable holding null therefore still lands here.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(TargetFieldIndex field, string objectAlias, bool negate)
		{
			// Alias and negation together for a Target field. Both values are taken as given, and
			// neither is checked before the predicate is built.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(WeightingFieldIndex field)
		{
			// Weighting fields use the same construction as every other CompareNull overload; only
			// the enum type of field changes.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(WeightingFieldIndex field, bool negate)
		{
			// With negate true, the filter keeps Weighting rows where the field holds any value, zero
			// included, since only NULL is tested.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(WeightingFieldIndex field, string objectAlias)
		{
			// Attaches alias objectAlias to the Weighting field inside the predicate and passes no negate
			// flag.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="field">field to use in the predicate</param>
		/// <param name="objectAlias">alias to set for this field</param>
		/// <param name="negate">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(WeightingFieldIndex field, string objectAlias, bool negate)
		{
			// Field from field, alias objectAlias and negate flag negate are all forwarded in one constructor call.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(field),null, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(CompanyFieldIndex field, object lowerBound,object upperBound)
		{
			// First range test. lowerBound is the lower and upperBound the upper bound, typed as object so value
			// types are boxed. For example, lowerBound 10 and upperBound 20 accept a Company field value of 20 and
			// reject 21.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyFieldIndex field, object lowerBound, object upperBound, bool negate)
		{
			// negate negates the range. With bounds 10 and 20, true makes a value of 15 fail and 25
			// pass, the opposite of the three-argument form.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyFieldIndex field, object lowerBound, object upperBound, string objectAlias)
		{
			// Bounds are forwarded in the order given. Nothing here checks that lowerBound is not greater
			// than upperBound, and a null bound is passed through unchanged.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyFieldIndex field, object lowerBound, object upperBound, string objectAlias, bool negate)
		{
			// Five-argument form for Company fields. Alias objectAlias is applied to the field, and negate
			// decides whether values inside the inclusive range are kept or excluded.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(CompanyGroupFieldIndex field, object lowerBound,object upperBound)
		{
			// For CompanyGroup fields, the object parameters accept boxed numbers, dates or
			// strings alike. A bound of the wrong type for the field is therefore not caught at
			// compile time.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupFieldIndex field, object lowerBound, object upperBound, bool negate)
		{
			// When negate is false the predicate asks for the plain inclusive range. When negate is true it
			// asks for values outside lowerBound to upperBound.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupFieldIndex field, object lowerBound, object upperBound, string objectAlias)
		{
			// The choice between this overload and the bool version follows the static type of objectAlias.
			// A literal null for objectAlias selects this string form.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupFieldIndex field, object lowerBound, object upperBound, string objectAlias, bool negate)
		{
			// field, lowerBound, upperBound, objectAlias and negate all flow into one FieldBetweenPredicate constructor, in the same
			// order as the parameters.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(CompanyGroupMemberFieldIndex field, object lowerBound,object upperBound)
		{
			// CompanyGroupMember fields reuse the same range construction. Because the range is
			// inclusive, equal bounds such as lowerBound 7 and upperBound 7 match only the value 7.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberFieldIndex field, object lowerBound, object upperBound, bool negate)
		{
			// With negate true and bounds 7 and 9, field values 7, 8 and 9 are excluded, while 6 and 10
			// are kept.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberFieldIndex field, object lowerBound, object upperBound, string objectAlias)
		{
			// The alias objectAlias goes with the field, so the range applies to that named occurrence of
			// CompanyGroupMember in a query using several aliases.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberFieldIndex field, object lowerBound, object upperBound, string objectAlias, bool negate)
		{
			// Combined alias and negation for CompanyGroupMember. No argument is validated in this
			// method before the constructor runs.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(CompanyGroupMemberCompanyMapFieldIndex field, object lowerBound,object upperBound)
		{
			// For CompanyGroupMemberCompanyMap fields, lowerBound and upperBound reach the predicate untouched. The
			// method never reorders or converts them.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberCompanyMapFieldIndex field, object lowerBound, object upperBound, bool negate)
		{
			// Bool negate is the NotBetween switch. Example with lowerBound 1 and upperBound 3: false keeps 1, 2 and 3,
			// while true rejects them and keeps 0 and 4.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberCompanyMapFieldIndex field, object lowerBound, object upperBound, string objectAlias)
		{
			// Alias-only variant. No negate flag is passed, and objectAlias names the field occurrence.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberCompanyMapFieldIndex field, object lowerBound, object upperBound, string objectAlias, bool negate)
		{
			// Alias objectAlias and negation negate for the map entity. The argument order mirrors the
			// CompareNull overloads, with the alias first and the flag last.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(CubeDealItemUserFieldIndex field, object lowerBound,object upperBound)
		{
			// CubeDealItemUser fields get the same inclusive range. A lowerBound of 100 and an upperBound of 200
			// keep the values 100 and 200 themselves, not just the values between them.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CubeDealItemUserFieldIndex field, object lowerBound, object upperBound, bool negate)
		{
			// Setting negate inverts the inclusive range check for this entity's field, so the boundary
			// values themselves then fail.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CubeDealItemUserFieldIndex field, object lowerBound, object upperBound, string objectAlias)
		{
			// Every call returns a new predicate, so setting alias objectAlias here leaves predicates built
			// by earlier calls unchanged.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CubeDealItemUserFieldIndex field, object lowerBound, object upperBound, string objectAlias, bool negate)
		{
			// Full form for CubeDealItemUser. Each of the five values maps to one constructor
			// argument, with the fixed null as the second argument.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(DealFieldIndex field, object lowerBound,object upperBound)
		{
			// Deal fields enter the range test here. The returned predicate is added to a filter
			// and joined with other predicates by the expression's operators.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealFieldIndex field, object lowerBound, object upperBound, bool negate)
		{
			// Negation flag negate for Deal ranges: with bounds 50 and 60, false accepts 55 and true
			// rejects it.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealFieldIndex field, object lowerBound, object upperBound, string objectAlias)
		{
			// A Deal field tied to alias objectAlias is range-tested between lowerBound and upperBound. The alias is not
			// checked against any other alias in the query.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealFieldIndex field, object lowerBound, object upperBound, string objectAlias, bool negate)
		{
			// Alias and NotBetween flag together for Deal fields. Passing negate as false asks for the
			// plain inclusive range under alias objectAlias.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(DealItemFieldIndex field, object lowerBound,object upperBound)
		{
			// For DealItem fields, an upperBound lower than lowerBound is not rejected here; the bounds reach the
			// predicate exactly as given.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealItemFieldIndex field, object lowerBound, object upperBound, bool negate)
		{
			// negate decides whether DealItem values inside lowerBound to upperBound are kept (false) or dropped (true).
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealItemFieldIndex field, object lowerBound, object upperBound, string objectAlias)
		{
			// String objectAlias serves as the alias. Because the enum type of the first parameter picks the
			// overload, a DealItem index cannot reach another entity's range method.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealItemFieldIndex field, object lowerBound, object upperBound, string objectAlias, bool negate)
		{
			// Five arguments for DealItem, none optional. Callers who want only negation use the
			// four-argument bool overload instead.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(DealStateFieldIndex field, object lowerBound,object upperBound)
		{
			// For DealState fields, lowerBound and upperBound are objects, so integer bounds are boxed on the way in
			// and handed to the predicate as boxed values.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealStateFieldIndex field, object lowerBound, object upperBound, bool negate)
		{
			// Example: lowerBound 2, upperBound 4 and negate true on a DealState field keep 1 and 5 and drop 2, 3 and 4.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealStateFieldIndex field, object lowerBound, object upperBound, string objectAlias)
		{
			// Alias objectAlias tags the DealState field. No negate argument is passed, so the plain range
			// form is requested.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealStateFieldIndex field, object lowerBound, object upperBound, string objectAlias, bool negate)
		{
			// DealState with both alias objectAlias and flag negate. The method keeps no state between calls, so
			// repeated calls with the same arguments build equal but separate predicates.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(LogActionFieldIndex field, object lowerBound,object upperBound)
		{
			// LogAction fields get the same inclusive range test. A lowerBound equal to upperBound reduces it to an
			// equality check on that single value.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(LogActionFieldIndex field, object lowerBound, object upperBound, bool negate)
		{
			// LogAction with negate: true yields the NotBetween form, so the boundary values lowerBound and upperBound
			// themselves are excluded.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, negate);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(LogActionFieldIndex field, object lowerBound, object upperBound, string objectAlias)
		{
			// The alias string objectAlias tells this LogAction field apart when the entity appears under
			// more than one name in a query.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		///<param name="objectAlias">alias to set for this field</param>
		///<param name="negate">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(LogActionFieldIndex field, object lowerBound, object upperBound, string objectAlias, bool negate)
		{
			// All options for LogAction: bounds lowerBound and upperBound, alias objectAlias and flag negate, forwarded in
			// parameter order after the null second argument.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound, objectAlias, negate);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="field">field to use in the predicate.</param>
		///<param name="lowerBound">lower boundary of the range.</param>
		///<param name="upperBound">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(LogActionTypeFieldIndex field, object lowerBound,object upperBound)
		{
			// Range test on a LogActionType field with the plain inclusive bounds lowerBound and upperBound and no
			// alias or negation. For example, lowerBound 3 and upperBound 5 keep 3, 4 and 5.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field),null, lowerBound,upperBound);
		}
	}
}
