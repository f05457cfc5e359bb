namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>Factory for Predicate objects</summary>
	public partial class PredicateFactory
	{
		#region Class Member Methods

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealItemFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealItemFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealItemFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealStateFieldIndex f, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealStateFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealStateFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealStateFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionFieldIndex f, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionTypeFieldIndex f, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionTypeFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionTypeFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionTypeFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductFieldIndex f, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupFieldIndex f, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberFieldIndex f, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberProductMapFieldIndex f, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberProductMapFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberProductMapFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberProductMapFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(StageFieldIndex f, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(StageFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(StageFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(StageFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(SystemFieldIndex f, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(SystemFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(SystemFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(SystemFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(TargetFieldIndex f, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(TargetFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(TargetFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(TargetFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(WeightingFieldIndex f, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(WeightingFieldIndex f, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(WeightingFieldIndex f, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(WeightingFieldIndex f, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(f), null, objectAlias, negate, values); }
		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith, negate); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith, objectAlias); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith, objectAlias, negate); }/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith, negate); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith, objectAlias); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith, objectAlias, negate); }/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupMemberFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupMemberFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith, negate); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupMemberFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith, objectAlias); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="f">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupMemberFieldIndex f, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(f), null, comparisonOperator, expressionToCompareWith, objectAlias, negate); }
		
		#endregion
	}
}
