/*
 * Hands out a new DataAccessAdapter built from DBConnection.GetConnectionString, working out that
 * string again on every call. The caller owns the adapter and must dispose it, as the manager
 * methods do with using blocks.
 */
using PRIVEDEX.Engine.DatabaseSpecific;

namespace PRIVEDEX.Engine.BusinessObjects.Utilities
{
	/// <summary>
	/// This class provide functionality for connecting to database server.
	/// </summary>
	public sealed class LLBLAdapter
	{
		#region Private Ctor

		private LLBLAdapter()
		{
		}

		#endregion

		/// <summary>
		/// This method is used to initialize data access adapter with database connection.
		/// </summary>
		public static DataAccessAdapter GetNew()
		{
			return new DataAccessAdapter(DBConnection.GetConnectionString());
		}
	}
}
