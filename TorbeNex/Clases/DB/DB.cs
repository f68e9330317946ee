using System.Data.OleDb;

using MySql.Data.MySqlClient;

namespace TorbeNex.Clases.DB
{
    /// <summary>
    /// How a query is executed and what kind of result it returns.
    /// </summary>
    enum TipoQuery
    {
        /// <summary>
        /// Ejecutamos el query y regresamos la cantidad de columnas afectadas (Update, Delete)
        /// </summary>
        ExecuteQuery,

        /// <summary>
        /// Ejecutamos el query y regresamos un DataRead con información
        /// </summary>
        ExecuteReader
    }

    /// <summary>
    /// Database provider to connect with: OLE DB or MySQL.
    /// </summary>
    enum TipoDB
    {
        OleDb,
        MySql
    }
}
