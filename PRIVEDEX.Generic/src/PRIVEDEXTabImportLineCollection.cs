using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	/// <summary>
	/// Class for maintaining a collection of PRIVEDEXTabImportLine objects.
	/// </summary>
	public class PRIVEDEXTabImportLineCollection : CollectionBase {
		/// <summary>
		/// Constructor.
		/// </summary>
		public PRIVEDEXTabImportLineCollection() {
		}

		/// <summary>
		/// PRIVEDEXTabImportLineCollection item getter
		/// </summary>
		public PRIVEDEXTabImportLine ItemGet(int index) {
			return (PRIVEDEXTabImportLine)List[index];
		}

		/// <summary>
		/// PRIVEDEXTabImportLineCollection item setter
		/// </summary>
		public void ItemSet(PRIVEDEXTabImportLine value, int index) {
			List[index] = value;
		}

		/// <summary>
		/// PRIVEDEXTabImportLineCollection item adder
		/// </summary>
		public void Add(PRIVEDEXTabImportLine obj) {
			List.Add(obj);
		}

		/// <summary>
		/// PRIVEDEXTabImportLineCollection item remover
		/// </summary>
		public void remove(PRIVEDEXTabImportLine obj) {
			List.Remove(obj);
		}
	}
}
