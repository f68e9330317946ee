// Stand-in de un servidor SMTP, sólo en 127.0.0.1: acepta cada mensaje y lo guarda tal cual, como
// un archivo .eml en la carpeta que se le da al iniciar.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Servicios
{
    /// <summary>
    /// Replies 250 to any command but DATA and QUIT without checking it. After DATA, lines up to a
    /// lone dot, each losing one leading dot if doubled, go to a new file named by time and GUID.
    /// </summary>
    public class Smtp
    {
        private readonly TcpListener escucha;
        private readonly string carpeta;

        public Smtp(int Puerto, string Carpeta)
        {
            escucha = new TcpListener(IPAddress.Loopback, Puerto);
            carpeta = Directory.CreateDirectory(Carpeta).FullName;
        }

        public void Iniciar()
        {
            ServidorHttp.Escuchar(escucha, Atender);
        }

        private void Atender(TcpClient cliente)
        {
            using (cliente)
            using (StreamReader lector = new StreamReader(cliente.GetStream(), Encoding.ASCII))
            using (StreamWriter escritor = new StreamWriter(cliente.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                escritor.WriteLine("220 127.0.0.1 SMTP stand-in");
                string linea;
                while ((linea = lector.ReadLine()) != null)
                {
                    string orden = linea.Split(' ')[0].ToUpperInvariant();
                    if (orden == "DATA")
                    {
                        escritor.WriteLine("354 Fin con <CRLF>.<CRLF>");
                        StringBuilder mensaje = new StringBuilder();
                        while ((linea = lector.ReadLine()) != null && linea != ".")
                            mensaje.AppendLine(linea.StartsWith("..") ? linea.Substring(1) : linea);
                        File.WriteAllText(Path.Combine(carpeta, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N") + ".eml"), mensaje.ToString());
                        escritor.WriteLine("250 Mensaje guardado");
                    }
                    else if (orden == "QUIT")
                    {
                        escritor.WriteLine("221 Adiós");
                        return;
                    }
                    else
                        escritor.WriteLine(orden == "EHLO" || orden == "HELO" ? "250 127.0.0.1" : "250 OK");
                }
            }
        }
    }
}
