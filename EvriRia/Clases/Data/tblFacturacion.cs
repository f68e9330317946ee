/*
 * Keeps invoice records in the Facturas table of a Jet database, EvriRia.mdb, which sits in the
 * common application data folder. The constructor first ensures the folder, the database file
 * (extracted from an embedded resource when absent) and the table exist, and only then reads the
 * column list. After construction, insert stores a file's MD5 and name and records the new row's
 * ID in Id. select, update and delete all act on whatever row Id names. ExisteArchivo reports
 * whether a given MD5 is already stored.
 */
using System;
using TorbeNex.Clases.DB;
using System.Windows.Forms;

namespace EvriRia.Clases.Data
{
    /// <summary>
    /// Administra la tabla de facturas de EvriRia.mdb, en la carpeta común de datos de la aplicación.
    /// </summary>
    public class tblFacturacion : dbManager
    {
        #region variables

        /// <summary>
        /// Table name, set once in the constructor; every SQL statement is built by concatenating
        /// it.
        /// </summary>
        string _tabla;
        /// <summary>
        /// ID of the current row; it starts at 0 and insert sets it. Callers can also set it before
        /// calling select, update or delete.
        /// </summary>
        int _id;
        /// <summary>
        /// Filled only when the constructor reaches its last step; any early return leaves it null.
        /// </summary>
        Columns _campos;

        #endregion

        #region propiedades

        private string Tabla
        {
            get { return _tabla; }
            set { _tabla = value; }
        }

