using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	/// <summary>
	/// Class for manipulating and validating singular import data lines.
	/// </summary>
	public class PRIVEDEXTabImportLine {
		private string _ImportLine;
		private string _Validation;

		/// <summary>
		/// Constructor.
		/// </summary>
		public PRIVEDEXTabImportLine() {
		}

		/// <summary>
		/// Returns the input (raw) import line.
		/// </summary>
		public string ImportLine {
			get { return _ImportLine; }
			set { _ImportLine = value; }
		}

		/// <summary>
		/// Returns the validation string for the input line.
		/// </summary>
		public string Validation {
			get { return _Validation; }
			set { _Validation = value; }
		}

		/// <summary>
		/// Returns the number of columns contained within the input import line.
		/// </summary>
		public int ColumnCount {
			get {
				string strCount;
				int intLength = ImportLine.Length-1;
				int intColumnCount = 0;
				for(int intPosition = 0; intPosition <= intLength; intPosition++) {
					strCount = ImportLine.Substring(intPosition, 1);
					if(strCount == "`") {
						intColumnCount++;
					}
				}
				if(intColumnCount != 0) {
					intColumnCount++;
				} else {
					intColumnCount = 1;
				}
				return intColumnCount;
			}
		}

		/// <summary>
		/// Returns the value contained within the column specified.
		/// Please note that this is not a "zero-index" value.  This value MUST be
		/// assigned one (1) or greater.
		/// </summary>
		/// <param name="inColumnNumber"></param>
		/// <returns></returns>
		public string ColumnValue(int inColumnNumber) {
			string strCount;
			string strReturn = "";
			int intTarget = (inColumnNumber-1);
			int intCounter = 0;
			for(int intPosition = 0; intPosition <= ImportLine.Length-1; intPosition++) {
				strCount = ImportLine.Substring(intPosition, 1);
				if(strCount == "`") {
					intCounter++;
				} else {
					if(intCounter==intTarget) {
						strReturn+=strCount;
					}
				}
			}
			return strReturn;
		}

		/// <summary>
		/// Returns the length of the specified column.
		/// </summary>
		/// <param name="inColumnNumber"></param>
		/// <returns></returns>
		public int ColumnLength(int inColumnNumber) {
			return this.ColumnValue(inColumnNumber).Length;
		}
	}
}
