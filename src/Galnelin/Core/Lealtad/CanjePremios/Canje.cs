// Galnelin.Core.Lealtad.CanjePremios.Canje: a loyalty prize redemption (lealtad_premios.canjes), read by id.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Lealtad.CanjePremios
{
    /// <summary>
    /// Reads a redemption only to learn whether it is voided.
    /// </summary>
    public class Canje : Entidad
    {
        private bool bNulo;

        public Canje(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public bool Nulo { get { return bNulo; } }

        public bool RecuperarRegistro(int canjeId)
        {
            // Only the nulo column is read.
            DataRow f = Datos.Fila(pscConnection, "SELECT nulo FROM lealtad_premios.canjes WHERE canjeid = :id", "id", canjeId);
            if (f == null)
            {
                // When no redemption matches, bNulo keeps any value from an earlier read.
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            bNulo = Datos.Logico(f, "nulo");
            estado = EstadoRegistro.Recuperado;
            return true;
        }
    }
}
