using System;
using System.Configuration;
using TorbeNex.Clases;

namespace EvriRia.Clases
{
    /// <summary>
    /// Configuración de EvriRia, guardada en Paths.EvriRiaConfigFilePath y compartida por todos los
    /// usuarios del equipo. Cada setter escribe el archivo en ese momento; una llave que falta se
    /// lee con su valor por omisión.
    /// </summary>
    public static class AppConfig
    {
        private static Configuration Config;

        #region properties

        public static string DiaJuliano { get { return Leer("DiaJuliano", ""); } set { Escribir("DiaJuliano", value); } }

        public static bool Archivos_m { get { return LeerBool("Archivos_m"); } set { Escribir("Archivos_m", value.ToString()); } }
        public static bool Archivos_n { get { return LeerBool("Archivos_n"); } set { Escribir("Archivos_n", value.ToString()); } }
        public static bool Archivos_e { get { return LeerBool("Archivos_e"); } set { Escribir("Archivos_e", value.ToString()); } }
        public static bool Archivos_EB { get { return LeerBool("Archivos_EB"); } set { Escribir("Archivos_EB", value.ToString()); } }
        public static bool Archivos_EA { get { return LeerBool("Archivos_EA"); } set { Escribir("Archivos_EA", value.ToString()); } }
        public static bool Archivos_d { get { return LeerBool("Archivos_d"); } set { Escribir("Archivos_d", value.ToString()); } }
        public static bool Archivos_x { get { return LeerBool("Archivos_x"); } set { Escribir("Archivos_x", value.ToString()); } }
        public static bool Archivos_s { get { return LeerBool("Archivos_s"); } set { Escribir("Archivos_s", value.ToString()); } }
        public static bool Archivos_COVE { get { return LeerBool("Archivos_COVE"); } set { Escribir("Archivos_COVE", value.ToString()); } }
        public static bool Archivos_Trafico { get { return LeerBool("Archivos_Trafico"); } set { Escribir("Archivos_Trafico", value.ToString()); } }
        public static bool Archivos_Imagen { get { return LeerBool("Archivos_Imagen"); } set { Escribir("Archivos_Imagen", value.ToString()); } }

        /// <summary>
        /// Las respuestas se guardan en la subcarpeta Respuestas de la ruta
        /// </summary>
        public static bool CarpetaRespuestas { get { return LeerBool("CarpetaRespuestas"); } set { Escribir("CarpetaRespuestas", value.ToString()); } }
        /// <summary>
        /// Las respuestas se guardan en una subcarpeta con el nombre de la aduana
        /// </summary>
        public static bool CarpetaAduana { get { return LeerBool("CarpetaAduana"); } set { Escribir("CarpetaAduana", value.ToString()); } }

        /// <summary>
        /// Columnas visibles de cada grid, separadas por comas en el archivo
        /// </summary>
        public static string[] ColumnasGridArchivosTransmitidos { get { return Leer("ColumnasGridArchivosTransmitidos", Columnas).Split(','); } set { Escribir("ColumnasGridArchivosTransmitidos", string.Join(",", value)); } }
        public static string[] ColumnasGridHistorial { get { return Leer("ColumnasGridHistorial", Columnas).Split(','); } set { Escribir("ColumnasGridHistorial", string.Join(",", value)); } }

        public static string Patente { get { return Leer("Patente", ""); } set { Escribir("Patente", value); } }
        public static string SisTrafico { get { return Leer("SisTrafico", ""); } set { Escribir("SisTrafico", value); } }
        public static string SisTraficoVersion { get { return Leer("SisTraficoVersion", ""); } set { Escribir("SisTraficoVersion", value); } }

        /// <summary>
        /// Servidor SMTP de "Solicitar soporte"
        /// </summary>
        public static string ServidorSMTP { get { return Leer("ServidorSMTP", "203.0.113.10"); } set { Escribir("ServidorSMTP", value); } }

        public static string TFDOut { get { return Leer("TFDOut", ""); } set { Escribir("TFDOut", value); } }
        public static string TFDIn { get { return Leer("TFDIn", ""); } set { Escribir("TFDIn", value); } }
        public static string TFD_CerFilePath { get { return Leer("TFD_CerFilePath", ""); } set { Escribir("TFD_CerFilePath", value); } }
        public static string TFD_KeyFilePath { get { return Leer("TFD_KeyFilePath", ""); } set { Escribir("TFD_KeyFilePath", value); } }
        public static string PKPassword { get { return Leer("PKPassword", ""); } set { Escribir("PKPassword", value); } }
        public static string TFD_RFCSolicitante { get { return Leer("TFD_RFCSolicitante", ""); } set { Escribir("TFD_RFCSolicitante", value); } }
        /// <summary>
        /// El XML timbrado se escribe sobre el archivo original en vez de una copia tfd_
        /// </summary>
        public static bool TFD_UpdateFile { get { return LeerBool("TFD_UpdateFile"); } set { Escribir("TFD_UpdateFile", value.ToString()); } }
        /// <summary>
        /// Direcciones de los servicios de timbrado y cancelación de Finkok
        /// </summary>
        public static string TFD_URLTimbrado { get { return Leer("TFD_URLTimbrado", "https://facturacion.finkok.com/servicios/soap/stamp.wsdl"); } set { Escribir("TFD_URLTimbrado", value); } }
        public static string TFD_URLCancelacion { get { return Leer("TFD_URLCancelacion", "https://facturacion.finkok.com/servicios/soap/cancel.wsdl"); } set { Escribir("TFD_URLCancelacion", value); } }

        #endregion

        /// <summary>
        /// Las columnas de ListaColumnas de EvriRiaDGV, precedidas de fillColumn y NumberColumn
        /// </summary>
        private const string Columnas = "fillColumn,NumberColumn,Porcentaje,Nombre_archivo,Fecha_transmitido,Tiempo,Usuario_transmitio,Idra,Respuesta_CAAAREM_fecha,Respuesta_Aduanas_fecha,Año,Dia_juliano,Respuesta_CAAAREM,Respuesta_Aduanas,Tipo_transmision,ConError,Tipo_archivo,Aduana,Justificado";

        static AppConfig()
        {
            System.IO.Directory.CreateDirectory(Paths.CommonAppDataPath);
            Config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap() { ExeConfigFilename = Paths.EvriRiaConfigFilePath }, ConfigurationUserLevel.None);
        }

        private static string Leer(string Llave, string PorOmision)
        {
            KeyValueConfigurationElement valor = Config.AppSettings.Settings[Llave];
            return valor == null ? PorOmision : valor.Value;
        }

        private static bool LeerBool(string Llave)
        {
            return bool.Parse(Leer(Llave, false.ToString()));
        }

        private static void Escribir(string Llave, string Valor)
        {
            if (Config.AppSettings.Settings[Llave] == null)
                Config.AppSettings.Settings.Add(Llave, Valor);
            else
                Config.AppSettings.Settings[Llave].Value = Valor;
            // Modified escribe sólo lo que cambió; RefreshSection hace que la siguiente lectura
            // vea el valor nuevo.
            Config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
