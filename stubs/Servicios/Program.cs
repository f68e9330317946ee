// Stand-in de los servicios web que llama EvriRia (ver README): corre hasta que se cierre.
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
            Console.WriteLine("Servicios en http://127.0.0.1:8090/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
