// Parte del stand-in del motor Jet (ver OleDb.cs): cambia al dialecto de SQLite sólo lo que el SQL
// del programa usa de Jet, y registra en SQLite las funciones de Jet que ese SQL llama.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class DialectoJet
    {
        private static bool registradas;

        /// <summary>
        /// Fuera de las cadenas entre comillas: '&amp;' (unión de texto) pasa a '||', COUNTER a
        /// INTEGER y @@IDENTITY a last_insert_rowid().
        /// </summary>
        internal static string Traducir(string sql)
        {
            StringBuilder resultado = new StringBuilder();
            foreach (Match parte in Regex.Matches(sql, "'(?:[^']|'')*'|[^']+"))
            {
                if (parte.Value.StartsWith("'"))
                {
                    resultado.Append(parte.Value);
                    continue;
                }
                string texto = parte.Value.Replace("&", "||").Replace("@@IDENTITY", "last_insert_rowid()");
                resultado.Append(Regex.Replace(texto, @"\bCOUNTER\b", "INTEGER", RegexOptions.IgnoreCase));
            }
            return resultado.ToString();
        }

        internal static void RegistrarFunciones()
        {
            if (registradas) return;
            SqliteFunction.RegisterFunction(typeof(IIf));
            SqliteFunction.RegisterFunction(typeof(DateDiff));
            SqliteFunction.RegisterFunction(typeof(DateValue));
            SqliteFunction.RegisterFunction(typeof(Now));
            registradas = true;
        }

        /// <summary>
        /// Fecha de un valor de SQLite (texto o DateTime); null si no es una fecha.
        /// </summary>
        private static DateTime? Fecha(object valor)
        {
            if (valor is DateTime) return (DateTime)valor;
            DateTime fecha;
            if (valor != null && DateTime.TryParse(valor.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha)) return fecha;
            return null;
        }

        /// <summary>
        /// IIf(condición, si_verdadero[, si_falso]); sin tercer argumento un falso da Null.
        /// </summary>
        [SqliteFunction(Name = "IIF", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class IIf : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                bool verdadero = args[0] != null && !(args[0] is DBNull) && Convert.ToInt64(args[0]) != 0;
                return verdadero ? args[1] : (args.Length > 2 ? args[2] : null);
            }
        }

        /// <summary>
        /// DateDiff('n', inicio, fin): los límites de minuto que hay de inicio a fin.
        /// </summary>
        [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? inicio = Fecha(args[1]), fin = Fecha(args[2]);
                if (args[0].ToString() != "n" || inicio == null || fin == null) return null;
                return (long)Math.Floor((fin.Value - inicio.Value.AddSeconds(-inicio.Value.Second).AddMilliseconds(-inicio.Value.Millisecond)).TotalMinutes);
            }
        }

        /// <summary>
        /// DateValue(fecha): la parte de fecha, como yyyy-MM-dd para que se compare en orden.
        /// </summary>
        [SqliteFunction(Name = "DATEVALUE", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class DateValue : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? fecha = Fecha(args[0]);
                return fecha == null ? null : fecha.Value.ToString("yyyy-MM-dd");
            }
        }

        [SqliteFunction(Name = "NOW", Arguments = 0, FuncType = FunctionType.Scalar)]
        private sealed class Now : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
    }
}
