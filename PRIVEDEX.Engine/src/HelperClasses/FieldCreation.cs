using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.FactoryClasses;

using PRIVEDEX.Engine;

namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>Field Creation Class for entity LogActionEntity</summary>
	public class LogActionFields
	{
		/// <summary>Creates a new LogActionEntity.LogActionIDField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.LogActionIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 LogActionID { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.LogActionID);}}
		
		/// <summary>Creates a new LogActionEntity.DeletedField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.DeletedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Deleted { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.Deleted);}}
		
		/// <summary>Creates a new LogActionEntity.DealIDField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.DealIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 DealID { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.DealID);}}
		
		/// <summary>Creates a new LogActionEntity.LogActionTypeIDField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.LogActionTypeIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 LogActionTypeID { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.LogActionTypeID);}}
		
		/// <summary>Creates a new LogActionEntity.ActionDateField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.ActionDateField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ActionDate { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.ActionDate);}}
		
		/// <summary>Creates a new LogActionEntity.ActionDetailsField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.ActionDetailsField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ActionDetails { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.ActionDetails);}}
		
		/// <summary>Creates a new LogActionEntity.BeforeStageField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.BeforeStageField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 BeforeStage { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.BeforeStage);}}
		
		/// <summary>Creates a new LogActionEntity.BeforeSaleValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.BeforeSaleValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 BeforeSaleValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.BeforeSaleValue);}}
		
		/// <summary>Creates a new LogActionEntity.BeforeCostValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.BeforeCostValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 BeforeCostValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.BeforeCostValue);}}
		
		/// <summary>Creates a new LogActionEntity.BeforeMarginField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.BeforeMarginField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 BeforeMargin { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.BeforeMargin);}}
		
		/// <summary>Creates a new LogActionEntity.BeforeProfitValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.BeforeProfitValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 BeforeProfitValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.BeforeProfitValue);}}
		
		/// <summary>Creates a new LogActionEntity.BeforeDealDateField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.BeforeDealDateField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 BeforeDealDate { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.BeforeDealDate);}}
		
		/// <summary>Creates a new LogActionEntity.BeforeWeightingField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.BeforeWeightingField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 BeforeWeighting { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.BeforeWeighting);}}
		
		/// <summary>Creates a new LogActionEntity.BeforeWeightedSaleValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.BeforeWeightedSaleValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 BeforeWeightedSaleValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.BeforeWeightedSaleValue);}}
		
		/// <summary>Creates a new LogActionEntity.BeforeWeightedCostValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.BeforeWeightedCostValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 BeforeWeightedCostValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.BeforeWeightedCostValue);}}
		
		/// <summary>Creates a new LogActionEntity.BeforeWeightedProfitValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.BeforeWeightedProfitValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 BeforeWeightedProfitValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.BeforeWeightedProfitValue);}}
		
		/// <summary>Creates a new LogActionEntity.AfterStageField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.AfterStageField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 AfterStage { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.AfterStage);}}
		
		/// <summary>Creates a new LogActionEntity.AfterSaleValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.AfterSaleValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 AfterSaleValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.AfterSaleValue);}}
		
		/// <summary>Creates a new LogActionEntity.AfterCostValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.AfterCostValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 AfterCostValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.AfterCostValue);}}
		
		/// <summary>Creates a new LogActionEntity.AfterMarginField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.AfterMarginField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 AfterMargin { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.AfterMargin);}}
		
		/// <summary>Creates a new LogActionEntity.AfterProfitValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.AfterProfitValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 AfterProfitValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.AfterProfitValue);}}
		
		/// <summary>Creates a new LogActionEntity.AfterDealDateField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.AfterDealDateField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 AfterDealDate { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.AfterDealDate);}}
		
		/// <summary>Creates a new LogActionEntity.AfterWeightingField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.AfterWeightingField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 AfterWeighting { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.AfterWeighting);}}
		
		/// <summary>Creates a new LogActionEntity.AfterWeightedSaleValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.AfterWeightedSaleValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 AfterWeightedSaleValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.AfterWeightedSaleValue);}}
		
		/// <summary>Creates a new LogActionEntity.AfterWeightedCostValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.AfterWeightedCostValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 AfterWeightedCostValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.AfterWeightedCostValue);}}
		
		/// <summary>Creates a new LogActionEntity.AfterWeightedProfitValueField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.AfterWeightedProfitValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 AfterWeightedProfitValue { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.AfterWeightedProfitValue);}}
		
		/// <summary>Creates a new LogActionEntity.IsSaleValueIncreasedField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.IsSaleValueIncreasedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 IsSaleValueIncreased { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.IsSaleValueIncreased);}}
		
		/// <summary>Creates a new LogActionEntity.IsSaleValueDecreasedField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.IsSaleValueDecreasedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 IsSaleValueDecreased { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.IsSaleValueDecreased);}}
		
		/// <summary>Creates a new LogActionEntity.IsMarginIncreasedField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.IsMarginIncreasedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 IsMarginIncreased { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.IsMarginIncreased);}}
		
		/// <summary>Creates a new LogActionEntity.IsMarginDecreasedField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.IsMarginDecreasedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 IsMarginDecreased { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.IsMarginDecreased);}}
		
		/// <summary>Creates a new LogActionEntity.IsProfitValueIncreasedField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.IsProfitValueIncreasedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 IsProfitValueIncreased { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.IsProfitValueIncreased);}}
		
		/// <summary>Creates a new LogActionEntity.IsProfitValueDecreasedField object.</summary>
		/// <returns>A new IEntityField object of type LogActionEntity.IsProfitValueDecreasedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 IsProfitValueDecreased { get { return (EntityField2)EntityFieldFactory.Create(LogActionFieldIndex.IsProfitValueDecreased);}}
	}

	/// <summary>Field Creation Class for entity LogActionTypeEntity</summary>
	public class LogActionTypeFields
	{
		/// <summary>Creates a new LogActionTypeEntity.LogActionTypeIDField object.</summary>
		/// <returns>A new IEntityField object of type LogActionTypeEntity.LogActionTypeIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 LogActionTypeID { get { return (EntityField2)EntityFieldFactory.Create(LogActionTypeFieldIndex.LogActionTypeID);}}
		
		/// <summary>Creates a new LogActionTypeEntity.DeletedField object.</summary>
		/// <returns>A new IEntityField object of type LogActionTypeEntity.DeletedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Deleted { get { return (EntityField2)EntityFieldFactory.Create(LogActionTypeFieldIndex.Deleted);}}
		
		/// <summary>Creates a new LogActionTypeEntity.NameField object.</summary>
		/// <returns>A new IEntityField object of type LogActionTypeEntity.NameField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(LogActionTypeFieldIndex.Name);}}
	}

	/// <summary>Field Creation Class for entity ProductEntity</summary>
	public class ProductFields
	{
		/// <summary>Creates a new ProductEntity.ProductIDField object.</summary>
		/// <returns>A new IEntityField object of type ProductEntity.ProductIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ProductID { get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.ProductID);}}
		
		/// <summary>Creates a new ProductEntity.DeletedField object.</summary>
		/// <returns>A new IEntityField object of type ProductEntity.DeletedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Deleted { get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.Deleted);}}
		
		/// <summary>Creates a new ProductEntity.ExternalRefField object.</summary>
		/// <returns>A new IEntityField object of type ProductEntity.ExternalRefField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ExternalRef { get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.ExternalRef);}}
		
		/// <summary>Creates a new ProductEntity.NameField object.</summary>
		/// <returns>A new IEntityField object of type ProductEntity.NameField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.Name);}}
		
		/// <summary>Creates a new ProductEntity.CodeField object.</summary>
		/// <returns>A new IEntityField object of type ProductEntity.CodeField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Code { get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.Code);}}
		
		/// <summary>Creates a new ProductEntity.UnitCostField object.</summary>
		/// <returns>A new IEntityField object of type ProductEntity.UnitCostField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 UnitCost { get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.UnitCost);}}
		
		/// <summary>Creates a new ProductEntity.UnitPriceField object.</summary>
		/// <returns>A new IEntityField object of type ProductEntity.UnitPriceField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 UnitPrice { get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.UnitPrice);}}
		
		/// <summary>Creates a new ProductEntity.NoteField object.</summary>
		/// <returns>A new IEntityField object of type ProductEntity.NoteField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Note { get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.Note);}}
		
		/// <summary>Creates a new ProductEntity.ExpansionFieldField object.</summary>
		/// <returns>A new IEntityField object of type ProductEntity.ExpansionFieldField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ExpansionField { get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.ExpansionField);}}
	}

	/// <summary>Field Creation Class for entity ProductGroupEntity</summary>
	public class ProductGroupFields
	{
		/// <summary>Creates a new ProductGroupEntity.ProductGroupIDField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupEntity.ProductGroupIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ProductGroupID { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupFieldIndex.ProductGroupID);}}
		
		/// <summary>Creates a new ProductGroupEntity.DeletedField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupEntity.DeletedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Deleted { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupFieldIndex.Deleted);}}
		
		/// <summary>Creates a new ProductGroupEntity.ExternalRefField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupEntity.ExternalRefField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ExternalRef { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupFieldIndex.ExternalRef);}}
		
		/// <summary>Creates a new ProductGroupEntity.NameField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupEntity.NameField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupFieldIndex.Name);}}
		
		/// <summary>Creates a new ProductGroupEntity.NoteField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupEntity.NoteField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Note { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupFieldIndex.Note);}}
	}

	/// <summary>Field Creation Class for entity ProductGroupMemberEntity</summary>
	public class ProductGroupMemberFields
	{
		/// <summary>Creates a new ProductGroupMemberEntity.ProductGroupMemberIDField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupMemberEntity.ProductGroupMemberIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ProductGroupMemberID { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupMemberFieldIndex.ProductGroupMemberID);}}
		
		/// <summary>Creates a new ProductGroupMemberEntity.DeletedField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupMemberEntity.DeletedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Deleted { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupMemberFieldIndex.Deleted);}}
		
		/// <summary>Creates a new ProductGroupMemberEntity.ExternalRefField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupMemberEntity.ExternalRefField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ExternalRef { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupMemberFieldIndex.ExternalRef);}}
		
		/// <summary>Creates a new ProductGroupMemberEntity.ProductGroupIDField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupMemberEntity.ProductGroupIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ProductGroupID { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupMemberFieldIndex.ProductGroupID);}}
		
		/// <summary>Creates a new ProductGroupMemberEntity.NameField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupMemberEntity.NameField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupMemberFieldIndex.Name);}}
		
		/// <summary>Creates a new ProductGroupMemberEntity.NoteField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupMemberEntity.NoteField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Note { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupMemberFieldIndex.Note);}}
	}

	/// <summary>Field Creation Class for entity ProductGroupMemberProductMapEntity</summary>
	public class ProductGroupMemberProductMapFields
	{
		/// <summary>Creates a new ProductGroupMemberProductMapEntity.ProductGroupMemberProductMapIDField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupMemberProductMapEntity.ProductGroupMemberProductMapIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ProductGroupMemberProductMapID { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberProductMapID);}}
		
		/// <summary>Creates a new ProductGroupMemberProductMapEntity.DeletedField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupMemberProductMapEntity.DeletedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Deleted { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupMemberProductMapFieldIndex.Deleted);}}
		
		/// <summary>Creates a new ProductGroupMemberProductMapEntity.ProductGroupMemberIDField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupMemberProductMapEntity.ProductGroupMemberIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ProductGroupMemberID { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID);}}
		
		/// <summary>Creates a new ProductGroupMemberProductMapEntity.ProductIDField object.</summary>
		/// <returns>A new IEntityField object of type ProductGroupMemberProductMapEntity.ProductIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ProductID { get { return (EntityField2)EntityFieldFactory.Create(ProductGroupMemberProductMapFieldIndex.ProductID);}}
	}

	/// <summary>Field Creation Class for entity StageEntity</summary>
	public class StageFields
	{
		/// <summary>Creates a new StageEntity.StageIDField object.</summary>
		/// <returns>A new IEntityField object of type StageEntity.StageIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 StageID { get { return (EntityField2)EntityFieldFactory.Create(StageFieldIndex.StageID);}}
		
		/// <summary>Creates a new StageEntity.DeletedField object.</summary>
		/// <returns>A new IEntityField object of type StageEntity.DeletedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Deleted { get { return (EntityField2)EntityFieldFactory.Create(StageFieldIndex.Deleted);}}
		
		/// <summary>Creates a new StageEntity.ExternalRefField object.</summary>
		/// <returns>A new IEntityField object of type StageEntity.ExternalRefField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ExternalRef { get { return (EntityField2)EntityFieldFactory.Create(StageFieldIndex.ExternalRef);}}
		
		/// <summary>Creates a new StageEntity.NameField object.</summary>
		/// <returns>A new IEntityField object of type StageEntity.NameField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(StageFieldIndex.Name);}}
		
		/// <summary>Creates a new StageEntity.SortIndexField object.</summary>
		/// <returns>A new IEntityField object of type StageEntity.SortIndexField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 SortIndex { get { return (EntityField2)EntityFieldFactory.Create(StageFieldIndex.SortIndex);}}
		
		/// <summary>Creates a new StageEntity.NoteField object.</summary>
		/// <returns>A new IEntityField object of type StageEntity.NoteField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Note { get { return (EntityField2)EntityFieldFactory.Create(StageFieldIndex.Note);}}
	}

	/// <summary>Field Creation Class for entity SystemEntity</summary>
	public class SystemFields
	{
		/// <summary>Creates a new SystemEntity.SystemIDField object.</summary>
		/// <returns>A new IEntityField object of type SystemEntity.SystemIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 SystemID { get { return (EntityField2)EntityFieldFactory.Create(SystemFieldIndex.SystemID);}}
		
		/// <summary>Creates a new SystemEntity.DeletedField object.</summary>
		/// <returns>A new IEntityField object of type SystemEntity.DeletedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Deleted { get { return (EntityField2)EntityFieldFactory.Create(SystemFieldIndex.Deleted);}}
		
		/// <summary>Creates a new SystemEntity.DatabaseVersionField object.</summary>
		/// <returns>A new IEntityField object of type SystemEntity.DatabaseVersionField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 DatabaseVersion { get { return (EntityField2)EntityFieldFactory.Create(SystemFieldIndex.DatabaseVersion);}}
		
		/// <summary>Creates a new SystemEntity.IsFirstOpenedField object.</summary>
		/// <returns>A new IEntityField object of type SystemEntity.IsFirstOpenedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 IsFirstOpened { get { return (EntityField2)EntityFieldFactory.Create(SystemFieldIndex.IsFirstOpened);}}
		
		/// <summary>Creates a new SystemEntity.IsDemoField object.</summary>
		/// <returns>A new IEntityField object of type SystemEntity.IsDemoField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 IsDemo { get { return (EntityField2)EntityFieldFactory.Create(SystemFieldIndex.IsDemo);}}
		
		/// <summary>Creates a new SystemEntity.FilePasswordField object.</summary>
		/// <returns>A new IEntityField object of type SystemEntity.FilePasswordField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 FilePassword { get { return (EntityField2)EntityFieldFactory.Create(SystemFieldIndex.FilePassword);}}
	}

	/// <summary>Field Creation Class for entity TargetEntity</summary>
	public class TargetFields
	{
		/// <summary>Creates a new TargetEntity.TargetIDField object.</summary>
		/// <returns>A new IEntityField object of type TargetEntity.TargetIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 TargetID { get { return (EntityField2)EntityFieldFactory.Create(TargetFieldIndex.TargetID);}}
		
		/// <summary>Creates a new TargetEntity.DeletedField object.</summary>
		/// <returns>A new IEntityField object of type TargetEntity.DeletedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Deleted { get { return (EntityField2)EntityFieldFactory.Create(TargetFieldIndex.Deleted);}}
		
		/// <summary>Creates a new TargetEntity.ApplicableMonthField object.</summary>
		/// <returns>A new IEntityField object of type TargetEntity.ApplicableMonthField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ApplicableMonth { get { return (EntityField2)EntityFieldFactory.Create(TargetFieldIndex.ApplicableMonth);}}
		
		/// <summary>Creates a new TargetEntity.SaleValueField object.</summary>
		/// <returns>A new IEntityField object of type TargetEntity.SaleValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 SaleValue { get { return (EntityField2)EntityFieldFactory.Create(TargetFieldIndex.SaleValue);}}
		
		/// <summary>Creates a new TargetEntity.ProfitValueField object.</summary>
		/// <returns>A new IEntityField object of type TargetEntity.ProfitValueField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ProfitValue { get { return (EntityField2)EntityFieldFactory.Create(TargetFieldIndex.ProfitValue);}}
	}

	/// <summary>Field Creation Class for entity WeightingEntity</summary>
	public class WeightingFields
	{
		/// <summary>Creates a new WeightingEntity.WeightingIDField object.</summary>
		/// <returns>A new IEntityField object of type WeightingEntity.WeightingIDField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 WeightingID { get { return (EntityField2)EntityFieldFactory.Create(WeightingFieldIndex.WeightingID);}}
		
		/// <summary>Creates a new WeightingEntity.DeletedField object.</summary>
		/// <returns>A new IEntityField object of type WeightingEntity.DeletedField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Deleted { get { return (EntityField2)EntityFieldFactory.Create(WeightingFieldIndex.Deleted);}}
		
		/// <summary>Creates a new WeightingEntity.ExternalRefField object.</summary>
		/// <returns>A new IEntityField object of type WeightingEntity.ExternalRefField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 ExternalRef { get { return (EntityField2)EntityFieldFactory.Create(WeightingFieldIndex.ExternalRef);}}
		
		/// <summary>Creates a new WeightingEntity.DisplayField object.</summary>
		/// <returns>A new IEntityField object of type WeightingEntity.DisplayField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Display { get { return (EntityField2)EntityFieldFactory.Create(WeightingFieldIndex.Display);}}
		
		/// <summary>Creates a new WeightingEntity.SortIndexField object.</summary>
		/// <returns>A new IEntityField object of type WeightingEntity.SortIndexField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 SortIndex { get { return (EntityField2)EntityFieldFactory.Create(WeightingFieldIndex.SortIndex);}}
		
		/// <summary>Creates a new WeightingEntity.WeightingField object.</summary>
		/// <returns>A new IEntityField object of type WeightingEntity.WeightingField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Weighting { get { return (EntityField2)EntityFieldFactory.Create(WeightingFieldIndex.Weighting);}}
		
		/// <summary>Creates a new WeightingEntity.NoteField object.</summary>
		/// <returns>A new IEntityField object of type WeightingEntity.NoteField which has to be used in building predicates or sort clauses in queries</returns>
		public static EntityField2 Note { get { return (EntityField2)EntityFieldFactory.Create(WeightingFieldIndex.Note);}}
	}
}
