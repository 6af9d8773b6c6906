/*
 * Wraps PostgreSQL functions for a supplier's CAI records: look up one by code, insert one, update
 * one found by its previous code, and list them as data adapters. Each method builds a command on
 * the connection given to the constructor, binds named parameters and runs it. The lookup and the
 * two write methods report problems through message dialogs rather than by throwing. recuperarCai
 * is the only method that fills the four public properties.
 */
using Devart.Data.PostgreSql;
using System;
namespace Galnelin.Bodega.clases
{
  class caiProveedores
  {

    /// <summary>
    /// Every command uses this connection; it comes from the caller, and this class never opens or
    /// closes it.
    /// </summary>
    private PgSqlConnection psConnection;
    public string cai { get; set; }

    public string proveedor { get; set; }

    public DateTime fechaInicio { get; set; }

    public DateTime fechaFin { get; set; }

        public caiProveedores(PgSqlConnection pscConnection)
        {
            psConnection = pscConnection;
        }


        /// <summary>
        /// If the function returns at least one row, the four properties are overwritten from the
        /// first row by column position: 0 supplier, 1 code, 2 start date, 3 end date. With no row,
        /// the properties keep their previous values. On an error a dialog is shown and nothing is
        /// thrown, so the caller cannot tell a failure from an empty result.
        /// </summary>
        public void recuperarCai(string p_cai)
        {
            string vg_query = "SELECT * FROM public.ft_recuperar_cai_proveedor ( :p_cai)";

            PgSqlCommand comando = new PgSqlCommand(vg_query, psConnection);

            comando.Parameters.Add("p_cai", PgSqlType.VarChar).Value = p_cai;

            try
            {
                // The reader is closed after the row is read, since while it stays open other
                // commands may not run on the same connection.
                using (PgSqlDataReader reader = comando.ExecuteReader())

                if (reader.Read())
                {
                    this.proveedor = reader.GetString(0);
                    this.cai = reader.GetString(1);
                    this.fechaInicio = reader.GetDateTime(2);
                    this.fechaFin = reader.GetDateTime(3);
                }
            }
            catch (Exception ex)
            {

                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al recuperar" + ex.Message);
            }
        }


    /// <summary>
    /// The dates are sent as text made by DateTime.ToString(), so their format follows the current
    /// culture, and the database function receives that form.
    /// </summary>
    public void guardarNuevoCai(string p_proveedor, string p_cai, DateTime p_fechaInicio, DateTime p_fechaFin)
    {
      {
        string vg_query = @"SELECT * FROM public.ft_agregar_cai_proveedor (:p_proveedor,
                                                                            :p_cai,
                                                                            :p_fechainicio,
                                                                            :p_fechafin)";

        PgSqlCommand comando = new PgSqlCommand(vg_query, psConnection);

        comando.Parameters.Add("p_proveedor", PgSqlType.VarChar).Value = p_proveedor;
        comando.Parameters.Add("p_cai", PgSqlType.VarChar).Value = p_cai;
        comando.Parameters.Add("p_fechainicio", PgSqlType.VarChar).Value = p_fechaInicio.ToString();
        comando.Parameters.Add("p_fechafin", PgSqlType.VarChar).Value = p_fechaFin.ToString();

        try
        {
          comando.ExecuteNonQuery();

          // This message is reached only when ExecuteNonQuery returns without an exception.
          global::Core.Clases.CajaDialogo.CajaDialogo.Information("Guardado");
        }
        catch (Exception ex)
        {

          global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al registrar cai " + ex.Message);

        }

      }
    }


    /// <summary>
    /// The record is found by cai_old and p_cai carries the new code, so the code itself can be
    /// changed. The dates are converted to text in the same way as in guardarNuevoCai.
    /// </summary>
    public void actualizarCai(string p_proveedor, string p_cai, DateTime p_fechaInicio, DateTime p_fechaFin, string cai_old)
    {
      {
        string vg_query = @"SELECT * FROM public.ft_actualizar_cai_proveedor ( :p_proveedor,
                                                                                :p_cai,
                                                                                :p_fechainicio,
                                                                                :p_fechafin,
                                                                                :p_cai_old)";

        PgSqlCommand comando = new PgSqlCommand(vg_query, psConnection);

        comando.Parameters.Add("p_proveedor", PgSqlType.VarChar).Value = p_proveedor;
        comando.Parameters.Add("p_cai", PgSqlType.VarChar).Value = p_cai;
        comando.Parameters.Add("p_fechainicio", PgSqlType.VarChar).Value = p_fechaInicio.ToString();
        comando.Parameters.Add("p_fechafin", PgSqlType.VarChar).Value = p_fechaFin.ToString();
        comando.Parameters.Add("p_cai_old", PgSqlType.VarChar).Value = cai_old;

        try
        {
          comando.ExecuteNonQuery();

          global::Core.Clases.CajaDialogo.CajaDialogo.Information("CAI actualizado");
        }
        catch (Exception ex)
        {

          global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al actualizar cai " + ex.Message);

        }
      }
    }


    /// <summary>
    /// The supplier code is trimmed of surrounding spaces before it is bound. The adapter only
    /// holds the command, and the function runs when the caller fills a table from it, so query
    /// errors appear at that point rather than in this catch. Null is returned if the adapter
    /// cannot be built.
    /// </summary>
    public PgSqlDataAdapter recuperarListaCaiProveedor(string p_proveedor)
    {
      string vg_query = "SELECT * FROM public.ft_lista_cai_proveedor (  :p_proveedor)";

      PgSqlCommand comando = new PgSqlCommand(vg_query, psConnection);

      comando.Parameters.Add("p_proveedor", PgSqlType.VarChar).Value = p_proveedor.Trim();

      try
      {
        return new PgSqlDataAdapter(comando);
      }
      catch (Exception ex)
      {

        global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al recuperar cai de proveedor " + ex.Message);
        return null;
      }
    }


    /// <summary>
    /// This works like recuperarListaCaiProveedor but calls the function that lists only valid
    /// CAIs; which ones count as valid is decided in the database.
    /// </summary>
    public PgSqlDataAdapter recuperarListaCaiProveedorValidos(string p_proveedor)
    {
      string vg_query = "SELECT * FROM public.ft_lista_cai_proveedor_validos (  :p_proveedor)";

      PgSqlCommand comando = new PgSqlCommand(vg_query, psConnection);

      comando.Parameters.Add("p_proveedor", PgSqlType.VarChar).Value = p_proveedor.Trim();

      try
      {
        return new PgSqlDataAdapter(comando);
      }
      catch (Exception ex)
      {

        global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al recuperar cai de proveedor " + ex.Message);
        return null;
      }
    }
  }
}
