/*
 * Turns a generated field index into a ready-made LIKE or IN-list filter for LLBLGen Pro queries.
 * Every method asks EntityFieldFactory.Create for the field that the index names, leaves the
 * persistence info null, and passes the caller's other arguments straight to the predicate
 * constructor in the same order. Each index type gets the same four shapes: values only, values
 * with a negate flag, an object alias with values, and an alias with values and a negate flag.
 * Nothing here keeps state, so the methods can be called in any order and from any number of
 * places.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>
	/// Used to create predicate instances for typed fields, so your code doesn't have to specify <i>all</i> information for a predicate
	/// </summary>
	public partial class PredicateFactory
	{
		/// <summary>
		/// Four-argument form: g is the object alias, h the LIKE pattern and negate whether the predicate is negated.
		/// With negate true the test becomes NOT LIKE h on the field as reached through alias g. The
		/// alias matters when the same entity is joined more than once in one query.
		/// </summary>
		public static FieldLikePredicate Like(DealStateFieldIndex field, string g, string h, bool negate)
		{
			// Null persistence info means only the field object built from field goes into the
			// predicate; no column mapping is attached here.
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h, negate);
		}
		/// <summary>
		/// Shortest form: pattern is the LIKE pattern and is handed over unchanged. Any wildcard
		/// therefore has to be inside pattern; for example "Sale%" matches values that start with Sale.
		/// </summary>
		public static FieldLikePredicate Like(LogActionFieldIndex field, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern);
		}
		/// <summary>
		/// negate is the negate flag, so Like(field, "A%", true) keeps the rows whose field does not match
		/// A%, and false gives the plain match.
		/// </summary>
		public static FieldLikePredicate Like(LogActionFieldIndex field, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern, negate);
		}
		/// <summary>
		/// The two strings are read as alias first, then pattern. Like(field, "A%", "x") therefore uses
		/// alias "A%" and pattern "x": swapped arguments still compile but filter on the wrong
		/// text.
		/// </summary>
		public static FieldLikePredicate Like(LogActionFieldIndex field, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h);
		}
		/// <summary>
		/// Same order as the three-argument form with negation added last, so Like(field, "L", "A%",
		/// true) means field under alias L NOT LIKE A%.
		/// </summary>
		public static FieldLikePredicate Like(LogActionFieldIndex field, string g, string h, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h, negate);
		}
		/// <summary>
		/// These are the same four shapes typed on LogActionTypeFieldIndex. The enum type alone
		/// decides which overload runs and so which entity's field EntityFieldFactory.Create
		/// returns; an index of another entity type picks that type's overload instead.
		/// </summary>
		public static FieldLikePredicate Like(LogActionTypeFieldIndex field, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern);
		}
		public static FieldLikePredicate Like(LogActionTypeFieldIndex field, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern, negate);
		}
		/// <summary>
		/// A literal null cannot convert to bool, so Like(field, "L", null) resolves here with a null
		/// pattern and not to the negate overload.
		/// </summary>
		public static FieldLikePredicate Like(LogActionTypeFieldIndex field, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(LogActionTypeFieldIndex field, string g, string h, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h, negate);
		}
		/// <summary>
		/// Product field patterns follow the same argument order as the log overloads: pattern,
		/// then optional negate, or alias before the pattern.
		/// </summary>
		public static FieldLikePredicate Like(ProductFieldIndex field, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern);
		}
		public static FieldLikePredicate Like(ProductFieldIndex field, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern, negate);
		}
		public static FieldLikePredicate Like(ProductFieldIndex field, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductFieldIndex field, string g, string h, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h, negate);
		}
		/// <summary>
		/// The shapes for ProductGroup fields are identical, and any change to the argument order
		/// has to be made in every group so that callers read all types alike.
		/// </summary>
		public static FieldLikePredicate Like(ProductGroupFieldIndex field, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern);
		}
		public static FieldLikePredicate Like(ProductGroupFieldIndex field, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern, negate);
		}
		public static FieldLikePredicate Like(ProductGroupFieldIndex field, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductGroupFieldIndex field, string g, string h, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h, negate);
		}
		/// <summary>
		/// For ProductGroupMember fields, pattern alone is the pattern; no alias is set, so the field is
		/// taken as it stands in the query.
		/// </summary>
		public static FieldLikePredicate Like(ProductGroupMemberFieldIndex field, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern);
		}
		public static FieldLikePredicate Like(ProductGroupMemberFieldIndex field, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern, negate);
		}
		public static FieldLikePredicate Like(ProductGroupMemberFieldIndex field, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductGroupMemberFieldIndex field, string g, string h, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h, negate);
		}
		/// <summary>
		/// The ProductGroupMemberProductMap index type selects this group, and it behaves exactly
		/// like the groups above it.
		/// </summary>
		public static FieldLikePredicate Like(ProductGroupMemberProductMapFieldIndex field, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern);
		}
		public static FieldLikePredicate Like(ProductGroupMemberProductMapFieldIndex field, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern, negate);
		}
		public static FieldLikePredicate Like(ProductGroupMemberProductMapFieldIndex field, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductGroupMemberProductMapFieldIndex field, string g, string h, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h, negate);
		}
		/// <summary>
		/// Stage fields use the same pattern-first rule, for example Like(field, "%won%") for any value
		/// that contains won.
		/// </summary>
		public static FieldLikePredicate Like(StageFieldIndex field, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern);
		}
		public static FieldLikePredicate Like(StageFieldIndex field, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern, negate);
		}
		public static FieldLikePredicate Like(StageFieldIndex field, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(StageFieldIndex field, string g, string h, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h, negate);
		}
		/// <summary>
		/// These overloads are for System fields; the pattern is not escaped, so a literal % or _
		/// in pattern still acts as a wildcard.
		/// </summary>
		public static FieldLikePredicate Like(SystemFieldIndex field, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern);
		}
		public static FieldLikePredicate Like(SystemFieldIndex field, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern, negate);
		}
		public static FieldLikePredicate Like(SystemFieldIndex field, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(SystemFieldIndex field, string g, string h, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h, negate);
		}
		/// <summary>
		/// Target field patterns follow the common order, with a bool always meaning negate and
		/// never a value to match.
		/// </summary>
		public static FieldLikePredicate Like(TargetFieldIndex field, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern);
		}
		public static FieldLikePredicate Like(TargetFieldIndex field, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern, negate);
		}
		public static FieldLikePredicate Like(TargetFieldIndex field, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(TargetFieldIndex field, string g, string h, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h, negate);
		}
		/// <summary>
		/// Weighting fields are the last Like group; the alias-first order applies to the three-
		/// and four-argument forms here as well.
		/// </summary>
		public static FieldLikePredicate Like(WeightingFieldIndex field, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern);
		}
		public static FieldLikePredicate Like(WeightingFieldIndex field, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, pattern, negate);
		}
		public static FieldLikePredicate Like(WeightingFieldIndex field, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(WeightingFieldIndex field, string g, string h, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, g, h, negate);
		}

		/// <summary>
		/// Builds an IN-list test: in CompareRange(field, 1, 5, 9) the params array collects {1, 5, 9},
		/// and a row passes when the field equals one of them. With no values, values is an empty array,
		/// not null.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyFieldIndex field, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, values);
		}
		/// <summary>
		/// A leading bool is taken as the negate flag, not as a value. CompareRange(field, true, false)
		/// means NOT IN {false}, and CompareRange(field, true) gives negate with an empty list.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyFieldIndex field, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, negate, values);
		}
		/// <summary>
		/// A leading string is taken as the alias, because string-to-string beats string-to-object
		/// in overload resolution. CompareRange(field, "A", "B") therefore means alias "A" with the
		/// list {"B"}. To match a single string, pass it inside an object[].
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyFieldIndex field, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, values);
		}
		/// <summary>
		/// Full form in the order alias, negate, values, so CompareRange(field, "L", true, 2, 3) means
		/// field under alias L NOT IN {2, 3}.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyFieldIndex field, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, negate, values);
		}
		/// <summary>
		/// The CompanyGroup overloads repeat the same rules, so a first string or bool is never
		/// treated as a list value.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyGroupFieldIndex field, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, values);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupFieldIndex field, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, negate, values);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupFieldIndex field, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, values);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupFieldIndex field, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, negate, values);
		}
		/// <summary>
		/// For CompanyGroupMember fields the list is passed on as given; duplicates such as {4, 4}
		/// are not removed here.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberFieldIndex field, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, values);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberFieldIndex field, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, negate, values);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberFieldIndex field, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, values);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberFieldIndex field, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, negate, values);
		}
		/// <summary>
		/// CompanyGroupMemberCompanyMap fields get the same four shapes, and the overload is chosen
		/// by the index type and by the type of the second argument.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberCompanyMapFieldIndex field, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, values);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberCompanyMapFieldIndex field, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, negate, values);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberCompanyMapFieldIndex field, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, values);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberCompanyMapFieldIndex field, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, negate, values);
		}
		/// <summary>
		/// The CubeDealItemUser index type routes to the field of that entity. The values are typed
		/// object, so nothing here checks that they fit the field's type.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CubeDealItemUserFieldIndex field, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, values);
		}
		public static FieldCompareRangePredicate CompareRange(CubeDealItemUserFieldIndex field, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, negate, values);
		}
		public static FieldCompareRangePredicate CompareRange(CubeDealItemUserFieldIndex field, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, values);
		}
		public static FieldCompareRangePredicate CompareRange(CubeDealItemUserFieldIndex field, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, negate, values);
		}
		/// <summary>
		/// For Deal fields an existing object[] goes in as the list itself: CompareRange(field, ids)
		/// with ids = {3, 4} tests the two values 3 and 4.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(DealFieldIndex field, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, values);
		}
		public static FieldCompareRangePredicate CompareRange(DealFieldIndex field, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, negate, values);
		}
		public static FieldCompareRangePredicate CompareRange(DealFieldIndex field, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, values);
		}
		public static FieldCompareRangePredicate CompareRange(DealFieldIndex field, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, objectAlias, negate, values);
		}
		/// <summary>
		/// An int[] is not an object[], so CompareRange(field, new int[] { 1, 2 }) makes a one-element
		/// list that holds the array. The same happens with a List or with an object[] cast to
		/// object, so values need to be passed as object[] or written out one by one.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(DealItemFieldIndex field, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(field)), (IFieldPersistenceInfo)null, values);
		}
	}
}
