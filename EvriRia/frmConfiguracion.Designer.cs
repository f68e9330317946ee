namespace EvriRia
{
    partial class frmConfiguracion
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
            this.lblUsuario = new System.Windows.Forms.Label();
            this.Usuario = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.Password = new System.Windows.Forms.TextBox();
            this.lblIDRA = new System.Windows.Forms.Label();
            this.IDRA = new System.Windows.Forms.TextBox();
            this.lblToken = new System.Windows.Forms.Label();
            this.Token = new System.Windows.Forms.TextBox();
            this.lblServicioURL = new System.Windows.Forms.Label();
            this.ServicioURL = new System.Windows.Forms.TextBox();
            this.lblPatente = new System.Windows.Forms.Label();
            this.Patente = new System.Windows.Forms.TextBox();
            this.lblSisTrafico = new System.Windows.Forms.Label();
            this.SisTrafico = new System.Windows.Forms.TextBox();
            this.lblSisTraficoVersion = new System.Windows.Forms.Label();
            this.SisTraficoVersion = new System.Windows.Forms.TextBox();
            this.lblServidorSMTP = new System.Windows.Forms.Label();
            this.ServidorSMTP = new System.Windows.Forms.TextBox();
            this.tpUsuario = new System.Windows.Forms.TabPage();
            this.dgvRutas = new System.Windows.Forms.DataGridView();
            this.lblID = new System.Windows.Forms.Label();
            this.ID = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.Descripcion = new System.Windows.Forms.TextBox();
            this.lblRutaOut = new System.Windows.Forms.Label();
            this.RutaOut = new System.Windows.Forms.TextBox();
            this.ActivaOut = new System.Windows.Forms.CheckBox();
            this.lblRutaIn = new System.Windows.Forms.Label();
            this.RutaIn = new System.Windows.Forms.TextBox();
            this.ActivaIn = new System.Windows.Forms.CheckBox();
            this.btnNuevaRuta = new System.Windows.Forms.Button();
            this.btnGuardarRuta = new System.Windows.Forms.Button();
            this.btnBorrarRuta = new System.Windows.Forms.Button();
            this.tpRutas = new System.Windows.Forms.TabPage();
            this.Archivos_m = new System.Windows.Forms.CheckBox();
            this.Archivos_n = new System.Windows.Forms.CheckBox();
            this.Archivos_e = new System.Windows.Forms.CheckBox();
            this.Archivos_EB = new System.Windows.Forms.CheckBox();
            this.Archivos_EA = new System.Windows.Forms.CheckBox();
            this.Archivos_d = new System.Windows.Forms.CheckBox();
            this.Archivos_x = new System.Windows.Forms.CheckBox();
            this.Archivos_s = new System.Windows.Forms.CheckBox();
            this.Archivos_COVE = new System.Windows.Forms.CheckBox();
            this.Archivos_Trafico = new System.Windows.Forms.CheckBox();
            this.Archivos_Imagen = new System.Windows.Forms.CheckBox();
            this.CarpetaRespuestas = new System.Windows.Forms.CheckBox();
            this.CarpetaAduana = new System.Windows.Forms.CheckBox();
            this.tpArchivos = new System.Windows.Forms.TabPage();
            this.lblTFDOut = new System.Windows.Forms.Label();
            this.TFDOut = new System.Windows.Forms.TextBox();
            this.lblTFDIn = new System.Windows.Forms.Label();
            this.TFDIn = new System.Windows.Forms.TextBox();
            this.lblTFD_CerFilePath = new System.Windows.Forms.Label();
            this.TFD_CerFilePath = new System.Windows.Forms.TextBox();
            this.lblTFD_KeyFilePath = new System.Windows.Forms.Label();
            this.TFD_KeyFilePath = new System.Windows.Forms.TextBox();
            this.lblPKPassword = new System.Windows.Forms.Label();
            this.PKPassword = new System.Windows.Forms.TextBox();
            this.lblTFD_RFCSolicitante = new System.Windows.Forms.Label();
            this.TFD_RFCSolicitante = new System.Windows.Forms.TextBox();
            this.TFD_UpdateFile = new System.Windows.Forms.CheckBox();
            this.lblTFD_URLTimbrado = new System.Windows.Forms.Label();
            this.TFD_URLTimbrado = new System.Windows.Forms.TextBox();
            this.lblTFD_URLCancelacion = new System.Windows.Forms.Label();
            this.TFD_URLCancelacion = new System.Windows.Forms.TextBox();
            this.tpTFD = new System.Windows.Forms.TabPage();
            this.tcConfiguracion = new System.Windows.Forms.TabControl();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.tcConfiguracion.SuspendLayout();
            this.tpUsuario.SuspendLayout();
            this.tpRutas.SuspendLayout();
            this.tpArchivos.SuspendLayout();
            this.tpTFD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRutas)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(20, 18);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Text = "Usuario";
            // 
            // Usuario
            // 
            this.Usuario.Location = new System.Drawing.Point(180, 15);
            this.Usuario.Name = "Usuario";
            this.Usuario.Size = new System.Drawing.Size(360, 20);
            this.Usuario.TabIndex = 0;
            this.Usuario.Tag = "WebServiceConfig";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(20, 44);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Contraseña";
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(180, 41);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(360, 20);
            this.Password.UseSystemPasswordChar = true;
            this.Password.TabIndex = 1;
            this.Password.Tag = "WebServiceConfig";
            // 
            // lblIDRA
            // 
            this.lblIDRA.AutoSize = true;
            this.lblIDRA.Location = new System.Drawing.Point(20, 70);
            this.lblIDRA.Name = "lblIDRA";
            this.lblIDRA.Text = "IDRA";
            // 
            // IDRA
            // 
            this.IDRA.Location = new System.Drawing.Point(180, 67);
            this.IDRA.Name = "IDRA";
            this.IDRA.Size = new System.Drawing.Size(100, 20);
            this.IDRA.TabIndex = 2;
            this.IDRA.Tag = "WebServiceConfig";
            // 
            // lblToken
            // 
            this.lblToken.AutoSize = true;
            this.lblToken.Location = new System.Drawing.Point(20, 96);
            this.lblToken.Name = "lblToken";
            this.lblToken.Text = "Token";
            // 
            // Token
            // 
            this.Token.Location = new System.Drawing.Point(180, 93);
            this.Token.Name = "Token";
            this.Token.Size = new System.Drawing.Size(360, 20);
            this.Token.TabIndex = 3;
            this.Token.Tag = "WebServiceConfig";
            // 
            // lblServicioURL
            // 
            this.lblServicioURL.AutoSize = true;
            this.lblServicioURL.Location = new System.Drawing.Point(20, 122);
            this.lblServicioURL.Name = "lblServicioURL";
            this.lblServicioURL.Text = "URL del servicio";
            // 
            // ServicioURL
            // 
            this.ServicioURL.Location = new System.Drawing.Point(180, 119);
            this.ServicioURL.Name = "ServicioURL";
            this.ServicioURL.Size = new System.Drawing.Size(360, 20);
            this.ServicioURL.TabIndex = 4;
            this.ServicioURL.Tag = "WebServiceConfig";
            // 
            // lblPatente
            // 
            this.lblPatente.AutoSize = true;
            this.lblPatente.Location = new System.Drawing.Point(20, 148);
            this.lblPatente.Name = "lblPatente";
            this.lblPatente.Text = "Patente";
            // 
            // Patente
            // 
            this.Patente.Location = new System.Drawing.Point(180, 145);
            this.Patente.Name = "Patente";
            this.Patente.Size = new System.Drawing.Size(100, 20);
            this.Patente.TabIndex = 0;
            this.Patente.Tag = "AppConfig";
            // 
            // lblSisTrafico
            // 
            this.lblSisTrafico.AutoSize = true;
            this.lblSisTrafico.Location = new System.Drawing.Point(20, 174);
            this.lblSisTrafico.Name = "lblSisTrafico";
            this.lblSisTrafico.Text = "Sistema de tráfico";
            // 
            // SisTrafico
            // 
            this.SisTrafico.Location = new System.Drawing.Point(180, 171);
            this.SisTrafico.Name = "SisTrafico";
            this.SisTrafico.Size = new System.Drawing.Size(360, 20);
            this.SisTrafico.TabIndex = 1;
            this.SisTrafico.Tag = "AppConfig";
            // 
            // lblSisTraficoVersion
            // 
            this.lblSisTraficoVersion.AutoSize = true;
            this.lblSisTraficoVersion.Location = new System.Drawing.Point(20, 200);
            this.lblSisTraficoVersion.Name = "lblSisTraficoVersion";
            this.lblSisTraficoVersion.Text = "Versión del sistema de tráfico";
            // 
            // SisTraficoVersion
            // 
            this.SisTraficoVersion.Location = new System.Drawing.Point(180, 197);
            this.SisTraficoVersion.Name = "SisTraficoVersion";
            this.SisTraficoVersion.Size = new System.Drawing.Size(100, 20);
            this.SisTraficoVersion.TabIndex = 2;
            this.SisTraficoVersion.Tag = "AppConfig";
            // 
            // lblServidorSMTP
            // 
            this.lblServidorSMTP.AutoSize = true;
            this.lblServidorSMTP.Location = new System.Drawing.Point(20, 226);
            this.lblServidorSMTP.Name = "lblServidorSMTP";
            this.lblServidorSMTP.Text = "Servidor SMTP";
            // 
            // ServidorSMTP
            // 
            this.ServidorSMTP.Location = new System.Drawing.Point(180, 223);
            this.ServidorSMTP.Name = "ServidorSMTP";
            this.ServidorSMTP.Size = new System.Drawing.Size(360, 20);
            this.ServidorSMTP.TabIndex = 3;
            this.ServidorSMTP.Tag = "AppConfig";
            // 
            // tpUsuario
            // 
            this.tpUsuario.Controls.Add(this.lblUsuario);
            this.tpUsuario.Controls.Add(this.Usuario);
            this.tpUsuario.Controls.Add(this.lblPassword);
            this.tpUsuario.Controls.Add(this.Password);
            this.tpUsuario.Controls.Add(this.lblIDRA);
            this.tpUsuario.Controls.Add(this.IDRA);
            this.tpUsuario.Controls.Add(this.lblToken);
            this.tpUsuario.Controls.Add(this.Token);
            this.tpUsuario.Controls.Add(this.lblServicioURL);
            this.tpUsuario.Controls.Add(this.ServicioURL);
            this.tpUsuario.Controls.Add(this.lblPatente);
            this.tpUsuario.Controls.Add(this.Patente);
            this.tpUsuario.Controls.Add(this.lblSisTrafico);
            this.tpUsuario.Controls.Add(this.SisTrafico);
            this.tpUsuario.Controls.Add(this.lblSisTraficoVersion);
            this.tpUsuario.Controls.Add(this.SisTraficoVersion);
            this.tpUsuario.Controls.Add(this.lblServidorSMTP);
            this.tpUsuario.Controls.Add(this.ServidorSMTP);
            this.tpUsuario.Name = "tpUsuario";
            this.tpUsuario.Padding = new System.Windows.Forms.Padding(3);
            this.tpUsuario.Text = "Usuario";
            // 
            // dgvRutas
            // 
            this.dgvRutas.AllowUserToAddRows = false;
            this.dgvRutas.Location = new System.Drawing.Point(6, 6);
            this.dgvRutas.Name = "dgvRutas";
            this.dgvRutas.ReadOnly = true;
            this.dgvRutas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRutas.MultiSelect = false;
            this.dgvRutas.Size = new System.Drawing.Size(560, 150);
            this.dgvRutas.TabIndex = 0;
            this.dgvRutas.SelectionChanged += new System.EventHandler(this.dgvRutas_SelectionChanged);
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(20, 168);
            this.lblID.Name = "lblID";
            this.lblID.Text = "ID";
            // 
            // ID
            // 
            this.ID.Location = new System.Drawing.Point(180, 165);
            this.ID.Name = "ID";
            this.ID.Size = new System.Drawing.Size(360, 20);
            this.ID.ReadOnly = true;
            this.ID.TabIndex = 0;
            this.ID.Tag = "Rutas";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(20, 194);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Text = "Descripción";
            // 
            // Descripcion
            // 
            this.Descripcion.Location = new System.Drawing.Point(180, 191);
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.Size = new System.Drawing.Size(360, 20);
            this.Descripcion.TabIndex = 1;
            this.Descripcion.Tag = "Rutas";
            // 
            // lblRutaOut
            // 
            this.lblRutaOut.AutoSize = true;
            this.lblRutaOut.Location = new System.Drawing.Point(20, 220);
            this.lblRutaOut.Name = "lblRutaOut";
            this.lblRutaOut.Text = "Carpeta de salida";
            // 
            // RutaOut
            // 
            this.RutaOut.Location = new System.Drawing.Point(180, 217);
            this.RutaOut.Name = "RutaOut";
            this.RutaOut.Size = new System.Drawing.Size(360, 20);
            this.RutaOut.TabIndex = 2;
            this.RutaOut.Tag = "Rutas";
            // 
            // ActivaOut
            // 
            this.ActivaOut.AutoSize = true;
            this.ActivaOut.Location = new System.Drawing.Point(20, 243);
            this.ActivaOut.Name = "ActivaOut";
            this.ActivaOut.TabIndex = 3;
            this.ActivaOut.Tag = "Rutas";
            this.ActivaOut.Text = "Activa salida";
            // 
            // lblRutaIn
            // 
            this.lblRutaIn.AutoSize = true;
            this.lblRutaIn.Location = new System.Drawing.Point(20, 272);
            this.lblRutaIn.Name = "lblRutaIn";
            this.lblRutaIn.Text = "Carpeta de respuestas";
            // 
            // RutaIn
            // 
            this.RutaIn.Location = new System.Drawing.Point(180, 269);
            this.RutaIn.Name = "RutaIn";
            this.RutaIn.Size = new System.Drawing.Size(360, 20);
            this.RutaIn.TabIndex = 4;
            this.RutaIn.Tag = "Rutas";
            // 
            // ActivaIn
            // 
            this.ActivaIn.AutoSize = true;
            this.ActivaIn.Location = new System.Drawing.Point(20, 295);
            this.ActivaIn.Name = "ActivaIn";
            this.ActivaIn.TabIndex = 5;
            this.ActivaIn.Tag = "Rutas";
            this.ActivaIn.Text = "Activa respuestas";
            // 
            // btnNuevaRuta
            // 
            this.btnNuevaRuta.Location = new System.Drawing.Point(180, 321);
            this.btnNuevaRuta.Name = "btnNuevaRuta";
            this.btnNuevaRuta.Size = new System.Drawing.Size(100, 23);
            this.btnNuevaRuta.TabIndex = 10;
            this.btnNuevaRuta.Text = "Nueva";
            this.btnNuevaRuta.Click += new System.EventHandler(this.btnNuevaRuta_Click);
            // 
            // btnGuardarRuta
            // 
            this.btnGuardarRuta.Location = new System.Drawing.Point(290, 321);
            this.btnGuardarRuta.Name = "btnGuardarRuta";
            this.btnGuardarRuta.Size = new System.Drawing.Size(100, 23);
            this.btnGuardarRuta.TabIndex = 11;
            this.btnGuardarRuta.Text = "Guardar ruta";
            this.btnGuardarRuta.Click += new System.EventHandler(this.btnGuardarRuta_Click);
            // 
            // btnBorrarRuta
            // 
            this.btnBorrarRuta.Location = new System.Drawing.Point(400, 321);
            this.btnBorrarRuta.Name = "btnBorrarRuta";
            this.btnBorrarRuta.Size = new System.Drawing.Size(100, 23);
            this.btnBorrarRuta.TabIndex = 12;
            this.btnBorrarRuta.Text = "Borrar ruta";
            this.btnBorrarRuta.Click += new System.EventHandler(this.btnBorrarRuta_Click);
            // 
            // tpRutas
            // 
            this.tpRutas.Controls.Add(this.dgvRutas);
            this.tpRutas.Controls.Add(this.lblID);
            this.tpRutas.Controls.Add(this.ID);
            this.tpRutas.Controls.Add(this.lblDescripcion);
            this.tpRutas.Controls.Add(this.Descripcion);
            this.tpRutas.Controls.Add(this.lblRutaOut);
            this.tpRutas.Controls.Add(this.RutaOut);
            this.tpRutas.Controls.Add(this.ActivaOut);
            this.tpRutas.Controls.Add(this.lblRutaIn);
            this.tpRutas.Controls.Add(this.RutaIn);
            this.tpRutas.Controls.Add(this.ActivaIn);
            this.tpRutas.Controls.Add(this.btnNuevaRuta);
            this.tpRutas.Controls.Add(this.btnGuardarRuta);
            this.tpRutas.Controls.Add(this.btnBorrarRuta);
            this.tpRutas.Name = "tpRutas";
            this.tpRutas.Padding = new System.Windows.Forms.Padding(3);
            this.tpRutas.Text = "Rutas";
            // 
            // Archivos_m
            // 
            this.Archivos_m.AutoSize = true;
            this.Archivos_m.Location = new System.Drawing.Point(20, 10);
            this.Archivos_m.Name = "Archivos_m";
            this.Archivos_m.TabIndex = 0;
            this.Archivos_m.Tag = "AppConfig";
            this.Archivos_m.Text = "Validación m";
            // 
            // Archivos_n
            // 
            this.Archivos_n.AutoSize = true;
            this.Archivos_n.Location = new System.Drawing.Point(20, 36);
            this.Archivos_n.Name = "Archivos_n";
            this.Archivos_n.TabIndex = 1;
            this.Archivos_n.Tag = "AppConfig";
            this.Archivos_n.Text = "Validación n";
            // 
            // Archivos_e
            // 
            this.Archivos_e.AutoSize = true;
            this.Archivos_e.Location = new System.Drawing.Point(20, 62);
            this.Archivos_e.Name = "Archivos_e";
            this.Archivos_e.TabIndex = 2;
            this.Archivos_e.Tag = "AppConfig";
            this.Archivos_e.Text = "Eliminaciones y desistimientos (e)";
            // 
            // Archivos_EB
            // 
            this.Archivos_EB.AutoSize = true;
            this.Archivos_EB.Location = new System.Drawing.Point(20, 88);
            this.Archivos_EB.Name = "Archivos_EB";
            this.Archivos_EB.TabIndex = 3;
            this.Archivos_EB.Tag = "AppConfig";
            this.Archivos_EB.Text = "Eliminaciones y desistimientos balanza (eb)";
            // 
            // Archivos_EA
            // 
            this.Archivos_EA.AutoSize = true;
            this.Archivos_EA.Location = new System.Drawing.Point(20, 114);
            this.Archivos_EA.Name = "Archivos_EA";
            this.Archivos_EA.TabIndex = 4;
            this.Archivos_EA.Tag = "AppConfig";
            this.Archivos_EA.Text = "Eliminaciones y desistimientos AES (ea)";
            // 
            // Archivos_d
            // 
            this.Archivos_d.AutoSize = true;
            this.Archivos_d.Location = new System.Drawing.Point(20, 140);
            this.Archivos_d.Name = "Archivos_d";
            this.Archivos_d.TabIndex = 5;
            this.Archivos_d.Tag = "AppConfig";
            this.Archivos_d.Text = "Validación d";
            // 
            // Archivos_x
            // 
            this.Archivos_x.AutoSize = true;
            this.Archivos_x.Location = new System.Drawing.Point(20, 166);
            this.Archivos_x.Name = "Archivos_x";
            this.Archivos_x.TabIndex = 6;
            this.Archivos_x.Tag = "AppConfig";
            this.Archivos_x.Text = "Validación x";
            // 
            // Archivos_s
            // 
            this.Archivos_s.AutoSize = true;
            this.Archivos_s.Location = new System.Drawing.Point(20, 192);
            this.Archivos_s.Name = "Archivos_s";
            this.Archivos_s.TabIndex = 7;
            this.Archivos_s.Tag = "AppConfig";
            this.Archivos_s.Text = "Validación s";
            // 
            // Archivos_COVE
            // 
            this.Archivos_COVE.AutoSize = true;
            this.Archivos_COVE.Location = new System.Drawing.Point(20, 218);
            this.Archivos_COVE.Name = "Archivos_COVE";
            this.Archivos_COVE.TabIndex = 8;
            this.Archivos_COVE.Tag = "AppConfig";
            this.Archivos_COVE.Text = "COVE";
            // 
            // Archivos_Trafico
            // 
            this.Archivos_Trafico.AutoSize = true;
            this.Archivos_Trafico.Location = new System.Drawing.Point(20, 244);
            this.Archivos_Trafico.Name = "Archivos_Trafico";
            this.Archivos_Trafico.TabIndex = 9;
            this.Archivos_Trafico.Tag = "AppConfig";
            this.Archivos_Trafico.Text = "Tráfico";
            // 
            // Archivos_Imagen
            // 
            this.Archivos_Imagen.AutoSize = true;
            this.Archivos_Imagen.Location = new System.Drawing.Point(20, 270);
            this.Archivos_Imagen.Name = "Archivos_Imagen";
            this.Archivos_Imagen.TabIndex = 10;
            this.Archivos_Imagen.Tag = "AppConfig";
            this.Archivos_Imagen.Text = "Imágenes";
            // 
            // CarpetaRespuestas
            // 
            this.CarpetaRespuestas.AutoSize = true;
            this.CarpetaRespuestas.Location = new System.Drawing.Point(20, 296);
            this.CarpetaRespuestas.Name = "CarpetaRespuestas";
            this.CarpetaRespuestas.TabIndex = 11;
            this.CarpetaRespuestas.Tag = "AppConfig";
            this.CarpetaRespuestas.Text = "Guardar respuestas en la carpeta Respuestas";
            // 
            // CarpetaAduana
            // 
            this.CarpetaAduana.AutoSize = true;
            this.CarpetaAduana.Location = new System.Drawing.Point(20, 322);
            this.CarpetaAduana.Name = "CarpetaAduana";
            this.CarpetaAduana.TabIndex = 12;
            this.CarpetaAduana.Tag = "AppConfig";
            this.CarpetaAduana.Text = "Guardar respuestas en una carpeta por aduana";
            // 
            // tpArchivos
            // 
            this.tpArchivos.Controls.Add(this.Archivos_m);
            this.tpArchivos.Controls.Add(this.Archivos_n);
            this.tpArchivos.Controls.Add(this.Archivos_e);
            this.tpArchivos.Controls.Add(this.Archivos_EB);
            this.tpArchivos.Controls.Add(this.Archivos_EA);
            this.tpArchivos.Controls.Add(this.Archivos_d);
            this.tpArchivos.Controls.Add(this.Archivos_x);
            this.tpArchivos.Controls.Add(this.Archivos_s);
            this.tpArchivos.Controls.Add(this.Archivos_COVE);
            this.tpArchivos.Controls.Add(this.Archivos_Trafico);
            this.tpArchivos.Controls.Add(this.Archivos_Imagen);
            this.tpArchivos.Controls.Add(this.CarpetaRespuestas);
            this.tpArchivos.Controls.Add(this.CarpetaAduana);
            this.tpArchivos.Name = "tpArchivos";
            this.tpArchivos.Padding = new System.Windows.Forms.Padding(3);
            this.tpArchivos.Text = "Archivos";
            // 
            // lblTFDOut
            // 
            this.lblTFDOut.AutoSize = true;
            this.lblTFDOut.Location = new System.Drawing.Point(20, 18);
            this.lblTFDOut.Name = "lblTFDOut";
            this.lblTFDOut.Text = "Carpeta de facturas";
            // 
            // TFDOut
            // 
            this.TFDOut.Location = new System.Drawing.Point(180, 15);
            this.TFDOut.Name = "TFDOut";
            this.TFDOut.Size = new System.Drawing.Size(360, 20);
            this.TFDOut.TabIndex = 0;
            this.TFDOut.Tag = "AppConfig";
            // 
            // lblTFDIn
            // 
            this.lblTFDIn.AutoSize = true;
            this.lblTFDIn.Location = new System.Drawing.Point(20, 44);
            this.lblTFDIn.Name = "lblTFDIn";
            this.lblTFDIn.Text = "Carpeta de facturas timbradas";
            // 
            // TFDIn
            // 
            this.TFDIn.Location = new System.Drawing.Point(180, 41);
            this.TFDIn.Name = "TFDIn";
            this.TFDIn.Size = new System.Drawing.Size(360, 20);
            this.TFDIn.TabIndex = 1;
            this.TFDIn.Tag = "AppConfig";
            // 
            // lblTFD_CerFilePath
            // 
            this.lblTFD_CerFilePath.AutoSize = true;
            this.lblTFD_CerFilePath.Location = new System.Drawing.Point(20, 70);
            this.lblTFD_CerFilePath.Name = "lblTFD_CerFilePath";
            this.lblTFD_CerFilePath.Text = "Archivo .cer";
            // 
            // TFD_CerFilePath
            // 
            this.TFD_CerFilePath.Location = new System.Drawing.Point(180, 67);
            this.TFD_CerFilePath.Name = "TFD_CerFilePath";
            this.TFD_CerFilePath.Size = new System.Drawing.Size(360, 20);
            this.TFD_CerFilePath.TabIndex = 2;
            this.TFD_CerFilePath.Tag = "AppConfig";
            // 
            // lblTFD_KeyFilePath
            // 
            this.lblTFD_KeyFilePath.AutoSize = true;
            this.lblTFD_KeyFilePath.Location = new System.Drawing.Point(20, 96);
            this.lblTFD_KeyFilePath.Name = "lblTFD_KeyFilePath";
            this.lblTFD_KeyFilePath.Text = "Archivo .key";
            // 
            // TFD_KeyFilePath
            // 
            this.TFD_KeyFilePath.Location = new System.Drawing.Point(180, 93);
            this.TFD_KeyFilePath.Name = "TFD_KeyFilePath";
            this.TFD_KeyFilePath.Size = new System.Drawing.Size(360, 20);
            this.TFD_KeyFilePath.TabIndex = 3;
            this.TFD_KeyFilePath.Tag = "AppConfig";
            // 
            // lblPKPassword
            // 
            this.lblPKPassword.AutoSize = true;
            this.lblPKPassword.Location = new System.Drawing.Point(20, 122);
            this.lblPKPassword.Name = "lblPKPassword";
            this.lblPKPassword.Text = "Contraseña del .key";
            // 
            // PKPassword
            // 
            this.PKPassword.Location = new System.Drawing.Point(180, 119);
            this.PKPassword.Name = "PKPassword";
            this.PKPassword.Size = new System.Drawing.Size(360, 20);
            this.PKPassword.UseSystemPasswordChar = true;
            this.PKPassword.TabIndex = 4;
            this.PKPassword.Tag = "AppConfig";
            // 
            // lblTFD_RFCSolicitante
            // 
            this.lblTFD_RFCSolicitante.AutoSize = true;
            this.lblTFD_RFCSolicitante.Location = new System.Drawing.Point(20, 148);
            this.lblTFD_RFCSolicitante.Name = "lblTFD_RFCSolicitante";
            this.lblTFD_RFCSolicitante.Text = "RFC del solicitante";
            // 
            // TFD_RFCSolicitante
            // 
            this.TFD_RFCSolicitante.Location = new System.Drawing.Point(180, 145);
            this.TFD_RFCSolicitante.Name = "TFD_RFCSolicitante";
            this.TFD_RFCSolicitante.Size = new System.Drawing.Size(100, 20);
            this.TFD_RFCSolicitante.TabIndex = 5;
            this.TFD_RFCSolicitante.Tag = "AppConfig";
            // 
            // TFD_UpdateFile
            // 
            this.TFD_UpdateFile.AutoSize = true;
            this.TFD_UpdateFile.Location = new System.Drawing.Point(20, 171);
            this.TFD_UpdateFile.Name = "TFD_UpdateFile";
            this.TFD_UpdateFile.TabIndex = 6;
            this.TFD_UpdateFile.Tag = "AppConfig";
            this.TFD_UpdateFile.Text = "Escribir el timbre sobre el archivo original";
            // 
            // lblTFD_URLTimbrado
            // 
            this.lblTFD_URLTimbrado.AutoSize = true;
            this.lblTFD_URLTimbrado.Location = new System.Drawing.Point(20, 200);
            this.lblTFD_URLTimbrado.Name = "lblTFD_URLTimbrado";
            this.lblTFD_URLTimbrado.Text = "Servicio de timbrado";
            // 
            // TFD_URLTimbrado
            // 
            this.TFD_URLTimbrado.Location = new System.Drawing.Point(180, 197);
            this.TFD_URLTimbrado.Name = "TFD_URLTimbrado";
            this.TFD_URLTimbrado.Size = new System.Drawing.Size(360, 20);
            this.TFD_URLTimbrado.TabIndex = 7;
            this.TFD_URLTimbrado.Tag = "AppConfig";
            // 
            // lblTFD_URLCancelacion
            // 
            this.lblTFD_URLCancelacion.AutoSize = true;
            this.lblTFD_URLCancelacion.Location = new System.Drawing.Point(20, 226);
            this.lblTFD_URLCancelacion.Name = "lblTFD_URLCancelacion";
            this.lblTFD_URLCancelacion.Text = "Servicio de cancelación";
            // 
            // TFD_URLCancelacion
            // 
            this.TFD_URLCancelacion.Location = new System.Drawing.Point(180, 223);
            this.TFD_URLCancelacion.Name = "TFD_URLCancelacion";
            this.TFD_URLCancelacion.Size = new System.Drawing.Size(360, 20);
            this.TFD_URLCancelacion.TabIndex = 8;
            this.TFD_URLCancelacion.Tag = "AppConfig";
            // 
            // tpTFD
            // 
            this.tpTFD.Controls.Add(this.lblTFDOut);
            this.tpTFD.Controls.Add(this.TFDOut);
            this.tpTFD.Controls.Add(this.lblTFDIn);
            this.tpTFD.Controls.Add(this.TFDIn);
            this.tpTFD.Controls.Add(this.lblTFD_CerFilePath);
            this.tpTFD.Controls.Add(this.TFD_CerFilePath);
            this.tpTFD.Controls.Add(this.lblTFD_KeyFilePath);
            this.tpTFD.Controls.Add(this.TFD_KeyFilePath);
            this.tpTFD.Controls.Add(this.lblPKPassword);
            this.tpTFD.Controls.Add(this.PKPassword);
            this.tpTFD.Controls.Add(this.lblTFD_RFCSolicitante);
            this.tpTFD.Controls.Add(this.TFD_RFCSolicitante);
            this.tpTFD.Controls.Add(this.TFD_UpdateFile);
            this.tpTFD.Controls.Add(this.lblTFD_URLTimbrado);
            this.tpTFD.Controls.Add(this.TFD_URLTimbrado);
            this.tpTFD.Controls.Add(this.lblTFD_URLCancelacion);
            this.tpTFD.Controls.Add(this.TFD_URLCancelacion);
            this.tpTFD.Name = "tpTFD";
            this.tpTFD.Padding = new System.Windows.Forms.Padding(3);
            this.tpTFD.Text = "TFD";
            // 
            // tcConfiguracion
            // 
            this.tcConfiguracion.Controls.Add(this.tpUsuario);
            this.tcConfiguracion.Controls.Add(this.tpRutas);
            this.tcConfiguracion.Controls.Add(this.tpArchivos);
            this.tcConfiguracion.Controls.Add(this.tpTFD);
            this.tcConfiguracion.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcConfiguracion.Location = new System.Drawing.Point(0, 0);
            this.tcConfiguracion.Name = "tcConfiguracion";
            this.tcConfiguracion.SelectedIndex = 0;
            this.tcConfiguracion.Size = new System.Drawing.Size(584, 420);
            this.tcConfiguracion.TabIndex = 0;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(386, 430);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 23);
            this.btnGuardar.TabIndex = 1;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(486, 430);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.tcConfiguracion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmConfiguracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuración";
            this.Load += new System.EventHandler(this.frmConfiguracion_Load);
            this.tcConfiguracion.ResumeLayout(false);
            this.tpUsuario.ResumeLayout(false);
            this.tpUsuario.PerformLayout();
            this.tpRutas.ResumeLayout(false);
            this.tpRutas.PerformLayout();
            this.tpArchivos.ResumeLayout(false);
            this.tpArchivos.PerformLayout();
            this.tpTFD.ResumeLayout(false);
            this.tpTFD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRutas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.TextBox Usuario;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox Password;
        private System.Windows.Forms.Label lblIDRA;
        private System.Windows.Forms.TextBox IDRA;
        private System.Windows.Forms.Label lblToken;
        private System.Windows.Forms.TextBox Token;
        private System.Windows.Forms.Label lblServicioURL;
        private System.Windows.Forms.TextBox ServicioURL;
        private System.Windows.Forms.Label lblPatente;
        private System.Windows.Forms.TextBox Patente;
        private System.Windows.Forms.Label lblSisTrafico;
        private System.Windows.Forms.TextBox SisTrafico;
        private System.Windows.Forms.Label lblSisTraficoVersion;
        private System.Windows.Forms.TextBox SisTraficoVersion;
        private System.Windows.Forms.Label lblServidorSMTP;
        private System.Windows.Forms.TextBox ServidorSMTP;
        private System.Windows.Forms.TabPage tpUsuario;
        private System.Windows.Forms.DataGridView dgvRutas;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox ID;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox Descripcion;
        private System.Windows.Forms.Label lblRutaOut;
        private System.Windows.Forms.TextBox RutaOut;
        private System.Windows.Forms.CheckBox ActivaOut;
        private System.Windows.Forms.Label lblRutaIn;
        private System.Windows.Forms.TextBox RutaIn;
        private System.Windows.Forms.CheckBox ActivaIn;
        private System.Windows.Forms.Button btnNuevaRuta;
        private System.Windows.Forms.Button btnGuardarRuta;
        private System.Windows.Forms.Button btnBorrarRuta;
        private System.Windows.Forms.TabPage tpRutas;
        private System.Windows.Forms.CheckBox Archivos_m;
        private System.Windows.Forms.CheckBox Archivos_n;
        private System.Windows.Forms.CheckBox Archivos_e;
        private System.Windows.Forms.CheckBox Archivos_EB;
        private System.Windows.Forms.CheckBox Archivos_EA;
        private System.Windows.Forms.CheckBox Archivos_d;
        private System.Windows.Forms.CheckBox Archivos_x;
        private System.Windows.Forms.CheckBox Archivos_s;
        private System.Windows.Forms.CheckBox Archivos_COVE;
        private System.Windows.Forms.CheckBox Archivos_Trafico;
        private System.Windows.Forms.CheckBox Archivos_Imagen;
        private System.Windows.Forms.CheckBox CarpetaRespuestas;
        private System.Windows.Forms.CheckBox CarpetaAduana;
        private System.Windows.Forms.TabPage tpArchivos;
        private System.Windows.Forms.Label lblTFDOut;
        private System.Windows.Forms.TextBox TFDOut;
        private System.Windows.Forms.Label lblTFDIn;
        private System.Windows.Forms.TextBox TFDIn;
        private System.Windows.Forms.Label lblTFD_CerFilePath;
        private System.Windows.Forms.TextBox TFD_CerFilePath;
        private System.Windows.Forms.Label lblTFD_KeyFilePath;
        private System.Windows.Forms.TextBox TFD_KeyFilePath;
        private System.Windows.Forms.Label lblPKPassword;
        private System.Windows.Forms.TextBox PKPassword;
        private System.Windows.Forms.Label lblTFD_RFCSolicitante;
        private System.Windows.Forms.TextBox TFD_RFCSolicitante;
        private System.Windows.Forms.CheckBox TFD_UpdateFile;
        private System.Windows.Forms.Label lblTFD_URLTimbrado;
        private System.Windows.Forms.TextBox TFD_URLTimbrado;
        private System.Windows.Forms.Label lblTFD_URLCancelacion;
        private System.Windows.Forms.TextBox TFD_URLCancelacion;
        private System.Windows.Forms.TabPage tpTFD;
        private System.Windows.Forms.TabControl tcConfiguracion;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
