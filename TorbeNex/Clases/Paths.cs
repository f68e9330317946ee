using System;
using System.Windows;

namespace TorbeNex.Clases
{
    public static class Paths
    {
        /// <summary>
        /// Gets the EvriRia common path
        /// </summary>
        public static string CommonPath
        {
            // <drive>/Documents and Settings/All Users/Application Data/<Company Name>
            get
            {
                // Parts are joined with a backslash and no trailing separator. With
                // CommonApplicationData at C:\ProgramData this gives C:\ProgramData\ followed by
                // the company name.
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                    "\\" + Product.AssemblyCompany;
            }
        }

        /// <summary>
        /// Gets the EvriRia common application data path
        /// </summary>
        public static string CommonAppDataPath
        {
            // <drive>/Documents and Settings/All Users/Application Data/<Company Name>/<Product Name>/
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                "\\" + Product.AssemblyCompany + "\\" + Product.AssemblyTitle;
            }
        }

        /// <summary>
        /// Gets the EvriRia user data path
        /// </summary>
        public static string UserAppDataPath
        {
            // <drive>/Documents and Settings/<UserName>/Local Settings/Application Data
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            }
        }

        /// <summary>
        /// Gets the EvriRia data path
        /// </summary>
        public static string EvriRiaAppDataPath
        {
            get
            {
                // This is the per-user local folder, not the shared one, so each Windows user gets
                // separate data.
                return UserAppDataPath + "\\GarvelixAppsData\\EvriRiaData";
            }
        }

        public static string ReceiverAppDataPath
        {
            get
            {
                return UserAppDataPath + "\\GarvelixAppsData\\ReceiverData";
            }
        }

        /// <summary>
        /// This is the CommonAppDataPath folder with App.config appended. WebServiceConfig reads
        /// CommonPath\WebService.config instead, one level higher.
        /// </summary>
        public static string EvriRiaConfigFilePath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                "\\" + Product.AssemblyCompany + "\\" + Product.AssemblyTitle + "\\App.config";
            }
        }

    }
}
