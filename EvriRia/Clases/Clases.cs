/*
 * Declares three enumerations: grid kinds, tasks, and manual or automatic transmission.
 * tblArchivos maps its stored Tipo_transmision text to the last of these.
 */
using System.Web.Services;
using System.Web.Services.Protocols;


using EvriRia.quavelia; //Web Service 

using System.Data.OleDb;


using TorbeNex.Clases;
using TorbeNex.Clases.DB;

using EvriRia.Clases.Data;

namespace EvriRia.Clases
{
    public enum TipoGrid
    {
        ArchivosTransmitidos,
        Historial
    }
}

namespace EvriRia
{
    public enum Tarea
    {
        ListarArchivosATransmitir,
        Transmitir,
        Recibir,
        WebServiceStatus
    }

    public enum TipoTransmision
    {
        Manual,
        Automatico
    }
}
