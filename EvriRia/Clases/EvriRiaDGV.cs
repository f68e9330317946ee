/*
 * Shows transmitted-file records in a grid, colours each row's progress bar by its state and
 * offers a context menu to refresh, ask for support, request a new response, open the files and
 * pick visible columns. Rows arrive in one of two ways: synchronously from the refresh item for
 * the transmitted-files grid, or through a BackgroundWorker started by CargarHistorial for a date
 * range. Either way, setting DataSource triggers OnDataBindingComplete, which rebuilds the
 * progress column, sets headers and visibility and restores the selection. Column visibility is
 * shared state in AppConfig: LlenarMenu reads it for the check marks, mnuColumna_Click writes it,
 * and OnDataBindingComplete applies it after each load.
 */
#region

using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorbeNex.Clases.DB;
using TorbeNex.Controles;
using EvriRia.Clases.Data;
using TorbeNex.Clases;
using DBArchivo = EvriRia.Clases.Data.Archivo;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing;

#endregion

namespace EvriRia.Clases
{
    public class EvriRiaDGV : DGV
    {
        /// <summary>
        /// Runs the date-range query off the UI thread. CargarHistorial starts it only when it is
        /// idle, so at most one history load runs at a time.
        /// </summary>
        private BackgroundWorker bwTablaArchivos;
        private ContextMenuStrip ContexMenu;
        private string tipoArchivo;
        private TipoGrid tipo;
        /// <summary>
        /// Together with fecha2, this holds the last range given to CargarHistorial, so a refresh
        /// in history mode reloads the same range. Both stay null until the first call.
        /// </summary>
        private string fecha1;
        private string fecha2;

        /// <summary>
        /// Wires the worker's events and builds the menu once, while Tipo still has its default
        /// value. Assigning ContextMenuStrip makes a right-click open ContexMenu.
        /// </summary>
        public EvriRiaDGV()
        {
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            RowHeadersVisible = false;
            bwTablaArchivos = new BackgroundWorker();
            bwTablaArchivos.DoWork += bwTablaArchivos_DoWork;
            bwTablaArchivos.RunWorkerCompleted += bwTablaArchivos_RunWorkerCompleted;
            ContexMenu = new ContextMenuStrip();
            ContexMenu.Opening += Menu_Opening;
            LlenarMenu();
            ContextMenuStrip = ContexMenu;
        }

        public string TipoArchivo
        {
            get { return tipoArchivo; }
            set { tipoArchivo = value; }
        }

        /// <summary>
        /// The menu is built again on a change, so its column checks follow this grid's list.
        /// </summary>
        public TipoGrid Tipo
        {
            get { return tipo; }
            set { tipo = value; ContexMenu.Items.Clear(); LlenarMenu(); }
        }

        /// <summary>
        /// Each pair holds a column Name and its display text. The Name is the key into Columns and
        /// into the AppConfig lists, and it also becomes the menu item's Name. A new list is built
        /// on every access.
        /// </summary>
        private List<string[]> ListaColumnas
        {
            get
            {
                List<string[]> liColumnas = new List<string[]>();
                liColumnas.Add(new string[] { "Porcentaje", "Progreso" });
                liColumnas.Add(new string[] { "Nombre_archivo", "Archivo" });
                liColumnas.Add(new string[] { "Fecha_transmitido", "Fecha" });
                liColumnas.Add(new string[] { "Tiempo", "Tiempo" });
                liColumnas.Add(new string[] { "Usuario_transmitio", "Usuario" });
                liColumnas.Add(new string[] { "Idra", "IDRA" });
                liColumnas.Add(new string[] { "Respuesta_CAAAREM_fecha", "Fecha de respuesta de CAAAREM" });
                liColumnas.Add(new string[] { "Respuesta_Aduanas_fecha", "Fecha de respuesta de Aduana" });
                liColumnas.Add(new string[] { "Año", "Año" });
                liColumnas.Add(new string[] { "Dia_juliano", "Día juliano" });
                liColumnas.Add(new string[] { "Respuesta_CAAAREM", "Respuesta de CAAAREM" });
                liColumnas.Add(new string[] { "Respuesta_Aduanas", "Respuesta de Aduana" });
                liColumnas.Add(new string[] { "Tipo_transmision", "Transmisión" });
                liColumnas.Add(new string[] { "ConError", "Error" });
                liColumnas.Add(new string[] { "Tipo_archivo", "Tipo de archivo" });
                liColumnas.Add(new string[] { "Aduana", "Aduana" });
                liColumnas.Add(new string[] { "Justificado", "Justificado" });
                return liColumnas;
            }
        }


        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);

