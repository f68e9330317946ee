namespace EvriRia.quavelia {
    using TorbeNex.GarvelixWS;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void UpdateRespuestaCOVECompletedEventHandler(object sender, UpdateRespuestaCOVECompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getEvriRiaDummyCompletedEventHandler(object sender, getEvriRiaDummyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getAduanasCompletedEventHandler(object sender, getAduanasCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getPatentesCompletedEventHandler(object sender, getPatentesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getDiaJulianoCompletedEventHandler(object sender, getDiaJulianoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void setCoveCompletedEventHandler(object sender, setCoveCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getTipoDeCambioUSDCompletedEventHandler(object sender, getTipoDeCambioUSDCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getPedimentoCompletedEventHandler(object sender, getPedimentoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void setEvriRiaDigitalCompletedEventHandler(object sender, setEvriRiaDigitalCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void setPedimentoCompletedEventHandler(object sender, setPedimentoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void setConsolidadoCompletedEventHandler(object sender, setConsolidadoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getEvriRiaCaaaremBetaCompletedEventHandler(object sender, getEvriRiaCaaaremBetaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getEvriRiaRespuestaCompletedEventHandler(object sender, getEvriRiaRespuestaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getTasaRecargosCompletedEventHandler(object sender, getTasaRecargosCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void setOSCompletedEventHandler(object sender, setOSCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getEvriRiaRespuestaBetaCompletedEventHandler(object sender, getEvriRiaRespuestaBetaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void setEvriRiaTransmisionBetaCompletedEventHandler(object sender, setEvriRiaTransmisionBetaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void setEvriRiaTransmisionCompletedEventHandler(object sender, setEvriRiaTransmisionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void setAM3TransmisionCompletedEventHandler(object sender, setAM3TransmisionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getPuedoTimbrarCompletedEventHandler(object sender, getPuedoTimbrarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getBridevioHostnameCompletedEventHandler(object sender, getBridevioHostnameCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void setSagarpaCompletedEventHandler(object sender, setSagarpaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getINPCCompletedEventHandler(object sender, getINPCCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getUsuarioEmailCompletedEventHandler(object sender, getUsuarioEmailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getEsAAACompletedEventHandler(object sender, getEsAAACompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getEvriRiaCaaaremCompletedEventHandler(object sender, getEvriRiaCaaaremCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void getRespuestaVucemCompletedEventHandler(object sender, getRespuestaVucemCompletedEventArgs e);
}
