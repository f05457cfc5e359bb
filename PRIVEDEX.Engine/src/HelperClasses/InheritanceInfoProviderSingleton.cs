/*
 * Supplies one shared inheritance-info provider for the entity model. A static constructor creates
 * the provider once, and GetInstance hands out that same object on every call. The provider builds
 * its hierarchy store while it is being constructed, and it asks EntityFieldsFactory for an
 * entity's fields by name.
 */
namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>
	/// Singleton implementation of the InheritanceInfoProvider. This class should be used to when using the InheritanceInfoProvider (e.g., when preparing entities for persistence, when using DynamicQuery). Encapsulates a singleton instance of the class InheritanceInfoProvider
	/// </summary>
	public sealed class InheritanceInfoProviderSingleton
	{
		// singleton instance of the .NET InheritanceInfoProvider
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider _singleton;

		/// <summary>
		/// CTor
		/// </summary>
		private InheritanceInfoProviderSingleton()
		{
		}
		static InheritanceInfoProviderSingleton()
		{
			// Runs once, before the first GetInstance call. Every caller therefore shares this one
			// provider, including ResultsetFields and the relation classes.
			_singleton = new InheritanceInfoProvider();
		}

		/// <summary>
		/// Gets the singleton instance of the .NET InheritanceInfoProviderBase class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInstance()
		{
			return _singleton;
		}
	}

	internal class InheritanceInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal InheritanceInfoProvider()
		{
			InitClass();
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClass()
		{
			// The store is built inside the constructor, so it is already filled before
			// GetInstance can return the provider to anyone.
			BuildHierarchyInfoStore();
		}

		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// The work is handed to EntityFieldsFactory by entity name; this provider adds no
			// field logic of its own.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
