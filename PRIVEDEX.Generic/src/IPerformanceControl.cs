/*
 * Declares load and refresh hooks, with a refresh click counter and a clicks-per-refresh count.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IPerformanceControl {
		void CTLLoad();
		int CTLRefreshClickCounter { get; set; }
		int CTLRefreshClicks { get; set; }
		void CTLRefresh();		
	}
}
