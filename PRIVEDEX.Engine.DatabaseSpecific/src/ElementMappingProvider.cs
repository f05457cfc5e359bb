/*
 * Gives every adapter the physical names of the data layer's entities and fields, as the
 * database of sql/PRIVEDEX.sql holds them: the table is the entity name without "Entity", the
 * column is the field name.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

/// <summary>
/// Persistence info provider handed out by PersistenceInfoHolder.
/// </summary>
internal sealed class ElementMappingProvider : IPersistenceInfoProvider
{
	public string GetTableName(string entityName)
	{
		return entityName.EndsWith("Entity") ? entityName.Substring(0, entityName.Length - 6) : entityName;
	}

	public string GetColumnName(string entityName, string fieldName)
	{
		return fieldName;
	}
}
