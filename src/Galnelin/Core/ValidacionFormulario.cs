// Galnelin.Core.ValidacionFormulario: password hashing and the 8-position permission masks of public.users.
using System;
using System.Security.Cryptography;
using System.Text;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    // Positions of users.numeropermiso (as frmMantenimientoUsuarios composes it):
    // 0 super, 1 gerencia, 2 administracion, 3 compras, 4 digitacion, 5 facturacion, 6 entregas, 7 taller.
    public static class ValidacionFormulario
    {
        // The value stored in users.password (bytea): SHA-256 of the typed text in UTF-8.
        public static byte[] Password(string texto)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(texto ?? ""));
            }
        }

        public static string Permisos(bool super, bool gerencia, bool administracion, bool compras,
            bool digitacion, bool facturacion, bool entregas, bool taller)
        {
            bool[] valores = { super, gerencia, administracion, compras, digitacion, facturacion, entregas, taller };
            StringBuilder sb = new StringBuilder(8);
            foreach (bool valor in valores)
                sb.Append(valor ? '1' : '0');
            return sb.ToString();
        }

        // Passes when the user holds at least one of the permissions marked '1' in the mask; otherwise throws GalnelinException.
        public static void ValidarPermisos(PgSqlConnection pConnection, string usuario, string mascara)
        {
            string permisos = LeerPermisos(pConnection, usuario);
            if (permisos == null)
                throw new GalnelinException("El usuario " + usuario + " no está registrado en el sistema.");
            if (!Coincide(permisos, mascara))
                throw new GalnelinException("El usuario " + usuario + " no tiene los permisos necesarios para esta operación.");
        }

        // A window may be opened by a registered user holding at least one permission; otherwise throws GalnelinException.
        public static void ValidarUsuario(PgSqlConnection pConnection, string formulario, string usuario)
        {
            string permisos = LeerPermisos(pConnection, usuario);
            if (permisos == null)
                throw new GalnelinException("El usuario " + usuario + " no está registrado en el sistema.");
            if (permisos.IndexOf('1') < 0)
                throw new GalnelinException("El usuario " + usuario + " no tiene permiso para abrir " + formulario + ".");
        }

        public static bool Coincide(string permisos, string mascara)
        {
            if (permisos == null || mascara == null)
                return false;
            int largo = Math.Min(permisos.Length, mascara.Length);
            for (int i = 0; i < largo; i++)
            {
                if (mascara[i] == '1' && permisos[i] == '1')
                    return true;
            }
            return false;
        }

        private static string LeerPermisos(PgSqlConnection pConnection, string usuario)
        {
            PgSqlCommand command = new PgSqlCommand("SELECT numeropermiso FROM public.users WHERE login = :login", pConnection);
            command.Parameters.Add("login", PgSqlType.VarChar).Value = (usuario ?? "").Trim();
            object valor = command.ExecuteScalar();
            if (valor == null || valor == DBNull.Value)
                return null;
            return Convert.ToString(valor).Trim();
        }
    }
}
