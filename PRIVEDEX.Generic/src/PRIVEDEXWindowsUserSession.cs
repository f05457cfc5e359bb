using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	/// <summary>
	/// Class for maintaining information about the current Windows user's session.
	/// </summary>
	public class PRIVEDEXWindowsUserSession : PRIVEDEXSerializableData{
		public string UserID;
		/// <summary>
		/// Constructor.
		/// </summary>
		public PRIVEDEXWindowsUserSession() {
		}

		/// <summary>
		/// Returns a "session variable" from the file entitled "PRIVEDEXSession.xml" in the current directory.
		/// </summary>
		/// <param name="inVariableName"></param>
		/// <returns></returns>
		public static string GetWindowsSessionVariable(string inVariableName) {
			DataSet dsSession = new DataSet();
			try {
				if(PRIVEDEXSharingSetting.GetSetting("-SL BusinessObject") == "FALSE") {
					dsSession.ReadXml(PRIVEDEXSharingSetting.GetSetting("SharingBOPath")+@"\PRIVEDEXSession.xml");
				} else {
					dsSession.ReadXml(PRIVEDEXFunction.GetApplicationPath()+@"PRIVEDEXSession.xml");
				}
				return dsSession.Tables[0].Rows[0][inVariableName].ToString();
			} catch(Exception exc) {
				throw new System.Exception("An error occurred while attempting to retrieve the session variable \""+inVariableName+"\": "+exc.Message);
			}
		}

		/// <summary>
		/// Returns the session variable for the Windows ID.
		/// </summary>
		/// <returns></returns>
		public static int GetWindowsSessionUserID() {
			try {
				return Convert.ToInt32(PRIVEDEXEncryption.PRIVEDEXDecrypt(GetWindowsSessionVariable("WindowsID")));
			} catch(Exception exc) {
				throw new System.Exception("An error occurred while attempting to retrieve the current user's Windows ID: "+exc.Message);				
			}
		}
	}
}
