// Other sale options (Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta.frmProductoOtrasOpcionesVenta): the equivalents of a product as three cards (premium, standard, economy quality); choosing one closes with OK and leaves its code in sCodigoProductoSeleccionado.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta
{
    public partial class frmProductoOtrasOpcionesVenta : Form
    {
        public string sCodigoProductoSeleccionado { get; private set; } = "";

        public frmProductoOtrasOpcionesVenta(PgSqlConnection pConnection, string pCodigoProducto, int pTipoFacturacion, string pSucursal, string pCuentaCredito)
        {
            InitializeComponent();
            string sCodigo = (pCodigoProducto ?? "").Trim();
            Text = "Otras Opciones de Venta - " + sCodigo;
            cPremium.CargarOpcionesVenta(pConnection, sCodigo, cOtrosProductosEquivalentesParaVenta.EnumeradoresMarcas.TiposCalidad.Premium, pSucursal, pTipoFacturacion, pCuentaCredito ?? "");
            cEstandar.CargarOpcionesVenta(pConnection, sCodigo, cOtrosProductosEquivalentesParaVenta.EnumeradoresMarcas.TiposCalidad.Estandad, pSucursal, pTipoFacturacion, pCuentaCredito ?? "");
            cEconomica.CargarOpcionesVenta(pConnection, sCodigo, cOtrosProductosEquivalentesParaVenta.EnumeradoresMarcas.TiposCalidad.Economica, pSucursal, pTipoFacturacion, pCuentaCredito ?? "");
        }

        private void Opcion_OnProductoSeleccionado(object sender, EventArgs e)
        {
            // The card raising the event is found by its selected code, since its handlers pass
            // on their own sender.
            foreach (cOtrosProductosEquivalentesParaVenta tarjeta in new[] { cPremium, cEstandar, cEconomica })
            {
                if (!string.IsNullOrEmpty(tarjeta.CodigoProductoSeleccionado))
                {
                    sCodigoProductoSeleccionado = tarjeta.CodigoProductoSeleccionado;
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
            }
        }

        private void frmProductoOtrasOpcionesVenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
    }
}
