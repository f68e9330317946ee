using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using EvriRia.Clases;
using EvriRia.Clases.Data;
using TorbeNex.Clases;
using TorbeNex.Clases.DB;
using Xunit;

namespace EvriRia.Tests
{
    /// <summary>
    /// Las tablas sobre EvriRia.mdb, como las llama el programa; cada prueba empieza sin el archivo.
    /// </summary>
    public class TablasTests
    {
        public TablasTests()
        {
            // File.Delete does nothing when the file is missing, so the first test also starts
            // cleanly.
            File.Delete(DBInfo.EvriRia.Path);
            // The "000" format pads the day of year to three digits, so the 32nd day becomes
            // "032". NuevoArchivo copies this value into Dia_juliano.
            AppConfig.DiaJuliano = DateTime.Now.DayOfYear.ToString("000");
        }

        private static Response Ruta(tblRutas tabla, string operacion, int id, string descripcion, string rutaOut, bool activaOut = true)
        {
            // ActivaOut is sent as the string "True" for an active route and as an empty string
            // for an inactive one. ActivaIn and RutaIn are always empty here, so these routes only
            // work outgoing.
            ListDictionary campos = new ListDictionary { { "ID", id }, { "Descripcion", descripcion }, { "ActivaOut", activaOut ? "True" : "" }, { "RutaOut", rutaOut }, { "ActivaIn", "" }, { "RutaIn", "" } };
            return tabla.xml(XML.CrearXML(campos, operacion));
        }

        [Fact]
        public void Rutas_InsertarActualizarBorrarYConsultar()
        {
            tblRutas rutas = new tblRutas(DBInfo.EvriRiaConnectionString);
            Assert.True(File.Exists(DBInfo.EvriRia.Path));
            Ruta(rutas, "insert", 0, "Norte", "/tmp/norte");
            Ruta(rutas, "insert", 0, "Sur", "/tmp/sur");
            Ruta(rutas, "insert", 1, "Norte 2", "/tmp/norte2");
            Ruta(rutas, "update", 2, "Sur", "/tmp/sur", false);

            // A select with an empty ID returns every row.
            Assert.Equal(2, rutas.xml(XML.CrearXML(new ListDictionary { { "ID", "" } }, "select")).RecordSet.Rows.Count);
            Assert.Equal("Norte 2", rutas.getRuta(1).Descripcion);
            Assert.Equal(2, rutas.getRuta("/tmp/sur").ID);
            Assert.Null(rutas.getRuta("/tmp/otra"));
            Assert.Equal(new[] { 1 }, rutas.getRutasActivas().Select(r => r.ID));

            Ruta(rutas, "delete", 1, "", "");
            Assert.Null(rutas.getRuta(1));
        }

        private static Archivo NuevoArchivo(string nombre, string tipo)
        {
            return new Archivo
            {
                Nombre_archivo = nombre, Tipo_archivo = tipo, IdRuta = 1, Año = DateTime.Now.Year,
                Dia_juliano = AppConfig.DiaJuliano, Usuario_transmitio = "usuario", Idra = "CT01", Aduana = "240"
            };
        }

