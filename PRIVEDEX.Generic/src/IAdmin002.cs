using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IAdmin002 {

		/// <summary>
		/// Must return the entity after it is created, or null if the import was not successful.
		/// </summary>
		/// <param name="recGroup"></param>
		/// <returns></returns>
		IEntity2 RunFormAddItem(IEntity2 recGroup);

		/// <summary>
		/// For modification.
		/// </summary>
		/// <param name="recItem"></param>
		/// <param name="recGroup"></param>
		void RunFormModifyItem(IEntity2 recItem, IEntity2 recGroup);

		/// <summary>
		/// For removal.
		/// </summary>
		/// <param name="recItem"></param>
		/// <param name="recGroup"></param>
		void RunFormRemoveItem(IEntity2 recItem, IEntity2 recGroup);

		/// <summary>
		/// Must return the entity after it is created, or null if the import was not successful.
		/// </summary>
		/// <returns></returns>
		IEntity2 RunFormAddGroup();

		/// <summary>
		/// For modification.
		/// </summary>
		/// <param name="recGroup"></param>
		void RunFormModifyGroup(IEntity2 recGroup);

		/// <summary>
		/// For removal.
		/// </summary>
		/// <param name="recGroup"></param>
		void RunFormRemoveGroup(IEntity2 recGroup);

		/// <summary>
		/// Fetch items for group.
		/// </summary>
		/// <param name="recGroup"></param>
		void FetchItemsForGroup(IEntity2 recGroup);
	}
}
