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
		private object mDesCrypto;
		private object encryptVector;
		private object decryptVector;

		internal StringCipher()
		{
			mDesCrypto = new DESCryptoServiceProvider();
			SetKey(mDesCrypto, FromBase64("QBUcICEjJSY="));
			SetIV(mDesCrypto, FromBase64("Oyc6ODw/IUE="));
			encryptVector = MakeEncryptor(mDesCrypto, GetKey(mDesCrypto), GetIV(mDesCrypto));
			decryptVector = MakeDecryptor(mDesCrypto, GetKey(mDesCrypto), GetIV(mDesCrypto));
		}
		internal string Decrypt(string cipherText)
		{
			byte[] bytes = (byte[])FromBase64(cipherText);
			MemoryStream memoryStream = new MemoryStream();
			CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, (ICryptoTransform)decryptVector, CryptoStreamMode.Write);
			WriteBytes(cryptoStream, bytes, 0, bytes.Length);
			FlushStream(cryptoStream);
			CloseStream(cryptoStream);
			string result = (string)DecodeBytes(GetUtf8Encoding(), ToByteArray(memoryStream));
			CloseStream(cryptoStream);
			return result;
		}
		internal string Encrypt(string plainText)
		{
			byte[] array = (byte[])EncodeString(GetUtf8Encoding(), plainText);
			MemoryStream memoryStream = new MemoryStream();
			CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, (ICryptoTransform)encryptVector, CryptoStreamMode.Write);
			WriteBytes(cryptoStream, array, 0, array.Length);
			CloseStream(cryptoStream);
			string result = (string)ToBase64String(ToByteArray(memoryStream));
			ClearStream(cryptoStream);
			return result;
		}
		internal string ComputeMd5Hash(string valToHash)
		{
			byte[] bytes = (byte[])EncodeString(new UnicodeEncoding(), valToHash);
			MD5 mD = new MD5CryptoServiceProvider();
			byte[] value = (byte[])ComputeHash2(mD, bytes);
			return (string)ToHexString(value);
		}
		internal static object FromBase64(object A_0)
		{
			return Convert.FromBase64String((string)A_0);
		}
		internal static void SetKey(object A_0, object A_1)
		{
			((SymmetricAlgorithm)A_0).Key = (byte[])A_1;
		}
		internal static void SetIV(object A_0, object A_1)
		{
			((SymmetricAlgorithm)A_0).IV = (byte[])A_1;
		}
		internal static object GetKey(object A_0)
		{
			return ((SymmetricAlgorithm)A_0).Key;
		}
		internal static object GetIV(object A_0)
		{
			return ((SymmetricAlgorithm)A_0).IV;
		}
		internal static object MakeEncryptor(object A_0, object A_1, object A_2)
		{
			return ((SymmetricAlgorithm)A_0).CreateEncryptor((byte[])A_1, (byte[])A_2);
		}
		internal static object MakeDecryptor(object A_0, object A_1, object A_2)
		{
			return ((SymmetricAlgorithm)A_0).CreateDecryptor((byte[])A_1, (byte[])A_2);
		}
		internal static void WriteBytes(object A_0, object A_1, int A_2, int A_3)
		{
			((Stream)A_0).Write((byte[])A_1, A_2, A_3);
		}
		internal static void FlushStream(object A_0)
		{
			((CryptoStream)A_0).FlushFinalBlock();
		}
		internal static void CloseStream(object A_0)
		{
			((Stream)A_0).Close();
		}
		internal static object GetUtf8Encoding()
		{
			return Encoding.UTF8;
		}
		internal static object ToByteArray(object A_0)
		{
			return ((MemoryStream)A_0).ToArray();
		}
		internal static object DecodeBytes(object A_0, object A_1)
		{
			return ((Encoding)A_0).GetString((byte[])A_1);
		}
		internal static object EncodeString(object A_0, object A_1)
		{
			return ((Encoding)A_0).GetBytes((string)A_1);
		}
		internal static object ToBase64String(object A_0)
		{
			return Convert.ToBase64String((byte[])A_0);
		}
		internal static void ClearStream(object A_0)
		{
			((CryptoStream)A_0).Clear();
		}
		internal static object ComputeHash2(object A_0, object A_1)
		{
			return ((HashAlgorithm)A_0).ComputeHash((byte[])A_1);
		}
		internal static object ToHexString(object A_0)
		{
			return BitConverter.ToString((byte[])A_0);
		}
	}
}
