/*
 * Loads parts from catalog database functions into the shared dataset dsConsultaProducto1, which
 * the embedded cConsultaProducto1 control displays, and handles the form's catalog-related
 * buttons. Both loaders choose a subgroup-level or group-level function depending on what is
 * selected. They pass a price mode of 1, 2 or 3 derived from tFacturacion, together with
 * specification, sucursal, exchange rate, price list and base currency. The selection comes from
 * the frmC dialog, whose combo values are read directly. A non-empty result switches utTab to the
 * catalog tab, while an empty one returns focus to txtCodigo. Error reporting inserts a record
 * through a database function and uses the id it returns to build and send a notification email.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Galnelin.Bodega;
using Galnelin.Bodega.V2.Catalogo.Formas;
using System.Linq;
using System.Data.Common;
using Galnelin.Bodega.V2.Busqueda.Componentes;
using Galnelin.Core.CatalogoSearchService;
using Galnelin.Core;
using static Galnelin.Core.Tools;
using Galnelin.Core.FormasPago.Tarjeta;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmConsultaProducto : Form
    {
        #region Propiedades
        /// <summary>
        /// Read-only pass-throughs to the product currently chosen in cConsultaProducto1, so
        /// callers read the selection from this form after it closes.
        /// </summary>
        public string CodigoProducto
        {
            get { return cConsultaProducto1.CodigoProducto; }
        }
        public int Cantidad
        {
            get { return cConsultaProducto1.Cantidad; }
        }

        public decimal Precio
        {
            get { return cConsultaProducto1.Precio;   }
        }

        public string Descripcion
        {
            get { return cConsultaProducto1.Descripcion; }
        }
        public string CuentaCredito
        {
            get { return cuentaCredito; }
            set { cuentaCredito = value; }
        }
        #endregion

        /// <summary>
        /// Fills the product table for the given group or subgroup and, when rows come back,
        /// adjusts grid column visibility for the current tab and grouping option before switching
        /// to the catalog tab.
        /// </summary>
        private void CargarProductosCatalogo(object grupoid, object subgrupoid)
        {
            String sql = "";


            // The command text is assigned below once the function to call is known; the adapter
            // is only built here so its parameters can be added in either branch.
            PgSqlDataAdapter pdaConsultaCatalogo = new PgSqlDataAdapter(sql, pscConnection);

            if (grupoid != null && grupoid != DBNull.Value)
            {
                // A usable subgroup takes priority: only the subgroup id is sent to the subgroup
                // function, and the group id is used only when no subgroup is set.
                if (subgrupoid != "" && subgrupoid != null && subgrupoid != DBNull.Value)
                {
                    // The fourth function argument encodes the billing type: FacturacionContado
                    // sends 1, FacturacionCredito sends 2, and any other TipoFacturacion value
                    // falls through to 3.
                    if (tFacturacion == TipoFacturacion.FacturacionContado)
                    {
                        sql = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_por_catalogo(:subgrupo, :especificacion, :sucursal, 1, :cambio, :codigolistaprecio, :monedabase, :tipo_suspencion_id);";
                    }
                    else if (tFacturacion == TipoFacturacion.FacturacionCredito)
                    {
                        sql = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_por_catalogo(:subgrupo, :especificacion, :sucursal, 2, :cambio, :codigolistaprecio, :monedabase, :tipo_suspencion_id);";
                    }
                    else
                        sql = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_por_catalogo(:subgrupo, :especificacion, :sucursal, 3, :cambio, :codigolistaprecio, :monedabase, :tipo_suspencion_id);";

                    pdaConsultaCatalogo.SelectCommand.CommandText = sql;
                    pdaConsultaCatalogo.SelectCommand.Parameters.Add("subgrupo", PgSqlType.Int).Value = subgrupoid;

                }
                else
                {
                    // Group-level variant of the same query, same argument order and same 1/2/3
                    // price mode, but keyed by :grupo instead of :subgrupo.
                    if (tFacturacion == TipoFacturacion.FacturacionContado)
                    {
                        sql = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 1, :cambio, :codigolistaprecio, :monedabase,  :tipo_suspencion_id);";
                    }
                    else if (tFacturacion == TipoFacturacion.FacturacionCredito)
                    {
                        sql = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 2, :cambio, :codigolistaprecio, :monedabase,  :tipo_suspencion_id);";
                    }
                    else
                        sql = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 3, :cambio, :codigolistaprecio, :monedabase,  :tipo_suspencion_id);";


                    pdaConsultaCatalogo.SelectCommand.CommandText = sql;
                    pdaConsultaCatalogo.SelectCommand.Parameters.Add("grupo", PgSqlType.Int).Value = grupoid;
                }
            }

            // These parameters are added in both branches because both function signatures share
            // them; each name must match a placeholder in the SQL text. The suspension type is
            // taken straight from frmC.cmbSuspencion.
            pdaConsultaCatalogo.SelectCommand.Parameters.Add("especificacion", PgSqlType.Int).Value = iEspecificacionVehiculoID;
            pdaConsultaCatalogo.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
            pdaConsultaCatalogo.SelectCommand.Parameters.Add("cambio", PgSqlType.Numeric).Value = mcCambio.TasaBaseLocal;
            pdaConsultaCatalogo.SelectCommand.Parameters.Add("codigolistaprecio", PgSqlType.Int).Value = CodigoTipoPrecio;
            pdaConsultaCatalogo.SelectCommand.Parameters.Add("monedabase", PgSqlType.Int).Value = mcCambio.Base.CodigoMoneda;
            pdaConsultaCatalogo.SelectCommand.Parameters.Add("tipo_suspencion_id", PgSqlType.Int).Value = frmC.cmbSuspencion.Value;

            // Clearing first makes the fill replace earlier results instead of merging new rows
            // into the previous search.
            dsConsultaProducto1.Clear();
            // A ConstraintException during the fill is caught and ignored, so execution always
            // continues to the row-count check with whatever the table then holds.
            try
            {
                pdaConsultaCatalogo.Fill(dsConsultaProducto1, "producto");
            }
            catch (ConstraintException)
            {
            }
            // The colouring and layout steps only run when at least one product was returned.
            if (dsConsultaProducto1.producto.Rows.Count > 0)
            {

                //pintar productos en lista dependiendo del tipo de precio
                cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                cConsultaProducto1.Colorear_Codigos_Equivalentes();

                // Baseline layout for the parent band: description visible, the
                // application-specific columns hidden. It is reapplied on every load so a layout
                // from an earlier grouping choice does not persist.
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = false;
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = true;
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = true;
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = true;

                // Band 1 gets the same baseline as band 0, and every case below sets both bands
                // identically.
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = false;
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = true;
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = true;
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = true;

                String Seleccion;
                // The grouping-dependent layout is applied only when the principal tab with key
                // "Aplicacion" is selected; on any other tab the baseline above stays.
                Seleccion = uTabPrincipal.SelectedTab.Key;

                if (Seleccion == "Aplicacion")
                {

                    // OpcionesAgrupado must hold a value castable to int. Values other than 1, 2
                    // or 3 leave the baseline layout.
                    switch ((int)cConsultaProducto1.OpcionesAgrupado.Value)
                    {
                        // Option 1 swaps description for subclase, descripcion_adicional_producto
                        // and alto_bajo, and hides marca while the grid is grouped by it.
                        case 1:
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = true;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.True;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = false;

                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = true;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.True;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = false;
                            break;

                        // Option 2 shows the same columns as option 1, but keeps marca visible
                        // when grouped.
                        case 2:
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = true;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.False;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = false;

                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = true;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.False;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = false;
                            break;
                        // Option 3 keeps the baseline description columns and only adds alto_bajo,
                        // with marca visible when grouped.
                        case 3:
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = true;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = true;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.False;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = false;

                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = false;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = true;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = true;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.False;
                            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = false;
                            break;
                        default:
                            break;
                    }


                }

                // The header labels are copied from frmC's current texts, trimmed, so they
                // describe the catalog selection that produced these rows.
                cConsultaProducto1.Focus();
                lblCatalogo.Text = frmC.txtSeleccion.Text.Trim();
                txtGrupo.Text = frmC.cbxGrupo.Text.Trim();
                txtSubGrupo.Text = frmC.cbxSubGrupo.Text.Trim();


                // Moves the user to the results tab; this happens only on a non-empty result.
                utTab.SelectedTab = utTab.Tabs["catalogo"];
            }
            else
            {
                // With no rows, the form stays where it is and focus goes back to the product code
                // box.
                txtCodigo.Focus();
            }
        }

        /// <summary>
        /// Opens a separate product lookup form modally, owned by this form and sharing this form's
        /// connection.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmConsulta_Producto fcp = new frmConsulta_Producto(pscConnection);
            fcp.ShowDialog(this);
        }
        /// <summary>
        /// Clears this form's group combos, reopens the frmC catalog dialog and, on OK, reloads
        /// products from the functions-schema catalog queries using frmC's selections.
        /// </summary>
        private void cmdReturnWizard_Click(object sender, EventArgs e)
        {

            // Both local combos are reset to DBNull so stale group or subgroup values do not
            // outlive a new wizard selection.
            cbxGrupo.Value = cbxSubGrupo.Value = System.DBNull.Value;
            if (frmC.ShowDialog() == DialogResult.OK)
            {
                // The stored specification id and its text are updated only when the dialog
                // returns a different specification; otherwise only the label is refreshed,
                // untrimmed.
                if (iEspecificacionVehiculoID != Convert.ToInt32(frmC.cbxEspecificacion.Value))
                {
                    iEspecificacionVehiculoID = Convert.ToInt32(frmC.cbxEspecificacion.Value);
                    sEspecificacionVehiculo = frmC.txtSeleccion.Text.Trim();
                    lblCatalogo.Text = sEspecificacionVehiculo;
                }
                else
                {
                    lblCatalogo.Text = frmC.txtSeleccion.Text;
                }

                String sql = "";
                PgSqlDataAdapter frmConsultaAux = new PgSqlDataAdapter(sql, pscConnection);

                // Same subgroup-over-group choice as in CargarProductosCatalogo, but read directly
                // from frmC's combos.
                if (frmC.cbxGrupo.Value != null && frmC.cbxGrupo.Value != DBNull.Value)
                {
                    if (frmC.cbxSubGrupo.Value != "" && frmC.cbxSubGrupo.Value != null && frmC.cbxSubGrupo.Value != DBNull.Value)
                    {

                        // Same 1/2/3 price-mode mapping from tFacturacion. These functions take
                        // seven arguments and no suspension type.
                        if (tFacturacion == TipoFacturacion.FacturacionContado)
                        {
                            sql = "SELECT *, false as pedir FROM funciones.consulta_producto_por_catalogo(:subgrupo, :especificacion, :sucursal, 1, :cambio, :codigolistaprecio, :monedabase);";
                        }
                        else if (tFacturacion == TipoFacturacion.FacturacionCredito)
                        {
                            sql = "SELECT *, false as pedir FROM funciones.consulta_producto_por_catalogo(:subgrupo, :especificacion, :sucursal, 2, :cambio, :codigolistaprecio, :monedabase);";
                        }
                        else
                            sql = "SELECT *, false as pedir FROM funciones.consulta_producto_por_catalogo(:subgrupo, :especificacion, :sucursal, 3, :cambio, :codigolistaprecio, :monedabase);";

                        frmConsultaAux.SelectCommand.CommandText = sql;

                        frmConsultaAux.SelectCommand.Parameters.Add("subgrupo", PgSqlType.Int).Value = frmC.cbxSubGrupo.Value;
                    }
                    else
                    {
                        if (tFacturacion == TipoFacturacion.FacturacionContado)
                        {
                            sql = "SELECT *, false as pedir FROM funciones.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 1, :cambio, :codigolistaprecio, :monedabase);";
                        }
                        else if (tFacturacion == TipoFacturacion.FacturacionCredito)
                        {
                            sql = "SELECT *, false as pedir FROM funciones.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 2, :cambio, :codigolistaprecio, :monedabase);";
                        }
                        else
                            sql = "SELECT *, false as pedir FROM funciones.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 3, :cambio, :codigolistaprecio, :monedabase);";


                        frmConsultaAux.SelectCommand.CommandText = sql;
                        frmConsultaAux.SelectCommand.Parameters.Add("grupo", PgSqlType.Int).Value = frmC.cbxGrupo.Value;
                    }
                }
                // The specification comes from frmC's combo converted to int, not from the stored
                // iEspecificacionVehiculoID.
                frmConsultaAux.SelectCommand.Parameters.Add("especificacion", PgSqlType.Int).Value = Convert.ToInt32(frmC.cbxEspecificacion.Value);
                frmConsultaAux.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                frmConsultaAux.SelectCommand.Parameters.Add("cambio", PgSqlType.Numeric).Value = mcCambio.TasaBaseLocal;
                frmConsultaAux.SelectCommand.Parameters.Add("codigolistaprecio", PgSqlType.Int).Value = CodigoTipoPrecio;
                frmConsultaAux.SelectCommand.Parameters.Add("monedabase", PgSqlType.Int).Value = mcCambio.Base.CodigoMoneda;

                // Same replace-then-fill and ignored ConstraintException as the other loader.
                dsConsultaProducto1.Clear();
                try
                {
                    frmConsultaAux.Fill(dsConsultaProducto1, "producto");
                }
                catch (ConstraintException)
                {
                }
                if (dsConsultaProducto1.producto.Rows.Count > 0)
                {

                    // This path only colours equivalent codes. It applies neither the price-type
                    // colouring nor the column layout that CargarProductosCatalogo performs.
                    cConsultaProducto1.Colorear_Codigos_Equivalentes();

                    cConsultaProducto1.Focus();
                    lblCatalogo.Text = frmC.txtSeleccion.Text.Trim();
                    txtGrupo.Text = frmC.cbxGrupo.Text.Trim();
                    txtSubGrupo.Text = frmC.cbxSubGrupo.Text.Trim();

                    utTab.SelectedTab = utTab.Tabs["catalogo"];
                }
                else
                {
                    txtCodigo.Focus();
                }
            }
        }

        /// <summary>
        /// Delegates to cmdNuevo_Click with the same sender and arguments.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            cmdNuevo_Click(sender, e);
        }
        /// <summary>
        /// Reports a catalog error for the selected product: it records the report in the database,
        /// then emails it.
        /// </summary>
        private void cmdReportarError_Click(object sender, EventArgs e)
        {
            string codproducto = cConsultaProducto1.CodigoProducto;
            // The engine-model and group ids are converted from frmC's combos before the billable
            // check runs.
            int modelomotor = Convert.ToInt32(frmC.cbxEspecificacion.Value);
            int grupo = Convert.ToInt32(frmC.cbxGrupo.Value);


            // Non-billable products are rejected with a warning, and nothing is written.
            if (!cConsultaProducto1.bEs_Facturable)
            {
                MessageBox.Show("Producto No Facturable!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Button2 makes No the default, so pressing Enter does not send a report.
            if (MessageBox.Show("Desea enviar un reporte de error para el codigo de producto (" + codproducto + ")?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                // The id returned by the insert identifies the report row that the email function
                // uses to build the message.
                int transaccioniderrorcatalogo = InsertarError(codproducto, modelomotor, grupo);
                EnvialEmailJefe(transaccioniderrorcatalogo);
                // EnvialEmailJefe catches its own exceptions and shows them, so this success box
                // appears after it in either case.
                MessageBox.Show("Reporte de Error Enviado Satisfactoriamente!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }






        }

        /// <summary>
        /// Asks the database for the message fields for this report and sucursal, then sends one
        /// plain-text email through System.Web.Mail.
        /// </summary>
        private void EnvialEmailJefe(int pidtransaccionerrorcatalogo)
        {
            try
            {
                // Columns are read by position below, so this select list must keep the order
                // from, to, subject, body, cc.
                PgSqlCommand SelectCommand = new PgSqlCommand("select e_from,e_to,e_subject,e_body,e_cc from taller.crear_correo_error_catalogo (:sucursal, :transaccioniderrorcatalogo) ", pscConnection);
                SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                SelectCommand.Parameters.Add("transaccioniderrorcatalogo", PgSqlType.Int).Value = pidtransaccionerrorcatalogo;
                using (PgSqlDataReader dr = SelectCommand.ExecuteReader())
                {


                // Only the first returned row is used. With no row, nothing is sent and no message
                // is shown.
                if (dr.Read())
                {
                    System.Web.Mail.MailMessage objMsg = new System.Web.Mail.MailMessage();

                    objMsg.From = dr.GetString(0);
                    // Recupera el destinatario del correo
                    objMsg.To = dr.GetString(1);
                    objMsg.Subject = dr.GetString(2);
                    objMsg.Body = dr.GetString(3);
                    objMsg.Cc = dr.GetString(4);

                    // The body is sent as plain text, and the server is set on the static
                    // SmtpMail, which affects every later send in the process.
                    objMsg.BodyFormat = System.Web.Mail.MailFormat.Text;
                    System.Web.Mail.SmtpMail.SmtpServer = "mail.empresa.example";
                    System.Web.Mail.SmtpMail.Send(objMsg);

                    MessageBox.Show("El mensaje se ha enviado al destinatario indicado.", "Envio de Reporte de Estimado!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                }



            }
            catch (Exception ex)
            {
                // Any failure in the query, the reader or the send ends up here as a single error
                // box with the exception message.
                MessageBox.Show("Error: No se pudo enviar el archivo a la dirección de correo indicada.\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Inserts a catalog-error record for this sucursal and user and returns the value of the
        /// first column of the first result row as an int.
        /// </summary>
        private int InsertarError(string producto, int modelomotor, int grupo)
        {
            PgSqlCommand SelectCommand = new PgSqlCommand("select * from taller.sp_insert_catalogo_errores " +
                "(:psucursal, " +
                ":puser, "+
                ":pmodelomotorid, " +
                ":pcatalogo_grupoid, " +
                ":preportado, " +
                ":pcodigoproducto);",
                pscConnection);



            SelectCommand.Parameters.Add("psucursal", PgSqlType.VarChar).Value = sSucursal;
            SelectCommand.Parameters.Add("puser", PgSqlType.VarChar).Value = sUser;
            SelectCommand.Parameters.Add("pmodelomotorid", PgSqlType.Int).Value = modelomotor;
            SelectCommand.Parameters.Add("pcatalogo_grupoid", PgSqlType.Int).Value = grupo;
            // Reports created from this form are always stored with reportado set to true.
            SelectCommand.Parameters.Add("preportado", PgSqlType.Boolean).Value = true;
            SelectCommand.Parameters.Add("pcodigoproducto", PgSqlType.VarChar).Value = producto;

            // ExecuteScalar returns only the first column of the first row, which is converted to
            // the int id used for the email.
            return Convert.ToInt32(SelectCommand.ExecuteScalar());
        }

        private void cConsultaProducto1_Load_1(object sender, EventArgs e)
        {

        }

        private void txtCodigo_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {
        }

        /// <summary>
        /// Reloads the group combo for the specification selected in frmC. Each item's data value
        /// is the id in column 0 and its display text is column 1.
        /// </summary>
        private void LlenarComboGrupo()
        {
            PgSqlCommand select = new PgSqlCommand("SELECT * FROM taller.tools_catalogo_busqueda_grupos(:value);", pscConnection);
            select.Parameters.Add("value", PgSqlType.Int).Value = frmC.cbxEspecificacion.Value;
            try
            {
                using (PgSqlDataReader drDatos = select.ExecuteReader())
                {
                // Items are cleared only after the reader opens, so a failed query leaves the
                // previous list intact.
                cbxGrupo.Items.Clear();
                while (drDatos.Read())
                {
                    // Column 0 must be an integer id and column 1 text, or GetInt32/GetString
                    // throw. Those exceptions are not PgSqlException and are not caught here.
                    cbxGrupo.Items.Add(drDatos.GetInt32(0), drDatos.GetString(1));
                }
                }

            }
            catch (PgSqlException ex)
            {
                AlertasSistema.Error("No se pudieron cargar los Grupos.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Fills the subgroup combo for the current specification and group. Typed text or DBNull
        /// in cbxGrupo.Value only warns, since the query needs a boxed int there.
        /// </summary>
        private void LlenarComboSubgrupo()
        {
            if (cbxGrupo.Value is int)
            {
                PgSqlCommand select = new PgSqlCommand("SELECT * FROM taller.tools_catalogo_busqueda_subgrupos(:value, :grupo);", pscConnection);
                select.Parameters.Add("value", PgSqlType.Int).Value = frmC.cbxEspecificacion.Value;
                select.Parameters.Add("grupo", PgSqlType.Int).Value = (int)cbxGrupo.Value;
                try
                {
                    using (PgSqlDataReader drDatos = select.ExecuteReader())
                    {
                    // Cleared only after the query succeeds; a PgSqlException leaves the earlier
                    // subgroups in place.
                    cbxSubGrupo.Items.Clear();
                    while (drDatos.Read())
                    {
                        cbxSubGrupo.Items.Add(drDatos.GetInt32(0), drDatos.GetString(1));
                    }
                    }

                }
                catch (PgSqlException ex)
                {
                    AlertasSistema.Error("No se pudieron cargar los SubGrupos.\n" + ex.Message);
                }
            }
            else
            {
                AlertasSistema.Warning("Debe seleccionar un Grupo.");
            }
        }

        /// <summary>
        /// The group list is refetched every time the combo gains focus, but only once a
        /// specification has been chosen in frmC.
        /// </summary>
        private void cbxGrupo_Enter(object sender, EventArgs e)
        {
            if (frmC.cbxEspecificacion.Value != null && frmC.cbxEspecificacion.Value != DBNull.Value)
            {
                LlenarComboGrupo();
            }
        }

        /// <summary>
        /// Requires both a specification and a non-null group. LlenarComboSubgrupo additionally
        /// needs the group value to be an int, so typed group text produces its warning instead of
        /// a query.
        /// </summary>
        private void cbxSubGrupo_Enter(object sender, EventArgs e)
        {
            if (frmC.cbxEspecificacion.Value != null && frmC.cbxEspecificacion.Value != DBNull.Value && cbxGrupo.Value != null && cbxGrupo.Value != DBNull.Value)
            {
                LlenarComboSubgrupo();
            }
        }
    }
}
