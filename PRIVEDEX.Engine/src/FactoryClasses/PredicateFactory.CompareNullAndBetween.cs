/*
 * Builds LLBLGen Pro predicate objects that filter queries on single entity fields, either by
 * testing for NULL or by testing whether a value lies in an inclusive range. Every static method
 * follows the same steps. It turns the field index enum value f into an entity field through
 * EntityFieldFactory.Create, then passes that field to a new FieldCompareNullPredicate or
 * FieldBetweenPredicate. Optional bounds, an alias and a negate flag are forwarded with it. The
 * methods share no state and need no call order, and each call returns a new predicate for the
 * caller to add to a predicate expression or filter. The enum type of f decides, at compile time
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
		/// <param name="f">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ProductGroupFieldIndex f)
		{
			// Passing only the field gives the plain, non-negated test, so the filter keeps rows
			// where this ProductGroup field is NULL. The second constructor argument is null in
			// every overload of this class.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupFieldIndex f, bool g)
		{
			// g goes to the predicate unchanged as the negate flag. False gives the same test as
			// the one-argument overload, and true turns it into an IS NOT NULL check on the same
			// field.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupFieldIndex f, string g)
		{
			// A literal null passed as g binds to this string overload, because null converts to
			// string but not to bool. The alias is handed to the predicate as given, with no check
			// on its content.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		/// <param name="h">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupFieldIndex f, string g, bool h)
		{
			// The alias comes before the negate flag, both in the parameters and in the
			// constructor call. Swapping g and h at a call site therefore fails to compile instead
			// of silently mixing them up.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g, h);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ProductGroupMemberFieldIndex f)
		{
			// This follows the same pattern as the ProductGroup overloads. Because f is a
			// ProductGroupMemberFieldIndex, EntityFieldFactory.Create is asked for a field of that
			// entity instead.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberFieldIndex f, bool g)
		{
			// With g set to true the result matches rows whose field holds a value. With false it
			// matches the NULL rows, the same as calling the single-argument form.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberFieldIndex f, string g)
		{
			// The alias ties the predicate to one named occurrence of this entity when the entity
			// appears more than once in a query. The string is not validated here.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		/// <param name="h">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberFieldIndex f, string g, bool h)
		{
			// All three inputs reach the predicate unchanged. Because the predicate is created
			// with new, two calls never return the same predicate instance.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g, h);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ProductGroupMemberProductMapFieldIndex f)
		{
			// Only the enum type differs from the neighbouring overloads. f selects a
			// ProductGroupMemberProductMap field, and the predicate carries no alias and no
			// negation.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberProductMapFieldIndex f, bool g)
		{
			// Example: CompareNull(f, true) yields the negated test, so a row whose field holds 5
			// passes and a row with NULL is dropped.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberProductMapFieldIndex f, string g)
		{
			// This overload omits the negate argument and leaves it to the predicate's own
			// default, while g names the field occurrence.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		/// <param name="h">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(ProductGroupMemberProductMapFieldIndex f, string g, bool h)
		{
			// Combines the alias and negation options for a ProductGroupMemberProductMap field. h
			// chooses between NULL and NOT NULL for the field occurrence named by g.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g, h);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(StageFieldIndex f)
		{
			// Stage fields enter here. No bounds or comparison value are needed, because the test
			// only asks whether the field holds NULL.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(StageFieldIndex f, bool g)
		{
			// The bool g travels straight to the predicate constructor. The method adds no logic
			// of its own, so any change in negation behaviour comes from the library class.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(StageFieldIndex f, string g)
		{
			// As in the other string overloads, g is forwarded as is. Nothing here checks whether
			// it matches an alias used elsewhere in the query.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		/// <param name="h">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(StageFieldIndex f, string g, bool h)
		{
			// The Stage predicate is built from four parts in this exact constructor order: the
			// field from f, a null second argument, alias g and negate flag h.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g, h);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(SystemFieldIndex f)
		{
			// System fields are handled the same way. The method is static and keeps no state, so
			// it needs no setup or prior calls.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(SystemFieldIndex f, bool g)
		{
			// Passing g as false produces the IS NULL form, and true produces the IS NOT NULL
			// form. There is no third state.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(SystemFieldIndex f, string g)
		{
			// Ties the System field to alias g, for queries where that entity is joined under a
			// name, and passes no negate flag.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		/// <param name="h">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(SystemFieldIndex f, string g, bool h)
		{
			// h flips the outcome for the aliased field. For example, with h true, a System row
			// whose field is NULL is excluded.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g, h);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(TargetFieldIndex f)
		{
			// For Target fields. The returned predicate can be added to a predicate expression
			// alongside others, where the expression's operators join it with the rest.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(TargetFieldIndex f, bool g)
		{
			// Whether negated or not, the Target test always receives the field created from f in
			// this same call.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(TargetFieldIndex f, string g)
		{
			// The compiler chooses this overload over the bool one by the static type of g. A
			// string variable holding null therefore still lands here.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		/// <param name="h">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(TargetFieldIndex f, string g, bool h)
		{
			// Alias and negation together for a Target field. Both values are taken as given, and
			// neither is checked before the predicate is built.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g, h);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(WeightingFieldIndex f)
		{
			// Weighting fields use the same construction as every other CompareNull overload; only
			// the enum type of f changes.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(WeightingFieldIndex f, bool g)
		{
			// With g true, the filter keeps Weighting rows where the field holds any value, zero
			// included, since only NULL is tested.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(WeightingFieldIndex f, string g)
		{
			// Attaches alias g to the Weighting field inside the predicate and passes no negate
			// flag.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield on NULL value.</summary>
		/// <param name="f">field to use in the predicate</param>
		/// <param name="g">alias to set for this field</param>
		/// <param name="h">negate the result (IsNotNull)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate  CompareNull(WeightingFieldIndex f, string g, bool h)
		{
			// Field from f, alias g and negate flag h are all forwarded in one constructor call.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(f),null, g, h);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(CompanyFieldIndex f, object g,object h)
		{
			// First range test. g is the lower and h the upper bound, typed as object so value
			// types are boxed. For example, g 10 and h 20 accept a Company field value of 20 and
			// reject 21.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyFieldIndex f, object g, object h, bool i)
		{
			// i negates the range. With bounds 10 and 20, true makes a value of 15 fail and 25
			// pass, the opposite of the three-argument form.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyFieldIndex f, object g, object h, string i)
		{
			// Bounds are forwarded in the order given. Nothing here checks that g is not greater
			// than h, and a null bound is passed through unchanged.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		///<param name="j">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyFieldIndex f, object g, object h, string i, bool j)
		{
			// Five-argument form for Company fields. Alias i is applied to the field, and j
			// decides whether values inside the inclusive range are kept or excluded.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i, j);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(CompanyGroupFieldIndex f, object g,object h)
		{
			// For CompanyGroup fields, the object parameters accept boxed numbers, dates or
			// strings alike. A bound of the wrong type for the field is therefore not caught at
			// compile time.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupFieldIndex f, object g, object h, bool i)
		{
			// When i is false the predicate asks for the plain inclusive range. When i is true it
			// asks for values outside g to h.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupFieldIndex f, object g, object h, string i)
		{
			// The choice between this overload and the bool version follows the static type of i.
			// A literal null for i selects this string form.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		///<param name="j">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupFieldIndex f, object g, object h, string i, bool j)
		{
			// f, g, h, i and j all flow into one FieldBetweenPredicate constructor, in the same
			// order as the parameters.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i, j);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(CompanyGroupMemberFieldIndex f, object g,object h)
		{
			// CompanyGroupMember fields reuse the same range construction. Because the range is
			// inclusive, equal bounds such as g 7 and h 7 match only the value 7.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberFieldIndex f, object g, object h, bool i)
		{
			// With i true and bounds 7 and 9, field values 7, 8 and 9 are excluded, while 6 and 10
			// are kept.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberFieldIndex f, object g, object h, string i)
		{
			// The alias i goes with the field, so the range applies to that named occurrence of
			// CompanyGroupMember in a query using several aliases.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		///<param name="j">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberFieldIndex f, object g, object h, string i, bool j)
		{
			// Combined alias and negation for CompanyGroupMember. No argument is validated in this
			// method before the constructor runs.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i, j);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(CompanyGroupMemberCompanyMapFieldIndex f, object g,object h)
		{
			// For CompanyGroupMemberCompanyMap fields, g and h reach the predicate untouched. The
			// method never reorders or converts them.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberCompanyMapFieldIndex f, object g, object h, bool i)
		{
			// Bool i is the NotBetween switch. Example with g 1 and h 3: false keeps 1, 2 and 3,
			// while true rejects them and keeps 0 and 4.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberCompanyMapFieldIndex f, object g, object h, string i)
		{
			// Alias-only variant. No negate flag is passed, and i names the field occurrence.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		///<param name="j">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CompanyGroupMemberCompanyMapFieldIndex f, object g, object h, string i, bool j)
		{
			// Alias i and negation j for the map entity. The argument order mirrors the
			// CompareNull overloads, with the alias first and the flag last.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i, j);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(CubeDealItemUserFieldIndex f, object g,object h)
		{
			// CubeDealItemUser fields get the same inclusive range. A g of 100 and an h of 200
			// keep the values 100 and 200 themselves, not just the values between them.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CubeDealItemUserFieldIndex f, object g, object h, bool i)
		{
			// Setting i inverts the inclusive range check for this entity's field, so the boundary
			// values themselves then fail.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CubeDealItemUserFieldIndex f, object g, object h, string i)
		{
			// Every call returns a new predicate, so setting alias i here leaves predicates built
			// by earlier calls unchanged.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		///<param name="j">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(CubeDealItemUserFieldIndex f, object g, object h, string i, bool j)
		{
			// Full form for CubeDealItemUser. Each of the five values maps to one constructor
			// argument, with the fixed null as the second argument.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i, j);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(DealFieldIndex f, object g,object h)
		{
			// Deal fields enter the range test here. The returned predicate is added to a filter
			// and joined with other predicates by the expression's operators.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealFieldIndex f, object g, object h, bool i)
		{
			// Negation flag i for Deal ranges: with bounds 50 and 60, false accepts 55 and true
			// rejects it.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealFieldIndex f, object g, object h, string i)
		{
			// A Deal field tied to alias i is range-tested between g and h. The alias is not
			// checked against any other alias in the query.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		///<param name="j">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealFieldIndex f, object g, object h, string i, bool j)
		{
			// Alias and NotBetween flag together for Deal fields. Passing j as false asks for the
			// plain inclusive range under alias i.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i, j);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(DealItemFieldIndex f, object g,object h)
		{
			// For DealItem fields, an h lower than g is not rejected here; the bounds reach the
			// predicate exactly as given.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealItemFieldIndex f, object g, object h, bool i)
		{
			// i decides whether DealItem values inside g to h are kept (false) or dropped (true).
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealItemFieldIndex f, object g, object h, string i)
		{
			// String i serves as the alias. Because the enum type of the first parameter picks the
			// overload, a DealItem index cannot reach another entity's range method.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		///<param name="j">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealItemFieldIndex f, object g, object h, string i, bool j)
		{
			// Five arguments for DealItem, none optional. Callers who want only negation use the
			// four-argument bool overload instead.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i, j);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(DealStateFieldIndex f, object g,object h)
		{
			// For DealState fields, g and h are objects, so integer bounds are boxed on the way in
			// and handed to the predicate as boxed values.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealStateFieldIndex f, object g, object h, bool i)
		{
			// Example: g 2, h 4 and i true on a DealState field keep 1 and 5 and drop 2, 3 and 4.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealStateFieldIndex f, object g, object h, string i)
		{
			// Alias i tags the DealState field. No negate argument is passed, so the plain range
			// form is requested.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		///<param name="j">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(DealStateFieldIndex f, object g, object h, string i, bool j)
		{
			// DealState with both alias i and flag j. The method keeps no state between calls, so
			// repeated calls with the same arguments build equal but separate predicates.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i, j);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(LogActionFieldIndex f, object g,object h)
		{
			// LogAction fields get the same inclusive range test. A g equal to h reduces it to an
			// equality check on that single value.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(LogActionFieldIndex f, object g, object h, bool i)
		{
			// LogAction with i: true yields the NotBetween form, so the boundary values g and h
			// themselves are excluded.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(LogActionFieldIndex f, object g, object h, string i)
		{
			// The alias string i tells this LogAction field apart when the entity appears under
			// more than one name in a query.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i);
		}
		/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		///<param name="i">alias to set for this field</param>
		///<param name="j">negate the result (NotBetween)</param>
		public static  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate  Between(LogActionFieldIndex f, object g, object h, string i, bool j)
		{
			// All options for LogAction: bounds g and h, alias i and flag j, forwarded in
			// parameter order after the null second argument.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h, i, j);
		}
			/// <summary>Creates a new IPredicate object which is used to test an entityfield value is in a given range (inclusive).</summary>
		///<param name="f">field to use in the predicate.</param>
		///<param name="g">lower boundary of the range.</param>
		///<param name="h">upper boundary of the range.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(LogActionTypeFieldIndex f, object g,object h)
		{
			// Range test on a LogActionType field with the plain inclusive bounds g and h and no
			// alias or negation. For example, g 3 and h 5 keep 3, 4 and 5.
			return new  SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(f),null, g,h);
		}
	}
}
