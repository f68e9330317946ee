namespace EvriRia.TFD
{
    partial class frmTFD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTFD));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonGroupListaFacturas = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBuscarCarpeta = new System.Windows.Forms.Button();
            this.btnActualizarLista = new System.Windows.Forms.Button();
            this.btnTimbrarFactura = new System.Windows.Forms.Button();
            this.lstFacturas = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lstNotificaciones = new System.Windows.Forms.ListView();
            this.colestado = new System.Windows.Forms.ColumnHeader();
            this.colFechaHora = new System.Windows.Forms.ColumnHeader();
            this.colInformacion = new System.Windows.Forms.ColumnHeader();
            this.lstImagenes = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonGroupAcciones = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancelarTFD = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.buttonGroupListaFacturas.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.buttonGroupAcciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1MinSize = 150;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(804, 528);
            this.splitContainer1.SplitterDistance = 150;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonGroupListaFacturas);
            this.groupBox1.Controls.Add(this.lstFacturas);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 528);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lista de facturas";
            // 
            // buttonGroupListaFacturas
            // 
            this.buttonGroupListaFacturas.Controls.Add(this.btnBuscarCarpeta);
            this.buttonGroupListaFacturas.Controls.Add(this.btnActualizarLista);
            this.buttonGroupListaFacturas.Controls.Add(this.btnTimbrarFactura);
            this.buttonGroupListaFacturas.Location = new System.Drawing.Point(3, 19);
            this.buttonGroupListaFacturas.Name = "buttonGroupListaFacturas";
            this.buttonGroupListaFacturas.Size = new System.Drawing.Size(141, 31);
            this.buttonGroupListaFacturas.TabIndex = 7;
            // 
            // btnBuscarCarpeta
            // 
            this.btnBuscarCarpeta.Image = global::EvriRia.Properties.Resources.folder_explore;
            this.btnBuscarCarpeta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarCarpeta.Location = new System.Drawing.Point(3, 3);
            this.btnBuscarCarpeta.Name = "btnBuscarCarpeta";
            this.btnBuscarCarpeta.Size = new System.Drawing.Size(26, 23);
            this.btnBuscarCarpeta.TabIndex = 9;
            this.btnBuscarCarpeta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnBuscarCarpeta, "Buscar carpeta");
            this.btnBuscarCarpeta.UseVisualStyleBackColor = true;
            this.btnBuscarCarpeta.Click += new System.EventHandler(this.btnBuscarCarpeta_Click);
            // 
            // btnActualizarLista
            // 
            this.btnActualizarLista.Image = global::EvriRia.Properties.Resources.gtk_refresh;
            this.btnActualizarLista.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActualizarLista.Location = new System.Drawing.Point(35, 3);
            this.btnActualizarLista.Name = "btnActualizarLista";
            this.btnActualizarLista.Size = new System.Drawing.Size(26, 23);
            this.btnActualizarLista.TabIndex = 7;
            this.btnActualizarLista.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnActualizarLista, "Actualizar lista");
            this.btnActualizarLista.UseVisualStyleBackColor = true;
            this.btnActualizarLista.Click += new System.EventHandler(this.btnActualizarLista_Click);
            // 
            // btnTimbrarFactura
            // 
            this.btnTimbrarFactura.Image = global::EvriRia.Properties.Resources.bell;
            this.btnTimbrarFactura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrarFactura.Location = new System.Drawing.Point(67, 3);
            this.btnTimbrarFactura.Name = "btnTimbrarFactura";
            this.btnTimbrarFactura.Size = new System.Drawing.Size(26, 23);
            this.btnTimbrarFactura.TabIndex = 8;
            this.btnTimbrarFactura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnTimbrarFactura, "Timbrar comprobante(s) seleccionado(s)");
            this.btnTimbrarFactura.UseVisualStyleBackColor = true;
            this.btnTimbrarFactura.Click += new System.EventHandler(this.btnTimbrarFactura_Click);
            // 
            // lstFacturas
            // 
            this.lstFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFacturas.FormattingEnabled = true;
            this.lstFacturas.Location = new System.Drawing.Point(3, 53);
            this.lstFacturas.Name = "lstFacturas";
            this.lstFacturas.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstFacturas.Size = new System.Drawing.Size(141, 472);
            this.lstFacturas.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.splitContainer2);
            this.groupBox3.Location = new System.Drawing.Point(3, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(644, 460);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 16);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.lstNotificaciones);
            this.splitContainer2.Size = new System.Drawing.Size(638, 441);
            this.splitContainer2.SplitterDistance = 220;
            this.splitContainer2.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(638, 220);
            this.dataGridView1.TabIndex = 2;
            // 
            // lstNotificaciones
            // 
            this.lstNotificaciones.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colestado,
            this.colFechaHora,
            this.colInformacion});
            this.lstNotificaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNotificaciones.Location = new System.Drawing.Point(0, 0);
            this.lstNotificaciones.Name = "lstNotificaciones";
            this.lstNotificaciones.Size = new System.Drawing.Size(638, 217);
            this.lstNotificaciones.SmallImageList = this.lstImagenes;
            this.lstNotificaciones.TabIndex = 3;
            this.lstNotificaciones.UseCompatibleStateImageBehavior = false;
            this.lstNotificaciones.View = System.Windows.Forms.View.Details;
            // 
            // colestado
            // 
            this.colestado.Text = "";
            this.colestado.Width = 30;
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
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.buttonGroupAcciones);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(644, 47);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Acciones";
            // 
            // buttonGroupAcciones
            // 
            this.buttonGroupAcciones.Controls.Add(this.btnCancelarTFD);
            this.buttonGroupAcciones.Controls.Add(this.button1);
            this.buttonGroupAcciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonGroupAcciones.Location = new System.Drawing.Point(3, 16);
            this.buttonGroupAcciones.Name = "buttonGroupAcciones";
            this.buttonGroupAcciones.Size = new System.Drawing.Size(638, 28);
            this.buttonGroupAcciones.TabIndex = 0;
            // 
            // btnCancelarTFD
            // 
            this.btnCancelarTFD.Image = global::EvriRia.Properties.Resources.bell_delete;
            this.btnCancelarTFD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelarTFD.Location = new System.Drawing.Point(3, 3);
            this.btnCancelarTFD.Name = "btnCancelarTFD";
            this.btnCancelarTFD.Size = new System.Drawing.Size(112, 23);
            this.btnCancelarTFD.TabIndex = 0;
            this.btnCancelarTFD.Text = "Cancelar factura";
            this.btnCancelarTFD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarTFD.UseVisualStyleBackColor = true;
            this.btnCancelarTFD.Click += new System.EventHandler(this.btnCancelarTFD_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(121, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmTFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 528);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTFD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Timbre Fiscal Digital (TFD)";
            this.Load += new System.EventHandler(this.frmTFD_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.buttonGroupListaFacturas.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.buttonGroupAcciones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lstFacturas;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.FlowLayoutPanel buttonGroupAcciones;
        private System.Windows.Forms.Button btnCancelarTFD;
        private System.Windows.Forms.ImageList lstImagenes;
        private System.Windows.Forms.FlowLayoutPanel buttonGroupListaFacturas;
        private System.Windows.Forms.Button btnBuscarCarpeta;
        private System.Windows.Forms.Button btnTimbrarFactura;
        private System.Windows.Forms.Button btnActualizarLista;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.ListView lstNotificaciones;
        private System.Windows.Forms.ColumnHeader colestado;
        private System.Windows.Forms.ColumnHeader colFechaHora;
        private System.Windows.Forms.ColumnHeader colInformacion;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button1;
    }
}
