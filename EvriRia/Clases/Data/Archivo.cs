/*
 * Holds the data for one file that moves through transmission: its name, type and subtype,
 * progress, who sent it and when, response text and dates, and the route it came from. Both
 * constructors set every string field except Tiempo to "" and start Porcentaje at 10, so the
 * name-based checks elsewhere can call methods such as ToLower on Nombre_archivo without null
 * checks. ToString returns the name, and getTiposDeArchivos uses the two-argument constructor to
 * build a fixed catalogue in which Nombre_archivo holds a display label and Tipo_archivo holds a
 * type key.
 */
using System;
using System.Collections.Generic;

namespace EvriRia.Clases.Data
{
    public class Archivo
    {
        private int __ID;
        private String __Nombre_archivo;
        private int __Porcentaje;
        private Boolean __Finalizado;
        private DateTime __Fecha_transmitido;
        private String __Usuario_transmitio;
        private String __Idra;
        private String __Respuesta_CAAAREM_fecha;
        private String __Respuesta_Aduanas_fecha;
        /// <summary>
        /// The year is an int and the day is a string. ValidoParaTransmitir compares Dia_juliano
        /// with "0" and searches for it in the last three characters of Nombre_archivo.
        /// </summary>
        private int __Año;
        private String __Dia_juliano;
        private String __Respuesta_CAAAREM;
        private String __Respuesta_Aduanas;
        private TipoTransmision __Tipo_transmision;
        private Boolean __ConError;
        /// <summary>
        /// IdRuta and Ruta are set independently. The already-transmitted lookup in Validaciones
        /// uses IdRuta, while the file path is built from Ruta.RutaOut, and nothing here keeps the
        /// two in step.
        /// </summary>
        private int __IdRuta;
        private String __Origen;
        private String __Tipo_archivo;
        private String __Aduana;
        private String __SubTipo;

        private int __IntentosRespuesta;
        private Boolean __Justificado;
        /// <summary>
        /// Neither constructor assigns Tiempo, so it starts as null, unlike the other string
        /// fields.
        /// </summary>
        private String __Tiempo;
        /// <summary>
        /// Both constructors leave this null. ValidoParaTransmitir reads Ruta.RutaOut, so it must
        /// be assigned before that call.
        /// </summary>
        private Ruta __Ruta;

        public int ID { get => __ID; set => __ID = value; }
        public String Nombre_archivo { get => __Nombre_archivo; set => __Nombre_archivo = value; }
        public int Porcentaje { get => __Porcentaje; set => __Porcentaje = value; }
        public Boolean Finalizado { get => __Finalizado; set => __Finalizado = value; }
        public DateTime Fecha_transmitido { get => __Fecha_transmitido; set => __Fecha_transmitido = value; }
        public String Usuario_transmitio { get => __Usuario_transmitio; set => __Usuario_transmitio = value; }
        public String Idra { get => __Idra; set => __Idra = value; }        
        public String Respuesta_CAAAREM_fecha { get => __Respuesta_CAAAREM_fecha; set => __Respuesta_CAAAREM_fecha = value; }
        public String Respuesta_Aduanas_fecha { get => __Respuesta_Aduanas_fecha; set => __Respuesta_Aduanas_fecha = value; }
        public int Año { get => __Año; set => __Año = value; }
        public String Dia_juliano { get => __Dia_juliano; set => __Dia_juliano = value; }
        public String Respuesta_CAAAREM { get => __Respuesta_CAAAREM; set => __Respuesta_CAAAREM = value; }
        public String Respuesta_Aduanas { get => __Respuesta_Aduanas; set => __Respuesta_Aduanas = value; }
        public TipoTransmision Tipo_transmision { get => __Tipo_transmision; set => __Tipo_transmision = value; }
        public Boolean ConError { get => __ConError; set => __ConError = value; }
        public int IdRuta { get => __IdRuta; set => __IdRuta = value; }
        public String Origen { get => __Origen; set => __Origen = value; }
        public String Tipo_archivo { get => __Tipo_archivo; set => __Tipo_archivo = value; }
        public String Aduana { get => __Aduana; set => __Aduana = value; }
        public String SubTipo { get => __SubTipo; set => __SubTipo = value; }
        public int IntentosRespuesta { get => __IntentosRespuesta; set => __IntentosRespuesta = value; }
        public Boolean Justificado { get => __Justificado; set => __Justificado = value; }
        public String Tiempo { get => __Tiempo; set => __Tiempo = value; }
        public Ruta Ruta { get => __Ruta; set => __Ruta = value; }