        [Fact]
        public void Archivos_SeListanHastaFinalizar()
        {
            tblRutas rutas = new tblRutas(DBInfo.EvriRiaConnectionString);
            Ruta(rutas, "insert", 0, "Norte", "/tmp/norte");
            tblArchivos archivos = new tblArchivos(DBInfo.EvriRiaConnectionString);
            // The column size comes back as the string "255", not as a number.
            Assert.Equal("255", archivos.Campos["Nombre_archivo"].Size);
            // The apostrophe in the name checks that quotes survive both the insert and the later
            // lookups.
            archivos.xml(XML.CrearXML(NuevoArchivo("m3070'1.347", "pedimento"), "insert"));
            archivos.xml(XML.CrearXML(NuevoArchivo("m3070002.347", "901"), "insert"));

            Archivo enviado = archivos.getTransmitidos().Single();
            Assert.Equal("m3070'1.347", enviado.Nombre_archivo);
            Assert.Equal("/tmp/norte", enviado.Ruta.RutaOut);
            Assert.Single(archivos.getTransmitidos("pedimento"));
            Assert.Empty(archivos.getTransmitidos("COVE"));
            string hoy = Fechas.GetServerFormatDate(DateTime.Now);
            Assert.Single(archivos.getRangoFechas(hoy, hoy));
            // A range from three days ago to yesterday leaves out the row stored today.
            Assert.Empty(archivos.getRangoFechas(Fechas.GetServerFormatDate(DateTime.Now.AddDays(-3)), Fechas.GetServerFormatDate(DateTime.Now.AddDays(-1))));
            Assert.Equal(2, archivos.getNoFinalizados().Count);

            // Transmitido needs the name, the year and the route ID to match together. Changing
            // either the year or the route gives false.
            Assert.True(archivos.Transmitido("m3070'1.347", DateTime.Now.Year, 1));
            Assert.False(archivos.Transmitido("m3070'1.347", DateTime.Now.Year - 1, 1));
            Assert.False(archivos.Transmitido("m3070'1.347", DateTime.Now.Year, 2));

            enviado.Finalizado = true;
            enviado.Respuesta_Aduanas = "a3070'1.347";
            enviado.Respuesta_Aduanas_fecha = enviado.Fecha_transmitido.AddMinutes(7).ToString("yyyy-MM-dd HH:mm:ss");
            archivos.xml(XML.CrearXML(enviado, "update"));

            Assert.Single(archivos.getNoFinalizados());
            Assert.Equal("7 min.", archivos.getTransmitidos().Single().Tiempo);

            //un insert con el ID de una fila que ya existe la actualiza
            enviado.Respuesta_CAAAREM = "a3070'1.347";
            archivos.xml(XML.CrearXML(enviado, "insert"));
            Assert.Equal("a3070'1.347", archivos.getTransmitidos().Single().Respuesta_CAAAREM);
        }

        [Fact]
        public void Facturas_InsertarTimbrarYBorrar()
        {
            tblFacturacion facturas = new tblFacturacion(DBInfo.EvriRiaConnectionString);
            facturas.insert("ABC123", "factura1.xml");
            facturas.insert("DEF456", "factura2.xml");
            Assert.Equal(2, facturas.Id);
            Assert.True(facturas.ExisteArchivo("DEF456"));
            Assert.False(facturas.ExisteArchivo("XYZ"));

            // update, select and delete act on the row in Id, which is 2 after the two inserts.
            // The last argument is stored as Fecha_Cancelado.
            facturas.update("2026-01-02 10:11:12", "UUID-2", "0001", "sello", "000", "Timbrado", "", "false", "", "2026-01-03 09:00:00");
            System.Data.DataRow fila = facturas.select().RecordSet.Rows[0];
            Assert.Equal("factura2.xml", fila["NombreArchivo"]);
            Assert.Equal("UUID-2", fila["UUID"]);
            Assert.Equal(new DateTime(2026, 1, 3, 9, 0, 0), fila["Fecha_Cancelado"]);

            //sin cancelar la fecha de cancelación queda vacía
            Assert.False(facturas.update("2026-01-02 10:11:12", "UUID-2", "0001", "sello", "000", "Timbrado", "", "false", "", "").Error);
            Assert.Equal(DBNull.Value, facturas.select().RecordSet.Rows[0]["Fecha_Cancelado"]);

            // After the delete, resetting Id to 0 makes select return the one remaining row.
            facturas.delete();
            facturas.Id = 0;
            Assert.Equal(1, facturas.select().RecordSet.Rows.Count);
        }

        [Fact]
        public void Query_ConErrorRegresaElMensajeSinFilas()
        {
            // The table is built only to create the database file. That way the query fails
            // because the table is missing, not because the file is.
            new tblRutas(DBInfo.EvriRiaConnectionString);
            // A failing query does not throw. It returns Error set to true, the provider's message
            // naming the table, and a null RecordSet.
            Response r = new dbManager(DBInfo.EvriRiaConnectionString).Query("SELECT * FROM NoExiste");
            Assert.True(r.Error);
            Assert.Contains("NoExiste", r.Mensaje);
            Assert.Null(r.RecordSet);
        }
    }
}
