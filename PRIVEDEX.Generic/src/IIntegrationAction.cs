/*
 * Declares an action that holds an entity and integrates it, returning a string.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IIntegrationAction {
		IEntity2 CTLIntegrationActionEntity { get; set; }
		string CTLIntegrate();
	}
}
