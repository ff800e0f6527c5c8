using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using HlasovaniSVJ.Core;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Version and registration key. The key is in the registry; the online service confirms it
    /// (check command). Unconfirmed, the program is unregistered.
    /// </summary>
    static class VersionChecker
    {
        private const string REG_PATH = @"Software\HlasovaniSVJ";
        private const string REG_VALUE = "RegKey";
        private const string CHECK_URL = "check";

        /// <summary>
        /// Up to this many owners, the profi functions work without registration.
        /// </summary>
        private const int FREE_LIMIT = 20;

        static bool pro = false;

        /// <summary>
        /// Checks the stored key with the service, returns its message. With no key, no answer
        /// or an error, the program is unregistered.
        /// </summary>
        public static string Check()
        {
            pro = false;
            try
            {
                var key = LoadRegKey();
                if (String.IsNullOrEmpty(key))
                {
                    return "Registrační klíč není zadán.";
                }
                var client = new MyWebClient();
                var bresp = client.UploadValues(Cloud.BASE_URL + CHECK_URL, new NameValueCollection() { { "key", key } });
                var resp = JObject.Parse(Encoding.UTF8.GetString(bresp));
                pro = resp["result"].Value<bool>();
                return resp["message"].Value<string>();
            }
            catch
            {
                return "Registrační klíč se nepodařilo ověřit.";
            }
        }

        public static string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public static string LoadRegKey()
        {
            using (var regKey = Registry.CurrentUser.OpenSubKey(REG_PATH))
            {
                return regKey == null ? "" : (regKey.GetValue(REG_VALUE) as string ?? "");
            }
        }

        public static void SaveRegKey(string key)
        {
            using (var regKey = Registry.CurrentUser.CreateSubKey(REG_PATH))
            {
                regKey.SetValue(REG_VALUE, key);
            }
        }

        public static bool IsPro()
        {
            return pro;
        }

        /// <summary>
        /// Profi functions are free up to 20 owners, above that only when registered.
        /// </summary>
        public static bool CanUserProFunctionsMessageBox()
        {
            if (Data.Vlastnici.Count <= FREE_LIMIT || IsPro())
            {
                return true;
            }
            MessageBox.Show(String.Format("Tato funkce je pro více než {0} vlastníků dostupná jen v profi verzi programu.", FREE_LIMIT), "Profi verze", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
    }
}
