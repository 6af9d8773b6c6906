// Galnelin.Core.FaltanteEnviarCollection: the shortages staged on a restock screen, one per article row.
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Keeps the shortages in creation order, and NewDetalle creates and stages each one on the
    /// shared connection. SalvarBaseDatos, Commit and Rollback pass through to the items. The
    /// caller saves, then commits or rolls back its own transaction and calls the matching method
    /// here.
    /// </summary>
    public class FaltanteEnviarCollection
    {
        private readonly PgSqlConnection pscConnection;
        private readonly List<FaltanteEnviar> faltantes = new List<FaltanteEnviar>();
        private string sMessage = "";

        public FaltanteEnviarCollection(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string Message { get { return sMessage; } }

        public FaltanteEnviar this[int indice]
        {
            get { return faltantes[indice]; }
        }

        public FaltanteEnviar NewDetalle(string codigoProducto)
        {
            FaltanteEnviar faltante = new FaltanteEnviar(pscConnection);
            faltante.AgregarRegistro(codigoProducto);
            faltantes.Add(faltante);
            return faltante;
        }

        // Inserts the staged shortages in the connection's open transaction; false with Message on the first failure.
        public bool SalvarBaseDatos()
        {
            // Saving stops at the first failure. Earlier items are already written and count as
            // saved until Rollback, and later ones are left unsaved.
            foreach (FaltanteEnviar f in faltantes)
                if (!f.SalvarBaseDatos())
                {
                    sMessage = f.Message;
                    return false;
                }
            sMessage = "";
            return true;
        }

        public void Commit()
        {
            foreach (FaltanteEnviar f in faltantes)
                f.Commit();
        }

        /// <summary>
        /// Items that were never saved are unchanged, because Entidad.Rollback restores estado only
        /// after a save that has not been confirmed.
        /// </summary>
        public void Rollback()
        {
            foreach (FaltanteEnviar f in faltantes)
                f.Rollback();
        }
    }
}
