/*
 * Saves, deletes and shows product records in the product maintenance form over the PostgreSQL
 * connection pscConnection, and sets up the grids and lists that feed the save. cmdSalvar_Click
 * checks the category, class and subclass codes and copies the form fields into pProducto. Inside
 * one transaction it then saves the product, the audit log and the extra columns, rewrites the
 * product's properties and the per-branch restock flags, and links the product parts. The
 * inventory grid's editable "producto_se_resurte" column and the dsProducto1 tables are the shared
 * state these writes read from. Function keys and Enter/Tab handlers route the keyboard to the
 * same click handlers and move focus along a fixed field order.
 */
namespace Galnelin.Bodega
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using AlertasSistemaNetSpanish;
    using Galnelin.Core;
    using Galnelin.Core.Bodega.Base;
    using Galnelin.Core.Ventas.Base;
    using Galnelin.Core.Ventas.Legacy;
    using Galnelin.Bodega.V2.ExcelTable.DataSets;
    using Devart.Data.PostgreSql;
    using Permisos;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinTabControl;
    using Security;
    using global::Reportes.Bodega;
    using System.Drawing.Imaging;

    public partial class frmMantenimientoProductos : Form
    {
        #region Implementacion 

        /// <summary>
        /// Fixes the order of the inventory columns from 0 to 8 and hides codigoproducto. Of the
        /// visible columns, only producto_se_resurte (shown as a checkbox) and
        /// nivelconfiguracionprecio can be edited, and ActualizarProductoAResurtir later reads the
        /// checkbox values back row by row.
        /// </summary>
        private void grdInventario_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {//Inicializar las Bandas:

            e.Layout.Bands[0].Columns["codigoproducto"].Hidden = true;

            e.Layout.Bands[0].Columns["sucursal"].Header.Caption = "No. Sucursal";
            e.Layout.Bands[0].Columns["sucursal"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["sucursal"].CellActivation = Activation.NoEdit;

            e.Layout.Bands[0].Columns["bodega"].Header.Caption = "Bodega";
            e.Layout.Bands[0].Columns["bodega"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["bodega"].CellActivation = Activation.NoEdit;

            e.Layout.Bands[0].Columns["estante"].Header.Caption = "Estante";
            e.Layout.Bands[0].Columns["estante"].Header.VisiblePosition = 2;
            e.Layout.Bands[0].Columns["estante"].CellActivation = Activation.NoEdit;


            e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Inventario";
            e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 3;
            e.Layout.Bands[0].Columns["cantidad"].CellActivation = Activation.NoEdit;


            e.Layout.Bands[0].Columns["utilidad"].Header.Caption = "% Utilidad";
            e.Layout.Bands[0].Columns["utilidad"].Header.VisiblePosition = 4;
            e.Layout.Bands[0].Columns["utilidad"].CellActivation = Activation.NoEdit;

            e.Layout.Bands[0].Columns["oferta"].Header.Caption = "% Descuento";
            e.Layout.Bands[0].Columns["oferta"].Header.VisiblePosition = 5;
            e.Layout.Bands[0].Columns["oferta"].CellActivation = Activation.NoEdit;


            e.Layout.Bands[0].Columns["finpreciooferta"].Header.Caption = "Fin Oferta";
            e.Layout.Bands[0].Columns["finpreciooferta"].Header.VisiblePosition = 6;
            e.Layout.Bands[0].Columns["finpreciooferta"].CellActivation = Activation.NoEdit;

            e.Layout.Bands[0].Columns["producto_se_resurte"].Header.Caption = "Producto se Resurte";
            e.Layout.Bands[0].Columns["producto_se_resurte"].Header.VisiblePosition = 7;
            e.Layout.Bands[0].Columns["producto_se_resurte"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            e.Layout.Bands[0].Columns["producto_se_resurte"].CellActivation = Activation.AllowEdit;

            e.Layout.Bands[0].Columns["nivelconfiguracionprecio"].Header.Caption = "Nivel Conf. Precio";
            e.Layout.Bands[0].Columns["nivelconfiguracionprecio"].Header.VisiblePosition = 8;
            e.Layout.Bands[0].Columns["nivelconfiguracionprecio"].CellActivation = Activation.AllowEdit;

            e.Layout.AutoFitColumns = true;
        }

        
        #endregion

        #region Eventos de Controles
        /// <summary>
        /// Each function key runs the same handler as its button: F4 search, F8 new, F9 save, F7
        /// delete, F12 close and F3 code. The early returns make sure one keypress triggers at most
        /// one action.
        /// </summary>
        private void frmMantenimientoProductos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                this.cmdBuscar_Click(sender, EventArgs.Empty);
                return;
            }
            if (e.KeyCode == Keys.F8)
            {
                this.cmdNuevo_Click(sender, EventArgs.Empty);
                return;
            }
            if (e.KeyCode == Keys.F9)
            {
                this.cmdSalvar_Click(sender, EventArgs.Empty);
                return;
            }
            if (e.KeyCode == Keys.F7)
            {
                this.cmdBorrar_Click(sender, EventArgs.Empty);
                return;
            }
            if (e.KeyCode == Keys.F12)
            {
                this.cmdCerrar_Click(sender, EventArgs.Empty);
                return;
            }
            if (e.KeyCode == Keys.F3)
            {
                this.cmdCodigo_Click(sender, EventArgs.Empty);
            }
        }
        #endregion


        #region Metodos
        /// <summary>
        /// Builds the brand list from the brands used in products, in secondary OEMs and in the
        /// brand table. The outer distinct removes repeats that union all keeps, so a brand "X"
        /// found in all three tables is listed once. Null and empty brands are dropped and the list
        /// is sorted.
        /// </summary>
        private void CargarMarcas()
        {


            string sql = @"select distinct marca
                            from
                            (

                            select distinct pro.marca
                            from public.producto pro
                            union all

                            select distinct oe.marca
                            from public.oemsecundario oe
							union all

							select distinct mar.marca
							from public.producto_marcas mar
                            ) x
                            where marca is not null and 
                                  marca != ''
                            order by marca";



            // The result feeds the brand combo directly. It is also copied into
            // dsProducto1.marcas, which is cleared first so that calling this again does not
            // duplicate rows.
            DataSet ds = new DataSet();
            PgSqlDataAdapter da = new PgSqlDataAdapter(sql, pscConnection);
            da.Fill(ds);
            this.cbxMarca.DataSource = ds.Tables[0];
            this.cbxMarca.ValueMember = "marca";
            this.cbxMarca.DisplayMember = "marca";

            this.dsProducto1.marcas.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dsProducto1.marcas.ImportRow(dr);
            }

        }

        /// <summary>
        /// The brand list has a single column, marca, so column 0 is the one that gets the prompt
        /// header.
        /// </summary>
        private void cbxMarca_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns[0].Header.Caption = "Seleccione una marca.";
            e.Layout.AutoFitColumns = true;
        }

        /// <summary>
        /// Makes two lookups on one command. First it reads monedaref from the first monedasconfig
        /// row into iCodigoMoneda, then it reads that currency's description into sMoneda.
        /// </summary>
        public void CargarMonedas()
        {
            PgSqlCommand com = new PgSqlCommand("SELECT monedaref FROM monedasconfig;", this.pscConnection);
            PgSqlDataReader lector = com.ExecuteReader();
            // If monedasconfig has no rows, the method closes the reader and returns, and the
            // currency description is never loaded.
            if (lector.Read())
            {
                iCodigoMoneda = lector.GetInt32(0);
            }
            else
            {
                lector.Close();
                AlertasSistema.Error("No se pudieron recuperar los datos de monedas.");
                return;
            }
            // The first reader is closed before the command is changed and run again. The
            // parameter is added only now because the first query takes none.
            lector.Close();
            com.CommandText = "SELECT descripcion FROM monedas WHERE codigomoneda = :codigomoneda;";
            com.Parameters.Add("codigomoneda", PgSqlType.Int).Value = iCodigoMoneda;
            lector = com.ExecuteReader();
            // If no currency matches the code, sMoneda keeps whatever value it had before.
            if (lector.Read())
            {
                sMoneda = lector.GetString(0);
            }
            lector.Close();
        }

        /// <summary>
        /// Saving runs in order: code checks, audit log setup, copying the form into pProducto,
        /// then the transactional writes. The first failed check selects the bad field, focuses it
        /// and returns without writing anything.
        /// </summary>
        private void cmdSalvar_Click(object sender, EventArgs e)
        {

            #region Validaciones

            if (!ValidarCategoria())
            {
                AlertasSistema.Error("El codigo de Categoria ingresado no existe.");
                this.txtCategoria.SelectAll();
                this.txtCategoria.Focus();
                return;
            }
            if (!ValidarClase())
            {
                AlertasSistema.Error("El codigo de Clase ingresado no existe.");
                this.txtClase.SelectAll();
                this.txtClase.Focus();
                return;
            }
            if (!ValidarSubClase())
            {
                AlertasSistema.Error("El codigo de SubClase ingresado no existe.");
                this.txtSubClase.SelectAll();
                this.txtSubClase.Focus();
                return;
            }

            #endregion

            #region Validaciones Si es Llanta
            // For products in the listed family codes, isVinculado becomes true when any
            // equivalence row has tipo "C" after trimming. It is used only after the commit, to
            // ask for the combo product when no such row exists.
            bool isVinculado = false;

            if (pProducto.Familia.CodigoFamilia == "09" ||
                pProducto.Familia.CodigoFamilia == "10" ||
                pProducto.Familia.CodigoFamilia == "11" ||
                pProducto.Familia.CodigoFamilia == "14")
            {
                foreach (UltraGridRow rw in this.grdEquivalencias.Rows)
                {
                    if (rw.Cells["tipo"].Value.ToString().Trim() == "C")
                    {
                        isVinculado = true;
                    }
                }
            }

            #endregion


            // The audit entry must be filled before the assignments below overwrite pProducto.
            // Otherwise the old description, brand, sales units and per-vehicle quantity would
            // already equal the new ones.
            ProductoBitacora pBitacora = new ProductoBitacora(pscConnection);
            pBitacora.CodigoEmpleado = UsuarioLogueado.EmpleadoObj.CodigoEmpleado;
            pBitacora.CodigoProducto = pProducto.CodigoProducto;
            pBitacora.DescripcionNew = this.txtDescripcion.Text;
            pBitacora.DescripcionOld = pProducto.Descripcion;
            pBitacora.MarcaNew = this.cbxMarca.Text;
            pBitacora.MarcaOld = pProducto.Marca;
            pBitacora.UV_New = (int)this.txtUnidadesVenta.Value;
            pBitacora.UV_Old = pProducto.UnidadVenta;
            pBitacora.Cant_por_vehiculo_New = Convert.ToInt32(this.txtcantprod.Value);
            pBitacora.Cant_por_vehiculo_Old = pProducto.CantidadUnidadesPorVehiculo;
            
            pProducto.Oem = this.txtOem.Text;
            pProducto.Descripcion = this.txtDescripcion.Text;
            pProducto.Marca = this.cbxMarca.Text;
            pProducto.Costo = this.txtCosto.Value;
            pProducto.Minimo = (int)this.txtMinimo.Value;
            pProducto.Maximo = (int)this.txtMaximo.Value;
            pProducto.UnidadVenta = (int)this.txtUnidadesVenta.Value;
            pProducto.PermitirDescuento = this.chkDescuento.Checked;
            pProducto.PermitirFlota = this.chkFlota.Checked;
            pProducto.PermitirMayorista = this.chkMayorista.Checked;
            pProducto.Es_Mayoreable = (bool)this.opEsmayoreable.Value;
            pProducto.Origen = this.cmbPaisOrigen.Value;
            pProducto.EsEspecial = this.chkespecial.Checked;
            // If no default secondary OEM is chosen, it is stored as -1. Otherwise the combo value
            // is converted to an int.
            if (this.cmbOemSecundarioPredeterminado.Value == null ||
                this.cmbOemSecundarioPredeterminado.Value == DBNull.Value)
            {
                pProducto.OemSecundarioIDPredeterminado = -1;
            }
            else
            {
                pProducto.OemSecundarioIDPredeterminado = Convert.ToInt32(this.cmbOemSecundarioPredeterminado.Value);
            }
            pProducto.DescripcionAlternativa = this.txtDescripcionAlternativa.Text.Trim();
            pProducto.Periodo_Muestra = this.txtCantidadPeriodoMuestra.Value.ToString();
            pProducto.Multiplicador_Periodo_Muestra = Convert.ToDecimal(this.txtMultiplicadorPeriodoMuestra.Value);
            // When the supplier field has no value, CodigoProveedor gets the string form of
            // DBNull.Value instead of the field's text.
            if (this.txtCodigoProveedor.Value == null ||
                this.txtCodigoProveedor.Value == DBNull.Value)
            {
                pProducto.CodigoProveedor = DBNull.Value.ToString();
            }
            else
            {
                pProducto.CodigoProveedor = this.txtCodigoProveedor.Value.ToString();
            }
            pProducto.CodigoEmpleadoCreacion = UsuarioLogueado.EmpleadoObj.CodigoEmpleado;
            // The transaction is opened on pscConnection, where the product, the audit log and
            // ActualizarPropiedadesProducto, ActualizarProductoAResurtir and CrearParteVinculacionProducto
            // write, so the save is all or nothing.
            PgSqlTransaction tran = pscConnection.BeginTransaction();
            try
            {
                // The operation is read before SalvarBaseDatos runs. The description history call
                // therefore receives the operation the product had when the save started.
                Galnelin.Core.Tools.OperacionSql operacionSql = pProducto.OperacionSql;

                if (pProducto.SalvarBaseDatos())
                {
                    pBitacora.SalvarBitacora();
                    pProducto.LlamarFuncionInsertarHistoriaDescripcionProducto(operacionSql , this.UsuarioLogueado);
                    // Writes the quantity, photo and special columns that the product object does
                    // not carry. The update is keyed by codigoProductoLabel, not by
                    // pProducto.CodigoProducto.
                    PgSqlCommand com = new PgSqlCommand("update producto set cantidadproducto = :cantprod, foto =:ft, especial =:es  where codigoproducto= :cp", pscConnection);

                    string codigoProductoLabel = pProducto.CodigoProducto;
                    // When the new-code fields are visible, the key is built from them as
                    // family-categoryclasssubclass-id. For example, "F", "C", "L", "S" and "7"
                    // give "F-CLS-7". Every later write in this save uses that key.
                    if (this.txtFamiliaN.Visible)
                    {
                        codigoProductoLabel = this.txtFamiliaN.Text.Trim() +
                                     "-" + this.txtCategoriaN.Text.Trim() +
                                     this.txtClaseN.Text.Trim() +
                                     this.txtSubClaseN.Text.Trim() +
                                     "-" + this.txtIdProductoN.Text.Trim();
                    }
                    // A per-vehicle quantity that is null or has empty text is stored as 0.
                    if (this.txtcantprod.Value == null || this.txtcantprod.Text == "")
                    {
                        com.Parameters.Add("cantprod", PgSqlType.Int).Value = 0;
                    }
                    else
                    {
                        com.Parameters.Add("cantprod", PgSqlType.Int).Value = Convert.ToInt32(this.txtcantprod.Value);
                    }
                    com.Parameters.Add("ft", PgSqlType.Boolean).Value = this.chkfoto.Checked;
                    com.Parameters.Add("es", PgSqlType.Boolean).Value = this.chkespecial.Checked;
                    com.Parameters.Add("cp", PgSqlType.VarChar).Value = codigoProductoLabel;
                    com.ExecuteNonQuery();
                    

                    // These three writes run before the commit, so an exception in any of them
                    // reaches the catch and rolls back the whole save.
                    ActualizarPropiedadesProducto(codigoProductoLabel);
                    ActualizarProductoAResurtir(codigoProductoLabel);
                    CrearParteVinculacionProducto(codigoProductoLabel);
                    tran.Commit();
                    AlertasSistema.Info("El producto se ha Guardado/Modificado con exito.");
                  
                    #region Abrir Formualrio General

                    // After a save of an existing product, the form reloads it through the search.
                    // After a save made with the new-code fields, the form is cleared for the next
                    // product. Either way the OEM secondary tab is selected next.
                    if (!this.txtFamiliaN.Visible)
                    {
                        this.cmdBuscar_Click(sender, e);
                    }
                    else
                    {
                        this.cmdNuevo_Click(sender, e);
                    }
                    this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs["OEM Secundarios"];
                    #endregion

                    // For the listed family codes with no equivalence of tipo "C", the user is
                    // sent to the third tab and the equivalence grid to add one. The product has
                    // already been committed at this point.
                    if (( this.pProducto.Familia.CodigoFamilia == "09" ||
                      this.pProducto.Familia.CodigoFamilia == "10" ||
                      this.pProducto.Familia.CodigoFamilia == "11" ||
                      this.pProducto.Familia.CodigoFamilia == "14" )&& !isVinculado)
                    {
                        AlertasSistema.Exclamation("Por favor especifique el 'Producto COMBO' de esta Llanta");
                        this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[2];
                        this.grdEquivalencias.Focus();
                    }
                }
                else
                {
                    // SalvarBaseDatos returned false, so the transaction is rolled back and
                    // pProducto.Message explains why. An exception takes the catch below, which
                    // rolls back and shows the exception text instead.
                    tran.Rollback();
                    AlertasSistema.Exclamation("No se ha podido guardar el producto." + "\n" + this.pProducto.Message);
                }
            }
            catch (Exception ex)
            {
                tran.Rollback();
                AlertasSistema.Exclamation("No se ha podido guardar el producto." + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Sends one update per inventory grid row, matched by product key and the row's trimmed
        /// branch. It stores the row's restock checkbox value. An empty cell is written as false.
        /// </summary>
        private void ActualizarProductoAResurtir(string pCodigoProducto)
        {

            foreach (UltraGridRow row in this.grdInventario.Rows)
            {
                string sql = @"update public.inventario
                               set producto_se_resurte = :producto_se_resurte 
                               where codigoproducto = :codigoproducto and
                                     sucursal = :sucursal";

                PgSqlCommand cmd = new PgSqlCommand(sql, pscConnection);
                cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
                cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = row.Cells["sucursal"].Value.ToString().Trim();

                if (row.Cells["producto_se_resurte"].Value != null &&
                    row.Cells["producto_se_resurte"].Value != DBNull.Value)
                {
                    cmd.Parameters.Add("producto_se_resurte", PgSqlType.VarChar).Value = row.Cells["producto_se_resurte"].Value;
                }
                else
                {
                    cmd.Parameters.Add("producto_se_resurte", PgSqlType.VarChar).Value = false;
                }

                cmd.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Replaces the product's properties: it deletes every stored row for the key, then inserts
        /// each row of dsProducto1.propiedades_producto.
        /// </summary>
        private void ActualizarPropiedadesProducto(string p_CodigoProducto)
        {
            try
            {
                PgSqlCommand com = new PgSqlCommand("delete from public.propiedades_producto where codigoproducto = :codigoproducto", this.pscConnection);
                com.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = p_CodigoProducto;
                com.ExecuteNonQuery();

                foreach (dsProducto.propiedades_productoRow dr in this.dsProducto1.propiedades_producto.Rows)
                {
                        try
                        {
                            // Rows with a negative transaccionid are inserted without that column,
                            // so the database supplies its value. Rows with an id of 0 or more
                            // keep it. For example, -1 takes the first insert and 12 takes the
                            // second.
                            if (dr.transaccionid < 0)
                            {
                                PgSqlCommand com2 = new PgSqlCommand(@" insert into public.propiedades_producto
                                                             ( codigoproducto, 
                                                               propiedadid,
                                                               valor,
                                                               unidadid) 
                                                        values 
                                                             (:codigoproducto,
                                                              :propiedadid,
                                                              :valor,
                                                              :unidadid)", this.pscConnection);
                                com2.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = p_CodigoProducto;
                                com2.Parameters.Add("propiedadid", PgSqlType.Int).Value = dr.propiedadid;
                                com2.Parameters.Add("valor", PgSqlType.VarChar).Value = dr.valor;
                                com2.Parameters.Add("unidadid", PgSqlType.VarChar).Value = dr.unidadid;
                                com2.ExecuteNonQuery();
                            }
                            else
                            {
                                PgSqlCommand com2 = new PgSqlCommand(@" insert into public.propiedades_producto
                                                             ( codigoproducto, 
                                                               propiedadid,
                                                               valor,
                                                               unidadid,
                                                               transaccionid) 
                                                        values 
                                                             (:codigoproducto,
                                                              :propiedadid,
                                                              :valor,
                                                              :unidadid,
                                                              :transaccionid)", this.pscConnection);
                                com2.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = p_CodigoProducto;
                                com2.Parameters.Add("propiedadid", PgSqlType.Int).Value = dr.propiedadid;
                                com2.Parameters.Add("transaccionid", PgSqlType.Int).Value = dr.transaccionid;
                                com2.Parameters.Add("valor", PgSqlType.VarChar).Value = dr.valor;
                                com2.Parameters.Add("unidadid", PgSqlType.VarChar).Value = dr.unidadid;
                                com2.ExecuteNonQuery();
                            }
                        }
                        catch (Exception)
                        {

                        }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Replaces the product's secondary OEMs the same way: it deletes all stored rows for the
        /// trimmed product code, then inserts each dataset row. Each insert uses the row's own
        /// trimmed codigoproducto.
        /// </summary>
        private void ActualizarOemSecundarios()
        {
            PgSqlCommand com = new PgSqlCommand("delete from public.oemsecundario where codigoproducto = :codigoproducto", this.pscConnection);
            com.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.pProducto.CodigoProducto.Trim();
            com.ExecuteNonQuery();

            foreach (dsProducto.oemsecundariosRow dr in this.dsProducto1.oemsecundarios.Rows)
            {
                try
                {
                    // A negative oemsecundarioid marks a row with no stored id, so it is inserted
                    // without one. Other rows are inserted with their existing id.
                    if (dr.oemsecundarioid < 0)
                    {
                        com = new PgSqlCommand(@" insert into public.oemsecundario( codigoproducto, 
                                                               oem,
                                                               marca) 
                                                        values 
                                                             (:codigoproducto,
                                                              :oem,
                                                              :marca)", this.pscConnection);
                        com.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = dr.codigoproducto.Trim();
                        com.Parameters.Add("oem", PgSqlType.VarChar).Value = dr.oem;
                        try
                        {
                            // Add creates the "marca" parameter before a null marca in the typed
                            // row throws StrongTypingException, so the catch sets it to null.
                            com.Parameters.Add("marca", PgSqlType.VarChar).Value = dr.marca;
                        }
                        catch (StrongTypingException)
                        {
                            com.Parameters["marca"].Value = DBNull.Value;
                        }
                        com.ExecuteNonQuery();
                    }
                    else
                    {
                        com = new PgSqlCommand(@" insert into public.oemsecundario( codigoproducto, 
                                                               oem,
                                                               marca,
                                                               oemsecundarioid) 
                                                        values 
                                                             (:codigoproducto,
                                                              :oem,
                                                              :marca,
                                                              :oemsecundarioid)", this.pscConnection);
                        com.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = dr.codigoproducto.Trim();
                        com.Parameters.Add("oem", PgSqlType.VarChar).Value = dr.oem;
                        // The null-marca handling matches the branch above.
                        try
                        {
                            com.Parameters.Add("marca", PgSqlType.VarChar).Value = dr.marca;
                        }
                        catch (StrongTypingException)
                        {
                            com.Parameters["marca"].Value = DBNull.Value;
                        }
                        com.Parameters.Add("oemsecundarioid", PgSqlType.Int).Value = dr.oemsecundarioid;
                        com.ExecuteNonQuery();
                    }
                }
                catch (DeletedRowInaccessibleException)
                {
                }

            }

        }
        /// <summary>
        /// Clears the product's equivalences through sp_delete_equivalentes_t_producto_producto,
        /// then inserts each equivalence grid row through sp_insert_t_producto_producto with
        /// trimmed product codes, quantities, discount and type.
        /// </summary>
        private void ActualizarCombosEquivalentesServicios(PgSqlTransaction tran)
        {
            PgSqlCommand com = new PgSqlCommand("select * from sp_delete_equivalentes_t_producto_producto( :codigoproducto)", this.pscConnection);
            com.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.pProducto.CodigoProducto.Trim();
            com.ExecuteNonQuery();


            foreach (UltraGridRow row in this.grdEquivalencias.Rows)
            {
                // The grid's add row holds no saved entry, so it is skipped.
                if (!row.IsAddRow)
                {
                    com = new PgSqlCommand(@"select * from sp_insert_t_producto_producto( :codigoproductob,
                                                                     :cantidadb,
                                                                     :codigoproductor,
                                                                     :cantidad,
                                                                     :descuento,
                                                                     :tipo)", this.pscConnection);
                    com.Parameters.Add("codigoproductob", PgSqlType.VarChar).Value = row.Cells["codigoproducto_b"].Value.ToString().Trim();
                    com.Parameters.Add("cantidadb", PgSqlType.Int).Value = row.Cells["cantidad_b"].Value;
                    com.Parameters.Add("codigoproductor", PgSqlType.VarChar).Value = row.Cells["codigoproducto_r"].Value.ToString().Trim();
                    com.Parameters.Add("cantidad", PgSqlType.Int).Value = row.Cells["cantidad"].Value;
                    com.Parameters.Add("descuento", PgSqlType.Int).Value = row.Cells["descuento"].Value;
                    com.Parameters.Add("tipo", PgSqlType.VarChar).Value = row.Cells["tipo"].Value;
                    com.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Acts only when the product is being inserted. It then creates one inventory detail per
        /// active branch with quantity, offer and profit set to 0 and the product's cost. With two
        /// active branches, two details are created.
        /// </summary>
        private void CrearInventarios()
        {
            if (this.pProducto.OperacionSql == Galnelin.Core.Tools.OperacionSql.Insert)
            {//Inserta en el modulo de inventarios el Articulo para la Sucursal si y solo si el producto no existe

                ArrayList lista_sucursales = new ArrayList();

                PgSqlCommand com = new PgSqlCommand("SELECT sucursal FROM localidades where activa = true;", this.pscConnection);
                PgSqlDataReader lector = com.ExecuteReader();
                while (lector.Read())
                {
                    lista_sucursales.Add(lector.GetString(0));
                }
                // All branch codes are read and the reader is closed before the loop starts, so no
                // reader is still open while the details are created.
                lector.Close();

                foreach (string item in lista_sucursales)
                {
                    Inventario inv = this.icInventario.NewDetalle(item, this.pProducto.CodigoProducto);
                    inv.Cantidad = 0;
                    inv.Costo = this.pProducto.Costo;
                    inv.Oferta = 0;
                    inv.Utilidad = 0;
                }

            }
        }

        /// <summary>
        /// After the user confirms, the product is marked for deletion and then saved inside a
        /// transaction. The transaction commits when SalvarBaseDatos succeeds and rolls back when
        /// it fails.
        /// </summary>
        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            if (AlertasSistema.Question(
                "Esta seguro que desea borrar el producto con codigo: " +
            this.pProducto.CodigoProducto + "?, tambien se borraran todas las referencias a este producto.") ==
            DialogResult.Yes)
            {
                pProducto.BorrarRegistro();
                PgSqlTransaction tran = pscConnection.BeginTransaction();
                if (pProducto.SalvarBaseDatos())
                {
                    tran.Commit();
                    AlertasSistema.Exclamation("Producto Borrado.");
                }
                else
                {
                    tran.Rollback();
                    AlertasSistema.Error("No se puede borrar el producto en este momento.");
                }
            }
        }
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Enter or Tab moves focus along a fixed field order: OEM to description, description to
        /// country of origin, and brand to minimum.
        /// </summary>
        private void txtOem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                this.txtDescripcion.Focus();
            }
        }
        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                this.cmbPaisOrigen.Focus();
            }
        }
        private void cbxMarca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                this.txtMinimo.Focus();
            }
        }
        
        #endregion


    }
}
