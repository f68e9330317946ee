using System;
using System.Net.Mail;

namespace TorbeNex.Clases
{
    /// <summary>
    /// Un mensaje en HTML enviado por SMTP al servidor SmtpClient.
    /// </summary>
    public class Mail
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        /// <summary>
        /// Nombre o dirección del servidor SMTP
        /// </summary>
        public string SmtpClient { get; set; }

        /// <summary>
        /// Envía el mensaje. Un error queda en el log y se responde false.
        /// </summary>
        public bool SendMessage()
        {
            try
            {
                using (MailMessage mensaje = new MailMessage(To, To, Subject, Body))
                using (SmtpClient cliente = new SmtpClient(SmtpClient))
                {
                    mensaje.IsBodyHtml = true;
                    cliente.Send(mensaje);
                }
                return true;
            }
            catch (Exception ex)
            {
                while (ex.InnerException != null) ex = ex.InnerException;
                Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString(), SmtpClient);
                return false;
            }
        }
    }
}
