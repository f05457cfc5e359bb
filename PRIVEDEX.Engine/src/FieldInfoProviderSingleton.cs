/*
 * Keeps one IFieldInfoProvider, built once as a FieldInfoProviderCore when the class is first
 * used, and returns that same instance from every GetInstance call.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;

namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>Singleton holder of the field info provider.</summary>
	internal sealed class FieldInfoProviderSingleton
	{
		/// <summary>
		/// Readonly, so it is set only in the static constructor and is never null once GetInstance
		/// can run.
		/// </summary>
		private static readonly IFieldInfoProvider _providerInstance;
		
		/// <summary>Private constructor so no instances can be created.</summary>
		private FieldInfoProviderSingleton()
		{
		}

		/// <summary> CLR Explicit static constructor  to make sure the singletons are created AFTER the singletons they depend on.</summary>
		static FieldInfoProviderSingleton()
		{
			_providerInstance = new FieldInfoProviderCore();
		}

		/// <summary>Gets the singleton instance of the field info provider</summary>
		public static IFieldInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
}
