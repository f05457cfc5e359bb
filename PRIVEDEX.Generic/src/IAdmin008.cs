/*
 * Declares forms to add, modify and remove an entity and reset its password.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IAdmin008 {
		IEntity2 RunFormAdd();
		void RunFormModify(IEntity2 recEntity);
		void RunFormRemove(IEntity2 recEntity);
		void RunFormResetPassword(IEntity2 recEntity);
	}
}
