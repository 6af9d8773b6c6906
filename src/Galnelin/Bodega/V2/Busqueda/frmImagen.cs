// Product photos window (Galnelin.Bodega.V2.Busqueda.frmImagen): shows the photos of a product in a cProductoViewer; callers check cProductoViewer1.grdDetalle.Rows before showing it.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmImagen : Form
    {
        public frmImagen(PgSqlConnection pConnection, string pCodigoProducto, string pSucursal)
        {
            InitializeComponent();
            Text = "Fotografías del producto " + (pCodigoProducto ?? "").Trim();
            cProductoViewer1.CargarFotos(pConnection, pCodigoProducto, pSucursal);
        }

        private void frmImagen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
