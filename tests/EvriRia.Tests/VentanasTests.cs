/*
 * Provides the single-thread harness and reflection helpers for the window tests, and tests the
 * configuration form, the support request and the main window's notification list. HiloUI runs
 * every Ejecutar action on one background thread that drains a queue, blocks the caller until the
 * action ends and rethrows its exception. Esperar pumps window messages on that thread while it
 * polls. Manejador and Campo reach private handlers and fields by name, so a renamed member fails
 * with a NullReferenceException when the test runs. Each test first points the services at the
 * local server and deletes the database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvriRia.Clases;
using EvriRia.Clases.Data;
using TorbeNex.Clases;
using TorbeNex.Clases.DB;
using Xunit;

namespace EvriRia.Tests
{
    /// <summary>
    /// Lo de Windows Forms de las pruebas corre en un solo hilo, como en el programa: bajo Mono,
    /// lo que vuelve al hilo de la ventana (RunWorkerCompleted, BeginInvoke) va al primer hilo que
    /// usó Windows Forms.
    /// </summary>
    public static class HiloUI
    {
        /// <summary>
        /// The queue is unbounded, and the thread started in the static constructor is the only one
        /// that runs its actions.
        /// </summary>
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> pendientes = new System.Collections.Concurrent.BlockingCollection<Action>();

        static HiloUI()
        {
            // This is a background thread, so the consuming loop, which blocks forever, does not
            // keep the test process alive.
            new System.Threading.Thread(() => { foreach (Action accion in pendientes.GetConsumingEnumerable()) accion(); }) { IsBackground = true }.Start();
        }

        public static void Ejecutar(Action Accion)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo error = null;
            using (System.Threading.ManualResetEventSlim listo = new System.Threading.ManualResetEventSlim())
            {
                // The exception is captured inside the action and listo is set either way, so Wait
                // never hangs when an action throws.
                pendientes.Add(() => { try { Accion(); } catch (Exception ex) { error = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex); } listo.Set(); });
                listo.Wait();
            }
            // ExceptionDispatchInfo.Throw keeps the original stack trace of the failure.
            if (error != null) error.Throw();
        }

        /// <summary>
        /// Atiende los mensajes de la ventana hasta que se cumpla la condición, o falla
        /// </summary>
        public static void Esperar(Func<bool> Condicion)
        {
            // The loop makes up to 1500 rounds of 20 ms, about 30 seconds. DoEvents each round
            // lets BeginInvoke and RunWorkerCompleted callbacks run, and the assert checks the
            // condition one last time.
            for (int i = 0; i < 1500 && !Condicion(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.True(Condicion());
        }
    }

    /// <summary>
    /// Las ventanas del programa, por sus propios manejadores, bajo Xvfb.
    /// </summary>
    public class VentanasTests
    {
        public VentanasTests()
        {
            Servidor.Usar();
            File.Delete(DBInfo.EvriRia.Path);
        }

        /// <summary>
        /// Corre el manejador de eventos privado que un botón o menú del objeto llamaría
        /// </summary>
        public static void Manejador(object objeto, string nombre)
        {
            // The handler gets the object itself as sender and EventArgs.Empty as its arguments.
            objeto.GetType().GetMethod(nombre, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objeto, new object[] { objeto, EventArgs.Empty });
        }

        /// <summary>
        /// Un control o componente privado de la ventana, por el nombre de su campo
        /// </summary>
        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);
        }

        private static Control Control(Control padre, string nombre)
        {
            // The search covers all nested controls. Single fails if the name is missing or
            // appears more than once.
            return padre.Controls.Find(nombre, true).Single();
        }

        [Fact]
        public void Configuracion_GuardaRutaYAjustes()
        {
            HiloUI.Ejecutar(() =>
            {
                using (frmConfiguracion configuracion = new frmConfiguracion())
                {
                    configuracion.Show();
                    Control(configuracion, "Descripcion").Text = "Norte";
                    Control(configuracion, "RutaOut").Text = "/tmp/norte";
                    Control(configuracion, "RutaIn").Text = "/tmp/norte/in";
                    Manejador(configuracion, "btnGuardarRuta_Click");
                    //la ruta guardada se vuelve a guardar sin tildar
                    ((CheckBox)Control(configuracion, "ActivaOut")).Checked = false;
                    Manejador(configuracion, "btnGuardarRuta_Click");
                    //una ruta nueva sin tildar también queda inactiva
                    Manejador(configuracion, "btnNuevaRuta_Click");
                    Control(configuracion, "Descripcion").Text = "Sur";
                    Control(configuracion, "RutaOut").Text = "/tmp/sur";
                    ((CheckBox)Control(configuracion, "ActivaOut")).Checked = false;
                    Manejador(configuracion, "btnGuardarRuta_Click");
                    Control(configuracion, "Password").Text = "contraseña";
                    Control(configuracion, "Patente").Text = "3070";
                    Control(configuracion, "ServidorSMTP").Text = "127.0.0.1";
                    ((CheckBox)Control(configuracion, "Archivos_COVE")).Checked = true;
                    // btnGuardar_Click saves the general settings, separately from the route
                    // buttons.
                    Manejador(configuracion, "btnGuardar_Click");
                }
                Ruta ruta = new tblRutas(DBInfo.EvriRiaConnectionString).getRuta("/tmp/norte");
                Assert.Equal("Norte", ruta.Descripcion);
                Assert.Equal("/tmp/norte/in", ruta.RutaIn);
                Assert.False(ruta.ActivaOut);
                Assert.False(ruta.ActivaIn);
                Assert.False(new tblRutas(DBInfo.EvriRiaConnectionString).getRuta("/tmp/sur").ActivaOut);
                // Both routes end up inactive, so no active route is left.
                Assert.Empty(new tblRutas(DBInfo.EvriRiaConnectionString).getRutasActivas());
                //WebService.config es de todos los usuarios: la contraseña no va en claro
                Assert.Equal("contraseña", WebServiceConfig.Password);
                Assert.DoesNotContain("contraseña", File.ReadAllText(Paths.CommonPath + "\\WebService.config"));
                Assert.Equal("127.0.0.1", AppConfig.ServidorSMTP);
                Assert.Equal("3070", AppConfig.Patente);
                Assert.True(AppConfig.Archivos_COVE);
                // The flag is reset because AppConfig values carry over to other tests.
                AppConfig.Archivos_COVE = false;
            });
        }

        [Fact]
        public void SolicitarSoporte_DejaElMensajeEnElSmtp()
        {
            HiloUI.Ejecutar(() =>
            {
                string correo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                new Servicios.Smtp(25, correo).Iniciar();
                AppConfig.ServidorSMTP = "127.0.0.1";

                using (Form ventana = new Form())
                {
                    TabControl pestañas = new TabControl();
                    TabPage pagina = new TabPage();
                    // The grid is placed by hand in a tab page inside a TabControl instead of
                    // coming from frmPrincipal.
                    EvriRiaDGV grid = new EvriRiaDGV { Tipo = TipoGrid.Historial };
                    pagina.Controls.Add(grid);
                    pestañas.TabPages.Add(pagina);
                    ventana.Controls.Add(pestañas);
                    ventana.Show();
                    Archivo archivo = new Archivo { Nombre_archivo = "m3070001.347", IntentosRespuesta = 7, Ruta = new Ruta() };
                    grid.DataSource = new List<Archivo> { archivo };
                    grid.CurrentCell = grid.Rows[0].Cells["Nombre_archivo"];

                    //cierra el aviso de "mensaje enviado"
                    Timer cerrar = new Timer { Interval = 200 };
                    // Each tick closes every open form except the test window. ToList copies the
                    // list first, so closing forms doesn't change the collection while it is being
                    // read.
                    cerrar.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != ventana).ToList()) f.Close(); };
                    cerrar.Start();
                    Manejador(grid, "mnuSolicitarSoporte_Click");
                    cerrar.Stop();
                }
                string mensaje = File.ReadAllText(Directory.GetFiles(correo).Single());
                // The message must be addressed to the support address and name the selected file.
                Assert.Contains("To: soporte@garvelix.net", mensaje);
                Assert.Contains("m3070001.347", mensaje);
            });
        }

        [Fact]
        public void Principal_MuestraLasNotificaciones()
        {
            string[] columnas = AppConfig.ColumnasGridHistorial;
            AppConfig.ColumnasGridHistorial = new[] { "fillColumn", "NumberColumn", "Idra" };
            HiloUI.Ejecutar(() =>
            {
                using (frmPrincipal principal = new frmPrincipal())
                {
                    principal.Show();
                    //el menú de columnas del historial sigue su propia lista
                    EvriRiaDGV historial = Campo<EvriRiaDGV>(principal, "dgvHistorial");
                    ToolStripMenuItem menuColumnas = (ToolStripMenuItem)historial.ContextMenuStrip.Items["mnuColumnas"];
                    // Idra is in the list, so its item is checked, while Aduana is not.
                    Assert.True(((ToolStripMenuItem)menuColumnas.DropDownItems["Idra"]).Checked);
                    Assert.False(((ToolStripMenuItem)menuColumnas.DropDownItems["Aduana"]).Checked);
                    AppConfig.ColumnasGridHistorial = columnas;

                    Notifications.Add(NotificationType.FileSent, "El archivo 'prueba' ha sido enviado");
                    ListView lista = principal.lstNotificaciones;
                    // Polls for up to 50 × 20 ms, pumping messages, until the notification shows
                    // up in the list.
                    for (int i = 0; i < 50 && lista.Items.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    // The message sits in the third column, and the item's ImageIndex equals the
                    // notification type's numeric value.
                    Assert.Equal("El archivo 'prueba' ha sido enviado", lista.Items[0].SubItems[2].Text);
                    Assert.Equal((int)NotificationType.FileSent, lista.Items[0].ImageIndex);
                    // The small image list holds seven images.
                    Assert.Equal(7, lista.SmallImageList.Images.Count);
                }
            });
        }
    }
}
