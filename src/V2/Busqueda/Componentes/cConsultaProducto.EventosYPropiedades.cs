/*
 * Drives a product-search user control: grid events, button handlers, write-mostly property
 * setters, and a method that colors the grid by agreed price type. The host sets Connection,
 * DsConsultaProducto (which binds the grid), Cambio, Sucursal, TipoFacturacion and User; these
 * fill fields that the handlers read later. Expanding a product row fills its child band with
 * equivalent products from a PostgreSQL function. The expansion then marks each child row against
 * the local order cart and colors its cells from flags returned per row. The selection buttons
 * either raise OnProductoSeleccionado(1) directly or, after a price/quantity dialog returns OK,
 * store Cantidad, Precio and Descripcion and raise OnProductoSeleccionado(2). pscConnection is
 * opened on demand by some handlers and never closed here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Core.Datos;
using Galnelin.Core;
using System.IO;

using System.Data.SqlClient;

using Galnelin.Bodega;
using Galnelin.Bodega.V2.Busqueda.DataSets;
using Galnelin.Core.Cancelacion;
using Infragistics.Win.UltraWinEditors;

namespace Galnelin.Bodega.V2.Busqueda.Componentes
{
    public partial class cConsultaProducto : UserControl
    {        
        
        #region Eventos
        /// <summary>
        /// Runs just before the grid expands a row. For a facturable row it reloads the equivalents
        /// from the database, then styles every row under e.Row's first child band, including rows
        /// loaded on earlier expansions. Nothing happens when the grid has no active row or the
        /// active row is a group-by row.
        /// </summary>
        private void grdDetalle_BeforeRowExpanded(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            try
            {
                // The guards test grdDetalle.ActiveRow, not e.Row. Expanding while no row is
                // active skips both the reload and the styling pass.
                if (grdDetalle.ActiveRow != null)
                {

                    if (!(grdDetalle.ActiveRow is UltraGridGroupByRow))
                    {

                        // The connection is opened here and left open. The query below and the
                        // product status check at the end of the loop both use it.
                        if (pscConnection.State != ConnectionState.Open)
                        {
                            pscConnection.Open();
                        }

                        // The cast needs facturable to hold a non-null bool. A non-facturable row
                        // is not reloaded, but any child rows it already has are still styled
                        // below.
                        if ((bool)e.Row.Cells["facturable"].Value)
                        {
                            // Only band-0 rows are cleared, one row at a time from the front until
                            // none remain. Delete(false) removes each row without showing the
                            // grid's delete confirmation. This way the Fill below starts from an
                            // empty child set for this product.
                            if (e.Row.Band.Index == 0)
                            {
                                while (e.Row.ChildBands[0].Rows.Count > 0)
                                    e.Row.ChildBands[0].Rows[0].Delete(false);
                            }

                            // Each row returned by consulta_producto_sp_producto_equivalente_v2
                            // gets extra columns: facturable forced true and pedir forced false.
                            // tipoprecio echoes the requested billing type. combo comes from
                            // sp_este_producto_es_combo for the expanded product's code, so every
                            // child row gets the parent's combo flag. origen is a scalar subquery
                            // over left joins keyed on the trimmed returned code; it yields null
                            // when no origin is linked.
                            PgSqlDataAdapter da = new PgSqlDataAdapter(@"SELECT *,
                            true as facturable,
                            autorizaciones_precio.sp_este_producto_es_combo(:codigoproducto) as combo,
                            :tipo as tipoprecio,
                            false as pedir,
                            (SELECT pa.nombrecorto
                            FROM producto p left join
                        		public.productosorigenes po on p.origenproductoid = po.origenproductoid left join
                        		public.productopaisorigen pa on po.origenid = pa.origenid                     
                       	    WHERE
                        	(p.codigoproducto = btrim(ff.codigoproducto)))as origen                                                
                        FROM autorizaciones_precio.consulta_producto_sp_producto_equivalente_v2(:codigoproducto, :sucursal, :cambio, :tipo, :cuentacredito ) ff						
						", pscConnection);
                            // The parent's code is sent without trimming, as a Char parameter.
                            da.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = e.Row.Cells["codigoproducto"].Value;
                            da.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                            // Cambio, Sucursal and TipoFacturacion must be set before any row is
                            // expanded, because their fields feed these parameters.
                            da.SelectCommand.Parameters.Add("cambio", PgSqlType.Numeric).Value = mcCambio.TasaBaseLocal;
                            // The enum becomes an int. The query returns that value as tipoprecio,
                            // and the price-color switch below reads it back.
                            da.SelectCommand.Parameters.Add("tipo", PgSqlType.Int).Value = Convert.ToInt32(tFacturacion);
                            da.SelectCommand.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = CuentaCredito;


                            // Rows go into the t_producto_producto table of the bound dataset. The
                            // loop below reads them back through the expanded row's first child
                            // band.
                            da.Fill(dsConsultaProducto1, "t_producto_producto");
                        }

                        foreach (UltraGridRow row in e.Row.ChildBands[0].Rows)
                        {
                            // Each code is trimmed before it is looked up in the cart's
                            // PedidoLocal table. A match shows the cart icon and sets pedir to
                            // true. No match clears the icon and sets pedir to false, so rows
                            // removed from the cart since the last expansion are reset.
                            if (cCarritoParaPedidosLocales1.dsDataPedidosLocales1.PedidoLocal.FindBycodigoproducto(row.Cells["codigoproducto"].Value.ToString().Trim()) != null)
                            {
                                row.RowSelectorAppearance.Image = imgIconoAgregadoCarro.Image;
                                // CellListClosing events are switched off only while pedir is
                                // written in code, then switched back on. Without this, the grid's
                                // CellListClosing handling would fire for a value the user did not
                                // pick.
                                grdDetalle.EventManager.SetEnabled(GridEventIds.CellListClosing, false);
                                row.Cells["pedir"].Value = true;
                                grdDetalle.EventManager.SetEnabled(GridEventIds.CellListClosing, true);
                            }
                            else
                            {
                                row.RowSelectorAppearance.Image = null;
                                grdDetalle.EventManager.SetEnabled(GridEventIds.CellListClosing, false);
                                row.Cells["pedir"].Value = false;
                                grdDetalle.EventManager.SetEnabled(GridEventIds.CellListClosing, true);
                            }

                            // tipoprecio 1, 2 and 3 map to the detalle, flota and mayorista color
                            // pickers. BackColor and BackColor2 are set to the same color, so the
                            // cell is solid. Any other value leaves precio uncolored.
                            if ((bool)row.Cells["facturable"].Value)
                            {
                                switch ((int)row.Cells["tipoprecio"].Value)
                                {
                                    case 1:
                                        row.Cells["precio"].Appearance.BackColor = ColorPrecioDetalle.Color;
                                        row.Cells["precio"].Appearance.BackColor2 = ColorPrecioDetalle.Color;
                                        break;

                                    case 2:
                                        row.Cells["precio"].Appearance.BackColor = ColorPrecioFlota.Color;
                                        row.Cells["precio"].Appearance.BackColor2 = ColorPrecioFlota.Color;
                                        break;

                                    case 3:
                                        row.Cells["precio"].Appearance.BackColor = ColorPrecioMayorista.Color;
                                        row.Cells["precio"].Appearance.BackColor2 = ColorPrecioMayorista.Color;
                                        break;
                                }
                            }

												// The combo check runs only when oem is not DBNull.
												// A combo row with a null oem keeps the default
												// cantidad appearance. A combo row uses the legend
												// form's combo label color with white text.
												if (row.Cells["oem"].Value != DBNull.Value)
												{
													
                        if(row.Cells["combo"].Value != null)
                        {
														Boolean b = Convert.ToBoolean(row.Cells["combo"].Value);
														if (b == true)
														{
																row.Cells["cantidad"].Appearance.BackColor = frmLeyenda.lblColorCombo.BackColor;
                            	row.Cells["cantidad"].Appearance.BackColor2 = frmLeyenda.lblColorCombo.BackColor;
                            	row.Cells["cantidad"].Appearance.ForeColor = Color.White;
														}
                            
                        }}

                            // Only BackColor turns orange. BackColor2 keeps whatever price-type
                            // color was set above.
                            if (Convert.ToBoolean(row.Cells["descuento"].Value) == true)
                            {
                                row.Cells["precio"].Appearance.BackColor = Color.Orange;
                            }

                            // A value of zero or one character must equal a letter exactly. A
                            // longer value is searched for each letter in turn, and later matches
                            // win. For example, "VR" first sets the selector to YellowGreen and
                            // then to Salmon. "VL" sets a YellowGreen selector and also applies
                            // the red, bold price styling.
                            if (row.Cells["alto_bajo"].Value.ToString().Length <= 1)
                            {
                                if (row.Cells["alto_bajo"].Value.Equals("V"))
                                {
                                    row.RowSelectorAppearance.BackColor = Color.YellowGreen;
                                }
                                if (row.Cells["alto_bajo"].Value.Equals("R"))
                                {
                                    row.RowSelectorAppearance.BackColor = Color.Salmon;
                                }
                                if (row.Cells["alto_bajo"].Value.Equals("Z"))
                                {
                                    row.RowSelectorAppearance.BackColor = Color.YellowGreen;
                                    row.RowSelectorAppearance.BackColor2 = Color.Salmon;
                                    row.RowSelectorAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                                }
                                if (row.Cells["alto_bajo"].Value.Equals("L"))
                                {
                                    row.Cells["precio"].Appearance.BackColor = Color.Red;
                                    row.Cells["precio"].Appearance.BackColor2 = Color.Red;
                                    row.Cells["precio"].Appearance.ForeColor = Color.White;
                                    row.Cells["precio"].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                                }
                            }
                            else
                            {
                                if (row.Cells["alto_bajo"].Value.ToString().Contains("V"))
                                {
                                    row.RowSelectorAppearance.BackColor = Color.YellowGreen;
                                }
                                if (row.Cells["alto_bajo"].Value.ToString().Contains("R"))
                                {
                                    row.RowSelectorAppearance.BackColor = Color.Salmon;
                                }
                                if (row.Cells["alto_bajo"].Value.ToString().Contains("Z"))
                                {
                                    row.RowSelectorAppearance.BackColor = Color.YellowGreen;
                                    row.RowSelectorAppearance.BackColor2 = Color.Salmon;
                                    row.RowSelectorAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                                }
                                if (row.Cells["alto_bajo"].Value.ToString().Contains("L"))
                                {
                                    row.Cells["precio"].Appearance.BackColor = Color.Red;
                                    row.Cells["precio"].Appearance.BackColor2 = Color.Red;
                                    row.Cells["precio"].Appearance.ForeColor = Color.White;
                                    row.Cells["precio"].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                                }

                                if (row.Cells["alto_bajo"].Value.ToString().Contains("L"))
                                {
                                    row.Cells["precio"].Appearance.BackColor = Color.Red;
                                    row.Cells["precio"].Appearance.BackColor2 = Color.Red;
                                    row.Cells["precio"].Appearance.ForeColor = Color.White;
                                    row.Cells["precio"].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                                }
                            }

                            // This runs after the alto_bajo styling, so it overrides it. For a row
                            // flagged both L and negotiated, precio becomes GreenYellow with black
                            // bold text, while BackColor2 stays red from the L branch.
                            if (row.Cells["lista_precio_negociada"].Value != DBNull.Value)
                            {
                                if (Convert.ToBoolean(row.Cells["lista_precio_negociada"].Value) == true)
                                {
                                    row.Cells["precio"].Appearance.BackColor = Color.GreenYellow;
                                    row.Cells["precio"].Appearance.ForeColor = Color.Black;
                                    row.Cells["precio"].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                                }
                            }

                            //Valida si el prodocto esta en estatus inhabilitado
                            string codigo_producto_valida = row.Cells["codigoproducto"].Value.ToString().Trim();
                            // One Producto object and its queries run for every child row. The row
                            // turns gray only when RecuperarRegistro returns true and
                            // EstaInhabilitado also returns true. The && skips the second call
                            // when the first returns false.
                            Galnelin.Core.Producto oProducto = new Galnelin.Core.Producto(pscConnection);
                            if (oProducto.RecuperarRegistro(codigo_producto_valida.Trim())
                                && oProducto.EstaInhabilitado(codigo_producto_valida.Trim(), pscConnection))
                            {
                                row.CellAppearance.BackColor = Color.LightGray;
                                row.CellAppearance.BackColor2 = Color.LightGray;
                            }
                        }
                    }
                }
            }
            catch (NullReferenceException ex)
            {

            }
        }

        private void grdDetalle_AfterRowExpanded(object sender, RowEventArgs e)
        {
        }


        #region Botones
        /// <summary>
        /// Opens the price/quantity dialog for the active row when it is neither a group-by row nor
        /// non-facturable. The embedded cConsultaPrecioRapidaIncluyeCombos1 is configured first and
        /// must load its data before the dialog is shown. If loading fails, its MensajeError is
        /// shown instead.
        /// </summary>
        private void cmdTotal_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {
                if (!grdDetalle.ActiveRow.IsGroupByRow)
                {
                    if ((bool)grdDetalle.ActiveRow.Cells["facturable"].Value)
                    {
                        if (pscConnection.State != ConnectionState.Open)
                        {
                            pscConnection.Open();
                        }
                        String sCodigoProducto;
                        // The displayed cell text is assigned to the dialog and the local variable
                        // in one chained step. The dialog's code is not trimmed.
                        frmConsulta.CodigoProducto = sCodigoProducto = grdDetalle.ActiveRow.Cells["codigoproducto"].Text;
                        frmConsulta.Descripcion = grdDetalle.ActiveRow.Cells["descripcion"].Text;
                        // An unboxing cast, so precio must hold a non-null decimal.
                        frmConsulta.Precio = (decimal)grdDetalle.ActiveRow.Cells["precio"].Value;


                        if (!string.IsNullOrEmpty(sCodigoProducto))
                        {
                            sCodigoProducto = sCodigoProducto.Trim();
                        }
                        // Parent rows can carry DBNull in combo, which is treated as no combo.
                        // Rows from the expansion query always carry the computed flag.
                        if (grdDetalle.ActiveRow.Cells["combo"].Value != DBNull.Value)
                        {
                            frmConsulta.TieneCombo = (bool)grdDetalle.ActiveRow.Cells["combo"].Value;
                        }
                        else
                        {
                            frmConsulta.TieneCombo = false;
                        }
                        frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.Conexion = this.pscConnection;
                        frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.CodigoProducto = grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString();
                        frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.TipoFacturacion = tFacturacion;
                        // When tipoprecio is DBNull, the agreed price type falls back to the
                        // billing type's int value. For example, a billing type whose underlying
                        // value is 3 gives TipoPrecioAcordado 3.
                        if (grdDetalle.ActiveRow.Cells["tipoprecio"].Value != DBNull.Value)
                        {
                            frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.TipoPrecioAcordado = (int)grdDetalle.ActiveRow.Cells["tipoprecio"].Value;
                        }
                        else
                        {
                            frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.TipoPrecioAcordado = (int)tFacturacion;
                        }
                        frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.CodigoTipoPrecio = this.CodigoTipoPrecio;
                        frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.Sucursal = sSucursal;
                        frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.CodigoMoneda = mcCambio.Base.CodigoMoneda;
                        // The payment type is always set to Credito here, whatever client is
                        // active.
                        frmConsulta.TipoPago_ = Galnelin.Core.Tools.TiposPago.Credito;
                        frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.UtilizaValidacionPromociones = true;

                        frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.ClienteExclusivo = ClienteExclusivo;
                        frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.ClienteExperto = ClienteExperto;
                        frmConsulta.ClienteExclusivo = ClienteExclusivo;
                        frmConsulta.ClienteExperto = ClienteExperto;

                        if (frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.CargarDatos())
                        {
                            if (frmConsulta.ShowDialog() == DialogResult.OK)
                            {
                                // These fields back the read-only Cantidad, Precio and Descripcion
                                // properties, so they are set before the event is raised. The
                                // argument 2 marks this dialog path, while cmdAceptar_Click raises
                                // 1.
                                iCantidad = frmConsulta.Cantidad;
                                dPrecio = frmConsulta.PrecioVenta;
                                sDescripcion = frmConsulta.Descripcion;
                                OnProductoSeleccionado(2);
                            }
                        }
                        else
                        {
                            Bodega.AlertasSistema.Exclamation(frmConsulta.cConsultaPrecioRapidaIncluyeCombos1.MensajeError);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the image dialog for the active facturable row, passing the trimmed code and
        /// branch. The dialog opens only when its viewer grid holds at least one row once it has
        /// been constructed.
        /// </summary>
        private void cmdImagen_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {
                if (Convert.ToBoolean(grdDetalle.ActiveRow.Cells["facturable"].Value))
                {
                    frmImagen frmfoto = new frmImagen(this.pscConnection, grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim(), sSucursal);
                    if (frmfoto.cProductoViewer1.grdDetalle.Rows.Count > 0)
                        frmfoto.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Public so other code can trigger selection. A top-band row must be facturable; otherwise
        /// a message box blocks the selection. A child-band row, meaning an equivalent product,
        /// raises OnProductoSeleccionado(1) without the facturable check. A group-by row gives an
        /// error alert.
        /// </summary>
        public void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {
                if (!grdDetalle.ActiveRow.IsGroupByRow)
                {
                    if (grdDetalle.ActiveRow.Band == grdDetalle.DisplayLayout.Bands[0])
                    {
                        if (Convert.ToBoolean(grdDetalle.ActiveRow.Cells["facturable"].Value))
                        {
                            OnProductoSeleccionado(1);
                        }
                        else
                        {
                            MessageBox.Show("Esto Producto esta marcado como no Facturable\nPara mayor informacion contacte a depto. de sistemas ", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        OnProductoSeleccionado(1);
                    }
                }
                else
                {
                    Bodega.AlertasSistema.Error("Debe seleccionar una fila de producto, no una fila de agrupacion.");
                }
            }
        }

        /// <summary>
        /// A product whose facturable column is NULL counts as facturable. An unknown code makes
        /// ExecuteScalar return null, which Convert.IsDBNull does not treat as DBNull. It then
        /// reaches Convert.ToBoolean(null), which gives false. In the non-null case the query runs
        /// a second time for the returned value.
        /// </summary>
        private bool ProductoFacturable(string pCodigoProducto)
        {
            PgSqlCommand psc = new PgSqlCommand("select facturable from public.producto where codigoproducto = :codigoproducto", pscConnection);
            psc.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            if (Convert.IsDBNull(psc.ExecuteScalar()))
            {
                return true;
            }
            else
            {
                return Convert.ToBoolean(psc.ExecuteScalar());
            }
        }

        private void grdDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Opens the dialog modally over the parent form. The cast requires codigoproducto to hold
        /// a string.
        /// </summary>
        private void cmdOemsec_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {
                frmOemsec frm = new frmOemsec((string)grdDetalle.ActiveRow.Cells["codigoproducto"].Value, pscConnection);
                frm.ShowDialog(this.ParentForm);
            }
        }

        /// <summary>
        /// All band-0 filters are cleared first, so only one filter is active at a time. Options 1
        /// to 3 match the text anywhere in the code, oem or description column. Option 4 matches
        /// only the start of estante. For example, "AB" becomes "*AB*" for the code column but
        /// "AB*" for estante. Any other option value leaves the grid unfiltered.
        /// </summary>
        private void txtFiltro_ValueChanged(object sender, EventArgs e)
        {
            grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            switch ((int)osOption.Value)
            {
                case 1:
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["codigoproducto"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                    break;

                case 2:
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["oem"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                    break;

                case 3:
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["descripcion"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                    break;

                case 4:
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["estante"].FilterConditions.Add(FilterComparisionOperator.Like, txtFiltro.Text + "*");
                    break;
            }
        }
        #endregion

        private void grdDetalle_BeforeRowActivate(object sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// OnRowChanged is raised on every key release, even with no active row. A click raises it
        /// only when a row is active.
        /// </summary>
        private void grdDetalle_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnRowChanged();
        }
        private void grdDetalle_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {
                this.OnRowChanged();
            }
        }
        /// <summary>
        /// Value 1 loads the stored layout named "normal", and any other value loads "agrupado".
        /// PropertyCategories.All replaces the whole display layout, grouping included. Setting
        /// TipoVista changes osGroupOptions.Value and so ends up here.
        /// </summary>
        private void osGroupOptions_ValueChanged(object sender, EventArgs e)
        {
            if ((int)this.osGroupOptions.Value == 1)
            {
                grdDetalle.DisplayLayout.Load(grdDetalle.Layouts["normal"], PropertyCategories.All);
            }
            else
            {
                grdDetalle.DisplayLayout.Load(grdDetalle.Layouts["agrupado"], PropertyCategories.All);
            }
        }

        private void ultraLabel1_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Propiedades
        /// <summary>
        /// Write-only. It must be set before User, whose setter queries this connection without
        /// opening it.
        /// </summary>
        public PgSqlConnection Connection
        {
            set { pscConnection = value; }
        }
        /// <summary>
        /// Replacing the dataset also rebinds the grid to it.
        /// </summary>
        public dsConsultaProducto DsConsultaProducto
        {
            set
            {
                dsConsultaProducto1 = value;
                grdDetalle.DataSource = dsConsultaProducto1;
            }
        }

        public Galnelin.Core.MonedaCambio Cambio
        {
            set { mcCambio = value; }
        }

        public string Sucursal
        {
            set { sSucursal = value; }
        }

        public Galnelin.Core.Tools.TipoFacturacion TipoFacturacion
        {
            set { tFacturacion = value; }
        }

        /// <summary>
        /// Never returns null: callers get an empty string when no code is stored.
        /// </summary>
        public string CodigoProducto
        {
            get
            {
                if (this.sCodigoProducto == null)
                {
                    return "";
                }
                return this.sCodigoProducto;
            }
        }
        public int Cantidad
        {
            get { return this.iCantidad; }
        }
        public decimal Precio
        {
            get { return this.dPrecio; }
        }
        public string Descripcion
        {
            get { return this.sDescripcion; }
        }
        /// <summary>
        /// Passed on to the embedded price control in cmdTotal_Click.
        /// </summary>
        public int CodigoTipoPrecio
        {
            get
            {
                return this.sCodigoTipoPrecio;
            }
            set
            {
                this.sCodigoTipoPrecio = value;
            }
        }
        /// <summary>
        /// Stores the user, then asks ft_puede_ver_columnas_de_costo_y_origen_consulta_producto
        /// about the trimmed name. True shows costo and oem in bands 0 and 1. False or any
        /// exception hides only costo, leaving oem as it was. Both bands must exist with these
        /// columns.
        /// </summary>
        public string User
        {
            set
            {
                sUser = value;
                try
                {
                    PgSqlCommand psc = new PgSqlCommand("select * from public.ft_puede_ver_columnas_de_costo_y_origen_consulta_producto (:p_usuario);", pscConnection);
                    psc.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = sUser.Trim();
                    if (Convert.ToBoolean(psc.ExecuteScalar()))
                    {
                        grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = false;
                        grdDetalle.DisplayLayout.Bands[1].Columns["costo"].Hidden = false;

                        grdDetalle.DisplayLayout.Bands[0].Columns["oem"].Hidden = false;
                        grdDetalle.DisplayLayout.Bands[1].Columns["oem"].Hidden = false;
                    }
                    else
                    {
                        grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = true;
                        grdDetalle.DisplayLayout.Bands[1].Columns["costo"].Hidden = true;

                    }
                }
                catch (Exception ex)
                {
                    grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = true;
                    grdDetalle.DisplayLayout.Bands[1].Columns["costo"].Hidden = true;
                }
            }
        }
        /// <summary>
        /// Reads and writes the grouping option. Writing fires osGroupOptions_ValueChanged, which
        /// loads the matching saved layout.
        /// </summary>
        public int TipoVista
        {
            get
            {
                return (int)this.osGroupOptions.Value;
            }
            set
            {
                this.osGroupOptions.Value = value;
            }
        }
        /// <summary>
        /// Chooses which branch ColorearProductosSegunTipoPrecioAcordado uses: when true, the three
        /// price columns are colored; when false, precio is colored by tipoprecio.
        /// </summary>
        public bool Consulta_Todo_Precios
        {
            get
            {
                return this.b_Es_Consulta_Todos_Precios;
            }
            set
            {
                this.b_Es_Consulta_Todos_Precios = value;
            }
        }

        #endregion
        #region Metodos
        /// <summary>
        /// File.Exists gives false rather than throwing for a null, empty or invalid path, or when
        /// the caller lacks permission.
        /// </summary>
        private bool ExisteImagen(String fileToDisplay)
        {
            return File.Exists(fileToDisplay);
        }
        #endregion
        
        /// <summary>
        /// Does nothing when the grid has no active row.
        /// </summary>
        private void cmdPrecioSinOferta_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow == null)
            {
                return;
            }
            // Passes the untrimmed code and the description of the active row, shown modally and
            // owned by this control.
            frmConsultaPrecioSinDescuentos frmConsultaPrecio = new frmConsultaPrecioSinDescuentos(this.pscConnection, this.sSucursal,
                grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString(), grdDetalle.ActiveRow.Cells["descripcion"].Value.ToString());
            frmConsultaPrecio.ShowDialog(this);
        }

        private void ColorFondo_ColorChanged(object sender, EventArgs e)
        {
        }

        private void ColorLetra_ColorChanged(object sender, EventArgs e)
        {
        }

        private void cConsultaProducto_Enter(object sender, EventArgs e)
        {
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// One database call per product code. The scalar is converted to text and parsed, so a
        /// boolean result of true gives "True" and returns true. Any failure, whether a null
        /// result, text that is not a boolean, or a database error, returns false.
        /// </summary>
        private bool tiene_pedido_en_transito(string codigoProducto)
        {
            PgSqlCommand pg = new PgSqlCommand("SELECT * FROM funciones.ft_devuelve_pedido_en_transito (   :p_codigoproducto);",pscConnection);
                pg.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = codigoProducto;
                try{
                    return bool.Parse(pg.ExecuteScalar().ToString());
                }
                catch(Exception ex)
                {
                    return false;
                }
        }

        /// <summary>
        /// Filters and grouping are cleared first so that grdDetalle.Rows holds plain product rows
        /// rather than group-by rows. Each row then gets a cyan cantidad when it has an order in
        /// transit, which costs one query per row. After that it is colored by either the agreed
        /// price type or the three price columns, depending on Consulta_Todo_Precios.
        /// </summary>
        internal void ColorearProductosSegunTipoPrecioAcordado()
        {
            
            grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            grdDetalle.DisplayLayout.Bands[0].ClearGroupByColumns();
            foreach (UltraGridRow ugr in grdDetalle.Rows)
            {
                //Coloca color celeste en la cantidad de los productos que tienen pedido en transito
                if (tiene_pedido_en_transito(ugr.Cells["codigoproducto"].Value.ToString()) == true)
                {
                    ugr.Cells["cantidad"].Appearance.BackColor = Color.Cyan;
                }
               
                if (!b_Es_Consulta_Todos_Precios)
                {
                    if (!ugr.IsGroupByRow)
                    {
                        // Non-facturable rows in this mode get the Password style on
                        // codigoproducto, so the grid masks the code instead of coloring the
                        // price.
                        if ((bool)ugr.Cells["facturable"].Value)
                        {
                            // Unlike the expansion handler, only BackColor is set here, and
                            // tipoprecio must hold a non-null int.
                            int tipoPrecio = (int)ugr.Cells["tipoprecio"].Value;
                            switch (tipoPrecio)
                            {
                                case 1:
                                    ugr.Cells["precio"].Appearance.BackColor = ColorPrecioDetalle.Color;
                                    break;

                                case 2:
                                    ugr.Cells["precio"].Appearance.BackColor = ColorPrecioFlota.Color;
                                    break;

                                case 3:
                                    ugr.Cells["precio"].Appearance.BackColor = ColorPrecioMayorista.Color;
                                    break;
                            }

                            // Only child rows already bound under this product are colored, for
                            // example those loaded by an earlier expansion. A product never
                            // expanded may have none.
                            foreach (UltraGridRow childUgr in ugr.ChildBands[0].Rows)
                            {
                                tipoPrecio = (int)childUgr.Cells["tipoprecio"].Value;
                                switch (tipoPrecio)
                                {
                                    case 1:
                                        childUgr.Cells["precio"].Appearance.BackColor = ColorPrecioDetalle.Color;
                                        break;

                                    case 2:
                                        childUgr.Cells["precio"].Appearance.BackColor = ColorPrecioFlota.Color;
                                        break;

                                    case 3:
                                        childUgr.Cells["precio"].Appearance.BackColor = ColorPrecioMayorista.Color;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            ugr.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Password;
                        }
                    }
                }
                else
                {
                    if (!ugr.IsGroupByRow)
                    {
                        // In all-prices mode each facturable row colors the preciodetalle,
                        // precioflota and preciomayorista columns with their fixed pickers.
                        // Non-facturable rows are left as they are.
                        if ((bool)ugr.Cells["facturable"].Value)
                        {
                            ugr.Cells["preciodetalle"].Appearance.BackColor = ColorPrecioDetalle.Color;
                            ugr.Cells["precioflota"].Appearance.BackColor = ColorPrecioFlota.Color;
                            ugr.Cells["preciomayorista"].Appearance.BackColor = ColorPrecioMayorista.Color;
                        }
                    }
                }
            }
        }
    }
}
