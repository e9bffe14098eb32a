using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace GARMEVIO.Enterprise.Views.Login
{
    /// <summary>
    /// Keeps the "remember me" sign-in of this Windows user in the registry beside the other
    /// ValvoTo settings, the password encrypted for the current user, and whether the last
    /// organization allows remembering at all (allowed until an organization says otherwise).
    /// </summary>
    public class RememberedCredentialsRepo
    {
        private const string KeyPath = @"Software\ValvoTo\RememberMe";
        private const string EmailValue = "email";
        private const string PasswordValue = "password";
        private const string AllowValue = "allow";

        public RememberedCredentials Get()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                var credentials = new RememberedCredentials();
                if (key == null)
                {
                    return credentials;
                }

                credentials.Email = key.GetValue(EmailValue) as string;
                var password = key.GetValue(PasswordValue) as string;
                if (!string.IsNullOrEmpty(password))
                {
                    try
                    {
                        credentials.Password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(password), null, DataProtectionScope.CurrentUser));
                    }
                    catch (Exception)
                    {
                        // A password kept for another user or machine cannot be read back; the
                        // user types it again.
                        credentials.Password = null;
                    }
                }
                return credentials;
            }
        }

        public void Save(RememberedCredentials credentials)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(EmailValue, credentials.Email ?? "");
                var password = ProtectedData.Protect(Encoding.UTF8.GetBytes(credentials.Password ?? ""), null, DataProtectionScope.CurrentUser);
                key.SetValue(PasswordValue, Convert.ToBase64String(password));
            }
        }

        public void Clear()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.DeleteValue(EmailValue, false);
                key.DeleteValue(PasswordValue, false);
            }
        }

        public bool GetAllowRememberMe()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                var allow = key?.GetValue(AllowValue) as string;
                return allow == null || bool.Parse(allow);
            }
        }

        public void SaveAllowRememberMe(bool allowRememberMe)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(AllowValue, allowRememberMe.ToString());
            }
        }
    }
}
