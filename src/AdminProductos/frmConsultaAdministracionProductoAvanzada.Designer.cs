using System;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;
using UltraWinTabControl = Infragistics.Win.UltraWinTabControl;

namespace Galnelin.Bodega.AdminProductos
{
    public partial class frmConsultaAdministracionProductoAvanzada : Form
    {
        private void cmdRealizarBusqueda_Click(object sender, EventArgs e)
        {
            switch (uTabArriba.SelectedTab.Key)
            {
                case "Proveedor":
                    if (txtCodigoProveedor.Value == DBNull.Value)
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Exclamation("Debe ingresare el codigo de proveedor de los productos!");
                        txtCodigoProveedor.Focus();
                        return;
                    }
                    
                    break;
                case "Marca del Producto":
                    if (txtMarcaProducto.Value == DBNull.Value)
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Exclamation("Debe ingresar la Marca de los Productos");
                        txtMarcaProducto.Focus();
                        return;
                    }
                    break;
                case "Pais de Origen":
                    if (cmbPaisOrigen.Value == DBNull.Value)
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Exclamation("Debe seleccionar el Pais de origen de los Productos");
                        cmbPaisOrigen.Focus();
                        return;
                    }
                    break;
                case "Pedidos":
                    if ((txtNumeroPedido.Text == "") ||
                        (txtCodigoproveedorPedido.Text == ""))
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Exclamation("Debe ingresar el numero de pedido y el codigo de proveedor para continuar");
                        txtCodigoproveedorPedido.Focus();
                        return;
                    }
                    break;
                case "Ajustes":
                    if (grdListadoAjustes.Rows.Count == 0) 
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Exclamation("Debe ingresar un numero de Ajuste");
                        txtNumeroAjuste.Focus();
                        return;
                    }
                    else
                    {
                        SacarDetalleProductosEnAjuste();
                        grdDetalle.Focus();
                        return;
                    }
                    break;
                case "Rango de Productos":
                    if (txtCodigoproductoDesde.Value == DBNull.Value || txtCodigoProductoHasta.Value == DBNull.Value)
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Exclamation("Debe de ingresar un codigo de producto desde y un hasta");
                        txtCodigoproductoDesde.Focus();
                        return;
                    }
                    break;
                case "Productos Sin Stock":
                    if (cmbSucursal2.Value == DBNull.Value || cmbSucursal2.Value == null)
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Exclamation("Debe de seleccionar la sucursal");
                        return;
                    }
                    break;
                case "Ventas Perdidas por Falta de Inv.":
                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].Hidden = false;
                    grdDetalle.DisplayLayout.Bands[0].Columns["aportacion_procesada"].Hidden = false;
                    CargarDataVentasPerdidas(Convert.ToDateTime(dtFechaDesde.Value), Convert.ToDateTime(dtFechaHasta.Value), chkMostrarTrabajadas.Checked);
                    grdDetalle.Focus();
                    return;
            }

            if( chkCambioUnidVenta.Checked ||
                chkCantiIventario.Checked ||
                chkDevolucion.Checked || 
                chkEnExhibicion.Checked ||
                chkResurtidoCancelado.Checked ||
                chkSobreIvnMax.Checked)
            {
                cargarDatosBolson();
            }
            else
            {
                PgSqlCommand cmd;

                cmd = new PgSqlCommand(@"select * 
                           from sp_devuelve_consulta_administracion_avanzada_productos_sucursal(
                                                                                        :tipo_reporte,
                                                                                        :fecha_desde,
                                                                                        :fecha_hasta,
                                                                                        :sucursal,
                                                                                        :codigo_proveedor,
                                                                                        :marca,
                                                                                        :pais_origen,
                                                                                        :numeropedido,
                                                                                        :ajustes,
                                                                                        :producto_desde,
                                                                                        :producto_hasta,
                                                                                        :p_01,
                                                                                        :p_04,
                                                                                        :p_05,
                                                                                        :p_06
                                                                                        )", psConnection);

                cmd.Parameters.Add("tipo_reporte", PgSqlType.Int).Value = uTabArriba.SelectedTab.Index;
                cmd.Parameters.Add("fecha_desde", PgSqlType.Date).Value = cmbFechaDesde.Value;
                cmd.Parameters.Add("fecha_hasta", PgSqlType.Date).Value = cmbFechaHasta.Value;

                if (uTabArriba.SelectedTab.Key == "Productos Sin Stock")
                {
                    cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal2.Value;
                }
                else
                {
                    cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
                }

                cmd.Parameters.Add("producto_desde", PgSqlType.VarChar).Value = txtCodigoproductoDesde.Text.Trim();
                cmd.Parameters.Add("producto_hasta", PgSqlType.VarChar).Value = txtCodigoProductoHasta.Text.Trim();

                if (uTabArriba.SelectedTab.Key == "Proveedor")
                {
                    cmd.Parameters.Add("codigo_proveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Value;
                }
                else
                {
                    cmd.Parameters.Add("codigo_proveedor", PgSqlType.VarChar).Value = txtCodigoproveedorPedido.Value;
                }

                cmd.Parameters.Add("ajustes", PgSqlType.VarChar).Value = "";
                cmd.Parameters.Add("marca", PgSqlType.VarChar).Value = txtMarcaProducto.Text.ToLower();
                cmd.Parameters.Add("pais_origen", PgSqlType.Int).Value = cmbPaisOrigen.Value;
                cmd.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = txtNumeroPedido.Value;

                cmd.Parameters.Add("p_01", PgSqlType.Boolean).Value = chk01.Checked;
                cmd.Parameters.Add("p_04", PgSqlType.Boolean).Value = chk04.Checked;
                cmd.Parameters.Add("p_05", PgSqlType.Boolean).Value = chk05.Checked;
                cmd.Parameters.Add("p_06", PgSqlType.Boolean).Value = chk06.Checked;


                PgSqlDataAdapter dap = new PgSqlDataAdapter(cmd);
                dsConsultaProductoCAAP1.Clear();
                dap.Fill(dsConsultaProductoCAAP1.productos);

                PintarProductoMarcadosParaInhabilitacionGridPrincipal();

            }


            ExpandableBoxMain.Expanded = false;

        }

        private void cargarDatosBolson()
        {
            PgSqlCommand cmd;

            cmd = new PgSqlCommand(@"SELECT * FROM punto_reorden_sucursales.ft_proc_lista_resurtido_bolson_para_administracion(:p_fecha_desde,:p_fecha_hasta,:p_sucursal,:p_tipo_bolson ); ", psConnection);
            cmd.Parameters.Add("p_fecha_desde", PgSqlType.Date).Value = Convert.ToDateTime(cmbFechaDesde.Value);
            cmd.Parameters.Add("p_fecha_hasta", PgSqlType.Date).Value = Convert.ToDateTime(cmbFechaHasta.Value);
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
            cmd.Parameters.Add("p_tipo_bolson", PgSqlType.Int).Value = Pro_TipoBolson;

            try
            {
                dsConsultaProductoCAAP1.productos.Clear();

                PgSqlDataAdapter dap = new PgSqlDataAdapter(cmd);
                dap.Fill(dsConsultaProductoCAAP1.productos);

            }
            catch (Exception ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error: al intentar cargar los datos del bolson:", ex);
            }
        }

        private void PintarProductoMarcadosParaInhabilitacionGridPrincipal()
        {
            foreach (UltraWinGrid.UltraGridRow drFilaGrid in grdDetalle.Rows)
            {
                if (drFilaGrid.Cells["estado_inhabilitacion"].Value != DBNull.Value)
                {
                    drFilaGrid.Appearance.ForeColor = cmbColorMarcadosParaInhabilitar.Color;
                }
                
            }

            foreach (UltraWinTabControl.UltraTab dr in uTabPrincipal.Tabs)
            {
                if (ProductoMarcadoParaInhabilitacion(dr.Text.Trim()))
                {
                    dr.Appearance.ForeColor = cmbColorMarcadosParaInhabilitar.Color;
                }
            }
        }

        private bool ProductoMarcadoParaInhabilitacion(string pCodigoProducto)
        {
            PgSqlCommand cmd = new PgSqlCommand(@" select count(*)
                            from public.productos_para_inhabilitar pro
                            where pro.codigoproducto = :codigoproducto", psConnection);

            cmd.Parameters.Add("codigoproducto",PgSqlType.VarChar).Value = pCodigoProducto;

            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
            {
                return true;
            }

            return false;
        }

        private void SacarDetalleProductosEnAjuste()
        {

            dsConsultaProductoCAAP1.productos.Clear();

            PgSqlCommand cmd = new PgSqlCommand("", psConnection);
            cmd.CommandText = @" select distinct 
                                   ajd.codigoproducto,                      
                                   pro.oem,
                                   pro.descripcion
                            from  ajustesdetalle ajd join
                                  producto pro on ajd.codigoproducto = pro.codigoproducto           
                            where " + GenerarWhereAjustes(cmd) + " order by ajd.codigoproducto";

            PgSqlDataAdapter dap = new PgSqlDataAdapter(cmd);

            dsConsultaProductoCAAP1.Clear();
            
            dap.Fill(dsConsultaProductoCAAP1.productos);

        }

        private string GenerarWhereAjustes(PgSqlCommand cmd)
        {
            string sRetornar = "";

            int subIndice = 0;
            foreach (UltraGridRow dr in grdListadoAjustes.Rows)
            {
                subIndice++;
                sRetornar = sRetornar +
                     " (ajd.numeroajuste = :numeroajuste" + subIndice + " and " +
                       "ajd.sucursal = :sucursal" + subIndice + " ) ";

                cmd.Parameters.Add("numeroajuste" + subIndice, PgSqlType.VarChar).Value = dr.Cells["numeroajuste"].Value.ToString();
                cmd.Parameters.Add("sucursal" + subIndice, PgSqlType.VarChar).Value = dr.Cells["sucursal"].Value.ToString();

                if (subIndice < grdListadoAjustes.Rows.Count)
                {
                    sRetornar = sRetornar + " or ";
                }

            }
            return sRetornar;
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        { Close(); }

        private void cmdNuevaConsulta_Click(object sender, EventArgs e)
        {
            ExpandableBoxMain.Expanded = true;
            cListadoProductosSolicitados1.cmdNuevo_Click(sender, e);
            dsConsultaProductoCAAP1.Clear();
            cConsulta_DatosProducto1.LoadData("");
            cConsulta_Inventario1.LoadData("");
            cConsulta_Proveedores1.LoadData("");
            cConsulta_Transito1.LoadData("", "");
            cHistorial_Costos1.codigoproducto = "";
            cConsulta_Pedido1.Clear();
            cHistorial_Costos1.sucursal = "";
            cHistorial_Costos1.ultraButton2_Click(sender, e);
            cmbSucursal.Value = DBNull.Value;
            cmbPaisOrigen.Value = DBNull.Value;
            txtCodigoProveedor.Value = DBNull.Value;
            txtMarcaProducto.Value = DBNull.Value;
            cConsultaEstadisticasAportacionesVentaPerdida1.Clear();

            uTabArriba.Focus();
        }

        private void uTabArriba_Enter(object sender, EventArgs e)
        {
           

            switch (uTabArriba.SelectedTab.Key)
            {
                case "Resurtido":
                    cmbFechaDesde.Focus();
                    break;
                case "Proveedor":
                    txtCodigoProveedor.Focus();
                    break;
                case "Marca del Producto":
                    txtMarcaProducto.Focus();
                    break;
                case "Pais de Origen":
                    cmbPaisOrigen.Focus();
                    break;
                default:
                    break;
            }
        }

        private void grdDetalle_AfterRowActivate(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {

                System.Collections.ArrayList arRemueve = new System.Collections.ArrayList();

                foreach (UltraWinTabControl.UltraTab drCadaOne in uTabPrincipal.Tabs)
                {
                    if (drCadaOne.Index != 0)
                    {
                        arRemueve.Add(drCadaOne);
                    }
                }
                foreach (UltraWinTabControl.UltraTab uTabCol in arRemueve)
                {
                    foreach (UltraWinTabControl.UltraTab uTab in uTabPrincipal.Tabs)
                    {
                        if (uTabCol.Key == uTab.Key && uTabCol.Text == uTab.Text)
                        {
                            uTabPrincipal.Tabs.RemoveAt(uTab.Index);
                            break;
                        }
                    }
                }


                this.uTabPrincipal.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanged, false);


                String sCodigo = grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim();
                String sOEM = grdDetalle.ActiveRow.Cells["oem"].Value.ToString().Trim();
                String sDescripcion = grdDetalle.ActiveRow.Cells["descripcion"].Value.ToString().Trim();
                UltraWinTabControl.UltraTab tabCadaOne;
                if (uTabPrincipal.Tabs.Count > 0)
                {
                    tabCadaOne = uTabPrincipal.Tabs[0];
                }
                else
                {
                    tabCadaOne = uTabPrincipal.Tabs.Add(sCodigo, sCodigo);
                }
                tabCadaOne.Key = sCodigo;
                tabCadaOne.Text = sCodigo;
                tabCadaOne.Tag = sOEM;
                tabCadaOne.ToolTipText = sDescripcion;

                //CODIGOS DE PRODUCTOS EQUIVALENTES
                string SqlCODIGOSEQUIVALENTES = @"select  trim(codigoproducto) as codigoproducto,
                                   oem,
                                   descripcion
                            from public.t_producto_producto tpp join
                                 public.producto pro on trim(tpp.codigoproducto_r) = trim(pro.codigoproducto)
                            where trim(codigoproducto_b) = :codigoproducto and
                                  tipo = 'E' ";

                if (psConnection.State != System.Data.ConnectionState.Open)
                {
                    psConnection.Open();
                }
                PgSqlCommand cmdCODIGOSEQUIVALENTES = new PgSqlCommand(SqlCODIGOSEQUIVALENTES, psConnection);
                cmdCODIGOSEQUIVALENTES.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigo;

                PgSqlDataReader drCODIGOSEQUIVALENTES = cmdCODIGOSEQUIVALENTES.ExecuteReader();

                while (drCODIGOSEQUIVALENTES.Read())
                {
                    try
                    {
                        string sCodigoCadaOne = drCODIGOSEQUIVALENTES.GetString(0);
                        tabCadaOne = uTabPrincipal.Tabs.Add(sCodigoCadaOne, sCodigoCadaOne);
                        tabCadaOne.ToolTipText = Convert.ToString(drCODIGOSEQUIVALENTES.GetValue(2));
                        tabCadaOne.Tag = Convert.ToString(drCODIGOSEQUIVALENTES.GetValue(1));
                    }
                    catch
                    {
                        continue;
                    }
                }
                drCODIGOSEQUIVALENTES.Close();

                foreach (UltraWinTabControl.UltraTab utab in uTabPrincipal.Tabs)
                {
                    Producto p = new Producto(psConnection);

                    p.RecuperarRegistro(utab.Text.Trim());


                    string Codigopadre = sCodigo;
                    string Codigotab = utab.Text.Trim();

                    string ColorFondo = p.Comparar_TipoEquivalencia(Codigopadre, Codigotab);

                    if (Codigopadre == Codigotab)
                    {
                        utab.Appearance.FontData.Bold = DefaultableBoolean.True;
                        utab.Appearance.FontData.SizeInPoints = 7.5f;
                    }

                    if (ColorFondo != "")
                    {
                        utab.Appearance.BackColor = Color.FromName(ColorFondo);
                        utab.Appearance.BackColor2 = Color.FromName(ColorFondo);
                        utab.Appearance.ForeColor = Color.Black;
                    }

                    if (p.ProductoInhabilitado)
                    {
                        utab.Appearance.BackColor = Color.Gainsboro;
                        utab.Appearance.BackColor2 = Color.Gainsboro;
                        utab.Appearance.ForeColor = Color.Gray;
                    }
                    else
                    {
                        if(ColorFondo == "")
                        { 
                            utab.Appearance.BackColor = SystemColors.Control;
                            utab.Appearance.BackColor2 = SystemColors.Control;
                            utab.Appearance.ForeColor = Color.Black;
                        }
               
                        if (p.Marcado_para_Inhabilitar)
                        {
                            utab.Appearance.BackColor = Color.Red;
                            utab.Appearance.BackColor2 = Color.Red;
                            utab.Appearance.ForeColor = Color.Black;
                            cConsulta_Pedido1.Enabled = false;
                        }
                        else
                        {
                            cConsulta_Pedido1.Enabled = true;
                        }
                    }
                }

                
                this.uTabPrincipal.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanged, true);
                this.uTabPrincipal.SelectedTab = this.uTabPrincipal.Tabs[0];

                Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e2 = new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs(this.uTabPrincipal.Tabs[0], null);

                this.uTabPrincipal_SelectedTabChanged(sender, e2);
            }
            else
            {
                uTabPrincipal.Tabs.Clear();
            }
        }

        private void uTabPrincipal_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
         
        }

        private void uTabPrincipal_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab != null)
            {
                cConsulta_DatosProducto1.LoadData(e.Tab.Text);
                cConsulta_Inventario1.LoadData(e.Tab.Text);
                cConsulta_Proveedores1.LoadData(e.Tab.Text);
                cConsulta_Transito1.LoadData(e.Tab.Text, e.Tab.Tag.ToString());
                cConsulta_Transito1.user = user;
                cHistorial_Costos1.codigoproducto = e.Tab.Text;
                cHistorial_Costos1.sucursal = sSucursal;
                cHistorial_Costos1.ultraButton1_Click(sender, e);
                cConsulta_Requisiciones1.CargarDatos(e.Tab.Text);
                cConsulta_Pedido1.CodigoProducto = e.Tab.Text;
                cConsulta_Pedido1.User = sUser;
                cConsulta_Pedido1.Sucursal = sSucursal;
                cConsulta_Pedido1.codigoempleado = user.CodigoEmpleado;
                cListaPrecios.psConnection = psConnection;
                cListaPrecios.users = user;
                cListaPrecios.CargarDatos(e.Tab.Text, cConsulta_DatosProducto1.OEM, "");

               
                Galnelin.Core.Producto producto = new Core.Producto(psConnection);

                producto.RecuperarRegistro(e.Tab.Text.Trim());

                cConsultaEstadisticasAportacionesVentaPerdida1.psConnection = psConnection;

                Producto p222 = new Core.Producto(psConnection);
                if (p222.RecuperarRegistro(e.Tab.Text.Trim()))
                {
                    cConsultaEstadisticasAportacionesVentaPerdida1.CargarEstadisticasSucursales(cConsulta_DatosProducto1.OEM.Trim(), 
                                                                                                p222.Marca.Trim(), 
                                                                                                p222.CodigoProducto.Trim());
                }

               
               
                Boolean p = false;

                if (producto.ProductoInhabilitado)
                { p = false; }
                else
                { p = true; }
                                
                cConsulta_DatosProducto1.Enabled = p;
                cConsulta_Inventario1.Enabled = p;

                if(producto.Marcado_para_Inhabilitar)
                {
                    cConsulta_Pedido1.Enabled = false;
                }
                else
                {
                    cConsulta_Pedido1.Enabled = p;
                }
                
                cConsulta_Proveedores1.Enabled = p;
                cHistorial_Costos1.Enabled = p;
                cListadoProductosSolicitados1.Enabled = p;
                cConsulta_Transito1.Enabled = p;
                cConsulta_Requisiciones1.Enabled = p;
            }
            else
            {
                cConsulta_Pedido1.Clear();
                cConsulta_DatosProducto1.LoadData("");
                cConsulta_Inventario1.LoadData("");
                cConsulta_Proveedores1.LoadData("");
                cConsulta_Transito1.LoadData("", "");
                cHistorial_Costos1.codigoproducto = "";
                cHistorial_Costos1.sucursal = "";
                cHistorial_Costos1.ultraButton2_Click(sender, e);
                cConsulta_Requisiciones1.Limpiar();
            }
        }

        private void frmConsultaAdministracionProductoAvanzada_FormClosing(object sender, FormClosingEventArgs e)
        {
            cListadoProductosSolicitados1.GuardarEnArchivo(false);
        }

        private void grdDetalle_MouseHover(object sender, EventArgs e)
        {
          }

        private void grdDetalle_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            
        }

        private void grdDetalle_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            //Verificar que elemento tenemos enfrente del mouse
            UIElement lelement = e.Element.ElementFromPoint(grdDetalle.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y)));

            foreach (UltraWinGrid.UltraGridRow rowColorFondo in grdDetalle.Rows)
            {
                rowColorFondo.Appearance.BackColor = Color.White;
                rowColorFondo.Appearance.BackColor2 = Color.White;
            }
            //verificar que el elemento sea la fila de un grid
            try
            {
                UltraWinGrid.UltraGridRow lrow = lelement.GetContext(typeof(UltraWinGrid.UltraGridRow), true) as UltraWinGrid.UltraGridRow;
                if (lrow != null)
                {
                    lrow.Appearance.BackColor = Color.White;
                    lrow.Appearance.BackColor2 = Color.Yellow;
                    lrow.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                }
            }
            catch (Exception)
            {

            }
        }

    }
}
