// Stand-in del motor de base de datos Jet (Microsoft.Jet.OLEDB.4.0), que no existe en esta
// máquina. Define sólo los miembros de System.Data.OleDb que llama dbManager; TorbeNex compila
// este archivo sólo fuera de Windows, donde toma el lugar de los tipos OleDb del framework.
// El SQL se ejecuta en SQLite por medio de Mono.Data.Sqlite (parte de Mono), después de cambiar
// el dialecto de Jet que usa el SQL del programa (ver DialectoJet.cs).
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        /// <summary>
        /// Toma sólo el Data Source de la cadena de Jet; el archivo debe existir, como en Jet.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            string ruta = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            Sqlite = new SqliteConnection("Data Source=" + ruta.Replace('\\', '/') + ";FailIfMissing=True");
        }

        public void Open()
        {
            DialectoJet.RegistrarFunciones();
            Sqlite.Open();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }

        /// <summary>
        /// Tables: una fila (TABLE_NAME) por tabla con el nombre de la tercera restricción.
        /// Columns: una fila (COLUMN_NAME, CHARACTER_MAXIMUM_LENGTH) por columna de esa tabla; el
        /// tamaño es n para un tipo TEXT(n) o VARCHAR(n).
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            string tabla = (string)restrictions[2];
            DataTable resultado = new DataTable();
            if (schema == OleDbSchemaGuid.Tables)
            {
                SqliteCommand comando = new SqliteCommand("SELECT name AS TABLE_NAME FROM sqlite_master WHERE type = 'table' AND name = @tabla COLLATE NOCASE", Sqlite);
                comando.Parameters.AddWithValue("@tabla", tabla);
                new SqliteDataAdapter(comando).Fill(resultado);
                return resultado;
            }

            resultado.Columns.Add("COLUMN_NAME", typeof(string));
            resultado.Columns.Add("CHARACTER_MAXIMUM_LENGTH", typeof(long));
            SqliteCommand columnas = new SqliteCommand("PRAGMA table_info(\"" + tabla.Replace("\"", "\"\"") + "\")", Sqlite);
            using (SqliteDataReader lector = columnas.ExecuteReader())
            {
                while (lector.Read())
                {
                    Match tamaño = Regex.Match(lector["type"].ToString(), @"\((\d+)\)");
                    resultado.Rows.Add(lector["name"].ToString(), tamaño.Success ? (object)long.Parse(tamaño.Groups[1].Value) : DBNull.Value);
                }
            }
            return resultado;
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbCommand
    {
        internal readonly SqliteCommand Sqlite;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Sqlite = new SqliteCommand(DialectoJet.Traducir(cmdText), connection.Sqlite);
        }

        /// <summary>
        /// Los parámetros van por posición, como los ? de Jet: uno sin nombre se liga en orden.
        /// </summary>
        public SqliteParameterCollection Parameters
        {
            get { return Sqlite.Parameters; }
        }

        public int ExecuteNonQuery()
        {
            return Sqlite.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Sqlite.ExecuteScalar();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand comando;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            comando = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            return new SqliteDataAdapter(comando.Sqlite).Fill(dataTable);
        }
    }
}
