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
    [XmlTypeAttribute(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class ComprobanteValorElectronico : ComprobanteValorElectronicoBase
    {

        private string numeroFacturaOriginalField;

        private FacturaCove facturaField;

        private Emisor emisorField;

        private Destinatario destinatarioField;

        private Mercancia[] mercanciasField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroFacturaOriginal {
            get {
                return this.numeroFacturaOriginalField;
            }
            set {
                this.numeroFacturaOriginalField = value;
                this.RaisePropertyChanged("numeroFacturaOriginal");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FacturaCove factura {
            get {
                return this.facturaField;
            }
            set {
                this.facturaField = value;
                this.RaisePropertyChanged("factura");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Emisor emisor {
            get {
                return this.emisorField;
            }
            set {
                this.emisorField = value;
                this.RaisePropertyChanged("emisor");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Destinatario destinatario
        {
            get
            {
                return this.destinatarioField;
            }
            set
            {
                this.destinatarioField = value;
                this.RaisePropertyChanged("destinatario");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mercancias", Order=4)]
        public Mercancia[] mercancias {
            get {
                return this.mercanciasField;
            }
            set {
                this.mercanciasField = value;
                this.RaisePropertyChanged("mercancias");
            }
        }
    }
}
