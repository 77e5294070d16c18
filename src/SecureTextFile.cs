using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace QuaveRen
{
    /// <summary>
    /// A text file whose content is encrypted for the current Windows user (DPAPI through
    /// ProtectedData, CurrentUser scope) and stored as one Base64 line. connect.con_device writes the
    /// connection string into valuttMTT2.dat this way; the device program, run by the same user,
    /// reads it back with ProtectedData.Unprotect(Convert.FromBase64String(text), null,
    /// DataProtectionScope.CurrentUser) and UTF-8.
    /// </summary>
    public static class SecureTextFile
    {
        public static void Save(string path, string text)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(text ?? ""), null, DataProtectionScope.CurrentUser);
            File.WriteAllText(path, Convert.ToBase64String(data));
        }

        public static string Load(string path)
        {
            byte[] data = Convert.FromBase64String(File.ReadAllText(path).Trim());
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser));
        }
    }
}
