/*
 * Builds the empty field set for one stored record type so the mapping layer can create, read and
 * save that record. CreateEntityFieldsObject picks the type in a switch, allocates an
 * EntityFields2 with as many slots as that type's field-index enum declares, and hands it to the
 * matching Init method. Each Init method reads the type's field infos from the shared field-info
 * provider singleton and puts one EntityField2 in every slot, so slot i holds the field whose
 * index enum value is i. The name string used in a case and in its Init method must be identical,
 * since both look up the same type in that provider. A type not listed in the switch yields null.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.HelperClasses;

namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>
	/// Factory class to produce instances of IEntityFields2.
	/// </summary>
	public class EntityFieldsFactory
	{
		/// <summary> CTor. </summary>
		private EntityFieldsFactory()
		{
		}


		/// <summary>Creates a new IEntityFields2 instance </summary>
		/// <param name="entityType">Type of the entity.</param>
		/// <returns>EntityFields instance</returns>
		public static IEntityFields2 CreateEntityFieldsObject(EntityType entityType)
		{
			// Stays null when entityType matches no case, so an unlisted type reaches the caller
			// as a null result rather than an exception.
			IEntityFields2 toReturn = null;
			// Fetched once per call and passed unchanged into whichever EntityFields2 the switch
			// builds.
			IInheritanceInfoProvider inheritanceInfoProvider = InheritanceInfoProviderSingleton.GetInstance();
			// Used here only for the per-type index map; the Init methods fetch the same singleton
			// again to read the field infos themselves.
			IFieldInfoProvider fieldInfoProvider = FieldInfoProviderSingleton.GetInstance();

			// Every case runs the same two steps in this order: allocate the field set sized by
			// the type's AmountOfFields, then fill its slots. Dropping the Init call would hand
			// back a field set whose slots were never filled.
			switch(entityType)
			{
				// AmountOfFields sits after the real members of each field-index enum, so its
				// value is their count. For example, an enum with members valued 0, 1 and 2
				// followed by AmountOfFields gives 3 slots, indexed 0 to 2.
				case EntityType.CompanyEntity:
					// The name "CompanyEntity" must match the string InitCompanyEntityFields
					// passes to GetFieldInfos, or the index map and the field infos would describe
					// different types.
					toReturn = new EntityFields2((int)CompanyFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("CompanyEntity"));
					// The Init method only writes into the slots of the object it receives and
					// never replaces the variable, so toReturn still refers to the instance built
					// on the line above.
					InitCompanyEntityFields(ref toReturn);
					break;
				case EntityType.CompanyGroupEntity:
					toReturn = new EntityFields2((int)CompanyGroupFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("CompanyGroupEntity"));
					InitCompanyGroupEntityFields(ref toReturn);
					break;
				// Member types are built exactly like their group types; only the enum and the
				// name string differ.
				case EntityType.CompanyGroupMemberEntity:
					toReturn = new EntityFields2((int)CompanyGroupMemberFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("CompanyGroupMemberEntity"));
					InitCompanyGroupMemberEntityFields(ref toReturn);
					break;
				// Map types go through the same two steps, with their own index enum and name
				// string.
				case EntityType.CompanyGroupMemberCompanyMapEntity:
					toReturn = new EntityFields2((int)CompanyGroupMemberCompanyMapFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("CompanyGroupMemberCompanyMapEntity"));
					InitCompanyGroupMemberCompanyMapEntityFields(ref toReturn);
					break;
				case EntityType.CubeDealItemUserEntity:
					toReturn = new EntityFields2((int)CubeDealItemUserFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("CubeDealItemUserEntity"));
					InitCubeDealItemUserEntityFields(ref toReturn);
					break;
				// To add a record type, add its EntityType member, its field-index enum, a case
				// here and an Init method, all using one name string.
				case EntityType.DealEntity:
					toReturn = new EntityFields2((int)DealFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("DealEntity"));
					InitDealEntityFields(ref toReturn);
					break;
				case EntityType.DealItemEntity:
					toReturn = new EntityFields2((int)DealItemFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("DealItemEntity"));
					InitDealItemEntityFields(ref toReturn);
					break;
				case EntityType.DealStateEntity:
					toReturn = new EntityFields2((int)DealStateFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("DealStateEntity"));
					InitDealStateEntityFields(ref toReturn);
					break;
				case EntityType.LogActionEntity:
					toReturn = new EntityFields2((int)LogActionFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("LogActionEntity"));
					InitLogActionEntityFields(ref toReturn);
					break;
				case EntityType.LogActionTypeEntity:
					toReturn = new EntityFields2((int)LogActionTypeFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("LogActionTypeEntity"));
					InitLogActionTypeEntityFields(ref toReturn);
					break;
				// The product family mirrors the company family case by case.
				case EntityType.ProductEntity:
					toReturn = new EntityFields2((int)ProductFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("ProductEntity"));
					InitProductEntityFields(ref toReturn);
					break;
				case EntityType.ProductGroupEntity:
					toReturn = new EntityFields2((int)ProductGroupFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("ProductGroupEntity"));
					InitProductGroupEntityFields(ref toReturn);
					break;
				case EntityType.ProductGroupMemberEntity:
					toReturn = new EntityFields2((int)ProductGroupMemberFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("ProductGroupMemberEntity"));
					InitProductGroupMemberEntityFields(ref toReturn);
					break;
				case EntityType.ProductGroupMemberProductMapEntity:
					toReturn = new EntityFields2((int)ProductGroupMemberProductMapFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("ProductGroupMemberProductMapEntity"));
					InitProductGroupMemberProductMapEntityFields(ref toReturn);
					break;
				case EntityType.StageEntity:
					toReturn = new EntityFields2((int)StageFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("StageEntity"));
					InitStageEntityFields(ref toReturn);
					break;
				// This case follows the same pattern, so its field set is sized by
				// SystemFieldIndex.AmountOfFields.
				case EntityType.SystemEntity:
					toReturn = new EntityFields2((int)SystemFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("SystemEntity"));
					InitSystemEntityFields(ref toReturn);
					break;
				case EntityType.TargetEntity:
					toReturn = new EntityFields2((int)TargetFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("TargetEntity"));
					InitTargetEntityFields(ref toReturn);
					break;
				case EntityType.WeightingEntity:
					toReturn = new EntityFields2((int)WeightingFieldIndex.AmountOfFields, inheritanceInfoProvider, fieldInfoProvider.GetFieldIndexes("WeightingEntity"));
					InitWeightingEntityFields(ref toReturn);
					break;
			}
			
			// This is either a field set with every slot filled or null for an unlisted type.
			return toReturn;
		}


		/// <summary>
		/// Creates EntityField objects for the EntityFields object. Returns array with
		/// all valid enums to create all the objects. Private use only.
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns>array with all entityFieldIDs inside.</returns>
		internal static IEntityFieldCore[] CreateFields(string entityName)
		{
			return null;
		}


		/// <summary>Inits the CompanyEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitCompanyEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The loop relies on fieldInfos being ordered by CompanyFieldIndex value and holding
			// at least AmountOfFields entries. A shorter array throws IndexOutOfRangeException
			// partway through and leaves later slots empty.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("CompanyEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)CompanyFieldIndex.AmountOfFields; i++)
			{
				// A new EntityField2 is made for every slot on every call, so two field sets built
				// by separate calls never share field objects.
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the CompanyGroupEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitCompanyGroupEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The same name string as in the CompanyGroupEntity case is required here, so the
			// infos match the index map already set on the field set.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("CompanyGroupEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)CompanyGroupFieldIndex.AmountOfFields; i++)
			{
				// Slot i receives the field whose CompanyGroupFieldIndex value is i. For example,
				// the member valued 0 lands in slot 0.
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the CompanyGroupMemberEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitCompanyGroupMemberEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// Infos are read in CompanyGroupMemberFieldIndex order, and the array must cover every
			// index below AmountOfFields.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("CompanyGroupMemberEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)CompanyGroupMemberFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the CompanyGroupMemberCompanyMapEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitCompanyGroupMemberCompanyMapEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The loop bound comes from CompanyGroupMemberCompanyMapFieldIndex, the same enum that
			// sized the field set, so each slot is written once.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("CompanyGroupMemberCompanyMapEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)CompanyGroupMemberCompanyMapFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the CubeDealItemUserEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitCubeDealItemUserEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The info array for "CubeDealItemUserEntity" must be at least as long as
			// CubeDealItemUserFieldIndex.AmountOfFields, or the loop throws before it finishes.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("CubeDealItemUserEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)CubeDealItemUserFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the DealEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitDealEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The loop below fills the whole DealEntity field set, from slot 0 up to
			// DealFieldIndex.AmountOfFields minus one.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("DealEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)DealFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the DealItemEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitDealItemEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The lookup name must stay identical to the one in the DealItemEntity case.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("DealItemEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)DealItemFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the DealStateEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitDealStateEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// For example, a bound of 4 writes slots 0, 1, 2 and 3 and never touches index 4.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("DealStateEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)DealStateFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the LogActionEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitLogActionEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// Slot positions follow LogActionFieldIndex values, so reordering that enum changes
			// which info lands in which slot.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("LogActionEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)LogActionFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the LogActionTypeEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitLogActionTypeEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The same per-slot pattern applies, bounded by
			// LogActionTypeFieldIndex.AmountOfFields.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("LogActionTypeEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)LogActionTypeFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the ProductEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitProductEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The lookup name "ProductEntity" must match the one used in the ProductEntity case.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("ProductEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)ProductFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the ProductGroupEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitProductGroupEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The loop bound comes from the same enum that sized the field set, so the slot count
			// and the loop count agree.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("ProductGroupEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)ProductGroupFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the ProductGroupMemberEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitProductGroupMemberEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// Infos are read in ProductGroupMemberFieldIndex order.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("ProductGroupMemberEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)ProductGroupMemberFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the ProductGroupMemberProductMapEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitProductGroupMemberProductMapEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The bound is ProductGroupMemberProductMapFieldIndex.AmountOfFields, the value that
			// sized this field set in the switch.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("ProductGroupMemberProductMapEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)ProductGroupMemberProductMapFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the StageEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitStageEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// Slot i again maps to the StageFieldIndex member valued i.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("StageEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)StageFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the SystemEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitSystemEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The lookup name "SystemEntity" must match the one in the SystemEntity case.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("SystemEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)SystemFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the TargetEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitTargetEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// The info array must cover every TargetFieldIndex value below AmountOfFields.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("TargetEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)TargetFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}


		/// <summary>Inits the WeightingEntity's Fields objects</summary>
		/// <param name="fieldsToInit">The IEntityFields2 object to initialize.</param>
		private static void InitWeightingEntityFields(ref IEntityFields2 fieldsToInit)
		{
			// This is the last per-type initializer, and it works exactly like the ones above it.
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos("WeightingEntity");
			// create the EntityField objects in the fieldArray
			for (int i = 0; i < (int)WeightingFieldIndex.AmountOfFields; i++)
			{
				fieldsToInit[i] = new EntityField2(fieldInfos[i]);
			}
		}
	}
}
