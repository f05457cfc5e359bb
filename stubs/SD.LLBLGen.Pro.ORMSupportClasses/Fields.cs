// Stand-in for the LLBLGen Pro runtime library (SD.LLBLGen.Pro.ORMSupportClasses): own code written
// from the calls in this project; only the members the project uses.
// Field metadata (IFieldInfo and its provider), entity fields with current/original values, and the
// persistence-info interface through which the adapter learns table and column names.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Static description of one field of an entity.</summary>
	public interface IFieldInfo
	{
		string ContainingObjectName { get; }
		string Name { get; }
		Type DataType { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int FieldIndex { get; }
		int MaxLength { get; }
	}

	[Serializable]
	internal class FieldInfo : IFieldInfo
	{
		public string ContainingObjectName { get; set; }
		public string Name { get; set; }
		public Type DataType { get; set; }
		public bool IsPrimaryKey { get; set; }
		public bool IsForeignKey { get; set; }
		public bool IsReadOnly { get; set; }
		public bool IsNullable { get; set; }
		public int FieldIndex { get; set; }
		public int MaxLength { get; set; }
	}

	public interface IFieldInfoProvider
	{
		IFieldInfo GetFieldInfo(string entityName, string fieldName);
		IFieldInfo[] GetFieldInfos(string entityName);
		Hashtable GetFieldIndexes(string entityName);
	}

	/// <summary>Keeps the field infos per entity, registered by the generated provider.</summary>
	public abstract class FieldInfoProviderBase : IFieldInfoProvider
	{
		private readonly Dictionary<string, List<IFieldInfo>> _infos = new Dictionary<string, List<IFieldInfo>>();

		protected void InitClass(int amountOfEntities) { _infos.Clear(); }

		protected void AddElementFieldInfo(string entityName, string fieldName, Type dataType, bool isPrimaryKey, bool isForeignKey,
			bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
		{
			if(!_infos.TryGetValue(entityName, out List<IFieldInfo> list))
			{
				list = new List<IFieldInfo>();
				_infos[entityName] = list;
			}
			list.Add(new FieldInfo { ContainingObjectName = entityName, Name = fieldName, DataType = dataType, IsPrimaryKey = isPrimaryKey,
				IsForeignKey = isForeignKey, IsReadOnly = isReadOnly, IsNullable = isNullable, FieldIndex = fieldIndex, MaxLength = maxLength });
		}

		protected void ConstructElementFieldIndexesObjects(IInheritanceInfoProvider inheritanceInfoProvider)
		{
			foreach(List<IFieldInfo> list in _infos.Values)
			{
				list.Sort((a, b) => a.FieldIndex.CompareTo(b.FieldIndex));
			}
		}

		public IFieldInfo GetFieldInfo(string entityName, string fieldName)
		{
			if(_infos.TryGetValue(entityName, out List<IFieldInfo> list))
			{
				foreach(IFieldInfo info in list)
				{
					if(info.Name == fieldName) { return info; }
				}
			}
			return null;
		}

		public IFieldInfo[] GetFieldInfos(string entityName)
		{
			return _infos.TryGetValue(entityName, out List<IFieldInfo> list) ? list.ToArray() : null;
		}

		public Hashtable GetFieldIndexes(string entityName)
		{
			Hashtable toReturn = new Hashtable();
			if(_infos.TryGetValue(entityName, out List<IFieldInfo> list))
			{
				foreach(IFieldInfo info in list) { toReturn[info.Name] = info.FieldIndex; }
			}
			return toReturn;
		}
	}

	/// <summary>Inheritance information; no entity of this project is in a hierarchy.</summary>
	public interface IInheritanceInfo { }

	public interface IInheritanceInfoProvider
	{
		IInheritanceInfo GetInheritanceInfo(string entityName, bool pkSide);
		IPredicateExpression GetEntityTypeFilter(string entityName, bool negate);
	}

	public abstract class InheritanceInfoProviderBase : IInheritanceInfoProvider
	{
		protected void BuildHierarchyInfoStore() { }
		public virtual IEntityFieldCore[] GetEntityFields(string entityName) { return null; }
		public IInheritanceInfo GetInheritanceInfo(string entityName, bool pkSide) { return null; }
		public IPredicateExpression GetEntityTypeFilter(string entityName, bool negate) { return null; }
	}

	public interface ITypeDefaultValue
	{
		object DefaultValue(Type dataType);
	}

	/// <summary>Names the entity type a collection property holds.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class TypeContainedAttribute : Attribute
	{
		public TypeContainedAttribute(Type typeContainedInCollection) { TypeContainedInCollection = typeContainedInCollection; }
		public Type TypeContainedInCollection { get; }
	}

	/// <summary>Unique-instance context; kept by entities and collections, not otherwise used.</summary>
	[Serializable]
	public class Context { }

	/// <summary>Table and column a field is stored in.</summary>
	public interface IFieldPersistenceInfo
	{
		string SourceObjectName { get; }
		string SourceColumnName { get; }
	}

	[Serializable]
	public class FieldPersistenceInfo : IFieldPersistenceInfo
	{
		public FieldPersistenceInfo(string sourceObjectName, string sourceColumnName)
		{
			SourceObjectName = sourceObjectName;
			SourceColumnName = sourceColumnName;
		}
		public string SourceObjectName { get; }
		public string SourceColumnName { get; }
	}

	/// <summary>
	/// Physical names, handed to every adapter by the generated code (011's ElementMappingProvider).
	/// Entity and field names are the names the field infos carry (e.g. "DealEntity", "DealID").
	/// </summary>
	public interface IPersistenceInfoProvider
	{
		string GetTableName(string entityName);
		string GetColumnName(string entityName, string fieldName);
	}

	public interface IEntityFieldCore
	{
		string Name { get; }
		string ContainingObjectName { get; }
		Type DataType { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsNullable { get; }
		int FieldIndex { get; }
		int MaxLength { get; }
		object CurrentValue { get; set; }
		object DbValue { get; set; }
		bool IsChanged { get; set; }
		bool IsNull { get; set; }
		string ObjectAlias { get; set; }
		string Alias { get; set; }
		AggregateFunction AggregateFunctionToApply { get; set; }
	}

	public interface IEntityField2 : IEntityFieldCore { }

	/// <summary>One field of an entity: its metadata, current value and the value read from the database.</summary>
	[Serializable]
	public class EntityField2 : IEntityField2
	{
		private readonly IFieldInfo _info;

		public EntityField2(IFieldInfo fieldInfo)
		{
			_info = fieldInfo;
			Alias = fieldInfo.Name;
			IsNull = true;
		}

		public string Name => _info.Name;
		public string ContainingObjectName => _info.ContainingObjectName;
		public Type DataType => _info.DataType;
		public bool IsPrimaryKey => _info.IsPrimaryKey;
		public bool IsForeignKey => _info.IsForeignKey;
		public bool IsNullable => _info.IsNullable;
		public int FieldIndex => _info.FieldIndex;
		public int MaxLength => _info.MaxLength;
		public object CurrentValue { get; set; }
		public object DbValue { get; set; }
		public bool IsChanged { get; set; }
		public bool IsNull { get; set; }
		public string ObjectAlias { get; set; }
		public string Alias { get; set; }
		public AggregateFunction AggregateFunctionToApply { get; set; }

		// Operators build predicates (field == value); code in this library compares fields with ReferenceEquals.
		public static FieldCompareValuePredicate operator ==(EntityField2 field, object value) { return Compare(field, ComparisonOperator.Equal, value); }
		public static FieldCompareValuePredicate operator !=(EntityField2 field, object value) { return Compare(field, ComparisonOperator.NotEqual, value); }
		public static FieldCompareValuePredicate operator <=(EntityField2 field, object value) { return Compare(field, ComparisonOperator.LessEqual, value); }
		public static FieldCompareValuePredicate operator >=(EntityField2 field, object value) { return Compare(field, ComparisonOperator.GreaterEqual, value); }

		private static FieldCompareValuePredicate Compare(EntityField2 field, ComparisonOperator op, object value)
		{
			return new FieldCompareValuePredicate(field, null, op, value);
		}

		public override bool Equals(object obj) { return ReferenceEquals(this, obj); }
		public override int GetHashCode() { return base.GetHashCode(); }
	}

	public interface IEntityFields2 : IEnumerable
	{
		IEntityField2 this[int index] { get; set; }
		int Count { get; }
	}

	/// <summary>The fields of one entity, or the slots of a typed-list result set.</summary>
	[Serializable]
	public class EntityFields2 : IEntityFields2
	{
		private readonly IEntityField2[] _fields;

		public EntityFields2(int amountFields, IInheritanceInfoProvider inheritanceInfoProviderToUse, Hashtable fieldNameToIndex)
		{
			_fields = new IEntityField2[amountFields];
		}

		public IEntityField2 this[int index]
		{
			get { return _fields[index]; }
			set { _fields[index] = value; }
		}

		public int Count => _fields.Length;

		public void DefineField(IEntityField2 fieldToDefine, int fieldIndex, string alias, string entityAlias, AggregateFunction aggregateFunctionToApply)
		{
			fieldToDefine.Alias = alias;
			if(!string.IsNullOrEmpty(entityAlias)) { fieldToDefine.ObjectAlias = entityAlias; }
			fieldToDefine.AggregateFunctionToApply = aggregateFunctionToApply;
			_fields[fieldIndex] = fieldToDefine;
		}

		public IEnumerator GetEnumerator() { return _fields.GetEnumerator(); }
	}
}
