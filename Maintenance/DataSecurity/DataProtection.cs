using System;
using System.Security.Cryptography;
using System.Text;

namespace Maintenance.DataSecurity
{
    /// <summary>
    /// Reversible protection for the current user, with the key as extra entropy: Unprotect needs
    /// the key that Protect was given, and throws for another.
    /// </summary>
    public static class DataProtection
    {
        public static string Protect(string text, string key)
        {
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), Encoding.UTF8.GetBytes(key), DataProtectionScope.CurrentUser));
        }

        public static string Unprotect(string text, string key)
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text), Encoding.UTF8.GetBytes(key), DataProtectionScope.CurrentUser));
        }
    }
}
