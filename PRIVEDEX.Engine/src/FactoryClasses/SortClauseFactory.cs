/*
 * Builds single-field sort clauses, with one pair of Create overloads for each field-index enum
 * from CompanyFieldIndex through WeightingFieldIndex. In each pair, one overload takes the field
 * and the sort direction, and the other also takes a table alias. Every call turns the enum value
 * into a new field through EntityFieldFactory and wraps it in a new SortClause whose
 * persistence-info argument is null; nothing is cached or shared between calls. Callers combine
 * the returned clauses, and the order in which they add them to a sort expression sets the ORDER
 * BY precedence.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Engine;

namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>
	/// Factory to produce ISortClause objects.
	/// </summary>
	public class SortClauseFactory
	{ 
		/// <summary>
		/// The private constructor stops the class from being instantiated. It also stops the class
		/// from being subclassed, because a derived class would need an accessible base
		/// constructor. The class is therefore used only through its static Create overloads.
		/// </summary>
		private SortClauseFactory()
		{
		}
		
		/// <summary>Creates a new SortClause object by passing the CompanyField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(CompanyFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// The null is the field-persistence-info argument of SortClause, which these overloads
			// never supply, so the clause holds only the new company field and the direction.
			// Example: passing a CompanyFieldIndex value with SortOperator.Ascending gives a
			// clause that orders rows by that company column from low to high.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the CompanyField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(CompanyFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// The alias is passed as the SortClause object alias, which ties the sort to one
			// aliased copy of the company table. Example: if companies are joined twice as "Buyer"
			// and "Seller", passing "Seller" sorts by that copy's column only. A null third
			// argument also binds here and gives a clause with a null alias.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the CompanyGroupField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(CompanyGroupFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// The compiler chooses this overload whenever the first argument is a
			// CompanyGroupFieldIndex. Because every entity has its own enum, a field of one entity
			// cannot be passed to another entity's overload by mistake.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the CompanyGroupField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(CompanyGroupFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// A new company group field is built on every call, so an alias set here never changes
			// a clause made earlier for the same field. Two clauses on the same enum value with
			// different aliases can therefore sit side by side in one sort expression.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the CompanyGroupMemberField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(CompanyGroupMemberFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// Neither argument is checked here. The SortOperator value goes straight to
			// SortClause, and the enum value is resolved only inside EntityFieldFactory.Create.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the CompanyGroupMemberField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(CompanyGroupMemberFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// For the sort to apply to the intended copy, the alias should match the one given to
			// CompanyGroupMember in the query's relations. The clause only names the alias and
			// adds no join itself.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the CompanyGroupMemberCompanyMapField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(CompanyGroupMemberCompanyMapFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// Example of combining clauses: to order by this map field descending and then by a
			// company field ascending, create this clause with SortOperator.Descending and the
			// company clause with SortOperator.Ascending, then add them to the sort expression in
			// that order. Reversing the order of the adds reverses their precedence.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the CompanyGroupMemberCompanyMapField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(CompanyGroupMemberCompanyMapFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// Use this form when the CompanyGroupMemberCompanyMap table appears more than once in
			// a query. Without an alias the clause names the field only by its entity and cannot
			// say which copy to sort.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the CubeDealItemUserField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(CubeDealItemUserFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// The return type is the ISortClause interface, so callers depend only on that
			// interface. The object behind it is still a new SortClause holding a new
			// CubeDealItemUser field and the given direction.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the CubeDealItemUserField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(CubeDealItemUserFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// This differs from the two-argument CubeDealItemUser overload only in the fourth
			// SortClause argument. The field is created the same way, so both forms sort the same
			// column and differ only in which table alias they name.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the DealField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(DealFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// Each call allocates one new field and one new clause and reuses nothing. Example:
			// building clauses for three Deal fields takes three calls and produces three
			// unrelated objects, each with its own direction.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the DealField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(DealFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// The alias lets a Deal sort target a specific joined copy. Example: when deals are
			// related to themselves under the alias "Parent", passing "Parent" orders by the
			// parent deal's column rather than the row's own.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the DealItemField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(DealItemFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// A DealItemFieldIndex argument routes here. The direction is stored exactly as given,
			// with no default applied, so SortOperator.Descending places the highest DealItem
			// values first.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the DealItemField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(DealItemFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// The alias is kept on the clause verbatim, with no trimming or case change. It must
			// therefore be spelled exactly as the alias declared for DealItem in the query's
			// relations.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the DealStateField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(DealStateFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// Example: sorting deal states ascending by one DealStateFieldIndex column, and then
			// by a second column to break ties, takes two calls to this overload added to the sort
			// expression in that order.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the DealStateField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(DealStateFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// The DealState alias form passes four arguments to SortClause: a new field, a null
			// persistence-info slot, the direction and the alias. This is the same pattern every
			// alias overload in this class follows.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the LogActionField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(LogActionFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// This produces a clause for a LogAction field. Example: passing
			// SortOperator.Descending on a LogAction column whose values rise over time lists the
			// newest entries first.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the LogActionField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(LogActionFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// With an alias, the LogAction sort applies to the aliased table copy only. This
			// matters when log actions are joined more than once, for example once per related row
			// kind.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the LogActionTypeField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(LogActionTypeFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// This is selected by a LogActionTypeFieldIndex argument. Apart from that enum type,
			// the body is identical to every other two-argument overload, so a change to how
			// clauses are built has to be repeated in each one to keep them consistent.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the LogActionTypeField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(LogActionTypeFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// The LogActionType field is created fresh, and the alias is applied only to this
			// clause. Clauses from earlier calls for the same field keep whatever alias they were
			// created with.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the ProductField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(ProductFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// Example: passing a ProductFieldIndex value and SortOperator.Ascending gives a clause
			// that orders products from lowest to highest on that column. The null argument leaves
			// the persistence info unset, as in every overload here.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the ProductField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(ProductFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// An alias is needed when Product appears twice in a query. Without one, the clause
			// cannot tell the two copies apart, so this overload lets the caller pick which copy's
			// column orders the rows.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the ProductGroupField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(ProductGroupFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// A ProductGroupFieldIndex argument routes here. The overload adds nothing beyond
			// choosing the entity: the field comes from EntityFieldFactory and the direction comes
			// from the caller.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the ProductGroupField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(ProductGroupFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// The ProductGroup alias is forwarded unchanged, and a null alias is accepted and
			// stored as null. Nothing here checks that the alias names a table present in the
			// query.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the ProductGroupMemberField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(ProductGroupMemberFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// This builds a ProductGroupMember clause. Like the others, its output is meant to be
			// added to a sort expression, and one call contributes exactly one ORDER BY term.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the ProductGroupMemberField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(ProductGroupMemberFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// The alias form lets ProductGroupMember sorting follow one specific join path when
			// the member table is reached through more than one relation.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the ProductGroupMemberProductMapField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(ProductGroupMemberProductMapFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// This is chosen for ProductGroupMemberProductMapFieldIndex values. Example: combining
			// this clause, sorted ascending, with a Product clause, sorted ascending, gives rows
			// grouped by the map column and then ordered by product within each group, provided
			// they are added in that order.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the ProductGroupMemberProductMapField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(ProductGroupMemberProductMapFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// The ProductGroupMemberProductMap field and its alias are bound into a single new
			// clause. Calling this twice with different aliases gives two independent clauses that
			// can order by both copies.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the StageField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(StageFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// This produces a clause for a Stage field. Example: passing SortOperator.Ascending on
			// a Stage column whose values follow stage order lists the stages in that order.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the StageField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(StageFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// The Stage alias overload differs from the two-argument form only by the alias. The
			// alias is what makes the clause refer to the aliased copy when stages are joined
			// under a name.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the SystemField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(SystemFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// A SystemFieldIndex argument routes here. The same enum also drives the
			// PredicateFactory.CompareExpression overloads, so one field value can both filter and
			// sort a fetch.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the SystemField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(SystemFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// The alias form for System fields. When a filter built with aliasOfLeftField "S" is
			// paired with this clause built with aliasOfTargetField "S", both refer to the same
			// copy of the system table.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the TargetField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(TargetFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// This produces a clause for a Target field. Each call is independent and keeps no
			// state, so clauses can be built in any order before they are added to a sort
			// expression.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the TargetField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(TargetFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// The alias for Target is stored on the clause as given. To sort the same aliased copy
			// that a CompareExpression target predicate filters, pass the same alias to both.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
		/// <summary>Creates a new SortClause object by passing the WeightingField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(WeightingFieldIndex entityFieldType, SortOperator sortOperator)
		{
			// A WeightingFieldIndex argument routes here. Example: SortOperator.Descending on a
			// weighting column puts the largest weights first in the fetched rows.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator);
		}
				
		/// <summary>Creates a new SortClause object by passing the WeightingField entity field type,
		/// the sort operator to use in the sort clause and the alias of the target object. Uses <see cref="EntityFieldFactory"/> to create
		/// the entity field of the specified type.	/// </summary>
		/// <param name="entityFieldType">Entity Field Type to create.</param>
		/// <param name="sortOperator">Sort Operator </param>
		/// <param name="aliasOfTargetField">Sets the alias to specify on a specified table when using selfservicing in combination with this sort clause object.</param>
		/// <remarks>This complexity is encapsulated in the other overload of this Create() method where no EntityField is specified.</remarks>
		/// <returns>A new ISortClause instance ready for use.</returns>
		public static ISortClause Create(WeightingFieldIndex entityFieldType, SortOperator sortOperator, string aliasOfTargetField)
		{
			// This is the last alias overload; it builds a new Weighting field and stores the
			// alias. Like every Create overload in this class, it returns a new clause and leaves
			// no shared state behind.
			return new SortClause(EntityFieldFactory.Create(entityFieldType), null, sortOperator, aliasOfTargetField);
		}
				
	}
}
