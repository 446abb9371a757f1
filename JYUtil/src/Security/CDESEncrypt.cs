/*
 * DES with one fixed key and IV, so the same text always gives the same Base64 output. Decrypt
 * reverses each step: Base64 to bytes, decryption with the padding removed, then UTF-8 to text.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JYUtil.Security
{
    /// <summary>
    /// DES (CBC, PKCS7) of UTF-8 text, written as Base64: the format of the saved settings files.
    /// </summary>
    public static class CDESEncrypt
    {
        private static readonly byte[] key = Encoding.ASCII.GetBytes("JYCfg#26");
        private static readonly byte[] iv = Encoding.ASCII.GetBytes("26#gfCYJ");

        public static string Encrypt(string text)
        {
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                // The CryptoStream must be disposed before ms.ToArray(), because disposing it
                // writes the final padded block. Reading ms inside the using would lose that
                // block.
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, iv), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string Decrypt(string text)
        {
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, iv), CryptoStreamMode.Write))
                {
                    // Trim drops surrounding whitespace such as a trailing newline. Text that is
                    // not Base64 throws FormatException, and damaged data throws
                    // CryptographicException when the stream closes.
                    byte[] data = Convert.FromBase64String(text.Trim());
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
