/*
 * Declares three hooks a control implements: on load, scheduled update and post-deal update.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IPerformanceCentreControl {
		void CTLOnLoad();
		void CTLScheduledUpdate();
		void CTLPostDealUpdate();
	}
}
