/*
 * Reads and writes string settings in the appSettings section of a config file at a fixed path
 * under the user's local application data. The constructor opens that file once and keeps both the
 * Configuration object and its live settings collection. Each property passes its own key to
 * getConfig or setConfig. Every setConfig call saves the file immediately and refreshes the cached
 * section, and a read of a missing key returns an empty string.
 */
using System;

namespace EvriRia.Clases
{
    public class EvriRiaOldConfig
    {
        private readonly System.Configuration.Configuration config;
        /// <summary>
        /// This is a view of config.AppSettings.Settings, so changing it and then calling
        /// config.Save writes the change to the file.
        /// </summary>
        private readonly System.Configuration.KeyValueConfigurationCollection settings;

        public string ServicioURL
        {           
            get { return this.getConfig("ServicioURL"); }   
            set { this.setConfig("ServicioURL", value); }
        }

        public string EvriRiaHostName
        {
            get { return this.getConfig("EvriRiaHostName"); }
            set { this.setConfig("EvriRiaHostName", value); }
        }

        private string AppPath
        {
            get { 
                var result = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData); 
                // The file is looked up under a fixed folder inside LocalApplicationData,
                // independent of where the executable runs.
                return result + "\\GarvelixAppsData\\EvriRiaData\\EvriRia.EXE.config";
            }
        }

        public string DiaJuliano
        {
            get { return this.getConfig("DiaJuliano"); }   
            set { this.setConfig("DiaJuliano", value); }
        }

        public string UsuarioNombre
        {
            get { return this.getConfig("UsuarioNombre"); }   
            set { this.setConfig("UsuarioNombre", value); }
        }

        public string UsuarioIDRA
        {
            get { return this.getConfig("UsuarioIDRA"); }   
            set { this.setConfig("UsuarioIDRA", value); }
        }

        public string UsuarioToken
        {
            get { return this.getConfig("UsuarioToken"); }  
            set { this.setConfig("UsuarioToken", value); }
        }

        public bool UsuarioLogin
        {
            // A missing key returns "", which reads as false, as does any text other than
            // "True"/"False" (any case).
            get { bool login; bool.TryParse(this.getConfig("UsuarioLogin"), out login); return login; }   
            // Stores "True" or "False", which the getter's bool.TryParse reads back.
            set { this.setConfig("UsuarioLogin", value.ToString()); }
        }

        public string UsuarioPatente
        {
            get { return this.getConfig("UsuarioPatente"); }           
            set { this.setConfig("UsuarioPatente", value); }
        }

        public EvriRiaOldConfig()
        {
            System.Configuration.ExeConfigurationFileMap configMap = new System.Configuration.ExeConfigurationFileMap();            
            configMap.ExeConfigFilename = AppPath;
            // ConfigurationUserLevel.None opens the file named in configMap directly instead of a
            // per-user configuration.
            config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(configMap, System.Configuration.ConfigurationUserLevel.None);
            settings = config.AppSettings.Settings;
        }

        public void setConfig(String Key, String Value)
        {
            try
            {
                // The indexer returns null for an unknown key, which is then added.
                if (settings[Key] == null) settings.Add(Key, Value);
                else settings[Key].Value = Value;
                // ConfigurationSaveMode.Modified writes only the properties that changed.
                // RefreshSection then makes ConfigurationManager re-read the section instead of
                // serving its cached copy.
                config.Save(System.Configuration.ConfigurationSaveMode.Modified);
                System.Configuration.ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
            }
            catch (Exception e)
            {
                // Errors stop here, and setConfig returns normally whether or not the value was
                // saved.
                if (e.InnerException != null)
                    e = e.InnerException;                
            }

        }

        public String getConfig(String Key)
        {
            try
            {
                // For an unknown key the indexer returns null, so .Value throws and the catch
                // returns String.Empty. For example, getConfig("NoSuchKey") gives "".
                return settings[Key].Value;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    e = e.InnerException;
                return String.Empty;
            }
        }
    }
}
