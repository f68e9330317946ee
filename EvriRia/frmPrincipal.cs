/*
 * Drives one background worker. Buttons and a timer pass a task, a mode and an optional file list
 * to Correr, which ignores any request while a task is running. The completion handler reads back
 * an array of task, a second value and a payload. In automatic mode it chains listing to
 * transmitting and transmitting to receiving, then reloads both grids. Notifications from
 * Notifications.AddNotification are posted onto the list view through BeginInvoke. The TFD window
 * is built once and then only hidden and shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeNex.Clases;
using EvriRia.Clases;
using EvriRia.Clases.Data;

namespace EvriRia
{
    /// <summary>
    /// Ventana principal: corre las tareas de bwTareas, muestra los archivos pendientes, los
    /// transmitidos y el historial, y las notificaciones.
    /// </summary>
    public partial class frmPrincipal : Form
    {
        #region Atributos

        /// <summary>
        /// CrearTareas replaces this worker, re-attaching the progress and completion handlers to
        /// the new instance.
        /// </summary>
        private bwTareas tareas;
        /// <summary>
        /// Mode of the last run started; the completion handler reads it to decide whether to chain
        /// the next step.
        /// </summary>
        private TipoTransmision modo;
        /// <summary>
        /// Created on the first TFD click and reused afterwards.
        /// </summary>
        private TFD.frmTFD tfd;

        #endregion

        #region Contructores

        public frmPrincipal()
        {
            InitializeComponent();

            // The worker must exist before Load calls GetDiaJuliano on it.
            CrearTareas();
            // Removed again in frmPrincipal_FormClosed.
            Notifications.AddNotification += Notifications_AddNotification;

            cmbTipoArchivo.Items.Add(new Archivo("Todos", "Todos"));
            cmbTipoArchivo.Items.AddRange(Archivo.getTiposDeArchivos().ToArray());
            cmbTipoArchivo.SelectedIndex = 0;
        }

        #endregion

        #region Eventos forma

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            tareas.GetDiaJuliano();
        }

        private void frmPrincipal_FormClosed(object sender, FormClosedEventArgs e)
        {
            Notifications.AddNotification -= Notifications_AddNotification;
        }

        private void btnListar_Click(object sender, EventArgs e)
        {
            Correr(Tarea.ListarArchivosATransmitir, TipoTransmision.Manual, null);
        }

        private void btnTransmitir_Click(object sender, EventArgs e)
        {
            List<Archivo> seleccionados = new List<Archivo>();
            // Items are Archivo objects because the list's DataSource is a List<Archivo>. With
            // nothing selected, an empty list is passed.
            foreach (Archivo archivo in lstPendientes.SelectedItems)
                seleccionados.Add(archivo);
            Correr(Tarea.Transmitir, TipoTransmision.Manual, seleccionados);
        }

        private void btnRecibir_Click(object sender, EventArgs e)
        {
            Correr(Tarea.Recibir, TipoTransmision.Manual, null);
        }

        private void btnEstado_Click(object sender, EventArgs e)
        {
            Correr(Tarea.WebServiceStatus, TipoTransmision.Manual, null);
        }

        /// <summary>
        /// La ventana TFD se oculta en vez de cerrarse: sigue suscrita a las notificaciones.
        /// </summary>
        private void btnTFD_Click(object sender, EventArgs e)
        {
            if (tfd == null)
            {
                tfd = new TFD.frmTFD();
                // Only user closes are turned into Hide; other close reasons still close the
                // window.
                tfd.FormClosing += (s, ev) => { if (ev.CloseReason == CloseReason.UserClosing) { ev.Cancel = true; tfd.Hide(); } };
            }
            tfd.Show();
        }

        /// <summary>
        /// bwTareas toma la dirección del servicio al crearse: con otra configuración se crea de
        /// nuevo y vuelve a pedir el día juliano.
        /// </summary>
        private void btnConfiguracion_Click(object sender, EventArgs e)
        {
            using (frmConfiguracion configuracion = new frmConfiguracion())
                configuracion.ShowDialog(this);
            // While a task runs, the old worker is kept, so new settings take effect only after
            // the dialog is opened again while idle.
            if (tareas.IsBusy) return;
            CrearTareas();
            tareas.GetDiaJuliano();
        }

        private void chkAutomatico_CheckedChanged(object sender, EventArgs e)
        {
            // The designer sets the interval to 60000 ms, so listing starts each minute while
            // checked.
            tmrAutomatico.Enabled = chkAutomatico.Checked;
        }

        private void tmrAutomatico_Tick(object sender, EventArgs e)
        {
            // Ticks that arrive while a task is running are dropped by Correr.
            Correr(Tarea.ListarArchivosATransmitir, TipoTransmision.Automatico, null);
        }

        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvTransmitidos.TipoArchivo = ((Archivo)cmbTipoArchivo.SelectedItem).Tipo_archivo;
            // Both grids share the same file-type filter.
            dgvHistorial.TipoArchivo = dgvTransmitidos.TipoArchivo;
            ActualizarGrids();
        }

        private void btnBuscarHistorial_Click(object sender, EventArgs e)
        {
            dgvHistorial.CargarHistorial(Fechas.GetServerFormatDate(dtpDesde.Value), Fechas.GetServerFormatDate(dtpHasta.Value));
        }

        #endregion

        #region Tareas

        private void CrearTareas()
        {
            tareas = new bwTareas();
            tareas.ProgressChanged += tareas_ProgressChanged;
            tareas.RunWorkerCompleted += tareas_RunWorkerCompleted;
        }

        /// <summary>
        /// Corre una tarea si no hay otra en curso
        /// </summary>
        private void Correr(Tarea tarea, TipoTransmision tipo, List<Archivo> archivos)
        {
            if (tareas.IsBusy) return;
            modo = tipo;
            pbProgreso.Value = 0;
            // The worker reads this array in this order: task, mode, files.
            tareas.RunWorkerAsync(new object[] { tarea, tipo, archivos });
        }

        private void tareas_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Clamped because a progress bar value above its default maximum of 100 throws.
            pbProgreso.Value = Math.Min(100, e.ProgressPercentage);
        }

        /// <summary>
        /// En transmisión automática, Listar sigue con Transmitir y Transmitir con Recibir.
        /// </summary>
        private void tareas_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error, nothing chains and the grids are not reloaded; an automatic cycle resumes
            // only at the next tick.
            if (e.Error != null)
            {
                Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), e.Error.ToString());
                Notifications.Add(NotificationType.Error, e.Error.Message);
                return;
            }

            object[] resultado = (object[])e.Result;
            lblEstado.Text = resultado[0] + " (" + resultado[1] + ")";
            switch ((Tarea)resultado[0])
            {
                case Tarea.ListarArchivosATransmitir:
                    // A null payload is treated as an empty list, so binding and the count check
                    // still work.
                    List<Archivo> pendientes = (List<Archivo>)resultado[2] ?? new List<Archivo>();
                    lstPendientes.DataSource = pendientes;
                    lstPendientes.ClearSelected();
                    tcArchivos.SelectedTab = tpPendientes;
                    // IsBusy is already false inside RunWorkerCompleted, so Correr accepts the
                    // next step with the same list.
                    if (modo == TipoTransmision.Automatico && pendientes.Count > 0)
                        Correr(Tarea.Transmitir, TipoTransmision.Automatico, pendientes);
                    break;
                case Tarea.Transmitir:
                    if (modo == TipoTransmision.Automatico)
                        Correr(Tarea.Recibir, TipoTransmision.Automatico, null);
                    break;
                case Tarea.WebServiceStatus:
                    // The payload is split on '|'. For example, "True|abc" gives "Servicio en
                    // línea: abc"; any other first part means offline.
                    string[] estado = ((string)resultado[2]).Split('|');
                    lblEstado.Text = estado[0] == "True" ? "Servicio en línea: " + estado[1] : "Servicio fuera de línea";
                    break;
            }
            // Runs after every run that ended without error, whatever the task.
            ActualizarGrids();
        }

        /// <summary>
        /// Recarga los dos grids con su propio menú "Actualizar"
        /// </summary>
        private void ActualizarGrids()
        {
            // Each grid needs a context menu with an item named "mnuActualizarGrid", or this
            // throws.
            dgvTransmitidos.ContextMenuStrip.Items["mnuActualizarGrid"].PerformClick();
            dgvHistorial.ContextMenuStrip.Items["mnuActualizarGrid"].PerformClick();
        }

        #endregion

        #region Eventos clases

        /// <summary>
        /// Puede llegar desde hilos de trabajo. Las de tipo Danger son de la ventana TFD.
        /// </summary>
        private void Notifications_AddNotification(object sender, NotificationEventArgs e)
        {
            // Before the handle exists, BeginInvoke would throw, so those notifications are
            // dropped.
            if (e.Type == NotificationType.Danger || !lstNotificaciones.IsHandleCreated) return;

            // The enum value is used as the index into lstImagenes, so the enum order must follow
            // the image list order.
            ListViewItem item = new ListViewItem("", (int)e.Type);
            // The time is taken when the notification arrives, on the calling thread.
            item.SubItems.Add(DateTime.Now.ToString());
            item.SubItems.Add(e.Message);
            // BeginInvoke queues the insert on the UI thread without blocking the caller; index 0
            // keeps the newest on top.
            lstNotificaciones.BeginInvoke((MethodInvoker)delegate ()
            {
                lstNotificaciones.Items.Insert(0, item);
            });
        }

        #endregion
    }
}
