using System;
using PRIVEDEX.Security.Encryption;
using Hash=PRIVEDEX.Security.Encryption.Hash;

namespace PRIVEDEX.Generic {
	/// <summary>
	/// Tools that are used in encrypting and decrypting data throughout the PRIVEDEX Trader applications.
	/// </summary>
	public class PRIVEDEXEncryption {
		// do not allow this class to create instances of itself
		private PRIVEDEXEncryption() {
		}

		/// <summary>
		/// Hash a string of data.
		/// </summary>
		/// <param name="inString">string that you want to hash</param>
		/// <returns></returns>
		public static String PRIVEDEXHash(string inString) {
			try {
				Hash myHashObject = new Hash(Hash.Provider.MD5);
				Data defaultKey = new Data("HASH_KEY_PLACEHOLDER");
				Data inData = new Data(inString);
				myHashObject.Calculate(inData,defaultKey);
				return(myHashObject.Value.ToHex());
			} catch(Exception exc) {
				throw new Exception("An error occured while trying to hash a string: "+exc.Message);
			}
		}

		/// <summary>
		/// Encrypt a string of data.
		/// </summary>
		/// <param name="inString">string that you want to encrypt</param>
		/// <returns></returns>
		public static String PRIVEDEXEncrypt(string inString) {
			try {
				Symmetric myEncryptionObject = new Symmetric(Symmetric.Provider.DefaultProvider,true);
				Data defaultKey = new Data("ENCRYPTION_KEY_PLACEHOLDER");
				Data encryptedData = myEncryptionObject.Encrypt(new Data(inString),defaultKey);
				return(encryptedData.ToBase64());
			} catch(Exception exc) {
				throw new Exception("An error occured while trying to encrypt a string: "+exc.Message);
			}
		}

		/// <summary>
		/// Decrypt a string of data.
		/// </summary>
		/// <param name="inString">string that you want to decrypt</param>
		/// <returns></returns>
		public static string PRIVEDEXDecrypt(string inString) {
			try {
				Symmetric myEncryptionObject = new Symmetric(Symmetric.Provider.DefaultProvider,true);
				Data defaultKey = new Data("ENCRYPTION_KEY_PLACEHOLDER");
				Data encryptedData = new Data();
				encryptedData.Base64 = inString;
				Data dataContainingDecryptedData = myEncryptionObject.Decrypt(encryptedData,defaultKey);
				return(dataContainingDecryptedData.ToString());
			} catch(Exception exc) {
				throw new Exception("An error occured while trying to decrypt a string: "+exc.Message);
			}
		}

	}
}
