/*
 * Runs the program's background tasks end to end against an HTTP server on port 8090 that lives in
 * the test process. These tasks are listing, transmitting, receiving responses, service status and
 * the Julian day. The main window is also driven through reflection to test the grid viewer, the
 * automatic timer and the history. Each test gets a fresh database, one active route whose out and
 * in folders sit in a new temporary folder, and the COVE schema copied next to the running
 * program. Tasks run through Correr, which starts a bwTareas worker and blocks until it completes,
 * while every notification raised meanwhile is collected in avisos.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EvriRia.Clases;
using EvriRia.Clases.Data;
using TorbeNex.Clases;
using TorbeNex.Clases.DB;
using Xunit;

namespace EvriRia.Tests
{
    /// <summary>
    /// El stand-in de los servicios, en este proceso, en 127.0.0.1:8090.
    /// </summary>
    public static class Servidor
    {
        /// <summary>
        /// The static initializer starts the server the first time Servidor is used. Every test
        /// class that calls Usar shares this single listener.
        /// </summary>
        public static readonly Servicios.ServidorHttp Http = Iniciar();

        private static Servicios.ServidorHttp Iniciar()
        {
            Servicios.ServidorHttp http = new Servicios.ServidorHttp(8090);
            http.Iniciar();
            return http;
        }

        public static void Usar()
        {
            Assert.NotNull(Http);
            // The service client points at the local server with a fixed token.
            // EstadoDelServicioYDiaJuliano changes the URL and calls Usar again afterwards to
            // restore it.
            WebServiceConfig.ServicioURL = "http://127.0.0.1:8090/gateway.php?token=";
            WebServiceConfig.Token = "prueba";
        }
    }

    /// <summary>
    /// Las tareas de bwTareas como las corre el programa, contra el stand-in del gateway, con una
    /// ruta activa en carpetas temporales.
    /// </summary>
    public class TransmisionTests : IDisposable
    {
        /// <summary>
        /// salida is created at once and becomes the route's out folder. entrada is left for the
        /// tasks to create, and tests read .err files and responses from it.
        /// </summary>
        private readonly string salida, entrada;
        private readonly string dia = DateTime.Now.DayOfYear.ToString("000");
        /// <summary>
        /// Avisar adds to this list under a lock, because notifications may come from worker
        /// threads as well as from the test thread.
        /// </summary>
        private readonly List<NotificationEventArgs> avisos = new List<NotificationEventArgs>();

        /// <summary>
        /// The comprobante appears twice through {0}{0}, so CadenasOriginalesCove expects two
        /// original strings.
        /// </summary>
        public const string Cove = "<solicitarRecibirCoveServicio xmlns='http://www.ventanillaunica.gob.mx/cove/ws/oxml/'>{0}{0}</solicitarRecibirCoveServicio>";
        /// <summary>
        /// The {0} slot sits between fechaExpedicion and numeroFacturaOriginal. Filling it with
        /// tipoFigura gives a valid COVE. Leaving it empty gives cove_mal.xml, whose .err file
        /// starts with "Line: " after transmitting.
        /// </summary>
        public const string Comprobante = "<comprobantes><tipoOperacion>TOCE.IMP</tipoOperacion><fechaExpedicion>2026-12-01</fechaExpedicion>{0}<numeroFacturaOriginal>F-1</numeroFacturaOriginal>" +
            "<emisor><tipoIdentificador>0</tipoIdentificador><identificacion>AAA010101AAA</identificacion><nombre>Emisor</nombre></emisor>" +
            "<destinatario><tipoIdentificador>0</tipoIdentificador><identificacion>BBB010101BBB</identificacion><nombre>Destino</nombre></destinatario>" +
            "<mercancias><descripcionGenerica>Tornillos</descripcionGenerica><claveUnidadMedida>C62</claveUnidadMedida><tipoMoneda>USD</tipoMoneda>" +
            "<cantidad>10</cantidad><valorUnitario>1.5</valorUnitario><valorTotal>15</valorTotal><valorDolares>15</valorDolares></mercancias></comprobantes>";

        public TransmisionTests()
        {
            Servidor.Usar();
            File.Delete(DBInfo.EvriRia.Path);
            string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            salida = Directory.CreateDirectory(Path.Combine(carpeta, "out")).FullName;
            entrada = Path.Combine(carpeta, "in");
            // An ID of "0" inserts a new row, which gets ID 1 in the new database; hand-built
            // Archivo objects use IdRuta 1 to match.
            ListDictionary ruta = new ListDictionary { { "ID", "0" }, { "Descripcion", "Norte" }, { "ActivaOut", "True" }, { "RutaOut", salida }, { "ActivaIn", "True" }, { "RutaIn", entrada } };
            new tblRutas(DBInfo.EvriRiaConnectionString).xml(XML.CrearXML(ruta, "insert"));
            AppConfig.DiaJuliano = dia;
            WebServiceConfig.Usuario = "usuario";
            WebServiceConfig.IDRA = "CT01";
            WebServiceConfig.EsAAA = false;
            //el esquema de COVE va junto al programa que corre, aquí el de las pruebas
            string recursos = Path.Combine(Application.StartupPath, "Resources");
            Directory.CreateDirectory(recursos);
            // The copy overwrites the existing file because every test's constructor copies it
            // again.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "Esquema.xsd"), Path.Combine(recursos, "Esquema.xsd"), true);
            // The handler is added per instance and removed in Dispose, so a finished test's list
            // no longer receives notifications.
            Notifications.AddNotification += Avisar;
        }

        public void Dispose()
        {
            Notifications.AddNotification -= Avisar;
        }

        private void Avisar(object sender, NotificationEventArgs e)
        {
            lock (avisos) avisos.Add(e);
        }

        /// <summary>
        /// The worker argument is {tarea, tipo, lista}, with lista left null for tasks that don't
        /// use one. An error from the worker is rethrown on the test thread. Otherwise the result
        /// array is returned after checking that element 0 echoes the task.
        /// </summary>
        public static object[] Correr(Tarea tarea, TipoTransmision tipo, List<Archivo> lista = null)
        {
            bwTareas bw = new bwTareas();
            object[] resultado = null;
            Exception error = null;
            ManualResetEvent listo = new ManualResetEvent(false);
            bw.RunWorkerCompleted += (s, e) => { error = e.Error; if (error == null) resultado = (object[])e.Result; listo.Set(); };
            bw.RunWorkerAsync(new object[] { tarea, tipo, lista });
            // If completion doesn't arrive within 60 seconds, the test fails here instead of
            // hanging.
            Assert.True(listo.WaitOne(60000));
            if (error != null) throw error;
            Assert.Equal(tarea, resultado[0]);
            return resultado;
        }

        private static List<Archivo> Listar(TipoTransmision tipo = TipoTransmision.Manual)
        {
            return (List<Archivo>)Correr(Tarea.ListarArchivosATransmitir, tipo)[2];
        }

        private static IEnumerable<string> Nombres(List<Archivo> lista)
        {
            // The ordinal sort makes the comparison independent of listing order. Digits sort
            // before lowercase letters, so "3070_240_..." comes before "cove_...".
            return lista.Select(a => a.Nombre_archivo).OrderBy(n => n, StringComparer.Ordinal);
        }

        private void Escribir(string nombre, string contenido)
        {
            File.WriteAllText(Path.Combine(salida, nombre), contenido);
        }

        private void EscribirArchivos()
        {
            // Using today's Julian day as the extension marks the file as today's. m3070003.001 in
            // the listing test has another extension and is left out.
            Escribir("m3070001." + dia, "500|1|3070|0000001|240|\n501|3070|0000001\n");
            Escribir("cove_bien.xml", string.Format(Cove, string.Format(Comprobante, "<tipoFigura>1</tipoFigura>")));
            Escribir("cove_mal.xml", string.Format(Cove, string.Format(Comprobante, "")));
            Escribir("ped_0000001.xml", "<trafico><patente>3070</patente><pedimento>0000001</pedimento></trafico>");
            Escribir("3070_240_0000001.pdf", "%PDF-1.4\n%%EOF\n");
        }

        [Fact]
        public void Listar_ArchivosDeHoySinLosEnviadosVaciosNiRotos()
        {
            EscribirArchivos();
            // Broken XML is left out of the listing, and a cove_roto.err file appears in the out
            // folder. The empty m file is left out as well.
            Escribir("cove_roto.xml", "<a><b></a>");
            Escribir("m3070002." + dia, "");
            Escribir("m3070003.001", "500|1|3070|0000003|240|");

            List<Archivo> lista = Listar();
            Assert.Equal(new[] { "3070_240_0000001.pdf", "cove_bien.xml", "cove_mal.xml", "m3070001." + dia, "ped_0000001.xml" }, Nombres(lista));
            Assert.True(File.Exists(Path.Combine(salida, "cove_roto.err")));
            Assert.Equal(salida, lista[0].Ruta.RutaOut);

            // Once the pdf is stored as transmitted, a second listing no longer returns it.
            new tblArchivos(DBInfo.EvriRiaConnectionString).xml(XML.CrearXML(lista.Single(a => a.SubTipo == "pdf"), "insert"));
            Assert.DoesNotContain("3070_240_0000001.pdf", Listar().Select(a => a.Nombre_archivo));

            // With m files off and COVE on, the automatic listing returns only the two COVE files.
            // Flags are reset afterwards because AppConfig values carry over between tests.
            AppConfig.Archivos_m = false;
            AppConfig.Archivos_COVE = true;
            Assert.Equal(new[] { "cove_bien.xml", "cove_mal.xml" }, Nombres(Listar(TipoTransmision.Automatico)));
            AppConfig.Archivos_COVE = false;

            // With EsAAA set, the listing keeps only the validation file.
            WebServiceConfig.EsAAA = true;
            Assert.Equal(new[] { "m3070001." + dia }, Listar().Select(a => a.Nombre_archivo));
            WebServiceConfig.EsAAA = false;

            WebServiceConfig.IDRA = "";
            Assert.Null(Listar());
        }

        [Fact]
        public void Transmitir_CadaTipoYRecibirLasRespuestas()
        {
            EscribirArchivos();
            Escribir("3070_240_0000099.pdf", "%PDF-1.4\n%%EOF\n");
            Escribir("cove_tarde.xml", string.Format(Cove, string.Format(Comprobante, "<tipoFigura>1</tipoFigura>")));
            // cove_tarde.xml is valid when listed and broken afterwards. The transmit task then
            // writes cove_tarde.err to the in folder instead of sending it.
            List<Archivo> lista = Listar();
            //se rompe después de listarlo
            Escribir("cove_tarde.xml", "<a><b></a>");
            Correr(Tarea.Transmitir, TipoTransmision.Manual, lista);
            //el pdf de un pedimento que el gateway no tiene no queda terminado
            Assert.False(lista.Single(a => a.Nombre_archivo == "3070_240_0000099.pdf").Finalizado);
            Assert.True(File.Exists(Path.Combine(entrada, "cove_tarde.err")));

            tblArchivos archivos = new tblArchivos(DBInfo.EvriRiaConnectionString);
            List<Archivo> enviados = archivos.getTransmitidos();
            // Only four of the listed files are stored. cove_mal fails the schema, cove_tarde is
            // broken, and the 0000099 pdf is not finished.
            Assert.Equal(new[] { "3070_240_0000001.pdf", "cove_bien.xml", "m3070001." + dia, "ped_0000001.xml" }, Nombres(enviados));
            Archivo validacion = enviados.Single(a => a.Nombre_archivo == "m3070001." + dia);
            Assert.Equal("pedimento", validacion.Tipo_archivo);
            Assert.Equal("240", validacion.Aduana);
            Assert.StartsWith("Line: ", File.ReadAllText(Path.Combine(entrada, "cove_mal.err")));
            // ped_0000001.xml is stored as transmitted and also leaves an .err file in the in
            // folder naming the pedimento.
            Assert.Contains("pedimento '0000001'", File.ReadAllText(Path.Combine(entrada, "ped_0000001.err")));
            // The four FileSent notifications match the four stored rows.
            Assert.Equal(4, avisos.Count(a => a.Type == NotificationType.FileSent));
            Assert.Single(avisos, a => a.Type == NotificationType.Error && a.Message.StartsWith("cove_mal.xml"));

            //un archivo que el gateway nunca recibió queda sin respuesta
            Archivo perdido = new Archivo { Nombre_archivo = "m3070009." + dia, IdRuta = 1, Año = DateTime.Now.Year, Dia_juliano = dia, Aduana = "240", Porcentaje = 10 };
            archivos.xml(XML.CrearXML(perdido, "insert"));

            AppConfig.CarpetaRespuestas = true;
            AppConfig.CarpetaAduana = true;
            Correr(Tarea.Recibir, TipoTransmision.Manual);
            AppConfig.CarpetaRespuestas = false;
            AppConfig.CarpetaAduana = false;

            // With both folder flags on, responses go to in/Respuestas/<aduana>, here 240.
            string respuestas = Path.Combine(entrada, "Respuestas", "240");
            // The CAAAREM response replaces the leading m of the name with a, and the customs
            // response uses r.
            Assert.StartsWith("CAAAREM: m3070001." + dia, File.ReadAllText(Path.Combine(respuestas, "a3070001." + dia)));
            Assert.StartsWith("Aduana 240: m3070001." + dia, File.ReadAllText(Path.Combine(respuestas, "r3070001." + dia)));
            validacion = archivos.getTransmitidos().Single(a => a.Nombre_archivo == "m3070001." + dia);
            Assert.True(validacion.Finalizado);
            Assert.Equal(100, validacion.Porcentaje);
            Assert.Equal("5 min.", validacion.Tiempo);
            perdido = archivos.getNoFinalizados().Single();
            // One unanswered receive raises IntentosRespuesta from 0 to 1 and Porcentaje from 10
            // to 20.
            Assert.Equal(1, perdido.IntentosRespuesta);
            Assert.Equal(20, perdido.Porcentaje);
            Assert.Single(avisos, a => a.Type == NotificationType.FileRecived);

            //el mismo archivo otra vez en el día
            Escribir("m3070001." + dia, "500|1|3070|0000001|240|");
            // Even with its stored row deleted, sending the same file again on the same day still
            // raises an Alert saying it was already sent.
            new Clases.Data.tblArchivos(DBInfo.EvriRiaConnectionString).xml(XML.CrearXML(new ListDictionary { { "ID", validacion.ID } }, "delete"));
            Correr(Tarea.Transmitir, TipoTransmision.Manual, Listar());
            Assert.Contains(avisos, a => a.Type == NotificationType.Alert && a.Message.Contains("ya ha sido enviado"));
        }

        [Fact]
        public void EstadoDelServicioYDiaJuliano()
        {
            Assert.Equal("True|" + Environment.MachineName, Correr(Tarea.WebServiceStatus, TipoTransmision.Manual)[2]);

            // GetDiaJuliano completes asynchronously. The loop polls for up to 100 × 100 ms until
            // the "000" marker is replaced.
            AppConfig.DiaJuliano = "000";
            new bwTareas().GetDiaJuliano();
            for (int i = 0; i < 100 && AppConfig.DiaJuliano == "000"; i++) Thread.Sleep(100);
            Assert.Equal(dia, AppConfig.DiaJuliano);

            WebServiceConfig.ServicioURL = "http://127.0.0.1:8099/gateway.php?token=";
            Assert.Equal("False", Correr(Tarea.WebServiceStatus, TipoTransmision.Manual)[2]);
            //sin servidor el día juliano se queda como estaba
            bwTareas tareas = new bwTareas();
            ManualResetEvent respondio = new ManualResetEvent(false);
            // Hooking the private client's completion event shows that the failed call has
            // finished before the day is checked as unchanged.
            VentanasTests.Campo<TorbeNex.GarvelixWS.garvelixm3>(tareas, "serv").getDiaJulianoCompleted += (s, e) => respondio.Set();
            tareas.GetDiaJuliano();
            Assert.True(respondio.WaitOne(30000));
            Assert.Equal(dia, AppConfig.DiaJuliano);
            Servidor.Usar();
        }

        #region Ventana principal

        /// <summary>
        /// Envía y recibe un archivo de validación, como lo hacen "Transmitir" y "Recibir respuestas"
        /// </summary>
        private void EnviarYRecibir(string nombre)
        {
            Escribir(nombre, "500|1|3070|0000001|240|\n");
            Correr(Tarea.Transmitir, TipoTransmision.Manual, Listar());
            Correr(Tarea.Recibir, TipoTransmision.Manual);
        }

        [Fact]
        public void VisorDeArchivos_DesdeElGridMuestraElEnviadoYSusRespuestas()
        {
            EnviarYRecibir("m3070011." + dia);
            // A stubs/bin folder five levels above the output is put first on PATH, so the
            // open-folder command is looked up there first.
            string explorador = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "bin"));
            Environment.SetEnvironmentVariable("PATH", explorador + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            HiloUI.Ejecutar(() =>
            {
                using (frmPrincipal principal = new frmPrincipal())
                {
                    principal.Show();
                    EvriRiaDGV grid = VentanasTests.Campo<EvriRiaDGV>(principal, "dgvTransmitidos");
                    // Setting the current cell selects the row that the context menu works on.
                    grid.CurrentCell = grid.Rows[0].Cells["Nombre_archivo"];
                    grid.ContextMenuStrip.Items["mnuVerArchivos"].PerformClick();
                    using (frmVisorArchivos visor = Application.OpenForms.OfType<frmVisorArchivos>().Single())
                    {
                        ToolStripComboBox archivos = VentanasTests.Campo<ToolStripComboBox>(visor, "cmbArchivos");
                        // The viewer lists the sent file from the out folder and then its a and r
                        // responses from the in folder, with paths joined by a backslash.
                        Assert.Equal(new[] { salida + "\\m3070011." + dia, entrada + "\\a3070011." + dia, entrada + "\\r3070011." + dia }, archivos.Items.Cast<string>());
                        // Index 2 is the r response, the one from customs.
                        archivos.SelectedIndex = 2;
                        Assert.StartsWith("Aduana 240: m3070011." + dia, VentanasTests.Campo<RichTextBox>(visor, "txtArchivo").Text);
                        VentanasTests.Manejador(visor, "btnAbrirCarpeta_Click");
                    }
                }
            });
        }

        [Fact]
        public void TransmisionAutomatica_UnTicListaEnviaYRecibeLosTiposEncendidos()
        {
            Escribir("m3070012." + dia, "500|1|3070|0000001|240|\n");
            Escribir("ped_0000012.xml", "<trafico><patente>3070</patente><pedimento>0000012</pedimento></trafico>");
            AppConfig.Archivos_m = true;
            HiloUI.Ejecutar(() =>
            {
                using (frmPrincipal principal = new frmPrincipal())
                {
                    principal.Show();
                    // The tick handler is called directly instead of waiting for the timer. A
                    // status label starting with Recibir means listing and transmitting have
                    // already run.
                    VentanasTests.Manejador(principal, "tmrAutomatico_Tick");
                    HiloUI.Esperar(() => VentanasTests.Campo<ToolStripStatusLabel>(principal, "lblEstado").Text.StartsWith(Tarea.Recibir.ToString()));
                }
            });
            AppConfig.Archivos_m = false;

            Archivo enviado = new tblArchivos(DBInfo.EvriRiaConnectionString).getTransmitidos().Single();
            Assert.Equal("m3070012." + dia, enviado.Nombre_archivo);
            Assert.Equal(TipoTransmision.Automatico, enviado.Tipo_transmision);
            Assert.True(enviado.Finalizado);
            Assert.True(File.Exists(Path.Combine(entrada, "r3070012." + dia)));
        }

        [Fact]
        public void Historial_RangoDeFechasYRecibirDeNuevoElArchivoElegido()
        {
            EnviarYRecibir("m3070013." + dia);
            tblArchivos archivos = new tblArchivos(DBInfo.EvriRiaConnectionString);
            HiloUI.Ejecutar(() =>
            {
                using (frmPrincipal principal = new frmPrincipal())
                {
                    principal.Show();
                    EvriRiaDGV historial = VentanasTests.Campo<EvriRiaDGV>(principal, "dgvHistorial");
                    // buscar waits for the first load, sets the range in days relative to today
                    // and clicks search. It then waits until DataSource is replaced, because the
                    // history loads asynchronously.
                    Action<int, int> buscar = (desde, hasta) =>
                    {
                        HiloUI.Esperar(() => historial.DataSource != null);
                        object anterior = historial.DataSource;
                        VentanasTests.Campo<DateTimePicker>(principal, "dtpDesde").Value = DateTime.Today.AddDays(desde);
                        VentanasTests.Campo<DateTimePicker>(principal, "dtpHasta").Value = DateTime.Today.AddDays(hasta);
                        VentanasTests.Manejador(principal, "btnBuscarHistorial_Click");
                        HiloUI.Esperar(() => historial.DataSource != anterior);
                    };
                    // A range from three days ago to yesterday leaves out today's file, so the
                    // grid is empty.
                    buscar(-3, -1);
                    Assert.Equal(0, historial.RowCount);
                    buscar(-1, 0);
                    Assert.Equal("m3070013." + dia, historial.Rows.Cast<DataGridViewRow>().Single().Cells["Nombre_archivo"].Value);

                    historial.ContextMenuStrip.Items["mnuRecibirRespuesta"].PerformClick();
                    Archivo pendiente = archivos.getNoFinalizados().Single();
                    // The Recibir respuesta menu makes the row pending again with Porcentaje 80,
                    // and btnRecibir_Click brings it back to 100.
                    Assert.Equal(80, pendiente.Porcentaje);

                    VentanasTests.Manejador(principal, "btnRecibir_Click");
                    HiloUI.Esperar(() => VentanasTests.Campo<ToolStripStatusLabel>(principal, "lblEstado").Text.StartsWith(Tarea.Recibir.ToString()));
                }
            });
            Assert.Empty(archivos.getNoFinalizados());
            Assert.Equal(100, archivos.getTransmitidos().Single().Porcentaje);

            //sin base de datos que leer, el historial avisa y el programa sigue
            HiloUI.Ejecutar(() =>
            {
                using (frmPrincipal principal = new frmPrincipal())
                {
                    principal.Show();
                    EvriRiaDGV historial = VentanasTests.Campo<EvriRiaDGV>(principal, "dgvHistorial");
                    HiloUI.Esperar(() => historial.DataSource != null);
                    // Writing text over the database file makes the next history load fail. The
                    // test expects an Error notification and the default cursor restored.
                    File.WriteAllText(DBInfo.EvriRia.Path, "no es una base de datos");
                    VentanasTests.Manejador(principal, "btnBuscarHistorial_Click");
                    HiloUI.Esperar(() => avisos.Any(a => a.Type == NotificationType.Error && a.Message.StartsWith("No se pudo cargar el historial")));
                    Assert.Equal(Cursors.Default, historial.Parent.Cursor);
                }
            });
            // The unreadable file is removed so later tests create a new database.
            File.Delete(DBInfo.EvriRia.Path);
        }

        #endregion

        [Fact]
        public void CadenasOriginalesCove_UnaPorComprobante()
        {
            Escribir("cove_bien.xml", string.Format(Cove, string.Format(Comprobante, "<tipoFigura>1</tipoFigura>")));
            List<string> cadenas = XML.GetCadenasOriginalesCove(Path.Combine(salida, "cove_bien.xml"));
            Assert.Equal(2, cadenas.Count);
            // Fields are joined with pipes in document order, with a pipe at both ends, and
            // tipoFigura's 1 follows the expedition date.
            Assert.Equal("|TOCE.IMP|2026-12-01|1|F-1|0|AAA010101AAA|Emisor|0|BBB010101BBB|Destino|Tornillos|C62|USD|10|1.5|15|15|", cadenas[0]);
        }
    }
}
