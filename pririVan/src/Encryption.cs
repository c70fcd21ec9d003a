using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace pririVan
{
    /// <summary>
    /// Symmetric encryption of short texts such as stored passwords. The cipher text is Base64, so
    /// it can be kept in XML files and database columns.
    /// </summary>
    public static class Encryption
    {
        #region Methods

        /// <summary>
        /// Encrypts (encrypt = true) or decrypts (encrypt = false) text with the given key.
        /// </summary>
        public static string Crypt(string text, string key, bool encrypt)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            using (Aes aes = Aes.Create())
            {
                using (SHA256 sha = SHA256.Create())
                {
                    aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                }
                using (MD5 md5 = MD5.Create())
                {
                    aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
                }

                if (encrypt)
                {
                    byte[] plain = Encoding.UTF8.GetBytes(text);
                    using (ICryptoTransform transform = aes.CreateEncryptor())
                    {
                        return Convert.ToBase64String(transform.TransformFinalBlock(plain, 0, plain.Length));
                    }
                }
                else
                {
                    byte[] cipher = Convert.FromBase64String(text);
                    using (ICryptoTransform transform = aes.CreateDecryptor())
                    {
                        return Encoding.UTF8.GetString(transform.TransformFinalBlock(cipher, 0, cipher.Length));
                    }
                }
            }
        }

        #endregion
    }
}
