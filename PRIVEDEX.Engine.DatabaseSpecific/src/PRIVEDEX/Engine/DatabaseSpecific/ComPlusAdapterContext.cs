/*
 * Ties a Firebird DataAccessAdapter to a COM+ context. The constructor builds the adapter around
 * this context object, and the base class uses the connection factory here whenever it needs a
 * physical Firebird connection.
 */
using System;
using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.Firebird;

namespace PRIVEDEX.Engine.DatabaseSpecific
{
    /// <summary>
    /// ComPlusAdapterContext. Creates a DataAccessAdapter instance set with the Firebird connectionstring in the config file. Can be used to
    /// set a DataAccessAdapter as a ContextBoundObject and adds COM+ consistency to every DataAccessAdapter call. It implements the IComPlusAdapterContext for creating a new 
    /// DataAccessAdapter by the SelfServicing framework and ComPlusInterceptObject.
    /// </summary>
	public class ComPlusAdapterContext : ComPlusAdapterContextBase
	{
	    /// <summary>CTor</summary>
        public ComPlusAdapterContext()
            : base()
        {
            // Passing this selects the adapter constructor that takes a context, and that
            // constructor still reads its connection string from the config file.
            this.SetAdapter(new DataAccessAdapter(this));
        }

		/// <summary>creates a new physical IConnection implementation object (for the Firebird RDBMS type)</summary>
		/// <param name="connectionString">The connectionstring to use for the connection object.</param>
		/// <returns>A new IConnection implementation object, ready for use.</returns>
		protected override IDbConnection CreateDatabaseConnection(string connectionString)
		{
            // Returns an unopened connection for the given string.
            return new FirebirdSql.Data.FirebirdClient.FbConnection(connectionString);
		}
	}
}
