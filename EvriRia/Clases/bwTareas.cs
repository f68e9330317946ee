/*
 * Runs four jobs on a BackgroundWorker thread: it scans the active route folders for files to
 * send, sends a given list of files according to each file's type, fetches responses for files not
 * yet finished, and checks that the web service answers. OnDoWork reads a three-item argument
 * (task, transmission type and, for sending, the file list). It calls one private method and
 * returns an array holding the task, the elapsed time and that method's result. The transmission
 * type is kept in a field between that call and the folder scan. GetDiaJuliano starts an async
 * call whose handler updates the julian day that the scan needs and filters on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using EvriRia.Clases.Data;
using System.Diagnostics;
using TorbeNex.Clases;
using TorbeNex.Clases.DB;
using TorbeNex.GarvelixWS;

namespace EvriRia.Clases
{
    /// <summary>
    /// One instance holds the web service client and both table objects, so successive runs reuse
    /// them.
    /// </summary>
    public sealed class bwTareas : System.ComponentModel.BackgroundWorker
    {

        garvelixm3 serv;
        tblArchivos TablaArchivos;
        tblRutas TablaRutas;
        /// <summary>
        /// Set on every run by OnDoWork before the task method runs, and stamped onto each file the
        /// scan builds.
        /// </summary>
        TipoTransmision tipoTransmision;


        public bwTareas()
        {
            //Inicializa los Objetos
            // Cancellation is checked only once before the task starts, so a running task is not
            // interrupted.
            WorkerSupportsCancellation = true;
            // ReportProgress, called by all three looping tasks, throws unless this is true.
            WorkerReportsProgress = true;
            // The token is appended directly to the service URL to form the endpoint.
            serv = new garvelixm3(WebServiceConfig.ServicioURL + WebServiceConfig.Token);
            serv.getDiaJulianoCompleted += serv_getDiaJulianoCompleted;
            TablaArchivos = new tblArchivos(DBInfo.EvriRiaConnectionString);
            TablaRutas = new tblRutas(DBInfo.EvriRiaConnectionString);
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);
            if (CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                object[] result = new object[3];
                // Expected order: [0] Tarea, [1] TipoTransmision, [2] List<Archivo> (read only by
                // Transmitir).
                object[] param = (object[])e.Argument;
                // A wrong length only adds a notification; execution continues and the casts below
                // still read the array.
                if(param.Length != 3) Notifications.Add(NotificationType.Error, "Función bwTareas.OnDoWork() - Argumentos e.Argument.Length = " + param.Length);
                Tarea tarea = (Tarea)param[0];
                this.tipoTransmision = (TipoTransmision)param[1];
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                stopWatch.Start();
                switch (tarea)
                {
                    case Tarea.ListarArchivosATransmitir:
                        result[2] = ListaDeArchivosATransmitir();
                        break;
                    case Tarea.Transmitir:
                        Transmitir((List<Data.Archivo>)param[2]);
                        break;
                    case Tarea.Recibir:
                        Recibir();
                        break;
                    case Tarea.WebServiceStatus:
                        result[2] = WebServiceStatus();
                        break;
                }
                stopWatch.Stop();
                result[0] = tarea;
                // Only the Minutes and Seconds parts are used, so hours are dropped: 1 h 2 min 5 s
                // shows as "02:05".
                string elapsedTime = String.Format("{0:00}:{1:00}", stopWatch.Elapsed.Minutes, stopWatch.Elapsed.Seconds);
                result[1] = elapsedTime;

                // Result layout is [0] task, [1] "mm:ss", [2] file list or status string; [2]
                // stays null for Transmitir and Recibir.
                e.Result = result;


            }
        }

        private List<Archivo> ListaDeArchivosATransmitir()
        {
            // Returns null when any of the three values is missing, unlike the empty list returned
            // when there are no routes, so callers can tell the two cases apart.
            if (string.IsNullOrEmpty(AppConfig.DiaJuliano) || string.IsNullOrEmpty(WebServiceConfig.Usuario) || string.IsNullOrEmpty(WebServiceConfig.IDRA)) return null;

            List<Archivo> tmpListaArchivos = new List<Archivo>();
            List<Data.Ruta> listaRutas = TablaRutas.getRutasActivas();
            if(listaRutas.Count == 0)
            {
                Notifications.Add(NotificationType.Alert, "No hay rutas configuradas, por favor proporcione almenos 1 ruta para leer archivos");
                return tmpListaArchivos;
            }
            int cantidadRutas = listaRutas.Count;

            //Revisa la carpeta y cuales archivos ya estan en la BD
            int rutaActual = 0;
            try 
            {
                foreach (Data.Ruta ruta in listaRutas)
                {
                    rutaActual++;
                    // A route whose folder does not exist is skipped but still counts toward
                    // progress.
                    if (Directory.Exists(ruta.RutaOut))
                    {
                        DirectoryInfo d = new DirectoryInfo(ruta.RutaOut);
                        List<FileInfo> files = null;

                        if (WebServiceConfig.EsAAA)
                        {
                            // Keeps files created from today back to the cutoff. The cutoff keeps
                            // the current time of day, so on the 20th at 15:00 it is the 10th at
                            // 15:00. A file from the 10th has Date 00:00 and is left out, while
                            // one from the 11th is kept.
                            files = d.GetFiles("*" + AppConfig.DiaJuliano).Where(p => p.CreationTime.Date <= DateTime.Now.Date && p.CreationTime.Date >= DateTime.Now.AddDays(-10)).ToList();
                        }
                        else
                        {
                            // Unlike the EsAAA branch, this also adds xml, pdf and the listed
                            // image extensions, each with the same date window.
                            files = d.GetFiles("*" + AppConfig.DiaJuliano).Where(p => p.CreationTime.Date <= DateTime.Now.Date && p.CreationTime.Date >= DateTime.Now.AddDays(-10)).Union(d.GetFiles("*.xml").Where(p => p.CreationTime.Date <= DateTime.Now.Date && p.CreationTime.Date >= DateTime.Now.AddDays(-10))).Union(d.GetFiles("*.pdf").Where(p => p.CreationTime.Date <= DateTime.Now.Date && p.CreationTime.Date >= DateTime.Now.AddDays(-10))).Union(d.GetFiles("*.jpg").Where(p => p.CreationTime.Date <= DateTime.Now.Date && p.CreationTime.Date >= DateTime.Now.AddDays(-10))).Union(d.GetFiles("*.jpe").Where(p => p.CreationTime.Date <= DateTime.Now.Date && p.CreationTime.Date >= DateTime.Now.AddDays(-10))).Union(d.GetFiles("*.gif").Where(p => p.CreationTime.Date <= DateTime.Now.Date && p.CreationTime.Date >= DateTime.Now.AddDays(-10))).Union(d.GetFiles("*.png").Where(p => p.CreationTime.Date <= DateTime.Now.Date && p.CreationTime.Date >= DateTime.Now.AddDays(-10))).Union(d.GetFiles("*.bmp").Where(p => p.CreationTime.Date <= DateTime.Now.Date && p.CreationTime.Date >= DateTime.Now.AddDays(-10))).ToList();
                        }
                        foreach (FileInfo file in files)
                        {
                            Data.Archivo newArchivo = new Data.Archivo();
                            newArchivo.Nombre_archivo = file.Name;
                            newArchivo.IdRuta = ruta.ID;
                            // Looks up the route by its ID again for every file found.
                            newArchivo.Ruta = TablaRutas.getRuta(ruta.ID);
                            newArchivo.Tipo_transmision = this.tipoTransmision;
                            newArchivo.Año = DateTime.Now.Year;
                            newArchivo.Dia_juliano = AppConfig.DiaJuliano;
                            newArchivo.Usuario_transmitio = TorbeNex.Clases.WebServiceConfig.Usuario;
                            newArchivo.Idra = TorbeNex.Clases.WebServiceConfig.IDRA;

                            // Passed by ref so the call can replace or change newArchivo before it
                            // is validated.
                            Validaciones.SetTipoArchivo(ref newArchivo);

                            if (Validaciones.ValidoParaTransmitir(newArchivo, this.tipoTransmision))
                            {
                                tmpListaArchivos.Add(newArchivo);
                                if (WebServiceConfig.IDRA == "CT01" && WebServiceConfig.Usuario == "usuario_prueba") Notifications.Add(NotificationType.Error, "Se agregó el archivo: " + newArchivo.Nombre_archivo);
                            }
                        }
                    }
                    //Progreso
                    double rutasProcessed = ((double)rutaActual / cantidadRutas);
                    int percentage = (int)Math.Round(rutasProcessed * 100);
                    this.ReportProgress(percentage);
                }
            }
            catch (Exception ex)
            {
                while (ex.InnerException != null) ex = ex.InnerException;
                // Logs the innermost exception. The list returned below keeps only the files added
                // before the failure.
                Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString());
                Notifications.Add(NotificationType.Alert, "Ocurrió un error al tratar de leer los archivos." + ex.Message);
            }
            
            return tmpListaArchivos;
        }

        private void Transmitir(List<Data.Archivo> tmpListaArchivos)
        {
            //Transmite la información

            int cantidadArchivos = tmpListaArchivos.Count;
            int archivoActual = 0;

            foreach (Data.Archivo archivo in tmpListaArchivos)
            {

                archivoActual++;

                // Image files go through the COVE sender, and an empty type goes to the validation
                // sender. Any other value matches no case, so that file is not sent, although
                // progress still advances.
                switch (archivo.Tipo_archivo)
                {
                    case "COVE":
                        Clases.Transmisores.COVE.Enviar(archivo);
                        break;
                    case "Trafico":
                        Clases.Transmisores.Trafico.Enviar(archivo);
                        break;
                    case "Imagen":
                        Clases.Transmisores.COVE.Enviar(archivo);
                        break;
                    case "":
                        Clases.Transmisores.Validacion.Enviar(archivo);
                        break;
                }
                // The list is known to be non-empty here because the loop body ran, so the
                // division never has a zero count.
                double porcentaje = ((double)archivoActual / cantidadArchivos);
                int percentage = (int)Math.Round(porcentaje * 100);
                this.ReportProgress(percentage);
            }
        }

        private void Recibir()
        {
            // Works from the database rather than the folders, so each file still unfinished is
            // fetched again on every run.
            List<Data.Archivo> lstArchivos = TablaArchivos.getNoFinalizados();
            int cantidadArchivos = lstArchivos.Count;
            int archivoActual = 0;

            foreach (Data.Archivo archivo in lstArchivos)
            {
                archivoActual++;
                DescargaRespuesta.Recibir(archivo);
                double porcentaje = ((double)archivoActual / cantidadArchivos);
                int percentage = (int)Math.Round(porcentaje * 100);
                this.ReportProgress(percentage);
            }
        }

        private string WebServiceStatus()
        {
            try
            {
                var hostname = serv.getBridevioHostname();
                // A reachable service gives "True|" plus the returned hostname, for example
                // "True|host1".
                return "True|" + hostname;
            }
            catch
            {
                // Any exception, whatever its cause, becomes the plain "False".
                return "False";
            }
        }

        void serv_getDiaJulianoCompleted(object sender, getDiaJulianoCompletedEventArgs e)
        {
            // Runs when the async call completes and overwrites the shared julian day that the
            // file scan filters on. A failed or cancelled call has no result and keeps the day.
            if (e.Error == null && !e.Cancelled)
                AppConfig.DiaJuliano = e.Result;
        }

        public void GetDiaJuliano()
        {
            // Returns at once; the day changes only when serv_getDiaJulianoCompleted runs, so a
            // scan started before then uses the previous value.
            serv.getDiaJulianoAsync("");
        }

    }
}
