/*
 * Lists the XML files in a configured folder, validates each against a remote XSD, sends the valid
 * ones to a stamping web service, and stores each result in the Facturas table. It can also cancel
 * stamped invoices by UUID. Both long operations run on BackgroundWorkers: a button handler
 * collects the selection on the UI thread, disables both button groups and starts the worker. The
 * worker's completed handler re-enables the groups and reloads the grid through getFacturas.
 * Messages travel through the static Notifications event into lstNotificaciones. An MD5 of each
 * source file, stored with its row, keeps identical content from being stamped twice.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using TorbeNex.Clases;
using TorbeNex.Clases.DB;
using EvriRia.Clases;
using EvriRia.Clases.Data;
using EvriRia.Finkok.Timbrado;
using EvriRia.Finkok.Cancelacion;
using System.Xml.Schema;
using System.Collections.Generic;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using System.ComponentModel;

namespace EvriRia.TFD
{
    public partial class frmTFD : Form
    {
        #region Atributos/Propiedades

        /// <summary>
        /// Account name sent as username in every stamp, cancel and get_receipt request.
        /// </summary>
        private string _usuario;
        private string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        /// <summary>
        /// Service password, chosen in the constructor according to whether a debugger is attached.
        /// </summary>
        private string _contraseña;
        private string Contraseña
        {
            get { return _contraseña; }
            set { _contraseña = value; }
        }

        /// <summary>
        /// Base window title; getArchivosXML appends the current folder to it.
        /// </summary>
        private string _formText;
        private string FormText
        {
            get { return _formText; }
            set { _formText = value; }
        }

        /// <summary>
        /// Folder scanned for XML files to stamp. It starts from AppConfig.TFDOut and is replaced
        /// by the folder picked in btnBuscarCarpeta_Click.
        /// </summary>
        private string _carpetaTFDOut;
        private string CarpetaTFDOut
        {
            get { return _carpetaTFDOut; }
            set { _carpetaTFDOut = value; }
        }

        /// <summary>
        /// Folder that receives stamped copies named tfd_ plus the original file name when
        /// UpdateFile is false.
        /// </summary>
        private string _carpetaTFDIn;
        private string CarpetaTFDIn
        {
            get { return _carpetaTFDIn; }
            set { _carpetaTFDIn = value; }
        }

        /// <summary>
        /// Certificate file sent as raw bytes with each cancel request. btnCancelarTFD_Click
        /// requires this path to be non-empty and the file to exist.
        /// </summary>
        private string _cerFilePath;
        private string CerFilePath
        {
            get { return _cerFilePath; }
            set { _cerFilePath = value; }
        }

        /// <summary>
        /// Private key file, sent as raw bytes with cancel requests and read by button1_Click for
        /// export.
        /// </summary>
        private string _keyFilePath;
        private string KeyFilePath
        {
            get { return _keyFilePath; }
            set { _keyFilePath = value; }
        }
        /// <summary>
        /// Password of the .key file, used by button1_Click both to decrypt the key and to encrypt
        /// the export.
        /// </summary>
        private string _pk_Password;
        private string PK_Password
        {
            get { return _pk_Password; }
            set { _pk_Password = value; }
        }

        /// <summary>
        /// Taxpayer id sent as taxpayer_id in cancel and get_receipt requests; cancellation is
        /// refused while it is empty.
        /// </summary>
        private string _rfcSolicitante;
        private string RFC_Solicitante
        {
            get { return _rfcSolicitante; }
            set { _rfcSolicitante = value; }
        }

        /// <summary>
        /// When true, the stamped XML overwrites the source file; when false, it is written into
        /// CarpetaTFDIn instead.
        /// </summary>
        private bool _updateFile;
        private bool UpdateFile 
        {
            get { return _updateFile; }
            set { _updateFile = value; }
        }

        /// <summary>
        /// Errors of the most recent ValidarXML call. ValidarXML clears the list first, so it holds
        /// one file's errors at a time, and StampBW_DoWork reads it right after each call.
        /// </summary>
        private List<string> _listaErroresValidacionXML;
        private List<string> ListaErroresValidacionXML
        {
            get { return _listaErroresValidacionXML; }
            set { _listaErroresValidacionXML = value; }
        }

        /// <summary>
        /// Cleared before each worker run; the workers add exception and cancellation messages to
        /// it.
        /// </summary>
        private List<string> _eventLog;
        private List<string> EventLog
        {
            get { return _eventLog; }
            set { _eventLog = value; }
        }

        /// <summary>
        /// Client for the stamping service, created once in the constructor with its Url set there.
        /// </summary>
        private StampSOAP _servicioStamp;
        private StampSOAP ServicioStamp
        {
            get { return _servicioStamp; }
            set { _servicioStamp = value; }
        }

        /// <summary>
        /// Client for the cancel and get_receipt operations, created once in the constructor with
        /// its Url set there.
        /// </summary>
        private CancelSOAP _servicioCancel;
        private CancelSOAP ServicioCancel
        {
            get { return _servicioCancel; }
            set { _servicioCancel = value; }
        }

        /// <summary>
        /// Database manager on the EvriRia connection string, used for every Facturas query from
        /// both the UI thread and the workers.
        /// </summary>
        private dbManager _conexion;
        private dbManager Conexion
        {
            get { return _conexion; }
            set { _conexion = value; }
        }

        /// <summary>
        /// Runs StampBW_DoWork off the UI thread; its argument is the list of selected file paths.
        /// </summary>
        private BackgroundWorker _stampBW;
        private BackgroundWorker StampBW
        {
            get { return _stampBW; }
            set { _stampBW = value; }
        }

        /// <summary>
        /// Runs CancelBW_DoWork off the UI thread; its argument is the list of UUIDs from the
        /// selected grid rows.
        /// </summary>
        private BackgroundWorker _cancelBW;
        private BackgroundWorker CancelBW
        {
            get { return _cancelBW; }
            set { _cancelBW = value; }
        }
        #endregion

        #region Contructores

        /// <summary>
        /// Loads paths, the taxpayer id and flags from AppConfig, subscribes to Notifications, and
        /// builds the connection, both workers and both service clients before the form is shown.
        /// Every handler below relies on these objects already existing.
        /// </summary>
        public frmTFD()
        { 
            InitializeComponent();

            this.FormText = "Timbre Fiscal Digital (TFD)";
            this.CarpetaTFDOut = AppConfig.TFDOut;
            this.CarpetaTFDIn = AppConfig.TFDIn;
            this.KeyFilePath = AppConfig.TFD_KeyFilePath;
            this.CerFilePath = AppConfig.TFD_CerFilePath;
            this.Usuario = "timbrado@empresa.example";
            this.PK_Password = AppConfig.PKPassword;
            this.RFC_Solicitante = AppConfig.TFD_RFCSolicitante;
            this.UpdateFile = AppConfig.TFD_UpdateFile;
            
            // Notifications.Add calls in this form, including those made on worker threads, reach
            // Notifications_AddNotification_TFD through this subscription.
            Notifications.AddNotification += new EventHandler<NotificationEventArgs>(Notifications_AddNotification_TFD);
            ListaErroresValidacionXML = new List<string>();
            EventLog = new List<string>();

            Conexion = new dbManager(DBInfo.EvriRiaConnectionString);

            StampBW = new BackgroundWorker();
                StampBW.DoWork += new DoWorkEventHandler(StampBW_DoWork);
                // The completed handlers run on the UI thread, which is where the cursor and
                // buttons are restored.
                StampBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StampBW_RunWorkerCompleted);
                StampBW.WorkerSupportsCancellation = true;

            CancelBW = new BackgroundWorker();
                CancelBW.DoWork += new DoWorkEventHandler(CancelBW_DoWork);
                CancelBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CancelBW_RunWorkerCompleted);
                CancelBW.WorkerSupportsCancellation = true;

            ServicioStamp = new StampSOAP();
            ServicioCancel = new CancelSOAP();

            // With a debugger attached, both clients target the demo endpoints with the demo
            // password; otherwise the URLs come from AppConfig.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                Contraseña = "<FINKOK_DEMO_PASSWORD>";
                ServicioStamp.Url = "http://demo-facturacion.finkok.com/servicios/soap/stamp.wsdl";
                ServicioCancel.Url = "http://demo-facturacion.finkok.com/servicios/soap/cancel.wsdl";
            }
            else
            {
                Contraseña = "<FINKOK_PASSWORD>";
                ServicioStamp.Url = AppConfig.TFD_URLTimbrado;
                ServicioCancel.Url = AppConfig.TFD_URLCancelacion;
            }
        }

        #endregion

        #region Eventos forma

        /// <summary>
        /// If either folder setting is empty, both button groups are disabled so no stamping or
        /// cancellation can start. Otherwise the file list and the invoice grid are filled.
        /// </summary>
        private void frmTFD_Load(object sender, EventArgs e)
        {
            if (AppConfig.TFDOut == "" || AppConfig.TFDIn == "")
            {
                MessageBox.Show("No hay rutas configuradas, por favor, ingrese las rutas en el menú opciones en la pantalla TFD");
                buttonGroupAcciones.Enabled = false;
                buttonGroupListaFacturas.Enabled = false;
            }
            else
            {
                getArchivosXML();
                
                getFacturas();
                tblFacturacion fact = new tblFacturacion(DBInfo.EvriRiaConnectionString);
            }
        }

        /// <summary>
        /// The chosen folder replaces CarpetaTFDOut for this form only. SelectedPath is read
        /// whatever the dialog returns; an empty path leaves the list unchanged because
        /// getArchivosXML skips an empty folder.
        /// </summary>
        private void btnBuscarCarpeta_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
            CarpetaTFDOut = folderBrowserDialog1.SelectedPath;
            getArchivosXML();
        }

        private void btnActualizarLista_Click(object sender, EventArgs e)
        {
            getArchivosXML();
        }

        /// <summary>
        /// Starts stamping only if StampBW is idle; clicks while it runs are ignored. The buttons
        /// disabled here are re-enabled in StampBW_RunWorkerCompleted.
        /// </summary>
        private void btnTimbrarFactura_Click(object sender, EventArgs e)
        {
            if (!StampBW.IsBusy)
            {
                this.Cursor = Cursors.WaitCursor;
                this.buttonGroupListaFacturas.Enabled = false;
                this.buttonGroupAcciones.Enabled = false;
                List<string> l = new List<string>();
                // lstFacturas is bound to FileInfo objects, so each selected item casts back to
                // FileInfo. With no selection the worker gets an empty list, finishes at once and
                // still refreshes the grid.
                foreach (var f in lstFacturas.SelectedItems)
                {
                    FileInfo file = (FileInfo)f;
                    l.Add(file.FullName);
                }
                EventLog.Clear();
                // The paths are passed as the worker argument, so the worker never reads
                // lstFacturas itself.
                StampBW.RunWorkerAsync(l);
            }
        }

        /// <summary>
        /// Checks the configuration in order: cer path, key path, taxpayer id, then that both files
        /// exist. It stops at the first failure with a warning and starts cancellation only when
        /// every check passes and CancelBW is idle.
        /// </summary>
        private void btnCancelarTFD_Click(object sender, EventArgs e)
        {
            if (CerFilePath == "")
            {
                MessageBox.Show("Por favor, ingresa la ruta del archivo cer en 'Configuración - TFD'", "Falta la ruta de archivo cer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (KeyFilePath == "")
            {
                MessageBox.Show("Por favor, ingresa la ruta del archivo key en 'Configuración - TFD'", "Falta la ruta de archivo key", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (RFC_Solicitante == "")
            {
                MessageBox.Show("Por favor, ingresa el RFC del solicitante en 'Configuración - TFD'", "Falta RFC del solicitante", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!File.Exists(CerFilePath))
            {
                MessageBox.Show("El archivo '" + CerFilePath + "' no existe", "El archivo cer no existe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!File.Exists(KeyFilePath))
            {
                MessageBox.Show("El archivo '" + KeyFilePath + "' no existe", "El archivo key no existe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!CancelBW.IsBusy)
            {
                this.Cursor = Cursors.WaitCursor;
                this.buttonGroupListaFacturas.Enabled = false;
                this.buttonGroupAcciones.Enabled = false;
                List<string> l = new List<string>();
                foreach (DataGridViewRow l_item in dataGridView1.SelectedRows)
                {
                    // The UUID column comes from the alias in getFacturas. A DBNull UUID prints as
                    // an empty string, so rows without one are skipped.
                    if (l_item.Cells["UUID"].Value.ToString() != "")
                    {
                        l.Add(l_item.Cells["UUID"].Value.ToString());
                    }
                }
                EventLog.Clear();
                CancelBW.RunWorkerAsync(l);
            }
        }

        #endregion

        #region BW Delegados

        /// <summary>
        /// Handles each path in turn. It validates the file, skips it if its MD5 is already stored,
        /// and otherwise sends its bytes to the stamping service. A successful response is inserted
        /// into Facturas and the stamped XML is written to disk. Incidents, exceptions and
        /// validation errors only produce notifications, logs or an .err file, and the loop goes on
        /// with the next file.
        /// </summary>
        private void StampBW_DoWork(object sender, DoWorkEventArgs e)
        {
            List<string> l_XMLFiles = (List<string>)e.Argument;
            foreach (string xmlPath in l_XMLFiles)
            {
                // Cancellation is honoured only between files, never during a service call.
                if (StampBW.CancellationPending)
                {
                    e.Cancel = true;
                    EventLog.Add("Operación cancelada");
                    return;
                }
                ValidarXML(xmlPath);
                if (ListaErroresValidacionXML.Count == 0)
                {
                    // The hash covers the file bytes as they stand now and is stored with the new
                    // row; ExisteArchivo compares it against the MD5 column.
                    string MD5 = GetMD5HashFromFile(xmlPath);
                    if (!ExisteArchivo(MD5))
			        {
                        stamp stampParam = new stamp();
                        stampParam.username = Usuario;
                        stampParam.password = Contraseña;
                        // The file is sent exactly as read from disk; validation does not alter
                        // it.
                        stampParam.xml = FileStreams.getByteArrayContenidoArchivo(xmlPath);
                        stampResponse response = new stampResponse();
                         try
                        {
                        response = ServicioStamp.stamp(stampParam);
                        AcuseRecepcionCFDI acuse = response.stampResult;
                        // An empty Incidencias array means success. Otherwise each incident
                        // becomes one error notification and nothing is stored.
                        if (acuse.Incidencias.Length == 0)
                        {
                            // The service date is parsed with the current culture and reformatted
                            // as yyyy-MM-dd HH:mm:ss for the SQL literal.
                            string fechaTimbrado = DateTime.Parse(acuse.Fecha).ToString("yyyy-MM-dd HH:mm:ss");
                            // Every text value passes through EscaparSQL so embedded single quotes
                            // are doubled. The status code is stored as 000 and the incident
                            // columns as false and empty.
                            string query = "INSERT INTO Facturas (TFD_FechaTimbrado,TFD_UUID,TFD_noCertificadoSAT,TFD_selloSAT,TFD_statusCode,TFD_statusCodeDesc,TFD_conIncidencias,TFD_incidencias,XML,NombreArchivo,MD5) " +
                                            "VALUES ('" + fechaTimbrado + "','" + EscaparSQL(acuse.UUID) + "','" + EscaparSQL(acuse.NoCertificadoSAT) + "','" + EscaparSQL(acuse.SatSeal) + "','000','" + EscaparSQL(acuse.CodEstatus) + "',false,'','" + EscaparSQL(acuse.xml) + "','" + EscaparSQL(Path.GetFileName(xmlPath)) + "','" + EscaparSQL(MD5) + "')";
                            Conexion.Query(query);
                            // If both folders are the same, the tfd_ copies written by the else
                            // branch stay out of the list because getArchivosXML hides names
                            // starting with tfd_.
                            if (UpdateFile)
                            {
                                File.WriteAllText(xmlPath, acuse.xml);
                            }
                            else
                            {
                                // The folder is joined with a backslash; for example, a folder
                                // C:\in and a file a.xml give C:\in\tfd_a.xml.
                                string txtFilePathOut = CarpetaTFDIn + "\\tfd_" + Path.GetFileName(xmlPath);
                                File.WriteAllText(txtFilePathOut, acuse.xml);
                            }

                            Notifications.Add(NotificationType.Ok, Path.GetFileName(xmlPath) + " : " + acuse.CodEstatus);
                        }
                        else
                        {
                            foreach (Incidencia incidencia in acuse.Incidencias)
                            {
                                Notifications.Add(NotificationType.Error, incidencia.MensajeIncidencia);
                            }
			            }
                        }
                        catch (Exception ex)
                        {
                            // A service, parsing, database or write failure affects only this
                            // file; the loop continues with the next one.
                            EventLog.Add(ex.Message);
                            Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString(), "");
                        }
                    }
                    else
                    {
                        // A matching MD5 means a row already exists for identical file content, so
                        // no request is sent.
                        Notifications.Add(NotificationType.Alert, "El archivo '"+xmlPath+"' ya cuenta con timbre.");
                    }
                }
                else
                {
                    // The errors go to a sibling file with the extension swapped, so a.xml gives
                    // a.err, and any earlier a.err is overwritten.
                    string errLogPath = Path.ChangeExtension(xmlPath, ".err");
                    File.WriteAllLines(errLogPath, ListaErroresValidacionXML);
                    Notifications.Add(NotificationType.Alert, "El archivo xml está mal formado, favor de consultar el archivo '" + errLogPath + "' para más información");
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread once the worker ends, whether it finished, was cancelled or threw.
        /// It undoes the state set in btnTimbrarFactura_Click and reloads the grid.
        /// </summary>
        private void StampBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.buttonGroupListaFacturas.Enabled = true;
            this.buttonGroupAcciones.Enabled = true;
            getFacturas();
        } //StampBW_RunWorkerCompleted

        /// <summary>
        /// Sorts each UUID by its stored status code. Those already at 201 are logged and skipped,
        /// those at 501 or 708 are settled one by one through getReceipt, and the rest go together
        /// in one cancel request whose answer is applied folio by folio to Facturas.
        /// </summary>
        private void CancelBW_DoWork(object sender, DoWorkEventArgs e)
        {
            if (StampBW.CancellationPending)
            {
                e.Cancel = true;
                Notifications.Add(NotificationType.Alert, "Operación cancelada");
            }
            else
            {
                List<string> l_UUIDs = (List<string>)e.Argument;
                List<string> uuidsPreCancel = new List<string>();
                if (l_UUIDs.Count > 0)
                {
                    foreach (string uuid in l_UUIDs)
                    {
                        // A UUID with no row, or a failed query, yields -1 and is therefore sent
                        // for cancellation.
                        string getUUID_StatusCode_result = getUUID_StatusCode(uuid);
                        if (getUUID_StatusCode_result != "201") //diferente de Cancelado
                        {
                            // For status 501 or 708, the receipt is fetched for this UUID instead,
                            // and the rest of the selection goes on to the batch cancel.
                            if (getUUID_StatusCode_result == "501" || getUUID_StatusCode_result == "708")
                            {
                                getReceipt(uuid);
                                continue;
                            }
                            uuidsPreCancel.Add(uuid);
                        }
                        else
                        {
                            EventLog.Add("El UUID '" + uuid + "' ha sido previamente cancelado.");
                        }
                    }

                    // One request carries the whole batch. The key and certificate are read from
                    // disk here, so a change to those files takes effect on the next run.
                    if (uuidsPreCancel.Count > 0)
                    {
                        cancel cancelParam = new cancel();
                        UUIDS uuids = new UUIDS();
                        uuids.uuids = uuidsPreCancel.ToArray();
                        cancelParam.UUIDS = uuids;
                        cancelParam.username = Usuario;
                        cancelParam.password = Contraseña;
                        cancelParam.taxpayer_id = RFC_Solicitante;
                        cancelParam.key = FileStreams.getByteArrayContenidoArchivo(KeyFilePath);
                        cancelParam.cer = FileStreams.getByteArrayContenidoArchivo(CerFilePath);
                        try
                        {
                        cancelResponse response = ServicioCancel.cancel(cancelParam);
                        CancelaCFDResult result = response.cancelResult;
                        // A non-empty Acuse is read as an accepted request. Only folios with
                        // status 201 then update their rows and mark them cancelled; other folios
                        // in the same answer change nothing.
                        if (!string.IsNullOrEmpty(result.Acuse))
                        {
                            foreach (Folio f in result.Folios)
                            {
                                if (f.EstatusUUID == "201")
                                {
                                    // The acuse is unescaped once for each successful folio; after
                                    // the first pass no &lt; or &gt; remains, so later passes
                                    // leave it unchanged.
                                    result.Acuse = result.Acuse.Replace("&lt;", "<");
                                    result.Acuse = result.Acuse.Replace("&gt;", ">");
                                    // CancelStatusCodeToMsg returns fixed texts without quotes,
                                    // which is why its result is concatenated without EscaparSQL.
                                    string updateQuery = "UPDATE Facturas SET TFD_Acuse = '" + EscaparSQL(result.Acuse) + "', TFD_FechaCancelado = '" + DateTime.Parse(result.Fecha).ToString("yyyy-MM-dd HH:mm:ss") + "', TFD_statusCode = '" + EscaparSQL(f.EstatusUUID) + "', TFD_statusCodeDesc = '" + CancelStatusCodeToMsg(f.EstatusUUID) + "', TFD_conIncidencias = false, TFD_incidencias = '', Cancelada = true WHERE TFD_UUID = '" + EscaparSQL(f.UUID) + "'";
                                    Conexion.Query(updateQuery);
                                    Notifications.Add(NotificationType.Ok, "UUID: " + f.UUID + " | Mensaje: " + CancelStatusCodeToMsg(f.EstatusUUID));
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(result.CodEstatus))
                        {
                            // With no acuse, a top-level CodEstatus is reported as an error and no
                            // row is touched.
                            Notifications.Add(NotificationType.Error, result.CodEstatus);
                        }
                        else
                        {
                            // With neither an acuse nor a CodEstatus, each folio's status is
                            // stored on its row as an incident, and Cancelada is left as it was.
                            foreach (Folio f in result.Folios)
                            {
                                string incidencia = "UUID: " + f.UUID + " | EstatusUUID: " + f.EstatusUUID;
                                string updateQuery = "UPDATE Facturas SET TFD_statusCode = '" + EscaparSQL(f.EstatusUUID) + "', TFD_conIncidencias = true, TFD_statusCodeDesc = '" + CancelStatusCodeToMsg(f.EstatusUUID) + "', TFD_incidencias = '" + EscaparSQL(incidencia) + "' WHERE TFD_UUID = '" + EscaparSQL(f.UUID) + "'";
                                Conexion.Query(updateQuery);
                                Notifications.Add(NotificationType.Alert, "UUID: " + f.UUID + " | Mensaje: " + CancelStatusCodeToMsg(f.EstatusUUID));
                            }

                        }
                        }
                        catch(Exception ex)
                        {
                            // An exception stops the handling of the batch response. Rows already
                            // updated before it stay updated.
                            EventLog.Add(ex.Message);
                            Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString(), "");
                        }
                    }
                    else
                    {
                        // Reached when every selected UUID was either already cancelled or handed
                        // to getReceipt.
                        Notifications.Add(NotificationType.Alert, "Por favor, selecciona 1 o varias facturas que no esten previamente cenceladas.");
                    }
                }
                else
                {
                    // An empty list arrives here when none of the selected rows had a UUID.
                    Notifications.Add(NotificationType.Alert, "Por favor, selecciona 1 o varias facturas para cancelar.");
                }
            }
        }

        /// <summary>
        /// Mirrors StampBW_RunWorkerCompleted: it runs on the UI thread, restores the cursor and
        /// buttons, and reloads the grid.
        /// </summary>
        private void CancelBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.buttonGroupListaFacturas.Enabled = true;
            this.buttonGroupAcciones.Enabled = true;
            getFacturas();
        } //CancelBW_RunWorkerCompleted

        #endregion

        #region Funciones

        /// <summary>
        /// Asks the cancel service for one UUID's receipt and reads the first EstatusUUID element
        /// in it. Status 201 marks the row cancelled and stores the receipt and date; any other
        /// status stores an incident. Failures, including a network error or a receipt without that
        /// element, end in an Alert notification instead of propagating.
        /// </summary>
        private void getReceipt(string UUID)
        {
            get_receipt getReceiptParam = new get_receipt();
            getReceiptParam.uuid = UUID;
            getReceiptParam.username = Usuario;
            getReceiptParam.password = Contraseña;
            getReceiptParam.taxpayer_id = RFC_Solicitante;

            try
            {
                get_receiptResponse getReceiptResp = ServicioCancel.get_receipt(getReceiptParam);
                ReceiptResult rr = getReceiptResp.get_receiptResult;
                // The receipt arrives with escaped angle brackets. It must be unescaped before
                // XmlReader can find the EstatusUUID element, and that is also the form stored in
                // TFD_Acuse. A failed request may bring no receipt.
                rr.receipt = rr.receipt?.Replace("&lt;", "<");
                rr.receipt = rr.receipt?.Replace("&gt;", ">");
                if (rr.success == true)
                {
                    using (XmlReader reader = XmlReader.Create(new StringReader(rr.receipt)))
                    {
                        // If no EstatusUUID element exists, the reader ends up at end of input and
                        // the next call throws, which the catch below turns into an alert.
                        reader.ReadToFollowing("EstatusUUID");
                        string estatusUUID = reader.ReadElementContentAsString();
                        if (estatusUUID.Trim() == "201")
                        {
                            // The row is found by the uuid echoed in the response, not by the UUID
                            // argument.
                            string updateQuery = "UPDATE Facturas SET TFD_Acuse = '" + EscaparSQL(rr.receipt) + "', TFD_FechaCancelado = '" + DateTime.Parse(rr.date).ToString("yyyy-MM-dd HH:mm:ss") + "', TFD_statusCode = '" + EscaparSQL(estatusUUID) + "', TFD_statusCodeDesc = '" + CancelStatusCodeToMsg(estatusUUID) + "', TFD_conIncidencias = false, TFD_incidencias = '', Cancelada = true WHERE TFD_UUID = '" + EscaparSQL(rr.uuid) + "'";
                            Conexion.Query(updateQuery);
                        }
                        else
                        {
                            string error = "CodigoError: " + estatusUUID + ", WorkProcessId: get_receipt-EstatusUUID != 201, MensajeIncidencia: " + CancelStatusCodeToMsg(estatusUUID) + ", RfcEmisor: " + rr.taxpayer_id;
                            // The incident text records the code, its mapped message and the
                            // taxpayer id returned by the service.
                            string updateQuery = "UPDATE Facturas SET TFD_statusCode = '" + EscaparSQL(estatusUUID) + "', TFD_statusCodeDesc = '" + CancelStatusCodeToMsg(estatusUUID) + "', TFD_incidencias = '" + EscaparSQL(error) + "', TFD_conIncidencias = true WHERE TFD_UUID = '" + EscaparSQL(rr.uuid) + "'";
                            Conexion.Query(updateQuery);
                        }
                        // The notification repeats the decision made above: Ok for 201, Error for
                        // anything else.
                        Notifications.Add(estatusUUID.Trim() == "201" ? NotificationType.Ok : NotificationType.Error, "UUID: " + UUID + " | Mensaje: " + CancelStatusCodeToMsg(estatusUUID));
                    }   
                }
                else
                {
                    // success is nullable; null and an explicit false both report the error.
                    Notifications.Add(NotificationType.Error, "UUID: " + UUID + " | Mensaje: " + rr.error);
                }

            }
            catch (Exception ex)
            {
                // Any exception in the request or the database update is only reported; it is not
                // added to EventLog or Log.
                Notifications.Add(NotificationType.Alert, ex.Message);
            }
        }

        /// <summary>
        /// Binds lstFacturas to the FileInfo objects for the *.xml files directly in CarpetaTFDOut,
        /// leaving out names that start with tfd_, and shows the folder in the title. An empty
        /// folder setting leaves the current list and title as they are.
        /// </summary>
        private void getArchivosXML()
        {
            this.Cursor = Cursors.WaitCursor;
            if (!string.IsNullOrEmpty(CarpetaTFDOut))
            {
                this.Text = FormText + " - '" + CarpetaTFDOut + "'";
                DirectoryInfo dirOut = new DirectoryInfo(CarpetaTFDOut);
                // StartsWith here is case-sensitive, so a file named TFD_a.xml still appears in
                // the list.
                FileInfo[] filesOut = dirOut.GetFiles("*.xml").Where(file => !file.Name.StartsWith("tfd_")).ToArray();
                lstFacturas.DataSource = filesOut;
            }
            this.Cursor = Cursors.Default;
        }
       
        /// <summary>
        /// Reloads the whole grid with the newest stamp first. The UUID alias is the column name
        /// that btnCancelarTFD_Click reads from the selected rows.
        /// </summary>
        private void getFacturas()
        {
            string query = "SELECT NombreArchivo, TFD_FechaTimbrado AS Fecha, TFD_UUID AS UUID, TFD_FechaCancelado AS Fecha_Cancelado FROM Facturas ORDER BY TFD_FechaTimbrado DESC";
            dataGridView1.DataSource = Conexion.Query(query).RecordSet;
        }

        /// <summary>
        /// Clears the error list, then reads the whole file through a validating XmlReader.
        /// settings_ValidationEventHandler collects schema errors and warnings, and the catch below
        /// collects a well-formedness error. Nothing is returned; callers read
        /// ListaErroresValidacionXML.
        /// </summary>
        private void ValidarXML(string RutaXML)
        {
            ListaErroresValidacionXML.Clear(); 
            string textXML = File.ReadAllText(RutaXML);
            StringReader stringReaderXML = new StringReader(textXML);
            XmlReaderSettings settings = new XmlReaderSettings();
            // The schema is fetched on every call. If fetching it fails, the failure is only
            // notified and validation goes on with inline and schemaLocation schemas alone.
            try
            {
                settings.Schemas.Add(null, "http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd");
            }
                catch (Exception ex)
            {
                Notifications.Add(NotificationType.Alert, ex.Message);               
            }
            settings.ValidationType = ValidationType.Schema;
            // Because warnings are reported too, a file with warnings only still gets list entries
            // and is treated as invalid.
            settings.ValidationFlags = XmlSchemaValidationFlags.ProcessInlineSchema |
                        XmlSchemaValidationFlags.ProcessSchemaLocation |
                        XmlSchemaValidationFlags.ReportValidationWarnings |
                        XmlSchemaValidationFlags.ProcessIdentityConstraints;
            settings.ValidationEventHandler += new ValidationEventHandler(settings_ValidationEventHandler);
            using (XmlReader reader = XmlReader.Create(stringReaderXML, settings))
            {
                // A file that is not well-formed XML gets its parse error listed like the others.
                try
                {
                    while (reader.Read()) ;
                }
                catch (XmlException ex)
                {
                    ListaErroresValidacionXML.Add(string.Format("Linea: {0}, Posición: {1} \"{2}\"", ex.LineNumber, ex.LinePosition, ex.Message));
                }
            }
        } //ValidarXML
        /// <summary>
        /// Each error or warning becomes one entry, for example Linea: 3, Posición: 7 followed by
        /// the message in quotes.
        /// </summary>
        private void settings_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            ListaErroresValidacionXML.Add(string.Format("Linea: {0}, Posición: {1} \"{2}\"", e.Exception.LineNumber, e.Exception.LinePosition, e.Exception.Message));
        } //settings_ValidationEventHandler
        /// <summary>
        /// Hashes the file bytes with MD5 and formats them as uppercase hex with the dashes
        /// removed; for example, bytes 0A 1B become 0A1B, and a full hash is 32 characters.
        /// </summary>
        private string GetMD5HashFromFile(string fileName)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(fileName))
                {
                    return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", String.Empty);
                }
            }
        }

        /// <summary>
        /// True when at least one Facturas row has this MD5. COUNT(*) returns one row, which is
        /// read through the CUANTOS alias.
        /// </summary>
        private bool ExisteArchivo(string MD5)
        {
            string query = "SELECT COUNT(*) AS CUANTOS FROM Facturas WHERE MD5 = '" + EscaparSQL(MD5) + "'";
            Response r = Conexion.Query(query);
            if (r.RecordSet.Rows[0]["CUANTOS"].ToString() == "0") { return false; } else { return true; }
        }

        /// <summary>
        /// True only when the first row for this UUID has status code 201.
        /// </summary>
        private bool UUIDCancelado(string UUID)
        {
            string query = "SELECT TFD_statusCode FROM Facturas WHERE TFD_UUID = '" + EscaparSQL(UUID) + "'";
            Response r = Conexion.Query(query);
            if (r.RecordSet.Rows[0]["TFD_statusCode"].ToString() == "201") { return true; } else { return false; }
        }

        /// <summary>
        /// Returns the status code of the first row for this UUID, or -1 when the query reports an
        /// error or finds no row.
        /// </summary>
        private string getUUID_StatusCode(string UUID)
        {
            string query = "SELECT TFD_statusCode FROM Facturas WHERE TFD_UUID = '" + EscaparSQL(UUID) + "'";
            Response r = Conexion.Query(query);
            if (!r.Error && r.RecordSet.Rows.Count > 0) { return r.RecordSet.Rows[0]["TFD_statusCode"].ToString(); } else { return "-1"; }
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal; for example,
        /// a'b becomes a''b. Null stays null, and string concatenation turns it into an empty
        /// string.
        /// </summary>
        private static string EscaparSQL(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Maps a status code string to a fixed Spanish message. Any code not listed, including
        /// null, falls through to the default text.
        /// </summary>
        private string CancelStatusCodeToMsg(string code)
        {
            switch (code)
            {
                case "201":
                    return "UUID Cancelado exitosamente";
                case "202":
                    return "UUID Previamente cancelado";
                case "203":
                    return "UUID No corresponde el RFC del Emisor y de quien solicita la cancelación";
                case "205":
                    return "UUID No existe";
                case "300":
                    return "Usuario y contraseña inválidos";
                case "301":
                    return "XML mas formado";
                case "302":
                    return "Sello mal formado o inválido";
                case "303":
                    return "Sello no corresponde a emisor";
                case "304":
                    return "Certificado Revocado o caduco";
                case "305":
                    return "La fecha de emisión no esta dentro de la vigencia del CSD del Emisor";
                case "306":
                    return "El certificado no es de tipo CSD";
                case "307":
                    return "El CFDI contiene un timbre previo";
                case "308":
                    return "Certificado no expedido por el SAT";
                case "501":
                    return "Certificado no expedido por el SAT";
                case "703":
                    return "Autenticación no válida	";
                case "704":
                    return "Cuenta suspendida";
                case "705":
                    return "XML estructura inválida";
                case "706":
                    return "Socio Inválido";
                case "707":
                    return "XML ya contiene un nodo TimbreFiscalDigital";
                case "708":
                    return "No se pudo conectar al SAT";
                default:
                    return "Codigo no Identificado";
            }
        }

        #endregion

        #region Eventos clases

        /// <summary>
        /// Builds a three-column row (icon, current time, message) and inserts it at the top, so
        /// the newest notification shows first. The NotificationType value is cast to int and used
        /// as the index into lstImagenes. Danger notifications are shown only when
        /// WebServiceConfig.Usuario equals usuario_soporte.
        /// </summary>
        private void Notifications_AddNotification_TFD(object sender, NotificationEventArgs e)
        {
            if (e.Type != NotificationType.Danger)
            {

                ListViewItem item = new ListViewItem();

                item.Text = "";
                item.ImageIndex = (int)e.Type;

                ListViewItem.ListViewSubItem sub;

                sub = new ListViewItem.ListViewSubItem();
                sub.Text = System.DateTime.Now.ToString();
                item.SubItems.Add(sub);
                sub = new ListViewItem.ListViewSubItem();
                sub.Text = e.Message;
                item.SubItems.Add(sub);

                // Invoke runs the insert on the UI thread and blocks the caller until it is done,
                // which is what lets worker threads raise notifications.
                if (lstNotificaciones != null)
                    lstNotificaciones.Invoke((MethodInvoker)delegate()
                    {
                        lstNotificaciones.Items.Insert(0, item);

                    });

            }
            else
            {
                // Danger entries are built the same way, but only for that one user name; for
                // anyone else they are dropped.
                if (WebServiceConfig.Usuario == "usuario_soporte")
                {
                    ListViewItem item = new ListViewItem();

                    item.Text = "";
                    item.ImageIndex = (int)e.Type;

                    ListViewItem.ListViewSubItem sub;

                    sub = new ListViewItem.ListViewSubItem();
                    sub.Text = System.DateTime.Now.ToString();
                    item.SubItems.Add(sub);
                    sub = new ListViewItem.ListViewSubItem();
                    sub.Text = e.Message;
                    item.SubItems.Add(sub);

                    if (lstNotificaciones != null)
                        lstNotificaciones.Invoke((MethodInvoker)delegate()
                        {
                            lstNotificaciones.Items.Insert(0, item);

                        });
                }
            }
        }

        #endregion

        /// <summary>
        /// Decrypts the .key file with PK_Password through BouncyCastle's PrivateKeyFactory and
        /// writes an encrypted PKCS#8 export next to it, named by appending .pem to the key path.
        /// button1 is hidden in the designer, so this handler runs only if the button is made
        /// visible.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            // The key file stays open for the whole method, including while the export is written.
            using (Stream privateKeyStream = new FileStream(KeyFilePath,FileMode.Open))
            {
                try
                {
                    // DecryptKey reads encrypted PKCS#8 data from the stream. A wrong password or
                    // another format throws, and the catch below shows the exception message.
                    AsymmetricKeyParameter akp = PrivateKeyFactory.DecryptKey(PK_Password.ToCharArray(), privateKeyStream);
                    if (!(akp is RsaPrivateCrtKeyParameters))
                        MessageBox.Show("Contraseña de archivo .Key invalida");

                    // The export is encrypted with the .key password, under the strongest scheme
                    // that Pkcs8Generator offers (3DES) instead of RC4.
                    Pkcs8Generator pkcs8 = new Pkcs8Generator(akp, Pkcs8Generator.PbeSha1_3DES);
                    pkcs8.Password = PK_Password.ToCharArray();
                    // File.Create truncates an existing .pem file, and the using closes it even
                    // when Generate throws.
                    using (BinaryWriter pkcs8writer = new BinaryWriter(File.Create(KeyFilePath + ".pem")))
                    {
                        pkcs8writer.Write(pkcs8.Generate().Content);
                        pkcs8writer.Flush();
                        pkcs8writer.Close();
                    }
                    MessageBox.Show("Archivo " + KeyFilePath + ".pem creado");
                }
                catch(Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }        
            }
        }

    }
}
