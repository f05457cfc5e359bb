/*
 * Turns a typed field index, or an entity-name and field-name pair, into a new IEntityField2 whose
 * metadata comes from a shared field-info provider. Every typed overload takes the same path: read
 * the provider instance, switch on the index to choose one entity-and-field string pair, wrap the
 * result of GetFieldInfo in a new EntityField2, and return it. The compiler picks the overload
 * from the enum type passed, so an index of one entity's enum only ever reaches that entity's
 * switch. The class keeps no state of its own, and its only constructor is private, so callers
 * reach it only through the static Create overloads. Any index value that a switch does not list
 * yields null rather than an exception.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.HelperClasses;

namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>A static factory class which produces IEntityField objects. Each of the entity classes contains an instance of this
	/// factory class, which produces EntityField objects tailored for that entity class.</summary>
	public class EntityFieldFactory
	{
		/// <summary>CTor. Made private since static methodclass</summary>
		private EntityFieldFactory()
		{
		}
		/// <summary>Creates a new IEntityField object for the entity CompanyEntity, which instance will represent the field
		/// mapped on CompanyFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(CompanyFieldIndex fieldIndex)
		{
			// Every overload reads the provider through this same GetInstance call, so all
			// lookups in the class go to one place. The entity and field name literals in the
			// cases below are the only link between an enum member and its metadata, and they must
			// name entries this provider knows.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			// toReturn starts as null and only a matching case replaces it. For example,
			// (CompanyFieldIndex)999 matches no case, falls through to default, and the method
			// returns null. Callers must therefore check the result before using it.
			IEntityField2 toReturn = null;
			// In this overload the first string is always "CompanyEntity", so the enum member
			// alone decides which field comes back. Each member maps to exactly one field-name
			// literal, and case order has no effect on the result.
			switch(fieldIndex)
			{
				case CompanyFieldIndex.CompanyID:
					// Create(CompanyFieldIndex.CompanyID) sends "CompanyEntity" and "CompanyID" to
					// GetFieldInfo and wraps the answer with new. Two calls for the same index
					// therefore return two distinct EntityField2 objects, never one shared
					// instance.
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "CompanyID"));
					break;
				case CompanyFieldIndex.Deleted:
					// Every overload in this class, from Company through Weighting, has a Deleted
					// case. Code that filters any of these entities on Deleted can build the field
					// the same way whatever the entity.
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Deleted"));
					break;
				case CompanyFieldIndex.ExternalRef:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "ExternalRef"));
					break;
				case CompanyFieldIndex.Display:
					// The compiler does not check that an enum member and its literal agree; only
					// the literal is sent to the provider. Renaming Display in the enum without
					// editing this string, or the reverse, compiles cleanly but changes which
					// metadata is requested.
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Display"));
					break;
				case CompanyFieldIndex.Name:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Name"));
					break;
				case CompanyFieldIndex.Contact:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Contact"));
					break;
				case CompanyFieldIndex.JobTitle:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "JobTitle"));
					break;
				case CompanyFieldIndex.Department:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Department"));
					break;
				case CompanyFieldIndex.Phone:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Phone"));
					break;
				case CompanyFieldIndex.Phone2:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Phone2"));
					break;
				// Addr1 to Addr4, Town, County, Postcode and Country are each a separate case.
				// Adding another address member to the enum therefore also needs a new case here,
				// or Create returns null for it.
				case CompanyFieldIndex.Addr1:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Addr1"));
					break;
				case CompanyFieldIndex.Addr2:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Addr2"));
					break;
				case CompanyFieldIndex.Addr3:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Addr3"));
					break;
				case CompanyFieldIndex.Addr4:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Addr4"));
					break;
				case CompanyFieldIndex.Town:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Town"));
					break;
				case CompanyFieldIndex.County:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "County"));
					break;
				case CompanyFieldIndex.Postcode:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Postcode"));
					break;
				case CompanyFieldIndex.Country:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Country"));
					break;
				case CompanyFieldIndex.Email:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Email"));
					break;
				case CompanyFieldIndex.Note:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "Note"));
					break;
				case CompanyFieldIndex.ExpansionField:
					// The key here is spelled ExpansionField, as in the ProductEntity overload,
					// while the DealEntity overload uses Expansionfield. Each literal must stay
					// identical to the name its own entity is registered under.
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyEntity", "ExpansionField"));
					break;
				default:
					break;
			}
			// A null result reaches the caller unchanged, because nothing on the default path
			// logs, throws or substitutes a fallback field.
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity CompanyGroupEntity, which instance will represent the field
		/// mapped on CompanyGroupFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(CompanyGroupFieldIndex fieldIndex)
		{
			// The lookup is the same as in the company overload, with "CompanyGroupEntity" as the
			// entity string. The switch has five cases: ID, Deleted, ExternalRef, Name and Note.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				// CompanyGroupMemberEntity also has a field named CompanyGroupID. The two never
				// collide because each request pairs the field name with its own entity string.
				case CompanyGroupFieldIndex.CompanyGroupID:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupEntity", "CompanyGroupID"));
					break;
				case CompanyGroupFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupEntity", "Deleted"));
					break;
				case CompanyGroupFieldIndex.ExternalRef:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupEntity", "ExternalRef"));
					break;
				case CompanyGroupFieldIndex.Name:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupEntity", "Name"));
					break;
				case CompanyGroupFieldIndex.Note:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupEntity", "Note"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity CompanyGroupMemberEntity, which instance will represent the field
		/// mapped on CompanyGroupMemberFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(CompanyGroupMemberFieldIndex fieldIndex)
		{
			// This overload serves the member entity, which sits between a group and the companies
			// mapped to it. Its six cases resolve against "CompanyGroupMemberEntity" only.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case CompanyGroupMemberFieldIndex.CompanyGroupMemberID:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupMemberEntity", "CompanyGroupMemberID"));
					break;
				case CompanyGroupMemberFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupMemberEntity", "Deleted"));
					break;
				case CompanyGroupMemberFieldIndex.ExternalRef:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupMemberEntity", "ExternalRef"));
					break;
				// The member entity carries a CompanyGroupID field, which has the same name as
				// CompanyGroupEntity's own ID case further up. Here it is requested under the
				// member entity's name.
				case CompanyGroupMemberFieldIndex.CompanyGroupID:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupMemberEntity", "CompanyGroupID"));
					break;
				case CompanyGroupMemberFieldIndex.Name:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupMemberEntity", "Name"));
					break;
				case CompanyGroupMemberFieldIndex.Note:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupMemberEntity", "Note"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity CompanyGroupMemberCompanyMapEntity, which instance will represent the field
		/// mapped on CompanyGroupMemberCompanyMapFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(CompanyGroupMemberCompanyMapFieldIndex fieldIndex)
		{
			// The map entity has four cases and no Name, Note or ExternalRef. Any other index
			// value falls to default and returns null.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberCompanyMapID:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupMemberCompanyMapEntity", "CompanyGroupMemberCompanyMapID"));
					break;
				case CompanyGroupMemberCompanyMapFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupMemberCompanyMapEntity", "Deleted"));
					break;
				case CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupMemberCompanyMapEntity", "CompanyGroupMemberID"));
					break;
				// CompanyID is requested under four entity names in this class: company,
				// company-group map, cube line and deal. The same field name with a different
				// entity string is a separate lookup with its own metadata.
				case CompanyGroupMemberCompanyMapFieldIndex.CompanyID:
					toReturn = new EntityField2(fip.GetFieldInfo("CompanyGroupMemberCompanyMapEntity", "CompanyID"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity CubeDealItemUserEntity, which instance will represent the field
		/// mapped on CubeDealItemUserFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(CubeDealItemUserFieldIndex fieldIndex)
		{
			// This is the widest numeric set in the class. It holds IDs, dates, quantity, price
			// and cost, and six user line values, all resolved against "CubeDealItemUserEntity".
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case CubeDealItemUserFieldIndex.CubeDealItemUserID:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "CubeDealItemUserID"));
					break;
				case CubeDealItemUserFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "Deleted"));
					break;
				case CubeDealItemUserFieldIndex.DealStateID:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "DealStateID"));
					break;
				case CubeDealItemUserFieldIndex.DealID:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "DealID"));
					break;
				case CubeDealItemUserFieldIndex.DealItemID:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "DealItemID"));
					break;
				case CubeDealItemUserFieldIndex.CompanyID:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "CompanyID"));
					break;
				case CubeDealItemUserFieldIndex.ProductID:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "ProductID"));
					break;
				// CubeDate and CubeMonth are fetched as independent fields. Nothing in this method
				// ties one to the other or derives either value.
				case CubeDealItemUserFieldIndex.CubeDate:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "CubeDate"));
					break;
				case CubeDealItemUserFieldIndex.CubeMonth:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "CubeMonth"));
					break;
				case CubeDealItemUserFieldIndex.Quantity:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "Quantity"));
					break;
				// This Weighting field belongs to the cube entity. The Weighting case in the
				// WeightingEntity overload is a different lookup even though the field name is the
				// same.
				case CubeDealItemUserFieldIndex.Weighting:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "Weighting"));
					break;
				case CubeDealItemUserFieldIndex.UnitPrice:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "UnitPrice"));
					break;
				case CubeDealItemUserFieldIndex.UnitCost:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "UnitCost"));
					break;
				// The UserLine and UserWeightedLine sale, cost and profit cases only return
				// descriptors. No value is computed here; queries built from them read whatever
				// the store holds.
				case CubeDealItemUserFieldIndex.UserLineSaleValue:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "UserLineSaleValue"));
					break;
				case CubeDealItemUserFieldIndex.UserLineCostValue:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "UserLineCostValue"));
					break;
				case CubeDealItemUserFieldIndex.UserLineProfitValue:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "UserLineProfitValue"));
					break;
				case CubeDealItemUserFieldIndex.UserWeightedLineSaleValue:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "UserWeightedLineSaleValue"));
					break;
				case CubeDealItemUserFieldIndex.UserWeightedLineCostValue:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "UserWeightedLineCostValue"));
					break;
				case CubeDealItemUserFieldIndex.UserWeightedLineProfitValue:
					toReturn = new EntityField2(fip.GetFieldInfo("CubeDealItemUserEntity", "UserWeightedLineProfitValue"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity DealEntity, which instance will represent the field
		/// mapped on DealFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(DealFieldIndex fieldIndex)
		{
			// The deal overload has the most varied cases. It covers foreign-key-style IDs, dates,
			// value totals, weighted totals, a change timestamp, a recalculation flag and notes,
			// all under "DealEntity".
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case DealFieldIndex.DealID:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "DealID"));
					break;
				case DealFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "Deleted"));
					break;
				case DealFieldIndex.ExternalRef:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "ExternalRef"));
					break;
				// DealStateID, CompanyID, StageID and WeightingID share their names with the ID
				// cases of DealStateEntity, CompanyEntity, StageEntity and WeightingEntity. Each
				// is still resolved only under "DealEntity" here.
				case DealFieldIndex.DealStateID:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "DealStateID"));
					break;
				case DealFieldIndex.CompanyID:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "CompanyID"));
					break;
				case DealFieldIndex.StageID:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "StageID"));
					break;
				case DealFieldIndex.WeightingID:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "WeightingID"));
					break;
				case DealFieldIndex.Name:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "Name"));
					break;
				case DealFieldIndex.DealDate:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "DealDate"));
					break;
				case DealFieldIndex.DealMonth:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "DealMonth"));
					break;
				// DealSaleValue, DealCostValue, DealProfitValue, Margin and the three weighted
				// values are plain stored fields from the factory's view. This method does no
				// arithmetic on them.
				case DealFieldIndex.DealSaleValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "DealSaleValue"));
					break;
				case DealFieldIndex.DealCostValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "DealCostValue"));
					break;
				case DealFieldIndex.DealProfitValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "DealProfitValue"));
					break;
				case DealFieldIndex.Margin:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "Margin"));
					break;
				case DealFieldIndex.WeightedSaleValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "WeightedSaleValue"));
					break;
				case DealFieldIndex.WeightedCostValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "WeightedCostValue"));
					break;
				case DealFieldIndex.WeightedProfitValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "WeightedProfitValue"));
					break;
				// LastChanged and CubeRecalcRequired are looked up like every other field. The
				// factory neither sets them nor reads them when building a descriptor.
				case DealFieldIndex.LastChanged:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "LastChanged"));
					break;
				case DealFieldIndex.CubeRecalcRequired:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "CubeRecalcRequired"));
					break;
				case DealFieldIndex.Note:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "Note"));
					break;
				case DealFieldIndex.LostNote:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "LostNote"));
					break;
				// The literal Expansionfield matches this enum member's own spelling. Keep the two
				// identical when editing either one, since only the string is sent to the
				// provider.
				case DealFieldIndex.Expansionfield:
					toReturn = new EntityField2(fip.GetFieldInfo("DealEntity", "Expansionfield"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity DealItemEntity, which instance will represent the field
		/// mapped on DealItemFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(DealItemFieldIndex fieldIndex)
		{
			// The deal-line overload resolves thirteen cases against "DealItemEntity". They
			// include the parent DealID and ProductID alongside the unit and line values.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case DealItemFieldIndex.DealItemID:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "DealItemID"));
					break;
				case DealItemFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "Deleted"));
					break;
				case DealItemFieldIndex.ExternalRef:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "ExternalRef"));
					break;
				case DealItemFieldIndex.DealID:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "DealID"));
					break;
				case DealItemFieldIndex.ProductID:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "ProductID"));
					break;
				// UnitSaleValue, UnitCostValue and UnitProfitValue, and the Line values after
				// them, are each a separate descriptor. Adding a new per-line value needs both an
				// enum member and a case here.
				case DealItemFieldIndex.UnitSaleValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "UnitSaleValue"));
					break;
				case DealItemFieldIndex.UnitCostValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "UnitCostValue"));
					break;
				case DealItemFieldIndex.UnitProfitValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "UnitProfitValue"));
					break;
				case DealItemFieldIndex.LineSaleValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "LineSaleValue"));
					break;
				case DealItemFieldIndex.LineCostValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "LineCostValue"));
					break;
				case DealItemFieldIndex.LineProfitValue:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "LineProfitValue"));
					break;
				case DealItemFieldIndex.Quantity:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "Quantity"));
					break;
				case DealItemFieldIndex.LineMargin:
					toReturn = new EntityField2(fip.GetFieldInfo("DealItemEntity", "LineMargin"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity DealStateEntity, which instance will represent the field
		/// mapped on DealStateFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(DealStateFieldIndex fieldIndex)
		{
			// DealStateEntity has only three cases: ID, Deleted and Name. Any other index value,
			// such as one cast from an integer, takes the default path and returns null.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case DealStateFieldIndex.DealStateID:
					toReturn = new EntityField2(fip.GetFieldInfo("DealStateEntity", "DealStateID"));
					break;
				case DealStateFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("DealStateEntity", "Deleted"));
					break;
				case DealStateFieldIndex.Name:
					toReturn = new EntityField2(fip.GetFieldInfo("DealStateEntity", "Name"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity LogActionEntity, which instance will represent the field
		/// mapped on LogActionFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(LogActionFieldIndex fieldIndex)
		{
			// The log overload has the most cases of any entity here. There are matched Before and
			// After groups for stage, values, margin, date and weighting, followed by six increase
			// and decrease flags.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case LogActionFieldIndex.LogActionID:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "LogActionID"));
					break;
				case LogActionFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "Deleted"));
					break;
				case LogActionFieldIndex.DealID:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "DealID"));
					break;
				case LogActionFieldIndex.LogActionTypeID:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "LogActionTypeID"));
					break;
				case LogActionFieldIndex.ActionDate:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "ActionDate"));
					break;
				case LogActionFieldIndex.ActionDetails:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "ActionDetails"));
					break;
				// Each Before field has an After counterpart later in the switch with the same
				// suffix. Keep the two groups aligned when adding a tracked value, or one side
				// returns null for its new index.
				case LogActionFieldIndex.BeforeStage:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "BeforeStage"));
					break;
				case LogActionFieldIndex.BeforeSaleValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "BeforeSaleValue"));
					break;
				case LogActionFieldIndex.BeforeCostValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "BeforeCostValue"));
					break;
				case LogActionFieldIndex.BeforeMargin:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "BeforeMargin"));
					break;
				case LogActionFieldIndex.BeforeProfitValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "BeforeProfitValue"));
					break;
				case LogActionFieldIndex.BeforeDealDate:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "BeforeDealDate"));
					break;
				case LogActionFieldIndex.BeforeWeighting:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "BeforeWeighting"));
					break;
				case LogActionFieldIndex.BeforeWeightedSaleValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "BeforeWeightedSaleValue"));
					break;
				case LogActionFieldIndex.BeforeWeightedCostValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "BeforeWeightedCostValue"));
					break;
				case LogActionFieldIndex.BeforeWeightedProfitValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "BeforeWeightedProfitValue"));
					break;
				// The After cases mirror the Before cases one for one, from AfterStage to
				// AfterWeightedProfitValue, under the same "LogActionEntity" string.
				case LogActionFieldIndex.AfterStage:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "AfterStage"));
					break;
				case LogActionFieldIndex.AfterSaleValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "AfterSaleValue"));
					break;
				case LogActionFieldIndex.AfterCostValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "AfterCostValue"));
					break;
				case LogActionFieldIndex.AfterMargin:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "AfterMargin"));
					break;
				case LogActionFieldIndex.AfterProfitValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "AfterProfitValue"));
					break;
				case LogActionFieldIndex.AfterDealDate:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "AfterDealDate"));
					break;
				case LogActionFieldIndex.AfterWeighting:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "AfterWeighting"));
					break;
				case LogActionFieldIndex.AfterWeightedSaleValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "AfterWeightedSaleValue"));
					break;
				case LogActionFieldIndex.AfterWeightedCostValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "AfterWeightedCostValue"));
					break;
				case LogActionFieldIndex.AfterWeightedProfitValue:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "AfterWeightedProfitValue"));
					break;
				// The six Is flags are separate fields. The factory does not compute them from the
				// Before and After values; it only returns their descriptors.
				case LogActionFieldIndex.IsSaleValueIncreased:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "IsSaleValueIncreased"));
					break;
				case LogActionFieldIndex.IsSaleValueDecreased:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "IsSaleValueDecreased"));
					break;
				case LogActionFieldIndex.IsMarginIncreased:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "IsMarginIncreased"));
					break;
				case LogActionFieldIndex.IsMarginDecreased:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "IsMarginDecreased"));
					break;
				case LogActionFieldIndex.IsProfitValueIncreased:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "IsProfitValueIncreased"));
					break;
				case LogActionFieldIndex.IsProfitValueDecreased:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionEntity", "IsProfitValueDecreased"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity LogActionTypeEntity, which instance will represent the field
		/// mapped on LogActionTypeFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(LogActionTypeFieldIndex fieldIndex)
		{
			// LogActionTypeEntity matches DealStateEntity in shape, with ID, Deleted and Name. The
			// LogActionTypeID case of the log overload uses the same field name under a different
			// entity.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case LogActionTypeFieldIndex.LogActionTypeID:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionTypeEntity", "LogActionTypeID"));
					break;
				case LogActionTypeFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionTypeEntity", "Deleted"));
					break;
				case LogActionTypeFieldIndex.Name:
					toReturn = new EntityField2(fip.GetFieldInfo("LogActionTypeEntity", "Name"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity ProductEntity, which instance will represent the field
		/// mapped on ProductFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(ProductFieldIndex fieldIndex)
		{
			// The product overload resolves nine cases under "ProductEntity", including code, unit
			// cost and price, note and ExpansionField.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case ProductFieldIndex.ProductID:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductEntity", "ProductID"));
					break;
				case ProductFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductEntity", "Deleted"));
					break;
				case ProductFieldIndex.ExternalRef:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductEntity", "ExternalRef"));
					break;
				case ProductFieldIndex.Name:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductEntity", "Name"));
					break;
				case ProductFieldIndex.Code:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductEntity", "Code"));
					break;
				// UnitCost and UnitPrice also exist on the cube entity. Requests here always pair
				// them with "ProductEntity", so the two sets never share a lookup.
				case ProductFieldIndex.UnitCost:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductEntity", "UnitCost"));
					break;
				case ProductFieldIndex.UnitPrice:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductEntity", "UnitPrice"));
					break;
				case ProductFieldIndex.Note:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductEntity", "Note"));
					break;
				case ProductFieldIndex.ExpansionField:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductEntity", "ExpansionField"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity ProductGroupEntity, which instance will represent the field
		/// mapped on ProductGroupFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(ProductGroupFieldIndex fieldIndex)
		{
			// The product group overload has the same five-case shape as the company group
			// overload, with "ProductGroupEntity" as the entity string.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case ProductGroupFieldIndex.ProductGroupID:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupEntity", "ProductGroupID"));
					break;
				case ProductGroupFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupEntity", "Deleted"));
					break;
				case ProductGroupFieldIndex.ExternalRef:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupEntity", "ExternalRef"));
					break;
				case ProductGroupFieldIndex.Name:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupEntity", "Name"));
					break;
				case ProductGroupFieldIndex.Note:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupEntity", "Note"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity ProductGroupMemberEntity, which instance will represent the field
		/// mapped on ProductGroupMemberFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(ProductGroupMemberFieldIndex fieldIndex)
		{
			// The product group member overload parallels the company group member overload. It
			// adds a ProductGroupID case beside ID, Deleted, ExternalRef, Name and Note.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case ProductGroupMemberFieldIndex.ProductGroupMemberID:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupMemberEntity", "ProductGroupMemberID"));
					break;
				case ProductGroupMemberFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupMemberEntity", "Deleted"));
					break;
				case ProductGroupMemberFieldIndex.ExternalRef:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupMemberEntity", "ExternalRef"));
					break;
				case ProductGroupMemberFieldIndex.ProductGroupID:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupMemberEntity", "ProductGroupID"));
					break;
				case ProductGroupMemberFieldIndex.Name:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupMemberEntity", "Name"));
					break;
				case ProductGroupMemberFieldIndex.Note:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupMemberEntity", "Note"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity ProductGroupMemberProductMapEntity, which instance will represent the field
		/// mapped on ProductGroupMemberProductMapFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(ProductGroupMemberProductMapFieldIndex fieldIndex)
		{
			// The product map overload has four cases, mirroring the company map. It links a
			// ProductGroupMemberID and a ProductID under "ProductGroupMemberProductMapEntity".
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case ProductGroupMemberProductMapFieldIndex.ProductGroupMemberProductMapID:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupMemberProductMapEntity", "ProductGroupMemberProductMapID"));
					break;
				case ProductGroupMemberProductMapFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupMemberProductMapEntity", "Deleted"));
					break;
				case ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupMemberProductMapEntity", "ProductGroupMemberID"));
					break;
				case ProductGroupMemberProductMapFieldIndex.ProductID:
					toReturn = new EntityField2(fip.GetFieldInfo("ProductGroupMemberProductMapEntity", "ProductID"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity StageEntity, which instance will represent the field
		/// mapped on StageFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(StageFieldIndex fieldIndex)
		{
			// StageEntity has a SortIndex case between Name and Note. The factory returns its
			// descriptor but applies no ordering itself.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case StageFieldIndex.StageID:
					toReturn = new EntityField2(fip.GetFieldInfo("StageEntity", "StageID"));
					break;
				case StageFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("StageEntity", "Deleted"));
					break;
				case StageFieldIndex.ExternalRef:
					toReturn = new EntityField2(fip.GetFieldInfo("StageEntity", "ExternalRef"));
					break;
				case StageFieldIndex.Name:
					toReturn = new EntityField2(fip.GetFieldInfo("StageEntity", "Name"));
					break;
				case StageFieldIndex.SortIndex:
					toReturn = new EntityField2(fip.GetFieldInfo("StageEntity", "SortIndex"));
					break;
				case StageFieldIndex.Note:
					toReturn = new EntityField2(fip.GetFieldInfo("StageEntity", "Note"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity SystemEntity, which instance will represent the field
		/// mapped on SystemFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(SystemFieldIndex fieldIndex)
		{
			// The system overload has six cases under "SystemEntity", from SystemID through
			// FilePassword. Like every overload here, it returns null for an unlisted value.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case SystemFieldIndex.SystemID:
					toReturn = new EntityField2(fip.GetFieldInfo("SystemEntity", "SystemID"));
					break;
				case SystemFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("SystemEntity", "Deleted"));
					break;
				case SystemFieldIndex.DatabaseVersion:
					toReturn = new EntityField2(fip.GetFieldInfo("SystemEntity", "DatabaseVersion"));
					break;
				case SystemFieldIndex.IsFirstOpened:
					toReturn = new EntityField2(fip.GetFieldInfo("SystemEntity", "IsFirstOpened"));
					break;
				case SystemFieldIndex.IsDemo:
					toReturn = new EntityField2(fip.GetFieldInfo("SystemEntity", "IsDemo"));
					break;
				case SystemFieldIndex.FilePassword:
					toReturn = new EntityField2(fip.GetFieldInfo("SystemEntity", "FilePassword"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity TargetEntity, which instance will represent the field
		/// mapped on TargetFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(TargetFieldIndex fieldIndex)
		{
			// TargetEntity has no ExternalRef or Note. Its five cases are ID, Deleted,
			// ApplicableMonth, SaleValue and ProfitValue.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case TargetFieldIndex.TargetID:
					toReturn = new EntityField2(fip.GetFieldInfo("TargetEntity", "TargetID"));
					break;
				case TargetFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("TargetEntity", "Deleted"));
					break;
				case TargetFieldIndex.ApplicableMonth:
					toReturn = new EntityField2(fip.GetFieldInfo("TargetEntity", "ApplicableMonth"));
					break;
				case TargetFieldIndex.SaleValue:
					toReturn = new EntityField2(fip.GetFieldInfo("TargetEntity", "SaleValue"));
					break;
				case TargetFieldIndex.ProfitValue:
					toReturn = new EntityField2(fip.GetFieldInfo("TargetEntity", "ProfitValue"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object for the entity WeightingEntity, which instance will represent the field
		/// mapped on WeightingFieldIndex value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to produce the EntityField object.</param>
		/// <returns>Fully initialized IEntityField object.</returns>
		public static IEntityField2 Create(WeightingFieldIndex fieldIndex)
		{
			// The weighting overload has seven cases. It has Display and SortIndex like other
			// entities, plus a field named Weighting, the same as the entity.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			IEntityField2 toReturn = null;
			switch(fieldIndex)
			{
				case WeightingFieldIndex.WeightingID:
					toReturn = new EntityField2(fip.GetFieldInfo("WeightingEntity", "WeightingID"));
					break;
				case WeightingFieldIndex.Deleted:
					toReturn = new EntityField2(fip.GetFieldInfo("WeightingEntity", "Deleted"));
					break;
				case WeightingFieldIndex.ExternalRef:
					toReturn = new EntityField2(fip.GetFieldInfo("WeightingEntity", "ExternalRef"));
					break;
				case WeightingFieldIndex.Display:
					toReturn = new EntityField2(fip.GetFieldInfo("WeightingEntity", "Display"));
					break;
				case WeightingFieldIndex.SortIndex:
					toReturn = new EntityField2(fip.GetFieldInfo("WeightingEntity", "SortIndex"));
					break;
				// WeightingFieldIndex.Weighting names a field inside WeightingEntity. It is
				// requested as "WeightingEntity" and "Weighting", which is distinct from the cube
				// entity's Weighting lookup.
				case WeightingFieldIndex.Weighting:
					toReturn = new EntityField2(fip.GetFieldInfo("WeightingEntity", "Weighting"));
					break;
				case WeightingFieldIndex.Note:
					toReturn = new EntityField2(fip.GetFieldInfo("WeightingEntity", "Note"));
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityField object based on the Entityname and FieldName passed in, which contains all meta-data for the EntityField object.</summary>
		/// <param name="entityName">Name of the actual Entity object</param>
		/// <param name="fieldName">Name of the field as it is specified in the fieldIndex tables</param>
		/// <returns>New IEntityField object</returns>
		public static IEntityField2 Create(string entityName, string fieldName)
		{
			// This overload has no switch and no default, so it never returns null on its own
			// account. Both strings go straight to GetFieldInfo without checks, including entity
			// names that no typed overload lists.
			IFieldInfoProvider fip = FieldInfoProviderSingleton.GetInstance();
			// Create("DealEntity", "Name") makes the same provider call as
			// Create(DealFieldIndex.Name), because that case passes exactly those two literals.
			// Both calls return a new EntityField2.
			return new EntityField2(fip.GetFieldInfo(entityName, fieldName));
		}
	}
}
