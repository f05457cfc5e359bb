/*
 * Declares a check query keyed by product and individual numbers, plus forms that toggle one check
 * or select or clear all for an individual.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IAdmin005 {
		bool IsItemChecked(int inProduct, int inIndividual);
		void RunFormToggleItem(IEntity2 recEntity, IEntity2 recIndividual, bool blnChecked);
		void RunFormSelectAll(IEntity2 recIndividual);
		void RunFormUnselectAll(IEntity2 recIndividual);
	}
}
