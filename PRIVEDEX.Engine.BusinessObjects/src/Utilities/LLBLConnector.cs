/*
 * Runs raw commands against the database through an adapter subclass. The subclass keeps its own
 * physical connection, made from the shared connection string.
 */
using System.Data.OleDb;
using System.Windows.Forms;

using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.DatabaseSpecific;

namespace PRIVEDEX.Engine.BusinessObjects.Utilities
{
	public class LLBLConnector : DataAccessAdapter
	{
		#region	Private variable(s)
		private System.Data.IDbConnection conn;
		#endregion

		#region Constructor(s)
		public LLBLConnector()
		{
			conn =  CreateNewPhysicalConnection(DBConnection.GetConnectionString());
		}

		public LLBLConnector(string sConnection)
		{
			// The argument is not used to build the connection, which always comes from the shared
			// string. The argument is run as a command instead.
			conn =  CreateNewPhysicalConnection(DBConnection.GetConnectionString());
			RunScript(sConnection);
		}
		#endregion

		public void RunScript(string sCommand)
		{
			using (System.Data.IDbCommand Cmd = conn.CreateCommand())
			{
				Cmd.CommandText = sCommand;
				// The connection is opened just for this command and closed after it, so it stays
				// closed between calls.
				Cmd.Connection.Open();
				try
				{
					Cmd.ExecuteNonQuery();
				}
				finally
				{
					Cmd.Connection.Close();
				}
			}
		}
	}
}
