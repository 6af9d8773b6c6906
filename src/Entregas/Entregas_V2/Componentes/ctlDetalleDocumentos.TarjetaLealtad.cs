// Part of ctlDetalleDocumentos (missing from src): replaces the loyalty card of the document's contact.
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlDetalleDocumentos
    {
        /// <summary>
        /// Replaces the contact's loyalty card with p_TarjetaIDNuevo. The commit runs only after
        /// both database steps succeed; any exception rolls back and shows the error message
        /// instead of the success message.
        /// </summary>
        private void EjecutarReemplazoTarjetaClienteExclusivo(int p_TarjetaIDNuevo)
        {
            PgSqlTransaction t_conexionEntregas = Pro_Conexion.BeginTransaction();
            try
            {
                // Passes the contact's identity and the new card id to the stored function. Any
                // rows it returns are ignored.
                PgSqlCommand pgCMD = new PgSqlCommand("select * from funciones.sp_actualizar_tarjeta_cliente ( :cedula, :tarjeta )", Pro_Conexion);
                pgCMD.Parameters.Add("cedula", PgSqlType.VarChar).Value = Pro_IdentidadContacto;
                pgCMD.Parameters.Add("tarjeta", PgSqlType.Int).Value = p_TarjetaIDNuevo;
                pgCMD.ExecuteNonQuery();

                // Runs after the card update and before the commit, so a failure here also leads
                // to the rollback.
                ActualizarProductoTarjetaLealtadAndFacturaEntregoTarjeta();
                t_conexionEntregas.Commit();
                global::Core.Clases.CajaDialogo.CajaDialogo.Information("Se asocio con exito la tarjeta al cliente.");
            }
            catch (Exception ex)
            {
                t_conexionEntregas.Rollback();
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al asociar tarjeta: " + ex.Message);
            }
        }
    }
}
