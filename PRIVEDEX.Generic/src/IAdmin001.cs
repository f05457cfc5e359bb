using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IAdmin001 {
		/// <summary>
		/// Must return the entity after it is created, or null if the import was not successful.
		/// </summary>
		/// <returns></returns>
		IEntity2 RunFormAdd();

		/// <summary>
		/// For modification.
		/// </summary>
		/// <param name="recItem"></param>
		void RunFormModify(IEntity2 recItem);

		/// <summary>
		/// For removal.
		/// </summary>
		/// <param name="recItem"></param>
		void RunFormRemove(IEntity2 recItem);

		/// <summary>
		/// For Importation
		/// </summary>
		void RunFormImport();
	}
}
