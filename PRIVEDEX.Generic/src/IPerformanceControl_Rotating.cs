/*
 * Declares a rotation hook with a rotation click counter and a rotation-clicks count.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IPerformanceControl_Rotating {
		int CTLRotationClickCounter { get; set; }
		int CTLRotationClicks { get; set; }
		void CTLRotation();
	}
}
