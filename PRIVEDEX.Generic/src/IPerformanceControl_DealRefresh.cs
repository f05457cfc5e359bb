/*
 * Declares a single hook a performance control implements to refresh after a deal.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IPerformanceControl_DealRefresh {
		void CTLDealRefresh();
	}
}
