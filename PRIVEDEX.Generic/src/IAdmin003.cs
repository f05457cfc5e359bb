using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IAdmin003 {

		/// <summary>
		/// For modification.
		/// </summary>
		/// <param name="recItem"></param>
		/// <param name="recGroup"></param>
		void RunFormModifyItem(IEntity2 recItem, IEntity2 recGroup);

		/// <summary>
		/// Fetch items for group.
		/// </summary>
		/// <param name="recGroup"></param>
		void FetchItemsForGroup(IEntity2 recGroup);
	}
}
