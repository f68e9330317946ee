namespace TorbeNex.CoveWS {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ventanillaunica.gob.mx/cove/ws/service/", ConfigurationName="CoveWS.IReceptor")]
    public interface IReceptor {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ventanillaunica.gob.mx/RecibirCove", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ComprobanteValorElectronicoBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Persona))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RecibirCoveResponse RecibirCove(RecibirCoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ventanillaunica.gob.mx/RecibirRelacionFacturasIA", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ComprobanteValorElectronicoBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Persona))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RecibirRelacionFacturasIAResponse RecibirRelacionFacturasIA(RecibirRelacionFacturasIARequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.ventanillaunica.gob.mx/RecibirRelacionFacturasNoIA", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ComprobanteValorElectronicoBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Persona))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RecibirRelacionFacturasNoIAResponse RecibirRelacionFacturasNoIA(RecibirRelacionFacturasNoIARequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ventanillaunica.gob.mx/cove/ws/oxml/")]
    public enum TipoOperacion {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TOCE.IMP")]
        TOCEIMP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TOCE.EXP")]
        TOCEEXP,
    }
}
