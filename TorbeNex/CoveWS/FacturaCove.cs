using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TorbeNex.CoveWS
{
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(FacturaNoIA))]
    [XmlIncludeAttribute(typeof(FacturaIA))]
    [XmlTypeAttribute(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class FacturaCove : object, System.ComponentModel.INotifyPropertyChanged
    {

        private int certificadoOrigenField;

        private string numeroExportadorAutorizadoField;

        private int subdivisionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int certificadoOrigen {
            get {
                return this.certificadoOrigenField;
            }
            set {
                this.certificadoOrigenField = value;
                this.RaisePropertyChanged("certificadoOrigen");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroExportadorAutorizado {
            get {
                return this.numeroExportadorAutorizadoField;
            }
            set {
                this.numeroExportadorAutorizadoField = value;
                this.RaisePropertyChanged("numeroExportadorAutorizado");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int subdivision {
            get {
                return this.subdivisionField;
            }
            set {
                this.subdivisionField = value;
                this.RaisePropertyChanged("subdivision");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
