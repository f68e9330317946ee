using System.Xml.Serialization;

namespace TorbeNex.CoveWS
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComprobanteValorElectronicoIA))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComprobanteValorElectronico))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComprobanteValorElectronicoNoIA))]
    [System.Xml.Serialization.XmlType(Namespace="http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public abstract class ComprobanteValorElectronicoBase : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string edocumentField;

        private TipoOperacion tipoOperacionField;

        private string[] patenteAduanalField;

        private System.DateTime fechaExpedicionField;

        private string observacionesField;

        private string[] rfcConsultaField;

        private int tipoFiguraField;

        private string correoElectronicoField;

        private FirmaElectronica firmaElectronicaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("e-document", IsNullable = true, Order = 0)]
        public string edocument
        {
            get
            {
                return this.edocumentField;
            }
            set
            {
                this.edocumentField = value;
                this.RaisePropertyChanged("edocument");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public TipoOperacion tipoOperacion
        {
            get
            {
                return this.tipoOperacionField;
            }
            set
            {
                this.tipoOperacionField = value;
                this.RaisePropertyChanged("tipoOperacion");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patenteAduanal", Order = 2)]
        public string[] patenteAduanal
        {
            get
            {
                return this.patenteAduanalField;
            }
            set
            {
                this.patenteAduanalField = value;
                this.RaisePropertyChanged("patenteAduanal");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order = 3)]
        public System.DateTime fechaExpedicion
        {
            get
            {
                return this.fechaExpedicionField;
            }
            set
            {
                this.fechaExpedicionField = value;
                this.RaisePropertyChanged("fechaExpedicion");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string observaciones
        {
            get
            {
                return this.observacionesField;
            }
            set
            {
                this.observacionesField = value;
                this.RaisePropertyChanged("observaciones");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rfcConsulta", Order = 5)]
        public string[] rfcConsulta
        {
            get
            {
                return this.rfcConsultaField;
            }
            set
            {
                this.rfcConsultaField = value;
                this.RaisePropertyChanged("rfcConsulta");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public int tipoFigura
        {
            get
            {
                return this.tipoFiguraField;
            }
            set
            {
                this.tipoFiguraField = value;
                this.RaisePropertyChanged("tipoFigura");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string correoElectronico
        {
            get
            {
                return this.correoElectronicoField;
            }
            set
            {
                this.correoElectronicoField = value;
                this.RaisePropertyChanged("correoElectronico");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public FirmaElectronica firmaElectronica
        {
            get
            {
                return this.firmaElectronicaField;
            }
            set
            {
                this.firmaElectronicaField = value;
                this.RaisePropertyChanged("firmaElectronica");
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
