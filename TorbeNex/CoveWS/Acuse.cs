using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TorbeNex.CoveWS
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    public class Acuse : INotifyPropertyChanged
    {

        private string numeroDeOperacionField;

        private System.DateTime horaRecepcionField;

        private string mensajeInformativoField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "integer", Order = 0)]
        public string numeroDeOperacion
        {
            get
            {
                return this.numeroDeOperacionField;
            }
            set
            {
                this.numeroDeOperacionField = value;
                this.RaisePropertyChanged("numeroDeOperacion");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public System.DateTime horaRecepcion
        {
            get
            {
                return this.horaRecepcionField;
            }
            set
            {
                this.horaRecepcionField = value;
                this.RaisePropertyChanged("horaRecepcion");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 2)]
        public string mensajeInformativo
        {
            get
            {
                return this.mensajeInformativoField;
            }
            set
            {
                this.mensajeInformativoField = value;
                this.RaisePropertyChanged("mensajeInformativo");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
