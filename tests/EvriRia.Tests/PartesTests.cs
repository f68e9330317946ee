/*
 * Each test builds a public part directly and checks only its observable results. Panel tests run
 * inside HiloUI.Ejecutar and call the panel's private click handlers by name through
 * VentanasTests.Manejador. The update check is pointed at temporary manifest files through the
 * static WebServiceConfig.URLActualizaciones, which the test sets back at its end. The Twitter
 * reader is fed by posting to the HTTP service on local port 8090 through a proxy before reading.
 * The old-config test writes a real config file under LocalApplicationData, and a new
 * EvriRiaOldConfig reads it back to check that setters persist.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using EvriRia.Clases;
using TorbeNex.Clases;
using TorbeNex.Controles;
using Xunit;

namespace EvriRia.Tests
{
    /// <summary>
    /// Las partes públicas que el programa no llama: MultiplePanel, UpdateChecker, TwitterReader,
    /// EvriRiaOldConfig y XML.IsValidXML.
    /// </summary>
    public class PartesTests
    {
        /// <summary>
        /// Writes the text to a new GUID-named .xml file in the temp folder and returns its path,
        /// so no two calls share a file; the files are never deleted.
        /// </summary>
        private static string Temporal(string contenido)
        {
            string ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(ruta, contenido);
            return ruta;
        }

        [Fact]
        public void MultiplePanel_AgregarQuitarYElegir()
        {
            HiloUI.Ejecutar(() =>
            {
                using (Form forma = new Form())
                {
                    MultiplePanel paneles = new MultiplePanel { Dock = DockStyle.Fill };
                    forma.Controls.Add(paneles);
                    forma.Show();
                    // Three add clicks give Panels[0], [1] and [2], listed in the combo as Panel 1
                    // to Panel 3.
                    VentanasTests.Manejador(paneles, "btnAddPanel_Click");
                    VentanasTests.Manejador(paneles, "btnAddPanel_Click");
                    VentanasTests.Manejador(paneles, "btnAddPanel_Click");
                    //el panel que se agrega queda al frente
                    Assert.Equal(0, paneles.Controls.GetChildIndex(paneles.Panels[2]));
                    ComboBox lista = (ComboBox)paneles.Controls.Find("comboBox1", true).Single();
                    Assert.Equal(new[] { "Panel 1", "Panel 2", "Panel 3" }, lista.Items.Cast<string>());

                    // Changing the combo selection must bring Panels[1] to child index 0, the
                    // front of the z-order.
                    lista.SelectedIndex = 1;
                    Panel segundo = paneles.Panels[1];
                    Assert.Equal(0, paneles.Controls.GetChildIndex(segundo));

                    // Remove works on the selected panel, index 1; the expected list Panel 1,
                    // Panel 3 shows that the remaining names are not renumbered.
                    VentanasTests.Manejador(paneles, "btnRemovePanel_Click");
                    Assert.DoesNotContain(segundo, paneles.Panels);
                    Assert.False(paneles.Controls.Contains(segundo));
                    Assert.Equal(new[] { "Panel 1", "Panel 3" }, lista.Items.Cast<string>());
                }
            });
        }

        /// <summary>
        /// Runs a new UpdateChecker against the given manifest path. The asserts read
        /// UpdateAvailable right after CheckForUpdate returns, so the check must finish inside that
        /// call. The static URL stays changed afterwards.
        /// </summary>
        private static UpdateChecker Revisar(string manifiesto)
        {
            WebServiceConfig.URLActualizaciones = manifiesto;
            UpdateChecker revision = new UpdateChecker();
            revision.CheckForUpdate();
            return revision;
        }

        [Fact]
        public void UpdateChecker_NuevaMismaYError()
        {
            string manifiesto = "<Garvelix><Otro><Version>99.0.0.0</Version></Otro><{0}><Version>{1}</Version></{0}></Garvelix>";
            Version actual = new Version(Product.AssemblyVersion);

            UpdateChecker nueva = Revisar(Temporal(string.Format(manifiesto, Product.AssemblyTitle, new Version(actual.Major, actual.Minor + 1, 0, 0))));
            Assert.True(nueva.UpdateAvailable);
            Assert.Equal(new Version(actual.Major, actual.Minor + 1, 0, 0), nueva.NewVersion);

            // A manifest carrying exactly the running version must not count as an update.
            Assert.False(Revisar(Temporal(string.Format(manifiesto, Product.AssemblyTitle, actual))).UpdateAvailable);

            // A path that does not exist and a manifest with an unclosed root and the version text
            // x.y must both end with Error set and a message starting Ocurrió un error, not with
            // an exception.
            foreach (string malo in new[] { "/no/existe/garvelix.xml", Temporal("<Garvelix><" + Product.AssemblyTitle + "><Version>x.y</Version>") })
            {
                UpdateChecker error = Revisar(malo);
                Assert.False(error.UpdateAvailable);
                Assert.True(error.Error);
                Assert.StartsWith("Ocurrió un error", error.Message);
            }
            // Puts the static URL back so that later tests see the usual manifest location.
            WebServiceConfig.URLActualizaciones = "http://203.0.113.10/NetApps/garvelix.xml";
        }

        [Fact]
        public void TwitterReader_LimitaLaCantidadYPoneLigas()
        {
            // The posts below go to the HTTP service on local port 8090; this fails fast if
            // Servidor.Http gives null.
            Assert.NotNull(Servidor.Http);
            using (WebClient cliente = new WebClient { Proxy = new WebProxy("http://127.0.0.1:8090") })
            {
                cliente.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                // Posts 201 statuses for screen name garvelix and user id 77. The URL in each text
                // has & in its query, so EscapeDataString keeps it from splitting the form fields.
                for (int i = 1; i <= 201; i++)
                    cliente.UploadString("http://twitter.com/statuses/update.xml", "screen_name=garvelix&user_id=77&status=" + Uri.EscapeDataString("Aviso " + i + " en http://www.garvelix.net/ayuda?a=1&b=" + i));
            }

            TwitterReader lector = new TwitterReader();
            // Asking for 0 by screen name still yields exactly one status, the newest, number 201.
            // With the flag true, its URL is wrapped in an anchor and & is written as &amp; in
            // both href and text.
            Collection<TwitterStatus> uno = lector.GetLatestMessages("garvelix", 0, true);
            Assert.Equal("Aviso 201 en <a href=\"http://www.garvelix.net/ayuda?a=1&amp;b=201\">http://www.garvelix.net/ayuda?a=1&amp;b=201</a>", uno.Single().Message);
            Assert.Equal("garvelix", uno.Single().User.ScreenName);

            // Asking for 500 by user id yields only 200, newest first, so 201 down to 2 come back
            // and the last is Aviso 2. With the flag false, the text stays plain.
            Collection<TwitterStatus> todos = lector.GetLatestMessages(77, 500, false);
            Assert.Equal(200, todos.Count);
            Assert.Equal("Aviso 2 en http://www.garvelix.net/ayuda?a=1&b=2", todos.Last().Message);
        }

        [Fact]
        public void EvriRiaOldConfig_LeeYEscribeLasLlaves()
        {
            // The config file is written where EvriRiaOldConfig reads it, and it stays there after
            // the test.
            string carpeta = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/GarvelixAppsData/EvriRiaData";
            Directory.CreateDirectory(carpeta);
            File.WriteAllText(carpeta + "/EvriRia.EXE.config", "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"ServicioURL\" value=\"http://viejo/\" /><add key=\"UsuarioIDRA\" value=\"CT01\" /><add key=\"UsuarioLogin\" value=\"True\" /></appSettings></configuration>");

            EvriRiaOldConfig viejo = new EvriRiaOldConfig();
            Assert.Equal("CT01", viejo.UsuarioIDRA);
            Assert.True(viejo.UsuarioLogin);
            // A key missing from appSettings reads as an empty string.
            Assert.Equal("", viejo.UsuarioPatente);
            // Each setter persists right away: a fresh instance reads back both the changed
            // ServicioURL and UsuarioPatente, which was not in the file before.
            viejo.ServicioURL = "http://nuevo/";
            viejo.UsuarioPatente = "3070";

            EvriRiaOldConfig releido = new EvriRiaOldConfig();
            Assert.Equal("http://nuevo/", releido.ServicioURL);
            Assert.Equal("3070", releido.UsuarioPatente);

            //sin la llave, como en el primer inicio, no hay sesión
            File.WriteAllText(carpeta + "/EvriRia.EXE.config", "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings /></configuration>");
            Assert.False(new EvriRiaOldConfig().UsuarioLogin);
        }

        [Fact]
        public void IsValidXML_BuenoYRoto()
        {
            // A well-formed file gives true; a mismatched closing tag gives false instead of
            // throwing.
            Assert.True(XML.IsValidXML(Temporal("<a><b>1</b></a>")));
            Assert.False(XML.IsValidXML(Temporal("<a><b>1</a>")));
        }
    }
}
