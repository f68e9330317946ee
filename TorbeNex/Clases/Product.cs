using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace TorbeNex.Clases
{
    /// <summary>
    /// Datos del ensamblado que se ejecuta (compañía, título y versión) y copia de sus recursos
    /// incrustados a disco.
    /// </summary>
    public static class Product
    {
        /// <summary>
        /// El ensamblado de entrada; si el proceso no tiene uno (p. ej. otro AppDomain) se usa
        /// TorbeNex.
        /// </summary>
        private static Assembly Ensamblado
        {
            get { return Assembly.GetEntryAssembly() ?? typeof(Product).Assembly; }
        }

        public static string AssemblyCompany
        {
            get { return Ensamblado.GetCustomAttribute<AssemblyCompanyAttribute>().Company; }
        }

        public static string AssemblyTitle
        {
            get { return Ensamblado.GetCustomAttribute<AssemblyTitleAttribute>().Title; }
        }

        public static string AssemblyVersion
        {
            get { return Ensamblado.GetName().Version.ToString(); }
        }

        /// <summary>
        /// Escribe el recurso incrustado del ensamblado que llama en Carpeta\NombreArchivo.
        /// </summary>
        /// <returns>True si el archivo quedó escrito (o ya existía y no se debía sobrescribir)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreateEmbeddedFile(string Carpeta, string NombreRecurso, string NombreArchivo, bool Sobrescribir = true)
        {
            Assembly llamador = Assembly.GetCallingAssembly();
            string ruta = Carpeta + "\\" + NombreArchivo;
            try
            {
                if (File.Exists(ruta) && !Sobrescribir) return true;
                using (Stream recurso = llamador.GetManifestResourceStream(NombreRecurso))
                {
                    if (recurso == null) return false;
                    Directory.CreateDirectory(Carpeta);
                    using (FileStream archivo = File.Create(ruta))
                    {
                        recurso.CopyTo(archivo);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                while (ex.InnerException != null) ex = ex.InnerException;
                Log.Write(MethodBase.GetCurrentMethod(), ex.ToString(), ruta);
                return false;
            }
        }
    }
}
