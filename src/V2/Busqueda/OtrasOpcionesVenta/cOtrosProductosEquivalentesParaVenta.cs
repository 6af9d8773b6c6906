/*
 * Shows one quality tier of products that can be sold in place of a requested one, as a small card
 * of labels and a brand picture. CargarOpcionesVenta runs a PostgreSQL function for a product
 * code, quality, branch, billing type and credit account, and fills the table bound to the hidden
 * grid. Each time a grid row becomes active, grdDetalleProducto_AfterRowActivate copies that row
 * into the visible labels and picture, so the grid's active row holds the card's state. cmdAbajo
 * steps through the rows and wraps around, and cmdSeleccionar stores the shown code and raises
 * OnProductoSeleccionado. Enter and Down keys on the child controls call those same two handlers.
 */
using Devart.Data.PostgreSql;
using Infragistics.Win;
using System;
using System.IO;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta
{
    public partial class cOtrosProductosEquivalentesParaVenta : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Connection from the last CargarOpcionesVenta call; the dialogs opened from the card
        /// reuse it, so they need a load to have happened first.
        /// </summary>
        public PgSqlConnection psConnection;

        /// <summary>
        /// Trimmed code of the shown product, set only when selection happens; empty until then.
        /// </summary>
        public string CodigoProductoSeleccionado { get; set; }

        /// <summary>
        /// Raised right after CodigoProductoSeleccionado is set, so handlers read that property to
        /// learn which product was chosen.
        /// </summary>
        public event EventHandler OnProductoSeleccionado;
        public string sSucursal;
        private string sCuentaCredito = "";

        /// <summary>
        /// Blanks the sample texts that InitializeComponent gives the labels and shows the default
        /// picture, so the card looks empty until rows are loaded and one is activated.
        /// </summary>
        public cOtrosProductosEquivalentesParaVenta()
        {
            InitializeComponent();

            lblCodigoProducto.Text = "";
            lblDescripcion.Text = "";
            lblCalidad.Text = "";
            lblInventario.Text = "";
            lblMarca.Text = "";
            lblPrecio.Text = "";
            CodigoProductoSeleccionado = "";

            imgMarca.Image = imgMarca.DefaultImage;
        }



        /// <summary>
        /// Holds the quality tiers a caller can ask for; CargarOpcionesVenta turns each into the
        /// one-letter code the database function takes.
        /// </summary>
        public class EnumeradoresMarcas
        {
            public EnumeradoresMarcas()
            {

            }

            public enum TiposCalidad
            {
                /// <summary>
                /// Premium
                /// </summary>
                Premium = 65,

                /// <summary>
                /// Estandar
                /// </summary>
                Estandad = 66,

                /// <summary>
                /// Economica
                /// </summary>
                Economica = 67,

                Desconocida = 68
            }
        }

        /// <summary>
        /// Billing type from the last load, passed to the totals dialog both cast to the enum and
        /// as the raw integer.
        /// </summary>
        private int iTipoFacturacion;


        /// <summary>
        /// Inventory lookup dialog; lblInventario_Click disposes it and builds a fresh one on each
        /// click.
        /// </summary>
        frmConsultaSuperRapidaInventarioProducto frmCR;


        /// <summary>
        /// Loads the options for one product and quality tier. Values go through named parameters
        /// rather than into the SQL text. Afterwards Seleccionar is enabled whenever at least one
        /// row came back; with none, both buttons are disabled and the picture returns to the
        /// default while the labels keep what they showed.
        /// </summary>
        public void CargarOpcionesVenta(PgSqlConnection pConnection, string pCodigoProducto, EnumeradoresMarcas.TiposCalidad pCalidad, string pSucursal, int pTipoFacturacion, string pCuentaCredito)
        {
            psConnection = pConnection;

            if (frmCR == null)
            {
                frmCR = new frmConsultaSuperRapidaInventarioProducto(psConnection, "", sSucursal);
            }


            sSucursal = pSucursal;
            sCuentaCredito = pCuentaCredito;
            iTipoFacturacion = pTipoFacturacion;

            // The enum member's name, e.g. Premium, stays shown with a plain white gradient until
            // an active row supplies its own quality text and color.
            lblCalidad.Text = pCalidad.ToString();
            lblCalidad.Appearance.BackColor2 = System.Drawing.Color.White;


            PgSqlCommand cmd = new PgSqlCommand("select * from autorizaciones_precio.sp_detalle_otras_opciones_venta(:codigoproducto, :calidad, :sucursal, :tipofacturacion, :cuentacredito)", psConnection);
            cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;

            // Starts as D, which also covers a pCalidad value outside the four named members,
            // since the switch has no default case. Example: Economica gives C.
            string sCalidad = "D";

            switch (pCalidad)
            {

                case EnumeradoresMarcas.TiposCalidad.Premium:
                    sCalidad = "A";
                    break;

                case EnumeradoresMarcas.TiposCalidad.Estandad:
                    sCalidad = "B";
                    break;

                case EnumeradoresMarcas.TiposCalidad.Economica:
                    sCalidad = "C";
                    break;

                case EnumeradoresMarcas.TiposCalidad.Desconocida:
                    sCalidad = "D";
                    break;
            }

            cmd.Parameters.Add("calidad", PgSqlType.VarChar).Value = sCalidad;
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            cmd.Parameters.Add("tipofacturacion", PgSqlType.Integer).Value = pTipoFacturacion;
            cmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = pCuentaCredito;

            // Clearing first keeps rows from an earlier load out of the new result, as Fill would
            // otherwise add to the rows already there.
            dsOtrosOpcionesVenta1.Clear();
            PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmd);
            adapter.Fill(dsOtrosOpcionesVenta1.DetalleProductos);

            if (dsOtrosOpcionesVenta1.DetalleProductos.Rows.Count == 0)
            {
                cmdSeleccionar.Enabled = false;
                cmdAbajo.Enabled = false;

                imgMarca.Image = imgMarca.DefaultImage;

                return;
            }

            if (dsOtrosOpcionesVenta1.DetalleProductos.Rows.Count == 1)
            {
                cmdSeleccionar.Enabled = true;
                return;
            }

            cmdSeleccionar.Enabled = true;
        }

        /// <summary>
        /// Activating the first row raises AfterRowActivate, which fills the labels and picture
        /// from it.
        /// </summary>
        private void cOtrosProductosEquivalentesParaVenta_Load(object sender, EventArgs e)
        {
            if (grdDetalleProducto.Rows.Count > 0)
                grdDetalleProducto.ActiveRow = grdDetalleProducto.Rows[0];
        }

        /// <summary>
        /// Moves up one row unless the first is already active. It reads ActiveRow.Index, so a row
        /// must be active.
        /// </summary>
        public void cmdArriba_Click(object sender, EventArgs e)
        {
            if (grdDetalleProducto.ActiveRow.Index > 0)
            {
                grdDetalleProducto.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AboveCell);
                int iIndice = grdDetalleProducto.ActiveRow.Index;

            }
        }

        /// <summary>
        /// Advances one row, or wraps to the first once the last is active: with 3 rows and index 2
        /// active, row 0 becomes active. It reads ActiveRow.Index, so a row must be active before
        /// it runs.
        /// </summary>
        public void cmdAbajo_Click(object sender, EventArgs e)
        {
            if (grdDetalleProducto.ActiveRow.Index < grdDetalleProducto.Rows.Count - 1)
            {
                grdDetalleProducto.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell);
            }
            else
            {
                if (grdDetalleProducto.Rows.Count > 0)
                    grdDetalleProducto.ActiveRow = grdDetalleProducto.Rows[0];
            }
        }




        /// <summary>
        /// Mirrors the newly active row into the card. Every cell except precio and imagen_marca is
        /// read with ToString, so those columns are expected to hold values.
        /// </summary>
        private void grdDetalleProducto_AfterRowActivate(object sender, EventArgs e)
        {
            if (grdDetalleProducto.ActiveRow != null)
            {
                lblCodigoProducto.Text = grdDetalleProducto.ActiveRow.Cells["codigoproducto"].Value.ToString();
                lblInventario.Text = "Inv: " + grdDetalleProducto.ActiveRow.Cells["cantidad"].Value.ToString();
                lblDescripcion.Text = grdDetalleProducto.ActiveRow.Cells["descripcion"].Value.ToString();
                // The tooltip repeats the trimmed description so text cut off by the label's size
                // can still be read.
                toolTip1.SetToolTip(lblDescripcion, lblDescripcion.Text.Trim());

                // A null price leaves the previous price text in place; otherwise 1234.5 shows as
                // Lps 1,234.50, with the current culture's separators.
                if (grdDetalleProducto.ActiveRow.Cells["precio"].Value != DBNull.Value)
                {
                    lblPrecio.Text = string.Format("{0:Lps #,##0.00}", Convert.ToDecimal(grdDetalleProducto.ActiveRow.Cells["precio"].Value));
                }

                lblMarca.Text = grdDetalleProducto.ActiveRow.Cells["marca"].Value.ToString();
                lblCalidad.Text = grdDetalleProducto.ActiveRow.Cells["descripcion_calidad"].Value.ToString();
                // The quality label's gradient runs from white to the color named in the row, such
                // as Gold, so the cell must hold a known color name.
                lblCalidad.Appearance.BackColor2 = System.Drawing.Color.FromName(grdDetalleProducto.ActiveRow.Cells["color"].Value.ToString());

                // Kept so the picture shown before can be released once the new one is set.
                System.Drawing.Image imgAnterior = imgMarca.Image as System.Drawing.Image;
                if (grdDetalleProducto.ActiveRow.Cells["imagen_marca"].Value != DBNull.Value && grdDetalleProducto.ActiveRow.Cells["imagen_marca"].Value != null)
                {
                    // The stream stays open because a Bitmap built from a stream needs that stream
                    // for as long as the bitmap is used.
                    MemoryStream ms = new MemoryStream((byte[])grdDetalleProducto.ActiveRow.Cells["imagen_marca"].Value);

                    if (ms.Length > 0)
                    {
                        // Bytes that are not a readable image make the Bitmap constructor throw,
                        // and the default picture is shown instead.
                        try
                        {
                            imgMarca.Image = new System.Drawing.Bitmap(ms);
                        }
                        catch
                        {
                            imgMarca.Image = imgMarca.DefaultImage;
                        }

                    }
                    else
                    {
                        imgMarca.Image = imgMarca.DefaultImage;
                    }
                }
                else
                {
                    imgMarca.Image = imgMarca.DefaultImage;
                }
                // The brand image shown before is no longer used once another one replaces it.
                if (imgAnterior != null && imgAnterior != imgMarca.DefaultImage)
                    imgAnterior.Dispose();


                // On the first row the down button is enabled only when there are more rows to
                // step to; on other rows its state is left as it was.
                if (grdDetalleProducto.ActiveRow.Index == 0)
                {
                    cmdAbajo.Enabled = false;

                    if (grdDetalleProducto.Rows.Count > 1)
                        cmdAbajo.Enabled = true;
                }
                else
                if (grdDetalleProducto.ActiveRow.Index == grdDetalleProducto.Rows.Count - 1)
                {
                    int cuenta = grdDetalleProducto.Rows.Count;
                }
            }
        }

        /// <summary>
        /// Public so the key handlers and outside code can trigger selection; the event is raised
        /// only when something subscribed.
        /// </summary>
        public void cmdSeleccionar_Click(object sender, EventArgs e)
        {
            CodigoProductoSeleccionado = lblCodigoProducto.Text.Trim();

            if (OnProductoSeleccionado != null)
            {
                OnProductoSeleccionado(sender, e);
            }
        }

        private void cOtrosProductosEquivalentesParaVenta_MouseEnter(object sender, EventArgs e)
        {

        }

        private void cOtrosProductosEquivalentesParaVenta_MouseLeave(object sender, EventArgs e)
        {

        }

        private void cOtrosProductosEquivalentesParaVenta_Enter(object sender, EventArgs e)
        {

        }

        private void cOtrosProductosEquivalentesParaVenta_Leave(object sender, EventArgs e)
        {

        }

        private void cOtrosProductosEquivalentesParaVenta_Click(object sender, EventArgs e)
        {

        }

        private void KeyGeneric(object sender, KeyEventArgs e)
        {



        }

        /// <summary>
        /// Enter selects and Down advances, each only when its button is enabled, so the keyboard
        /// follows the same rules as the buttons. The KeyDown handlers below for the buttons,
        /// labels and the control repeat this same mapping.
        /// </summary>
        private void cmdArriba_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (cmdSeleccionar.Enabled)
                        cmdSeleccionar_Click(sender, e);
                    break;

                case Keys.Down:
                    if (cmdAbajo.Enabled)
                        cmdAbajo_Click(sender, e);
                    break;



            }
        }

        private void cmdAbajo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (cmdSeleccionar.Enabled)
                        cmdSeleccionar_Click(sender, e);
                    break;

                case Keys.Down:
                    if (cmdAbajo.Enabled)
                        cmdAbajo_Click(sender, e);
                    break;
            }
        }

        private void cmdSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (cmdSeleccionar.Enabled)
                        cmdSeleccionar_Click(sender, e);
                    break;

                case Keys.Down:
                    if (cmdAbajo.Enabled)
                        cmdAbajo_Click(sender, e);
                    break;

            }
        }

        /// <summary>
        /// Handles the keys while the control itself has focus, with the same Enter and Down
        /// mapping.
        /// </summary>
        private void cOtrosProductosEquivalentesParaVenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (cmdSeleccionar.Enabled)
                        cmdSeleccionar_Click(sender, e);
                    break;

                case Keys.Down:
                    if (cmdAbajo.Enabled)
                        cmdAbajo_Click(sender, e);
                    break;


            }
        }

        private void lblInventario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (cmdSeleccionar.Enabled)
                        cmdSeleccionar_Click(sender, e);
                    break;

                case Keys.Down:
                    if (cmdAbajo.Enabled)
                        cmdAbajo_Click(sender, e);
                    break;

            }
        }

        private void lblCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (cmdSeleccionar.Enabled)
                        cmdSeleccionar_Click(sender, e);
                    break;

                case Keys.Down:
                    if (cmdAbajo.Enabled)
                        cmdAbajo_Click(sender, e);
                    break;


            }
        }

        private void lblDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (cmdSeleccionar.Enabled)
                        cmdSeleccionar_Click(sender, e);
                    break;

                case Keys.Down:
                    if (cmdAbajo.Enabled)
                        cmdAbajo_Click(sender, e);
                    break;
            }
        }

        private void lblMarca_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (cmdSeleccionar.Enabled)
                        cmdSeleccionar_Click(sender, e);
                    break;

                case Keys.Down:
                    if (cmdAbajo.Enabled)
                        cmdAbajo_Click(sender, e);
                    break;


            }
        }

        private void lblPrecio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (cmdSeleccionar.Enabled)
                        cmdSeleccionar_Click(sender, e);
                    break;

                case Keys.Down:
                    if (cmdAbajo.Enabled)
                        cmdAbajo_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Wired to the Click events of the picture and of the code, description, brand and price
        /// labels. It opens the totals dialog for the shown code and branch modally and disposes it
        /// once closed.
        /// </summary>
        private void imgMarca_Click(object sender, EventArgs e)
        {
            frmConsultaProducto_Totales frm = new frmConsultaProducto_Totales(psConnection, lblCodigoProducto.Text.Trim(), (Core.Tools.TipoFacturacion)iTipoFacturacion, iTipoFacturacion, 0, sSucursal, 2);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void lblInventario_MouseHover(object sender, EventArgs e)
        {

        }

        private void lblInventario_MouseLeave(object sender, EventArgs e)
        {

        }

        private void lblInventario_MouseHover(object sender, UIElementEventArgs e)
        {

        }

        private void lblInventario_MouseLeaveElement(object sender, UIElementEventArgs e)
        {

        }

        /// <summary>
        /// Opens the inventory lookup only when a row is active. The earlier instance is disposed
        /// and a new one built each time, so the dialog gets the current code and branch.
        /// </summary>
        private void lblInventario_Click(object sender, EventArgs e)
        {
            if (grdDetalleProducto.ActiveRow != null)
            {
                if (frmCR != null)
                    frmCR.Dispose();
                frmCR = new frmConsultaSuperRapidaInventarioProducto(psConnection, lblCodigoProducto.Text.Trim(), sSucursal);
                frmCR.ShowDialog();
            }
        }
    }
}
