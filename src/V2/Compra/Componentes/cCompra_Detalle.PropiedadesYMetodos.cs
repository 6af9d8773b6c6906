/*
 * Edits the detail lines of a purchase document in a grid bound to a typed dataset, and writes
 * each line to PostgreSQL through a ComprasDetalleP object held in cdDetalle. LoadDetalle fills
 * the comprasdetalle_p table from a server function, then works out subtotals, highlights and
 * labels for each row, and CalcularTotal sums them into the total boxes. Activating a row rebuilds
 * cdDetalle from that row's cells. Leaving a changed row, or calling SalvarDatos, DeleteMarked or
 * FillFactura, passes cdDetalle to SaveRow, which wraps the write in a transaction. Connection,
 * Proveedor, NumeroDocumento and Sucursal must be set before Pedido or LoadDetalle, because those
 * read them at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Excel;
using Infragistics.Win;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.V2.Compra.DataSets;
using Galnelin.Core;
using Galnelin.Core.Cache;
using static Galnelin.Core.Tools;
using Galnelin.Core.Users_Login;
using Core.Clases;
using Core.Clases.CajaDialogo;
using System.Data;
using Infragistics.Win.UltraWinTabControl;



namespace Galnelin.Bodega.V2.Compra.Componentes
{
    public partial class cCompra_Detalle : UserControl
    {
        /// <summary>
        /// Returns "0.00" only when the box is empty. Otherwise it returns the text of whatever the
        /// box holds, normally the decimal that CalcularTotal writes.
        /// </summary>
        public String TxtTotal { get { if (this.txtTotal.Value == null) return "0.00"; else return this.txtTotal.Value.ToString(); } }

        /// <summary>
        /// The setter rebinds the grid to the new dataset instance. Later calls to LoadDetalle and
        /// CargarCombos_Pais_Marcas fill whichever instance is stored here at that time.
        /// </summary>
        public Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma dsCompra 
        { 
            get { return this.dsCompraProForma1; } 
            set { 
                this.dsCompraProForma1 = value;
                this.grdDetalle.DataSource = this.dsCompraProForma1;
            } 
        }
        public MonedaCambio MonedaCambio { get { return this.mcCambio; } set { this.mcCambio = value; } }
        /// <summary>
        /// Proveedor, NumeroDocumento and Sucursal together make up the document key. LoadDetalle,
        /// CargarPedido, ActivarFila and grdDetalle_AfterRowInsert send it to the database or stamp
        /// it on rows.
        /// </summary>
        public String Proveedor { get { return this.sCodigoProveedor; } set { this.sCodigoProveedor = value; } }
        public String NumeroDocumento { get { return this.sNumeroDocumento; } set { this.sNumeroDocumento = value; } }
        /// <summary>
        /// Every query in the control runs on this connection. Only CargarComboPaisesOrigenes opens
        /// it when it is not open; the other methods use it in whatever state it is in.
        /// </summary>
        public PgSqlConnection Connection { get { return this.pscConnection; } set { this.pscConnection = value; } }
        public Sucursal Sucursal { get { return this.soSucursal; } set { this.soSucursal = value; } }
        public String User { get { return this.sUser; } set { this.sUser = value; } }
        /// <summary>
        /// The setter also shows or hides the grid's "Pedido" column group. FillFactura reads that
        /// group's Hidden flag, not esPedido, to decide whether imported values are compared with
        /// the order.
        /// </summary>
        public Boolean EsPedido 
        { 
            get { return this.esPedido; } 
            set 
            { 
                this.esPedido = value;
                this.grdDetalle.DisplayLayout.Bands[0].Groups["Pedido"].Hidden = !(this.esPedido);
            } 
        }
        /// <summary>
        /// A value that is not null or blank starts CargarPedido straight away, which converts the
        /// order on the server and reloads the grid. A blank or null value is only stored. Setting
        /// the same order number again runs the conversion again.
        /// </summary>
        public String Pedido 
        { 
            get { return this.sPedido; } 
            set 
            { 
                this.sPedido = value;
                if (this.sPedido != null && this.sPedido.Trim() != "")
                {
                    this.CargarPedido(this.sPedido);
                }
            } 
        }

        /// <summary>
        /// Both caches stay null until VerificarCaches runs, which happens during LoadDetalle.
        /// Reading these properties before the first load returns null.
        /// </summary>
        public ProductosCache ProductosCache { get { return this.pCache; } }
        public InventariosCache InventariosCache { get { return this.iCache; } }
        public UsersLogin UlUserLogin { get; set; }
        public event EventHandler OnCerrarPopupFiltro;

        /// <summary>
        /// Sets costoproducto for the row of the edited cell, taking the cell's new value as the
        /// purchase price. It does this only when costoviejo, costoproducto, inventario and
        /// cantidad all hold values; otherwise it writes 0. The int casts need the cells to hold
        /// Int32 values.
        /// </summary>
        private void CalcularCosto(UltraGridCell e)
        {
            // This is a divisor and starts at 1. It changes only when the local currency code is
            // 1, and then becomes 1 + (freight + tariff) / 100. For example, a server value of 25
            // gives 1.25.
            decimal impuestoarancelario = 1;
            if (!(e.Row.Cells["costoviejo"].Value is DBNull) && !(e.Row.Cells["costoproducto"].Value is DBNull) &&
                !(e.Row.Cells["inventario"].Value is DBNull) && !(e.Row.Cells["cantidad"].Value is DBNull))
            {
                // The server function returns freight plus tariff for the product.
                // Convert.ToDecimal turns a null scalar into 0.
                PgSqlCommand ccmdProducto_Detallar_Precio = new PgSqlCommand("select fleteymanejo + impuestoarancelario " +
                                                                             "from autorizaciones_precio.producto_detallar_precio (:codigoproducto, :sucursal)", 
                                                                pscConnection);
                ccmdProducto_Detallar_Precio.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto"].Value;
                ccmdProducto_Detallar_Precio.Parameters.Add("sucursal", PgSqlType.VarChar).Value = "00";
                Decimal fleteyarancel = Convert.ToDecimal(ccmdProducto_Detallar_Precio.ExecuteScalar());

                if (this.mcCambio.Local.CodigoMoneda == 1)
                    impuestoarancelario = impuestoarancelario + fleteyarancel / 100;

                // When osCosto is 1, or the row has no stock, the price is divided by the divisor,
                // then converted with CambioLocalBase and rounded to 2 places. For example, a
                // price of 125 with a divisor of 1.25 gives 100 before conversion.
                if ((int)this.osCosto.Value == 1 || (int)e.Row.Cells["inventario"].Value == 0)
                {
                    e.Row.Cells["costoproducto"].Value = decimal.Round(this.mcCambio.CambioLocalBase(Convert.ToDecimal(e.Value) / impuestoarancelario), 2);
                }
                else
                {
                    if ((int)this.osCosto.Value == 2)
                    {
                        // The purchase cost is converted to the base currency only when the local
                        // currency code is 1. It is then compared with costoviejo.
                        decimal costocompra = new decimal();

                        if (this.mcCambio.Local.CodigoMoneda == 1)
                            costocompra = decimal.Round(this.mcCambio.CambioLocalBase((Decimal) e.Value), 2);
                        else
                            costocompra = (Decimal) e.Value;

                        // A cost equal to or above the old cost is taken as it is, rounded to 2
                        // places. The divisor is not applied on this path.
                        if (costocompra >= (Decimal)e.Row.Cells["costoviejo"].Value)
                        {
                            e.Row.Cells["costoproducto"].Value = decimal.Round(costocompra, 2);
                        }
                        else
                        {
                            // When the cost is lower, the new cost is a weighted average of old
                            // and new, divided by the divisor. For example, an old cost of 10 with
                            // 30 in stock and a new cost of 8 for 10 units, with divisor 1, gives
                            // (300 + 80) / 40 = 9.50. The zero check keeps stock of -5 with a
                            // quantity of 5 from dividing by zero.
                            if (((int)e.Row.Cells["inventario"].Value + (int)e.Row.Cells["cantidad"].Value) != 0)
                            {
                                e.Row.Cells["costoproducto"].Value = decimal.Round(((Convert.ToDecimal(e.Row.Cells["costoviejo"].Value) * (decimal)((int)e.Row.Cells["inventario"].Value)) +
                                                                                      Convert.ToDecimal(costocompra) * (int)e.Row.Cells["cantidad"].Value) /
                                                                                      ((int)e.Row.Cells["inventario"].Value + (int)e.Row.Cells["cantidad"].Value) / impuestoarancelario, 2);
                            }
                            else
                            {
                                e.Row.Cells["costoproducto"].Value = decimal.Round(Convert.ToDecimal(costocompra) / impuestoarancelario, 2);
                            }
                        }
                    }
                    else
                    {
                        // Any osCosto value other than 1 or 2 keeps the old cost as it is.
                        e.Row.Cells["costoproducto"].Value = Convert.ToDecimal(e.Row.Cells["costoviejo"].Value);
                    }
                }
            }
            else
            {
                e.Row.Cells["costoproducto"].Value = 0;
            }

        }

        /// <summary>
        /// Replaces cdDetalle with a new object on every call, so SaveRow always persists whatever
        /// this method built last. The document key always comes from the control's state. Only
        /// existing rows copy their cell values; an add row gets just the Crear operation.
        /// </summary>
        private void ActivarFila(UltraGridRow e)
        {
            cdDetalle = new ComprasDetalleP(this.pscConnection);
            cdDetalle.NumeroDocumento = this.sNumeroDocumento;
            cdDetalle.CodigoProveedor = this.sCodigoProveedor;
            cdDetalle.Sucursal = this.soSucursal.NumSucursal;

            if (!e.IsAddRow)
            {
                cdDetalle.NumeroTransaccion = (Int32)e.Cells["numerotransaccion"].Value;
                // The product lookup uses pCache, which is created during LoadDetalle. A row with
                // an empty product code leaves Producto unset.
                if (e.Cells["codigoproducto"].Value != null && !(e.Cells["codigoproducto"].Value is DBNull))
                {
                    cdDetalle.Producto = this.pCache.Get((String)e.Cells["codigoproducto"].Value, false);
                }
                cdDetalle.PrecioCosto = Convert.ToDecimal(e.Cells["preciocosto"].Value);
                cdDetalle.CostoProducto = Convert.ToDecimal(e.Cells["costoproducto"].Value);
                // The country and brand pass through ToString, so DBNull becomes an empty string.
                // oem is cast directly, so it must hold a string.
                cdDetalle.PaisOrigen = e.Cells["paisorigenid"].Value.ToString();
                cdDetalle.Marca = e.Cells["marca"].Value.ToString();
                cdDetalle.Oem = (String)e.Cells["oem"].Value;
                // Only a positive quantity is copied. Zero or a negative quantity leaves the
                // object's own default in place.
                if ((int)e.Cells["cantidad"].Value > 0)
                {
                    cdDetalle.Cantidad = (Int32)e.Cells["cantidad"].Value;
                }
                // The order quantity, order cost and old cost are optional. Each is copied only
                // when its cell is not DBNull.
                if (!(e.Cells["cantidadpedido"].Value is DBNull))
                {
                    cdDetalle.CantidadPedido = (Int32)e.Cells["cantidadpedido"].Value;
                }
                if (!(e.Cells["costopedido"].Value is DBNull))
                {
                    cdDetalle.CostoPedido = Convert.ToDecimal(e.Cells["costopedido"].Value);
                }
                if (!(e.Cells["costoviejo"].Value is DBNull))
                {
                    cdDetalle.CostoViejo = Convert.ToDecimal(e.Cells["costoviejo"].Value);
                }

                cdDetalle.OperacionSql = OperacionSql.Modificar;
            }
            else
            {
                cdDetalle.OperacionSql = OperacionSql.Crear;
            }
            
        }

        /// <summary>
        /// Resets only the cells' own back colors, which removes yellow and red highlights. It does
        /// not touch the row-level color that SaveRow sets.
        /// </summary>
        private void LimpiarFormato(UltraGridRow uRow)
        {
            foreach (UltraGridCell cel in uRow.Cells)
            {
                cel.Appearance.ResetBackColor();
            }
        }

        /// <summary>
        /// Persists the current cdDetalle, so ActivarFila must have run for the intended row first.
        /// Operado is set before the write. Success commits, paints the grid's active row lavender
        /// and may print labels. Failure rolls back and shows the object's message. The painted row
        /// is the active row, which in loops such as SalvarDatos may not be the row just saved.
        /// </summary>
        private void SaveRow()
        {
            PgSqlTransaction transaction = this.pscConnection.BeginTransaction();
            this.cdDetalle.Operado = true;
            if (this.cdDetalle.SalvarBaseDatos())
            {
                transaction.Commit();
                if (this.grdDetalle.ActiveRow != null)
                {
                    this.grdDetalle.ActiveRow.Appearance.BackColor = Color.Lavender;
                }

                if (this.chkEtiquetas.Checked)
                {
                    this.ImprimirEtiquetas(this.grdDetalle.ActiveRow);
                }
            }
            else
            {
                transaction.Rollback();
                AlertasSistema.Error("No se pudo almacenar la compra.\n" + this.cdDetalle.Message);
            }
        }

        /// <summary>
        /// Creates each cache only once and then reuses it. The inventory cache keeps the branch it
        /// was created with, so changing Sucursal later does not rebuild it.
        /// </summary>
        private void VerificarCaches()
        {
            if (this.iCache == null) iCache = new InventariosCache(this.pscConnection, this.soSucursal.NumSucursal);
            if (this.pCache == null) pCache = new ProductosCache(this.pscConnection);
        }

        /// <summary>
        /// Sets subtotal = cantidad × preciocosto and n_inventario = inventario + cantidad, or 0
        /// when inventario is empty. For example, 4 units at 12.50 with 10 in stock gives 50.00 and
        /// 14. If either input is DBNull, both cells keep their earlier values.
        /// </summary>
        private void CalcularSubTotal(UltraGridRow uRow)
        {

            if (!(uRow.Cells["cantidad"].Value is DBNull) && !(uRow.Cells["preciocosto"].Value is DBNull))
            {
                uRow.Cells["subtotal"].Value = (int)uRow.Cells["cantidad"].Value * Convert.ToDecimal(uRow.Cells["preciocosto"].Value);
                if (uRow.Cells["inventario"].Value != null && !(uRow.Cells["inventario"].Value is DBNull))
                {
                    uRow.Cells["n_inventario"].Value = (int)uRow.Cells["inventario"].Value + (int)uRow.Cells["cantidad"].Value;
                }
                else
                {
                    uRow.Cells["n_inventario"].Value = 0;
                }
            }
        }

        /// <summary>
        /// The quantity and item counts include only positive quantities, but the cost total
        /// includes every row, so negative rows lower it. For example, rows 5 @ 2 and -1 @ 3 give a
        /// quantity of 5, 1 item and a total of 7. When a row throws one of the caught exceptions,
        /// the rest of that row is skipped, so a row may add to the quantity without adding to the
        /// total.
        /// </summary>
        private void CalcularTotal()
        {
            int iCantidad = 0;
            decimal dImporteCosto = new decimal();
            int iItems = 0;
            foreach (UltraGridRow dRow in this.grdDetalle.Rows)
            {
                if (dRow != null)
                {
                    try
                    {
                        if ((int)dRow.Cells["cantidad"].Value > 0)
                        {
                            iCantidad += (int)dRow.Cells["cantidad"].Value;
                        }
                        dImporteCosto += (int)dRow.Cells["cantidad"].Value * Convert.ToDecimal(dRow.Cells["preciocosto"].Value);
                        if ((int)dRow.Cells["cantidad"].Value > 0) iItems++;
                    }
                    catch (InvalidOperationException)
                    { }
                    catch (System.Data.NoNullAllowedException)
                    { }
                    catch (System.InvalidCastException)
                    { }
                }
            }
            this.txtCantidad.Value = iCantidad;
            this.txtTotal.Value = dImporteCosto;
            this.txtItems.Value = iItems;
        }

        /// <summary>
        /// Stock is summed across every branch, because the query has no branch filter. A product
        /// with no rows gives DBNull, which is shown as 0.
        /// </summary>
        private void CargarInventario(String sCodigo, UltraGridRow uRow)
        {
            PgSqlCommand pscCargarInventario = new PgSqlCommand(
                                                                "SELECT SUM(cantidad) FROM inventario WHERE codigoproducto = :codigoproducto;", 
                                                                pscConnection);
            pscCargarInventario.Parameters.Add("codigoproducto", PgSqlType.Char).Value = sCodigo;

            try
            {
                Object oInventario = pscCargarInventario.ExecuteScalar();
                uRow.Cells["inventario"].Value = (oInventario == null || oInventario is DBNull) ? 0 : Convert.ToInt32(oInventario);
            }
            catch (PgSqlException ex)
            {
                throw ex;
            }
           
        }


        /// <summary>
        /// Refills dsCompraP_Oem1.oemsecundario with the oem and brand rows for a product code and
        /// returns how many there are. The rows stay in the table for the caller to read. Clearing
        /// first makes the count reflect only this product. The argument must be a string.
        /// </summary>
        private Int32 ProductoCantidadOem(Object e)
        {
            PgSqlDataAdapter pgdacProducto = new PgSqlDataAdapter("SELECT oem, marca FROM funciones.tools_sp_compras_productos(:codigoproducto);", pscConnection);
            pgdacProducto.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = (String)e;
            dsCompraP_Oem1.Clear();
            pgdacProducto.Fill(dsCompraP_Oem1, "oemsecundario");
            return dsCompraP_Oem1.oemsecundario.Rows.Count;
        }

        /// <summary>
        /// Works like ProductoCantidadOem, but the other way round. It refills
        /// dsCompraP_Producto1.producto with the product codes that share the given oem and returns
        /// their count.
        /// </summary>
        private Int32 OemCantidadProductos(Object e)
        {
            PgSqlDataAdapter pgdacOem = new PgSqlDataAdapter("SELECT tools_sp_compras_oem AS codigoproducto FROM funciones.tools_sp_compras_oem(:oem);", pscConnection);
            pgdacOem.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = (String)e;

            dsCompraP_Producto1.Clear();
            pgdacOem.Fill(dsCompraP_Producto1, "producto");
            return dsCompraP_Producto1.producto.Rows.Count;
        }

        /// <summary>
        /// Runs a server function that turns the order into detail lines for this document, then
        /// reloads the grid through LoadDetalle. A PgSqlException, whether from the conversion or
        /// from the reload, is shown as an alert and not thrown; if the conversion fails, the grid
        /// is not reloaded.
        /// </summary>
        private void CargarPedido(String sPedido)
        {
            CargarCombos_Pais_Marcas();
            PgSqlCommand pgcmdConvertir = new PgSqlCommand(
                                                            "SELECT * FROM funciones.core_sp_convertir_pedido_v2(:numeropedido, :codigoproveedor, :numerodocumento, :sucursal);", 
                                                            pscConnection);
            pgcmdConvertir.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sPedido;
            pgcmdConvertir.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = this.sCodigoProveedor;
            pgcmdConvertir.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = this.sNumeroDocumento;
            pgcmdConvertir.Parameters.Add("sucursal", PgSqlType.Char).Value = soSucursal.NumSucursal;
            try
            {
                pgcmdConvertir.ExecuteScalar();
                LoadDetalle();
            }
            catch (PgSqlException e)
            {
                AlertasSistema.Error("No se pudo actualizar la compra con el pedido, intente la operacion de nuevo.\n" + e.Message);
            }
            
        }

        /// <summary>
        /// Rebuilds cdDetalle from each row and forces a Modificar operation. Each row then gets
        /// its own transaction in SaveRow, so a failure alerts for that row and the loop goes on to
        /// the next.
        /// </summary>
        public void SalvarDatos()
        {
            foreach (UltraGridRow rowx in this.grdDetalle.Rows)
            {
                this.ActivarFila(rowx);
                this.cdDetalle.OperacionSql = OperacionSql.Modificar;
                this.SaveRow();
            }
        }

        public void LoadDetalle()
        {
            this.CargarCombos_Pais_Marcas();
            PgSqlDataAdapter pgdacCompraDetalle = new PgSqlDataAdapter(
                                                                        "SELECT * FROM public.ft_view_compra_detalle_p_v2  (\r\n" +
                                                                        "                                                                                    :numerodocumento, \r\n" +
                                                                        "                                                                                    :codigoproveedor, \r\n" +
                                                                        "                                                                                    :sucursal\r\n" +
                                                                        "                                                                                   );", 
                                                                        this.pscConnection);
            pgdacCompraDetalle.SelectCommand.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value =   this.sNumeroDocumento;
            pgdacCompraDetalle.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value =      this.sCodigoProveedor;
            pgdacCompraDetalle.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value =             this.soSucursal.NumSucursal;
            
            // Clearing first means the fill replaces the table's rows and does not add to them.
            this.dsCompraProForma1.comprasdetalle_p.Clear();
            pgdacCompraDetalle.Fill(dsCompraProForma1, "comprasdetalle_p");
            // Caches are created after the fill and before any code that calls ActivarFila needs
            // pCache.
            VerificarCaches();

            // Loads a threshold from the server. A row whose absolute diferencial_costo is above
            // it is painted light yellow. For example, with a threshold of 10, -12.5 is painted
            // and 8 is not.
            PgSqlCommand percentage_to_alert_diff = new PgSqlCommand("select * from public.ft_porcentaje_pintar_alerta_diferencia_costo();", this.pscConnection);
            decimal percalert = Convert.ToDecimal(percentage_to_alert_diff.ExecuteScalar());

            foreach (UltraGridRow item in grdDetalle.Rows)
            {
                // If a value cannot be converted, one error dialog is shown for that row, and the
                // loop still goes on to the row's other steps.
                try
                {
                    if (Math.Abs(Convert.ToDecimal(item.Cells["diferencial_costo"].Value)) > percalert)
                    {
                        item.Cells["diferencial_costo"].Appearance.BackColor = Color.LightYellow;
                    }
                    else
                    {
                        item.Cells["diferencial_costo"].Appearance.BackColor = Color.White;
                    }
                }
                catch (Exception exp)
                {
                    CajaDialogo.Error(exp.Message);
                }


                this.CalcularSubTotal(item);

                // Each load resets the label quantity to 0 and copies oem into descripcion_oem.
                item.Cells["Cant."].Value = 0;
                item.Cells["descripcion_oem"].Value = item.Cells["oem"].Value; 

                // operado must be a non-null bool. Only saved rows are painted lavender and can
                // edit the Imprimir and Cant. cells.
                if ((bool)item.Cells["operado"].Value == true)
                {
                    item.Appearance.BackColor = Color.Lavender;
                }
                if ((bool)item.Cells["operado"].Value == false)
                {
                    item.Cells["Imprimir"].Activation = Activation.Disabled;
                    item.Cells["Cant."].Activation = Activation.Disabled;
                }
                else
                {
                    item.Cells["Imprimir"].Activation = Activation.AllowEdit;
                    item.Cells["Cant."].Activation = Activation.AllowEdit;
                }
                // Maps the server's color name to a label in oportunidad. Other names leave the
                // label as it was, but the cell is still painted with Color.FromName of that name.
                String sDescripColor = item.Cells["color"].Value.ToString();
                switch (sDescripColor)
                {
                    case "Green": item.Cells["oportunidad"].Value = "Subió";
                        break;
                    case "Black": item.Cells["oportunidad"].Value = "N/A";
                        break;
                    case "Red": item.Cells["oportunidad"].Value = "Bajó";
                        break;
                    case "Silver": item.Cells["oportunidad"].Value = "Nada";
                        break;

                }
                item.Cells["oportunidad"].Appearance.ForeColor = Color.White;
                item.Cells["oportunidad"].Appearance.BackColor = Color.FromName(sDescripColor);
                // Update writes the computed cell values back to the bound data row before the
                // totals are summed.
                item.Update();
            }
            this.CalcularTotal();
        }

        /// <summary>
        /// Reloads both lookup tables and rebinds their combos, then loads the origin and tariff
        /// combo. One adapter is reused for both queries by changing its CommandText between the
        /// two fills. The country combo uses descripcion as both display and value, not origenid.
        /// </summary>
        public void CargarCombos_Pais_Marcas()
        {
            this.dsCompraProForma1.paises_origen.Clear();
            this.dsCompraProForma1.marcas.Clear();

            String comando_paises = "select origenid,\r\n" +
                                           "       nombrecorto,\r\n" +
                                           "       descripcion\r\n" +
                                           "from public.productopaisorigen\r\n" +
                                           "order by origenid";
            PgSqlDataAdapter pgdacPaises = new PgSqlDataAdapter(comando_paises, this.pscConnection);

            pgdacPaises.Fill(this.dsCompraProForma1.paises_origen);
            this.cmbPaisOrigen.DataSource = this.dsCompraProForma1.paises_origen;
            this.cmbPaisOrigen.DisplayMember = this.dsCompraProForma1.paises_origen.descripcionColumn.ToString();
            this.cmbPaisOrigen.ValueMember = this.dsCompraProForma1.paises_origen.descripcionColumn.ToString();


            String comando_marca = "select marca\r\n" +
                                   "from public.producto_marcas mar\r\n" +
                                   "order by marca";
            pgdacPaises.SelectCommand.CommandText = comando_marca;


            pgdacPaises.Fill(this.dsCompraProForma1.marcas);
            this.cmbMarca.DataSource = this.dsCompraProForma1.marcas;
            this.cmbMarca.DisplayMember = this.dsCompraProForma1.marcas.marcaColumn.ToString();


            this.CargarComboPaisesOrigenes();
        }

        /// <summary>
        /// Reads only the first row marked as principal for the trimmed product code. When there is
        /// no such row, the barcode cells keep their values. The reader is closed before the method
        /// returns.
        /// </summary>
        private void CargarCodigoBarras(String pCodigoProudcto, UltraGridRow uRow)
        {
            PgSqlCommand pgcmdCodigoBarra = new PgSqlCommand(
                                                                "select codigobarra, cantidad from public.productos_codigobarra " +
                                                                " where codigoproducto = :codigoproducto " +
                                                                " and es_principal ", pscConnection);

            pgcmdCodigoBarra.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProudcto.Trim();

            PgSqlDataReader pgdrCodigoBarra = pgcmdCodigoBarra.ExecuteReader();

            if (pgdrCodigoBarra.Read())
            {
                uRow.Cells["codigobarra"].Value = pgdrCodigoBarra.GetValue(0);
                uRow.Cells["cantidadcodigobarra"].Value = pgdrCodigoBarra.GetValue(1);
            }
            pgdrCodigoBarra.Close();
        }

        /// <summary>
        /// Deletes at most one marked row per pass and leaves the loop after it, because removing a
        /// row while enumerating grid rows would disturb the loop. The second loop checks whether
        /// any row is still marked and repeats if so. ActivarFila also runs on each unmarked row
        /// visited, replacing cdDetalle each time. The borrar text must parse as a boolean.
        /// </summary>
        public void DeleteMarked()
        {
            Boolean borrar = true;
            while (borrar)
            {
                foreach (UltraGridRow rowx in this.grdDetalle.Rows)
                {
                    this.ActivarFila(rowx);
                    if (Convert.ToBoolean(rowx.Cells["borrar"].Text))
                    {
                        this.cdDetalle.OperacionSql = OperacionSql.Eliminar;
                        this.SaveRow();
                        rowx.Delete(false);
                        break;
                    }
                }

                borrar = false;
                foreach (UltraGridRow rowx in this.grdDetalle.Rows)
                {
                    if (Convert.ToBoolean(rowx.Cells["borrar"].Text))
                    {
                        borrar = true;
                    }
                }
            }
        }

        /// <summary>
        /// Imports invoice rows, skipping those whose first column starts with "//" or "--". A row
        /// whose oem is already in the grid is updated, highlighted and saved. Any other row is
        /// added as a new row painted lime green, with the product code cell painted red when
        /// empty, and then saved. Totals are recalculated once at the end.
        /// </summary>
        private void FillFactura(Galnelin.Bodega.V2.ExcelTable.FacturaCompra_Table fTable, UltraGrid uGrid)
        {
            while (fTable.Next())
            {
                if (!fTable.Get(0).ToString().StartsWith("//") && !fTable.Get(0).ToString().StartsWith("--"))
                {
                    UltraGridRow uRow = this.BuscarOem(fTable.Get(fTable._oem).ToString(), uGrid);
                    if (uRow != null)
                    {

                        // cdDetalle is built from the row as it stands before the imported values
                        // are written into its cells.
                        this.ActivarFila(uRow);
                        uRow.Cells["cantidad"].Value = Convert.ToInt32(fTable.Get(fTable._cantidad));
                        uRow.Cells["preciocosto"].Value = Convert.ToDecimal(fTable.Get(fTable._precio));
                        uRow.Cells["paisorigenid"].Value = fTable.Get(fTable._pais_origen);
                        uRow.Cells["marca"].Value = fTable.Get(fTable._marca_producto);
                        // The order comparison runs only while the Pedido group is visible. Equals
                        // compares boxed values, so a DBNull order value never matches and always
                        // highlights the cell.
                        if (!uGrid.DisplayLayout.Bands[0].Groups["Pedido"].Hidden)
                        {
                            if (!uRow.Cells["cantidadpedido"].Value.Equals(Convert.ToInt32(fTable.Get(fTable._cantidad))))
                            {
                                uRow.Cells["cantidad"].Appearance.BackColor = Color.LightYellow;
                            }
                            if (!uRow.Cells["costopedido"].Value.Equals(Convert.ToDecimal(fTable.Get(fTable._precio))))
                            {
                                uRow.Cells["preciocosto"].Appearance.BackColor = Color.LightYellow;
                            }
                        }
                        uRow.Cells["costoproducto"].Appearance.BackColor = Color.LightYellow;
                        uRow.Update();
                        this.SaveRow();
                    }
                    else
                    {
                        UltraGridRow uNewRow = uGrid.DisplayLayout.Bands[0].AddNew();
                        uNewRow.Cells["oem"].Value = fTable.Get(fTable._oem).ToString();
                        uNewRow.Cells["cantidad"].Value = Convert.ToInt32(fTable.Get(fTable._cantidad));
                        uNewRow.Cells["preciocosto"].Value = Convert.ToDecimal(fTable.Get(fTable._precio));
                        uNewRow.Cells["paisorigenid"].Value = fTable.Get(fTable._pais_origen);
                        uNewRow.Cells["marca"].Value = fTable.Get(fTable._marca_producto);
                        uNewRow.Appearance.BackColor = Color.LimeGreen;
                        if (uNewRow.Cells["codigoproducto"].Value is DBNull)
                        {
                            uNewRow.Cells["codigoproducto"].Appearance.BackColor = Color.Red;
                        }
                        uNewRow.Update();
                        this.SaveRow();
                    }
                }
            }
            this.CalcularTotal();
        }

        /// <summary>
        /// Returns the first row whose oem equals the text exactly, with case and spaces counted.
        /// It returns null when none match, and FillFactura then adds a new row.
        /// </summary>
        private UltraGridRow BuscarOem(String sOem, UltraGrid uGrid)
        {
            foreach (UltraGridRow uRow in uGrid.Rows)
            {
                if (uRow.Cells["oem"].Value.Equals(sOem))
                {
                    return uRow;
                }
            }
            return null;
        }

        private void ImprimirEtiquetas(UltraGridRow uRow)
        {
        }

        /// <summary>
        /// Opens the connection if it is not open, then binds cmbArancel to show the tariff and
        /// return origenproductoid. Any error is shown in a message box and not thrown, so callers
        /// go on with the combo unbound.
        /// </summary>
        private void CargarComboPaisesOrigenes()
        {
            if (this.pscConnection.State != ConnectionState.Open) this.pscConnection.Open();
            try
            {
                PgSqlCommand pgcmdOrigenes = new PgSqlCommand("SELECT * FROM public.ft_view_muestra_productos_origenes();", this.pscConnection);
                this.dsCompraProForma1.dtProductosOrigenes.Clear();
                new PgSqlDataAdapter(pgcmdOrigenes).Fill(this.dsCompraProForma1.dtProductosOrigenes);
                this.cmbArancel.DataSource = this.dsCompraProForma1.dtProductosOrigenes;
                this.cmbArancel.DisplayMember = this.dsCompraProForma1.dtProductosOrigenes.impuesto_arancelarioColumn.ToString();
                this.cmbArancel.ValueMember = this.dsCompraProForma1.dtProductosOrigenes.origenproductoidColumn.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "GALNELIN");
            }
        }

        /// <summary>
        /// Gives a new row a provisional transaction number from the local counter and then
        /// advances the counter. It also stamps the document key. For a new row,
        /// BeforeRowDeactivate replaces the number with the one the save returns.
        /// </summary>
        private void grdDetalle_AfterRowInsert(object sender, RowEventArgs e)
        {
            e.Row.Cells["numerotransaccion"].Value = this.iNumeroTransaccion++;
            e.Row.Cells["codigoproveedor"].Value = this.sCodigoProveedor;
            e.Row.Cells["numerodocumento"].Value = this.sNumeroDocumento;
            e.Row.Cells["sucursal"].Value = this.soSucursal.NumSucursal;
        }

        /// <summary>
        /// Rebuilds cdDetalle before a row becomes active, so later saves start from that row's
        /// values.
        /// </summary>
        private void grdDetalle_BeforeRowActivate(object sender, RowEventArgs e)
        {
            this.ActivarFila(e.Row);
        }

        /// <summary>
        /// Acts only when the leaving row has changed. The row is saved only if oem and
        /// codigoproducto are non-empty and cantidad and preciocosto are non-zero. Otherwise, edits
        /// are undone unless the borrar cell changed, in which case the row is committed to the
        /// grid data so the delete mark stays for DeleteMarked.
        /// </summary>
        private void grdDetalle_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            if (this.grdDetalle.ActiveRow.DataChanged)
            {
                if ((!(this.grdDetalle.ActiveRow.Cells["oem"].Value is DBNull) &&
                    (String)(this.grdDetalle.ActiveRow.Cells["oem"].Value) != "" &&
                    !(this.grdDetalle.ActiveRow.Cells["codigoproducto"].Value is DBNull) &&
                    ((String)this.grdDetalle.ActiveRow.Cells["codigoproducto"].Value) != "" &&
                    !(this.grdDetalle.ActiveRow.Cells["cantidad"].Value is DBNull) &&
                    (int)this.grdDetalle.ActiveRow.Cells["cantidad"].Value != 0 &&
                    !(this.grdDetalle.ActiveRow.Cells["preciocosto"].Value is DBNull) &&
                    Convert.ToDecimal(this.grdDetalle.ActiveRow.Cells["preciocosto"].Value) != 0))
                {
                    // IsAddRow is read before the save. For a new row, the transaction number from
                    // the save then replaces the provisional number from
                    // grdDetalle_AfterRowInsert.
                    Boolean esnueva = false;
                    if (this.grdDetalle.ActiveRow.IsAddRow)
                    {
                        esnueva = true;
                    }
                    this.SaveRow();
                    if (esnueva)
                    {
                        this.grdDetalle.ActiveRow.Cells["numerotransaccion"].Value = this.cdDetalle.NumeroTransaccion;
                    } 
                    this.CalcularTotal();
                    // Clears cell highlights, such as those FillFactura sets, once the row has
                    // been saved and the totals recalculated.
                    this.LimpiarFormato(this.grdDetalle.ActiveRow);
                }
                else
                {
                    if (!this.grdDetalle.ActiveRow.Cells["borrar"].DataChanged)
                    {
                        this.grdDetalle.ActiveRow.CancelUpdate();
                    }
                    else
                    {
                        this.grdDetalle.ActiveRow.Update();
                    }
                }
            }
        }
    }
}
