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
		/// Four-argument form: g is the object alias, h the LIKE pattern and i the negate flag.
		/// With i true the test becomes NOT LIKE h on the field as reached through alias g. The
		/// alias matters when the same entity is joined more than once in one query.
		/// </summary>
		public static FieldLikePredicate Like(DealStateFieldIndex f, string g, string h, bool i)
		{
			// Null persistence info means only the field object built from f goes into the
			// predicate; no column mapping is attached here.
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// Shortest form: g is the LIKE pattern and is handed over unchanged. Any wildcard
		/// therefore has to be inside g; for example "Sale%" matches values that start with Sale.
		/// </summary>
		public static FieldLikePredicate Like(LogActionFieldIndex f, string g)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		/// <summary>
		/// h is the negate flag, so Like(f, "A%", true) keeps the rows whose field does not match
		/// A%, and false gives the plain match.
		/// </summary>
		public static FieldLikePredicate Like(LogActionFieldIndex f, string g, bool h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		/// <summary>
		/// The two strings are read as alias first, then pattern. Like(f, "A%", "x") therefore uses
		/// alias "A%" and pattern "x": swapped arguments still compile but filter on the wrong
		/// text.
		/// </summary>
		public static FieldLikePredicate Like(LogActionFieldIndex f, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		/// <summary>
		/// Same order as the three-argument form with negation added last, so Like(f, "L", "A%",
		/// true) means field under alias L NOT LIKE A%.
		/// </summary>
		public static FieldLikePredicate Like(LogActionFieldIndex f, string g, string h, bool i)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// These are the same four shapes typed on LogActionTypeFieldIndex. The enum type alone
		/// decides which overload runs and so which entity's field EntityFieldFactory.Create
		/// returns; an index of another entity type picks that type's overload instead.
		/// </summary>
		public static FieldLikePredicate Like(LogActionTypeFieldIndex f, string g)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldLikePredicate Like(LogActionTypeFieldIndex f, string g, bool h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		/// <summary>
		/// A literal null cannot convert to bool, so Like(f, "L", null) resolves here with a null
		/// pattern and not to the negate overload.
		/// </summary>
		public static FieldLikePredicate Like(LogActionTypeFieldIndex f, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(LogActionTypeFieldIndex f, string g, string h, bool i)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// Product field patterns follow the same argument order as the log overloads: pattern,
		/// then optional negate, or alias before the pattern.
		/// </summary>
		public static FieldLikePredicate Like(ProductFieldIndex f, string g)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldLikePredicate Like(ProductFieldIndex f, string g, bool h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductFieldIndex f, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductFieldIndex f, string g, string h, bool i)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// The shapes for ProductGroup fields are identical, and any change to the argument order
		/// has to be made in every group so that callers read all types alike.
		/// </summary>
		public static FieldLikePredicate Like(ProductGroupFieldIndex f, string g)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldLikePredicate Like(ProductGroupFieldIndex f, string g, bool h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductGroupFieldIndex f, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductGroupFieldIndex f, string g, string h, bool i)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// For ProductGroupMember fields, g alone is the pattern; no alias is set, so the field is
		/// taken as it stands in the query.
		/// </summary>
		public static FieldLikePredicate Like(ProductGroupMemberFieldIndex f, string g)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldLikePredicate Like(ProductGroupMemberFieldIndex f, string g, bool h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductGroupMemberFieldIndex f, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductGroupMemberFieldIndex f, string g, string h, bool i)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// The ProductGroupMemberProductMap index type selects this group, and it behaves exactly
		/// like the groups above it.
		/// </summary>
		public static FieldLikePredicate Like(ProductGroupMemberProductMapFieldIndex f, string g)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldLikePredicate Like(ProductGroupMemberProductMapFieldIndex f, string g, bool h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductGroupMemberProductMapFieldIndex f, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(ProductGroupMemberProductMapFieldIndex f, string g, string h, bool i)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// Stage fields use the same pattern-first rule, for example Like(f, "%won%") for any value
		/// that contains won.
		/// </summary>
		public static FieldLikePredicate Like(StageFieldIndex f, string g)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldLikePredicate Like(StageFieldIndex f, string g, bool h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(StageFieldIndex f, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(StageFieldIndex f, string g, string h, bool i)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// These overloads are for System fields; the pattern is not escaped, so a literal % or _
		/// in g still acts as a wildcard.
		/// </summary>
		public static FieldLikePredicate Like(SystemFieldIndex f, string g)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldLikePredicate Like(SystemFieldIndex f, string g, bool h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(SystemFieldIndex f, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(SystemFieldIndex f, string g, string h, bool i)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// Target field patterns follow the common order, with a bool always meaning negate and
		/// never a value to match.
		/// </summary>
		public static FieldLikePredicate Like(TargetFieldIndex f, string g)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldLikePredicate Like(TargetFieldIndex f, string g, bool h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(TargetFieldIndex f, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(TargetFieldIndex f, string g, string h, bool i)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// Weighting fields are the last Like group; the alias-first order applies to the three-
		/// and four-argument forms here as well.
		/// </summary>
		public static FieldLikePredicate Like(WeightingFieldIndex f, string g)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldLikePredicate Like(WeightingFieldIndex f, string g, bool h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(WeightingFieldIndex f, string g, string h)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldLikePredicate Like(WeightingFieldIndex f, string g, string h, bool i)
		{
			return new FieldLikePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}

		/// <summary>
		/// Builds an IN-list test: in CompareRange(f, 1, 5, 9) the params array collects {1, 5, 9},
		/// and a row passes when the field equals one of them. With no values, g is an empty array,
		/// not null.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyFieldIndex f, params object[] g)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		/// <summary>
		/// A leading bool is taken as the negate flag, not as a value. CompareRange(f, true, false)
		/// means NOT IN {false}, and CompareRange(f, true) gives negate with an empty list.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyFieldIndex f, bool g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		/// <summary>
		/// A leading string is taken as the alias, because string-to-string beats string-to-object
		/// in overload resolution. CompareRange(f, "A", "B") therefore means alias "A" with the
		/// list {"B"}. To match a single string, pass it inside an object[].
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyFieldIndex f, string g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		/// <summary>
		/// Full form in the order alias, negate, values, so CompareRange(f, "L", true, 2, 3) means
		/// field under alias L NOT IN {2, 3}.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyFieldIndex f, string g, bool h, params object[] i)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// The CompanyGroup overloads repeat the same rules, so a first string or bool is never
		/// treated as a list value.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyGroupFieldIndex f, params object[] g)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupFieldIndex f, bool g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupFieldIndex f, string g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupFieldIndex f, string g, bool h, params object[] i)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// For CompanyGroupMember fields the list is passed on as given; duplicates such as {4, 4}
		/// are not removed here.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberFieldIndex f, params object[] g)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberFieldIndex f, bool g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberFieldIndex f, string g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberFieldIndex f, string g, bool h, params object[] i)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// CompanyGroupMemberCompanyMap fields get the same four shapes, and the overload is chosen
		/// by the index type and by the type of the second argument.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberCompanyMapFieldIndex f, params object[] g)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberCompanyMapFieldIndex f, bool g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberCompanyMapFieldIndex f, string g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldCompareRangePredicate CompareRange(CompanyGroupMemberCompanyMapFieldIndex f, string g, bool h, params object[] i)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// The CubeDealItemUser index type routes to the field of that entity. The values are typed
		/// object, so nothing here checks that they fit the field's type.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(CubeDealItemUserFieldIndex f, params object[] g)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldCompareRangePredicate CompareRange(CubeDealItemUserFieldIndex f, bool g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldCompareRangePredicate CompareRange(CubeDealItemUserFieldIndex f, string g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldCompareRangePredicate CompareRange(CubeDealItemUserFieldIndex f, string g, bool h, params object[] i)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// For Deal fields an existing object[] goes in as the list itself: CompareRange(f, ids)
		/// with ids = {3, 4} tests the two values 3 and 4.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(DealFieldIndex f, params object[] g)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
		public static FieldCompareRangePredicate CompareRange(DealFieldIndex f, bool g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldCompareRangePredicate CompareRange(DealFieldIndex f, string g, params object[] h)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h);
		}
		public static FieldCompareRangePredicate CompareRange(DealFieldIndex f, string g, bool h, params object[] i)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g, h, i);
		}
		/// <summary>
		/// An int[] is not an object[], so CompareRange(f, new int[] { 1, 2 }) makes a one-element
		/// list that holds the array. The same happens with a List or with an object[] cast to
		/// object, so values need to be passed as object[] or written out one by one.
		/// </summary>
		public static FieldCompareRangePredicate CompareRange(DealItemFieldIndex f, params object[] g)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)(EntityFieldFactory.Create(f)), (IFieldPersistenceInfo)null, g);
		}
	}
}
