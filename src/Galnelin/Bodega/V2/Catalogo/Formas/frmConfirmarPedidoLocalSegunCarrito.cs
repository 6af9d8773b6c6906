// Local order from the cart (Galnelin.Bodega.V2.Catalogo.Formas.frmConfirmarPedidoLocalSegunCarrito): shows the products of the lookup's local-order cart with their quantities, and on confirmation creates the branch's order "<number>-<branch>" to a national supplier and empties the cart.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Catalogo.Formas
{
    public partial class frmConfirmarPedidoLocalSegunCarrito : Form
    {
        /// <summary>
        /// Load reads each "code&amp;quantity" line of the cart file and looks up the product's
        /// description, OEM and brand. It shows the rows in grdDetalle with only the quantity
        /// editable. cmdConfirmar requires a supplier (F2 searches) and an order number, and checks
        /// that the supplier exists and that "&lt;number&gt;-&lt;branch&gt;" is not already used
        /// for that supplier. It then inserts the header and one detail per row with a positive
        /// quantity in a single transaction. A rollback keeps the cart file; a commit empties it
        /// and closes with OK.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sSucursal;
        /// <summary>
        /// Built in Load and bound to the grid; quantities edited in the grid land here and are
        /// what cmdConfirmar inserts.
        /// </summary>
        private DataTable dtCarrito = new DataTable("carrito");

        // Same file as cCarritoParaPedidosLocales: My Documents + "\" + the name in its designer,
        // one "code&quantity" line per product.
        private static readonly string ArchivoCarrito = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + "ListaProductosEnCarritoPedidosLocales.lpl";

        public frmConfirmarPedidoLocalSegunCarrito(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = (pSucursal ?? "").Trim();
            lblSucursal.Text = "Sucursal que recibe: " + sSucursal;
        }

        private void frmConfirmarPedidoLocalSegunCarrito_Load(object sender, EventArgs e)
        {
            dtCarrito.Columns.Add("codigoproducto", typeof(string));
            dtCarrito.Columns.Add("descripcion", typeof(string));
            dtCarrito.Columns.Add("oem", typeof(string));
            dtCarrito.Columns.Add("marca", typeof(string));
            dtCarrito.Columns.Add("cantidad", typeof(int));
            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();
            if (File.Exists(ArchivoCarrito))
            {
                foreach (string linea in File.ReadAllLines(ArchivoCarrito))
                {
                    string[] partes = linea.Split('&');
                    int cantidad;
                    // Lines without '&', with an empty code or with a non-integer quantity are
                    // skipped. In "A12&3&x" the extra part is ignored, so it reads as A12,
                    // quantity 3. Each valid line becomes its own row, so a code repeated in the
                    // file is listed and inserted twice.
                    if (partes.Length < 2 || partes[0].Trim() == "" || !int.TryParse(partes[1].Trim(), out cantidad))
                        continue;
                    PgSqlCommand comando = new PgSqlCommand("select descripcion, oem, marca from public.producto where codigoproducto = :codigoproducto", psConnection);
                    comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = partes[0].Trim();
                    DataRow fila = dtCarrito.NewRow();
                    fila["codigoproducto"] = partes[0].Trim();
                    fila["cantidad"] = cantidad;
                    using (PgSqlDataReader lector = comando.ExecuteReader())
                    {
                        // A code not found in producto still gets a row, and its description, OEM
                        // and brand stay DBNull.
                        if (lector.Read())
                        {
                            fila["descripcion"] = lector.IsDBNull(0) ? "" : lector.GetString(0);
                            fila["oem"] = lector.IsDBNull(1) ? "" : lector.GetString(1);
                            fila["marca"] = lector.IsDBNull(2) ? "" : lector.GetString(2);
                        }
                    }
                    dtCarrito.Rows.Add(fila);
                }
            }
            grdDetalle.DataSource = dtCarrito;
            // Only cantidad stays editable, so the user can change or zero a quantity but not the
            // product data sent with it.
            foreach (string columna in new[] { "codigoproducto", "descripcion", "oem", "marca" })
                grdDetalle.DisplayLayout.Bands[0].Columns[columna].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
        }

        private void txtCodigoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo busqueda = new Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo(psConnection, null, (int)Galnelin.Bodega.V2.Busqueda.TipoBusqueda.BUSQUEDA_PROVEEDORES, "", txtCodigoProveedor.Text.Trim(), null);
                // The typed code is replaced only when the supplier search returns OK.
                if (busqueda.ShowDialog(this) == DialogResult.OK)
                    txtCodigoProveedor.Text = busqueda.Codigo;
            }
        }

        private void cmdConfirmar_Click(object sender, EventArgs e)
        {
            // Pushes a cell still in edit mode into dtCarrito; otherwise a quantity typed last
            // would miss the checks and inserts below.
            grdDetalle.UpdateData();
            string sProveedor = txtCodigoProveedor.Text.Trim();
            string sNumero = txtNumeroPedido.Text.Trim();
            if (sProveedor == "" || sNumero == "")
            {
                AlertasSistema.Error("Ingrese el proveedor (F2 para buscar) y el número de pedido.");
                return;
            }
            // Rows with zero or negative quantity are left out here and in the insert loop:
            // quantities 3, 0 and -1 give one detail line.
            if (dtCarrito.Select("cantidad > 0").Length == 0)
            {
                AlertasSistema.Error("No hay productos con cantidad en el carrito.");
                return;
            }
            // Number 1520 for branch 02 gives 1520-02; txtNumeroPedido upper-cases input, so any
            // letters are stored in capitals.
            string sPedido = sNumero + "-" + sSucursal;
            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();
            PgSqlCommand proveedor = new PgSqlCommand("select count(*) from public.proveedores where codigoproveedor = :codigoproveedor", psConnection);
            proveedor.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sProveedor;
            if (Convert.ToInt32(proveedor.ExecuteScalar()) == 0)
            {
                AlertasSistema.Error("El proveedor " + sProveedor + " no existe.");
                return;
            }
            // Stored values are trimmed before comparing, so an existing order padded as " 1520-02
            // " still counts as taken.
            PgSqlCommand existe = new PgSqlCommand("select count(*) from public.pedidos where btrim(codigoproveedor) = :codigoproveedor and btrim(numeropedido) = :numeropedido", psConnection);
            existe.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sProveedor;
            existe.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sPedido;
            if (Convert.ToInt32(existe.ExecuteScalar()) > 0)
            {
                AlertasSistema.Error("El pedido " + sPedido + " ya existe para el proveedor " + sProveedor + ".");
                return;
            }

            // Header and details share one transaction, so a failing detail insert leaves no
            // partial order.
            PgSqlTransaction transaccion = psConnection.BeginTransaction();
            try
            {
                PgSqlCommand encabezado = new PgSqlCommand(
                    @"insert into public.pedidos (codigoproveedor, numeropedido, estado, fecha, fechapedido, sucursal_entrega)
                      values (:codigoproveedor, :numeropedido, 'e', current_date, current_date, :sucursal)", psConnection, transaccion);
                encabezado.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sProveedor;
                encabezado.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sPedido;
                encabezado.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                encabezado.ExecuteNonQuery();
                foreach (DataRow fila in dtCarrito.Select("cantidad > 0"))
                {
                    // The row's quantity fills both cantidad and cantidadpedido.
                    PgSqlCommand detalle = new PgSqlCommand(
                        @"insert into public.pedidosdetalle (codigoproveedor, numeropedido, codigoproducto, descripcion, oem, marca, cantidad, cantidadpedido, borrar, es_reemplazo)
                          values (:codigoproveedor, :numeropedido, :codigoproducto, :descripcion, :oem, :marca, :cantidad, :cantidad, false, false)", psConnection, transaccion);
                    detalle.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sProveedor;
                    detalle.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sPedido;
                    detalle.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = fila["codigoproducto"];
                    detalle.Parameters.Add("descripcion", PgSqlType.VarChar).Value = fila["descripcion"];
                    detalle.Parameters.Add("oem", PgSqlType.VarChar).Value = fila["oem"];
                    detalle.Parameters.Add("marca", PgSqlType.VarChar).Value = fila["marca"];
                    detalle.Parameters.Add("cantidad", PgSqlType.Integer).Value = fila["cantidad"];
                    detalle.ExecuteNonQuery();
                }
                transaccion.Commit();
            }
            catch (PgSqlException ex)
            {
                // Only PgSqlException is rolled back and reported; the cart file is left
                // untouched, so the user can retry.
                transaccion.Rollback();
                AlertasSistema.Error("No se pudo crear el pedido: " + ex.Message);
                return;
            }
            // The file is kept but emptied only after the commit, so the next Load shows an empty
            // cart.
            File.WriteAllText(ArchivoCarrito, "");
            AlertasSistema.Info("Pedido " + sPedido + " creado.");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
