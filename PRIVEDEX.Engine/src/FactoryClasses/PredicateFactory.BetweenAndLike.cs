/*
 * Builds query filter conditions: each static method turns a field index enum value into an entity
 * field through EntityFieldFactory.Create, then wraps that field and the caller's values in a new
 * LLBLGen FieldBetweenPredicate or FieldLikePredicate. The enum type of the first parameter alone
 * picks the overload, and with it the entity the field comes from. The class holds no state, so
 * calls can happen in any order and each returns a separate predicate for the caller to add to a
 * filter. Alias, case flag, escape character and bound values are forwarded without being checked
 * or altered. The second constructor argument is always null, so no persistence information is
 * attached when the predicate is built.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.FactoryClasses
{
	public partial class PredicateFactory
	{
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of LogActionTypeEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(LogActionTypeFieldIndex field, object lowerBound, object upperBound, bool caseSensitive)
		{
			// lowerBound reaches the constructor ahead of upperBound and nothing here reorders
			// them, so it is the lower bound. Under standard SQL BETWEEN, bounds 10 and 20 match
			// 10, 15 and 20, while 20 then 10 match no row. The caseSensitive flag is handed on
			// unchanged.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, caseSensitive);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of LogActionTypeEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(LogActionTypeFieldIndex field, object lowerBound, object upperBound, string alias)
		{
			// A literal null as the fourth argument resolves to this overload, because a bool
			// parameter cannot take null. The alias is forwarded as given, so it has to name a
			// table alias that the surrounding query declares; otherwise the condition refers to
			// an alias the query does not have.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of LogActionTypeEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(LogActionTypeFieldIndex field, object lowerBound, object upperBound, string alias, bool caseSensitive)
		{
			// The alias comes before the case flag, in the order the library constructor expects.
			// The null second argument leaves the predicate without persistence information of its
			// own, so it holds only the field, the two bounds, the alias and the flag.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias, caseSensitive);
		}

		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductFieldIndex field, object lowerBound, object upperBound)
		{
			// Both bounds are typed object, so a boxed int and a DateTime both compile, and a
			// mismatch with the column type only surfaces when the query runs. Equal bounds turn
			// the range into an exact match: bounds 5 and 5 select only the value 5.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductFieldIndex field, object lowerBound, object upperBound, bool caseSensitive)
		{
			// The flag only matters when the field and the bounds hold text. With bounds "a" and
			// "m", the value "m" matches but "ma" does not, because "ma" sorts after "m" and the
			// inclusive upper end covers only the exact value.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, caseSensitive);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductFieldIndex field, object lowerBound, object upperBound, string alias)
		{
			// When the product entity appears twice in one query, as in a self-join, the alias
			// decides which occurrence the range applies to. This method does not check the alias;
			// it is passed to the constructor exactly as received.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductFieldIndex field, object lowerBound, object upperBound, string alias, bool caseSensitive)
		{
			// The two bounds share the type object, so swapping them by mistake still compiles.
			// Swapped numeric bounds such as 20 then 10 then describe a range that no value can
			// satisfy.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias, caseSensitive);
		}

		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupFieldIndex field, object lowerBound, object upperBound)
		{
			// The return type is the concrete FieldBetweenPredicate rather than IPredicate, so
			// callers can use members of that class without a cast. Every call constructs a new
			// predicate from the given field index and bounds.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupFieldIndex field, object lowerBound, object upperBound, bool caseSensitive)
		{
			// The only difference from the three-argument product group form is the case flag.
			// This method compares nothing itself; it only passes the flag to the new predicate's
			// constructor.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, caseSensitive);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupFieldIndex field, object lowerBound, object upperBound, string alias)
		{
			// The alias string goes through unchanged and is not compared with any query here. A
			// misspelt alias is therefore not detected by this method, and only the query that
			// later uses the predicate can expose it.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupFieldIndex field, object lowerBound, object upperBound, string alias, bool caseSensitive)
		{
			// This is the full form for product group fields: field, lower bound, upper bound,
			// alias, case flag. Every argument is forwarded one to one, so the predicate's
			// behaviour is whatever the library constructor makes of these five values.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias, caseSensitive);
		}

		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupMemberEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupMemberFieldIndex field, object lowerBound, object upperBound)
		{
			// For a column holding both date and time, an upper bound at midnight includes only
			// that instant of the last day, because BETWEEN is inclusive. Later times on that day
			// fall outside the range.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupMemberEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupMemberFieldIndex field, object lowerBound, object upperBound, bool caseSensitive)
		{
			// The case flag only changes results for text columns. For bounds "a" and "z" on a
			// text field, whether "B" counts as inside depends on how the comparison treats letter
			// case, which is what the flag requests.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, caseSensitive);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupMemberEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupMemberFieldIndex field, object lowerBound, object upperBound, string alias)
		{
			// A literal null as the fourth argument selects this alias overload rather than the
			// bool one. Give the alias of the product group member occurrence the range should
			// restrict when that entity is joined more than once.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupMemberEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupMemberFieldIndex field, object lowerBound, object upperBound, string alias, bool caseSensitive)
		{
			// The alias and the case flag combine independently: the alias chooses which table
			// occurrence the range applies to, and the flag governs only how text bounds are
			// compared for that occurrence.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias, caseSensitive);
		}

		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupMemberProductMapEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupMemberProductMapFieldIndex field, object lowerBound, object upperBound)
		{
			// lowerBound is passed before upperBound and acts as the lower bound. With decimal
			// bounds 0.5 and 1.5, the values 0.5, 1 and 1.5 all satisfy the condition, while 1.6
			// does not.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupMemberProductMapEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupMemberProductMapFieldIndex field, object lowerBound, object upperBound, bool caseSensitive)
		{
			// The flag is passed straight through to the constructor; with numeric bounds on a
			// mapping field it has no text to compare, so the range works out as it does in the
			// three-argument form.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, caseSensitive);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupMemberProductMapEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupMemberProductMapFieldIndex field, object lowerBound, object upperBound, string alias)
		{
			// Each call builds a new predicate, so two aliased predicates for the same field
			// index, one per join occurrence, can sit side by side in a filter without sharing
			// state.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of ProductGroupMemberProductMapEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(ProductGroupMemberProductMapFieldIndex field, object lowerBound, object upperBound, string alias, bool caseSensitive)
		{
			// All five inputs are forwarded in the constructor's order. Because both bounds are
			// typed object, the compiler cannot catch a bound whose type does not suit the column.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias, caseSensitive);
		}

		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of StageEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(StageFieldIndex field, object lowerBound, object upperBound)
		{
			// The stage field's range is closed at both ends: bounds 1 and 3 accept 1, 2 and 3. To
			// leave out an end value, narrow the bound yourself, for example 1 and 2 for whole
			// numbers.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of StageEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(StageFieldIndex field, object lowerBound, object upperBound, bool caseSensitive)
		{
			// The case flag is the only addition to the three-argument stage form. Callers that
			// leave it out get whatever default the library constructor applies when no flag is
			// given.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, caseSensitive);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of StageEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(StageFieldIndex field, object lowerBound, object upperBound, string alias)
		{
			// The alias must match the name the query gives to this stage occurrence. The method
			// itself never reads the alias; it only hands it to the predicate constructor.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of StageEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(StageFieldIndex field, object lowerBound, object upperBound, string alias, bool caseSensitive)
		{
			// This is the combined alias and case form for stage fields; the argument order, alias
			// before flag, follows the constructor it calls, so swapping the two does not compile
			// because their types differ.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias, caseSensitive);
		}

		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of SystemEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(SystemFieldIndex field, object lowerBound, object upperBound)
		{
			// No validation happens here: the bounds are neither compared with each other nor
			// checked against the field type before the predicate is created.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of SystemEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(SystemFieldIndex field, object lowerBound, object upperBound, bool caseSensitive)
		{
			// For text bounds "A" and "C", a value "b" may or may not fall inside depending on
			// case handling; the flag passed here is what asks for case-sensitive or
			// case-insensitive evaluation.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, caseSensitive);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of SystemEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(SystemFieldIndex field, object lowerBound, object upperBound, string alias)
		{
			// Passing null literally as the fourth argument resolves to this overload. The alias
			// then ties the range to one named occurrence of the system entity in the query.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of SystemEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(SystemFieldIndex field, object lowerBound, object upperBound, string alias, bool caseSensitive)
		{
			// Alias and flag are forwarded after the two bounds in exactly the order received, so
			// this predicate differs from the simpler forms only in those two stored values.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias, caseSensitive);
		}

		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of TargetEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(TargetFieldIndex field, object lowerBound, object upperBound)
		{
			// Bounds 100 and 200 select the target values from 100 up to and including 200.
			// Reversing them to 200 and 100 compiles and runs but matches nothing under standard
			// SQL BETWEEN.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of TargetEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(TargetFieldIndex field, object lowerBound, object upperBound, bool caseSensitive)
		{
			// The flag is forwarded unchanged. Its effect appears only when the target field holds
			// text and the bounds are strings.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, caseSensitive);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of TargetEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(TargetFieldIndex field, object lowerBound, object upperBound, string alias)
		{
			// The alias names the occurrence of the target entity that the range applies to, as
			// needed when that entity joins to itself. Nothing here checks that the alias exists.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of TargetEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(TargetFieldIndex field, object lowerBound, object upperBound, string alias, bool caseSensitive)
		{
			// This is the complete target form. Bounds, alias and flag pass one to one into the
			// library constructor, with null in the persistence-information position as in every
			// other method here.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias, caseSensitive);
		}

		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of WeightingEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(WeightingFieldIndex field, object lowerBound, object upperBound)
		{
			// Equal weighting bounds make an equality test: bounds 3 and 3 select only rows whose
			// value is 3, since both ends of BETWEEN are inclusive.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of WeightingEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(WeightingFieldIndex field, object lowerBound, object upperBound, bool caseSensitive)
		{
			// Identical to the three-argument weighting form apart from the case flag, which
			// matters only when the field holds text and the bounds are strings.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, caseSensitive);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of WeightingEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(WeightingFieldIndex field, object lowerBound, object upperBound, string alias)
		{
			// A literal null as the fourth argument selects this alias overload. The alias should
			// be the one the query uses for the weighting occurrence being filtered.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias);
		}
		/// <summary>Creates a new FieldBetweenPredicate object filtering on the given field of WeightingEntity, using a BETWEEN operator, with the expressions supplied as the rVals for to and from.</summary>
		/// <param name="alias">Alias of the entity the field belongs to.</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive evaluation should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate Between(WeightingFieldIndex field, object lowerBound, object upperBound, string alias, bool caseSensitive)
		{
			// This is the last BETWEEN form: all five arguments reach the constructor unchanged,
			// and a new predicate is returned for the caller to combine with other conditions.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate(EntityFieldFactory.Create(field), null, lowerBound, upperBound, alias, caseSensitive);
		}

		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyEntity, use a LIKE query using the expression passed in as the rVal to determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyFieldIndex field, string expression)
		{
			// The pattern is passed on unchanged and no wildcards are added. 'a%' matches "a" and
			// "abc" but not "ba", while a pattern without % or _, such as 'abc', matches only that
			// exact text.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyEntity, use a LIKE query using the expression passed in as the rVal to determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyFieldIndex field, string expression, bool caseSensitive)
		{
			// Only the case flag differs from the two-argument company form. With it set, 'a%'
			// asks for a case-sensitive match, so "Abc" would not qualify; without it, "Abc" and
			// "abc" are both meant to match.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, caseSensitive);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyEntity, use a LIKE query using the expression passed in as the rVal to determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyFieldIndex field, string expression, string escapeCharacter)
		{
			// A literal null as the third argument resolves to this overload, since a bool cannot
			// be null. With "\" as the escape character, the pattern '50\%' matches only the text
			// "50%", whereas '50%' unescaped also matches "500".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyEntity, use a LIKE query using the expression passed in as the rVal to determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyFieldIndex field, string expression, string escapeCharacter, bool caseSensitive)
		{
			// The escape character precedes the case flag, in the constructor's order. The two
			// combine: with "\" as escape, '\_a%' needs a literal underscore followed by "a",
			// compared with the requested case handling.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter, caseSensitive);
		}

		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupFieldIndex field, string expression)
		{
			// An underscore stands for exactly one character: 'a_c' matches "abc" and "a1c" but
			// neither "ac" nor "abbc". A percent sign stands for any run, including an empty one,
			// so 'a%c' matches all four.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupFieldIndex field, string expression, bool caseSensitive)
		{
			// This method compares nothing itself; it passes the pattern and the flag to the new
			// predicate's constructor, which holds them for when the condition is evaluated.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, caseSensitive);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupFieldIndex field, string expression, string escapeCharacter)
		{
			// Text from users may contain % or _. Escaping each such character with the chosen
			// escape, for example turning "10_20" into "10\_20" with "\", keeps it literal instead
			// of acting as a wildcard.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupFieldIndex field, string expression, string escapeCharacter, bool caseSensitive)
		{
			// The pattern, escape character and flag are forwarded in the order received. Since
			// escapeCharacter is a string while the LIKE clause uses a single character, pass
			// exactly one character such as "\".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter, caseSensitive);
		}

		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupMemberEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupMemberFieldIndex field, string expression)
		{
			// '%a%b%' matches any text holding an "a" followed somewhere later by a "b", such as
			// "xaYbz", but not "bxa", where the order is reversed.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupMemberEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupMemberFieldIndex field, string expression, bool caseSensitive)
		{
			// The case flag is the only addition to the two-argument form for company group
			// members. The pattern still goes through untouched, so any wildcards must already be
			// in it.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, caseSensitive);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupMemberEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupMemberFieldIndex field, string expression, string escapeCharacter)
		{
			// The escape character only matters if the pattern contains it. With "!" as escape,
			// the pattern 'ab!%' matches the text "ab%" exactly, while 'ab%' would match every
			// text starting with "ab".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupMemberEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupMemberFieldIndex field, string expression, string escapeCharacter, bool caseSensitive)
		{
			// All four inputs pass one to one into the constructor. Escaping decides which
			// characters are literal, and the flag decides how letters compare, as two independent
			// settings.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter, caseSensitive);
		}

		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupMemberCompanyMapEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupMemberCompanyMapFieldIndex field, string expression)
		{
			// The new predicate holds the mapping field produced by EntityFieldFactory.Create for
			// this index and the raw pattern. A pattern of just '%' matches any text value.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupMemberCompanyMapEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupMemberCompanyMapFieldIndex field, string expression, bool caseSensitive)
		{
			// With the flag set, the pattern 'X%' requests a case-sensitive test, so "x1" would be
			// excluded; with the flag cleared, "x1" and "X1" are both meant to match.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, caseSensitive);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupMemberCompanyMapEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupMemberCompanyMapFieldIndex field, string expression, string escapeCharacter)
		{
			// A literal null as the third argument resolves here rather than to the bool overload.
			// The escape character is stored unchanged; this method does not check it against the
			// pattern.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CompanyGroupMemberCompanyMapEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CompanyGroupMemberCompanyMapFieldIndex field, string expression, string escapeCharacter, bool caseSensitive)
		{
			// This is the full form for the mapping entity. With "\" as escape, '%\%' matches
			// texts ending in a literal percent sign, compared with the requested case handling.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter, caseSensitive);
		}

		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CubeDealItemUserEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CubeDealItemUserFieldIndex field, string expression)
		{
			// No wildcards are added around the pattern, so a search meant to find text containing
			// "abc" must pass '%abc%'; passing 'abc' alone matches only the exact value.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CubeDealItemUserEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CubeDealItemUserFieldIndex field, string expression, bool caseSensitive)
		{
			// The flag travels unchanged into the constructor. The same pattern can therefore
			// yield different rows for the true and false calls when the column contains
			// mixed-case text.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, caseSensitive);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CubeDealItemUserEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CubeDealItemUserFieldIndex field, string expression, string escapeCharacter)
		{
			// Escaping lets a pattern target literal wildcard characters: with "\" as escape,
			// 'a\_b' matches only "a_b", while 'a_b' also matches "axb".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of CubeDealItemUserEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CubeDealItemUserFieldIndex field, string expression, string escapeCharacter, bool caseSensitive)
		{
			// The escape character is forwarded ahead of the case flag, as the constructor
			// expects, and the new predicate is returned without further changes.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter, caseSensitive);
		}

		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of DealEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DealFieldIndex field, string expression)
		{
			// For deal fields, '%x' matches any text ending in "x" and 'x%' any text starting with
			// it; the method forwards whichever form the caller built.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of DealEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DealFieldIndex field, string expression, bool caseSensitive)
		{
			// The case flag is the only extra argument compared with the two-argument deal form;
			// the field and pattern are built and passed exactly as there.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, caseSensitive);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of DealEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DealFieldIndex field, string expression, string escapeCharacter)
		{
			// A literal null as the third argument picks this overload. The escape character
			// applies to the character that follows it in the pattern: with "\", '\%%' matches
			// texts starting with "%".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of DealEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DealFieldIndex field, string expression, string escapeCharacter, bool caseSensitive)
		{
			// The escape character and the case flag are both stored on the predicate, so one call
			// can ask for literal wildcards and a case-sensitive match together.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter, caseSensitive);
		}

		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of DealItemEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DealItemFieldIndex field, string expression)
		{
			// A pattern of '___' with three underscores matches deal item texts of exactly three
			// characters, such as "abc", because each underscore stands for one character.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of DealItemEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DealItemFieldIndex field, string expression, bool caseSensitive)
		{
			// The flag is forwarded unchanged; whether "ABC" matches 'abc' depends on the case
			// handling it requests, since there are no wildcards to widen the match.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, caseSensitive);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of DealItemEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DealItemFieldIndex field, string expression, string escapeCharacter)
		{
			// The escape character is taken as given and not validated here. With "\" as escape,
			// the pattern '\\%' stands for a literal backslash followed by any text.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of DealItemEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DealItemFieldIndex field, string expression, string escapeCharacter, bool caseSensitive)
		{
			// Full deal item form: pattern, escape character and case flag reach the constructor
			// in this order, and a new predicate is returned each time.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter, caseSensitive);
		}

		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of DealStateEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DealStateFieldIndex field, string expression)
		{
			// Passing the pattern unchanged means the caller decides on wildcards: 'open%' and
			// '%open%' give different results, the latter also matching "reopen".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of DealStateEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="caseSensitive">Flag to indicate if casesensitive or not casesensitive Like should occur.</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DealStateFieldIndex field, string expression, bool caseSensitive)
		{
			// Adding the flag asks for case-sensitive or case-insensitive matching of the deal
			// state pattern. This method does no matching itself and returns the new predicate at
			// once.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, caseSensitive);
		}
		/// <summary>Creates a new FieldLikePredicate object filtering on the given field of DealStateEntity, use a LIKE query using the expression passed in as rVal determine the LIKE clause behavior.</summary>
		/// <param name="expression">string expression to use in the Like clause, i.e. %a%b% or a% etc</param>
		/// <param name="escapeCharacter">character to use for escaping special characters in the like clause</param>
		/// <returns>Ready to use IPredicate implementing object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DealStateFieldIndex field, string expression, string escapeCharacter)
		{
			// A literal null as the third argument resolves here. With "#" as escape, '#_%'
			// matches deal state texts starting with a literal underscore, while '_%' matches any
			// text of at least one character.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(field), null, expression, escapeCharacter);
		}
	}
}
