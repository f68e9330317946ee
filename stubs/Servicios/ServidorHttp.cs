// Stand-in de los servicios web que llama EvriRia: un servidor HTTP mínimo, sólo en 127.0.0.1,
// que pasa cada petición al servicio que corresponde por su host o su ruta. Los clientes que
// salen por http_proxy=http://127.0.0.1:8090 llegan aquí con la URL completa.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Servicios
{
    /// <summary>
    /// Listens only on loopback and serves requests one after another on each connection. It reads
    /// the header block byte by byte up to a blank line, reads exactly Content-Length body bytes,
    /// and rebuilds the full URL from an absolute request target, as a proxy receives it, or else
    /// from the Host header. A handler is chosen by path suffix, path prefix or host. A null answer
    /// becomes 404, and a thrown exception becomes 200 with its text as text/plain. Smtp reuses
    /// Escuchar.
    /// </summary>
    public class ServidorHttp
    {
        private readonly TcpListener escucha;

        private readonly Gateway Gateway = new Gateway();
        private readonly Finkok Finkok = new Finkok();
        private readonly Twitter Twitter = new Twitter();

        public ServidorHttp(int Puerto)
        {
            escucha = new TcpListener(IPAddress.Loopback, Puerto);
        }

        public void Iniciar()
        {
            Escuchar(escucha, Atender);
        }

        /// <summary>
        /// Acepta conexiones en un hilo propio y atiende cada una en otro hilo.
        /// </summary>
        internal static void Escuchar(TcpListener Escucha, Action<TcpClient> Atender)
        {
            Escucha.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient cliente;
                    try { cliente = Escucha.AcceptTcpClient(); }
                    catch { return; }
                    new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// El servicio según la URL; el cuerpo de la respuesta, o null si no hay tal servicio.
        /// </summary>
        private string Responder(Uri Url, string Cuerpo, out string Tipo)
        {
            Tipo = "text/xml; charset=utf-8";
            if (Url.AbsolutePath.EndsWith("gateway.php")) return Gateway.Atender(Cuerpo);
            if (Url.AbsolutePath.StartsWith("/servicios/soap/")) return Finkok.Atender(Cuerpo);
            if (Url.Host == "twitter.com") return Twitter.Atender(Url, Cuerpo);
            if (Url.Host == "www.sat.gob.mx" && Url.AbsolutePath == "/sitio_internet/cfd/3/cfdv32.xsd")
                using (StreamReader esquema = new StreamReader(GetType().Assembly.GetManifestResourceStream("Servicios.cfdv32.xsd")))
                    return esquema.ReadToEnd();
            return null;
        }

        private void Atender(TcpClient cliente)
        {
            using (cliente)
            using (NetworkStream flujo = cliente.GetStream())
            //una petición tras otra en la misma conexión, hasta que el cliente la cierre
            for (string encabezado = LeerEncabezado(flujo); encabezado != ""; encabezado = LeerEncabezado(flujo))
            {
                string[] lineas = encabezado.Split(new[] { "\r\n" }, StringSplitOptions.None);
                Dictionary<string, string> encabezados = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (int i = 1; i < lineas.Length; i++)
                {
                    int dosPuntos = lineas[i].IndexOf(':');
                    if (dosPuntos > 0) encabezados[lineas[i].Substring(0, dosPuntos).Trim()] = lineas[i].Substring(dosPuntos + 1).Trim();
                }
                string valor;
                if (encabezados.TryGetValue("Expect", out valor) && valor.ToLower() == "100-continue")
                    Escribir(flujo, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));

                byte[] cuerpo = new byte[encabezados.TryGetValue("Content-Length", out valor) ? int.Parse(valor) : 0];
                for (int leidos = 0; leidos < cuerpo.Length;)
                {
                    int n = flujo.Read(cuerpo, leidos, cuerpo.Length - leidos);
                    if (n == 0) break;
                    leidos += n;
                }

                string destino = lineas[0].Split(' ')[1];
                Uri url = destino.StartsWith("http") ? new Uri(destino) : new Uri("http://" + encabezados["Host"] + destino);
                string tipo, respuesta;
                try { respuesta = Responder(url, Encoding.UTF8.GetString(cuerpo), out tipo); }
                catch (Exception ex) { respuesta = ex.ToString(); tipo = "text/plain"; }

                byte[] datos = Encoding.UTF8.GetBytes(respuesta ?? "No existe " + url);
                string estado = respuesta == null ? "404 Not Found" : "200 OK";
                Escribir(flujo, Encoding.ASCII.GetBytes("HTTP/1.1 " + estado + "\r\nContent-Type: " + tipo + "\r\nContent-Length: " + datos.Length + "\r\n\r\n"));
                Escribir(flujo, datos);
            }
        }

        private static string LeerEncabezado(Stream Flujo)
        {
            StringBuilder texto = new StringBuilder();
            int b;
            while ((b = Flujo.ReadByte()) != -1)
            {
                texto.Append((char)b);
                if (texto.Length >= 4 && texto.ToString(texto.Length - 4, 4) == "\r\n\r\n") break;
            }
            return texto.ToString().TrimEnd();
        }

        private static void Escribir(Stream Flujo, byte[] Datos)
        {
            Flujo.Write(Datos, 0, Datos.Length);
            Flujo.Flush();
        }
    }
}
