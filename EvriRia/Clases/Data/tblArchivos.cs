/*
 * Keeps the record of transmitted files in the Archivos table of a local Access database, through
 * the inherited Query call. The constructor makes sure the data folder, the .mdb file and the
 * table exist, and brings older column layouts up to date. xml() reads one row from an XML request
 * and sends it to select, insert, update or delete. It passes the row ID through the private Id
 * property, which those four methods read instead of taking a parameter. The read methods add a
 * computed Tiempo column, and ToListArchivo turns each row into an Archivo with its Ruta looked up
 * through tblRutas.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.IO;
using System.Data;

using System.Data.OleDb;

using System.Xml;
using System.Globalization;

using TorbeNex.Clases;
using TorbeNex.Clases.DB;

namespace EvriRia.Clases.Data
{
    public class tblArchivos : dbManager
    {
        private tblRutas TablaRutas;
        private string Tabla
        {
            get { return "Archivos"; }
        }
        private int Id { get; set; }
        private Columns campos;
        public Columns Campos { get { return campos; } }
        public tblArchivos(string ConnectionString)
            : base(ConnectionString)
        {
            // Folder creation failures are shown to the user with the innermost exception message,
            // then rethrown.
            try
            {
                if (!Directory.Exists(Paths.CommonAppDataPath))
                    Directory.CreateDirectory(Paths.CommonAppDataPath);
            }
            catch (Exception ex)
            {
                for (; ex.InnerException != null; ex = ex.InnerException) { }
                MessageBox.Show(ex.Message, "Error al crear el directorio de la aplicación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The caller gets the error itself, not an instance whose TablaRutas and campos
                // are null.
                throw;
            }

            bool finalizado = true;

            // The database file is extracted from an embedded resource only when it is not already
            // on disk. An existing file is never overwritten.
            if (!File.Exists(Paths.CommonAppDataPath + "\\EvriRia.mdb"))
                finalizado = Product.CreateEmbeddedFile(Paths.CommonAppDataPath, "EvriRia.Data.EvriRia.mdb", "EvriRia.mdb", false);


            // When extraction fails, the constructor returns normally but TablaRutas and campos
            // stay null. Later calls that need them will fail.
            if (!finalizado)
            {
                MessageBox.Show("No se pudo crear el archivo " + Paths.CommonAppDataPath + "\\EvriRia.Data.EvriRia.mdb", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                TablaRutas = new tblRutas(ConnectionString);

                // The column list is read before the table may be created below. The two schema
                // checks that follow work from this list.
                campos = GetTableColumns(Tabla);

                if (!TableExist(Tabla))
                {
                    // Porcentaje is not in this column list. It only comes into being through the
                    // ADD COLUMN step further down.
                    string query = "CREATE TABLE " + Tabla + " ( ID COUNTER PRIMARY KEY NOT NULL, Nombre_archivo TEXT(255), Finalizado YESNO, Fecha_transmitido DATETIME, Usuario_transmitio TEXT(100), Idra TEXT(20), Respuesta_CAAAREM TEXT(50), Respuesta_Aduanas TEXT(50),Tipo_archivo TEXT(80), Año INTEGER, Dia_juliano TEXT(3), Respuesta_CAAAREM_fecha TEXT(50), Respuesta_Aduanas_fecha TEXT(50), Tipo_transmision TEXT(20), ConError YESNO, Ruta LONG, Origen TEXT(30), Aduana TEXT(3), Justificado YESNO, SubTipo TEXT(30), IntentosRespuesta INTEGER)";
                    Query(query);
                }

                // Size is compared as text. A Nombre_archivo column 80 characters wide is widened
                // to the 255 used by the CREATE statement.
                if (Campos["Nombre_archivo"].Size == "80")
                    Query("ALTER TABLE Archivos ALTER COLUMN Nombre_archivo VARCHAR(255)");

                // Adding Porcentaje back-fills existing rows: unfinished rows get 10 and finished
                // rows get 100. These match the 10 fallback in ToListArchivo and the 100 that a
                // successful send sets.
                if (!Campos.Exists(c => c.Name == "Porcentaje"))
                {
                    Query("ALTER TABLE Archivos ADD COLUMN Porcentaje INTEGER DEFAULT 10");
                    Query("UPDATE Archivos SET Porcentaje = 10 WHERE Finalizado = false");
                    Query("UPDATE Archivos SET Porcentaje = 100 WHERE Finalizado = true");
                }
            }

        }

        /// <summary>
        /// Only the first /tabla/row element is acted on, because every branch of the switch
        /// returns. A document with no rows, or an unknown operacion, gives null. A row that lacks
        /// ID, the operacion attribute or any element read by its branch throws
        /// NullReferenceException.
        /// </summary>
        public Response xml(string xmlString)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlString);
            XmlNodeList xnRows = doc.SelectNodes("/tabla/row");
            foreach (XmlNode xnRow in xnRows)
            {
                int id;
                // ID text that is not an integer leaves Id at 0. For example, "" or "abc" both
                // give 0.
                bool r = int.TryParse(xnRow["ID"].InnerText, out id);
                this.Id = r ? id : 0;
                string operacion = xnRow.Attributes["operacion"].Value;
                switch (operacion)
                {
                    case "select":
                        return select();

                    case "insert":
                        // Insert takes the route from the IdRuta element.
                        return insert(xnRow["Nombre_archivo"].InnerText,
                                xnRow["Finalizado"].InnerText,
                                xnRow["Usuario_transmitio"].InnerText,
                                xnRow["Idra"].InnerText,
                                xnRow["Respuesta_CAAAREM"].InnerText,
                                xnRow["Respuesta_Aduanas"].InnerText,
                                xnRow["Tipo_archivo"].InnerText,
                                xnRow["Año"].InnerText,
                                xnRow["Dia_juliano"].InnerText,
                                xnRow["Respuesta_CAAAREM_fecha"].InnerText,
                                xnRow["Respuesta_Aduanas_fecha"].InnerText,
                                xnRow["Tipo_transmision"].InnerText,
                                xnRow["ConError"].InnerText,
                                xnRow["IdRuta"].InnerText,
                                xnRow["Origen"].InnerText,
                                xnRow["Aduana"].InnerText,
                                xnRow["Justificado"].InnerText,
                                xnRow["SubTipo"].InnerText,
                                xnRow["IntentosRespuesta"].InnerText,
                                xnRow["Porcentaje"].InnerText);

                    case "update":
                        // Update reads the route from the Ruta element, a different name from
                        // insert's IdRuta. Its SQL does not write the route anyway.
                        return update(xnRow["Nombre_archivo"].InnerText,
                                xnRow["Finalizado"].InnerText,
                                xnRow["Usuario_transmitio"].InnerText,
                                xnRow["Idra"].InnerText,
                                xnRow["Respuesta_CAAAREM"].InnerText,
                                xnRow["Respuesta_Aduanas"].InnerText,
                                xnRow["Tipo_archivo"].InnerText,
                                xnRow["Año"].InnerText,
                                xnRow["Dia_juliano"].InnerText,
                                xnRow["Respuesta_CAAAREM_fecha"].InnerText,
                                xnRow["Respuesta_Aduanas_fecha"].InnerText,
                                xnRow["Tipo_transmision"].InnerText,
                                xnRow["ConError"].InnerText,
                                xnRow["Ruta"].InnerText,
                                xnRow["Origen"].InnerText,
                                xnRow["Aduana"].InnerText,
                                xnRow["Justificado"].InnerText,
                                xnRow["SubTipo"].InnerText,
                                xnRow["IntentosRespuesta"].InnerText,
                                xnRow["Porcentaje"].InnerText);

                    case "delete":
                        return delete();

                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true when at least one row has this name, year and route. A null RecordSet is
        /// taken as not transmitted.
        /// </summary>
        public bool Transmitido(string NombreArchivo, int Año, int IdRuta)
        {
            string sql = "SELECT * FROM " + Tabla + " WHERE Nombre_archivo = '" + Escapar(NombreArchivo) + "' AND Año = " + Año + " AND Ruta = " + IdRuta;
            Response r = Query(sql);

            if (r.RecordSet == null) return false;

            return r.RecordSet.Rows.Count == 0 ? false : true;
        }

        public List<Archivo> getTransmitidos()
        {

            // Tiempo counts the minutes from Fecha_transmitido to the customs response if there is
            // one, otherwise to the CAAAREM response. Failing both, it counts to now, but only for
            // types other than COVE and Trafico. For example, a file sent at 10:00 with a customs
            // response at 10:25 shows "25 min.". A COVE with no response gets NULL, which
            // ToListArchivo reads as "".
            string sql = "SELECT *, IIf( Respuesta_Aduanas <> '', " +
                    "    DateDiff('n',Fecha_transmitido,Respuesta_Aduanas_fecha) & ' min.', " +
                    "    IIf( Respuesta_CAAAREM <> '' , " +
                    "        DateDiff('n',Fecha_transmitido,Respuesta_CAAAREM_fecha) & ' min.', " +
                    "        IIf(Tipo_Archivo <> 'COVE' AND Tipo_Archivo <> 'Trafico', " +
                    "            DateDiff('n',Fecha_transmitido,NOW()) & ' min.' " +
                    "       ) " +
                    "    ) " +
                    ") AS Tiempo " +
                    "FROM " + Tabla + " ";
            sql += "WHERE Año = " + DateTime.Now.Year;
            // Keeps rows from the current calendar year and the configured Julian day, and leaves
            // out types 901 to 904.
            sql += " AND Dia_juliano = '" + AppConfig.DiaJuliano + "' AND Tipo_archivo <> '901' AND Tipo_archivo <> '902' AND Tipo_archivo <> '903' AND Tipo_archivo <> '904' ";
            sql += "ORDER BY Fecha_transmitido DESC";

            return ToListArchivo(Query(sql).RecordSet);
        }

        /// <summary>
        /// Same query as the overload above, but it keeps only the given Tipo_archivo instead of
        /// leaving out 901 to 904.
        /// </summary>
        public List<Archivo> getTransmitidos(string Tipo)
        {

            string sql = "SELECT *, IIf( Respuesta_Aduanas <> '', " +
                    "    DateDiff('n',Fecha_transmitido,Respuesta_Aduanas_fecha) & ' min.', " +
                    "    IIf( Respuesta_CAAAREM <> '' , " +
                    "        DateDiff('n',Fecha_transmitido,Respuesta_CAAAREM_fecha) & ' min.', " +
                    "        IIf(Tipo_Archivo <> 'COVE' AND Tipo_Archivo <> 'Trafico', " +
                    "            DateDiff('n',Fecha_transmitido,NOW()) & ' min.' " +
                    "       ) " +
                    "    ) " +
                    ") AS Tiempo " +
                    "FROM " + Tabla + " ";
            sql += "WHERE Año = " + DateTime.Now.Year;
            sql += " AND Dia_juliano = '" + AppConfig.DiaJuliano + "' AND Tipo_archivo = '" + Escapar(Tipo) + "' ";
            sql += "ORDER BY Fecha_transmitido DESC";

            return ToListArchivo(Query(sql).RecordSet);
        }

        /// <summary>
        /// An empty Tipo means all types except 901 to 904. Any other value selects that one type.
        /// </summary>
        public List<Archivo> getRangoFechas(string FechaIni, string FechaFin, string Tipo = "")
        {
            string sql = "SELECT *, IIf( Respuesta_Aduanas <> '', " +
                    "    DateDiff('n',Fecha_transmitido,Respuesta_Aduanas_fecha) & ' min.', " +
                    "    IIf( Respuesta_CAAAREM <> '' , " +
                    "        DateDiff('n',Fecha_transmitido,Respuesta_CAAAREM_fecha) & ' min.', " +
                    "        IIf(Tipo_Archivo <> 'COVE' AND Tipo_Archivo <> 'Trafico', " +
                    "            DateDiff('n',Fecha_transmitido,NOW()) & ' min.' " +
                    "       ) " +
                    "    ) " +
                    ") AS Tiempo  ";

            sql += "FROM " + Tabla + " ";

            string Filtro = Tipo != "" ? " AND Tipo_archivo = '" + Escapar(Tipo) + "' " : " AND Tipo_archivo <> '901' AND Tipo_archivo <> '902' AND Tipo_archivo <> '903' AND Tipo_archivo <> '904' ";

            // datevalue drops the time of day, so both limits are whole days and both are
            // included. For example, FechaIni and FechaFin on the same date return every row from
            // that day. The date strings are interpreted by the database, not by .NET.
            sql += "WHERE datevalue(Fecha_transmitido) BETWEEN datevalue('" + Escapar(FechaIni) + "') AND datevalue('" + Escapar(FechaFin) + "')" + Filtro + "ORDER BY Fecha_transmitido DESC";

            Response r = Query(sql);

            // A failed query gives an empty list rather than null.
            if (!r.Error)
                return ToListArchivo(r.RecordSet);

            return new List<Archivo>();
        }

        /// <summary>
        /// Filters only on Finalizado and the configured Julian day, not on Año. Unfinished rows
        /// from the same day number of earlier years are included as well.
        /// </summary>
        public List<Archivo> getNoFinalizados()
        {
            string sql = "SELECT *, IIf( Respuesta_Aduanas <> '', " +
                    "    DateDiff('n',Fecha_transmitido,Respuesta_Aduanas_fecha) & ' min.', " +
                    "    IIf( Respuesta_CAAAREM <> '' , " +
                    "        DateDiff('n',Fecha_transmitido,Respuesta_CAAAREM_fecha) & ' min.', " +
                    "        IIf(Tipo_Archivo <> 'COVE' AND Tipo_Archivo <> 'Trafico', " +
                    "            DateDiff('n',Fecha_transmitido,NOW()) & ' min.' " +
                    "       ) " +
                    "    ) " +
                    ") AS Tiempo " +
                    "FROM " + Tabla + " " +
                    "WHERE Finalizado = " + false + " AND Dia_juliano = '" + AppConfig.DiaJuliano + "'";
            return ToListArchivo(Query(sql).RecordSet);
        }

        /// <summary>
        /// A negative Id drops the WHERE clause, so the whole table is returned. For example, ID
        /// text "-1" in xml() does this.
        /// </summary>
        private Response select()
        {
            string where = Id >= 0 ? " WHERE ID = " + Id : "";
            string sql = "SELECT * FROM " + Tabla + where;
            return Query(sql);
        }

        private Response insert(string Nombre_archivo, string Finalizado, string Usuario_transmitio, string Idra,
            string Respuesta_CAAAREM, string Respuesta_Aduanas, string Tipo_archivo, string Año, string Dia_juliano,
            string Respuesta_CAAAREM_fecha, string Respuesta_Aduanas_fecha, string Tipo_transmision, string ConError, string Ruta, string Origen, string Aduana,
            string Justificado, string SubTipo, string IntentosRespuesta, string Porcentaje)
        {
            // An ID that already has its row is updated instead of inserted again.
            Response s = select();
            if (!s.Error && s.RecordSet.Rows.Count >= 1)
                return update(Nombre_archivo, Finalizado, Usuario_transmitio, Idra, Respuesta_CAAAREM, Respuesta_Aduanas,
                    Tipo_archivo, Año, Dia_juliano, Respuesta_CAAAREM_fecha, Respuesta_Aduanas_fecha, Tipo_transmision, ConError, Ruta, Origen, Aduana, Justificado, SubTipo, IntentosRespuesta, Porcentaje);

            // Text values are quote-escaped, flags go through Logico and numbers through Numero.
            // An unparseable flag or number becomes SQL NULL rather than failing. ID is a COUNTER
            // column, so it is not listed and the database assigns it.
            string sql = "INSERT INTO " + Tabla + "(Nombre_archivo,Finalizado,Usuario_transmitio,Idra,Respuesta_CAAAREM,Respuesta_Aduanas,Tipo_archivo,Año,Dia_juliano,Respuesta_CAAAREM_fecha,Respuesta_Aduanas_fecha,Tipo_transmision,ConError,Ruta,Origen,Aduana,Justificado,SubTipo,IntentosRespuesta,Porcentaje) VALUES ('" + Escapar(Nombre_archivo) + "'," + Logico(Finalizado) + ",'" + Escapar(Usuario_transmitio) + "','" + Escapar(Idra) + "'," +
                "'" + Escapar(Respuesta_CAAAREM) + "','" + Escapar(Respuesta_Aduanas) + "','" + Escapar(Tipo_archivo) + "', " + Numero(Año) + ",'" + Escapar(Dia_juliano) + "'," +
                "'" + Escapar(Respuesta_CAAAREM_fecha) + "','" + Escapar(Respuesta_Aduanas_fecha) + "','" + Escapar(Tipo_transmision) + "', " + Logico(ConError) + ", " + Numero(Ruta) + ",'" + Escapar(Origen) + "','" + Escapar(Aduana) + "', " + Logico(Justificado) + ",'" + Escapar(SubTipo) + "', " + Numero(IntentosRespuesta) + ", " + Numero(Porcentaje) + ")";
            return Query(sql);
        }

        private Response update(string Nombre_archivo, string Finalizado, string Usuario_transmitio, string Idra,
            string Respuesta_CAAAREM, string Respuesta_Aduanas, string Tipo_archivo, string Año, string Dia_juliano,
            string Respuesta_CAAAREM_fecha, string Respuesta_Aduanas_fecha, string Tipo_transmision, string ConError, string Ruta, string Origen, string Aduana,
            string Justificado, string SubTipo, string IntentosRespuesta, string Porcentaje)
        {
            // Only the response, status and bookkeeping columns are written. Nombre_archivo,
            // Usuario_transmitio, Idra, Tipo_archivo, Año, Dia_juliano, Tipo_transmision and Ruta
            // stay as stored, and those parameters go unused. The row is chosen by the Id that
            // xml() set.
            string sql = "UPDATE " + Tabla + " SET Respuesta_CAAAREM = '" + Escapar(Respuesta_CAAAREM) + "', Respuesta_Aduanas = '" + Escapar(Respuesta_Aduanas) + "', " +
                "Respuesta_CAAAREM_fecha = '" + Escapar(Respuesta_CAAAREM_fecha) + "', Respuesta_Aduanas_fecha = '" + Escapar(Respuesta_Aduanas_fecha) + "', Finalizado = " + Logico(Finalizado) + " " +
                ", ConError = " + Logico(ConError) + ", Origen = '" + Escapar(Origen) + "', Aduana = '" + Escapar(Aduana) + "', Justificado = " + Logico(Justificado) + ", SubTipo = '" + Escapar(SubTipo) + "' " +
                ", IntentosRespuesta = " + Numero(IntentosRespuesta) + ", Porcentaje = " + Numero(Porcentaje) +
                " WHERE ID = " + Id;
            return Query(sql);
        }

        private Response delete()
        {
            // Deletes at most the single row whose ID matches, because ID is the primary key.
            string sql = "DELETE FROM " + Tabla + " WHERE ID = " + Id;
            return Query(sql);
        }

        private void setPK(int Id) { this.Id = Id; }

        /// <summary>
        /// Doubles every single quote so the value stays inside its '...' literal. For example,
        /// it's becomes it''s. A null value stays null and concatenates as an empty string, giving
        /// ''.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Accepts a trimmed integer in invariant culture and writes it back without grouping.
        /// Anything else becomes the SQL literal NULL. For example, " 2024 " gives 2024, while ""
        /// and "12.5" both give NULL.
        /// </summary>
        private static string Numero(string valor)
        {
            long n;
            if (valor != null && long.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                return n.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }

        /// <summary>
        /// Reads true/false text first, then integers, where any nonzero value is true. For
        /// example, "True" and "-1" give True, "0" gives False, and "yes" or null give NULL.
        /// </summary>
        private static string Logico(string valor)
        {
            if (valor == null) return "NULL";
            bool b;
            if (bool.TryParse(valor.Trim(), out b))
                return b ? "True" : "False";
            long n;
            if (long.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                return n != 0 ? "True" : "False";
            return "NULL";
        }

        /// <summary>
        /// Each row needs the Tiempo column, so only results of the queries that compute it can be
        /// passed here, not select(). ID, Año, Ruta, IntentosRespuesta, Fecha_transmitido and the
        /// three flags are parsed from their text. A NULL in any of them makes the whole call
        /// throw.
        /// </summary>
        private List<Archivo> ToListArchivo(DataTable Tabla)
        {
            List<Archivo> Archivos = new List<Archivo>();
            foreach (DataRow row in Tabla.Rows)
            {
                Archivo A = new Archivo();
                A.ID = int.Parse(row["ID"].ToString());
                A.Nombre_archivo = row["Nombre_archivo"].ToString();
                A.Finalizado = bool.Parse(row["Finalizado"].ToString());
                A.Fecha_transmitido = DateTime.Parse(row["Fecha_transmitido"].ToString());
                A.Usuario_transmitio = row["Usuario_transmitio"].ToString();
                A.Idra = row["Idra"].ToString();
                A.Respuesta_CAAAREM = row["Respuesta_CAAAREM"].ToString();
                A.Respuesta_Aduanas = row["Respuesta_Aduanas"].ToString();
                A.Tipo_archivo = row["Tipo_archivo"].ToString();
                A.Año = int.Parse(row["Año"].ToString());
                A.Dia_juliano = row["Dia_juliano"].ToString();
                A.Respuesta_CAAAREM_fecha = row["Respuesta_CAAAREM_fecha"].ToString();
                A.Respuesta_Aduanas_fecha = row["Respuesta_Aduanas_fecha"].ToString();
                // Only the exact text "Automatico" maps to Automatico. Everything else, including
                // an empty value, becomes Manual.
                A.Tipo_transmision = (row["Tipo_transmision"].ToString() == "Automatico" ? TipoTransmision.Automatico : TipoTransmision.Manual);
                A.ConError = bool.Parse(row["ConError"].ToString());
                A.IdRuta = int.Parse(row["Ruta"].ToString());
                A.Origen = row["Origen"].ToString();
                A.Aduana = row["Aduana"].ToString();
                A.Justificado = bool.Parse(row["Justificado"].ToString());
                A.SubTipo =  row["SubTipo"].ToString();
                A.IntentosRespuesta = int.Parse(row["IntentosRespuesta"].ToString());
                // A NULL Porcentaje reads as "" and is shown as 10, the value the column default
                // and back-fill give unfinished rows.
                A.Porcentaje = row["Porcentaje"].ToString() != "" ? int.Parse(row["Porcentaje"].ToString()) : 10;

                A.Tiempo = row["Tiempo"].ToString();

                // Looks up the route once per row, through the tblRutas instance built in the
                // constructor.
                A.Ruta = TablaRutas.getRuta(A.IdRuta);

                Archivos.Add(A);
            }

            return Archivos;
        }
    }

    /// <summary>
    /// A route pairs an outgoing folder and an incoming folder, each with its own active flag. The
    /// sender reads files from RutaOut and writes responses to RutaIn.
    /// </summary>
    public class Ruta
    {
        public int ID { get; set; }
        public string Descripcion { get; set; }
        public bool ActivaOut { get; set; }
        public string RutaOut { get; set; }
        public bool ActivaIn { get; set; }
        public string RutaIn { get; set; }

        public Ruta() { }

        public Ruta(int Id, string Descripcion, bool activaOut, string rutaOut, bool activaIn, string rutaIn)
        {
            this.ID = Id;
            this.Descripcion = Descripcion;
            this.ActivaOut = activaOut;
            this.RutaOut = rutaOut;
            this.ActivaIn = activaIn;
            this.RutaIn = rutaIn;
        }
    }
}
