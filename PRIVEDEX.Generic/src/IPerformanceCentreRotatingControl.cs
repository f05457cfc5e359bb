/*
 * Declares a click counter, a clicks-per-rotation count and a rotation hook for a rotating
 * control.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IPerformanceCentreRotatingControl {
		int CTLClickCounterValue { get; set; }
		int CTLClicksPerRotation { get; set; }
		void CTLOnRotation();
	}
}
