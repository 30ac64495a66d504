/*
 * Encrypts and decrypts strings with AES-128 in CBC mode with PKCS7 padding, exchanging ciphertext
 * as Base64 text. Each one-argument overload supplies a fixed key string and forwards to its
 * two-argument form. Both directions build the same 16-byte array from the key and set it as both
 * key and IV, so Decrypt reverses only Encrypt output made with the same key.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Ralvator.Agent.Core
{
    public class AESEncrypt
    {
        public static string Decrypt(string textToDecrypt)
        {
            string key = "RALVATOR";
            return AESEncrypt.Decrypt(textToDecrypt, key);
        }

        public static string Decrypt(string textToDecrypt, string key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 128;
                aes.BlockSize = 128;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                byte[] array = Encoding.UTF8.GetBytes(key);
                byte[] array2 = new byte[16];
                // Input that is not valid Base64 throws a FormatException before any decryption.
                byte[] inputBuffer = Convert.FromBase64String(textToDecrypt);
                int num = array.Length;
                if (num > array2.Length)
                {
                    num = array2.Length;
                }
                // The UTF-8 key bytes are cut or zero-padded to exactly 16. An 8-byte key fills
                // the first 8 bytes and leaves 8 zeros; a 20-byte key keeps only its first 16.
                Array.Copy(array, array2, num);
                aes.Key = array2;
                aes.IV = array2;
                using (ICryptoTransform cryptoTransform = aes.CreateDecryptor())
                {
                    // Wrong key or truncated input usually fails the padding check and throws
                    // CryptographicException.
                    byte[] bytes = cryptoTransform.TransformFinalBlock(inputBuffer, 0, inputBuffer.Length);
                    return Encoding.UTF8.GetString(bytes);
                }
            }
        }

        public static string Encrypt(string textToEncrypt)
        {
            string key = "RALVATOR";
            return AESEncrypt.Encrypt(textToEncrypt, key);
        }

        public static string Encrypt(string textToEncrypt, string key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 128;
                aes.BlockSize = 128;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                byte[] array = Encoding.UTF8.GetBytes(key);
                byte[] array2 = new byte[16];
                int num = array.Length;
                if (num > array2.Length)
                {
                    num = array2.Length;
                }
                Array.Copy(array, array2, num);
                aes.Key = array2;
                aes.IV = array2;
                using (ICryptoTransform cryptoTransform = aes.CreateEncryptor())
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(textToEncrypt);
                    // Padding always adds 1 to 16 bytes. A 5-byte text gives 16 bytes (24 Base64
                    // characters); a 16-byte text gives 32 bytes (44 characters).
                    byte[] inArray = cryptoTransform.TransformFinalBlock(bytes, 0, bytes.Length);
                    return Convert.ToBase64String(inArray);
                }
            }
        }
    }
}
