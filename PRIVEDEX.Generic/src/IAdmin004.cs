/*
 * Declares check queries keyed by product and individual numbers, including a numeric value per
 * check, plus forms that toggle or modify that pair.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IAdmin004 {
		bool IsItemChecked(int inProduct, int inIndividual);
		double GetCheckedNumber(int inProduct, int inIndividual);
		void RunFormToggleItem(IEntity2 recEntity, IEntity2 recIndividual, bool blnChecked);
		void RunFormModify(IEntity2 recEntity, IEntity2 recIndividual);
	}
}
