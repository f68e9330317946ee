// Stand-in de los servicios web y del servidor SMTP que llama EvriRia (ver README): corre hasta
// que se cierre. Argumento: la carpeta donde el SMTP guarda los mensajes (por omisión, Correo).
using System;
using System.Threading;

namespace Servicios
{
    static class Program
    {
        static void Main(string[] args)
        {
            ServidorHttp http = new ServidorHttp(8090);
            http.Iniciar();
            Smtp smtp = new Smtp(25, args.Length > 0 ? args[0] : "Correo");
            smtp.Iniciar();
            Console.WriteLine("Servicios en http://127.0.0.1:8090/ y SMTP en 127.0.0.1:25");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
