namespace PRIVEDEX.Engine.Utilities
{
	/// <summary>
	/// LogActionType ids that the demo roll rewrites the text of: a deal's date moved earlier (180)
	/// or later (181). No action of the tenor kind is logged, so ModifyTenor matches no row.
	/// </summary>
	public enum LogActionTypeEnum
	{
		ModifyTenor = 0,
		ModifyPayment = 180,
		ReReadPayment = 181
	}
}
