/*
 * Describes the columns of a result set for stored-procedure calls as a fixed number of field
 * slots. Both constructors pass the shared inheritance provider to the base. Each DefineField
 * overload takes one entity's field-index enum, turns it into a field object through
 * EntityFieldFactory, and places that object in a slot together with a name, an expression and an
 * aggregate. For each entity, the shorter overloads fill in an empty expression and no aggregate.
 * Serialization writes the slot count and then the fields in slot order, and deserialization
 * rebuilds that count before refilling the slots.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>
	/// ResultsetFields facade class. This class allows you to define a resultset for calls to stored procedures. 
	/// </summary>
	[Serializable]
	public class ResultsetFields : EntityFields2, ISerializable
	{
		#region Constructors
	
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fieldCount">The field count.</param>
		public ResultsetFields(int fieldCount) : base(fieldCount, InheritanceInfoProviderSingleton.GetInstance(), null)
		{}
		#endregion

		#region Class Member Declarations

		#endregion
		#region Serialization Code

		/// <summary>
		/// Deserialization constructor for ResultsetFields class
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected ResultsetFields(SerializationInfo info, StreamingContext context) : 
				base(info.GetInt32("_fieldCount"), InheritanceInfoProviderSingleton.GetInstance(), null)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START Deserialization
			// Add your own code here. 
			// __LLBLGENPRO_USER_CODE_REGION_END
			ArrayList fields = (ArrayList)info.GetValue("_values", typeof(ArrayList));
			// The base constructor has already made _fieldCount slots, so the stored list is
			// copied back by position: list item i goes to slot i. This keeps each field at the
			// valueIndex it was defined with. Example: a result set saved with _fieldCount 3 and a
			// three-item list comes back with the same fields in slots 0, 1 and 2.
			for(int i = 0; i < fields.Count; i++)
			{
				// Each item is cast to IEntityField2, the type the slots hold. GetObjectData wrote
				// these items from the instance's own indexer.
				base[i] = (IEntityField2)fields[i];
			}
		}

		/// <summary>
		/// Serializes this ResultsetFields instance
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SerializeInfo
			// Add your own serialization code here:
			// __LLBLGENPRO_USER_CODE_REGION_END
			info.AddValue("_fieldCount", this.Count);
			// The count written just above has its own key because the deserialization constructor
			// needs it for the base call, before it can read the list. The list is pre-sized to
			// that same count.
			ArrayList fields = new ArrayList(this.Count);
			// Walks every slot from 0 to Count - 1 in order, so each field's position in the list
			// equals its slot index.
			for(int i = 0; i < this.Count; i++)
			{
				// Every slot is added, whatever the indexer holds for it, so the list length
				// always equals the stored count.
				fields.Add(this[i]);
			}
			// Stored with the ArrayList type so that the deserialization constructor can read it
			// back as an ArrayList under the key _values.
			info.AddValue("_values", fields, typeof(ArrayList));
		}
		#endregion
	
		#region Custom ResultsetFields Members

		#region DefineField method for CompanyFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(CompanyFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(CompanyFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(CompanyFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// End of the chain for Company fields: the three- and four-argument overloads reach
			// this one with string.Empty and AggregateFunction.None filled in.
			// EntityFieldFactory.Create turns the enum value into a field object. The base then
			// places that object in slot valueIndex under name, with expression and fieldAggregate
			// passed through unchanged. Example: DefineField(CompanyFieldIndex.CompanyID, 0,
			// "CompanyID") puts Company.CompanyID in slot 0 with an empty expression and no
			// aggregate.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for CompanyGroupFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(CompanyGroupFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(CompanyGroupFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(CompanyGroupFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// Overload resolution picks this method by the enum's static type.
			// CompanyGroupFieldIndex.CompanyGroupID therefore yields the CompanyGroup key, while
			// CompanyGroupMemberFieldIndex.CompanyGroupID (the foreign key in
			// CompanyGroupRelations) goes through the CompanyGroupMember overload instead. Both
			// can sit in one result set if they use different valueIndex slots and different
			// names.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for CompanyGroupMemberFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(CompanyGroupMemberFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(CompanyGroupMemberFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(CompanyGroupMemberFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// valueIndex is a position in the slot array fixed by the constructor, so new
			// ResultsetFields(2) has only slots 0 and 1. Example: defining
			// CompanyGroupMemberFieldIndex.CompanyGroupMemberID at 0 and
			// CompanyGroupMemberFieldIndex.CompanyGroupID at 1 fills both slots. Each field is
			// built from its enum value alone, so the member key and its group key come out as two
			// separate fields.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for CompanyGroupMemberCompanyMapFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(CompanyGroupMemberCompanyMapFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(CompanyGroupMemberCompanyMapFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(CompanyGroupMemberCompanyMapFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// The map entity carries two keys, CompanyID and CompanyGroupMemberID. Each is the
			// foreign-key side of a relation in CompanyGroupMemberCompanyMapRelations. Define both
			// here, and put CompanyFieldIndex.CompanyID and
			// CompanyGroupMemberFieldIndex.CompanyGroupMemberID in other slots, and the columns
			// span the whole company-to-member link. Only the name argument then tells the two
			// CompanyID columns apart by name.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for CubeDealItemUserFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(CubeDealItemUserFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(CubeDealItemUserFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(CubeDealItemUserFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// CubeDealItemUserFieldIndex.CompanyID is the many side of
			// CompanyRelations.CubeDealItemUserEntityUsingCompanyID, so this overload is how that
			// foreign key is placed in a result set. If a caller passes an aggregate here, for
			// example AggregateFunction.Count with an empty expression, both go straight to the
			// base. This method adds no checks of its own on name, expression or aggregate.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for DealFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(DealFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(DealFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(DealFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// Deal rows point at companies through DealFieldIndex.CompanyID, the foreign key in
			// CompanyRelations.DealEntityUsingCompanyID. Example: with new ResultsetFields(2),
			// call DefineField(CompanyFieldIndex.CompanyID, 0, "CompanyID") and then
			// DefineField(DealFieldIndex.CompanyID, 1, "DealCompanyID", string.Empty,
			// AggregateFunction.None). This fills both slots, and the second call lands here
			// directly with the same values the shorter overloads would supply.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for DealItemFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(DealItemFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(DealItemFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(DealItemFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// Calling the three-argument overload equals calling this one with string.Empty and
			// AggregateFunction.None, because the chain runs three arguments, then four, then
			// here. A change to those defaults belongs in the shorter overloads. A change to how
			// the field is created or placed belongs here, where every DealItem definition ends
			// up.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for DealStateFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(DealStateFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(DealStateFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(DealStateFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// The static type of fieldIndex, fixed at compile time, decides which
			// EntityFieldFactory.Create overload runs and so which entity the field belongs to.
			// Nothing is looked up by a string entity name. Passing another entity's enum value
			// selects that entity's DefineField instead of this one.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for LogActionFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(LogActionFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(LogActionFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(LogActionFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// The four-argument overload above supplies the caller's expression but leaves the
			// aggregate at AggregateFunction.None. A caller who wants only an expression therefore
			// never names an aggregate. Here the expression reaches the base exactly as given.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for LogActionTypeFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(LogActionTypeFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(LogActionTypeFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(LogActionTypeFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// The slot is chosen only by valueIndex, and any slot can take a field of any entity.
			// LogActionType fields can therefore sit beside LogAction fields in one result set.
			// This method itself does not look at what the slot already holds.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for ProductFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(ProductFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(ProductFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(ProductFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// This method forwards name and expression without inspecting them, so a null or empty
			// name reaches the base as it is. The field comes from
			// EntityFieldFactory.Create(fieldIndex) alone. The same ProductFieldIndex value used
			// in two slots therefore gives two fields built the same way, told apart only by slot
			// and name.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for ProductGroupFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(ProductGroupFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(ProductGroupFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(ProductGroupFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// The fields placed by these calls are exactly what GetObjectData later writes out by
			// slot. Example: a ProductGroup field defined at valueIndex 1 travels as list item 1,
			// and the deserialization constructor restores it to slot 1.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for ProductGroupMemberFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(ProductGroupMemberFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(ProductGroupMemberFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(ProductGroupMemberFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// Calls the inherited DefineField, which takes a ready field object. The enum
			// overloads in this class only build that object from a typed index and default the
			// remaining arguments.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for ProductGroupMemberProductMapFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(ProductGroupMemberProductMapFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(ProductGroupMemberProductMapFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(ProductGroupMemberProductMapFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// Example with all five arguments: DefineField(fieldIndex, 2, "Total", string.Empty,
			// AggregateFunction.Sum) skips both shorter overloads. It sends slot 2, the name
			// "Total", an empty expression and Sum to the base in one call.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for StageFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(StageFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(StageFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(StageFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// valueIndex counts from 0, so the last usable slot is fieldCount - 1. With new
			// ResultsetFields(5), a Stage field can go in slots 0 to 4.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for SystemFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(SystemFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(SystemFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(SystemFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// A new entity needs a block like this one: two overloads that default the expression
			// and the aggregate, ending in a call that builds the field through
			// EntityFieldFactory.Create. That call only compiles if the factory has a Create
			// overload for the new enum type.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for TargetFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(TargetFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(TargetFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(TargetFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// The aggregate is passed with this slot's field only. Other slots keep whatever their
			// own DefineField call passed, which is AggregateFunction.None when they used the
			// shorter overloads.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion
		#region DefineField method for WeightingFieldIndex type
		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		public void DefineField(WeightingFieldIndex fieldIndex, int valueIndex, string name)
		{
			// default is exression = "", aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, string.Empty, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		public void DefineField(WeightingFieldIndex fieldIndex, int valueIndex, string name, string expression)
		{
			// default is aggregate = none
			this.DefineField(fieldIndex, valueIndex, name, expression, AggregateFunction.None);
		}

		/// <summary>
		/// Defines the enum based field. Uses EntityFieldFactory for creating the IEntityField2 objects.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="valueIndex">Index of the value.</param>
		/// <param name="name">The name of the resultset field.</param>
		/// <param name="expression">The expression pre-assigned to the resultset field.</param>
		/// <param name="fieldAggregate">The aggregate function pre-assigned to the resultset field.</param>
		public void DefineField(WeightingFieldIndex fieldIndex, int valueIndex, string name, string expression, AggregateFunction fieldAggregate)
		{
			// Last of the typed overloads. An enum type that has no block in this class has no
			// typed DefineField here.
			base.DefineField(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(fieldIndex), valueIndex, name, expression, fieldAggregate);
		}
		#endregion

		#endregion
	}
}
