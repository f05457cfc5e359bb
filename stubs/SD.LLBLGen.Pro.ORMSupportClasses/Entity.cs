// Stand-in for the LLBLGen Pro runtime library (SD.LLBLGen.Pro.ORMSupportClasses): own code written
// from the calls in this project; only the members the project uses.
// The entity base class: field values with change tracking, related-entity synchronisation (a new
// primary key is copied into the foreign key fields of the entities that point to it), validators.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IEntityCore
	{
		object GetCurrentFieldValue(int fieldIndex);
		bool SetNewFieldValue(int fieldIndex, object value);
		bool IsNew { get; set; }
		bool IsDirty { get; set; }
		string LLBLGenProEntityName { get; }
	}

	public interface IEntity2 : IEntityCore
	{
		IEntityFields2 Fields { get; set; }
		IValidator Validator { get; set; }
		Context ActiveContext { get; set; }
		int LLBLGenProEntityTypeValue { get; }
		event EventHandler AfterSave;
		void SetRelatedEntity(IEntity2 relatedEntity, string fieldName);
		void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName);
		void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne);
		void SetRelatedEntityProperty(string propertyName, IEntityCore entity);
		IEntityCollection2 GetDependingRelatedEntities();
		IEntityCollection2 GetDependentRelatedEntities();
		ArrayList GetMemberEntityCollections();
	}

	public interface IEntityFactoryCore
	{
		string ForEntityName { get; }
	}

	public interface IEntityFactory2 : IEntityFactoryCore
	{
		IEntity2 Create();
		IEntity2 Create(IEntityFields2 fields);
		IEntityFields2 CreateFields();
		IEntityFields2 CreateHierarchyFields();
		IRelationCollection CreateHierarchyRelations();
		IEntityFactory2 GetEntityFactory(object[] fieldValues, Hashtable entityFieldStartIndexesPerEntity);
		IPredicateExpression GetEntityTypeFilter(bool negate);
	}

	public interface IValidator
	{
		void ValidateEntityBeforeSave(IEntityCore involvedEntity);
	}

	/// <summary>Base of the entity validators; the adapter calls ValidateEntityBeforeSave before each save.</summary>
	[Serializable]
	public abstract class ValidatorBase : IValidator
	{
		public virtual void ValidateEntityBeforeSave(IEntityCore involvedEntity) { }
	}

	[Serializable]
	public abstract class EntityBase2 : IEntity2, ISerializable
	{
		private IEntityFields2 _fields;
		// Entities on the primary key side this entity's foreign key fields follow.
		private readonly List<KeyValuePair<IEntity2, IEntityRelation>> _pkSideEntities = new List<KeyValuePair<IEntity2, IEntityRelation>>();

		protected EntityBase2(string entityName) { LLBLGenProEntityName = entityName; }

		/// <summary>
		/// This stub keeps only the entity name, the fields and the IsNew and IsDirty flags across
		/// serialisation, so the validator, the context and the related entities are lost; LLBLGen
		/// Pro also serialises the related entities.
		/// </summary>
		protected EntityBase2(SerializationInfo info, StreamingContext context)
		{
			LLBLGenProEntityName = info.GetString("_entityName");
			_fields = (IEntityFields2)info.GetValue("_fields", typeof(IEntityFields2));
			IsNew = info.GetBoolean("_isNew");
			IsDirty = info.GetBoolean("_isDirty");
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_entityName", LLBLGenProEntityName);
			info.AddValue("_fields", _fields, typeof(IEntityFields2));
			info.AddValue("_isNew", IsNew);
			info.AddValue("_isDirty", IsDirty);
		}

		// not shown as columns when a collection of entities is bound
		[Browsable(false)] public string LLBLGenProEntityName { get; }
		[Browsable(false)] public IEntityFields2 Fields { get { return _fields; } set { _fields = value; } }
		[Browsable(false)] public bool IsNew { get; set; }
		[Browsable(false)] public bool IsDirty { get; set; }
		[Browsable(false)] public IValidator Validator { get; set; }
		[Browsable(false)] public Context ActiveContext { get; set; }
		protected bool IsDeserializing { get; set; }
		public event EventHandler AfterSave;

		public virtual int LLBLGenProEntityTypeValue => 0;
		protected virtual InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;
		protected virtual bool LLBLGenProIsSubType => false;

		public object GetCurrentFieldValue(int fieldIndex) { return _fields[fieldIndex].CurrentValue; }

		protected bool CheckIfCurrentFieldValueIsNull(int fieldIndex) { return _fields[fieldIndex].CurrentValue == null; }

		public virtual bool SetNewFieldValue(int fieldIndex, object value) { return SetNewFieldValue(fieldIndex, value, true); }

		/// <summary>Sets a field; returns whether the value changed.</summary>
		protected bool SetNewFieldValue(int fieldIndex, object value, bool performPostAction)
		{
			IEntityField2 field = _fields[fieldIndex];
			// A value of another IConvertible type is converted here with Convert.ChangeType, so
			// an Int32 5 set into an Int64 field is stored as 5L and a failed conversion throws
			// from ChangeType; LLBLGen Pro instead throws a value type mismatch exception when the
			// value's type differs from the field's.
			if(value != null && field.DataType != null && value.GetType() != field.DataType && value is IConvertible)
			{
				value = Convert.ChangeType(value, field.DataType);
			}
			if(Equals(field.CurrentValue, value))
			{
				return false;
			}
			field.CurrentValue = value;
			field.IsChanged = true;
			IsDirty = true;
			if(performPostAction) { PostFieldValueSetAction(true); }
			return true;
		}

		/// <summary>
		/// This only marks the entity dirty: the stub's entities do not implement
		/// INotifyPropertyChanged, unlike LLBLGen Pro's, so nothing bound to an entity is told that
		/// a field changed.
		/// </summary>
		protected void PostFieldValueSetAction(bool fieldValueChanged)
		{
			if(fieldValueChanged) { IsDirty = true; }
		}

		protected virtual IValidator CreateValidator() { return null; }
		protected virtual void OnInitializing() { }
		protected virtual void OnInitialized() { }
		protected void FixupDeserialization(IFieldInfoProvider fieldInfoProvider) { }
		protected virtual void FlagAllFieldsAsChanged() { }
		protected virtual IEntityFactory2 CreateEntityFactory() { return null; }
		protected virtual void AddInternalsToContext() { }
		protected virtual void OnRelatedEntitySet(IEntity2 relatedEntity, string fieldName) { }
		protected virtual void OnRelatedEntityUnset(IEntity2 relatedEntity, string fieldName) { }

		public virtual void SetRelatedEntityProperty(string propertyName, IEntityCore entity) { }
		public virtual void SetRelatedEntity(IEntity2 relatedEntity, string fieldName) { }
		public virtual void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) { }
		public void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName) { UnsetRelatedEntity(relatedEntity, fieldName, true); }
		public virtual IEntityCollection2 GetDependingRelatedEntities() { return null; }
		public virtual IEntityCollection2 GetDependentRelatedEntities() { return null; }
		public virtual ArrayList GetMemberEntityCollections() { return new ArrayList(); }

		/// <summary>Handler the generated code hooks to a related entity's AfterSave: follows its new key.</summary>
		protected void OnEntityAfterSave(object sender, EventArgs e) { SyncForeignKeys(); }

		/// <summary>Links this entity to a related one; on the foreign key side its key is copied now and after it is saved.</summary>
		protected void PerformSetupSyncRelatedEntity(IEntity2 relatedEntity, string fieldName, IEntityRelation relation, bool thisIsFkSide)
		{
			if(!thisIsFkSide || relatedEntity == null) { return; }
			_pkSideEntities.RemoveAll(p => ReferenceEquals(p.Key, relatedEntity));
			_pkSideEntities.Add(new KeyValuePair<IEntity2, IEntityRelation>(relatedEntity, relation));
			SyncForeignKeys();
		}

		protected void PerformDesetupSyncRelatedEntity(IEntity2 relatedEntity, string fieldName, IEntityRelation relation, bool thisIsFkSide,
			bool signalRelatedEntity, string relatedEntityFieldName, bool resetFKFields, int[] fkFieldIndexes)
		{
			if(relatedEntity == null) { return; }
			_pkSideEntities.RemoveAll(p => ReferenceEquals(p.Key, relatedEntity));
			if(signalRelatedEntity)
			{
				relatedEntity.UnsetRelatedEntity(this, relatedEntityFieldName, false);
			}
			if(resetFKFields && thisIsFkSide && fkFieldIndexes != null)
			{
				foreach(int index in fkFieldIndexes)
				{
					SetNewFieldValue(index, null, false);
				}
			}
		}

		protected void PerformRelatedEntityRemoval(IEntityCollection2 collectionToRemoveFrom, IEntity2 entityToRemove, bool signalRelatedEntityManyToOne)
		{
			if(collectionToRemoveFrom is EntityCollectionBase2 collection)
			{
				collection.RemoveWithoutSignal(entityToRemove);
				if(signalRelatedEntityManyToOne && collection.ContainingEntityPropertyName != null)
				{
					entityToRemove.UnsetRelatedEntity(this, collection.ContainingEntityPropertyName, false);
				}
			}
		}

		/// <summary>Copies the key values of the (saved) primary key side entities into this entity's foreign key fields.</summary>
		internal void SyncForeignKeys()
		{
			foreach(KeyValuePair<IEntity2, IEntityRelation> pair in _pkSideEntities.ToArray())
			{
				if(pair.Key.IsNew) { continue; }
				IEntityRelation relation = pair.Value;
				for(int i = 0; i < relation.AmountFields; i++)
				{
					object value = pair.Key.Fields[relation.GetPKEntityFieldCore(i).FieldIndex].CurrentValue;
					SetNewFieldValue(relation.GetFKEntityFieldCore(i).FieldIndex, value, false);
				}
			}
		}

		internal IEnumerable<IEntity2> PkSideEntities
		{
			get { foreach(KeyValuePair<IEntity2, IEntityRelation> pair in _pkSideEntities) { yield return pair.Key; } }
		}

		internal void RaiseAfterSave() { AfterSave?.Invoke(this, EventArgs.Empty); }

		internal IEntityFactory2 GetEntityFactory() { return CreateEntityFactory(); }
	}
}
