// Stand-in de los servicios de timbrado y cancelación de Finkok (SOAP document/literal, con la
// forma de los proxies de EvriRia/Finkok). Cada respuesta sale de lo que se le envió y de
// lo que guardó:
// - stamp agrega al Comprobante un Complemento con un TimbreFiscalDigital nuevo (UUID, fecha y un
//   sello que es el SHA-256 del documento); un XML que ya trae un TimbreFiscalDigital se rechaza
//   con la incidencia 707, y uno que no se puede leer con la 705.
// - cancel responde por cada UUID, para el RFC que lo pide: 201 si lo timbró a ese RFC y lo
//   cancela, 202 si ya estaba cancelado, 205 si no lo conoce. Sólo hay Acuse si alguno se canceló.
// - get_receipt termina la cancelación pendiente de un UUID que timbró y regresa su acuse con el
//   EstatusUUID; de uno que no conoce responde success false.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace Servicios
{
    public class Finkok
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Vistas = "apps.services.soap.core.views";
        private static readonly XNamespace Cfdi = "http://www.sat.gob.mx/cfd/3";
        private static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        private const string CertificadoSAT = "20001000000100005761";

        private class Timbrado
        {
            public string Rfc;
            public bool Cancelado;
        }

        private readonly Dictionary<string, Timbrado> timbrados = new Dictionary<string, Timbrado>(StringComparer.OrdinalIgnoreCase);

        private static string Fecha { get { return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"); } }

        /// <summary>
        /// Responde un sobre SOAP de timbrado (Namespace ".../stamp") o de cancelación (".../cancel").
        /// </summary>
        public string Atender(string Sobre)
        {
            XElement llamada = XDocument.Parse(Sobre).Descendants(Soap + "Body").Elements().First();
            Func<string, string> valor = nombre => llamada.Elements().Where(e => e.Name.LocalName == nombre).Select(e => e.Value).FirstOrDefault();
            XElement resultado;
            lock (timbrados)
            {
                switch (llamada.Name.LocalName)
                {
                    case "stamp": resultado = Timbrar(Encoding.UTF8.GetString(Convert.FromBase64String(valor("xml")))); break;
                    case "cancel": resultado = Cancelar(llamada.Descendants().Where(e => e.Name.LocalName == "string").Select(e => e.Value).ToList(), valor("taxpayer_id")); break;
                    case "get_receipt": resultado = Acuse(valor("uuid"), valor("taxpayer_id")); break;
                    default: throw new NotSupportedException(llamada.Name.LocalName);
                }
            }
            XNamespace ns = llamada.Name.Namespace;
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", new XElement(ns + (llamada.Name.LocalName + "Response"),
                    new XElement(ns + (llamada.Name.LocalName == "get_receipt" ? "get_receiptResult" : llamada.Name.LocalName + "Result"), resultado.Elements()))))).ToString();
        }

        private static XElement Resultado(params object[] NombresYValores)
        {
            XElement resultado = new XElement("Resultado");
            for (int i = 0; i < NombresYValores.Length; i += 2)
                resultado.Add(new XElement(Vistas + (string)NombresYValores[i], NombresYValores[i + 1]));
            return resultado;
        }

        private static XElement Incidencia(string Codigo, string Mensaje)
        {
            return Resultado("Incidencias", new XElement(Vistas + "Incidencia", new XElement(Vistas + "CodigoError", Codigo), new XElement(Vistas + "MensajeIncidencia", Mensaje)));
        }

        private XElement Timbrar(string Xml)
        {
            XDocument cfdi;
            try { cfdi = XDocument.Parse(Xml); }
            catch (System.Xml.XmlException ex) { return Incidencia("705", "XML estructura inválida: " + ex.Message); }
            if (cfdi.Descendants().Any(e => e.Name.LocalName == "TimbreFiscalDigital"))
                return Incidencia("707", "XML ya contiene un nodo TimbreFiscalDigital");

            string uuid = Guid.NewGuid().ToString().ToUpper(), fecha = Fecha;
            string selloSAT;
            using (SHA256 sha = SHA256.Create())
                selloSAT = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(Xml)));
            XElement comprobante = cfdi.Root;
            XElement complemento = comprobante.Element(Cfdi + "Complemento");
            if (complemento == null) comprobante.Add(complemento = new XElement(Cfdi + "Complemento"));
            complemento.Add(new XElement(Tfd + "TimbreFiscalDigital", new XAttribute(XNamespace.Xmlns + "tfd", Tfd),
                new XAttribute("version", "1.0"), new XAttribute("UUID", uuid), new XAttribute("FechaTimbrado", fecha),
                new XAttribute("selloCFD", (string)comprobante.Attribute("sello") ?? ""), new XAttribute("noCertificadoSAT", CertificadoSAT),
                new XAttribute("selloSAT", selloSAT)));

            XElement emisor = comprobante.Element(Cfdi + "Emisor");
            timbrados[uuid] = new Timbrado { Rfc = emisor == null ? "" : (string)emisor.Attribute("rfc") };
            return Resultado("xml", cfdi.Declaration + cfdi.ToString(SaveOptions.DisableFormatting), "UUID", uuid, "Fecha", fecha,
                "CodEstatus", "Comprobante timbrado satisfactoriamente", "SatSeal", selloSAT, "Incidencias", "", "NoCertificadoSAT", CertificadoSAT);
        }

        /// <summary>
        /// El acuse va como texto con los signos &lt; y &gt; escapados, como lo lee frmTFD.
        /// </summary>
        private static string TextoAcuse(string Rfc, IEnumerable<XElement> Folios)
        {
            return new XElement("Acuse", new XAttribute("Fecha", Fecha), new XAttribute("RfcEmisor", Rfc ?? ""), Folios)
                .ToString(SaveOptions.DisableFormatting).Replace("<", "&lt;").Replace(">", "&gt;");
        }

        private XElement Cancelar(List<string> Uuids, string Rfc)
        {
            if (Uuids.Count == 0) return Resultado("Folios", "", "CodEstatus", "No se recibieron UUIDs para cancelar");
            List<XElement> folios = new List<XElement>(), acuse = new List<XElement>();
            foreach (string uuid in Uuids)
            {
                Timbrado timbrado;
                string estatus = !timbrados.TryGetValue(uuid, out timbrado) || timbrado.Rfc != Rfc ? "205" : timbrado.Cancelado ? "202" : "201";
                if (estatus == "201") timbrado.Cancelado = true;
                folios.Add(new XElement(Vistas + "Folio", new XElement(Vistas + "EstatusUUID", estatus), new XElement(Vistas + "UUID", uuid)));
                acuse.Add(new XElement("Folios", new XElement("UUID", uuid), new XElement("EstatusUUID", estatus)));
            }
            bool cancelados = acuse.Any(f => (string)f.Element("EstatusUUID") == "201");
            return Resultado("Folios", folios, "Acuse", cancelados ? TextoAcuse(Rfc, acuse) : "", "Fecha", Fecha, "CodEstatus", "");
        }

        private XElement Acuse(string Uuid, string Rfc)
        {
            Timbrado timbrado;
            if (Uuid == null || !timbrados.TryGetValue(Uuid, out timbrado))
                return Resultado("uuid", Uuid, "success", "false", "taxpayer_id", Rfc, "error", "UUID no encontrado");
            timbrado.Cancelado = true;
            return Resultado("uuid", Uuid, "success", "true", "receipt", TextoAcuse(timbrado.Rfc, new[] { new XElement("Folios", new XElement("UUID", Uuid), new XElement("EstatusUUID", "201")) }),
                "taxpayer_id", Rfc, "error", "", "date", Fecha);
        }
    }
}
