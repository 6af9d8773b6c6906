// Galnelin.Core.CorreoElectronico: one e-mail with attachments, sent through the SMTP server of the sender's account.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;

namespace Galnelin.Core
{
    public class CorreoElectronico
    {
        private readonly string de;
        private readonly string para;
        private readonly string copia;
        private readonly string asunto;
        private readonly string mensaje;
        private readonly MailUserConfiguration cuenta;
        /// <summary>
        /// Only file paths are stored; the files are opened when the message is sent.
        /// </summary>
        private readonly List<string> adjuntos = new List<string>();

        // para and copia may hold several addresses separated by ';' or ','; copia may be empty.
        public CorreoElectronico(string de, string para, string copia, string asunto, string mensaje, MailUserConfiguration cuenta)
        {
            this.de = de;
            this.para = para;
            this.copia = copia;
            this.asunto = asunto;
            this.mensaje = mensaje;
            this.cuenta = cuenta;
            // By default the sender sees a notice after a successful send.
            MostrarAvisoMensajeEnviado = true;
        }

        public bool MostrarAvisoMensajeEnviado { get; set; }

        /// <summary>
        /// The path is not checked here. A missing file makes `new Attachment` throw later, inside
        /// `EnviarMensaje`.
        /// </summary>
        public void Adjuntararchivo(string archivo)
        {
            adjuntos.Add(archivo);
        }

        // Sends the message; SMTP failures reach the caller as exceptions.
        public void EnviarMensaje()
        {
            // The account is checked before any message is built, so an account that was never
            // loaded fails without contacting a server.
            if (cuenta == null || !cuenta.Recuperado)
                throw new GalnelinException("No hay configuración de correo para la cuenta " + de + ".");

            // Disposing the message also disposes its attachments, which releases the attached
            // files even when sending throws.
            using (MailMessage correo = new MailMessage())
            {
                correo.From = new MailAddress(de);
                Agregar(correo.To, para);
                Agregar(correo.CC, copia);
                // The recipient check comes after splitting, so a `para` holding only separators
                // or spaces such as "; ," counts as having no recipient.
                if (correo.To.Count == 0)
                    throw new GalnelinException("El correo no tiene destinatario.");
                correo.Subject = asunto;
                correo.Body = mensaje;
                foreach (string archivo in adjuntos)
                    correo.Attachments.Add(new Attachment(archivo));

                using (SmtpClient smtp = new SmtpClient(cuenta.ServidorSmtp, cuenta.Puerto))
                {
                    smtp.EnableSsl = cuenta.UsarSsl;
                    // Credentials are set only when the account has a user name; otherwise none
                    // are set on the client.
                    if (cuenta.Usuario != "")
                        smtp.Credentials = new NetworkCredential(cuenta.Usuario, cuenta.Clave);
                    smtp.Send(correo);
                }
            }

            // The notice is reached only after `Send` returns without an exception.
            if (MostrarAvisoMensajeEnviado)
                AlertasSistema.Exclamation("El mensaje se ha enviado a " + para + ".");
        }

        private static void Agregar(MailAddressCollection lista, string direcciones)
        {
            foreach (string direccion in (direcciones ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (direccion.Trim() != "")
                    lista.Add(direccion.Trim());
            }
        }
    }
}
