/*
 * Keeps connection and login settings for the web service in one shared file, WebService.config
 * under Paths.CommonPath, read and written through System.Configuration. The static constructor
 * opens that file once into Config, adds every known key with its default, and then saves. Each
 * getter re-adds its key if it is missing and returns the stored text, parsed for the bool ones.
 * Each setter writes the value and calls Save at once, so every assignment rewrites the file.
 * Password stores DPAPI-protected, Base64-encoded bytes instead of plain text.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;

namespace TorbeNex.Clases
{
    public class WebServiceConfig
    {
        /// <summary>
        /// Opened in the static constructor and shared by all properties. Keys that getters add
        /// stay in memory until the next Save.
        /// </summary>
        private static Configuration Config;

        #region properties

        public static string ServicioURL
        {
            get
            {
                if (Config.AppSettings.Settings["ServicioURL"] == null)
                    Config.AppSettings.Settings.Add("ServicioURL", "");
                return Config.AppSettings.Settings["ServicioURL"].Value;
            }
            set
            {
                // Indexes the key directly, so it relies on the static constructor or the getter
                // having added it. Setters never add missing keys.
                Config.AppSettings.Settings["ServicioURL"].Value = value;
                Save();
            }
        }

        public static string Usuario
        {
            get
            {
                if (Config.AppSettings.Settings["Usuario"] == null)
                    Config.AppSettings.Settings.Add("Usuario", "");
                return Config.AppSettings.Settings["Usuario"].Value;
            }
            set
            {
                Config.AppSettings.Settings["Usuario"].Value = value;
                Save();
            }
        }

        /// <summary>
        /// The file is shared by every user, so the password is kept encrypted for the current
        /// user (DPAPI). A value that this user cannot decrypt reads as empty.
        /// </summary>
        public static String Password
        {
            get
            {
                if (Config.AppSettings.Settings["Password"] == null)
                    Config.AppSettings.Settings.Add("Password", "");
                try
                {
                    // The Base64 text is decoded, unprotected with the current user's key, and
                    // read as UTF-8. Any failure along the way, such as bad Base64, is caught and
                    // yields an empty string.
                    return System.Text.Encoding.UTF8.GetString(System.Security.Cryptography.ProtectedData.Unprotect(Convert.FromBase64String(Config.AppSettings.Settings["Password"].Value), null, System.Security.Cryptography.DataProtectionScope.CurrentUser));
                }
                catch { return ""; }
            }
            set
            {
                // Reverses the getter's chain: UTF-8 bytes, Protect for the current user with no
                // extra entropy, then Base64, so the result fits an appSettings string. A null
                // value makes GetBytes throw before anything is stored.
                Config.AppSettings.Settings["Password"].Value = Convert.ToBase64String(System.Security.Cryptography.ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(value), null, System.Security.Cryptography.DataProtectionScope.CurrentUser));
                Save();
            }
        }

        public static string IDRA
        {
            get
            {
                if (Config.AppSettings.Settings["IDRA"] == null)
                    Config.AppSettings.Settings.Add("IDRA", "");
                return Config.AppSettings.Settings["IDRA"].Value;
            }
            set
            {
                Config.AppSettings.Settings["IDRA"].Value = value;
                Save();
            }
        }

        public static string Token
        {
            get
            {
                if (Config.AppSettings.Settings["Token"] == null)
                    Config.AppSettings.Settings.Add("Token", "");
                return Config.AppSettings.Settings["Token"].Value;
            }
            set
            {
                Config.AppSettings.Settings["Token"].Value = value;
                Save();
            }
        }

        public static string HostName
        {
            get
            {
                if (Config.AppSettings.Settings["HostName"] == null)
                    Config.AppSettings.Settings.Add("HostName", "");
                return Config.AppSettings.Settings["HostName"].Value;
            }
            set
            {
                Config.AppSettings.Settings["HostName"].Value = value;
                Save();
            }
        }

        public static bool AutoLogin
        {
            get
            {
                if (Config.AppSettings.Settings["AutoLogin"] == null)
                    Config.AppSettings.Settings.Add("AutoLogin", false.ToString());
                // bool.Parse accepts only True or False, ignoring case and surrounding white
                // space. Any other text in the file throws FormatException to the caller. The
                // default written with false.ToString() is False.
                return bool.Parse(Config.AppSettings.Settings["AutoLogin"].Value);
            }
            set
            {
                Config.AppSettings.Settings["AutoLogin"].Value = value.ToString();
                Save();
            }
        }

        public static bool PuedoTimbrar
        {
            get
            {
                if (Config.AppSettings.Settings["PuedoTimbrar"] == null)
                    Config.AppSettings.Settings.Add("PuedoTimbrar", false.ToString());
                // Stored like AutoLogin, as True or False text with a default of False.
                return bool.Parse(Config.AppSettings.Settings["PuedoTimbrar"].Value);
            }
            set
            {
                Config.AppSettings.Settings["PuedoTimbrar"].Value = value.ToString();
                Save();
            }
        }

        public static bool EsAAA
        {
            get
            {
                if (Config.AppSettings.Settings["EsAAA"] == null)
                    Config.AppSettings.Settings.Add("EsAAA", false.ToString());
                return bool.Parse(Config.AppSettings.Settings["EsAAA"].Value);
            }
            set
            {
                Config.AppSettings.Settings["EsAAA"].Value = value.ToString();
                Save();
            }
        }

        /// <summary>
        /// Address of the update manifest that UpdateChecker reads.
        /// </summary>
        public static string URLActualizaciones
        {
            get
            {
                // Uses the same default as the static constructor, so a key removed after startup
                // comes back with the standard address.
                if (Config.AppSettings.Settings["URLActualizaciones"] == null)
                    Config.AppSettings.Settings.Add("URLActualizaciones", "http://203.0.113.10/NetApps/garvelix.xml");
                return Config.AppSettings.Settings["URLActualizaciones"].Value;
            }
            set
            {
                Config.AppSettings.Settings["URLActualizaciones"].Value = value;
                Save();
            }
        }

        #endregion

        static WebServiceConfig()
        {
            // This line is outside the try. If opening the file fails, the exception escapes the
            // static constructor, and every later use of the class throws
            // TypeInitializationException.
            Config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap() { ExeConfigFilename = Paths.CommonPath + "\\WebService.config" }, ConfigurationUserLevel.None);
            try
            {
                // Becomes ServicioURL only when the key is absent. An existing value in the file
                // is never replaced.
                string sUri = "https://webservices.example/webservices/service.php?token=";
                if (Config.AppSettings.Settings["ServicioURL"] == null)
                    Config.AppSettings.Settings.Add("ServicioURL", sUri);
                if (Config.AppSettings.Settings["Usuario"] == null)
                    Config.AppSettings.Settings.Add("Usuario", "");
                if (Config.AppSettings.Settings["Password"] == null)
                    Config.AppSettings.Settings.Add("Password", "");
                if (Config.AppSettings.Settings["IDRA"] == null)
                    Config.AppSettings.Settings.Add("IDRA", "");
                if (Config.AppSettings.Settings["Token"] == null)
                    Config.AppSettings.Settings.Add("Token", "");
                if (Config.AppSettings.Settings["HostName"] == null)
                    Config.AppSettings.Settings.Add("HostName", "");
                if (Config.AppSettings.Settings["AutoLogin"] == null)
                    Config.AppSettings.Settings.Add("AutoLogin", false.ToString());
                if (Config.AppSettings.Settings["PuedoTimbrar"] == null)
                    Config.AppSettings.Settings.Add("PuedoTimbrar", false.ToString());
                if (Config.AppSettings.Settings["EsAAA"] == null)
                    Config.AppSettings.Settings.Add("EsAAA", false.ToString());
                if (Config.AppSettings.Settings["URLActualizaciones"] == null)
                    Config.AppSettings.Settings.Add("URLActualizaciones", "http://203.0.113.10/NetApps/garvelix.xml");
                // If this save fails, for instance when the folder cannot be written, the empty
                // catch swallows it. Getters still read from the in-memory Config, but each
                // setter's Save can throw the same error to its caller.
                Save();
            }
            catch { }
        }

        /// <summary>
        /// Called by every setter and by the static constructor. It has no guard, so a write error
        /// reaches whoever assigned the property.
        /// </summary>
        private static void Save()
        {
            // Full writes every key: under Mono, Modified with nothing changed (as in the static
            // constructor on every start after the first) writes an empty file. RefreshSection drops
            // the cached appSettings section so ConfigurationManager reads it again on next access.
            Config.Save(ConfigurationSaveMode.Full);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
