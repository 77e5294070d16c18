using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace QuaveRen
{
    /// <summary>
    /// Encrypts and decrypts text with TripleDES; the key and the IV come from a SHA1 hash of the
    /// password (the IV from the hash of an empty string), cut or padded to the sizes 3DES needs.
    /// Text is taken as Unicode and the cipher is written as Base64. Decrypting with another
    /// password fails on the padding and throws CryptographicException.
    /// </summary>
    public sealed class Simple3Des
    {
        private readonly TripleDES TripleDes = TripleDES.Create();

        public Simple3Des(string key)
        {
            TripleDes.Key = TruncateHash(key, TripleDes.KeySize / 8);
            TripleDes.IV = TruncateHash("", TripleDes.BlockSize / 8);
        }

        private static byte[] TruncateHash(string key, int length)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                byte[] hash = sha1.ComputeHash(Encoding.Unicode.GetBytes(key ?? ""));
                Array.Resize(ref hash, length);
                return hash;
            }
        }

        public string EncryptData(string plaintext)
        {
            byte[] plaintextBytes = Encoding.Unicode.GetBytes(plaintext ?? "");
            using (var ms = new MemoryStream())
            {
                using (var encStream = new CryptoStream(ms, TripleDes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    encStream.Write(plaintextBytes, 0, plaintextBytes.Length);
                    encStream.FlushFinalBlock();
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public string DecryptData(string encryptedtext)
        {
            byte[] encryptedBytes;
            try
            {
                encryptedBytes = Convert.FromBase64String(encryptedtext ?? "");
            }
            catch (FormatException ex)
            {
                // Text that is not Base64 was never encrypted with any password.
                throw new CryptographicException(ex.Message);
            }
            using (var ms = new MemoryStream())
            {
                using (var decStream = new CryptoStream(ms, TripleDes.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    decStream.Write(encryptedBytes, 0, encryptedBytes.Length);
                    decStream.FlushFinalBlock();
                }
                return Encoding.Unicode.GetString(ms.ToArray());
            }
        }
    }
}
