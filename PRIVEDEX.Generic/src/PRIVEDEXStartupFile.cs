using System.Data;
using System.IO;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	/// <summary>
	/// Class holding the startup file name and reading the operating state.
	/// </summary>
	public class PRIVEDEXStartupFile : PRIVEDEXSerializableData {
		private string _File;

		/// <summary>
		/// Constructor.
		/// </summary>
		public PRIVEDEXStartupFile() {
		}

		/// <summary>
		/// Gets or sets the startup file name.
		/// </summary>
		public string File {
			get { return _File; }
			set { _File = value; }
		}

		/// <summary>
		/// Returns a string indicating whether the operationg state is LIVE or SIMULATION.
		/// </summary>
		/// <returns></returns>
		public string GetFileType() {
		    try {
				DataSet dsFile = new DataSet();
				dsFile.ReadXml(PRIVEDEXFunction.GetApplicationPath()+@"PRIVEDEXEnvironment.xml");
				return dsFile.Tables[0].Rows[0]["value"].ToString();
			} catch {
				return "SIMULATION";
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether the operating state is LIVE or SIMULATION.
		/// </summary>
		/// <returns></returns>
		public bool IsLive() {
			try {
				if(GetFileType()=="LIVE") {
					return true;
				} else {
					return false;
				}
			} catch {
				return false;
			}
		}
	}
}
