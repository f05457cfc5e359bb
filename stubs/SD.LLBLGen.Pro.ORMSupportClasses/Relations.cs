// Stand-in for the LLBLGen Pro runtime library (SD.LLBLGen.Pro.ORMSupportClasses): own code written
// from the calls in this project; only the members the project uses.
// Relations (joins), filter buckets, sort clauses, group-by and prefetch paths.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IEntityRelation
	{
		RelationType TypeOfRelation { get; }
		bool StartEntityIsPkSide { get; set; }
		void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField);
		int AmountFields { get; }
		IEntityFieldCore GetPKEntityFieldCore(int index);
		IEntityFieldCore GetFKEntityFieldCore(int index);
		IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
		void SetAliases(string aliasStartEntity, string aliasEndEntity);
		string AliasStartEntity { get; }
		string AliasEndEntity { get; }
	}

	/// <summary>A relation between two entities through primary key / foreign key field pairs.</summary>
	[Serializable]
	public class EntityRelation : IEntityRelation
	{
		private readonly List<IEntityFieldCore> _pkFields = new List<IEntityFieldCore>();
		private readonly List<IEntityFieldCore> _fkFields = new List<IEntityFieldCore>();

		public EntityRelation(RelationType relationType) { TypeOfRelation = relationType; }

		public RelationType TypeOfRelation { get; }
		public bool StartEntityIsPkSide { get; set; }
		public void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField)
		{
			_pkFields.Add(primaryKeyField);
			_fkFields.Add(foreignKeyField);
		}
		public int AmountFields => _pkFields.Count;
		public IEntityFieldCore GetPKEntityFieldCore(int index) { return _pkFields[index]; }
		public IEntityFieldCore GetFKEntityFieldCore(int index) { return _fkFields[index]; }
		public IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		public IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
		public void SetAliases(string aliasStartEntity, string aliasEndEntity)
		{
			AliasStartEntity = aliasStartEntity;
			AliasEndEntity = aliasEndEntity;
		}
		public string AliasStartEntity { get; private set; }
		public string AliasEndEntity { get; private set; }

		internal string PkEntityName => _pkFields[0].ContainingObjectName;
		internal string FkEntityName => _fkFields[0].ContainingObjectName;
	}

	/// <summary>A relation added to a collection, with the aliases of its two ends.</summary>
	public class RelationElement
	{
		internal RelationElement(IEntityRelation relation, string aliasStart, string aliasEnd) { Relation = relation; AliasStart = aliasStart; AliasEnd = aliasEnd; }
		public IEntityRelation Relation { get; }
		public string AliasStart { get; }
		public string AliasEnd { get; }
	}

	public interface IRelationCollection : IEnumerable
	{
		int Add(IEntityRelation relationToAdd);
		int Add(IEntityRelation relationToAdd, string aliasStartEntity, string aliasEndEntity, JoinHint hint);
		int Count { get; }
		RelationElement this[int index] { get; }
	}

	[Serializable]
	public class RelationCollection : IRelationCollection
	{
		private readonly List<RelationElement> _relations = new List<RelationElement>();

		public int Add(IEntityRelation relationToAdd)
		{
			return Add(relationToAdd, relationToAdd.AliasStartEntity, relationToAdd.AliasEndEntity, JoinHint.None);
		}
		/// <summary>
		/// The hint is dropped and only the two aliases are kept, so the stub's QueryBuilder joins
		/// every relation with INNER JOIN. LLBLGen Pro uses the hint to choose a left or right
		/// outer join.
		/// </summary>
		public int Add(IEntityRelation relationToAdd, string aliasStartEntity, string aliasEndEntity, JoinHint hint)
		{
			_relations.Add(new RelationElement(relationToAdd, aliasStartEntity, aliasEndEntity));
			return _relations.Count - 1;
		}
		public int Count => _relations.Count;
		public RelationElement this[int index] => _relations[index];
		public IEnumerator GetEnumerator() { return _relations.GetEnumerator(); }
	}

	public interface IRelationPredicateBucket
	{
		IRelationCollection Relations { get; }
		IPredicateExpression PredicateExpression { get; }
	}

	/// <summary>A filter with the relations its fields need.</summary>
	[Serializable]
	public class RelationPredicateBucket : IRelationPredicateBucket
	{
		public IRelationCollection Relations { get; } = new RelationCollection();
		public IPredicateExpression PredicateExpression { get; } = new PredicateExpression();
	}

	public interface ISortClause
	{
		IEntityFieldCore FieldToSortCore { get; }
		IFieldPersistenceInfo PersistenceInfo { get; set; }
		SortOperator SortOperatorToUse { get; }
		string ObjectAlias { get; }
	}

	[Serializable]
	public class SortClause : ISortClause
	{
		public SortClause(IEntityFieldCore fieldToSort, IFieldPersistenceInfo persistenceInfo, SortOperator operatorToUse) : this(fieldToSort, persistenceInfo, operatorToUse, null) { }
		public SortClause(IEntityFieldCore fieldToSort, IFieldPersistenceInfo persistenceInfo, SortOperator operatorToUse, string objectAlias)
		{
			FieldToSortCore = fieldToSort;
			PersistenceInfo = persistenceInfo;
			SortOperatorToUse = operatorToUse;
			ObjectAlias = objectAlias;
		}
		public IEntityFieldCore FieldToSortCore { get; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public SortOperator SortOperatorToUse { get; }
		public string ObjectAlias { get; }
	}

	public interface ISortExpression : IEnumerable
	{
		int Add(ISortClause clauseToAdd);
		int Count { get; }
		ISortClause this[int index] { get; }
	}

	[Serializable]
	public class SortExpression : ISortExpression
	{
		private readonly List<ISortClause> _clauses = new List<ISortClause>();
		public SortExpression() { }
		public SortExpression(ISortClause clause) { Add(clause); }
		public int Add(ISortClause clauseToAdd) { _clauses.Add(clauseToAdd); return _clauses.Count - 1; }
		public int Count => _clauses.Count;
		public ISortClause this[int index] => _clauses[index];
		public IEnumerator GetEnumerator() { return _clauses.GetEnumerator(); }
	}

	public interface IGroupByCollection : IEnumerable
	{
		int Add(IEntityFieldCore field);
		int Count { get; }
		IEntityFieldCore this[int index] { get; }
		IPredicateExpression HavingClause { get; set; }
	}

	[Serializable]
	public class GroupByCollection : IGroupByCollection
	{
		private readonly List<IEntityFieldCore> _fields = new List<IEntityFieldCore>();
		public int Add(IEntityFieldCore field) { _fields.Add(field); return _fields.Count - 1; }
		public int Count => _fields.Count;
		public IEntityFieldCore this[int index] => _fields[index];
		public IPredicateExpression HavingClause { get; set; }
		public IEnumerator GetEnumerator() { return _fields.GetEnumerator(); }
	}

	public interface IPrefetchPathElement2
	{
		IEntityCollection2 RetrievalCollection { get; }
		IEntityRelation Relation { get; }
		int DestinationEntityType { get; }
		int ToFetchEntityType { get; }
		int MaxAmountOfItemsToReturn { get; set; }
		ISortExpression Sorter { get; set; }
		IPredicateExpression Filter { get; set; }
		IRelationCollection FilterRelations { get; }
		IEntityFactory2 EntityFactoryToUse { get; }
		string PropertyName { get; }
		RelationType TypeOfRelation { get; }
	}

	/// <summary>Which related entities to fetch along with the main ones, and into which property.</summary>
	[Serializable]
	public class PrefetchPathElement2 : IPrefetchPathElement2
	{
		public PrefetchPathElement2(IEntityCollection2 retrievalCollection, IEntityRelation relation, int destinationEntityType, int toFetchEntityType,
			int maxAmountOfItemsToReturn, ISortExpression sorter, IPredicateExpression filter, IRelationCollection filterRelations, IEntityFactory2 entityFactoryToUse,
			string propertyName, RelationType typeOfRelation)
		{
			RetrievalCollection = retrievalCollection;
			Relation = relation;
			DestinationEntityType = destinationEntityType;
			ToFetchEntityType = toFetchEntityType;
			MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
			Sorter = sorter;
			Filter = filter;
			FilterRelations = filterRelations;
			EntityFactoryToUse = entityFactoryToUse ?? retrievalCollection?.EntityFactoryToUse;
			PropertyName = propertyName;
			TypeOfRelation = typeOfRelation;
		}
		public IEntityCollection2 RetrievalCollection { get; }
		public IEntityRelation Relation { get; }
		public int DestinationEntityType { get; }
		public int ToFetchEntityType { get; }
		public int MaxAmountOfItemsToReturn { get; set; }
		public ISortExpression Sorter { get; set; }
		public IPredicateExpression Filter { get; set; }
		public IRelationCollection FilterRelations { get; }
		public IEntityFactory2 EntityFactoryToUse { get; }
		public string PropertyName { get; }
		public RelationType TypeOfRelation { get; }
	}

	public interface IPrefetchPath2 : IEnumerable
	{
		int EntityType { get; }
		int Count { get; }
		IPrefetchPathElement2 this[int index] { get; }
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter);
	}

	[Serializable]
	public class PrefetchPath2 : IPrefetchPath2
	{
		private readonly List<IPrefetchPathElement2> _elements = new List<IPrefetchPathElement2>();

		public PrefetchPath2(int entityType) { EntityType = entityType; }
		/// <summary>The entity-type enum value itself, as some callers pass it.</summary>
		public PrefetchPath2(Enum entityType) : this(Convert.ToInt32(entityType)) { }

		public int EntityType { get; }
		public int Count => _elements.Count;
		public IPrefetchPathElement2 this[int index] => _elements[index];

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd)
		{
			_elements.Add(elementToAdd);
			return elementToAdd;
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter)
		{
			elementToAdd.MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
			if(additionalFilter != null)
			{
				if(elementToAdd.Filter == null) { elementToAdd.Filter = additionalFilter; }
				else { elementToAdd.Filter = new PredicateExpression().Add(elementToAdd.Filter).AddWithAnd(additionalFilter); }
			}
			return Add(elementToAdd);
		}

		public IEnumerator GetEnumerator() { return _elements.GetEnumerator(); }
	}
}
