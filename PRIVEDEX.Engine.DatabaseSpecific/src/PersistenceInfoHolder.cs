/*
 * Keeps one ElementMappingProvider for the whole application domain, which every DataAccessAdapter
 * constructor hands to its base class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

/// <summary>
/// Holds the single persistence info provider instance shared by all adapters.
/// </summary>
internal sealed class PersistenceInfoHolder
{
	private static readonly IPersistenceInfoProvider _providerInstance;

	private PersistenceInfoHolder() { }

	static PersistenceInfoHolder()
	{
		// The static constructor runs once before first use, so all adapters share this single
		// instance.
		_providerInstance = new ElementMappingProvider();
	}

	/// <summary>Gets the shared persistence info provider.</summary>
	/// <returns>the persistence info provider instance</returns>
	public static IPersistenceInfoProvider GetPersistenceInfoProvider()
	{
		return _providerInstance;
	}
}
