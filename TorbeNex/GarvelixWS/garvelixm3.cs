#pragma warning disable 1591

namespace TorbeNex.GarvelixWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="garvelixm3Binding", Namespace="http://www.customsgateway.example/soap/garvelixm3")]
    public class garvelixm3 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback validarUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAM3TransmisionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEvriRiaTransmisionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEvriRiaCaaaremOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEvriRiaRespuestaOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEvriRiaDigitalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAduanasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDiaJulianoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsuarioEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPedimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRespuestaVucemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEsAAAOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPuedoTimbrarOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPedimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setConsolidadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSagarpaOperationCompleted;
        
        private System.Threading.SendOrPostCallback seteDespachoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEvriRiaDummyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBridevioHostnameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTipoDeCambioUSDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getINPCOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTasaRecargosOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRespuestaCOVEOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEvriRiaTransmisionBetaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEvriRiaCaaaremBetaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEvriRiaRespuestaBetaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public garvelixm3() {
            this.Url = global::TorbeNex.Properties.Settings.Default.TorbeNex_GarvelixM3_garvelixm3;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event validarUsuarioCompletedEventHandler validarUsuarioCompleted;
        
        /// <remarks/>
        public event setOSCompletedEventHandler setOSCompleted;
        
        /// <remarks/>
        public event setAM3TransmisionCompletedEventHandler setAM3TransmisionCompleted;
        
        /// <remarks/>
        public event setEvriRiaTransmisionCompletedEventHandler setEvriRiaTransmisionCompleted;
        
        /// <remarks/>
        public event getEvriRiaCaaaremCompletedEventHandler getEvriRiaCaaaremCompleted;
        
        /// <remarks/>
        public event getEvriRiaRespuestaCompletedEventHandler getEvriRiaRespuestaCompleted;
        
        /// <remarks/>
        public event setEvriRiaDigitalCompletedEventHandler setEvriRiaDigitalCompleted;
        
        /// <remarks/>
        public event getPatentesCompletedEventHandler getPatentesCompleted;
        
        /// <remarks/>
        public event getAduanasCompletedEventHandler getAduanasCompleted;
        
        /// <remarks/>
        public event getDiaJulianoCompletedEventHandler getDiaJulianoCompleted;
        
        /// <remarks/>
        public event getUsuarioEmailCompletedEventHandler getUsuarioEmailCompleted;
        
        /// <remarks/>
        public event getPedimentoCompletedEventHandler getPedimentoCompleted;
        
        /// <remarks/>
        public event setCoveCompletedEventHandler setCoveCompleted;
        
        /// <remarks/>
        public event getRespuestaVucemCompletedEventHandler getRespuestaVucemCompleted;
        
        /// <remarks/>
        public event getEsAAACompletedEventHandler getEsAAACompleted;
        
        /// <remarks/>
        public event getPuedoTimbrarCompletedEventHandler getPuedoTimbrarCompleted;
        
        /// <remarks/>
        public event setPedimentoCompletedEventHandler setPedimentoCompleted;
        
        /// <remarks/>
        public event setConsolidadoCompletedEventHandler setConsolidadoCompleted;
        
        /// <remarks/>
        public event setSagarpaCompletedEventHandler setSagarpaCompleted;
        
        /// <remarks/>
        public event seteDespachoCompletedEventHandler seteDespachoCompleted;
        
        /// <remarks/>
        public event getEvriRiaDummyCompletedEventHandler getEvriRiaDummyCompleted;
        
        /// <remarks/>
        public event getBridevioHostnameCompletedEventHandler getBridevioHostnameCompleted;
        
        /// <remarks/>
        public event getTipoDeCambioUSDCompletedEventHandler getTipoDeCambioUSDCompleted;
        
        /// <remarks/>
        public event getINPCCompletedEventHandler getINPCCompleted;
        
        /// <remarks/>
        public event getTasaRecargosCompletedEventHandler getTasaRecargosCompleted;
        
        /// <remarks/>
        public event UpdateRespuestaCOVECompletedEventHandler UpdateRespuestaCOVECompleted;
        
        /// <remarks/>
        public event setEvriRiaTransmisionBetaCompletedEventHandler setEvriRiaTransmisionBetaCompleted;
        
        /// <remarks/>
        public event getEvriRiaCaaaremBetaCompletedEventHandler getEvriRiaCaaaremBetaCompleted;
        
        /// <remarks/>
        public event getEvriRiaRespuestaBetaCompletedEventHandler getEvriRiaRespuestaBetaCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/validarUsuario", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("RespuestaUsuario")]
        public string validarUsuario(string usuario, string contrasena, string idra) {
            object[] results = this.Invoke("validarUsuario", new object[] {
                        usuario,
                        contrasena,
                        idra});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void validarUsuarioAsync(string usuario, string contrasena, string idra) {
            this.validarUsuarioAsync(usuario, contrasena, idra, null);
        }
        
        /// <remarks/>
        public void validarUsuarioAsync(string usuario, string contrasena, string idra, object userState) {
            if ((this.validarUsuarioOperationCompleted == null)) {
                this.validarUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvalidarUsuarioOperationCompleted);
            }
            this.InvokeAsync("validarUsuario", new object[] {
                        usuario,
                        contrasena,
                        idra}, this.validarUsuarioOperationCompleted, userState);
        }
        
        private void OnvalidarUsuarioOperationCompleted(object arg) {
            if ((this.validarUsuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validarUsuarioCompleted(this, new validarUsuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/setOS", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("CodigoToken")]
        public string setOS(string OS) {
            object[] results = this.Invoke("setOS", new object[] {
                        OS});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setOSAsync(string OS) {
            this.setOSAsync(OS, null);
        }
        
        /// <remarks/>
        public void setOSAsync(string OS, object userState) {
            if ((this.setOSOperationCompleted == null)) {
                this.setOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetOSOperationCompleted);
            }
            this.InvokeAsync("setOS", new object[] {
                        OS}, this.setOSOperationCompleted, userState);
        }
        
        private void OnsetOSOperationCompleted(object arg) {
            if ((this.setOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setOSCompleted(this, new setOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/setAM3Transmision", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("CodigoTipoDeArchivoRespuesta")]
        public string setAM3Transmision(string ArchivoNombre, string ArchivoBase64) {
            object[] results = this.Invoke("setAM3Transmision", new object[] {
                        ArchivoNombre,
                        ArchivoBase64});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setAM3TransmisionAsync(string ArchivoNombre, string ArchivoBase64) {
            this.setAM3TransmisionAsync(ArchivoNombre, ArchivoBase64, null);
        }
        
        /// <remarks/>
        public void setAM3TransmisionAsync(string ArchivoNombre, string ArchivoBase64, object userState) {
            if ((this.setAM3TransmisionOperationCompleted == null)) {
                this.setAM3TransmisionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAM3TransmisionOperationCompleted);
            }
            this.InvokeAsync("setAM3Transmision", new object[] {
                        ArchivoNombre,
                        ArchivoBase64}, this.setAM3TransmisionOperationCompleted, userState);
        }
        
        private void OnsetAM3TransmisionOperationCompleted(object arg) {
            if ((this.setAM3TransmisionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAM3TransmisionCompleted(this, new setAM3TransmisionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/setEvriRiaTransmision", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("CodigoTipoDeArchivoRespuesta")]
        public string setEvriRiaTransmision(string ArchivoNombre, string ArchivoBase64) {
            object[] results = this.Invoke("setEvriRiaTransmision", new object[] {
                        ArchivoNombre,
                        ArchivoBase64});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setEvriRiaTransmisionAsync(string ArchivoNombre, string ArchivoBase64) {
            this.setEvriRiaTransmisionAsync(ArchivoNombre, ArchivoBase64, null);
        }
        
        /// <remarks/>
        public void setEvriRiaTransmisionAsync(string ArchivoNombre, string ArchivoBase64, object userState) {
            if ((this.setEvriRiaTransmisionOperationCompleted == null)) {
                this.setEvriRiaTransmisionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetEvriRiaTransmisionOperationCompleted);
            }
            this.InvokeAsync("setEvriRiaTransmision", new object[] {
                        ArchivoNombre,
                        ArchivoBase64}, this.setEvriRiaTransmisionOperationCompleted, userState);
        }
        
        private void OnsetEvriRiaTransmisionOperationCompleted(object arg) {
            if ((this.setEvriRiaTransmisionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setEvriRiaTransmisionCompleted(this, new setEvriRiaTransmisionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getEvriRiaCaaarem", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("ObjetoRespuestaCaaarem")]
        public RespuestaCaaarem getEvriRiaCaaarem(string ArchivoTransmitido) {
            object[] results = this.Invoke("getEvriRiaCaaarem", new object[] {
                        ArchivoTransmitido});
            return ((RespuestaCaaarem)(results[0]));
        }
        
        /// <remarks/>
        public void getEvriRiaCaaaremAsync(string ArchivoTransmitido) {
            this.getEvriRiaCaaaremAsync(ArchivoTransmitido, null);
        }
        
        /// <remarks/>
        public void getEvriRiaCaaaremAsync(string ArchivoTransmitido, object userState) {
            if ((this.getEvriRiaCaaaremOperationCompleted == null)) {
                this.getEvriRiaCaaaremOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEvriRiaCaaaremOperationCompleted);
            }
            this.InvokeAsync("getEvriRiaCaaarem", new object[] {
                        ArchivoTransmitido}, this.getEvriRiaCaaaremOperationCompleted, userState);
        }
        
        private void OngetEvriRiaCaaaremOperationCompleted(object arg) {
            if ((this.getEvriRiaCaaaremCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEvriRiaCaaaremCompleted(this, new getEvriRiaCaaaremCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getEvriRiaRespuesta", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("ObjetoRespuestaTransmision")]
        public RespuestaTransmision getEvriRiaRespuesta(string ArchivoTransmitido) {
            object[] results = this.Invoke("getEvriRiaRespuesta", new object[] {
                        ArchivoTransmitido});
            return ((RespuestaTransmision)(results[0]));
        }
        
        /// <remarks/>
        public void getEvriRiaRespuestaAsync(string ArchivoTransmitido) {
            this.getEvriRiaRespuestaAsync(ArchivoTransmitido, null);
        }
        
        /// <remarks/>
        public void getEvriRiaRespuestaAsync(string ArchivoTransmitido, object userState) {
            if ((this.getEvriRiaRespuestaOperationCompleted == null)) {
                this.getEvriRiaRespuestaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEvriRiaRespuestaOperationCompleted);
            }
            this.InvokeAsync("getEvriRiaRespuesta", new object[] {
                        ArchivoTransmitido}, this.getEvriRiaRespuestaOperationCompleted, userState);
        }
        
        private void OngetEvriRiaRespuestaOperationCompleted(object arg) {
            if ((this.getEvriRiaRespuestaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEvriRiaRespuestaCompleted(this, new getEvriRiaRespuestaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/setEvriRiaDigital", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("codigoRespuesta")]
        public string setEvriRiaDigital(string patente, string aduana, string pedimento, string filename, string filecontentB64) {
            object[] results = this.Invoke("setEvriRiaDigital", new object[] {
                        patente,
                        aduana,
                        pedimento,
                        filename,
                        filecontentB64});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setEvriRiaDigitalAsync(string patente, string aduana, string pedimento, string filename, string filecontentB64) {
            this.setEvriRiaDigitalAsync(patente, aduana, pedimento, filename, filecontentB64, null);
        }
        
        /// <remarks/>
        public void setEvriRiaDigitalAsync(string patente, string aduana, string pedimento, string filename, string filecontentB64, object userState) {
            if ((this.setEvriRiaDigitalOperationCompleted == null)) {
                this.setEvriRiaDigitalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetEvriRiaDigitalOperationCompleted);
            }
            this.InvokeAsync("setEvriRiaDigital", new object[] {
                        patente,
                        aduana,
                        pedimento,
                        filename,
                        filecontentB64}, this.setEvriRiaDigitalOperationCompleted, userState);
        }
        
        private void OnsetEvriRiaDigitalOperationCompleted(object arg) {
            if ((this.setEvriRiaDigitalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setEvriRiaDigitalCompleted(this, new setEvriRiaDigitalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getPatentes", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("Patentes")]
        public string getPatentes(string stringVacio) {
            object[] results = this.Invoke("getPatentes", new object[] {
                        stringVacio});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getPatentesAsync(string stringVacio) {
            this.getPatentesAsync(stringVacio, null);
        }
        
        /// <remarks/>
        public void getPatentesAsync(string stringVacio, object userState) {
            if ((this.getPatentesOperationCompleted == null)) {
                this.getPatentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPatentesOperationCompleted);
            }
            this.InvokeAsync("getPatentes", new object[] {
                        stringVacio}, this.getPatentesOperationCompleted, userState);
        }
        
        private void OngetPatentesOperationCompleted(object arg) {
            if ((this.getPatentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPatentesCompleted(this, new getPatentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getAduanas", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("Aduanas")]
        public string getAduanas(string stringVacio) {
            object[] results = this.Invoke("getAduanas", new object[] {
                        stringVacio});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAduanasAsync(string stringVacio) {
            this.getAduanasAsync(stringVacio, null);
        }
        
        /// <remarks/>
        public void getAduanasAsync(string stringVacio, object userState) {
            if ((this.getAduanasOperationCompleted == null)) {
                this.getAduanasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAduanasOperationCompleted);
            }
            this.InvokeAsync("getAduanas", new object[] {
                        stringVacio}, this.getAduanasOperationCompleted, userState);
        }
        
        private void OngetAduanasOperationCompleted(object arg) {
            if ((this.getAduanasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAduanasCompleted(this, new getAduanasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getDiaJuliano", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("DiaJuliano")]
        public string getDiaJuliano(string stringVacio) {
            object[] results = this.Invoke("getDiaJuliano", new object[] {
                        stringVacio});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getDiaJulianoAsync(string stringVacio) {
            this.getDiaJulianoAsync(stringVacio, null);
        }
        
        /// <remarks/>
        public void getDiaJulianoAsync(string stringVacio, object userState) {
            if ((this.getDiaJulianoOperationCompleted == null)) {
                this.getDiaJulianoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDiaJulianoOperationCompleted);
            }
            this.InvokeAsync("getDiaJuliano", new object[] {
                        stringVacio}, this.getDiaJulianoOperationCompleted, userState);
        }
        
        private void OngetDiaJulianoOperationCompleted(object arg) {
            if ((this.getDiaJulianoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDiaJulianoCompleted(this, new getDiaJulianoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getUsuarioEmail", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("Correo")]
        public string getUsuarioEmail(string TokenUsuario) {
            object[] results = this.Invoke("getUsuarioEmail", new object[] {
                        TokenUsuario});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getUsuarioEmailAsync(string TokenUsuario) {
            this.getUsuarioEmailAsync(TokenUsuario, null);
        }
        
        /// <remarks/>
        public void getUsuarioEmailAsync(string TokenUsuario, object userState) {
            if ((this.getUsuarioEmailOperationCompleted == null)) {
                this.getUsuarioEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUsuarioEmailOperationCompleted);
            }
            this.InvokeAsync("getUsuarioEmail", new object[] {
                        TokenUsuario}, this.getUsuarioEmailOperationCompleted, userState);
        }
        
        private void OngetUsuarioEmailOperationCompleted(object arg) {
            if ((this.getUsuarioEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUsuarioEmailCompleted(this, new getUsuarioEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getPedimento", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("CodigoToken")]
        public string getPedimento(string patente, string aduana, string pedimento, string referencia) {
            object[] results = this.Invoke("getPedimento", new object[] {
                        patente,
                        aduana,
                        pedimento,
                        referencia});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getPedimentoAsync(string patente, string aduana, string pedimento, string referencia) {
            this.getPedimentoAsync(patente, aduana, pedimento, referencia, null);
        }
        
        /// <remarks/>
        public void getPedimentoAsync(string patente, string aduana, string pedimento, string referencia, object userState) {
            if ((this.getPedimentoOperationCompleted == null)) {
                this.getPedimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPedimentoOperationCompleted);
            }
            this.InvokeAsync("getPedimento", new object[] {
                        patente,
                        aduana,
                        pedimento,
                        referencia}, this.getPedimentoOperationCompleted, userState);
        }
        
        private void OngetPedimentoOperationCompleted(object arg) {
            if ((this.getPedimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPedimentoCompleted(this, new getPedimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/setCove", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("ObjetoRespuestaCove")]
        public string setCove(string xml) {
            object[] results = this.Invoke("setCove", new object[] {
                        xml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setCoveAsync(string xml) {
            this.setCoveAsync(xml, null);
        }
        
        /// <remarks/>
        public void setCoveAsync(string xml, object userState) {
            if ((this.setCoveOperationCompleted == null)) {
                this.setCoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCoveOperationCompleted);
            }
            this.InvokeAsync("setCove", new object[] {
                        xml}, this.setCoveOperationCompleted, userState);
        }
        
        private void OnsetCoveOperationCompleted(object arg) {
            if ((this.setCoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setCoveCompleted(this, new setCoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getRespuestaVucem", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("ObjetoRespuestaVUCEM")]
        public RespuestaVUCEM getRespuestaVucem(string idCoveAm3) {
            object[] results = this.Invoke("getRespuestaVucem", new object[] {
                        idCoveAm3});
            return ((RespuestaVUCEM)(results[0]));
        }
        
        /// <remarks/>
        public void getRespuestaVucemAsync(string idCoveAm3) {
            this.getRespuestaVucemAsync(idCoveAm3, null);
        }
        
        /// <remarks/>
        public void getRespuestaVucemAsync(string idCoveAm3, object userState) {
            if ((this.getRespuestaVucemOperationCompleted == null)) {
                this.getRespuestaVucemOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRespuestaVucemOperationCompleted);
            }
            this.InvokeAsync("getRespuestaVucem", new object[] {
                        idCoveAm3}, this.getRespuestaVucemOperationCompleted, userState);
        }
        
        private void OngetRespuestaVucemOperationCompleted(object arg) {
            if ((this.getRespuestaVucemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRespuestaVucemCompleted(this, new getRespuestaVucemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getEsAAA", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("C001AAASAVI")]
        public string getEsAAA(string TokenUsuario) {
            object[] results = this.Invoke("getEsAAA", new object[] {
                        TokenUsuario});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getEsAAAAsync(string TokenUsuario) {
            this.getEsAAAAsync(TokenUsuario, null);
        }
        
        /// <remarks/>
        public void getEsAAAAsync(string TokenUsuario, object userState) {
            if ((this.getEsAAAOperationCompleted == null)) {
                this.getEsAAAOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEsAAAOperationCompleted);
            }
            this.InvokeAsync("getEsAAA", new object[] {
                        TokenUsuario}, this.getEsAAAOperationCompleted, userState);
        }
        
        private void OngetEsAAAOperationCompleted(object arg) {
            if ((this.getEsAAACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEsAAACompleted(this, new getEsAAACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getPuedoTimbrar", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("Correo")]
        public string getPuedoTimbrar(string TokenUsuario) {
            object[] results = this.Invoke("getPuedoTimbrar", new object[] {
                        TokenUsuario});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getPuedoTimbrarAsync(string TokenUsuario) {
            this.getPuedoTimbrarAsync(TokenUsuario, null);
        }
        
        /// <remarks/>
        public void getPuedoTimbrarAsync(string TokenUsuario, object userState) {
            if ((this.getPuedoTimbrarOperationCompleted == null)) {
                this.getPuedoTimbrarOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPuedoTimbrarOperationCompleted);
            }
            this.InvokeAsync("getPuedoTimbrar", new object[] {
                        TokenUsuario}, this.getPuedoTimbrarOperationCompleted, userState);
        }
        
        private void OngetPuedoTimbrarOperationCompleted(object arg) {
            if ((this.getPuedoTimbrarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPuedoTimbrarCompleted(this, new getPuedoTimbrarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/setPedimento", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("CodigoToken")]
        public string setPedimento(string xml) {
            object[] results = this.Invoke("setPedimento", new object[] {
                        xml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setPedimentoAsync(string xml) {
            this.setPedimentoAsync(xml, null);
        }
        
        /// <remarks/>
        public void setPedimentoAsync(string xml, object userState) {
            if ((this.setPedimentoOperationCompleted == null)) {
                this.setPedimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPedimentoOperationCompleted);
            }
            this.InvokeAsync("setPedimento", new object[] {
                        xml}, this.setPedimentoOperationCompleted, userState);
        }
        
        private void OnsetPedimentoOperationCompleted(object arg) {
            if ((this.setPedimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPedimentoCompleted(this, new setPedimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/setConsolidado", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("CodigoToken")]
        public string setConsolidado(string xml) {
            object[] results = this.Invoke("setConsolidado", new object[] {
                        xml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setConsolidadoAsync(string xml) {
            this.setConsolidadoAsync(xml, null);
        }
        
        /// <remarks/>
        public void setConsolidadoAsync(string xml, object userState) {
            if ((this.setConsolidadoOperationCompleted == null)) {
                this.setConsolidadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetConsolidadoOperationCompleted);
            }
            this.InvokeAsync("setConsolidado", new object[] {
                        xml}, this.setConsolidadoOperationCompleted, userState);
        }
        
        private void OnsetConsolidadoOperationCompleted(object arg) {
            if ((this.setConsolidadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setConsolidadoCompleted(this, new setConsolidadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/setSagarpa", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("CodigoToken")]
        public string setSagarpa(string xml) {
            object[] results = this.Invoke("setSagarpa", new object[] {
                        xml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setSagarpaAsync(string xml) {
            this.setSagarpaAsync(xml, null);
        }
        
        /// <remarks/>
        public void setSagarpaAsync(string xml, object userState) {
            if ((this.setSagarpaOperationCompleted == null)) {
                this.setSagarpaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSagarpaOperationCompleted);
            }
            this.InvokeAsync("setSagarpa", new object[] {
                        xml}, this.setSagarpaOperationCompleted, userState);
        }
        
        private void OnsetSagarpaOperationCompleted(object arg) {
            if ((this.setSagarpaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSagarpaCompleted(this, new setSagarpaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/seteDespacho", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("CodigoToken")]
        public string seteDespacho(string xml) {
            object[] results = this.Invoke("seteDespacho", new object[] {
                        xml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void seteDespachoAsync(string xml) {
            this.seteDespachoAsync(xml, null);
        }
        
        /// <remarks/>
        public void seteDespachoAsync(string xml, object userState) {
            if ((this.seteDespachoOperationCompleted == null)) {
                this.seteDespachoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnseteDespachoOperationCompleted);
            }
            this.InvokeAsync("seteDespacho", new object[] {
                        xml}, this.seteDespachoOperationCompleted, userState);
        }
        
        private void OnseteDespachoOperationCompleted(object arg) {
            if ((this.seteDespachoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.seteDespachoCompleted(this, new seteDespachoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getEvriRiaDummy", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("archivo")]
        public string getEvriRiaDummy(string archivoBase64) {
            object[] results = this.Invoke("getEvriRiaDummy", new object[] {
                        archivoBase64});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getEvriRiaDummyAsync(string archivoBase64) {
            this.getEvriRiaDummyAsync(archivoBase64, null);
        }
        
        /// <remarks/>
        public void getEvriRiaDummyAsync(string archivoBase64, object userState) {
            if ((this.getEvriRiaDummyOperationCompleted == null)) {
                this.getEvriRiaDummyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEvriRiaDummyOperationCompleted);
            }
            this.InvokeAsync("getEvriRiaDummy", new object[] {
                        archivoBase64}, this.getEvriRiaDummyOperationCompleted, userState);
        }
        
        private void OngetEvriRiaDummyOperationCompleted(object arg) {
            if ((this.getEvriRiaDummyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEvriRiaDummyCompleted(this, new getEvriRiaDummyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getBridevioHostname", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("hostname")]
        public string getBridevioHostname() {
            object[] results = this.Invoke("getBridevioHostname", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getBridevioHostnameAsync() {
            this.getBridevioHostnameAsync(null);
        }
        
        /// <remarks/>
        public void getBridevioHostnameAsync(object userState) {
            if ((this.getBridevioHostnameOperationCompleted == null)) {
                this.getBridevioHostnameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBridevioHostnameOperationCompleted);
            }
            this.InvokeAsync("getBridevioHostname", new object[0], this.getBridevioHostnameOperationCompleted, userState);
        }
        
        private void OngetBridevioHostnameOperationCompleted(object arg) {
            if ((this.getBridevioHostnameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBridevioHostnameCompleted(this, new getBridevioHostnameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getTipoDeCambioUSD", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("TipoDeCambioUSD")]
        public string getTipoDeCambioUSD(string stringFecha) {
            object[] results = this.Invoke("getTipoDeCambioUSD", new object[] {
                        stringFecha});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getTipoDeCambioUSDAsync(string stringFecha) {
            this.getTipoDeCambioUSDAsync(stringFecha, null);
        }
        
        /// <remarks/>
        public void getTipoDeCambioUSDAsync(string stringFecha, object userState) {
            if ((this.getTipoDeCambioUSDOperationCompleted == null)) {
                this.getTipoDeCambioUSDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTipoDeCambioUSDOperationCompleted);
            }
            this.InvokeAsync("getTipoDeCambioUSD", new object[] {
                        stringFecha}, this.getTipoDeCambioUSDOperationCompleted, userState);
        }
        
        private void OngetTipoDeCambioUSDOperationCompleted(object arg) {
            if ((this.getTipoDeCambioUSDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTipoDeCambioUSDCompleted(this, new getTipoDeCambioUSDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getINPC", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("INPC")]
        public string getINPC(string stringAno, string stringMes) {
            object[] results = this.Invoke("getINPC", new object[] {
                        stringAno,
                        stringMes});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getINPCAsync(string stringAno, string stringMes) {
            this.getINPCAsync(stringAno, stringMes, null);
        }
        
        /// <remarks/>
        public void getINPCAsync(string stringAno, string stringMes, object userState) {
            if ((this.getINPCOperationCompleted == null)) {
                this.getINPCOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetINPCOperationCompleted);
            }
            this.InvokeAsync("getINPC", new object[] {
                        stringAno,
                        stringMes}, this.getINPCOperationCompleted, userState);
        }
        
        private void OngetINPCOperationCompleted(object arg) {
            if ((this.getINPCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getINPCCompleted(this, new getINPCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getTasaRecargos", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("TasaRecargos")]
        public string getTasaRecargos(string stringAno, string stringMes) {
            object[] results = this.Invoke("getTasaRecargos", new object[] {
                        stringAno,
                        stringMes});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getTasaRecargosAsync(string stringAno, string stringMes) {
            this.getTasaRecargosAsync(stringAno, stringMes, null);
        }
        
        /// <remarks/>
        public void getTasaRecargosAsync(string stringAno, string stringMes, object userState) {
            if ((this.getTasaRecargosOperationCompleted == null)) {
                this.getTasaRecargosOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTasaRecargosOperationCompleted);
            }
            this.InvokeAsync("getTasaRecargos", new object[] {
                        stringAno,
                        stringMes}, this.getTasaRecargosOperationCompleted, userState);
        }
        
        private void OngetTasaRecargosOperationCompleted(object arg) {
            if ((this.getTasaRecargosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTasaRecargosCompleted(this, new getTasaRecargosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/UpdateRespuestaCOVE", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("Respuesta")]
        public string UpdateRespuestaCOVE(string EntradaArchivo, string Envio, string RefPed, string nombreArchivo, string nombreArchivo_FS, string Contenido) {
            object[] results = this.Invoke("UpdateRespuestaCOVE", new object[] {
                        EntradaArchivo,
                        Envio,
                        RefPed,
                        nombreArchivo,
                        nombreArchivo_FS,
                        Contenido});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateRespuestaCOVEAsync(string EntradaArchivo, string Envio, string RefPed, string nombreArchivo, string nombreArchivo_FS, string Contenido) {
            this.UpdateRespuestaCOVEAsync(EntradaArchivo, Envio, RefPed, nombreArchivo, nombreArchivo_FS, Contenido, null);
        }
        
        /// <remarks/>
        public void UpdateRespuestaCOVEAsync(string EntradaArchivo, string Envio, string RefPed, string nombreArchivo, string nombreArchivo_FS, string Contenido, object userState) {
            if ((this.UpdateRespuestaCOVEOperationCompleted == null)) {
                this.UpdateRespuestaCOVEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRespuestaCOVEOperationCompleted);
            }
            this.InvokeAsync("UpdateRespuestaCOVE", new object[] {
                        EntradaArchivo,
                        Envio,
                        RefPed,
                        nombreArchivo,
                        nombreArchivo_FS,
                        Contenido}, this.UpdateRespuestaCOVEOperationCompleted, userState);
        }
        
        private void OnUpdateRespuestaCOVEOperationCompleted(object arg) {
            if ((this.UpdateRespuestaCOVECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRespuestaCOVECompleted(this, new UpdateRespuestaCOVECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/setEvriRiaTransmisionBeta", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("CodigoTipoDeArchivoRespuesta")]
        public string setEvriRiaTransmisionBeta(string ArchivoNombre, string ArchivoBase64) {
            object[] results = this.Invoke("setEvriRiaTransmisionBeta", new object[] {
                        ArchivoNombre,
                        ArchivoBase64});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setEvriRiaTransmisionBetaAsync(string ArchivoNombre, string ArchivoBase64) {
            this.setEvriRiaTransmisionBetaAsync(ArchivoNombre, ArchivoBase64, null);
        }
        
        /// <remarks/>
        public void setEvriRiaTransmisionBetaAsync(string ArchivoNombre, string ArchivoBase64, object userState) {
            if ((this.setEvriRiaTransmisionBetaOperationCompleted == null)) {
                this.setEvriRiaTransmisionBetaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetEvriRiaTransmisionBetaOperationCompleted);
            }
            this.InvokeAsync("setEvriRiaTransmisionBeta", new object[] {
                        ArchivoNombre,
                        ArchivoBase64}, this.setEvriRiaTransmisionBetaOperationCompleted, userState);
        }
        
        private void OnsetEvriRiaTransmisionBetaOperationCompleted(object arg) {
            if ((this.setEvriRiaTransmisionBetaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setEvriRiaTransmisionBetaCompleted(this, new setEvriRiaTransmisionBetaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getEvriRiaCaaaremBeta", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("ObjetoRespuestaCaaarem")]
        public RespuestaCaaarem getEvriRiaCaaaremBeta(string ArchivoTransmitido, string Aduana) {
            object[] results = this.Invoke("getEvriRiaCaaaremBeta", new object[] {
                        ArchivoTransmitido,
                        Aduana});
            return ((RespuestaCaaarem)(results[0]));
        }
        
        /// <remarks/>
        public void getEvriRiaCaaaremBetaAsync(string ArchivoTransmitido, string Aduana) {
            this.getEvriRiaCaaaremBetaAsync(ArchivoTransmitido, Aduana, null);
        }
        
        /// <remarks/>
        public void getEvriRiaCaaaremBetaAsync(string ArchivoTransmitido, string Aduana, object userState) {
            if ((this.getEvriRiaCaaaremBetaOperationCompleted == null)) {
                this.getEvriRiaCaaaremBetaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEvriRiaCaaaremBetaOperationCompleted);
            }
            this.InvokeAsync("getEvriRiaCaaaremBeta", new object[] {
                        ArchivoTransmitido,
                        Aduana}, this.getEvriRiaCaaaremBetaOperationCompleted, userState);
        }
        
        private void OngetEvriRiaCaaaremBetaOperationCompleted(object arg) {
            if ((this.getEvriRiaCaaaremBetaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEvriRiaCaaaremBetaCompleted(this, new getEvriRiaCaaaremBetaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://www.customsgateway.example/webservices/gateway.php/getEvriRiaRespuestaBeta", RequestNamespace="urn:garvelixm3", ResponseNamespace="urn:garvelixm3")]
        [return: System.Xml.Serialization.SoapElementAttribute("ObjetoRespuestaTransmision")]
        public RespuestaTransmision getEvriRiaRespuestaBeta(string ArchivoTransmitido, string Aduana) {
            object[] results = this.Invoke("getEvriRiaRespuestaBeta", new object[] {
                        ArchivoTransmitido,
                        Aduana});
            return ((RespuestaTransmision)(results[0]));
        }
        
        /// <remarks/>
        public void getEvriRiaRespuestaBetaAsync(string ArchivoTransmitido, string Aduana) {
            this.getEvriRiaRespuestaBetaAsync(ArchivoTransmitido, Aduana, null);
        }
        
        /// <remarks/>
        public void getEvriRiaRespuestaBetaAsync(string ArchivoTransmitido, string Aduana, object userState) {
            if ((this.getEvriRiaRespuestaBetaOperationCompleted == null)) {
                this.getEvriRiaRespuestaBetaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEvriRiaRespuestaBetaOperationCompleted);
            }
            this.InvokeAsync("getEvriRiaRespuestaBeta", new object[] {
                        ArchivoTransmitido,
                        Aduana}, this.getEvriRiaRespuestaBetaOperationCompleted, userState);
        }
        
        private void OngetEvriRiaRespuestaBetaOperationCompleted(object arg) {
            if ((this.getEvriRiaRespuestaBetaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEvriRiaRespuestaBetaCompleted(this, new getEvriRiaRespuestaBetaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        
        /// <remarks/>
        public garvelixm3(string WSUrl) {
            this.Timeout = 300000;
            this.Url = WSUrl;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
    }
}

#pragma warning restore 1591
