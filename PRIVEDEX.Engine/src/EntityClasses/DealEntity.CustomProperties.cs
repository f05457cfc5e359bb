/*
 * Fills the static custom-property tables and builds the filters used to fetch each set of
 * entities related to a deal. SetupCustomPropertyHashtables runs once, from the static
 * constructor. Each GetRelationInfo method reads the deal's current DealID or foreign key at the
 * moment it is called, so a later change to that key does not affect a bucket already built.
 * Direct relations need only a predicate. The routes through CubeDealItemUser, DealItem or
 * LogAction also add two joins, using the same alias chain as the matching prefetch paths.
 */
using System.Collections;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Deal'.<br/><br/>
	/// 
	/// </summary>
	public partial class DealEntity
	{
		/// <summary> Fills the Hashtables for custom property meta-data, Contained objects meta-data and field to property names. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are created anew here rather than cleared. Any table handed out before
			// this call would no longer be the one the static properties return.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable = null;

			// Each of the 22 fields gets its own empty table, keyed by the same names as the
			// DealFieldIndex members that SetNewFieldValue switches on. Hashtable.Add throws
			// ArgumentException on a repeated key, which inside the static constructor would make
			// the whole type unusable.
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExternalRef", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealStateID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CompanyID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StageID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("WeightingID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealMonth", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealSaleValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealCostValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealProfitValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Margin", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("WeightedSaleValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("WeightedCostValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("WeightedProfitValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LastChanged", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CubeRecalcRequired", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Note", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LostNote", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Expansionfield", fieldHashtable);
		}

		/// <summary> Standard check on the current value of a field; returns true if the value is NULL, false otherwise</summary>
		public bool TestOriginalFieldValueForNull(DealFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the field object at that index in the field set.
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary> Standard check on the current value of a field; returns true if the value is NULL, false otherwise</summary>
		public bool TestCurrentFieldValueForNull(DealFieldIndex fieldIndex)
		{
			// Delegates to the base check on the current value. These two tests are the way to
			// tell NULL from a default, because the property getters turn NULL into 0, false or
			// DateTime.MinValue.
			return base.CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}
		
		/// <summary>Gets a relation collection with relation info to objects of type 'CubeDealItemUserEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCubeDealItemUser()
		{
			// A direct 1:n relation needs no join, only the child's DealID compared with this
			// deal's. For example, a deal with DealID 42 gives the filter CubeDealItemUser.DealID
			// = 42.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(CubeDealItemUserFieldIndex.DealID), null, ComparisonOperator.Equal, this.DealID));
			return bucket;
		}
		
		/// <summary>Gets a relation collection with relation info to objects of type 'DealItemEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDealItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same single-predicate filter on DealItem.DealID, taking DealID as it stands when the
			// method is called.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(DealItemFieldIndex.DealID), null, ComparisonOperator.Equal, this.DealID));
			return bucket;
		}
		
		/// <summary>Gets a relation collection with relation info to objects of type 'LogActionEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoLogAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same single-predicate filter on LogAction.DealID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(LogActionFieldIndex.DealID), null, ComparisonOperator.Equal, this.DealID));
			return bucket;
		}
		
		/// <summary>Gets a relation collection with relation info to objects of type 'DealItemEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDealItemCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The joins run from Deal (alias Deal_) through CubeDealItemUser_ to DealItem with the
			// empty alias, the same chain the DealItemCollectionViaCubeDealItemUser prefetch path
			// builds. The filter sits on the deal's own DealID, not on the intermediate table.
			bucket.Relations.Add(Relations.CubeDealItemUserEntityUsingDealID, "Deal_", "CubeDealItemUser_", JoinHint.None);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID, "CubeDealItemUser_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(DealFieldIndex.DealID), null, ComparisonOperator.Equal, this.DealID));
			return bucket;
		}

		/// <summary>Gets a relation collection with relation info to objects of type 'CompanyEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same join chain as above, but the second hop follows CubeDealItemUser.CompanyID to
			// Company.
			bucket.Relations.Add(Relations.CubeDealItemUserEntityUsingDealID, "Deal_", "CubeDealItemUser_", JoinHint.None);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID, "CubeDealItemUser_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(DealFieldIndex.DealID), null, ComparisonOperator.Equal, this.DealID));
			return bucket;
		}

		/// <summary>Gets a relation collection with relation info to objects of type 'ProductEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same join chain, second hop to Product through CubeDealItemUser.ProductID.
			bucket.Relations.Add(Relations.CubeDealItemUserEntityUsingDealID, "Deal_", "CubeDealItemUser_", JoinHint.None);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID, "CubeDealItemUser_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(DealFieldIndex.DealID), null, ComparisonOperator.Equal, this.DealID));
			return bucket;
		}

		/// <summary>Gets a relation collection with relation info to objects of type 'ProductEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Reaches products through DealItem under the alias DealItem_ rather than through
			// CubeDealItemUser, matching the Product prefetch path.
			bucket.Relations.Add(Relations.DealItemEntityUsingDealID, "Deal_", "DealItem_", JoinHint.None);
			bucket.Relations.Add(DealItemEntity.Relations.ProductEntityUsingProductID, "DealItem_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(DealFieldIndex.DealID), null, ComparisonOperator.Equal, this.DealID));
			return bucket;
		}

		/// <summary>Gets a relation collection with relation info to objects of type 'LogActionTypeEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoLogActionTypeCollectionViaLogAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Joins through LogAction (alias LogAction_) to LogActionType, then filters on the
			// deal's DealID.
			bucket.Relations.Add(Relations.LogActionEntityUsingDealID, "Deal_", "LogAction_", JoinHint.None);
			bucket.Relations.Add(LogActionEntity.Relations.LogActionTypeEntityUsingLogActionTypeID, "LogAction_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(DealFieldIndex.DealID), null, ComparisonOperator.Equal, this.DealID));
			return bucket;
		}
		
		/// <summary>Gets a relation collection with relation info to objects of type 'CompanyEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// An n:1 filter compares the target's primary key with this deal's foreign key. The
			// CompanyID getter returns 0 when the field is NULL, so a deal without a company
			// builds CompanyID = 0 rather than a NULL test.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID));
			return bucket;
		}
		
		/// <summary>Gets a relation collection with relation info to objects of type 'DealStateEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDealState()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same rule: a NULL DealStateID reads as 0 and becomes DealStateID = 0.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(DealStateFieldIndex.DealStateID), null, ComparisonOperator.Equal, this.DealStateID));
			return bucket;
		}
		
		/// <summary>Gets a relation collection with relation info to objects of type 'StageEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStage()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filter on Stage.StageID equal to the deal's StageID, read through the property and
			// so 0 when NULL.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(StageFieldIndex.StageID), null, ComparisonOperator.Equal, this.StageID));
			return bucket;
		}
		
		/// <summary>Gets a relation collection with relation info to objects of type 'WeightingEntity'. This used in prefetch paths.</summary>
		/// <returns>IRelationCollection with relation path to RelationInfoType objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWeighting()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filter on Weighting.WeightingID equal to the deal's WeightingID, 0 when NULL.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(WeightingFieldIndex.WeightingID), null, ComparisonOperator.Equal, this.WeightingID));
			return bucket;
		}

				#region Custom Entity Code

		#endregion
				#region Custom Entity Included Code
		
		#endregion
	}
}
