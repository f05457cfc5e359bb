using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;

namespace PRIVEDEX.Generic {
	/// <summary>
	/// Class that retrieves settings from the PRIVEDEXConfig.xml file.
	/// </summary>
	public class PRIVEDEXConfigSetting {
		private PRIVEDEXConfigSetting() {
		}

		/// <summary>The key of the web site that the splash screen shows.</summary>
		public const string WEBSITE = "WEBSITE";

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
				if (PRIVEDEXSharingSetting.GetSetting("-SL BusinessObject") == "FALSE") {
					dsData.ReadXml(PRIVEDEXSharingSetting.GetSetting("SharingBOPath") + @"\PRIVEDEXConfig.xml");
				} else {
					dsData.ReadXml(Application.StartupPath+@"\PRIVEDEXConfig.xml");
				}
				foreach(DataRow dr in dsData.Tables[0].Rows) {
					if(dr["KEY"].ToString()==inSetting) {
						strSetting=dr["VALUE"].ToString();
						blnFound=true;
						break;
					}
				}
			} catch {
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
