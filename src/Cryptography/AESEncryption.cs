/*
 * Encrypts UTF-8 text to Base64 and back with AES in CBC mode. Encrypt and Decrypt each build the
 * cipher through CreateAes, which derives the key from the password and salt with PBKDF2, and then
 * run the bytes through Transform. Text decrypts only with the same password, salt, hash,
 * iteration count, vector and key size that encrypted it.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Advanced.WebService.Director.Cryptography
{
    public enum HashAlgorithm
    {
        /// <summary>
        /// The member name is passed as text to HashAlgorithmName, so it must spell a hash name the
        /// runtime knows.
        /// </summary>
        SHA1
    }

    public enum KeySize
    {
        /// <summary>
        /// The value is in bits: CreateAes takes 256 / 8 = 32 key bytes.
        /// </summary>
        k256 = 256
    }

    /// <summary>
    /// AES in CBC mode over Base64 text. The key is derived from the password and the salt with
    /// the given hash and iteration count; the vector is the IV.
    /// </summary>
    public static class AESEncryption
    {
        public static string Encrypt(string plainText, string password, string salt, HashAlgorithm hashAlgorithm
                                    , int iterations, string vector, KeySize keySize)
        {
            byte[] plain = Encoding.UTF8.GetBytes(plainText);
            using (ICryptoTransform encryptor = CreateAes(password, salt, hashAlgorithm, iterations, vector, keySize).CreateEncryptor())
            {
                return Convert.ToBase64String(Transform(encryptor, plain));
            }
        }

        public static string Decrypt(string cipherText, string password, string salt, HashAlgorithm hashAlgorithm
                                    , int iterations, string vector, KeySize keySize)
        {
            byte[] cipher = Convert.FromBase64String(cipherText);
            using (ICryptoTransform decryptor = CreateAes(password, salt, hashAlgorithm, iterations, vector, keySize).CreateDecryptor())
            {
                return Encoding.UTF8.GetString(Transform(decryptor, cipher));
            }
        }

        private static Aes CreateAes(string password, string salt, HashAlgorithm hashAlgorithm
                                    , int iterations, string vector, KeySize keySize)
        {
            Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(password, Encoding.ASCII.GetBytes(salt), iterations
                                                               , new HashAlgorithmName(hashAlgorithm.ToString()));
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Key = derived.GetBytes((int)keySize / 8);
            // Each character gives one ASCII byte, and AES needs a 16-byte IV, so the vector must
            // be 16 characters long.
            aes.IV = Encoding.ASCII.GetBytes(vector);
            return aes;
        }

        private static byte[] Transform(ICryptoTransform transform, byte[] input)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (CryptoStream crypto = new CryptoStream(stream, transform, CryptoStreamMode.Write))
                {
                    crypto.Write(input, 0, input.Length);
                }
                // This is read only after the CryptoStream is disposed, because disposing writes
                // the final padded block; reading earlier would lose it.
                return stream.ToArray();
            }
        }
    }
}
