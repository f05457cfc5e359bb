/*
 * Gives queries a typed handle on each Company column. Every static property calls
 * EntityFieldFactory.Create with one CompanyFieldIndex member and casts the result to
 * EntityField2. The class keeps no fields, so each read goes to the factory again and nothing here
 * is shared between callers. Properties can be read in any order and need no setup in this class;
 * what the returned field carries beyond its index is decided by the factory.
 */
namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>Field Creation Class for entity CompanyEntity</summary>
	public class CompanyFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.CompanyID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyID
		{
			// Every property in the class follows this pattern, and the enum member passed is the
			// only thing that makes one accessor differ from another. Pairing a property with the
			// wrong CompanyFieldIndex member would make it refer to another column while still
			// compiling. The explicit cast throws InvalidCastException at run time if the factory
			// hands back an object that is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.CompanyID);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Deleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted
		{
			// CompanyGroupFields, DealFields and the other field classes alongside this one also
			// expose Deleted. A filter on it is therefore built the same way whatever the entity,
			// as long as it is read from the class of the table being queried.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Deleted);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.ExternalRef</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalRef
		{
			// ExternalRef also appears on CompanyGroupFields, CompanyGroupMemberFields, DealFields
			// and DealItemFields. Each of those reads its own FieldIndex enum, so the same
			// property name refers to a different table's column depending on the class it is read
			// from.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.ExternalRef);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Display</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Display
		{
			// Display and Name are separate columns with separate index members, so a query
			// sorting or filtering on one does not involve the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Display);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Name</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Name);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Contact</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Contact
		{
			// Contact, JobTitle and Department are read the same way. Changing which index member
			// one of them passes moves the accessor onto another column without any compile error,
			// as long as that member exists in CompanyFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Contact);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.JobTitle</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTitle
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.JobTitle);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Department</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Department
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Department);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Phone</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Phone);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Phone2</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone2
		{
			// Phone2 has its own index member, and nothing in this getter derives it from Phone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Phone2);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Addr1</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Addr1
		{
			// Addr1 to Addr4 each map to one index member. Adding another address line needs both
			// a new CompanyFieldIndex member and a new property here, since a property cannot
			// compile against an enum member that does not exist.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Addr1);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Addr2</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Addr2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Addr2);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Addr3</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Addr3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Addr3);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Addr4</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Addr4
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Addr4);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Town</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Town
		{
			// Town, County, Postcode and Country are four independent column references; none of
			// them is built from another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Town);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.County</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 County
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.County);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Postcode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Postcode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Postcode);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Country</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Country
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Country);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Email</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Email);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.Note</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Note
		{
			// Note also exists on CompanyGroupFields, CompanyGroupMemberFields and DealFields,
			// each bound to that class's own enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.Note);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entityfield which maps onto Company.ExpansionField</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpansionField
		{
			// Here the name is ExpansionField with a capital F. DealFields spells its property
			// differently, so the two names are not interchangeable in code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyFieldIndex.ExpansionField);}
		}
	
	}
}
