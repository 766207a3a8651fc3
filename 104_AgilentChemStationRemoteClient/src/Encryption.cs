/*
 * Turns Base64 ciphertext back into text. A password is stretched by PasswordDeriveBytes with a
 * fixed salt into a 32-byte key and a 16-byte IV for Rijndael, and the decrypted bytes are read as
 * UTF-16. SetEncryptedPassword replaces the password used by the one-argument DecryptString.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Agilent.ChemStation.RemoteClient
{
    public static class Encryption
    {
        private static readonly Byte[] SeedArray = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10 };
        private static string _encryptedPassword = "PASSWORD_PLACEHOLDER";

        public static void SetEncryptedPassword(string value)
        {
            _encryptedPassword = value;
        }

        internal static string DecryptString(string cipherText)
        {
            return DecryptString(cipherText, _encryptedPassword);
        }

        private static PasswordDeriveBytes GetSeed(string password)
        {
            var seedGenerator = new PasswordDeriveBytes(password, SeedArray);
            return seedGenerator;
        }

        private static byte[] DecryptString(byte[] cipherData, byte[] key, byte[] iv)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();

            alg.Key = key;
            alg.IV = iv;

            var cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);

            cs.Write(cipherData, 0, cipherData.Length);
            // Closing the CryptoStream writes the final block and removes padding, so ms must be
            // read only after this; ToArray still works on the closed MemoryStream.
            cs.Close();

            var decryptedData = ms.ToArray();
            return decryptedData;
        }

        private static string DecryptString(string cipherText, string password)
        {
            var cipherBytes = Convert.FromBase64String(cipherText);

            var seed = GetSeed(password);
            // The key is drawn first and the IV next from the same generator, so swapping the two
            // calls changes both values.
            var decryptedData = DecryptString(cipherBytes, seed.GetBytes(32), seed.GetBytes(16));
            // The plaintext is decoded as UTF-16, so it must have been encrypted from UTF-16
            // bytes.
            return Encoding.Unicode.GetString(decryptedData);
        }
    }
}
