/*
 * Runs the product search for whichever tab of the form is active and loads the matches into the
 * producto table of dsConsultaProducto1, which cConsultaProducto1 displays and colours. The code,
 * description, OEM, cross-reference and category searches first count matching codes in
 * public.producto. That count decides whether to go ahead, ask the user or refuse. They then call
 * a function in the autorizaciones_precio schema, whose name and integer argument depend on
 * b_Es_Consulta_Mixta and tFacturacion. The property search instead gathers product codes per
 * property, combines them by OR or AND and passes them as one array. All queries share
 * pscConnection, which is requested on demand and opened if needed, and a per-user check at the
 * end shows or hides the costo, oem and origen columns unless a branch returned early.
 */
using Core.BarcodeReader;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Devart.Data.PostgreSql;
using System.Data.SqlClient;
using System.Windows.Forms.VisualStyles;
using Galnelin.Core.Login;
using Galnelin.Core;
using Galnelin.Core.Users;
using Galnelin.Core.WinStyle;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core.ControlsRegisterUSPP;
using Galnelin.Bodega.V2.ExcelTable.DataSets;
using Galnelin.Bodega.V2.Catalogo.Formas;
using Reportes;
using Excepciones;
using DevExpress.XtraPrinting.Native.Properties;
using static Galnelin.Core.Tools;
namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmConsultaProducto : Form
    {
        /// <summary>
        /// Click handler for the search button; it branches on the key of the selected
        /// uTabPrincipal tab. If the key matches none of the four cases, no search runs but the
        /// column permission step at the end still does. The wait cursor set first is put back to
        /// the arrow on every return path in the handler, including each early return.
        /// </summary>
        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The connection is requested through OnMandarConnection only while the field is null;
            // the check repeats afterwards because the request may still leave it null, and then
            // the search stops with an error box before any query.
            if (pscConnection == null)
                OnMandarConnection(new object(), new EventArgs());

            if (pscConnection == null)
            {
                CajasdeMensajes.AvisoError("Error en la conexion! cierre y vuelva a abrir la ventana. Notifique a sistema porfavor.");
                Cursor = Cursors.Arrow;
                return;
            }

            // Any state other than Open triggers Open here, so every command below runs on an open
            // shared connection.
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();

            // These locals are reused by every tab branch: total_registros holds the pre-count,
            // cSqlTotalFilas its SQL, CadenaBusqueda the bound search text, daBusqueda the adapter
            // and Query the text of the main select.
            int total_registros = 0;
            String cSqlTotalFilas = "";
            String CadenaBusqueda = "";
            PgSqlDataAdapter daBusqueda = new PgSqlDataAdapter();
            String Query = "";
            // The credit account is copied into the results control before any branch runs, so it
            // is set even when the search later stops early.
            cConsultaProducto1.CuentaCredito = cuentaCredito;

            // Each case label is compared exactly against the tab key, so the spelling and casing
            // must match the keys of uTabPrincipal.
            switch (this.uTabPrincipal.SelectedTab.Key)
            {
                // On the Normal tab, an empty or whitespace part number means a search by code,
                // description or OEM text, and a non-empty part number diverts to the
                // cross-reference lookup.
                case "Normal":
                    if (txtNumeroParte.Text.Trim() == "")
                    {
                        total_registros = 0;
                        cSqlTotalFilas = "";
                        CadenaBusqueda = "";
                        // When several boxes are checked and filled, later blocks overwrite the
                        // earlier ones, so the pre-count uses OEM over description over code,
                        // while the main query still receives all three flags. Code is counted as
                        // a prefix (ABC matches ABC123); description and OEM are counted as
                        // substrings.
                        if (chkCodigo.Checked && txtCodigo.Text != "")
                        {
                            cSqlTotalFilas = @"select count(*) from public.producto where codigoproducto like :cadena || '%' ";


                            if (txtCodigo.Value != null)
                                CadenaBusqueda = this.txtCodigo.Value.ToString().Trim();
                        }

                        if (chkDescripcion.Checked && txtDescripcion.Text != "")
                        {
                            cSqlTotalFilas = @"select count(*) from public.producto where descripcion like '%' || :cadena || '%'";
                            if (txtDescripcion.Value != null)
                                CadenaBusqueda = this.txtDescripcion.Value.ToString().Trim();
                        }
                        if (chkOem.Checked && txtOem.Text != "")
                        {
                            cSqlTotalFilas = @"select count(*) from public.producto where oem like '%' || :cadena || '%'";
                            if (txtOem.Value != null)
                                CadenaBusqueda = this.txtOem.Value.ToString().Trim();
                        }

                        

                        // If none of the three blocks applied, cSqlTotalFilas is still empty. Any
                        // exception thrown while counting lands in the empty catch below, leaves
                        // total_registros at 0 and lets the main search go ahead.
                        try
                        {
                            PgSqlCommand cmd = new PgSqlCommand(cSqlTotalFilas, pscConnection);
                            // The user text is bound as a parameter and the wildcard is
                            // concatenated inside SQL, so the text is never spliced into the
                            // statement itself.
                            cmd.Parameters.Add("cadena", PgSqlType.VarChar).Value = CadenaBusqueda.Trim();
                            
                            // A null scalar leaves the count at 0, which the threshold below
                            // treats as a small result.
                            if (cmd.ExecuteScalar() != null)
                                total_registros = Convert.ToInt32(cmd.ExecuteScalar());

                            // This threshold rule is shared by every counted search: up to 100
                            // rows runs without asking, 101 to 499 asks, and 500 or more refuses.
                            // For example, 250 shows the Yes/No box with No as the default button,
                            // so pressing Enter cancels; 500 shows the refusal box and stops.
                            if (total_registros < 500)
                            {
                                if (total_registros > 100)
                                {
                                    if (  MessageBox.Show("La siguiente consulta afectara " + total_registros.ToString() + " registros" + "\n" + "Por lo tanto se necesitará mas tiempo para su procesamiento" + "\n" + "Desea aun Continuar?" + "\n" + "Presione [SI] para continuar" + "\n" + "Presion [NO] para afinar la busqueda","GALNELIN",MessageBoxButtons.YesNo,  MessageBoxIcon.Information,MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    {
                                        Cursor = Cursors.Arrow;
                                        // Declining hands control to the Nuevo button handler and
                                        // returns before any query runs. The marked-row list and
                                        // the column permission step are skipped as well.
                                        cmdNuevo_Click(sender, e); return;
                                    }
                                }
                            }
                            else
                            {
                                // The refusal path also calls the Nuevo handler and returns,
                                // skipping the result load and everything after the switch.
                                Cursor = Cursors.Arrow;
                                MessageBox.Show("Imposible realizar la siguiente consulta!" + "\n" + "Se necesita demasiado tiempo para devolver los resultados de " + total_registros.ToString() + " registros" + "\n" + "Intente afinar la busqueda!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                cmdNuevo_Click(sender, e);
                                return;
                            }
                        }
                        catch (Exception) { }
                        if (b_Es_Consulta_Mixta)
                        {
                            Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_todos_precios(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 1 + " , :codigotipoprecio,:moneda);";
                        }
                        else
                        {
                            if (tFacturacion == TipoFacturacion.Delegacion)
                            {
                                Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 1 + " , :codigotipoprecio,:moneda, :cuentacredito);";
                            }
                            else if (tFacturacion == TipoFacturacion.Centenario)
                            {
                                Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 2 + " , :codigotipoprecio,:moneda, :cuentacredito);";
                            }
                            else if (tFacturacion == TipoFacturacion.Todo)
                            {
                                Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 3 + " , :codigotipoprecio,:moneda, :cuentacredito);";
                            }
                            else
                            {
                                Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 1 + " , :codigotipoprecio,:moneda, :cuentacredito);";
                            }
                        }
                        // The adapter is built on the shared connection, but its named parameters
                        // are bound only if at least one search box stays checked after the
                        // clean-up below.
                        daBusqueda = new PgSqlDataAdapter(Query,  pscConnection);

                        // Boxes that are checked but have an empty field are unchecked in the UI,
                        // so the function never receives a true flag with an empty text.
                        if (chkCodigo.Checked && txtCodigo.Text == "")
                            chkCodigo.Checked = false;

                        if (chkDescripcion.Checked && txtDescripcion.Text == "")
                            chkDescripcion.Checked = false;

                        if (chkOem.Checked && txtOem.Text == "")
                            chkOem.Checked = false;

                        // When nothing remains checked, no parameters are bound and the dataset is
                        // not cleared, so the grid keeps the previous results and the focus step
                        // below follows those old rows.
                        if (chkCodigo.Checked || chkDescripcion.Checked || chkOem.Checked)
                        {
                            
                            daBusqueda.SelectCommand.Parameters.Add("bcodigo", PgSqlType.Boolean).Value = this.chkCodigo.Checked;
                            daBusqueda.SelectCommand.Parameters.Add("bdescripcion", PgSqlType.Boolean).Value = this.chkDescripcion.Checked;
                            daBusqueda.SelectCommand.Parameters.Add("boem", PgSqlType.Boolean).Value = this.chkOem.Checked;
                            daBusqueda.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                            daBusqueda.SelectCommand.Parameters.Add("codigo", PgSqlType.Char).Value = this.txtCodigo.Text;
                            daBusqueda.SelectCommand.Parameters.Add("descripcion", PgSqlType.VarChar).Value = this.txtDescripcion.Text;
                            daBusqueda.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = this.txtOem.Text;
                            // The exchange rate and currency code are read from mcCambio's base
                            // currency at the moment of the search, together with the form's
                            // CodigoTipoPrecio.
                            daBusqueda.SelectCommand.Parameters.Add("cambio", PgSqlType.Numeric).Value = mcCambio.TasaBaseLocal;
                            daBusqueda.SelectCommand.Parameters.Add("codigotipoprecio", PgSqlType.Int).Value = CodigoTipoPrecio;
                            daBusqueda.SelectCommand.Parameters.Add("moneda", PgSqlType.Int).Value = mcCambio.Base.CodigoMoneda;
                            daBusqueda.SelectCommand.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = cuentaCredito;

                            // Clearing first makes the fill replace the previous result set
                            // instead of merging rows into it.
                            dsConsultaProducto1.Clear();

                            try
                            {
                                // Fill loads the producto table by name. The two colouring passes
                                // on the results control then mark rows by agreed price type and
                                // by equivalent codes, so they must run after the rows exist.
                                daBusqueda.Fill(dsConsultaProducto1, "producto");
                                cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                                cConsultaProducto1.Colorear_Codigos_Equivalentes();
                            }
                            catch (ConstraintException)
                            {
                                cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                                cConsultaProducto1.Colorear_Codigos_Equivalentes();
                            }
                        }

                        // With rows, focus moves to the results grid; with none, it returns to the
                        // code box for a new entry.
                        if (dsConsultaProducto1.producto.Rows.Count > 0)
                        {
                            this.cConsultaProducto1.grdDetalle.Focus();
                        }
                        else
                        {
                            txtCodigo.Focus();
                        }


                    }
                    else if (txtNumeroParte.Text.Trim() != "")
                    {

                        // The cross-reference form receives the connection, the trimmed part
                        // number, the OEM search option, the login and the branch. Its referencias
                        // grid is read before ShowDialog, so that grid is already populated when
                        // the constructor returns.
                        frmCodigoOEMReferenciasCruzadascs frm = new frmCodigoOEMReferenciasCruzadascs(pscConnection, txtNumeroParte.Text.Trim(), (int)this.opBusquedaOEM.Value,
                        ulUserLogin, sSucursal);
                        if (frm.grdDetalleReferencias.Rows.Count > 0)
                        {
                            // Only an OK result continues; cancelling leaves the dataset untouched
                            // but still reaches cargar_lista_con_rows_marcados at the end of the
                            // case.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                total_registros = 0;
                                cSqlTotalFilas = "";
                                CadenaBusqueda = "";
                                // The chosen code is counted as a prefix: a chosen code X12 also
                                // counts X123 and X12B.
                                cSqlTotalFilas = "select count(*) from public.producto where codigoproducto like :cadena || '%' ";

                                // The code comes from the active row of the referencias grid. A
                                // null or DBNull cell leaves CadenaBusqueda empty, and an empty
                                // prefix makes the count cover every product in public.producto.
                                if (frm.grdDetalleReferencias.ActiveRow.Cells["codigoproducto"].Value != null && frm.grdDetalleReferencias.ActiveRow.Cells["codigoproducto"].Value != System.DBNull.Value)
                                    CadenaBusqueda = frm.grdDetalleReferencias.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim();

                                try
                                {
                                    PgSqlCommand cmd = new PgSqlCommand(cSqlTotalFilas, pscConnection);
                                    // The same 100 and 500 thresholds as in the text search apply
                                    // to this count.
                                    cmd.Parameters.Add("cadena", PgSqlType.VarChar).Value = CadenaBusqueda;
                                    if (cmd.ExecuteScalar() != null)
                                        total_registros = Convert.ToInt32(cmd.ExecuteScalar());

                                    if (total_registros < 500)
                                    {
                                        if (total_registros > 100)
                                        {
                                            if (MessageBox.Show("La siguiente consulta afectara " + total_registros.ToString() + " registros" + "\n" + "Por lo tanto se necesitará mas tiempo para su procesamiento" + "\n" + "Desea aun Continuar?" + "\n" + "Presione [SI] para continuar" + "\n" + "Presion [NO] para afinar la busqueda", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                                { Cursor = Cursors.Arrow; cmdNuevo_Click(sender, e); return; }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Imposible realizar la siguiente consulta!" + "\n" + "Se necesita demasiado tiempo para devolver los resultados de " + total_registros.ToString() + " registros" + "\n" + "Intente afinar la busqueda!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        Cursor = Cursors.Arrow;
                                        cmdNuevo_Click(sender, e);
                                        return;
                                    }
                                }
                                catch (Exception) { }
                                // The mixed query here has the same text as in the other searches
                                // and no exact-code filter.
                                if (b_Es_Consulta_Mixta)
                                {
                                    Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_todos_precios(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 1 + " , :codigotipoprecio,:moneda);";
                                }
                                else
                                {
                                    // Unlike the text search, any type other than Delegacion and
                                    // Centenario sends 3 here. The v3 result is also narrowed to
                                    // rows whose trimmed codigoproducto equals the chosen code
                                    // exactly, which drops any other code the function returns.
                                    if (tFacturacion == TipoFacturacion.Delegacion)
                                    {
                                        Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 1 + " , :codigotipoprecio,:moneda, :cuentacredito) where btrim(codigoproducto) = :codigoproducto;";
                                    }
                                    else if (tFacturacion == TipoFacturacion.Centenario)
                                    {
                                        Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 2 + " , :codigotipoprecio,:moneda, :cuentacredito) where btrim(codigoproducto) = :codigoproducto;";
                                    }
                                    else
                                    {
                                        Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 3 + " , :codigotipoprecio,:moneda, :cuentacredito) where btrim(codigoproducto) = :codigoproducto;";
                                    }
                                }

                                daBusqueda = new PgSqlDataAdapter(Query, pscConnection);
                                // Only the code flag is true, so CadenaBusqueda drives the
                                // function. The description and OEM box texts are still passed,
                                // with their flags set to false.
                                daBusqueda.SelectCommand.Parameters.Add("bcodigo", PgSqlType.Boolean).Value = true;
                                daBusqueda.SelectCommand.Parameters.Add("bdescripcion", PgSqlType.Boolean).Value = false;
                                daBusqueda.SelectCommand.Parameters.Add("boem", PgSqlType.Boolean).Value = false;
                                daBusqueda.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal;
                                daBusqueda.SelectCommand.Parameters.Add("codigo", PgSqlType.Char).Value = CadenaBusqueda;

                                // Bound for the exact-match WHERE clause appended to the v3 query
                                // texts above.
                                daBusqueda.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = CadenaBusqueda;

                                daBusqueda.SelectCommand.Parameters.Add("descripcion", PgSqlType.VarChar).Value = this.txtDescripcion.Text;
                                daBusqueda.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = this.txtOem.Text;
                                daBusqueda.SelectCommand.Parameters.Add("cambio", PgSqlType.Numeric).Value = mcCambio.TasaBaseLocal;
                                daBusqueda.SelectCommand.Parameters.Add("codigotipoprecio", PgSqlType.Int).Value = CodigoTipoPrecio;
                                daBusqueda.SelectCommand.Parameters.Add("moneda", PgSqlType.Int).Value = mcCambio.Base.CodigoMoneda;
                                daBusqueda.SelectCommand.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = cuentaCredito;
                                // Cleared just before the fill, after every early-return check has
                                // passed, so a refused or declined search keeps the old rows.
                                dsConsultaProducto1.Clear();

                                try
                                {
                                    daBusqueda.Fill(dsConsultaProducto1, "producto");
                                    cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                                    cConsultaProducto1.Colorear_Codigos_Equivalentes();
                                }
                                catch (ConstraintException)
                                {
                                    cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                                    cConsultaProducto1.Colorear_Codigos_Equivalentes();
                                }
                                if (dsConsultaProducto1.producto.Rows.Count > 0)
                                {
                                    this.cConsultaProducto1.grdDetalle.Focus();
                                }
                                else
                                {
                                    // No rows sends focus back to the part number box for another
                                    // try.
                                    txtNumeroParte.Focus();
                                }
                            }
                        }//if (frm.grdDetalleReferencias.Rows.Count > 0)
                        else
                        {
                            // With no cross references for the part number, frmDialogoAportacion
                            // is shown, and its TipoAportacionSeleccionada decides which follow-up
                            // form opens, if any.
                            frmDialogoAportacion frm2 = new frmDialogoAportacion();
                            if (frm2.ShowDialog() == DialogResult.OK)
                            {
                                // A second connection is built from the shared one's connection
                                // string, with the password copied separately, and opened for the
                                // child form. It is closed after the switch, and also in the
                                // Manual abort path before returning.
                                PgSqlConnection cnn = new PgSqlConnection(pscConnection.ConnectionString);
                                cnn.Password = pscConnection.Password;
                                cnn.Open();
                                switch (frm2.TipoAportacionSeleccionada)
                                {
                                    // Manual requires a login with an employee object. After one
                                    // retry through OnMandarConnection, a login that is still
                                    // missing aborts the whole handler, skipping the marked-row
                                    // list and the column permission step.
                                    case frmDialogoAportacion.TipoAportacion.Manual:
                                        if (ulUserLogin == null || ulUserLogin.EmpleadoObj == null)
                                            OnMandarConnection(new object(), new EventArgs());

                                        if (ulUserLogin == null || ulUserLogin.EmpleadoObj == null)
                                        {
                                            MessageBox.Show("Es necesario reabrir la ventana" + "\n" + " intente nuevamente (UserLogin esta nulo.)");
                                            cnn.Close();
                                            Cursor = Cursors.Arrow;
                                            return;
                                        }

                                        // The last constructor argument is 2 for Manual and 1 for
                                        // LaserCat below. The part number is passed as typed,
                                        // without trimming.
                                        frmAportacionManual frm3 = new frmAportacionManual(cnn, sSucursal,
                                            txtNumeroParte.Text, ulUserLogin, 2);
                                        frm3.ShowDialog();
                                        frm3.Dispose();
                                        break;
                                    case frmDialogoAportacion.TipoAportacion.LaserCat:
                                        // LaserCat retries the login request the same way but
                                        // opens the form whatever the outcome of that retry.
                                        if (ulUserLogin == null || ulUserLogin.EmpleadoObj == null)
                                            OnMandarConnection(new object(), new EventArgs());
                                        frmAportacionManual frmL = new frmAportacionManual(cnn, sSucursal,
                                            txtNumeroParte.Text, ulUserLogin, 1);
                                        // ShowDialog is skipped if the form disposed itself before
                                        // it could be shown; Dispose runs in both cases.
                                        if (!frmL.IsDisposed)
                                            frmL.ShowDialog();
                                        frmL.Dispose();

                                        break;
                                    default: break;
                                }

                                // Reached after either follow-up form closes, or directly for any
                                // other TipoAportacion value.
                                cnn.Close();


                                txtNumeroParte.Focus();
                            }
                            else
                            {
                                txtNumeroParte.Focus();
                            }
                            frm2.Dispose();
                        }
                    }
                    else
                    {
                        MessageBox.Show("¡Ingrese un Numero de Parte Valido!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtNumeroParte.Focus();
                    }

                    // Runs after every outcome of this tab that did not return early, including a
                    // cancelled dialog, an empty search or the contribution path.
                    cConsultaProducto1.cargar_lista_con_rows_marcados();
                    break;
                // The ReferenciaCruzada tab runs the same cross-reference flow as a non-empty part
                // number on the Normal tab, with two differences: the main query has no exact-code
                // filter, and an empty lookup shows a warning instead of the contribution dialog.
                case "ReferenciaCruzada":
                    if (txtNumeroParte.Text.Trim() != "")
                    {

                        frmCodigoOEMReferenciasCruzadascs frm = new frmCodigoOEMReferenciasCruzadascs(pscConnection, txtNumeroParte.Text.Trim(), (int)this.opBusquedaOEM.Value,
                    ulUserLogin, sSucursal);
                        if (frm.grdDetalleReferencias.Rows.Count > 0)
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                total_registros = 0;
                                cSqlTotalFilas = "";
                                CadenaBusqueda = "";
                                cSqlTotalFilas = "select count(*) from public.producto where codigoproducto like :cadena || '%' ";

                                if (frm.grdDetalleReferencias.ActiveRow.Cells["codigoproducto"].Value != null && frm.grdDetalleReferencias.ActiveRow.Cells["codigoproducto"].Value != System.DBNull.Value)
                                    CadenaBusqueda = frm.grdDetalleReferencias.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim();

                                try
                                {
                                    PgSqlCommand cmd = new PgSqlCommand(cSqlTotalFilas, pscConnection);
                                    cmd.Parameters.Add("cadena", PgSqlType.VarChar).Value = CadenaBusqueda;
                                    if (cmd.ExecuteScalar() != null)
                                        total_registros = Convert.ToInt32(cmd.ExecuteScalar());

                                    if (total_registros < 500)
                                    {
                                        if (total_registros > 100)
                                        {
                                            if (MessageBox.Show("La siguiente consulta afectara " + total_registros.ToString() + " registros" + "\n" + "Por lo tanto se necesitará mas tiempo para su procesamiento" + "\n" + "Desea aun Continuar?" + "\n" + "Presione [SI] para continuar" + "\n" + "Presion [NO] para afinar la busqueda", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Information,MessageBoxDefaultButton.Button2) == DialogResult.No)
                                                {Cursor = Cursors.Arrow; cmdNuevo_Click(sender, e); return;}
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Imposible realizar la siguiente consulta!" + "\n" + "Se necesita demasiado tiempo para devolver los resultados de " + total_registros.ToString() + " registros" + "\n" + "Intente afinar la busqueda!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        Cursor = Cursors.Arrow;
                                        cmdNuevo_Click(sender, e);
                                        return;
                                    }
                                }
                                catch (Exception) { }
                                if (b_Es_Consulta_Mixta)
                                {
                                    Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_todos_precios(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 1 + " , :codigotipoprecio,:moneda);";
                                }
                                else
                                {
                                    // Delegacion sends 1, Centenario sends 2 and every other type
                                    // sends 3. The function's whole result for the chosen code is
                                    // loaded.
                                    if (tFacturacion == TipoFacturacion.Delegacion)
                                    {
                                        Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 1 + " , :codigotipoprecio,:moneda, :cuentacredito);";
                                    }
                                    else if (tFacturacion == TipoFacturacion.Centenario)
                                    {
                                        Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 2 + " , :codigotipoprecio,:moneda, :cuentacredito);";
                                    }
                                    else
                                    {
                                        Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 3 + " , :codigotipoprecio,:moneda, :cuentacredito);";
                                    }
                                }

                                daBusqueda = new PgSqlDataAdapter(Query, pscConnection);
                                daBusqueda.SelectCommand.Parameters.Add("bcodigo", PgSqlType.Boolean).Value = true;
                                daBusqueda.SelectCommand.Parameters.Add("bdescripcion", PgSqlType.Boolean).Value = false;
                                daBusqueda.SelectCommand.Parameters.Add("boem", PgSqlType.Boolean).Value = false;
                                daBusqueda.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal;
                                // The chosen code is the only search input. No codigoproducto
                                // parameter is bound, because these query texts have no
                                // exact-match filter.
                                daBusqueda.SelectCommand.Parameters.Add("codigo", PgSqlType.Char).Value = CadenaBusqueda;
                                daBusqueda.SelectCommand.Parameters.Add("descripcion", PgSqlType.VarChar).Value = this.txtDescripcion.Text;
                                daBusqueda.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = this.txtOem.Text;
                                daBusqueda.SelectCommand.Parameters.Add("cambio", PgSqlType.Numeric).Value = mcCambio.TasaBaseLocal;
                                daBusqueda.SelectCommand.Parameters.Add("codigotipoprecio", PgSqlType.Int).Value = CodigoTipoPrecio;
                                daBusqueda.SelectCommand.Parameters.Add("moneda", PgSqlType.Int).Value = mcCambio.Base.CodigoMoneda;
                                daBusqueda.SelectCommand.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = cuentaCredito;
                                dsConsultaProducto1.Clear();

                                try
                                {
                                    daBusqueda.Fill(dsConsultaProducto1, "producto");
                                    cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                                    cConsultaProducto1.Colorear_Codigos_Equivalentes();
                                }
                                catch (ConstraintException)
                                {
                                    cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                                    cConsultaProducto1.Colorear_Codigos_Equivalentes();
                                }

                                if (dsConsultaProducto1.producto.Rows.Count > 0)
                                {
                                    this.cConsultaProducto1.grdDetalle.Focus();
                                }
                                else
                                {
                                    txtNumeroParte.Focus();
                                }
                            }
                        }//fin if(frm.grdDetalleReferencias.Rows.Count>0)
                        else
                        {
                            
                            // An empty referencias grid ends the tab with a warning, and the
                            // dataset keeps its previous contents.
                            CajasdeMensajes.AvisoPrecaucion("La busqueda no devolvio ningun resultado");
                            txtNumeroParte.Focus();
                        
                        }
                    }//if(txtNumeroParte.Text.Trim()!="")
                    else
                    {
                        // An empty or whitespace part number on this tab shows a prompt and runs
                        // no search.
                        MessageBox.Show("¡Ingrese un Numero de Parte Valido!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtNumeroParte.Focus();
                    }


                    cConsultaProducto1.cargar_lista_con_rows_marcados();
                    break;
                // On the PropiedadesProducto tab, each row of propiedades_producto in dsProducto1
                // yields one list of product codes. The lists are then combined with the operator
                // chosen in opOperadorLogico.
                case "PropiedadesProducto":


                    if (this.grdDetallePropiedades.Rows.Count > 0)
                    {
                        ArrayList ar = new ArrayList();
                        String s = "";
                        foreach (dsProducto.propiedades_productoRow row in this.dsProducto1.propiedades_producto.Rows)
                        {

                            // GenerarQueryBusquedaPropiedades returns finished SQL text for the
                            // property id, value and unit, which runs without parameters. The
                            // first column of each result row is read as a string and trimmed.
                            s = GenerarQueryBusquedaPropiedades(row.propiedadid, row.valor, Convert.ToInt32(row.unidadid));
                            PgSqlCommand cmdTemp = new PgSqlCommand(s, pscConnection);
                            ArrayList ar2 = new ArrayList();
                            PgSqlDataReader dr = cmdTemp.ExecuteReader();
                            while (dr.Read())
                            { ar2.Add(dr.GetString(0).Trim()); }
                            dr.Close();
                            // Properties that match no product are left out of ar, so they neither
                            // add to an OR nor empty an AND. For example, lists {X,Y}, {Y,Z} and
                            // an empty one give OR {X,Y,Z} and AND {Y}, because AND only checks
                            // against the two non-empty lists.
                            if (ar2.Count > 0)
                            {
                                ar.Add(ar2);
                            }
                        }


                        ArrayList ar3 = new ArrayList();
                        // An operator value of 1 means union and 2 means intersection. Any other
                        // value leaves ar3 empty, which ends in the warning about selecting a
                        // property.
                        switch (Convert.ToInt32(this.opOperadorLogico.Value))
                        {
                            case 1://or
                                foreach (Object o in ar)
                                {
                                    // The union keeps first-seen order and drops duplicates with
                                    // Contains, a linear scan of ar3 for each code.
                                    foreach (String str in (ArrayList)o)
                                    {
                                        if (!ar3.Contains(str)) { ar3.Add(str); }
                                    }
                                }
                                break;
                            case 2://and
                                foreach (Object o in ar)
                                {
                                    foreach (String str in (ArrayList)o)
                                    {
                                        // sumador counts how many lists contain the code. A list
                                        // holding the same code twice still counts once, because
                                        // Contains is checked per list. The code is kept only when
                                        // the count equals ar.Count, meaning it appears in every
                                        // non-empty list.
                                        int sumador = 0;
                                        foreach (Object ojo in ar)
                                        {
                                            if (((ArrayList)ojo).Contains(str)) { sumador++; }
                                        }
                                        if (sumador == ar.Count && !ar3.Contains(str)) { ar3.Add(str); }
                                    }
                                }
                                break;
                        }


                        // The dataset is cleared before it is known whether any code survived, so
                        // an empty combination leaves the grid empty instead of showing the
                        // previous results.
                        dsConsultaProducto1.Clear();

                        if (b_Es_Consulta_Mixta)
                        {
                            Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_todos_precios(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 1 + " , :codigotipoprecio,:moneda);";
                        }
                        else
                        {
                            // The v3_array variant takes the code list as a thirteenth argument.
                            // Delegacion sends 1, Centenario sends 2 and any other type sends 3.
                            if (tFacturacion == TipoFacturacion.Delegacion)
                            {
                                Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3_array(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 1 + " , :codigotipoprecio,:moneda, :cuentacredito, :arraycodigos);";
                            }
                            else if (tFacturacion == TipoFacturacion.Centenario)
                            {
                                Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3_array(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 2 + " , :codigotipoprecio,:moneda, :cuentacredito, :arraycodigos);";
                            }
                            else
                            {
                                Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3_array(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 3 + " , :codigotipoprecio,:moneda, :cuentacredito, :arraycodigos);";
                            }
                        }

                        PgSqlDataAdapter pgCommand = new PgSqlDataAdapter(Query, pscConnection);

                        pgCommand.SelectCommand.Parameters.Add("bcodigo", PgSqlType.Boolean).Value = true;
                        pgCommand.SelectCommand.Parameters.Add("bdescripcion", PgSqlType.Boolean).Value = false;
                        pgCommand.SelectCommand.Parameters.Add("boem", PgSqlType.Boolean).Value = false;
                        pgCommand.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal;
                        // Code, description and OEM are passed as empty strings with only the code
                        // flag true, and the candidate codes travel in arraycodigos instead.
                        pgCommand.SelectCommand.Parameters.Add("codigo", PgSqlType.Char).Value = "";
                        pgCommand.SelectCommand.Parameters.Add("descripcion", PgSqlType.VarChar).Value = "";
                        pgCommand.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = "";
                        pgCommand.SelectCommand.Parameters.Add("cambio", PgSqlType.Numeric).Value = mcCambio.TasaBaseLocal;
                        pgCommand.SelectCommand.Parameters.Add("codigotipoprecio", PgSqlType.Int).Value = CodigoTipoPrecio;
                        pgCommand.SelectCommand.Parameters.Add("moneda", PgSqlType.Int).Value = mcCambio.Base.CodigoMoneda;
                        pgCommand.SelectCommand.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = cuentaCredito;

                        // This loop builds a brace-delimited array literal, with each code wrapped
                        // in single quotes and commas between them. For ar3 = [A1, B2], i = 2: A1
                        // gives "{'A1'," because i2 = 1 < 2, B2 adds "'B2'" with no comma, and the
                        // closing brace makes "{'A1','B2'}". An empty ar3 leaves the string empty.
                        String arrayCodigos = "";
                        int i = ar3.Count;
                        int i2 = 0;
                        foreach (String o in ar3)
                        {
                            i2++;
                            if (arrayCodigos == "")
                            {
                                arrayCodigos = "{";
                            }
                            arrayCodigos += "'" + o + "'";
                            if (i2 < i)
                            {
                                arrayCodigos += ",";
                            }
                        }
                        if (arrayCodigos != "")
                        {
                            arrayCodigos += "}";
                        }
                        if (arrayCodigos != "")
                        {
                            // The literal string is bound as a PgSqlType.Array parameter only when
                            // at least one code exists; otherwise no query runs.
                            pgCommand.SelectCommand.Parameters.Add("arraycodigos", PgSqlType.Array).Value = arrayCodigos;

                            try
                            {
                                pgCommand.Fill(dsConsultaProducto1, "producto");
                                cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                                cConsultaProducto1.Colorear_Codigos_Equivalentes();
                            }
                            catch (ConstraintException)
                            {
                                cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                                cConsultaProducto1.Colorear_Codigos_Equivalentes();
                            }
                            if (dsConsultaProducto1.producto.Rows.Count > 0)
                            {
                                this.cConsultaProducto1.grdDetalle.Focus();
                            }
                            else
                            {
                                // Zero rows from the function shows a warning and moves focus to
                                // the property category combo.
                                AlertasSistema.Exclamation("¡No se encontro ningun producto!");
                                cmbCategoriaPropiedad.Focus();
                            }
                        }
                        else
                        {
                            // Reached when no code survived the combination: no property matched,
                            // the AND intersection was empty, or the operator value was neither 1
                            // nor 2.
                            AlertasSistema.Exclamation("Debe seleccionar por lo menos una propiedad para comenzar la busqueda de productos...");
                            cmbCategoria.Focus();
                        }
                    }
                    else
                    {
                        // Reached when the properties grid has no rows; no query runs and nothing
                        // is cleared.
                        AlertasSistema.Exclamation("La combinacion de parametros no devolvio resultados.");
                    }

                    cConsultaProducto1.cargar_lista_con_rows_marcados();
                    break;
                // The BusquedaCategorizada tab builds a code prefix from the four cascading
                // combos, counts matches like the other searches, and passes the prefix as the
                // code argument.
                case "BusquedaCategorizada":
                    bool valor = false;
                    // The family value must be neither DBNull nor null; the other three combos use
                    // the same test in a single expression.
                    if (cmbFamilia.Value != System.DBNull.Value)
                    {
                        valor = cmbFamilia.Value != null;
                    }

                    bool val = cmbCategoria.Value != System.DBNull.Value && cmbCategoria.Value != null;
                    bool val1 = cmbClase.Value != System.DBNull.Value && cmbClase.Value != null;
                    bool val2 = cmbSubClase.Value != System.DBNull.Value && cmbSubClase.Value != null;



                    String cCodigoMascara = "";
                    // Each level is appended only if every higher level is set, so a subclass
                    // without a class is ignored. For example, family 10, category A, no class and
                    // subclass 7 give 10-A.
                    if (valor)
                    {
                        cCodigoMascara = cCodigoMascara + cmbFamilia.Value.ToString() + "-";

                        if (val)
                        {
                            cCodigoMascara = cCodigoMascara + cmbCategoria.Value.ToString();
                            if (val1)
                            {
                                cCodigoMascara = cCodigoMascara + cmbClase.Value.ToString();
                                if (val2)
                                {
                                    cCodigoMascara = cCodigoMascara + cmbSubClase.Value.ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        //si la Familia == false no procesar!
                        Cursor = Cursors.Arrow;
                        // No family means no search at all: the handler returns before counting,
                        // loading, marking rows or running the column permission step.
                        return;
                    }



                    //debe de haber un codigo...
                    total_registros = 0;
                    cSqlTotalFilas = "";
                    CadenaBusqueda = "";
                    // Here the % is added in code rather than in SQL, so 10-A becomes 10-A% and
                    // counts every code starting with it. The main query's code argument receives
                    // the prefix without the %.
                    if (cCodigoMascara != "")
                    {
                        cSqlTotalFilas = "select count(*) from public.producto where codigoproducto like :cadena ";
                        CadenaBusqueda = cCodigoMascara + "%";
                    }
                    // As in the other searches, a failed count is ignored and leaves
                    // total_registros at 0.
                    try
                    {
                        PgSqlCommand cmd = new PgSqlCommand(cSqlTotalFilas, pscConnection);
                        cmd.Parameters.Add("cadena", PgSqlType.VarChar).Value = CadenaBusqueda;
                        if (cmd.ExecuteScalar() != null)
                            total_registros = Convert.ToInt32(cmd.ExecuteScalar());

                        if (total_registros < 500)
                        {
                            if (total_registros > 100)
                            {
                                if (MessageBox.Show("La siguiente consulta afectara " + total_registros.ToString() + " registros" + "\n" + "Por lo tanto se necesitará mas tiempo para su procesamiento" + "\n" + "Desea aun Continuar?" + "\n" + "Presione [SI] para continuar" + "\n" + "Presion [NO] para afinar la busqueda", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    { Cursor = Cursors.Arrow; cmdNuevo_Click(sender, e); return; }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Imposible realizar la siguiente consulta!" + "\n" + "Se necesita demasiado tiempo para devolver los resultados de " + total_registros.ToString() + " registros" + "\n" + "Intente afinar la busqueda!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Cursor = Cursors.Arrow;
                            cmdNuevo_Click(sender, e);
                            return;
                        }
                    }
                    catch (Exception) { }
                    if (b_Es_Consulta_Mixta)
                    {
                        Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_todos_precios(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 1 + " , :codigotipoprecio,:moneda);";

                    }
                    else
                    {
                        if (tFacturacion == TipoFacturacion.Delegacion)
                        {
                            Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 1 + " , :codigotipoprecio,:moneda, :cuentacredito);";
                        }
                        else if (tFacturacion == TipoFacturacion.Centenario)
                        {
                            Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 2 + " , :codigotipoprecio,:moneda, :cuentacredito);";

                        }
                        else
                        {
                            Query = "SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_v3(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, " + 3 + " , :codigotipoprecio,:moneda, :cuentacredito);";
                        }
                    }

                    daBusqueda = new PgSqlDataAdapter(Query, pscConnection);

                    daBusqueda.SelectCommand.Parameters.Add("bcodigo", PgSqlType.Boolean).Value = true;
                    daBusqueda.SelectCommand.Parameters.Add("bdescripcion", PgSqlType.Boolean).Value = false;
                    daBusqueda.SelectCommand.Parameters.Add("boem", PgSqlType.Boolean).Value = false;
                    daBusqueda.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal;
                    // The prefix is the only search input, with only the code flag true.
                    daBusqueda.SelectCommand.Parameters.Add("codigo", PgSqlType.Char).Value = cCodigoMascara;
                    daBusqueda.SelectCommand.Parameters.Add("descripcion", PgSqlType.VarChar).Value = this.txtDescripcion.Text;
                    daBusqueda.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = this.txtOem.Text;
                    daBusqueda.SelectCommand.Parameters.Add("cambio", PgSqlType.Numeric).Value = mcCambio.TasaBaseLocal;
                    daBusqueda.SelectCommand.Parameters.Add("codigotipoprecio", PgSqlType.Int).Value = CodigoTipoPrecio;
                    daBusqueda.SelectCommand.Parameters.Add("moneda", PgSqlType.Int).Value = mcCambio.Base.CodigoMoneda;
                    daBusqueda.SelectCommand.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = cuentaCredito;

                    dsConsultaProducto1.Clear();

                    try
                    {
                        daBusqueda.Fill(dsConsultaProducto1, "producto");
                        cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                        cConsultaProducto1.Colorear_Codigos_Equivalentes();
                    }
                    catch (ConstraintException)
                    {
                        cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                        cConsultaProducto1.Colorear_Codigos_Equivalentes();
                    }

                    if (dsConsultaProducto1.producto.Rows.Count > 0)
                    {
                        this.cConsultaProducto1.grdDetalle.Focus();
                    }
                    else
                    {
                        // Zero rows shows a warning and puts focus on the family combo.
                        AlertasSistema.Exclamation("¡No se encontro ningun producto!");
                        cmbFamilia.Focus();
                    }
                    cConsultaProducto1.cargar_lista_con_rows_marcados();
                    break;
            }

            #region Bug #1604 - Mostrar una columna dependiendo de permiso del usuario

            // Permission step for the results grid: a database function decides per user whether
            // the costo, oem and origen columns are shown in both band 0 and band 1 of grdDetalle.
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from public.ft_puede_ver_columnas_de_costo_y_origen_consulta_producto (:p_usuario);", pscConnection);
                // The user name is trimmed before binding.
                cmd.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = sUser.Trim();
                // A null result converts to false and a DBNull result throws. Either of those, or
                // any other exception, ends with the columns hidden.
                if (Convert.ToBoolean(cmd.ExecuteScalar()))
                {
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = false;
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["costo"].Hidden = false;
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["oem"].Hidden = false;
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["oem"].Hidden = false;
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["origen"].Hidden = false;
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["origen"].Hidden = false;
                }
                else
                {
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = true;
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["costo"].Hidden = true;
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["oem"].Hidden = true;
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["oem"].Hidden = true;
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["origen"].Hidden = true;
                    cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["origen"].Hidden = true;
                }
            }
            catch (Exception)
            {
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = true;
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["costo"].Hidden = true;
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["oem"].Hidden = true;
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["oem"].Hidden = true;
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["origen"].Hidden = true;
                cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["origen"].Hidden = true;
            }

            #endregion

            // Restored last, after the permission step, so the wait cursor covers the whole
            // search.
            Cursor = Cursors.Arrow;


        }
    }
}
