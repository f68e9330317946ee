using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace TorbeNex.CoveWS
{
    [GeneratedCode("System.Xml", "4.0.30319.233"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class Domicilio : INotifyPropertyChanged
    {
        private string calleField;

        private string numeroExteriorField;

        private string numeroInteriorField;

        private string coloniaField;

        private string localidadField;

        private string municipioField;

        private string entidadFederativaField;

        private string paisField;

        private string codigoPostalField;

        [XmlElement(Order = 0)]
        public string calle
        {
            get
            {
                return this.calleField;
            }
            set
            {
                this.calleField = value;
                this.RaisePropertyChanged("calle");
            }
        }

        [XmlElement(Order = 1)]
        public string numeroExterior
        {
            get
            {
                return this.numeroExteriorField;
            }
            set
            {
                this.numeroExteriorField = value;
                this.RaisePropertyChanged("numeroExterior");
            }
        }

        [XmlElement(Order = 2)]
        public string numeroInterior
        {
            get
            {
                return this.numeroInteriorField;
            }
            set
            {
                this.numeroInteriorField = value;
                this.RaisePropertyChanged("numeroInterior");
            }
        }

        [XmlElement(Order = 3)]
        public string colonia
        {
            get
            {
                return this.coloniaField;
            }
            set
            {
                this.coloniaField = value;
                this.RaisePropertyChanged("colonia");
            }
        }

        [XmlElement(Order = 4)]
        public string localidad
        {
            get
            {
                return this.localidadField;
            }
            set
            {
                this.localidadField = value;
                this.RaisePropertyChanged("localidad");
            }
        }

        [XmlElement(Order = 5)]
        public string municipio
        {
            get
            {
                return this.municipioField;
            }
            set
            {
                this.municipioField = value;
                this.RaisePropertyChanged("municipio");
            }
        }

        [XmlElement(Order = 6)]
        public string entidadFederativa
        {
            get
            {
                return this.entidadFederativaField;
            }
            set
            {
                this.entidadFederativaField = value;
                this.RaisePropertyChanged("entidadFederativa");
            }
        }

        [XmlElement(Order = 7)]
        public string pais
        {
            get
            {
                return this.paisField;
            }
            set
            {
                this.paisField = value;
                this.RaisePropertyChanged("pais");
            }
        }

        [XmlElement(Order = 8)]
        public string codigoPostal
        {
            get
            {
                return this.codigoPostalField;
            }
            set
            {
                this.codigoPostalField = value;
                this.RaisePropertyChanged("codigoPostal");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.0.30319.233"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/"), XmlInclude(typeof(Emisor)), XmlInclude(typeof(Destinatario))]
    public abstract class Persona : INotifyPropertyChanged
    {
        private int tipoIdentificadorField;

        private string identificacionField;

        private string apellidoPaternoField;

        private string apellidoMaternoField;

        private string nombreField;

        private Domicilio domicilioField;

        [XmlElement(Order = 0)]
        public int tipoIdentificador
        {
            get
            {
                return this.tipoIdentificadorField;
            }
            set
            {
                this.tipoIdentificadorField = value;
                this.RaisePropertyChanged("tipoIdentificador");
            }
        }

        [XmlElement(Order = 1)]
        public string identificacion
        {
            get
            {
                return this.identificacionField;
            }
            set
            {
                this.identificacionField = value;
                this.RaisePropertyChanged("identificacion");
            }
        }

        [XmlElement(Order = 2)]
        public string apellidoPaterno
        {
            get
            {
                return this.apellidoPaternoField;
            }
            set
            {
                this.apellidoPaternoField = value;
                this.RaisePropertyChanged("apellidoPaterno");
            }
        }

        [XmlElement(Order = 3)]
        public string apellidoMaterno
        {
            get
            {
                return this.apellidoMaternoField;
            }
            set
            {
                this.apellidoMaternoField = value;
                this.RaisePropertyChanged("apellidoMaterno");
            }
        }

        [XmlElement(Order = 4)]
        public string nombre
        {
            get
            {
                return this.nombreField;
            }
            set
            {
                this.nombreField = value;
                this.RaisePropertyChanged("nombre");
            }
        }

        [XmlElement(Order = 5)]
        public Domicilio domicilio
        {
            get
            {
                return this.domicilioField;
            }
            set
            {
                this.domicilioField = value;
                this.RaisePropertyChanged("domicilio");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.0.30319.233"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class Emisor : Persona
    {
    }

    [GeneratedCode("System.Xml", "4.0.30319.233"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class Destinatario : Persona
    {
    }

    [GeneratedCode("System.Xml", "4.0.30319.233"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class DescripcionMercancia : INotifyPropertyChanged
    {
        private string marcaField;

        private string modeloField;

        private string subModeloField;

        private string numeroSerieField;

        [XmlElement(Order = 0)]
        public string marca
        {
            get
            {
                return this.marcaField;
            }
            set
            {
                this.marcaField = value;
                this.RaisePropertyChanged("marca");
            }
        }

        [XmlElement(Order = 1)]
        public string modelo
        {
            get
            {
                return this.modeloField;
            }
            set
            {
                this.modeloField = value;
                this.RaisePropertyChanged("modelo");
            }
        }

        [XmlElement(Order = 2)]
        public string subModelo
        {
            get
            {
                return this.subModeloField;
            }
            set
            {
                this.subModeloField = value;
                this.RaisePropertyChanged("subModelo");
            }
        }

        [XmlElement(Order = 3)]
        public string numeroSerie
        {
            get
            {
                return this.numeroSerieField;
            }
            set
            {
                this.numeroSerieField = value;
                this.RaisePropertyChanged("numeroSerie");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.0.30319.233"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class Mercancia : INotifyPropertyChanged
    {
        private string descripcionGenericaField;

        private string claveUnidadMedidaField;

        private string tipoMonedaField;

        private decimal cantidadField;

        private decimal valorUnitarioField;

        private decimal valorTotalField;

        private decimal valorDolaresField;

        private DescripcionMercancia[] descripcionesEspecificasField;

        [XmlElement(Order = 0)]
        public string descripcionGenerica
        {
            get
            {
                return this.descripcionGenericaField;
            }
            set
            {
                this.descripcionGenericaField = value;
                this.RaisePropertyChanged("descripcionGenerica");
            }
        }

        [XmlElement(Order = 1)]
        public string claveUnidadMedida
        {
            get
            {
                return this.claveUnidadMedidaField;
            }
            set
            {
                this.claveUnidadMedidaField = value;
                this.RaisePropertyChanged("claveUnidadMedida");
            }
        }

        [XmlElement(Order = 2)]
        public string tipoMoneda
        {
            get
            {
                return this.tipoMonedaField;
            }
            set
            {
                this.tipoMonedaField = value;
                this.RaisePropertyChanged("tipoMoneda");
            }
        }

        [XmlElement(Order = 3)]
        public decimal cantidad
        {
            get
            {
                return this.cantidadField;
            }
            set
            {
                this.cantidadField = value;
                this.RaisePropertyChanged("cantidad");
            }
        }

        [XmlElement(Order = 4)]
        public decimal valorUnitario
        {
            get
            {
                return this.valorUnitarioField;
            }
            set
            {
                this.valorUnitarioField = value;
                this.RaisePropertyChanged("valorUnitario");
            }
        }

        [XmlElement(Order = 5)]
        public decimal valorTotal
        {
            get
            {
                return this.valorTotalField;
            }
            set
            {
                this.valorTotalField = value;
                this.RaisePropertyChanged("valorTotal");
            }
        }

        [XmlElement(Order = 6)]
        public decimal valorDolares
        {
            get
            {
                return this.valorDolaresField;
            }
            set
            {
                this.valorDolaresField = value;
                this.RaisePropertyChanged("valorDolares");
            }
        }

        [XmlElement("descripcionesEspecificas", Order = 7)]
        public DescripcionMercancia[] descripcionesEspecificas
        {
            get
            {
                return this.descripcionesEspecificasField;
            }
            set
            {
                this.descripcionesEspecificasField = value;
                this.RaisePropertyChanged("descripcionesEspecificas");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.0.30319.233"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class FirmaElectronica : INotifyPropertyChanged
    {
        private byte[] certificadoField;

        private string cadenaOriginalField;

        private byte[] firmaField;

        [XmlElement(DataType = "base64Binary", Order = 0)]
        public byte[] certificado
        {
            get
            {
                return this.certificadoField;
            }
            set
            {
                this.certificadoField = value;
                this.RaisePropertyChanged("certificado");
            }
        }

        [XmlElement(Order = 1)]
        public string cadenaOriginal
        {
            get
            {
                return this.cadenaOriginalField;
            }
            set
            {
                this.cadenaOriginalField = value;
                this.RaisePropertyChanged("cadenaOriginal");
            }
        }

        [XmlElement(DataType = "base64Binary", Order = 2)]
        public byte[] firma
        {
            get
            {
                return this.firmaField;
            }
            set
            {
                this.firmaField = value;
                this.RaisePropertyChanged("firma");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.0.30319.233"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class ComprobanteValorElectronicoNoIA : ComprobanteValorElectronicoBase
    {
        private string numeroRelacionFacturasField;

        private FacturaNoIA[] facturasField;

        [XmlElement(Order = 0)]
        public string numeroRelacionFacturas
        {
            get
            {
                return this.numeroRelacionFacturasField;
            }
            set
            {
                this.numeroRelacionFacturasField = value;
                this.RaisePropertyChanged("numeroRelacionFacturas");
            }
        }

        [XmlElement("facturas", Order = 1)]
        public FacturaNoIA[] facturas
        {
            get
            {
                return this.facturasField;
            }
            set
            {
                this.facturasField = value;
                this.RaisePropertyChanged("facturas");
            }
        }
    }

    [GeneratedCode("System.Xml", "4.0.30319.233"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class FacturaNoIA : FacturaCove
    {
        private string numeroFacturaField;

        private Emisor emisorField;

        private Destinatario destinatarioField;

        private Mercancia[] mercanciasField;

        [XmlElement(Order = 0)]
        public string numeroFactura
        {
            get
            {
                return this.numeroFacturaField;
            }
            set
            {
                this.numeroFacturaField = value;
                this.RaisePropertyChanged("numeroFactura");
            }
        }

        [XmlElement(Order = 1)]
        public Emisor emisor
        {
            get
            {
                return this.emisorField;
            }
            set
            {
                this.emisorField = value;
                this.RaisePropertyChanged("emisor");
            }
        }

        [XmlElement(Order = 2)]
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

        [XmlElement("mercancias", Order = 3)]
        public Mercancia[] mercancias
        {
            get
            {
                return this.mercanciasField;
            }
            set
            {
                this.mercanciasField = value;
                this.RaisePropertyChanged("mercancias");
            }
        }
    }

    [GeneratedCode("System.Xml", "4.0.30319.233"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class ComprobanteValorElectronicoIA : ComprobanteValorElectronicoBase
    {
        private string numeroRelacionFacturasField;

        private Emisor emisorField;

        private Destinatario destinatarioField;

        private FacturaIA[] facturasField;

        [XmlElement(Order = 0)]
        public string numeroRelacionFacturas
        {
            get
            {
                return this.numeroRelacionFacturasField;
            }
            set
            {
                this.numeroRelacionFacturasField = value;
                this.RaisePropertyChanged("numeroRelacionFacturas");
            }
        }

        [XmlElement(Order = 1)]
        public Emisor emisor
        {
            get
            {
                return this.emisorField;
            }
            set
            {
                this.emisorField = value;
                this.RaisePropertyChanged("emisor");
            }
        }

        [XmlElement(Order = 2)]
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

        [XmlElement("facturas", Order = 3)]
        public FacturaIA[] facturas
        {
            get
            {
                return this.facturasField;
            }
            set
            {
                this.facturasField = value;
                this.RaisePropertyChanged("facturas");
            }
        }
    }

    [GeneratedCode("System.Xml", "4.0.30319.233"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public class FacturaIA : FacturaCove 
    {
        private string numeroFacturaField;

        private Mercancia[] mercanciasField;

        [XmlElement(Order = 0)]
        public string numeroFactura
        {
            get
            {
                return this.numeroFacturaField;
            }
            set
            {
                this.numeroFacturaField = value;
                this.RaisePropertyChanged("numeroFactura");
            }
        }

        [XmlElement("mercancias", Order = 1)]
        public Mercancia[] mercancias
        {
            get
            {
                return this.mercanciasField;
            }
            set
            {
                this.mercanciasField = value;
                this.RaisePropertyChanged("mercancias");
            }
        }
    }

    [MessageContract(IsWrapped = false), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
    public class RecibirCoveRequest
    {
        [MessageBodyMember(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/", Order = 0), XmlArrayItem("comprobantes", IsNullable = false)]
        public ComprobanteValorElectronico[] solicitarRecibirCoveServicio;

        public RecibirCoveRequest()
        {
        }

        public RecibirCoveRequest(ComprobanteValorElectronico[] solicitarRecibirCoveServicio)
        {
            this.solicitarRecibirCoveServicio = solicitarRecibirCoveServicio;
        }
    }

    [MessageContract(IsWrapped = false), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
    public class RecibirCoveResponse
    {
        [MessageBodyMember(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/", Order = 0)]
        public Acuse solicitarRecibirCoveServicioResponse;

        public RecibirCoveResponse()
        {
        }

        public RecibirCoveResponse(Acuse solicitarRecibirCoveServicioResponse)
        {
            this.solicitarRecibirCoveServicioResponse = solicitarRecibirCoveServicioResponse;
        }
    }

    [MessageContract(IsWrapped = false), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
    public class RecibirRelacionFacturasIARequest
    {
        [MessageBodyMember(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/", Order = 0), XmlArrayItem("comprobantes", IsNullable = false)]
        public ComprobanteValorElectronicoIA[] solicitarRecibirRelacionFacturasIAServicio;

        public RecibirRelacionFacturasIARequest()
        {
        }

        public RecibirRelacionFacturasIARequest(ComprobanteValorElectronicoIA[] solicitarRecibirRelacionFacturasIAServicio)
        {
            this.solicitarRecibirRelacionFacturasIAServicio = solicitarRecibirRelacionFacturasIAServicio;
        }
    }

    [MessageContract(IsWrapped = false), DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    public class RecibirRelacionFacturasIAResponse
    {
        [MessageBodyMember(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/", Order = 0)]
        public Acuse solicitarRecibirRelacionFacturasIAServicioResponse;

        public RecibirRelacionFacturasIAResponse()
        {
        }

        public RecibirRelacionFacturasIAResponse(Acuse solicitarRecibirRelacionFacturasIAServicioResponse)
        {
            this.solicitarRecibirRelacionFacturasIAServicioResponse = solicitarRecibirRelacionFacturasIAServicioResponse;
        }
    }

    [MessageContract(IsWrapped = false), EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough]
    public class RecibirRelacionFacturasNoIARequest
    {
        [XmlArrayItem("comprobantes", IsNullable = false), MessageBodyMember(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/", Order = 0)]
        public ComprobanteValorElectronicoNoIA[] solicitarRecibirRelacionFacturasNoIAServicio;

        public RecibirRelacionFacturasNoIARequest()
        {
        }

        public RecibirRelacionFacturasNoIARequest(ComprobanteValorElectronicoNoIA[] solicitarRecibirRelacionFacturasNoIAServicio)
        {
            this.solicitarRecibirRelacionFacturasNoIAServicio = solicitarRecibirRelacionFacturasNoIAServicio;
        }
    }

    [MessageContract(IsWrapped = false), EditorBrowsable(EditorBrowsableState.Advanced), DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class RecibirRelacionFacturasNoIAResponse
    {
        [MessageBodyMember(Namespace = "http://www.ventanillaunica.gob.mx/cove/ws/oxml/", Order = 0)]
        public Acuse solicitarRecibirRelacionFacturasNoIAServicioResponse;

        public RecibirRelacionFacturasNoIAResponse()
        {
        }

        public RecibirRelacionFacturasNoIAResponse(Acuse solicitarRecibirRelacionFacturasNoIAServicioResponse)
        {
            this.solicitarRecibirRelacionFacturasNoIAServicioResponse = solicitarRecibirRelacionFacturasNoIAServicioResponse;
        }
    }
}
