/*
 * These tests drive frmTFD the way a user would. The constructor gives each test a temporary out
 * and in folder with placeholder certificate and key files, deletes the EvriRia database file and
 * points the stamping and cancel URLs at the local port 8090. Each test writes invoice files into
 * salida and opens the form. It then selects list items or grid rows and calls the private click
 * handlers by reflection, waiting until the action buttons are enabled again. Results are checked
 * in the Facturas table, in the files left in both folders and in the notifications Avisar
 * collected. The notification event is static, so Dispose and the form's Disposed handler both
 * unsubscribe so handlers do not pile up across tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvriRia.Clases;
using EvriRia.TFD;
using TorbeNex.Clases;
using TorbeNex.Clases.DB;
using Xunit;

namespace EvriRia.Tests
{
    /// <summary>
    /// frmTFD por sus botones y sus workers, contra el stand-in de Finkok y el esquema CFDI que
    /// sirve por http_proxy.
    /// </summary>
    public class TFDTests : IDisposable
    {
        /// <summary>
        /// salida becomes TFDOut, where invoices to stamp are written and .err files appear;
        /// entrada becomes TFDIn, where stamped tfd_ copies land.
        /// </summary>
        private readonly string salida, entrada;
        /// <summary>
        /// Holds every notification raised while this test's instance is subscribed; the asserts
        /// search it with Assert.Contains.
        /// </summary>
        private readonly List<NotificationEventArgs> avisos = new List<NotificationEventArgs>();

        /// <summary>
        /// {0} is the total attribute, which is left out when empty. {1} is the file name, put in
        /// the concept description so that each file's content differs. {2} is an optional
        /// complement, such as an existing stamp.
        /// </summary>
        private const string Factura = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" version=\"3.2\" fecha=\"2026-12-01T10:00:00\" " +
            "sello=\"c2VsbG8=\" formaDePago=\"Pago en una sola exhibición\" noCertificado=\"00001000000100000001\" certificado=\"Y2VydA==\" subTotal=\"100.00\" {0} " +
            "tipoDeComprobante=\"ingreso\" metodoDePago=\"Transferencia\" LugarExpedicion=\"Monterrey\"><cfdi:Emisor rfc=\"AAA010101AAA\" nombre=\"Emisor\"/>" +
            "<cfdi:Receptor rfc=\"BBB010101BBB\"/><cfdi:Conceptos><cfdi:Concepto cantidad=\"1\" unidad=\"pieza\" descripcion=\"Servicio {1}\" valorUnitario=\"100.00\" importe=\"100.00\"/>" +
            "</cfdi:Conceptos><cfdi:Impuestos totalImpuestosTrasladados=\"16.00\"/>{2}</cfdi:Comprobante>";

        public TFDTests()
        {
            Servidor.Usar();
            // Each test starts without a database file, so the row counts and Single() lookups see
            // only rows this test created.
            File.Delete(DBInfo.EvriRia.Path);
            string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            salida = Directory.CreateDirectory(Path.Combine(carpeta, "out")).FullName;
            entrada = Directory.CreateDirectory(Path.Combine(carpeta, "in")).FullName;
            File.WriteAllText(Path.Combine(carpeta, "csd.cer"), "cer");
            File.WriteAllText(Path.Combine(carpeta, "csd.key"), "key");
            // AppConfig is static and keeps these values after the test. xUnit builds a new
            // instance per test, so this constructor sets them again, including TFD_UpdateFile,
            // which the first test switches to true.
            AppConfig.TFDOut = salida;
            AppConfig.TFDIn = entrada;
            AppConfig.TFD_CerFilePath = Path.Combine(carpeta, "csd.cer");
            AppConfig.TFD_KeyFilePath = Path.Combine(carpeta, "csd.key");
            AppConfig.TFD_RFCSolicitante = "AAA010101AAA";
            AppConfig.TFD_UpdateFile = false;
            AppConfig.TFD_URLTimbrado = "http://127.0.0.1:8090/servicios/soap/stamp.wsdl";
            AppConfig.TFD_URLCancelacion = "http://127.0.0.1:8090/servicios/soap/cancel.wsdl";
            // Subscribed per test instance and removed in Dispose.
            Notifications.AddNotification += Avisar;
        }

        public void Dispose()
        {
            Notifications.AddNotification -= Avisar;
        }

        /// <summary>
        /// frmTFD no deja de oír las notificaciones al cerrarse (el programa la oculta y la reusa):
        /// aquí se le quita el manejador al terminar.
        /// </summary>
        private static frmTFD Abrir()
        {
            frmTFD tfd = new frmTFD();
            // CreateDelegate with the form as target and the handler's name builds a delegate
            // equal to the one frmTFD subscribed, so -= removes it. If that method is renamed,
            // this throws when the form is disposed.
            tfd.Disposed += (s, e) => Notifications.AddNotification -= (EventHandler<NotificationEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<NotificationEventArgs>), tfd, "Notifications_AddNotification_TFD");
            tfd.Show();
            return tfd;
        }

        private void Avisar(object sender, NotificationEventArgs e)
        {
            lock (avisos) avisos.Add(e);
        }

        /// <summary>
        /// The default total of 116.00 is the subtotal of 100.00 plus 16.00 in taxes. Passing an
        /// empty total drops the attribute, and the f2.err check expects the error to mention it.
        /// </summary>
        private void Escribir(string nombre, string total = "total=\"116.00\"", string complemento = "")
        {
            File.WriteAllText(Path.Combine(salida, nombre), string.Format(Factura, total, nombre, complemento));
        }

        private static T Control<T>(frmTFD tfd, string nombre) where T : Control
        {
            return (T)tfd.Controls.Find(nombre, true).Single();
        }

        /// <summary>
        /// Pulsa el botón y espera a que su worker termine y la forma se habilite de nuevo.
        /// </summary>
        private static void Pulsar(frmTFD tfd, string boton)
        {
            // Calls the handler with the form as sender. The wait relies on the handler disabling
            // buttonGroupAcciones while its worker runs. The loop pumps UI messages for up to 600
            // × 50 ms, 30 seconds, so the worker's completion can re-enable the panel. If the
            // panel is still enabled when the handler returns, there is no wait.
            typeof(frmTFD).GetMethod(boton, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tfd, new object[] { tfd, EventArgs.Empty });
            FlowLayoutPanel acciones = Control<FlowLayoutPanel>(tfd, "buttonGroupAcciones");
            for (int i = 0; i < 600 && !acciones.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.True(acciones.Enabled);
        }

        private static void Timbrar(frmTFD tfd, params string[] nombres)
        {
            // The list items are FileInfo objects; only those whose Name is given end up selected,
            // and all others are cleared.
            ListBox lista = Control<ListBox>(tfd, "lstFacturas");
            lista.ClearSelected();
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetSelected(i, nombres.Contains(((FileInfo)lista.Items[i]).Name));
            Pulsar(tfd, "btnTimbrarFactura_Click");
        }

        private static void Cancelar(frmTFD tfd, params string[] uuids)
        {
            // Every grid row must have a UUID value, since ToString is called on each cell; only
            // rows whose UUID is listed stay selected.
            DataGridView facturas = Control<DataGridView>(tfd, "dataGridView1");
            facturas.ClearSelection();
            foreach (DataGridViewRow fila in facturas.Rows)
                fila.Selected = uuids.Contains(fila.Cells["UUID"].Value.ToString());
            Pulsar(tfd, "btnCancelarTFD_Click");
        }

        private static DataRow Fila(string condicion)
        {
            // Runs a fresh query with the raw condition text; Single throws unless exactly one
            // Facturas row matches.
            return new dbManager(DBInfo.EvriRiaConnectionString).Query("SELECT * FROM Facturas WHERE " + condicion).RecordSet.Rows.Cast<DataRow>().Single();
        }

        [Fact]
        public void Timbrar_ValidaTimbraYNoRepite()
        {
            HiloUI.Ejecutar(() =>
            {
                // The files are f1 valid, f2 missing its total, f3 already holding a
                // TimbreFiscalDigital, and f0 cut off after its first tag.
                Escribir("f1.xml");
                Escribir("f2.xml", "");
                Escribir("f3.xml", complemento: "<cfdi:Complemento><tfd:TimbreFiscalDigital xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" UUID=\"X\"/></cfdi:Complemento>");
                File.WriteAllText(Path.Combine(salida, "f0.xml"), "<cfdi:Comprobante");
                using (frmTFD tfd = Abrir())
                {
                    // One click handles all four files. f0 fails the well-formed check and gets an
                    // .err. f1 is stored with status 000 and its copy in entrada carries the
                    // stored UUID. f2 gets an .err about the total. f3 only raises an error
                    // notification.
                    Timbrar(tfd, "f0.xml", "f1.xml", "f2.xml", "f3.xml");
                    Assert.True(File.Exists(Path.Combine(salida, "f0.err")));
                    DataRow f1 = Fila("NombreArchivo = 'f1.xml'");
                    Assert.Equal("000", f1["TFD_statusCode"]);
                    Assert.Contains("UUID=\"" + f1["TFD_UUID"] + "\"", File.ReadAllText(Path.Combine(entrada, "tfd_f1.xml")));
                    Assert.Contains("total", File.ReadAllText(Path.Combine(salida, "f2.err")));
                    Assert.Contains(avisos, a => a.Type == NotificationType.Ok && a.Message.StartsWith("f1.xml : "));
                    Assert.Contains(avisos, a => a.Type == NotificationType.Error && a.Message == "XML ya contiene un nodo TimbreFiscalDigital");

                    // Stamping f1 again raises an Alert instead of a new stamp. The single row in
                    // Facturas also shows that f0, f2 and f3 stored nothing.
                    Timbrar(tfd, "f1.xml");
                    Assert.Contains(avisos, a => a.Type == NotificationType.Alert && a.Message.EndsWith("f1.xml' ya cuenta con timbre."));
                    Assert.Equal(1, new dbManager(DBInfo.EvriRiaConnectionString).Query("SELECT * FROM Facturas").RecordSet.Rows.Count);
                }

                // With TFD_UpdateFile on, the stamp is written back into the source file in
                // salida; it is checked after the form is disposed.
                AppConfig.TFD_UpdateFile = true;
                Escribir("f4.xml");
                using (frmTFD tfd = Abrir())
                {
                    Timbrar(tfd, "f4.xml");
                }
                Assert.Contains("UUID=\"" + Fila("NombreArchivo = 'f4.xml'")["TFD_UUID"] + "\"", File.ReadAllText(Path.Combine(salida, "f4.xml")));
            });
        }

        [Fact]
        public void Cancelar_TimbradoDesconocidoYPorAcuse()
        {
            HiloUI.Ejecutar(() =>
            {
                Escribir("f1.xml");
                Escribir("f2.xml");
                using (frmTFD tfd = Abrir())
                {
                    // Stamping two files yields two UUIDs from the local service to cancel with.
                    Timbrar(tfd, "f1.xml", "f2.xml");
                    string uuid1 = Fila("NombreArchivo = 'f1.xml'")["TFD_UUID"].ToString();
                    string uuid2 = Fila("NombreArchivo = 'f2.xml'")["TFD_UUID"].ToString();

                    // A normal cancel marks the row Cancelada with status 201 and stores the
                    // acknowledgement XML that contains EstatusUUID 201.
                    Cancelar(tfd, uuid1);
                    DataRow cancelada = Fila("TFD_UUID = '" + uuid1 + "'");
                    Assert.Equal(true, cancelada["Cancelada"]);
                    Assert.Equal("201", cancelada["TFD_statusCode"]);
                    Assert.Contains("<EstatusUUID>201</EstatusUUID>", cancelada["TFD_Acuse"].ToString());

                    dbManager conexion = new dbManager(DBInfo.EvriRiaConnectionString);
                    // Rows are added by hand: an unknown UUID with status 000 and one with 708,
                    // and f2 is moved to 501. getFacturas, called by reflection, reloads the grid
                    // so these rows can be selected.
                    conexion.Query("INSERT INTO Facturas (TFD_UUID, NombreArchivo, TFD_statusCode) VALUES ('UUID-DESCONOCIDO', 'otra.xml', '000')");
                    conexion.Query("INSERT INTO Facturas (TFD_UUID, NombreArchivo, TFD_statusCode) VALUES ('UUID-PERDIDO', 'perdida.xml', '708')");
                    conexion.Query("UPDATE Facturas SET TFD_statusCode = '501' WHERE TFD_UUID = '" + uuid2 + "'");
                    typeof(frmTFD).GetMethod("getFacturas", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tfd, null);

                    //las de acuse pendiente (501, 708) van por su acuse y las demás se cancelan
                    Cancelar(tfd, "UUID-DESCONOCIDO", uuid2, "UUID-PERDIDO");
                    // The unknown UUID comes back with 205 and is stored as an incidence in the
                    // text form UUID: … | EstatusUUID: 205. The 708 row is looked up by its
                    // acknowledgement, which gives an error notification because it is not found.
                    DataRow desconocida = Fila("TFD_UUID = 'UUID-DESCONOCIDO'");
                    Assert.Equal("205", desconocida["TFD_statusCode"]);
                    Assert.Equal(true, desconocida["TFD_conIncidencias"]);
                    Assert.Equal("UUID: UUID-DESCONOCIDO | EstatusUUID: 205", desconocida["TFD_incidencias"]);
                    Assert.Contains(avisos, a => a.Type == NotificationType.Error && a.Message == "UUID: UUID-PERDIDO | Mensaje: UUID no encontrado");

                    // The 501 row, once looked up by its acknowledgement, ends cancelled with
                    // status 201, the same as a direct cancel.
                    DataRow porAcuse = Fila("TFD_UUID = '" + uuid2 + "'");
                    Assert.Equal(true, porAcuse["Cancelada"]);
                    Assert.Equal("201", porAcuse["TFD_statusCode"]);
                }
            });
        }
    }
}
