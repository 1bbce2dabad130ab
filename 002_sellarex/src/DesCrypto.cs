namespace sellarex
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    internal class DesCrypto
    {
        // Placeholder key material; supply the deployment's own values.
        private const string KeyBase64 = "MDEyMzQ1Njc=";
        private const string IvBase64 = "NzY1NDMyMTA=";

        private DESCryptoServiceProvider des;
        private ICryptoTransform encryptor;
        private ICryptoTransform decryptor;

        internal DesCrypto()
        {
            des = new DESCryptoServiceProvider();
            des.Key = Convert.FromBase64String(KeyBase64);
            des.IV = Convert.FromBase64String(IvBase64);
            encryptor = des.CreateEncryptor(des.Key, des.IV);
            decryptor = des.CreateDecryptor(des.Key, des.IV);
        }

        internal string Decrypt(string value)
        {
            byte[] inputByteArray = Convert.FromBase64String(value);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Write);
            cryptoStream.Write(inputByteArray, 0, inputByteArray.Length);
            cryptoStream.FlushFinalBlock();
            cryptoStream.Close();
            string result = Encoding.UTF8.GetString(memoryStream.ToArray());
            cryptoStream.Close();
            return result;
        }

        internal string Encrypt(string value)
        {
            byte[] inputByteArray = Encoding.UTF8.GetBytes(value);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(inputByteArray, 0, inputByteArray.Length);
            cryptoStream.Close();
            string result = Convert.ToBase64String(memoryStream.ToArray());
            cryptoStream.Clear();
            return result;
        }

        internal string Hash(string value)
        {
            byte[] inputByteArray = new UnicodeEncoding().GetBytes(value);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(inputByteArray);
            return BitConverter.ToString(hash);
        }
    }
}
