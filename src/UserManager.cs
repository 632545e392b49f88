/*
 * Stores, reads and clears the saved sign-in values in the current user's registry, keeping the
 * password encrypted with Windows DPAPI under the current user's scope and stored as Base64 text.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace LanleNix
{
    public class UserManager
    {
        #region registry storage and encrypted password methods

        private static string Encrypt(string data)
        {
            byte[] extraBytes = { 0x0, 0x0, 0x0, 0x0, 0x0 };
            byte[] originalBytes = Encoding.UTF8.GetBytes(data);
            // CurrentUser scope means only the same Windows account can unprotect the value, and
            // Decrypt must pass identical extra bytes or Unprotect fails.
            byte[] encBytes = ProtectedData.Protect(originalBytes, extraBytes, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(encBytes);
        }

        private static string Decrypt(string data)
        {
            // Empty means nothing is saved, as after RemoveUserInfo, so it is returned as is
            // instead of being passed to Unprotect.
            if (data.Length == 0) return data;
            byte[] encBytes = Convert.FromBase64String(data);
            byte[] extraBytes = { 0x0, 0x0, 0x0, 0x0, 0x0 };
            byte[] originalBytes = ProtectedData.Unprotect(encBytes, extraBytes, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(originalBytes);
        }

        public static bool GetUserInfo(out string email, out string name, out string userId, out string password, out string accountId)
        {
            email = DSToolbox.GetRegValueString("UserEmail", "");
            name = DSToolbox.GetRegValueString("UserName", "");
            password = Decrypt(DSToolbox.GetRegValueString("UserKey", ""));
            userId = DSToolbox.GetRegValueString("UserId", "");
            accountId = DSToolbox.GetRegValueString("AccountId", "");
            // True only when userId, password and accountId are all present; email and name may be
            // empty.
            return (userId.Length > 0 && password.Length > 0 && accountId.Length > 0);
        }

        public static void SaveUserInfo(string email, string name, string password, string userId, string accountId)
        {
            Registry.SetValue(Constants.regkey, "UserEmail", email);
            Registry.SetValue(Constants.regkey, "UserName", name);
            Registry.SetValue(Constants.regkey, "UserKey", Encrypt(password));
            Registry.SetValue(Constants.regkey, "UserId", userId);
            Registry.SetValue(Constants.regkey, "AccountId", accountId);
        }

        public static bool RememberingUserInfo()
        {
            // Only the email value decides this, not whether the full set needed by GetUserInfo is
            // present.
            return (DSToolbox.GetRegValueString("UserEmail", "").Length > 0);
        }

        public static void RemoveUserInfo()
        {
            // Values are blanked rather than deleted, and Decrypt's empty check handles the blank
            // password.
            DSToolbox.SetRegValueString("UserEmail", "");
            DSToolbox.SetRegValueString("UserName", "");
            DSToolbox.SetRegValueString("UserKey", "");
            DSToolbox.SetRegValueString("UserId", "");
            DSToolbox.SetRegValueString("AccountId", "");
        }
        #endregion
    }
}
