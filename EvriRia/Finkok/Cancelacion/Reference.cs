namespace EvriRia.Finkok.Cancelacion {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Application", Namespace="http://facturacion.finkok.com/cancel")]
    public class CancelSOAP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback cancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback query_pending_cancellationOperationCompleted;
        
        private System.Threading.SendOrPostCallback get_receiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback out_cancelOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public CancelSOAP() {
            this.Url = global::EvriRia.Properties.Settings.Default.EvriRia_Finkok_Demo_Cancelacion_CancelSOAP;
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
        public event cancelCompletedEventHandler cancelCompleted;
        
        /// <remarks/>
        public event query_pending_cancellationCompletedEventHandler query_pending_cancellationCompleted;
        
        /// <remarks/>
        public event get_receiptCompletedEventHandler get_receiptCompleted;
        
        /// <remarks/>
        public event out_cancelCompletedEventHandler out_cancelCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("cancel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancelResponse", Namespace="http://facturacion.finkok.com/cancel")]
        public cancelResponse cancel([System.Xml.Serialization.XmlElementAttribute("cancel", Namespace="http://facturacion.finkok.com/cancel")] cancel cancel1) {
            object[] results = this.Invoke("cancel", new object[] {
                        cancel1});
            return ((cancelResponse)(results[0]));
        }
        
        /// <remarks/>
        public void cancelAsync(cancel cancel1) {
            this.cancelAsync(cancel1, null);
        }
        
        /// <remarks/>
        public void cancelAsync(cancel cancel1, object userState) {
            if ((this.cancelOperationCompleted == null)) {
                this.cancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelOperationCompleted);
            }
            this.InvokeAsync("cancel", new object[] {
                        cancel1}, this.cancelOperationCompleted, userState);
        }
        
        private void OncancelOperationCompleted(object arg) {
            if ((this.cancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelCompleted(this, new cancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("query_pending_cancellation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("query_pending_cancellationResponse", Namespace="http://facturacion.finkok.com/cancel")]
        public query_pending_cancellationResponse query_pending_cancellation([System.Xml.Serialization.XmlElementAttribute("query_pending_cancellation", Namespace="http://facturacion.finkok.com/cancel")] query_pending_cancellation query_pending_cancellation1) {
            object[] results = this.Invoke("query_pending_cancellation", new object[] {
                        query_pending_cancellation1});
            return ((query_pending_cancellationResponse)(results[0]));
        }
        
        /// <remarks/>
        public void query_pending_cancellationAsync(query_pending_cancellation query_pending_cancellation1) {
            this.query_pending_cancellationAsync(query_pending_cancellation1, null);
        }
        
        /// <remarks/>
        public void query_pending_cancellationAsync(query_pending_cancellation query_pending_cancellation1, object userState) {
            if ((this.query_pending_cancellationOperationCompleted == null)) {
                this.query_pending_cancellationOperationCompleted = new System.Threading.SendOrPostCallback(this.Onquery_pending_cancellationOperationCompleted);
            }
            this.InvokeAsync("query_pending_cancellation", new object[] {
                        query_pending_cancellation1}, this.query_pending_cancellationOperationCompleted, userState);
        }
        
        private void Onquery_pending_cancellationOperationCompleted(object arg) {
            if ((this.query_pending_cancellationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.query_pending_cancellationCompleted(this, new query_pending_cancellationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("get_receipt", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_receiptResponse", Namespace="http://facturacion.finkok.com/cancel")]
        public get_receiptResponse get_receipt([System.Xml.Serialization.XmlElementAttribute("get_receipt", Namespace="http://facturacion.finkok.com/cancel")] get_receipt get_receipt1) {
            object[] results = this.Invoke("get_receipt", new object[] {
                        get_receipt1});
            return ((get_receiptResponse)(results[0]));
        }
        
        /// <remarks/>
        public void get_receiptAsync(get_receipt get_receipt1) {
            this.get_receiptAsync(get_receipt1, null);
        }
        
        /// <remarks/>
        public void get_receiptAsync(get_receipt get_receipt1, object userState) {
            if ((this.get_receiptOperationCompleted == null)) {
                this.get_receiptOperationCompleted = new System.Threading.SendOrPostCallback(this.Onget_receiptOperationCompleted);
            }
            this.InvokeAsync("get_receipt", new object[] {
                        get_receipt1}, this.get_receiptOperationCompleted, userState);
        }
        
        private void Onget_receiptOperationCompleted(object arg) {
            if ((this.get_receiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.get_receiptCompleted(this, new get_receiptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("out_cancel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("out_cancelResponse", Namespace="http://facturacion.finkok.com/cancel")]
        public out_cancelResponse out_cancel([System.Xml.Serialization.XmlElementAttribute("out_cancel", Namespace="http://facturacion.finkok.com/cancel")] out_cancel out_cancel1)
        {
            object[] results = this.Invoke("out_cancel", new object[] {
                        out_cancel1});
            return ((out_cancelResponse)(results[0]));
        }
        
        /// <remarks/>
        public void out_cancelAsync(out_cancel out_cancel1) {
            this.out_cancelAsync(out_cancel1, null);
        }
        
        /// <remarks/>
        public void out_cancelAsync(out_cancel out_cancel1, object userState) {
            if ((this.out_cancelOperationCompleted == null)) {
                this.out_cancelOperationCompleted = new System.Threading.SendOrPostCallback(this.Onout_cancelOperationCompleted);
            }
            this.InvokeAsync("out_cancel", new object[] {
                        out_cancel1}, this.out_cancelOperationCompleted, userState);
        }
        
        private void Onout_cancelOperationCompleted(object arg) {
            if ((this.out_cancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.out_cancelCompleted(this, new out_cancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://facturacion.finkok.com/cancel")]
    public class cancel {
        
        private UUIDS uUIDSField;
        
        private string usernameField;
        
        private string passwordField;
        
        private string taxpayer_idField;
        
        private byte[] cerField;
        
        private byte[] keyField;
        
        private System.Nullable<bool> store_pendingField;
        
        private bool store_pendingFieldSpecified;


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UUIDS UUIDS {
            get {
                return this.uUIDSField;
            }
            set {
                this.uUIDSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string taxpayer_id {
            get {
                return this.taxpayer_idField;
            }
            set {
                this.taxpayer_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] cer {
            get {
                return this.cerField;
            }
            set {
                this.cerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> store_pending {
            get {
                return this.store_pendingField;
            }
            set {
                this.store_pendingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool store_pendingSpecified {
            get {
                return this.store_pendingFieldSpecified;
            }
            set {
                this.store_pendingFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="apps.services.soap.core.views")]
    public class UUIDS {
        
        private string[] uuidsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://facturacion.finkok.com/cancellation")]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public string[] uuids {
            get {
                return this.uuidsField;
            }
            set {
                this.uuidsField = value;
            }
        }
    }
}
