// Core.Lealtad.Clases.ClienteLealtad: a loyalty-programme customer (lealtad.clientes), found by card number (leading zeros of the stored card ignored).
using Devart.Data.PostgreSql;

namespace Core.Lealtad.Clases
{
    /// <summary>
    /// A lookup that finds no row keeps the previous Nombres and Apellido1, so read Recuperado
    /// before using them.
    /// </summary>
    public class ClienteLealtad
    {
        public enum TipoCliente_Lealtad
        {
            Ninguno = 0,
            Exclusivo = 1,
            Experto = 2
        }

        private readonly PgSqlConnection pscConnection;

        public ClienteLealtad(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public bool Recuperado { get; private set; }
        public string Nombres { get; private set; }
        public string Apellido1 { get; private set; }

        public void RecuperarRegistroBuscarPorTarjeta(int numeroTarjeta)
        {
            // Reset first, so a miss, or an exception from the query, leaves it false.
            Recuperado = false;
            PgSqlCommand command = new PgSqlCommand(
                "SELECT coalesce(nombres, ''), coalesce(apellido1, '') FROM lealtad.clientes WHERE ltrim(btrim(tarjeta), '0') = :tarjeta", pscConnection);
            // The stored card is trimmed and stripped of leading zeros to match the int's digits;
            // for example, " 000123 " matches 123.
            command.Parameters.Add("tarjeta", PgSqlType.VarChar).Value = numeroTarjeta.ToString();
            using (PgSqlDataReader reader = command.ExecuteReader())
            {
                // Only the first row read is used when several cards match.
                if (!reader.Read())
                    return;
                Nombres = reader.GetString(0).Trim();
                Apellido1 = reader.GetString(1).Trim();
                Recuperado = true;
            }
        }
    }
}
