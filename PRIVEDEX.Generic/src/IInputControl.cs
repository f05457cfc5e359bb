/*
 * Declares an input control's validation flag, error-text reset and returned value.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IInputControl {
		bool CTLIsValidated { get; }
		void CTLResetErrorText();
		object CTLReturnValue { get; }
	}
}
