/*
 * Holds the code that loads one secondary OEM record and that saves a product's "generate local
 * orders" option in PostgreSQL. The nested Oemsecundario class reads a single oemsecundario row by
 * its id into public fields, over a connection handed to it. On the form side, a change in the
 * option editor is sent, with the current product's code, to a database function through the
 * form's connection.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;
using Core.Clases.ClaseMantenimientoProductos;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core;
using Core.Clases.ClaseUsuarios;
using System.Data.SqlClient;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;
using Infragistics.Win.UltraWinTabControl;
using Core.Clases;
using Core;
using Newtonsoft.Json.Linq;
using Infragistics.Win.UltraWinEditors;

using Infragistics.Win.UltraWinDataSource;
using Newtonsoft.Json;

namespace Galnelin.Bodega
{
    public partial class frmMantenimientoProductos : Form
    {

        #region Condiciones Cambio
        public class Oemsecundario
        {
            /// <summary>
            /// Supplied by the caller and never opened or closed here, so it must already be open
            /// before RecuperarRegistro runs.
            /// </summary>
            private PgSqlConnection psConnection;
            public string CodigoProducto;
            public string OEM;
            public string Marca;
            public int OEMSecundarioID;
            public string Usuario_que_Ingreso;
            public DateTime Fecha_Que_Ingreso;
            public string CodigoProducto_Origen;
            public Boolean Recuperado;

            public Oemsecundario(PgSqlConnection pConnection)
            {
                psConnection = pConnection;
            }

            /// <summary>
            /// Returns true and fills every field when the id matches a row. With no match it
            /// returns false and leaves the earlier field values as they were.
            /// </summary>
            public Boolean RecuperarRegistro(int pOemSecundarioID)
            {
                PgSqlCommand psCommand = new PgSqlCommand(@"SELECT 
                                  codigoproducto,
                                  oem,
                                  marca,
                                  oemsecundarioid,
                                  usuario_que_ingreso,
                                  fecha_de_ingreso,
                                  codigoproducto_origen
                                FROM 
                                  public.oemsecundario
                                 where oemsecundarioid = :oemsecid", psConnection);
                // The name has no colon but binds to the :oemsecid placeholder in the query.
                psCommand.Parameters.Add("oemsecid", PgSqlType.Integer).Value = pOemSecundarioID;
                PgSqlDataReader psReader;
                psReader = psCommand.ExecuteReader();
                try
                {
                // Reset before reading so that a miss reports false even after an earlier
                // successful load.
                Recuperado = false;
                if (psReader.Read())
                {
                    CodigoProducto = psReader.GetString(0);
                    OEM = psReader.GetString(1);
                    Marca = psReader.GetString(2);
                    OEMSecundarioID = psReader.GetInt32(3);
                    Usuario_que_Ingreso = psReader.GetString(4);
                    Fecha_Que_Ingreso = psReader.GetDateTime(5);
                    CodigoProducto_Origen = psReader.GetString(6);
                    Recuperado = true;
                }
                }
                finally
                {
                    // The reader is closed on every path, so the shared connection stays usable.
                    psReader.Close();
                }

                return Recuperado;
            }
        }
        #endregion

        /// <summary>
        /// Passes the current product code and the flag to the function and ignores its result. Any
        /// exception only shows an error dialog, so the caller never learns of a failure.
        /// </summary>
        private void actualiza_genera_pedidos_locales(Boolean estado)
        {
            PgSqlCommand psCommand = new PgSqlCommand(@"SELECT * FROM funciones.ft_actualiza_generador_pedidos_locales (   :p_codigoproducto,
                                                                                                :p_opcion);", pscConnection);

            psCommand.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = pProducto.CodigoProducto;
            psCommand.Parameters.Add("p_opcion", PgSqlType.Boolean).Value = estado;

            try
            {
                psCommand.ExecuteScalar();
            }
            catch (Exception)
            {
                CajaDialogo.Error("Error al actualizar estado");
            }
        }

        private void opc_GeneraPedidosLocales_ValueChanged(object sender, EventArgs e)
        {
            // A null value sends nothing. Otherwise the text form is converted, so "True" or
            // "False" works, while other text throws before the try in the called method.
            if (opc_GeneraPedidosLocales.Value != null)
            {
                actualiza_genera_pedidos_locales(Convert.ToBoolean(opc_GeneraPedidosLocales.Value.ToString()));
            }
        }
    }
}