        /// <summary>
        /// Produces an empty record. Every string field except Tiempo becomes "", and the numeric
        /// and boolean fields keep their defaults of 0 and false, apart from Porcentaje.
        /// </summary>
        public Archivo()
        {
            this.Nombre_archivo = "";
            this.Usuario_transmitio = "";
            this.Idra = "";
            this.Dia_juliano = "";
            this.Respuesta_CAAAREM = "";
            this.Respuesta_Aduanas = "";
            this.Tipo_archivo = "";

            this.Respuesta_CAAAREM_fecha = "";
            this.Respuesta_Aduanas_fecha = "";

            this.Origen = "";
            this.Aduana = "";

            this.SubTipo = "";
            // Porcentaje starts at 10 rather than 0, and both constructors must agree on this
            // starting value.
            this.Porcentaje = 10;
        }

        /// <summary>
        /// Stores Nombre in Nombre_archivo and Tipo in Tipo_archivo. In getTiposDeArchivos, Nombre
        /// is a human-readable label rather than a file name.
        /// </summary>
        public Archivo(String Nombre, String Tipo)
        {
            this.Nombre_archivo = Nombre;
            this.Tipo_archivo = Tipo;

            this.Usuario_transmitio = "";
            this.Idra = "";
            this.Dia_juliano = "";
            this.Respuesta_CAAAREM = "";
            this.Respuesta_Aduanas = "";
            this.Respuesta_CAAAREM_fecha = "";
            this.Respuesta_Aduanas_fecha = "";
            this.Origen = "";
            this.Aduana = "";
            this.SubTipo = "";
            this.Porcentaje = 10;
        }

        /// <summary>
        /// Anything that formats an Archivo through ToString shows Nombre_archivo, for example a
        /// catalogue entry shows "Pedimento".
        /// </summary>
        public override string ToString()
        {
            return this.Nombre_archivo;
        }

        /// <summary>
        /// Builds a new list of 18 entries on each call, so a caller can change its copy without
        /// affecting others. Most keys are lowercase, but "COVE" and "Trafico" match the
        /// Tipo_archivo values that SetTipoArchivo assigns and that ValidarArchivoXML accepts.
        /// </summary>
        public static List<Archivo> getTiposDeArchivos() 
        {
            return new List<Archivo>
            {
                new Archivo("Pedimento", "pedimento"),
                new Archivo("Pedimento Rectificaciones", "r1pedimento"),
                new Archivo("Pedimento Complementario (CT)", "complementario"),
                new Archivo("Pedimento Complementario Rectificación (CT)", "r1complementario"),
                new Archivo("Carta Cupo (A4)", "cartascupo"),
                new Archivo("Carta Cupo Rectificación (A4)", "r1cartascupo"),
                new Archivo("Bancos (Pago Electrónico)", "bancos"),
                new Archivo("SAGARPA", "sagarpa"),
                new Archivo("Aviso de Traslado", "avisos"),
                new Archivo("Bodegas", "bodegas"),
                new Archivo("No Pedimento", "nopedimento"),
                new Archivo("Previo Consolidado", "previocon"),
                new Archivo("Recinto Fiscalizado", "recintof"),
                new Archivo("Electronic Export Information (aes)", "aes"),
                new Archivo("Eliminaciones y Desistimientos (m)", "eliminadesiste-m"),
                new Archivo("Eliminaciones y Desistimientos (d)", "eliminadesiste-d"),                

                new Archivo("COVE","COVE"),
                new Archivo("Tráfico","Trafico")
            };
        }
    }
}