            // The progress column is replaced only when there are rows. Removing the old one first
            // keeps a single column named Porcentaje after each rebind. Insert uses index 3 in the
            // Columns collection, not a display position.
            if (Rows.Count > 0)
            {
                //datagridview progressbar
                DataGridViewProgressColumn columna = new DataGridViewProgressColumn();
                columna.Name = "Porcentaje";
                columna.DataPropertyName = "Porcentaje";
                columna.HeaderText = "Progreso";
                if (Columns.Contains("Porcentaje")) Columns.Remove("Porcentaje");
                Columns.Insert(3, columna);
            }

            // The three checks run in order and a later match overwrites an earlier colour. For
            // example, a row with ConError True, IntentosRespuesta 12 and both responses empty
            // first turns OrangeRed, then ends Yellow with "Pendiente". Values are compared as
            // their string forms, so booleans read as "True" or "False".
            foreach (DataGridViewRow fila in Rows)
            {
                if (fila.Cells["ConError"].Value.ToString() == "True")
                {
                    DataGridViewProgressCell progress = fila.Cells["Porcentaje"] as DataGridViewProgressCell;
                    progress.BarColor = Color.OrangeRed;
                    progress.ToolTipText = "Terminado con errores";
                }

                if (fila.Cells["Finalizado"].Value.ToString() == "True" && fila.Cells["ConError"].Value.ToString() == "False")
                {
                    DataGridViewProgressCell progress = fila.Cells["Porcentaje"] as DataGridViewProgressCell;
                    progress.BarColor = Color.LimeGreen;
                    progress.ToolTipText = "Terminado";
                }

                // A row counts as pending after 10 or more response attempts with no response from
                // either side. The support menu uses a lower threshold of 6.
                if (Convert.ToInt32(fila.Cells["IntentosRespuesta"].Value.ToString()) >= 10 && fila.Cells["Respuesta_CAAAREM"].Value.ToString() == "" && fila.Cells["Respuesta_Aduanas"].Value.ToString() == "")
                {
                    DataGridViewProgressCell progress = fila.Cells["Porcentaje"] as DataGridViewProgressCell;
                    progress.BarColor = Color.Yellow;
                    progress.ToolTipText = "Pendiente";
                }
            }

            // Both columns are given display position 4. The later assignment wins that slot, so
            // Tiempo takes position 4 and the file name column is shifted next to it.
            Columns["Nombre_archivo"].HeaderText = "Archivo";
            Columns["Nombre_archivo"].DisplayIndex = 4;
            Columns["Tiempo"].DisplayIndex = 4;
            Columns["Fecha_transmitido"].HeaderText = "Fecha";
            Columns["Usuario_transmitio"].HeaderText = "Usuario";
            Columns["Idra"].HeaderText = "IDRA";
            Columns["Respuesta_CAAAREM"].HeaderText = "Respuesta de CAAAREM";
            Columns["Respuesta_Aduanas"].HeaderText = "Respuesta de Aduana";
            Columns["Tipo_archivo"].HeaderText = "Tipo de archivo";
            Columns["Dia_juliano"].HeaderText = "Día juliano";
            Columns["Respuesta_CAAAREM_fecha"].HeaderText = "Fecha de respuesta de CAAAREM";
            Columns["Respuesta_Aduanas_fecha"].HeaderText = "Fecha de respuesta de Aduana";
            Columns["Respuesta_Aduanas_fecha"].HeaderText = "Fecha de respuesta de Aduana";
            Columns["Tipo_transmision"].HeaderText = "Transmisión";
            Columns["ConError"].HeaderText = "Error";

            // Any column whose Name is missing from the saved list is hidden, including data
            // columns that have no menu entry.
            foreach (DataGridViewColumn columna in Columns)
            {
                if (Tipo == TipoGrid.ArchivosTransmitidos)
                    columna.Visible = AppConfig.ColumnasGridArchivosTransmitidos.Contains(columna.Name);
                else
                    columna.Visible = AppConfig.ColumnasGridHistorial.Contains(columna.Name);
            }

