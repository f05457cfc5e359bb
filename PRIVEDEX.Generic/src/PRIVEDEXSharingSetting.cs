using System;
using System.Data;
using System.Windows.Forms;

namespace PRIVEDEX.Generic {
	/// <summary>
	/// Class that retrieves settings from the PRIVEDEXSharingConfig.xml file.
	/// </summary>
	public class PRIVEDEXSharingSetting {
		private PRIVEDEXSharingSetting() {
		}

		/// <summary>
		/// Retrieve the value of a setting.
		/// </summary>
		/// <param name="inSetting"></param>
		/// <returns></returns>
		public static String GetSetting(string inSetting) {
			DataSet dsData = new DataSet();
			string strSetting="";
			try {
				dsData.ReadXml(Application.StartupPath+@"\PRIVEDEXSharingConfig.xml");
				foreach(DataRow dr in dsData.Tables[0].Rows) {
					if(dr["KEY"].ToString()==inSetting) {
						strSetting=dr["VALUE"].ToString();
						break;
					}
				}
			} catch(Exception exc) {
				throw new Exception("An exception occurred while trying to retrieve PRIVEDEX configuration settings: "+exc.Message);
			}
			return(strSetting);
		}
	}
}
