/*
 * Carries an operation's outcome: an error flag, a message and an optional result table, all
 * changeable through properties.
 */
using System.Data;

namespace TorbeNex.Clases
{
    public class Response
    {
        private bool error;
        private string mensaje;
        private DataTable recordSet;

        /// <summary>
        /// Defaults to success with an empty message and no table.
        /// </summary>
        public Response()
        {
            this.Error = false;
            this.Mensaje = string.Empty;
            this.RecordSet = null;
        }
        /// <summary>
        /// Leaves RecordSet null, so callers should check it before reading rows.
        /// </summary>
        public Response(bool Error, string Mensaje)
        {
            this.Error = Error;
            this.Mensaje = Mensaje;
            this.RecordSet = null;
        }

        /// <summary>
        /// The table is stored by reference.
        /// </summary>
        public Response(bool Error, string Mensaje, DataTable Tabla)
        {
            this.Error = Error;
            this.Mensaje = Mensaje;
            this.RecordSet = Tabla;
        }

        public bool Error { get => this.error; set => this.error = value; }

        public string Mensaje { get => this.mensaje; set => this.mensaje = value; }
        public DataTable RecordSet { get => recordSet; set => recordSet = value; }
    }
}
