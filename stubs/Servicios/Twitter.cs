// Stand-in de twitter.com (al que TwitterReader llega por http_proxy): guarda los estados que se
// publican con POST /statuses/update.xml (campos status, screen_name y user_id) y arma con ellos
// /statuses/user_timeline.xml?screen_name=...|user_id=...&count=N: los N más nuevos de ese
// usuario, el más nuevo primero.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Xml.Linq;

namespace Servicios
{
    /// <summary>
    /// Keeps every posted status in memory under one lock, numbered from 1 by list position. A
    /// timeline filters by screen_name when present, else by user_id, with count defaulting to 20.
    /// Any other path returns null, which the HTTP server answers with 404.
    /// </summary>
    public class Twitter
    {
        private class Estado
        {
            public long Id;
            public DateTime Fecha;
            public string Texto, Usuario, IdUsuario;
        }

        private readonly List<Estado> estados = new List<Estado>();

        public string Atender(Uri Url, string Cuerpo)
        {
            lock (estados)
            {
                if (Url.AbsolutePath == "/statuses/update.xml")
                {
                    NameValueCollection campos = HttpUtility.ParseQueryString(Cuerpo);
                    Estado estado = new Estado { Id = estados.Count + 1, Fecha = DateTime.UtcNow, Texto = campos["status"], Usuario = campos["screen_name"], IdUsuario = campos["user_id"] };
                    estados.Add(estado);
                    return Xml(estado).ToString();
                }
                if (Url.AbsolutePath != "/statuses/user_timeline.xml") return null;

                NameValueCollection consulta = HttpUtility.ParseQueryString(Url.Query);
                int cuantos = int.Parse(consulta["count"] ?? "20");
                IEnumerable<Estado> deUsuario = estados.Where(e => consulta["screen_name"] != null ? e.Usuario == consulta["screen_name"] : e.IdUsuario == consulta["user_id"]);
                return new XElement("statuses", new XAttribute("type", "array"), deUsuario.OrderByDescending(e => e.Id).Take(cuantos).Select(Xml)).ToString();
            }
        }

        private static XElement Xml(Estado Estado)
        {
            return new XElement("status",
                new XElement("created_at", Estado.Fecha.ToString("ddd MMM dd HH:mm:ss +0000 yyyy", System.Globalization.CultureInfo.InvariantCulture)),
                new XElement("id", Estado.Id), new XElement("text", Estado.Texto), new XElement("source", "web"),
                new XElement("truncated", "false"), new XElement("favorited", "false"), new XElement("retweet_count", "0"),
                new XElement("user", new XElement("id", Estado.IdUsuario), new XElement("name", Estado.Usuario), new XElement("screen_name", Estado.Usuario),
                    new XElement("profile_image_url", "http://twitter.com/images/default_profile_normal.png"),
                    new XElement("profile_background_image_url", "http://twitter.com/images/themes/theme1/bg.png")));
        }
    }
}
