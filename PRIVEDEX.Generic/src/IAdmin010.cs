/*
 * Declares forms to add, modify and remove an entity and to set or view an individual's reporting
 * line.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IAdmin010 {
		IEntity2 RunFormAdd();
		void RunFormModify(IEntity2 recEntity);
		void RunFormRemove(IEntity2 recEntity);
		void RunFormReportTo(IEntity2 recIndividual);
		void RunFormViewHierarchy(IEntity2 recIndividual);
	}
}
