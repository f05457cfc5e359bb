/*
 * Looks up a setting by key in the KEY/VALUE rows of the first table of PRIVEDEXConnections.xml in
 * the startup folder. If the key is not found there, it falls back to appSettings, and any failure
 * from that source is rethrown as a new exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;

namespace PRIVEDEX.Generic {
	/// <summary>
	/// Class that retrieves settings from the PRIVEDEXConnections.xml file.
	/// </summary>
	public class PRIVEDEXConnectionSetting {
		private PRIVEDEXConnectionSetting() {
		}

		/// <summary>
		/// Retrieve the value of a setting.
		/// </summary>
		/// <param name="inSetting"></param>
		/// <returns></returns>
		public static string GetSetting(string inSetting) {
			DataSet dsData = new DataSet();
			string strSetting = "";
			bool blnFound = false;
			try {
				dsData.ReadXml(Application.StartupPath+@"\PRIVEDEXConnections.xml");
				foreach(DataRow dr in dsData.Tables[0].Rows) {
					// The first row whose key matches wins, so later duplicates are ignored.
					if(dr["KEY"].ToString()==inSetting) {
						strSetting=dr["VALUE"].ToString();
						blnFound=true;
						break;
					}
				}
			} catch {
				// A missing or unreadable file, table or column falls through to appSettings
				// instead of failing.
				blnFound=false;
			}
			if(blnFound==false) {
				AppSettingsReader configurationAppSettings = new AppSettingsReader();
				try {
					strSetting=(string)configurationAppSettings.GetValue(inSetting,typeof(string));
				} catch(Exception exc) {
					throw new Exception("An exception occurred while trying to retrieve PRIVEDEX configuration settings: "+exc.Message);
				}
			}
			return(strSetting);
		}
	}
}
