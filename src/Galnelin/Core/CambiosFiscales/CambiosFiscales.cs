// Galnelin.Core.CambiosFiscales.CambiosFiscales: draws the next fiscal number (with its CAI data) from a branch's
// fiscal book in public.talonarios_fiscales.
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.CambiosFiscales
{
    public class CambiosFiscales
    {
        public enum Talonarios
        {
            Transferencias = 1,
            TRANSFERENCIAS = 1,
            Nota_de_Transferencias = 2
        }

        public class DatosCorrelativo
        {
            internal DatosCorrelativo(string cai, DateTime fechaLimite, int inicio, int fin, string correlativo)
            {
                CAI = cai;
                Fecha_Limite_Autorizacion = fechaLimite;
                Rango_Autorizado_Inicio = inicio;
                Rango_Autorizado_Fin = fin;
                Correlativo = correlativo;
            }

            public string CAI { get; private set; }
            public DateTime Fecha_Limite_Autorizacion { get; private set; }
            public int Rango_Autorizado_Inicio { get; private set; }
            public int Rango_Autorizado_Fin { get; private set; }
            // The printed document number: the book's prefix and the number padded to 8 digits.
            public string Correlativo { get; private set; }
        }

        private readonly PgSqlConnection pscConnection;
        private readonly PgSqlTransaction pscTransaction;
        private readonly string sSucursal;
        private readonly Talonarios tTalonario;

        // pTransaction may be null: the number is then drawn on a connection of its own and committed at once (see GenerarCorrelativo).
        public CambiosFiscales(PgSqlConnection pConnection, string pSucursal, Talonarios pTalonario, PgSqlTransaction pTransaction)
        {
            pscConnection = pConnection;
            sSucursal = (pSucursal ?? "").Trim();
            tTalonario = pTalonario;
            pscTransaction = pTransaction;
        }

        public DatosCorrelativo Correlativo_Generado { get; private set; }

        // Takes the next number of the branch's current book; throws GalnelinException when no book is in force or the range is used up.
        // Without a transaction the number is taken on a connection of its own, opened for the draw and closed after, so the book's
        // increment is committed at once: a caller that rolls its work back and keeps the number for a retry keeps a number no other
        // document gets. With a transaction the number is taken in it and goes back to the book on its rollback.
        public void GenerarCorrelativo()
        {
            const string sql =
                "UPDATE public.talonarios_fiscales SET correlativo_actual = correlativo_actual + 1 " +
                "WHERE btrim(sucursal) = :sucursal AND talonario = :talonario AND activo " +
                "AND fecha_limite_autorizacion >= current_date AND correlativo_actual < rango_autorizado_fin " +
                "RETURNING cai, fecha_limite_autorizacion, rango_autorizado_inicio, rango_autorizado_fin, coalesce(prefijo, ''), correlativo_actual";
            PgSqlConnection propia = pscTransaction == null ? new PgSqlConnection(pscConnection.ConnectionString) : null;
            if (pscTransaction == null)
            {
                propia.Password = pscConnection.Password;
                propia.Open();
            }
            PgSqlCommand command = pscTransaction == null
                ? new PgSqlCommand(sql, propia)
                : new PgSqlCommand(sql, pscConnection, pscTransaction);
            command.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            command.Parameters.Add("talonario", PgSqlType.Int).Value = (int)tTalonario;
            using (propia)
            using (PgSqlDataReader reader = command.ExecuteReader())
            {
                if (!reader.Read())
                    throw new GalnelinException("No hay un talonario fiscal vigente con números disponibles para la sucursal " + sSucursal + ".");
                Correlativo_Generado = new DatosCorrelativo(reader.GetString(0).Trim(), reader.GetDateTime(1),
                    reader.GetInt32(2), reader.GetInt32(3), reader.GetString(4).Trim() + reader.GetInt32(5).ToString("00000000"));
            }
        }
    }
}
