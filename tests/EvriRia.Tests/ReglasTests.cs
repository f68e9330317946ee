/*
 * These tests check rules that need no database and no running services: classifying a file by its
 * name, logging when the log file cannot be opened, building and checking XML, Base64 of accented
 * text, and the server date format. Classification goes through Validaciones.SetTipoArchivo by
 * ref, so each test reads the fields of the object left in the variable. The assembly-wide
 * CollectionBehavior attribute turns off parallel test runs for the whole test assembly, because
 * other tests share statics such as AppConfig and WebServiceConfig, the database file and the
 * local ports.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Xml;
using EvriRia.Clases;
using EvriRia.Clases.Data;
using TorbeNex.Clases;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvriRia.Tests
{
    /// <summary>
    /// Reglas que no necesitan base de datos ni servidor.
    /// </summary>
    public class ReglasTests
    {
        /// <summary>
        /// Builds an Archivo carrying only a name and returns whatever the ref call leaves in the
        /// variable, whether the same object or a replacement.
        /// </summary>
        private static Archivo Clasificar(string nombre)
        {
            Archivo archivo = new Archivo { Nombre_archivo = nombre };
            Validaciones.SetTipoArchivo(ref archivo);
            return archivo;
        }

        [Fact]
        public void SetTipoArchivo_GanaElTokenMasLargo()
        {
            // The upper-case extension PDF gives SubTipo pdf in lower case, and cove_1.xml also
            // gives COVE, so matching ignores case.
            Archivo pdf = Clasificar("COVE0123_1.PDF");
            Assert.Equal("COVE", pdf.Tipo_archivo);
            Assert.Equal("pdf", pdf.SubTipo);

            Assert.Equal("COVE", Clasificar("cove_1.xml").Tipo_archivo);

            // The name r1ped0001 also contains ped, and pedcom0001 does too; getting r1ped and
            // pedcom shows that the longest matching token wins over a shorter one.
            Archivo r1ped = Clasificar("r1ped0001.xml");
            Assert.Equal("Trafico", r1ped.Tipo_archivo);
            Assert.Equal("r1ped", r1ped.SubTipo);
            Assert.Equal("pedcom", Clasificar("pedcom0001.xml").SubTipo);
            Assert.Equal("ped", Clasificar("ped0001.xml").SubTipo);

            Archivo imagen = Clasificar("3070_123_1234567.jpg");
            Assert.Equal("Imagen", imagen.Tipo_archivo);
            Assert.Equal("img", imagen.SubTipo);
        }

        [Fact]
        public void Log_SinPoderEscribirSigue()
        {
            //Log.txt como carpeta: el StreamWriter no se puede abrir
            string log = Paths.CommonAppDataPath + "\\Log.txt";
            // Logs once normally, then replaces Log.txt with a directory of the same name so that
            // the second write cannot open the file. The test passes as long as Write returns
            // without throwing. The finally block removes the directory so that later logging
            // works.
            Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), "con log");
            File.Delete(log);
            Directory.CreateDirectory(log);
            try
            {
                Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), "sin log");
            }
            finally
            {
                Directory.Delete(log);
            }
        }

        [Fact]
        public void SetTipoArchivo_SinCoincidenciaDejaLosCampos()
        {
            // A name that matches no token must leave Tipo_archivo and SubTipo exactly as they
            // were, not clear them.
            Archivo archivo = new Archivo { Nombre_archivo = "m1234567.123", Tipo_archivo = "previo", SubTipo = "x" };
            Validaciones.SetTipoArchivo(ref archivo);
            Assert.Equal("previo", archivo.Tipo_archivo);
            Assert.Equal("x", archivo.SubTipo);
        }

        [Fact]
        public void CrearXML_DeUnArchivoYDeUnaLista()
        {
            XmlDocument doc = new XmlDocument();
            // The name contains <, >, & and ], so CrearXML must escape text for it to come back
            // intact. The result has a tabla root with one row carrying the operation attribute,
            // and a property left unset, such as Ruta, still appears as an empty element.
            doc.LoadXml(XML.CrearXML(new Archivo { ID = 7, Nombre_archivo = "a<b>&]c.xml" }, "insert"));
            XmlNode fila = doc.SelectSingleNode("/tabla/row");
            Assert.Equal("insert", fila.Attributes["operacion"].Value);
            Assert.Equal("7", fila["ID"].InnerText);
            Assert.Equal("a<b>&]c.xml", fila["Nombre_archivo"].InnerText);
            Assert.Equal("", fila["Ruta"].InnerText);

            // The ListDictionary overload turns each key into an element name and its value into
            // the element text; the apostrophes must survive unchanged.
            ListDictionary campos = new ListDictionary { { "ID", "3" }, { "Descripcion", "Aduana 'norte'" } };
            doc.LoadXml(XML.CrearXML(campos, "delete"));
            fila = doc.SelectSingleNode("/tabla/row");
            Assert.Equal("delete", fila.Attributes["operacion"].Value);
            Assert.Equal("Aduana 'norte'", fila["Descripcion"].InnerText);
        }

        [Fact]
        public void IsWellFormedXml_BuenoYRoto()
        {
            // A fresh temporary folder keeps the .err files apart from other runs. The good file
            // is saved as Latin-1 with a matching declaration so that its accented text must be
            // read as declared.
            string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(carpeta);
            string bueno = Path.Combine(carpeta, "bueno.xml"), roto = Path.Combine(carpeta, "roto.xml");
            File.WriteAllText(bueno, "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?><a>acción</a>", System.Text.Encoding.GetEncoding("ISO-8859-1"));
            File.WriteAllText(roto, "<a><b></a>");

            // IsWellFormedXml writes no .err for a good file, and for a broken one it writes a
            // non-empty .err next to it, named after the file with that extension.
            Assert.True(XML.IsWellFormedXml(bueno));
            Assert.False(File.Exists(Path.Combine(carpeta, "bueno.err")));
            Assert.False(XML.IsWellFormedXml(roto));
            Assert.True(File.ReadAllText(Path.Combine(carpeta, "roto.err")).Length > 0);
        }

        [Fact]
        public void StringEncoder_TextoConAcentos()
        {
            string texto = "Año, acción y señal";
            // Encoding must use the UTF-8 bytes of the text, and decoding its output must give
            // back the accents unchanged.
            Assert.Equal(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(texto)), StringEncoder.Base64Encode(texto));
            Assert.Equal(texto, StringEncoder.Base64Decode(StringEncoder.Base64Encode(texto)));
        }

        [Fact]
        public void GetServerFormatDate_SinCeros()
        {
            // Month 3 and day 5 come out as 3 and 5 rather than 03 and 05, and the hour and
            // minutes are dropped.
            Assert.Equal("2026-3-5", Fechas.GetServerFormatDate(new DateTime(2026, 3, 5, 14, 30, 0)));
        }
    }
}
