/*
 * Sets the offer start and end dates of one product in the inventory table for the branches the
 * user ticks. The constructor fills the read-only product fields and loads the active branches of
 * type 'T' into the grid, all unticked. The accept button runs one update per ticked row on the
 * caller's connection inside a single transaction and reports the outcome through DialogResult.
 */
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;
using System.Linq;
using System.Windows.Forms;
namespace Galnelin.Bodega
{
    public partial class frmMantenimientoDescuentoEnOferta : Form
    {
        /// <summary>
        /// Supplied by the caller and used both to load branches and to run the updates; this form
        /// never opens or closes it.
        /// </summary>
        PgSqlConnection psConnection;
        public frmMantenimientoDescuentoEnOferta(PgSqlConnection pConnection, string pCodigoProducto, string pDescripcion, DateTime pFechaInicio, DateTime pFechaFin, decimal pPorcentaje)
        {
            InitializeComponent();
            psConnection = pConnection;
            txtCodigoProducto.Value = pCodigoProducto;
            cmbFechaInicio.Value = pFechaInicio;
            cmbFechaFin.Value = pFechaFin;
            txtdescripcion.Value = pDescripcion;
            txtDescuentoOferta.Value = pPorcentaje;
            // Must follow InitializeComponent, because dsSucursales1 and the grid it fills are
            // created there.
            CargarSucursales();
        }

        public void CargarSucursales()
        {
            // Every branch starts with seleccionada false, so nothing is updated unless the user
            // ticks rows or the header checkbox.
            string pcmdQuery = 
                @" select sucursal,
 		                            descripcion,
                                    false as seleccionada
                             from public.localidades loc
                             where loc.activa and
  		                            loc.tipo = 'T'
                             order by sucursal";
            PgSqlCommand pcmd = new PgSqlCommand(pcmdQuery, psConnection);
            PgSqlDataAdapter adapter = new PgSqlDataAdapter(pcmdQuery, psConnection);
            // Clearing first keeps a repeated call from stacking new rows on top of the previous
            // load.
            dsSucursales1.sucursales.Clear();
            adapter.Fill(dsSucursales1.sucursales);
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form, and the caller receives Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        private void cmdAplicarDescuento_Click(object sender, EventArgs e)
        {
            if (CajaDialogo.Question("Este procedimiento pondrá el producto en oferta en las fechas especificadas." +
                "¿Desea continuar?") == DialogResult.Yes)
            {
                var pPsTransaction = psConnection.BeginTransaction();
                try
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow pRow in grdDetalle.Rows)
                    {
                        if (Convert.ToBoolean(pRow.Cells["seleccionada"].Value))
                        {
                            // Two ticked branches, for example, mean two updates; a code and
                            // branch pair with no inventory row changes nothing and raises no
                            // error.
                            string pcmdQuery = @"update public.inventario
                                       set f_inicio_oferta = :inicio,
                                           finpreciooferta = :fin 
                                       where codigoproducto = :codigoproducto and
                                             sucursal = :sucursal ";
                            PgSqlCommand pcmd = new PgSqlCommand(pcmdQuery, psConnection);
                            pcmd.Parameters.Add("inicio", PgSqlType.Date).Value = cmbFechaInicio.Value;
                            pcmd.Parameters.Add("fin", PgSqlType.Date).Value = cmbFechaFin.Value;
                            pcmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Value;
                            pcmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pRow.Cells["sucursal"].Value;
                            pcmd.ExecuteNonQuery();
                        }
                    }
                    pPsTransaction.Commit();
                    CajaDialogo.Information("Cambios realizados satisfactoriamente");
                    // Only reached after the commit, so OK tells the caller that every ticked
                    // branch was written.
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // Undoes any branch updates already run, and leaves DialogResult unset so the
                    // form stays open for another try.
                    pPsTransaction.Rollback();
                    CajaDialogo.Error("No se pudo realizar la actualización de las ofertas" + ex.Message);
                }
            }
        }
    }
}
