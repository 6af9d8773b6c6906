// Galnelin.Core.MailUserConfiguration: the SMTP account of a sender address (public.configuracion_correo).
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Looks up the SMTP settings of one sender address.
    /// </summary>
    public class MailUserConfiguration
    {
        private readonly PgSqlConnection pscConnection;

        /// <summary>
        /// The connection reference is copied once. Assigning a new connection to the caller's
        /// variable later does not reach this object.
        /// </summary>
        public MailUserConfiguration(ref PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public bool Recuperado { get; private set; }
        public string Email { get; private set; }
        internal string ServidorSmtp { get; private set; }
        internal int Puerto { get; private set; }
        internal string Usuario { get; private set; }
        internal string Clave { get; private set; }
        internal bool UsarSsl { get; private set; }

        /// <summary>
        /// Recuperado is reset first. When no address matches, the other properties keep values
        /// from an earlier call.
        /// </summary>
        public void Recuperar(string email)
        {
            Recuperado = false;
            // Compares lowercase addresses with surrounding spaces trimmed on both sides. A
            // missing port becomes 25, a missing user or password becomes "", and a missing SSL
            // flag becomes false.
            PgSqlCommand command = new PgSqlCommand(
                "SELECT email, servidorsmtp, coalesce(puerto, 25), coalesce(usuario, ''), coalesce(clave, ''), coalesce(usarssl, false) " +
                "FROM public.configuracion_correo WHERE lower(btrim(email)) = lower(:email)", pscConnection);
            command.Parameters.Add("email", PgSqlType.VarChar).Value = (email ?? "").Trim();
            // Only the first matching row is read, and the reader is disposed on every path.
            using (PgSqlDataReader reader = command.ExecuteReader())
            {
                if (!reader.Read())
                    return;
                Email = reader.GetString(0).Trim();
                ServidorSmtp = reader.GetString(1).Trim();
                Puerto = reader.GetInt32(2);
                Usuario = reader.GetString(3).Trim();
                // The password is not trimmed, unlike the other strings, so leading or trailing
                // spaces are kept.
                Clave = reader.GetString(4);
                UsarSsl = reader.GetBoolean(5);
                Recuperado = true;
            }
        }
    }
}
