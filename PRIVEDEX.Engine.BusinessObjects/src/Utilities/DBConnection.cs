/*
 * Builds the string that every DataAccessAdapter in the data layer is created with. It first picks
 * a relative folder two or three levels above the application's startup folder, depending on
 * whether the startup file reports the type "testing". When the EncryptConnectionStrings setting is
 * "Y" it appends that folder to a fixed literal; otherwise it puts the DatabaseFile setting, taken
 * under the startup folder, into the ConnectionString setting (both from PRIVEDEXConfig.xml).
 */
using System;

namespace PRIVEDEX.Engine.BusinessObjects.Utilities
{
	/// <summary>
	/// This class provide functionality for retrieving database connection string
	/// </summary>
	public class DBConnection
	{
		#region Private Ctor

		private DBConnection()
		{
		}

		#endregion

		/// <summary>
		/// This method provides connection string to connect to server database.
		/// </summary>
		public static string GetConnectionString()
		{
			// initialize variable to store connection string
			string sConnectin = "";

            PRIVEDEX.Generic.PRIVEDEXStartupFile myStartup = new PRIVEDEX.Generic.PRIVEDEXStartupFile();
            string sPath = "";

            if (myStartup.GetFileType() == "testing")
            {
                // For example, a startup folder of C:\App\bin gives C:\App\bin\..\..\ here, and
                // the same folder gives one more ..\ in the other branch.
                sPath = System.Windows.Forms.Application.StartupPath + @"\..\..\";
            }
            else
            {
                sPath = System.Windows.Forms.Application.StartupPath + @"\..\..\..\";
            } 
            
			try
			{
                // Only the exact value "Y" selects the fixed literal. Any other value selects the
                // ConnectionString setting.
                if (PRIVEDEX.Generic.PRIVEDEXConfigSetting.GetSetting("EncryptConnectionStrings") == "Y")
                {
                    sConnectin = @"aQBkAF8AcABlAHIAcwBvAG4AIABTAGUAeABmAEkAbgBkAGkAdgBpAGQAdQBhAGwAcwAgAGQAZQBmAHMALgAgAFEAcABxAGoAaADQAIABTAGUAeABmAEkAbgBkAGkAdgBpAGQAdQBhAGwAcwAgAGEAZABhAGMANwB2AHIAagBzAGQAZABpAGoAdgBoAHEALwBqADMARABKAFcARABEAFIA\\" + sPath;
                }
                else
                {
				    sConnectin = string.Format(PRIVEDEX.Generic.PRIVEDEXConfigSetting.GetSetting("ConnectionString"), System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, PRIVEDEX.Generic.PRIVEDEXConfigSetting.GetSetting("DatabaseFile")));
                }

				return sConnectin;
			}
			catch (Exception ex)
			{
				// The path is worked out before the try block, so failures there propagate without
				// this method tag.
				throw new Exception(@"PRIVEDEX.Engine.BusinessObjects.Utilities [GetConnectionString]  -> " + ex.Message);
			}
		}
	}
}
