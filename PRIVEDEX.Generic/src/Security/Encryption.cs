/*
 * PRIVEDEX.Security.Encryption: the byte container, hash and symmetric cipher that PRIVEDEXEncryption
 * calls, on the framework's own crypto classes. Data holds bytes and converts them to and from UTF-8
 * text, Base64 and hex; Hash digests data followed by a salt; Symmetric encrypts with a key fitted to
 * the algorithm's key size.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace PRIVEDEX.Security.Encryption {
	/// <summary>
	/// Bytes, made from and returned as UTF-8 text, Base64 or hex.
	/// </summary>
	public class Data {
		private byte[] _bytes = new byte[0];

		public Data() {
		}

		public Data(string text) {
			_bytes = Encoding.UTF8.GetBytes(text);
		}

		public Data(byte[] bytes) {
			_bytes = bytes;
		}

		public byte[] Bytes {
			get { return _bytes; }
		}

		public string Base64 {
			set { _bytes = Convert.FromBase64String(value); }
		}

		public string ToBase64() {
			return Convert.ToBase64String(_bytes);
		}

		public string ToHex() {
			return BitConverter.ToString(_bytes).Replace("-", "").ToLower();
		}

		public override string ToString() {
			return Encoding.UTF8.GetString(_bytes);
		}
	}

	/// <summary>
	/// A digest of data followed by a salt.
	/// </summary>
	public class Hash {
		public enum Provider {
			MD5
		}

		private Data _value;

		public Hash(Provider provider) {
		}

		public Data Value {
			get { return _value; }
		}

		public Data Calculate(Data data, Data salt) {
			byte[] input = new byte[data.Bytes.Length + salt.Bytes.Length];
			data.Bytes.CopyTo(input, 0);
			salt.Bytes.CopyTo(input, data.Bytes.Length);
			using (MD5 md5 = MD5.Create()) {
				_value = new Data(md5.ComputeHash(input));
			}
			return _value;
		}
	}

	/// <summary>
	/// Encrypts and decrypts with Rijndael; the key's bytes are cut or zero-padded to the algorithm's
	/// key size, and the default initialization vector is all zeros.
	/// </summary>
	public class Symmetric {
		public enum Provider {
			DefaultProvider
		}

		private bool _useDefaultInitializationVector;

		public Symmetric(Provider provider, bool useDefaultInitializationVector) {
			_useDefaultInitializationVector = useDefaultInitializationVector;
		}

		public Data Encrypt(Data data, Data key) {
			return Transform(data, key, true);
		}

		public Data Decrypt(Data data, Data key) {
			return Transform(data, key, false);
		}

		private Data Transform(Data data, Data key, bool encrypt) {
			using (RijndaelManaged algorithm = new RijndaelManaged()) {
				byte[] keyBytes = new byte[algorithm.KeySize / 8];
				Array.Copy(key.Bytes, keyBytes, Math.Min(key.Bytes.Length, keyBytes.Length));
				algorithm.Key = keyBytes;
				if (_useDefaultInitializationVector) {
					algorithm.IV = new byte[algorithm.BlockSize / 8];
				}
				using (ICryptoTransform transform = encrypt ? algorithm.CreateEncryptor() : algorithm.CreateDecryptor()) {
					return new Data(transform.TransformFinalBlock(data.Bytes, 0, data.Bytes.Length));
				}
			}
		}
	}
}