            // Restores the remembered row. If RowActual is past the end, the selection falls back
            // to row 0; for example, RowActual 7 with 5 rows selects row 0.
            ClearSelection();
            if (RowCount > 0)
            {
                if (RowActual > RowCount - 1)
                    SetSelectedRowCore(0, true);
                else
                    SetSelectedRowCore(RowActual, true);
            }
        }


        /// <summary>
        /// Opens the viewer when at least one of three files exists: RutaOut\Nombre_archivo,
        /// RutaIn\Aduana\Respuesta_CAAAREM, or RutaIn\Aduana\Respuesta_Aduanas. Otherwise it shows
        /// a "not found" message.
        /// </summary>
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);

            // The bound item is cast to DBArchivo, so the DataSource must hold Archivo objects. A grid
            // without rows has no current row.
            DBArchivo row = CurrentRow == null ? null : (DBArchivo)CurrentRow.DataBoundItem;
            if (row != null)
            {
                // Skips the file checks when all three names are empty. No message is shown in
                // that case.
                if (!string.IsNullOrEmpty(row.Nombre_archivo) || !string.IsNullOrEmpty(row.Respuesta_CAAAREM) || !string.IsNullOrEmpty(row.Respuesta_Aduanas))
                {
                    if (File.Exists(row.Ruta.RutaOut + @"\" + row.Nombre_archivo)
                            || File.Exists(row.Ruta.RutaIn + @"\" + row.Aduana + @"\" + row.Respuesta_CAAAREM)
                            || File.Exists(row.Ruta.RutaIn + @"\" + row.Aduana + @"\" + row.Respuesta_Aduanas))
                    {
                        frmVisorArchivos visor = new frmVisorArchivos(row);
                        visor.Show();
                    }
                    else
                        MessageBox.Show("No se encontraron archivos");
                }
            }
        }

        /// <summary>
        /// With no current row the menu does not open. COVE and Trafico rows hide both the response
        /// and support items. For other rows, the response item appears only outside the
        /// transmitted-files grid, and the support item appears after 6 or more attempts with both
        /// responses empty. For example, 7 attempts shows it, while 5 hides it.
        /// </summary>
        private void Menu_Opening(object sender, CancelEventArgs e)
        {
            if (CurrentRow == null)
                e.Cancel = true;
            else
            {
                if (CurrentRow.Cells["Tipo_archivo"].Value.ToString() == "COVE" || CurrentRow.Cells["Tipo_archivo"].Value.ToString() == "Trafico")
                {
                    // The items are found by the Name strings given in LlenarMenu, so renaming one
                    // there requires changing it here too.
                    ContexMenu.Items["mnuRecibirRespuesta"].Visible = false;
                    ContexMenu.Items["mnuSolicitarSoporte"].Visible = false;
                }
                else
                {
                    ContexMenu.Items["mnuRecibirRespuesta"].Visible = Tipo == TipoGrid.ArchivosTransmitidos ? false : true;
                    if (Convert.ToInt32(CurrentRow.Cells["IntentosRespuesta"].Value.ToString()) >= 6 && CurrentRow.Cells["Respuesta_CAAAREM"].Value.ToString() == "" && CurrentRow.Cells["Respuesta_Aduanas"].Value.ToString() == "")
                        ContexMenu.Items["mnuSolicitarSoporte"].Visible = true;
                    else
                        ContexMenu.Items["mnuSolicitarSoporte"].Visible = false;
                }
            }
        }

        /// <summary>
        /// In the transmitted-files grid this loads on the UI thread, with a wait cursor. In any
        /// other grid it reruns CargarHistorial with the stored dates, so the reload is
        /// asynchronous and is skipped if a load is already running.
        /// </summary>
        private void mnuActualizarGrid_Click(object sender, EventArgs e)
        {
            if (Tipo == TipoGrid.ArchivosTransmitidos)
            {
                Cursor = Cursors.WaitCursor;
                tblArchivos objArchivos = new tblArchivos(DBInfo.EvriRiaConnectionString);
                if (TipoArchivo == "Todos")
                    DataSource = objArchivos.getTransmitidos();
                else
                    DataSource = objArchivos.getTransmitidos(TipoArchivo);
                Cursor = Cursors.Default;
            }
            else
            {
                CargarHistorial(fecha1, fecha2);
            };

        }

        /// <summary>
        /// Sends an HTML message with the current row's file name and transmission time plus
        /// configuration values. The confirmation box appears only when SendMessage returns true.
        /// </summary>
        private void mnuSolicitarSoporte_Click(object sender, EventArgs e)
        {
            DBArchivo row = (DBArchivo)CurrentRow.DataBoundItem;

            Mail mail = new Mail();
            mail.To = "soporte@garvelix.net";
            mail.Subject = "EvriRia - Problemas con respuesta de archivo " + row.Nombre_archivo;
            mail.SmtpClient = AppConfig.ServidorSMTP;
            mail.Body += "<p><b>Nombre de archivo : </b>" + row.Nombre_archivo +
                         "</br><b>Fecha / Hora de transmisión : </b>" + row.Fecha_transmitido +
                         "</br><b>Sistema de captura de pedimentos : </b>" + AppConfig.SisTrafico +
                         "</br><b>Versión del sistema de captura de pedimentos : </b>" + AppConfig.SisTraficoVersion +
                         "</br><b>Usuario : </b>" + WebServiceConfig.Usuario +
                         "</br><b>IDRA : </b>" + WebServiceConfig.IDRA +
                         "</br><b>Patente : </b>" + AppConfig.Patente + "</p>";

            if (mail.SendMessage())
                MessageBox.Show("Se ha enviado un mensaje al departamento de soporte de Garvelix", "Mensaje enviado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Every selected row, not just the current one, is set to unfinished, 80 percent and no
        /// error. Each is then saved through an "update" XML document before the grid reloads.
        /// </summary>
        private void mnuRecibirRespuesta_Click(object sender, EventArgs e)
        {
            tblArchivos objDB = new tblArchivos(DBInfo.EvriRiaConnectionString);

            foreach (DataGridViewRow item in SelectedRows)
            {
                DBArchivo objArchivo = (DBArchivo)item.DataBoundItem;
                objArchivo.Finalizado = false;
                objArchivo.Porcentaje = 80;
                objArchivo.ConError = false;
                objDB.xml(XML.CrearXML(objArchivo, "update"));
            }

            // The reload rebinds the grid, so the progress colours are recomputed from the saved
            // state.
            mnuActualizarGrid_Click(this, new EventArgs());
        }

        /// <summary>
        /// Does the same existence checks as the double-click handler, but for the current row as
        /// reached from the menu.
        /// </summary>
        private void mnuVerArchivos_Click(object sender, EventArgs e)
        {
            DBArchivo row = (DBArchivo)CurrentRow.DataBoundItem;
            if (row != null)
            {
                if (!string.IsNullOrEmpty(row.Nombre_archivo) || !string.IsNullOrEmpty(row.Respuesta_CAAAREM) || !string.IsNullOrEmpty(row.Respuesta_Aduanas))
                {
                    if (File.Exists(row.Ruta.RutaOut + @"\" + row.Nombre_archivo)
                            || File.Exists(row.Ruta.RutaIn + @"\" + row.Aduana + @"\" + row.Respuesta_CAAAREM)
                            || File.Exists(row.Ruta.RutaIn + @"\" + row.Aduana + @"\" + row.Respuesta_Aduanas))
                    {
                        frmVisorArchivos visor = new frmVisorArchivos(row);
                        visor.Show();
                    }
                    else
                        MessageBox.Show("No se encontraron archivos");
                }
            }
        }

        /// <summary>
        /// CheckOnClick has already toggled Checked when Click fires, so the column's visibility
        /// follows the new state. The saved list is then rebuilt from every checked item, not
        /// patched. It always starts with fillColumn and NumberColumn so those stay visible. For
        /// example, with only Archivo and Fecha checked it becomes
        /// "fillColumn,NumberColumn,Nombre_archivo,Fecha_transmitido".
        /// </summary>
        private void mnuColumna_Click(object sender, EventArgs e)
        {
            string columnas = "fillColumn,NumberColumn";
            ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
            Columns[mnu.Name].Visible = mnu.Checked;
            ToolStripMenuItem mnuColumnas = ContexMenu.Items["mnuColumnas"] as ToolStripMenuItem;
            foreach (ToolStripMenuItem mnuItem in mnuColumnas.DropDownItems)
            {
                if (mnuItem.Checked)
                {
                    columnas += "," + mnuItem.Name;
                }
            }

            // Writes to the list that belongs to this grid's Tipo, the same list
            // OnDataBindingComplete and LlenarMenu read.
            if (Tipo == TipoGrid.ArchivosTransmitidos)
                AppConfig.ColumnasGridArchivosTransmitidos = columnas.Split(',');
            else
                AppConfig.ColumnasGridHistorial = columnas.Split(',');
        }

        private void bwTablaArchivos_DoWork(object sender, DoWorkEventArgs e)
        {
            tblArchivos objArchivos = new tblArchivos(DBInfo.EvriRiaConnectionString);
            object[] parametros = (object[])e.Argument;
            string Fecha1 = (string)parametros[0];
            string Fecha2 = (string)parametros[1];
            if (TipoArchivo == "Todos")
                e.Result = objArchivos.getRangoFechas(Fecha1, Fecha2, "");
            else
                e.Result = objArchivos.getRangoFechas(Fecha1, Fecha2, TipoArchivo);
        }

        private void bwTablaArchivos_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs back on the UI thread, where binding the result triggers
            // OnDataBindingComplete. A failed load keeps the rows shown and reports its error.
            if (e.Error == null)
                DataSource = (List<DBArchivo>)e.Result;
            else
                Notifications.Add(NotificationType.Error, "No se pudo cargar el historial. " + e.Error.Message);
            ((TabPage)Parent).Cursor = Cursors.Default;
        }

        #region metodos

        /// <summary>
        /// The dates are stored before the busy check. A call made while a load runs starts
        /// nothing, but a later refresh uses the dates from that call. The parent control must be a
        /// TabPage, because its cursor is cast and changed here and again on completion.
        /// </summary>
        public void CargarHistorial(string Fecha1, string Fecha2)
        {
            fecha1 = Fecha1;
            fecha2 = Fecha2;
            if (!bwTablaArchivos.IsBusy)
            {
                ((TabPage)Parent).Cursor = Cursors.WaitCursor;
                bwTablaArchivos.RunWorkerAsync(new object[] { Fecha1, Fecha2 });
            }
        }
        /// <summary>
        /// This is called from the constructor, with Tipo at its default value, and again when Tipo
        /// is set, so the column check states come from this grid's list in AppConfig.
        /// </summary>
        private void LlenarMenu()
        {
            // The Name values set on these items are the keys Menu_Opening uses to show or hide
            // them.
            ToolStripMenuItem mnuActualizarGrid = new ToolStripMenuItem();
            mnuActualizarGrid.Click += mnuActualizarGrid_Click;
            mnuActualizarGrid.Name = "mnuActualizarGrid";
            mnuActualizarGrid.Text = "Actualizar";
            mnuActualizarGrid.Image = Properties.Resources.gtk_refresh;
            ToolStripMenuItem mnuSolicitarSoporte = new ToolStripMenuItem();
            mnuSolicitarSoporte.Click += mnuSolicitarSoporte_Click;
            mnuSolicitarSoporte.Name = "mnuSolicitarSoporte";
            mnuSolicitarSoporte.Text = "Solicitar soporte sobre este archivo";
            mnuSolicitarSoporte.Image = Properties.Resources.email_go_16;
            ToolStripMenuItem mnuRecibirRespuesta = new ToolStripMenuItem();
            mnuRecibirRespuesta.Click += mnuRecibirRespuesta_Click;
            mnuRecibirRespuesta.Name = "mnuRecibirRespuesta";
            mnuRecibirRespuesta.Text = "Recibir respuesta del archivo seleccionado";
            mnuRecibirRespuesta.Image = Properties.Resources.re_down_16;
            ToolStripMenuItem mnuVerArchivos = new ToolStripMenuItem();
            mnuVerArchivos.Click += mnuVerArchivos_Click;
            mnuVerArchivos.Name = "mnuVerArchivos";
            mnuVerArchivos.Text = "Ver archivos";
            mnuVerArchivos.Image = Properties.Resources.text_file;

            ToolStripMenuItem mnuColumnas = new ToolStripMenuItem();
            mnuColumnas.Name = "mnuColumnas";
            mnuColumnas.Text = "Columnas";
            // Adds one checkable item per ListaColumnas entry. Each item's initial check mark
            // reflects whether its column is in the saved list for the current Tipo.
            foreach (string[] columna in ListaColumnas)
            {
                ToolStripMenuItem mnuColumna = new ToolStripMenuItem();
                mnuColumna.Click += mnuColumna_Click;
                mnuColumna.Name = columna[0];
                mnuColumna.CheckOnClick = true;
                if (Tipo == TipoGrid.ArchivosTransmitidos)
                    mnuColumna.Checked = AppConfig.ColumnasGridArchivosTransmitidos.Contains(mnuColumna.Name);
                else
                    mnuColumna.Checked = AppConfig.ColumnasGridHistorial.Contains(mnuColumna.Name);
                mnuColumna.Text = columna[1];
                mnuColumnas.DropDownItems.Add(mnuColumna);
            }

            // Items are appended, not replaced, so the Tipo setter clears the menu before calling
            // this method.
            ContexMenu.Items.Add(mnuActualizarGrid);
            ContexMenu.Items.Add(mnuSolicitarSoporte);
            ContexMenu.Items.Add(mnuRecibirRespuesta);
            ContexMenu.Items.Add(new ToolStripSeparator());
            ContexMenu.Items.Add(mnuVerArchivos);
            ContexMenu.Items.Add(mnuColumnas);
        }

        #endregion
    }
}