        private Columns Campos
        {
            get { return _campos; }
            set { _campos = value; }
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        #endregion

        #region constructores

        /// <summary>
        /// The steps run in order: folder, then file, then table, then columns. Each step depends
        /// on the one before it.
        /// </summary>
        public tblFacturacion(string ConnectionString) : base(ConnectionString)
        {
            Tabla = "Facturas";
            
            try{
                // The folder must exist before the embedded database can be written into it.
                if (!System.IO.Directory.Exists(TorbeNex.Clases.Paths.CommonAppDataPath)) System.IO.Directory.CreateDirectory(TorbeNex.Clases.Paths.CommonAppDataPath);
            }catch(Exception e){
                while (e.InnerException != null) e = e.InnerException;
                // The message shown is that of the innermost exception, found by following
                // InnerException to its end.
                MessageBox.Show(e.Message, "Error al crear el directorio de la aplicación",
                                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The object is still constructed, but the table was never checked and Campos
                // stays unset.
                return;
                
            }

            // Starts as true so that a database file that already exists counts as created.
            bool ArchivoCreado = true;

            // Only a missing file is extracted, so an existing database and its rows are never
            // replaced here.
            if (!System.IO.File.Exists(TorbeNex.Clases.Paths.CommonAppDataPath + "\\EvriRia.mdb"))
                ArchivoCreado =
                TorbeNex.Clases.Product.CreateEmbeddedFile(TorbeNex.Clases.Paths.CommonAppDataPath, "EvriRia.Data.EvriRia.mdb", "EvriRia.mdb", false);

            if (!ArchivoCreado)
            {
                MessageBox.Show("No se pudo crear el archivo " + TorbeNex.Clases.Paths.CommonAppDataPath + "\\EvriRia.Data.EvriRia.mdb", "Error",
                                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                // Runs only once the database file is known to exist. ID is a Jet COUNTER, so the
                // database assigns it on insert.
                if (!TableExist(Tabla))  //creamos la tabla por si acaso
                {
                    //la consulta la ponemos en mayusculas aunque no es necesario
                    string sql = @"CREATE TABLE " + Tabla + " ( ID COUNTER PRIMARY KEY NOT NULL, " +
                                                                                @"TFD_FechaTimbrado DATETIME, " +
                                                                                @"TFD_UUID VARCHAR(40), " +
                                                                                @"TFD_noCertificadoSAT VARCHAR(20), " +
                                                                                @"TFD_selloSAT TEXT, " +
                                                                                @"TFD_statusCode VARCHAR(3), " +
                                                                                @"TFD_statusCodeDesc VARCHAR(150), " +
                                                                                @"TFD_incidencias TEXT, " +
                                                                                @"TFD_conIncidencias YESNO, " + //CHECKBOX
                                                                                @"TFD_Acuse TEXT, " +
                                                                                @"TFD_FechaCancelado DATETIME, " +

                                                                                @"XML TEXT, " +
                                                                                @"Usuario VARCHAR(150), " +
                                                                                @"Estampa DATETIME, " +
                                                                                @"MD5 VARCHAR(40), " +
                                                                                @"NombreArchivo VARCHAR(80), " +
                                                                                @"Cancelada YESNO)";

                    Query(sql);
                }

                // Read after the possible CREATE TABLE so that a table created just now is
                // included.
                Campos = GetTableColumns(Tabla);
            }
            
        }

        #endregion

        #region metodos publicos
        /// <summary>
        /// With Id 7 the query ends in " WHERE ID = 7"; with Id 0 or less there is no filter and
        /// every row is returned. The AS aliases become the column names of the returned RecordSet.
        /// </summary>
        public TorbeNex.Clases.Response select()
        {
            string where = (Id > 0 ? " WHERE ID = " + Id : "");
            string sql = "SELECT NombreArchivo, TFD_FechaTimbrado AS Fecha, TFD_UUID AS UUID, TFD_FechaCancelado AS Fecha_Cancelado FROM " + Tabla + where;
            return Query(sql);
        }

        /// <summary>
        /// Only MD5 and NombreArchivo are written; the stamping columns stay empty until update
        /// fills them for this same Id.
        /// </summary>
        public TorbeNex.Clases.Response insert(string MD5, string NombreArchivo)
        {
            string sql = "INSERT INTO " + Tabla + " (MD5,NombreArchivo) VALUES ('" + Escapar(MD5) + "','" + Escapar(NombreArchivo) + "')";

            TorbeNex.Clases.Response response = Query(sql);
            // Id changes only on success, so after a failed insert it still holds the previous
            // row's ID.
            if (!response.Error) Id = LastInsertId;
            return response;
        }

        public TorbeNex.Clases.Response update(string TFD_FechaTimbrado, string TFD_UUID, string TFD_noCertificadoSAT,
                                                    string TFD_selloSAT, string TFD_statusCode, string TFD_statusCodeDesc,
                                                    string TFD_incidencias, string TFD_conIncidencias, string TFD_Acuse, 
                                                    string TFD_FechaCancelado)
        {
            // Every stamping column is overwritten, including with empty strings. The values go as
            // parameters, in the order of the ? marks; Jet must be able to convert the date text
            // to DATETIME, and an empty date, which it cannot, is stored as NULL.
            string sql = "UPDATE " + Tabla + " " +
                                       "SET TFD_FechaTimbrado = ?, " +
                                       "TFD_UUID = ?, " +
                                       "TFD_noCertificadoSAT = ?, " +
                                       "TFD_selloSAT = ?, " +
                                       "TFD_statusCode = ?, " +
                                       "TFD_statusCodeDesc = ?, " +
                                       "TFD_incidencias = ?, " +
                                       "TFD_conIncidencias = ?, " +
                                       "TFD_Acuse = ?, " +
                                       "TFD_FechaCancelado = ? " +
                                       "WHERE ID = " + Id;
            
            return Query(sql, Fecha(TFD_FechaTimbrado), TFD_UUID, TFD_noCertificadoSAT, TFD_selloSAT, TFD_statusCode,
                         TFD_statusCodeDesc, TFD_incidencias, TFD_conIncidencias, TFD_Acuse, Fecha(TFD_FechaCancelado));
        }

        /// <summary>
        /// Removes the row named by Id; Id itself is not reset afterwards.
        /// </summary>
        public TorbeNex.Clases.Response delete()
        {
            string sql = "DELETE FROM " + Tabla + " WHERE ID = " + Id;
            return Query(sql);
        }

        /// <summary>
        /// Retorna true si el archivo ya está en el sistema
        /// </summary>
        /// <param name="MD5"></param>
        /// <returns></returns>
        public bool ExisteArchivo(string MD5)
        {
            // COUNT(*) always yields exactly one row, which is why Rows[0] can be read without
            // checking the row count.
            string sql = "SELECT COUNT(*) AS CUANTOS FROM " + Tabla + " WHERE MD5 = '" + Escapar(MD5) + "'";
            TorbeNex.Clases.Response response = Query(sql);
            // The count is compared as text: "0" gives false, while any other count, e.g. "2" for
            // a repeated MD5, gives true.
            if (response.RecordSet.Rows[0]["CUANTOS"].ToString() == "0") return false;
            else return true;
        }
        #endregion

        #region metodos privados
        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL literal, e.g. Factura'1.xml
        /// becomes Factura''1.xml. Null stays null, and concatenating null yields an empty literal.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        private static object Fecha(string valor)
        {
            // An empty date parameter is NULL, e.g. the cancel date of an invoice not cancelled.
            return string.IsNullOrEmpty(valor) ? (object)DBNull.Value : valor;
        }
        #endregion
    }
}
