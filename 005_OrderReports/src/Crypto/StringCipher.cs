using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
namespace Crypto
{
	internal partial class StringCipher
	{
		private DESCryptoServiceProvider mDesCrypto;
		private ICryptoTransform encryptVector;
		private ICryptoTransform decryptVector;

		internal StringCipher()
		{
			mDesCrypto = new DESCryptoServiceProvider();
			mDesCrypto.Key = Convert.FromBase64String("QBUcICEjJSY=");
			mDesCrypto.IV = Convert.FromBase64String("Oyc6ODw/IUE=");
			encryptVector = mDesCrypto.CreateEncryptor(mDesCrypto.Key, mDesCrypto.IV);
			decryptVector = mDesCrypto.CreateDecryptor(mDesCrypto.Key, mDesCrypto.IV);
		}
		internal string Decrypt(string cipherText)
		{
			byte[] bytes = Convert.FromBase64String(cipherText);
			MemoryStream memoryStream = new MemoryStream();
			CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptVector, CryptoStreamMode.Write);
			cryptoStream.Write(bytes, 0, bytes.Length);
			cryptoStream.FlushFinalBlock();
			cryptoStream.Close();
			string result = Encoding.UTF8.GetString(memoryStream.ToArray());
			cryptoStream.Close();
			return result;
		}
		internal string Encrypt(string plainText)
		{
			byte[] array = Encoding.UTF8.GetBytes(plainText);
			MemoryStream memoryStream = new MemoryStream();
			CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptVector, CryptoStreamMode.Write);
			cryptoStream.Write(array, 0, array.Length);
			cryptoStream.Close();
			string result = Convert.ToBase64String(memoryStream.ToArray());
			cryptoStream.Clear();
			return result;
		}
		internal string ComputeMd5Hash(string valToHash)
		{
			byte[] bytes = new UnicodeEncoding().GetBytes(valToHash);
			MD5 mD = new MD5CryptoServiceProvider();
			byte[] value = mD.ComputeHash(bytes);
			return BitConverter.ToString(value);
		}
	}
}
