using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IAdmin006 {
		/// <summary>
		/// For modification.
		/// </summary>
		/// <param name="recItem"></param>
		void RunFormModify(IEntity2 recItem);
	}
}
