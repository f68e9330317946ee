// Stand-in del gateway de Garvelix (servicio garvelixm3: SOAP RPC/encoded, namespace
// urn:garvelixm3), con las operaciones que llama EvriRia. Cada respuesta sale de lo que se le
// envió y de lo que guardó:
// - setEvriRiaTransmisionBeta(nombre, contenido) de un archivo de validación: "901" si ese nombre
//   ya llegó hoy; "903" si la extensión no es el día juliano de hoy; si no, "tipo|aduana". La
//   primera línea del archivo es "500|movimiento|patente|pedimento|aduana|...": la aduana son los
//   tres primeros caracteres del quinto campo; el tipo es "pedimento" para un archivo m,
//   "eliminadesiste-m" para e, "eliminadesiste-d" para d y la letra inicial en los demás.
// - Las respuestas de CAAAREM y de la aduana a un archivo recibido se llaman como él con la
//   inicial cambiada por "a" y por "r"; ConError es "1" si su primera línea no empieza con "500".
// - setPedimento, setConsolidado y seteDespacho guardan el pedimento: el texto del primer
//   elemento "pedimento" del XML. setEvriRiaDigital responde "9600" si ese pedimento se guardó,
//   "9601" si no y "9602" si el contenido no es un PDF ni una imagen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Servicios
{
    public class Gateway
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly XNamespace Tns = "urn:garvelixm3";

        private class Recibido
        {
            public string Contenido;
            public DateTime Fecha;
            public string Aduana;
        }

        private readonly Dictionary<string, Recibido> recibidos = new Dictionary<string, Recibido>();
        private readonly HashSet<string> pedimentos = new HashSet<string>();
        private int operacion;

        private static string DiaJuliano { get { return DateTime.Now.DayOfYear.ToString("000"); } }

        /// <summary>
        /// Responde un sobre SOAP con la operación que trae en su Body.
        /// </summary>
        public string Atender(string Sobre)
        {
            XElement llamada = XDocument.Parse(Sobre).Descendants(Soap + "Body").Elements().First();
            string[] p = llamada.Elements().Select(e => e.Value).ToArray();
            string nombre = llamada.Name.LocalName;
            object resultado;
            string elemento;
            lock (recibidos)
            {
                switch (nombre)
                {
                    case "getDiaJuliano": elemento = "DiaJuliano"; resultado = DiaJuliano; break;
                    case "getBridevioHostname": elemento = "hostname"; resultado = Environment.MachineName; break;
                    case "setEvriRiaTransmisionBeta": elemento = "CodigoTipoDeArchivoRespuesta"; resultado = Transmision(p[0], Decodificar(p[1])); break;
                    case "setCove": elemento = "ObjetoRespuestaCove"; resultado = Cove(Decodificar(p[0])); break;
                    case "setPedimento":
                    case "setConsolidado":
                    case "seteDespacho": elemento = "CodigoToken"; resultado = Trafico(nombre, Decodificar(p[0])); break;
                    case "setEvriRiaDigital": elemento = "codigoRespuesta"; resultado = Digital(p[2], Convert.FromBase64String(p[4])); break;
                    case "getEvriRiaCaaaremBeta": elemento = "ObjetoRespuestaCaaarem"; resultado = Caaarem(p[0]); break;
                    case "getEvriRiaRespuestaBeta": elemento = "ObjetoRespuestaTransmision"; resultado = Aduana(p[0]); break;
                    default: throw new NotSupportedException(nombre);
                }
            }

            XElement valor = new XElement(elemento);
            if (resultado is string) valor.Add(new XAttribute(Xsi + "type", "xsd:string"), resultado);
            else valor.Add(new XAttribute(Xsi + "type", "tns:" + ((XElement)resultado).Name.LocalName), ((XElement)resultado).Elements());
            return new XDocument(new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Soap), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"), new XAttribute(XNamespace.Xmlns + "tns", Tns),
                new XElement(Soap + "Body", new XAttribute(Soap + "encodingStyle", "http://schemas.xmlsoap.org/soap/encoding/"),
                    new XElement(Tns + (nombre + "Response"), valor)))).ToString();
        }

        private static string Decodificar(string Base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(Base64));
        }

        private static string Codificar(string Texto)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(Texto));
        }

        private string Transmision(string Nombre, string Contenido)
        {
            Recibido anterior;
            if (recibidos.TryGetValue(Nombre, out anterior) && anterior.Fecha.Date == DateTime.Now.Date) return "901";
            if (!Nombre.EndsWith("." + DiaJuliano)) return "903";

            string[] campos = Contenido.Split('\n')[0].Trim().Split('|');
            string aduana = campos.Length > 4 ? campos[4].Substring(0, Math.Min(3, campos[4].Length)) : "";
            recibidos[Nombre] = new Recibido { Contenido = Contenido, Fecha = DateTime.Now, Aduana = aduana };
            string letra = Nombre.Substring(0, 1).ToLower();
            string tipo = letra == "m" ? "pedimento" : letra == "e" ? "eliminadesiste-m" : letra == "d" ? "eliminadesiste-d" : letra;
            return tipo + "|" + aduana;
        }

        private string Cove(string Xml)
        {
            try
            {
                if (!XDocument.Parse(Xml).Descendants().Any(e => e.Name.LocalName == "comprobantes")) return "XML MAL GENERADO";
            }
            catch (System.Xml.XmlException) { return "XML MAL GENERADO"; }
            return "<operacion>" + (++operacion) + "</operacion>";
        }

        private string Trafico(string Operacion, string Xml)
        {
            string pedimento = "";
            try
            {
                XElement elemento = XDocument.Parse(Xml).Descendants().FirstOrDefault(e => e.Name.LocalName == "pedimento");
                if (elemento != null) pedimento = elemento.Value.Trim();
            }
            catch (System.Xml.XmlException) { }
            if (pedimento != "") pedimentos.Add(pedimento);
            return Codificar(Operacion + ": se recibieron " + Xml.Length + " caracteres, pedimento '" + pedimento + "'");
        }

        /// <summary>
        /// Un PDF llega tal cual; otro archivo llega leído como ISO-8859-1 y codificado en UTF-8
        /// (FileStreams.getBase64ContenidoArchivo), así que se regresa a sus bytes.
        /// </summary>
        private string Digital(string Pedimento, byte[] Datos)
        {
            if (Encoding.ASCII.GetString(Datos, 0, Math.Min(4, Datos.Length)) != "%PDF")
                Datos = Encoding.GetEncoding("ISO-8859-1").GetBytes(Encoding.UTF8.GetString(Datos));
            string inicio = Encoding.GetEncoding("ISO-8859-1").GetString(Datos, 0, Math.Min(8, Datos.Length));
            bool valido = inicio.StartsWith("%PDF") || inicio.StartsWith("\u0089PNG") || inicio.StartsWith("\u00FF\u00D8") || inicio.StartsWith("GIF8") || inicio.StartsWith("BM");
            if (!valido) return "9602";
            return pedimentos.Contains(Pedimento) ? "9600" : "9601";
        }

        private XElement Caaarem(string Nombre)
        {
            Recibido r;
            XElement respuesta = new XElement("RespuestaCaaarem");
            if (!recibidos.TryGetValue(Nombre, out r)) return respuesta;
            string[] lineas = r.Contenido.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            return Campos(respuesta, "ArchivoCaaaremNombre", "a" + Nombre.Substring(1),
                "ArchivoContenido", Codificar("CAAAREM: " + Nombre + " validado, " + lineas.Length + " registros"),
                "ArchivoFechaRespuesta", r.Fecha.AddMinutes(2).ToString("yyyy-MM-dd HH:mm:ss"),
                "ConError", r.Contenido.StartsWith("500") ? "0" : "1");
        }

        private XElement Aduana(string Nombre)
        {
            Recibido r;
            XElement respuesta = new XElement("RespuestaTransmision");
            if (!recibidos.TryGetValue(Nombre, out r)) return respuesta;
            return Campos(respuesta, "ArchivoNombre", "r" + Nombre.Substring(1),
                "ArchivoContenido", Codificar("Aduana " + r.Aduana + ": " + Nombre + " recibido el " + r.Fecha.ToString("yyyy-MM-dd HH:mm:ss")),
                "ArchivoFechaRespuesta", r.Fecha.AddMinutes(5).ToString("yyyy-MM-dd HH:mm:ss"),
                "Justificado", "0", "Origen", "Aduana " + r.Aduana);
        }

        private static XElement Campos(XElement Objeto, params string[] NombresYValores)
        {
            for (int i = 0; i < NombresYValores.Length; i += 2)
                Objeto.Add(new XElement(NombresYValores[i], new XAttribute(Xsi + "type", "xsd:string"), NombresYValores[i + 1]));
            return Objeto;
        }
    }
}
