using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace TorbeNex.Clases.DB
{
    /// <summary>
    /// Acceso a una base de datos OLE DB (Jet). Cada consulta abre y cierra su propia conexión.
    /// </summary>
    public class dbManager
    {
        private string connectionString;
        private int lastInsertId;

        public dbManager(string ConnectionString)
        {
            connectionString = ConnectionString;
        }

        /// <summary>
        /// El ID autonumérico del último INSERT hecho por esta instancia
        /// </summary>
        public int LastInsertId { get { return lastInsertId; } }

        /// <summary>
        /// Ejecuta la consulta. Un SELECT regresa sus filas en RecordSet; cualquier otra regresa en
        /// Mensaje la cantidad de filas afectadas. Si falla, Error es true, Mensaje trae el error
        /// (que queda en el log) y RecordSet es null. Los Parametros toman, en orden, el lugar de
        /// cada ? del SQL; null se guarda como NULL.
        /// </summary>
        public Response Query(string sql, params object[] Parametros)
        {
            string inicio = sql.TrimStart();
            TipoQuery tipo = inicio.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase) ? TipoQuery.ExecuteReader : TipoQuery.ExecuteQuery;
            try
            {
                using (OleDbConnection conexion = new OleDbConnection(connectionString))
                {
                    conexion.Open();
                    OleDbCommand comando = new OleDbCommand(sql, conexion);
                    foreach (object parametro in Parametros)
                        comando.Parameters.AddWithValue("", parametro ?? DBNull.Value);
                    if (tipo == TipoQuery.ExecuteReader)
                    {
                        DataTable tabla = new DataTable();
                        new OleDbDataAdapter(comando).Fill(tabla);
                        return new Response(false, string.Empty, tabla);
                    }

                    int afectadas = comando.ExecuteNonQuery();
                    //el autonumérico sólo se puede leer en la misma conexión del INSERT
                    if (inicio.StartsWith("INSERT", StringComparison.OrdinalIgnoreCase))
                        lastInsertId = Convert.ToInt32(new OleDbCommand("SELECT @@IDENTITY", conexion).ExecuteScalar());
                    return new Response(false, afectadas.ToString());
                }
            }
            catch (Exception ex)
            {
                while (ex.InnerException != null) ex = ex.InnerException;
                Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString(), sql);
                return new Response(true, ex.Message);
            }
        }

        public bool TableExist(string Tabla)
        {
            return Esquema(OleDbSchemaGuid.Tables, new object[] { null, null, Tabla, "TABLE" }).Rows.Count > 0;
        }

        public Columns GetTableColumns(string Tabla)
        {
            Columns columnas = new Columns();
            foreach (DataRow fila in Esquema(OleDbSchemaGuid.Columns, new object[] { null, null, Tabla, null }).Rows)
                columnas.Add(new Column(fila["COLUMN_NAME"].ToString(), fila["CHARACTER_MAXIMUM_LENGTH"].ToString()));
            return columnas;
        }

        private DataTable Esquema(Guid Tipo, object[] Restricciones)
        {
            using (OleDbConnection conexion = new OleDbConnection(connectionString))
            {
                conexion.Open();
                return conexion.GetOleDbSchemaTable(Tipo, Restricciones);
            }
        }
    }

    /// <summary>
    /// Las columnas de una tabla; el indexador por nombre regresa null si no existe.
    /// </summary>
    public class Columns : List<Column>
    {
        public Column this[string Name]
        {
            get { return Find(c => c.Name == Name); }
        }
    }

    public class Column
    {
        public string Name { get; private set; }
        /// <summary>
        /// Tamaño máximo de una columna de texto, p. ej. "80"; vacío para las demás
        /// </summary>
        public string Size { get; private set; }

        public Column(string Name, string Size)
        {
            this.Name = Name;
            this.Size = Size;
        }
    }

    /// <summary>
    /// Ubicación y cadena de conexión de la base de datos de EvriRia
    /// </summary>
    public static class DBInfo
    {
        public static class EvriRia
        {
            public static string Path { get { return Paths.CommonAppDataPath + "\\EvriRia.mdb"; } }
            public static string Password { get { return ""; } }
        }

        public static string EvriRiaConnectionString
        {
            get { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + EvriRia.Path + ";Jet OLEDB:Database Password = " + EvriRia.Password; }
        }
    }
}
