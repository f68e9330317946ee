namespace EvriRia
{
    partial class frmPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.tsHerramientas = new System.Windows.Forms.ToolStrip();
            this.btnListar = new System.Windows.Forms.ToolStripButton();
            this.btnTransmitir = new System.Windows.Forms.ToolStripButton();
            this.btnRecibir = new System.Windows.Forms.ToolStripButton();
            this.btnEstado = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTFD = new System.Windows.Forms.ToolStripButton();
            this.btnConfiguracion = new System.Windows.Forms.ToolStripButton();
            this.ssEstado = new System.Windows.Forms.StatusStrip();
            this.pbProgreso = new System.Windows.Forms.ToolStripProgressBar();
            this.lblEstado = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlOpciones = new System.Windows.Forms.FlowLayoutPanel();
            this.chkAutomatico = new System.Windows.Forms.CheckBox();
            this.lblTipoArchivo = new System.Windows.Forms.Label();
            this.cmbTipoArchivo = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tcArchivos = new System.Windows.Forms.TabControl();
            this.tpPendientes = new System.Windows.Forms.TabPage();
            this.lstPendientes = new System.Windows.Forms.ListBox();
            this.tpTransmitidos = new System.Windows.Forms.TabPage();
            this.dgvTransmitidos = new EvriRia.Clases.EvriRiaDGV();
            this.tpHistorial = new System.Windows.Forms.TabPage();
            this.dgvHistorial = new EvriRia.Clases.EvriRiaDGV();
            this.pnlHistorial = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.btnBuscarHistorial = new System.Windows.Forms.Button();
            this.lstNotificaciones = new System.Windows.Forms.ListView();
            this.colEstado = new System.Windows.Forms.ColumnHeader();
            this.colFechaHora = new System.Windows.Forms.ColumnHeader();
            this.colInformacion = new System.Windows.Forms.ColumnHeader();
            this.lstImagenes = new System.Windows.Forms.ImageList(this.components);
            this.tmrAutomatico = new System.Windows.Forms.Timer(this.components);
            this.tsHerramientas.SuspendLayout();
            this.ssEstado.SuspendLayout();
            this.pnlOpciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tcArchivos.SuspendLayout();
            this.tpPendientes.SuspendLayout();
            this.tpTransmitidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransmitidos)).BeginInit();
            this.tpHistorial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorial)).BeginInit();
            this.pnlHistorial.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsHerramientas
            // 
            this.tsHerramientas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnListar,
            this.btnTransmitir,
            this.btnRecibir,
            this.btnEstado,
            this.toolStripSeparator1,
            this.btnTFD,
            this.btnConfiguracion});
            this.tsHerramientas.Location = new System.Drawing.Point(0, 0);
            this.tsHerramientas.Name = "tsHerramientas";
            this.tsHerramientas.Size = new System.Drawing.Size(884, 25);
            this.tsHerramientas.TabIndex = 0;
            // 
            // btnListar
            // 
            this.btnListar.Image = global::EvriRia.Properties.Resources.text_file;
            this.btnListar.Name = "btnListar";
            this.btnListar.Text = "Listar archivos";
            this.btnListar.Click += new System.EventHandler(this.btnListar_Click);
            // 
            // btnTransmitir
            // 
            this.btnTransmitir.Image = global::EvriRia.Properties.Resources.email_go_16;
            this.btnTransmitir.Name = "btnTransmitir";
            this.btnTransmitir.Text = "Transmitir";
            this.btnTransmitir.Click += new System.EventHandler(this.btnTransmitir_Click);
            // 
            // btnRecibir
            // 
            this.btnRecibir.Image = global::EvriRia.Properties.Resources.re_down_16;
            this.btnRecibir.Name = "btnRecibir";
            this.btnRecibir.Text = "Recibir respuestas";
            this.btnRecibir.Click += new System.EventHandler(this.btnRecibir_Click);
            // 
            // btnEstado
            // 
            this.btnEstado.Image = global::EvriRia.Properties.Resources.gtk_refresh;
            this.btnEstado.Name = "btnEstado";
            this.btnEstado.Text = "Estado del servicio";
            this.btnEstado.Click += new System.EventHandler(this.btnEstado_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnTFD
            // 
            this.btnTFD.Image = global::EvriRia.Properties.Resources.bell;
            this.btnTFD.Name = "btnTFD";
            this.btnTFD.Text = "TFD";
            this.btnTFD.Click += new System.EventHandler(this.btnTFD_Click);
            // 
            // btnConfiguracion
            // 
            this.btnConfiguracion.Image = global::EvriRia.Properties.Resources.folder_explore;
            this.btnConfiguracion.Name = "btnConfiguracion";
            this.btnConfiguracion.Text = "Configuración";
            this.btnConfiguracion.Click += new System.EventHandler(this.btnConfiguracion_Click);
            // 
            // ssEstado
            // 
            this.ssEstado.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pbProgreso,
            this.lblEstado});
            this.ssEstado.Location = new System.Drawing.Point(0, 539);
            this.ssEstado.Name = "ssEstado";
            this.ssEstado.Size = new System.Drawing.Size(884, 22);
            this.ssEstado.TabIndex = 3;
            // 
            // pbProgreso
            // 
            this.pbProgreso.Name = "pbProgreso";
            this.pbProgreso.Size = new System.Drawing.Size(200, 16);
            // 
            // lblEstado
            // 
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Text = "";
            // 
            // pnlOpciones
            // 
            this.pnlOpciones.Controls.Add(this.chkAutomatico);
            this.pnlOpciones.Controls.Add(this.lblTipoArchivo);
            this.pnlOpciones.Controls.Add(this.cmbTipoArchivo);
            this.pnlOpciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpciones.Location = new System.Drawing.Point(0, 25);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(884, 30);
            this.pnlOpciones.TabIndex = 1;
            // 
            // chkAutomatico
            // 
            this.chkAutomatico.AutoSize = true;
            this.chkAutomatico.Name = "chkAutomatico";
            this.chkAutomatico.TabIndex = 0;
            this.chkAutomatico.Text = "Transmisión automática";
            this.chkAutomatico.CheckedChanged += new System.EventHandler(this.chkAutomatico_CheckedChanged);
            // 
            // lblTipoArchivo
            // 
            this.lblTipoArchivo.AutoSize = true;
            this.lblTipoArchivo.Name = "lblTipoArchivo";
            this.lblTipoArchivo.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.lblTipoArchivo.Text = "Tipo de archivo";
            // 
            // cmbTipoArchivo
            // 
            this.cmbTipoArchivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoArchivo.Name = "cmbTipoArchivo";
            this.cmbTipoArchivo.Size = new System.Drawing.Size(260, 21);
            this.cmbTipoArchivo.TabIndex = 1;
            this.cmbTipoArchivo.SelectedIndexChanged += new System.EventHandler(this.cmbTipoArchivo_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 55);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tcArchivos);
            this.splitContainer1.Panel2.Controls.Add(this.lstNotificaciones);
            this.splitContainer1.Size = new System.Drawing.Size(884, 484);
            this.splitContainer1.SplitterDistance = 320;
            this.splitContainer1.TabIndex = 2;
            // 
            // tcArchivos
            // 
            this.tcArchivos.Controls.Add(this.tpPendientes);
            this.tcArchivos.Controls.Add(this.tpTransmitidos);
            this.tcArchivos.Controls.Add(this.tpHistorial);
            this.tcArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcArchivos.Name = "tcArchivos";
            this.tcArchivos.SelectedIndex = 1;
            this.tcArchivos.TabIndex = 0;
            // 
            // tpPendientes
            // 
            this.tpPendientes.Controls.Add(this.lstPendientes);
            this.tpPendientes.Name = "tpPendientes";
            this.tpPendientes.Text = "Archivos por transmitir";
            // 
            // lstPendientes
            // 
            this.lstPendientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstPendientes.Name = "lstPendientes";
            this.lstPendientes.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPendientes.TabIndex = 0;
            // 
            // tpTransmitidos
            // 
            this.tpTransmitidos.Controls.Add(this.dgvTransmitidos);
            this.tpTransmitidos.Name = "tpTransmitidos";
            this.tpTransmitidos.Text = "Archivos transmitidos";
            // 
            // dgvTransmitidos
            // 
            this.dgvTransmitidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTransmitidos.Name = "dgvTransmitidos";
            this.dgvTransmitidos.ReadOnly = true;
            this.dgvTransmitidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransmitidos.TabIndex = 0;
            this.dgvTransmitidos.Tipo = EvriRia.Clases.TipoGrid.ArchivosTransmitidos;
            // 
            // tpHistorial
            // 
            this.tpHistorial.Controls.Add(this.dgvHistorial);
            this.tpHistorial.Controls.Add(this.pnlHistorial);
            this.tpHistorial.Name = "tpHistorial";
            this.tpHistorial.Text = "Historial";
            // 
            // dgvHistorial
            // 
            this.dgvHistorial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistorial.Name = "dgvHistorial";
            this.dgvHistorial.ReadOnly = true;
            this.dgvHistorial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistorial.TabIndex = 1;
            this.dgvHistorial.Tipo = EvriRia.Clases.TipoGrid.Historial;
            // 
            // pnlHistorial
            // 
            this.pnlHistorial.Controls.Add(this.dtpDesde);
            this.pnlHistorial.Controls.Add(this.dtpHasta);
            this.pnlHistorial.Controls.Add(this.btnBuscarHistorial);
            this.pnlHistorial.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHistorial.Name = "pnlHistorial";
            this.pnlHistorial.Size = new System.Drawing.Size(876, 30);
            this.pnlHistorial.TabIndex = 0;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(110, 20);
            this.dtpDesde.TabIndex = 0;
            // 
            // dtpHasta
            // 
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(110, 20);
            this.dtpHasta.TabIndex = 1;
            // 
            // btnBuscarHistorial
            // 
            this.btnBuscarHistorial.Name = "btnBuscarHistorial";
            this.btnBuscarHistorial.Size = new System.Drawing.Size(90, 23);
            this.btnBuscarHistorial.TabIndex = 2;
            this.btnBuscarHistorial.Text = "Buscar";
            this.btnBuscarHistorial.Click += new System.EventHandler(this.btnBuscarHistorial_Click);
            // 
            // lstNotificaciones
            // 
            this.lstNotificaciones.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEstado,
            this.colFechaHora,
            this.colInformacion});
            this.lstNotificaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNotificaciones.Name = "lstNotificaciones";
            this.lstNotificaciones.SmallImageList = this.lstImagenes;
            this.lstNotificaciones.TabIndex = 0;
            this.lstNotificaciones.UseCompatibleStateImageBehavior = false;
            this.lstNotificaciones.View = System.Windows.Forms.View.Details;
            // 
            // colEstado
            // 
            this.colEstado.Text = "";
            this.colEstado.Width = 30;
            // 
            // colFechaHora
            // 
            this.colFechaHora.Text = "Fecha Hora";
            this.colFechaHora.Width = 150;
            // 
            // colInformacion
            // 
            this.colInformacion.Text = "Información";
            this.colInformacion.Width = 650;
            // 
            // lstImagenes
            // 
            this.lstImagenes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("lstImagenes.ImageStream")));
            this.lstImagenes.TransparentColor = System.Drawing.Color.Transparent;
            this.lstImagenes.Images.SetKeyName(0, "ok.png");
            this.lstImagenes.Images.SetKeyName(1, "alert.png");
            this.lstImagenes.Images.SetKeyName(2, "info.png");
            this.lstImagenes.Images.SetKeyName(3, "cross.png");
            this.lstImagenes.Images.SetKeyName(4, "file-send.png");
            this.lstImagenes.Images.SetKeyName(5, "file-recive.png");
            this.lstImagenes.Images.SetKeyName(6, "server_error.png");
            // 
            // tmrAutomatico
            // 
            this.tmrAutomatico.Interval = 60000;
            this.tmrAutomatico.Tick += new System.EventHandler(this.tmrAutomatico_Tick);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlOpciones);
            this.Controls.Add(this.ssEstado);
            this.Controls.Add(this.tsHerramientas);
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EvriRia";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrincipal_FormClosed);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.tsHerramientas.ResumeLayout(false);
            this.tsHerramientas.PerformLayout();
            this.ssEstado.ResumeLayout(false);
            this.ssEstado.PerformLayout();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tcArchivos.ResumeLayout(false);
            this.tpPendientes.ResumeLayout(false);
            this.tpTransmitidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransmitidos)).EndInit();
            this.tpHistorial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorial)).EndInit();
            this.pnlHistorial.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsHerramientas;
        private System.Windows.Forms.ToolStripButton btnListar;
        private System.Windows.Forms.ToolStripButton btnTransmitir;
        private System.Windows.Forms.ToolStripButton btnRecibir;
        private System.Windows.Forms.ToolStripButton btnEstado;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnTFD;
        private System.Windows.Forms.ToolStripButton btnConfiguracion;
        private System.Windows.Forms.StatusStrip ssEstado;
        private System.Windows.Forms.ToolStripProgressBar pbProgreso;
        private System.Windows.Forms.ToolStripStatusLabel lblEstado;
        private System.Windows.Forms.FlowLayoutPanel pnlOpciones;
        private System.Windows.Forms.CheckBox chkAutomatico;
        private System.Windows.Forms.Label lblTipoArchivo;
        private System.Windows.Forms.ComboBox cmbTipoArchivo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tcArchivos;
        private System.Windows.Forms.TabPage tpPendientes;
        private System.Windows.Forms.ListBox lstPendientes;
        private System.Windows.Forms.TabPage tpTransmitidos;
        private EvriRia.Clases.EvriRiaDGV dgvTransmitidos;
        private System.Windows.Forms.TabPage tpHistorial;
        private EvriRia.Clases.EvriRiaDGV dgvHistorial;
        private System.Windows.Forms.FlowLayoutPanel pnlHistorial;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private System.Windows.Forms.Button btnBuscarHistorial;
        public System.Windows.Forms.ListView lstNotificaciones;
        private System.Windows.Forms.ColumnHeader colEstado;
        private System.Windows.Forms.ColumnHeader colFechaHora;
        private System.Windows.Forms.ColumnHeader colInformacion;
        private System.Windows.Forms.ImageList lstImagenes;
        private System.Windows.Forms.Timer tmrAutomatico;
    }
}
