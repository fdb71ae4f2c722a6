/*
 * Encrypts and decrypts strings with Triple DES in ECB mode with PKCS7 padding. The key is the MD5
 * hash of the UTF-8 bytes of a fixed key string. Encrypt turns UTF-8 text into Base64 ciphertext
 * and Decrypt reverses this, so a value round-trips only when both sides use the same key string.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace TeldeLia.Data
{
    public class clsEncryption
    {
        private static string Mykey = "YOUR_ENCRYPTION_KEY";

        public static string Encrypt(string plainText)
        {

            byte[] Data = System.Text.Encoding.UTF8.GetBytes(plainText);

            byte[] Results;
            string Key = Mykey;
            using (MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider())
            {
                // MD5 yields 16 bytes, which Triple DES accepts as a two-part key.
                Results = MD5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Key));
            }
            using (TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider())
            {
                TDESAlgorithm.Key = Results;
                TDESAlgorithm.Mode = CipherMode.ECB;
                TDESAlgorithm.Padding = PaddingMode.PKCS7;
                ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
                byte[] Results2 = Encryptor.TransformFinalBlock(Data, 0, Data.Length);
                return Convert.ToBase64String(Results2, 0, Results2.Length);
            }
        }
        public static string Decrypt(string Decrypt)
        {
            // Input that is not valid Base64 throws FormatException here, and ciphertext made with
            // another key usually fails padding removal with CryptographicException.
            byte[] Data = Convert.FromBase64String(Decrypt);
            byte[] Results;
            string Key = Mykey;
            MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
            Results = MD5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Key));
            MD5.Clear();
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
            TDESAlgorithm.Key = Results;
            TDESAlgorithm.Mode = CipherMode.ECB;
            TDESAlgorithm.Padding = PaddingMode.PKCS7;
            ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
            byte[] Results2 = Decryptor.TransformFinalBlock(Data, 0, Data.Length);
            TDESAlgorithm.Clear();
            return System.Text.Encoding.UTF8.GetString(Results2);
        }

    }
}
