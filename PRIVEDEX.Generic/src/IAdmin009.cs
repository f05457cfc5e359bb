/*
 * Declares forms to add, modify and remove items under a parent entity, plus fetching that
 * parent's items.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IAdmin009 {
		IEntity2 RunFormAddItem(IEntity2 recEntity);
		void RunFormModifyItem(IEntity2 recItem, IEntity2 recEntity);
		void RunFormRemoveItem(IEntity2 recItem, IEntity2 recEntity);
		void FetchItemsForGroup(IEntity2 recEntity);
	}
}
