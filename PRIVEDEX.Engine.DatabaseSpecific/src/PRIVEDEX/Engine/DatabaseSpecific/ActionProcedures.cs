/*
 * Holds no members, and its private constructor stops it from being instantiated.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.DatabaseSpecific
{
	/// <summary>
	/// Static class which is able to supply ActionProcedure objects.
	/// </summary>
	public class ActionProcedures
	{
		private ActionProcedures() { }
	}
}
