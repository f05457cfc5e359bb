namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>Factory for Predicate objects</summary>
	public partial class PredicateFactory
	{
		#region Class Member Methods

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealItemFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealItemFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealItemFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealStateFieldIndex field, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealStateFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealStateFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DealStateFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionFieldIndex field, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionTypeFieldIndex field, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionTypeFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionTypeFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(LogActionTypeFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductFieldIndex field, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupFieldIndex field, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberFieldIndex field, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberProductMapFieldIndex field, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberProductMapFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberProductMapFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ProductGroupMemberProductMapFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(StageFieldIndex field, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(StageFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(StageFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(StageFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(SystemFieldIndex field, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(SystemFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(SystemFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(SystemFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(TargetFieldIndex field, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(TargetFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(TargetFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(TargetFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(WeightingFieldIndex field, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(WeightingFieldIndex field, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, negate, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(WeightingFieldIndex field, string objectAlias, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, values); }

		/// <summary>CompareRange predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <param name="values">Raw values passed for the range compare.</param>
		/// <returns>Ready to use FieldCompareRangePredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(WeightingFieldIndex field, string objectAlias, bool negate, params  object[] values) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(EntityFieldFactory.Create(field), null, objectAlias, negate, values); }
		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith, negate); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith, objectAlias); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith, objectAlias, negate); }/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith, negate); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith, objectAlias); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith, objectAlias, negate); }/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupMemberFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupMemberFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith, negate); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupMemberFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith, objectAlias); }

		/// <summary>CompareExpression predicate constructor</summary>
		/// <param name="field">field to compare value with</param>
		/// <param name="comparisonOperator">comparison operator to use</param>
		/// <param name="expressionToCompareWith">Expression to compare value with.</param>
		/// <param name="objectAlias">Alias of the entity the field belongs to.</param>
		/// <param name="negate">If set to true, the predicate is negated.</param>
		/// <returns>Ready to use FieldCompareExpressionPredicate object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(CompanyGroupMemberFieldIndex field, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator comparisonOperator, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias, bool negate) { return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(field), null, comparisonOperator, expressionToCompareWith, objectAlias, negate); }
		
		#endregion
	}
}
