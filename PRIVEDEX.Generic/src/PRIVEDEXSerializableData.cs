using System;
using System.IO;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	/// <summary>
	/// Standard for all serializable data classes.
	/// </summary>
    public class PRIVEDEXSerializableData
    {
		/// <summary>
		/// Constructor.
		/// </summary>
        public PRIVEDEXSerializableData()
        {
        }

		/// <summary>
		/// Saves the class's state to the designated path.
		/// </summary>
		/// <param name="inFilename"></param>
        public void Save(string inFilename)
        {
			if (inFilename != "") {
				string strTemporaryPath = inFilename+"-temp.xml";
				FileInfo fiTemporaryFile = new FileInfo(strTemporaryPath);
				if(fiTemporaryFile.Exists) {
					fiTemporaryFile.Delete();
				}
				FileStream fs = new FileStream(strTemporaryPath, FileMode.Create);
				try {
					this.Save(fs);
				} finally {
					fs.Close();
				}
				fiTemporaryFile.CopyTo(inFilename, true);
				fiTemporaryFile.Delete();
			}
        }

		/// <summary>
		/// Saves the class's state to a passed stream.
		/// </summary>
		/// <param name="inStream"></param>
        public void Save(Stream inStream)
        {
            XmlSerializer serializer = 
                new XmlSerializer(this.GetType());
            serializer.Serialize(inStream, this);
        }

		/// <summary>
		/// Loads the class from a passed stream.
		/// </summary>
		/// <param name="inStream"></param>
		/// <param name="inType"></param>
		/// <returns></returns>
        public object Load(Stream inStream, Type inType)
        {
            XmlSerializer serializer = new XmlSerializer(inType);
            object obj = serializer.Deserialize(inStream);
            return obj;
        }

		/// <summary>
		/// Loads the class from a passed file path and name.
		/// If the passed file does not exist, then an unmodified
		/// instance of the class is returned.
		/// </summary>
		/// <param name="inFilename"></param>
		/// <param name="inType"></param>
		/// <returns></returns>
        public object Load(string inFilename, Type inType)
        {
			if (inFilename != "") {
				FileInfo fiTestPath = new FileInfo(inFilename);
				if(fiTestPath.Exists) {
					FileStream fs = null;
					fs = new FileStream(inFilename, FileMode.Open);
					object obj;
					try {
						obj = this.Load(fs, inType);
					} finally {
						fs.Close();
					}
					return obj;
				} else {
					object obj = Activator.CreateInstance(inType);
					return obj;
				}
			} else {
				object obj = Activator.CreateInstance(inType);
				return obj;
			}
        }
    }
}
