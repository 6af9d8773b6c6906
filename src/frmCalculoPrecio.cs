/*
 * Looks up the pricing breakdown of one product at one branch and shows it in read-only editors.
 * The constructor loads the active branches into the branch combo and then selects the branch
 * passed in. Leaving the product code field raises Validating, which calls ProductoInfoCargada to
 * query producto_detallar_precio and copy each result column into its editor by position. Changing
 * the branch reruns that check, Nueva clears every field, and Editar opens the offer-discount
 * dialog and reloads the product when the dialog returns OK. All database work uses the one
 * PgSqlConnection handed in by the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Utilitario;
using AccesoDatos;

namespace Galnelin.Bodega
{
    public class frmCalculoPrecio : Form
    {
        /// <summary>
        /// Connection supplied by the caller and used by the branch load, the product lookup and
        /// the edit dialog; this form never opens, closes or disposes it.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOem;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCostoLempiras;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtImptoArancelario;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtFleteYManejo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCostoEnDolares;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtUtilidadMayorista;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtUtilidadFlota;
        /// <summary>
        /// Shows the utilidaddetalle column, read at position 7.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtUtilidadDetakke;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDescuentoOferta;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtUtilidadAdicional;
        private System.Windows.Forms.GroupBox groupBox6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrecioVentaMayorista;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrecioVentaFlota;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrecioVentaDetalle;
        private Infragistics.Win.Misc.UltraButton cmdNuevaConsulta;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaFin;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaInicio;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private System.Windows.Forms.GroupBox groupBox7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtFactorCambio;
        private System.Windows.Forms.GroupBox groupBox8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrecioConfiguradoEn;
        private System.Windows.Forms.GroupBox groupBox9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMayoristaContado;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtFlotaContado;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDetalleContado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMayoristaCredito;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtFlotaCredito;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDetalleCredito;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraButton cmdEditar;

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before CargarSucursales
        /// binds the combo, and the combo needs its data source before pSucursal can be selected as
        /// its Value.
        /// </summary>
        public frmCalculoPrecio(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            CargarSucursales();
            cmbSucursal.Value = pSucursal;

        }

        /// <summary>
        /// Loads only branches whose activa flag is true, sorted by code. The combo displays
        /// descripcion, but its Value is the sucursal code, which the product query later sends as
        /// a parameter.
        /// </summary>
        private void CargarSucursales()
        {
            var psDataAdapter = new PgSqlDataAdapter("select sucursal,descripcion from public.localidades where activa order by sucursal", psConnection);
            var dtSucursales = new DataTable("dt1");
            psDataAdapter.Fill(dtSucursales);

            cmbSucursal.DataSource = dtSucursales;
            cmbSucursal.DisplayMember = "descripcion";
            cmbSucursal.ValueMember = "sucursal";

        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Moving focus to the Nueva button makes the code field lose focus, which raises its
        /// Validating event and so loads the product; a second Enter would then press Nueva and
        /// clear the form.
        /// </summary>
        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdNuevaConsulta.Focus();
            }
        }

        /// <summary>
        /// Resets the display: text editors go to DBNull and numeric editors to 0. The date combos
        /// and the branch selection are left as they were.
        /// </summary>
        private void cmdNuevaConsulta_Click(object sender, EventArgs e)
        {
            txtOem.Value = DBNull.Value;
            txtDescripcion.Value = DBNull.Value;
            txtCostoEnDolares.Value = 0;
            txtCostoLempiras.Value = 0;
            txtDescuentoOferta.Value = 0;
            txtFleteYManejo.Value = 0;
            txtImptoArancelario.Value = 0;
            txtPrecioVentaDetalle.Value = 0;
            txtPrecioVentaFlota.Value = 0;
            txtPrecioVentaMayorista.Value = 0;
            txtUtilidadAdicional.Value = 0;
            txtUtilidadDetakke.Value = 0;
            txtUtilidadFlota.Value = 0;
            txtFactorCambio.Value = 0;
            	txtFactorCambio.Value = 0;
                        txtDetalleContado.Value = 0;
                        txtDetalleCredito.Value = 0;
                        txtFlotaContado.Value = 0;
                        txtFlotaCredito.Value = 0;
                        txtMayoristaContado.Value = 0;
                        txtMayoristaCredito.Value = 0;
            
            txtPrecioConfiguradoEn.Value = DBNull.Value;
            txtUtilidadMayorista.Value = 0;

            // The code is cleared last and given focus; because it is empty, the next Validating
            // skips the lookup.
            txtCodigoProducto.Value = DBNull.Value;
            txtCodigoProducto.Focus();
            
            
        }

        /// <summary>
        /// Every time the form is activated, focus returns to the code field so a code can be typed
        /// at once.
        /// </summary>
        private void frmCalculoPrecio_Activated(object sender, EventArgs e)
        {
            txtCodigoProducto.Focus();
        }

        private void txtCodigoProducto_Enter(object sender, EventArgs e)
        {
            // Selecting all lets a newly typed code replace the previous one.
            txtCodigoProducto.SelectAll();
        }

        private void txtCodigoProducto_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// A null, DBNull, empty or whitespace-only code passes without a query, so the user can
        /// leave a blank field. For any other code, when no row is found, the user is warned and
        /// e.Cancel keeps focus in the field. When a row is found, its values are already on screen
        /// as a side effect of the check.
        /// </summary>
        private void txtCodigoProducto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtCodigoProducto.Value != null && txtCodigoProducto.Value != DBNull.Value && txtCodigoProducto.Value.ToString().Trim() != "")
            {
                if (!ProductoInfoCargada(txtCodigoProducto.Value.ToString()))
                {
                    AlertasSistema.Exclamation("Este producto no existe");
                    e.Cancel = true;
                }}}

        /// <summary>
        /// Returns true after filling every editor from the first row, or false without touching
        /// the editors when no row comes back. Values are read by position, so the select list
        /// order must match the indexes below; column 0, codigoproducto, is selected but never
        /// read.
        /// </summary>
        private bool ProductoInfoCargada(string sCodigoProducto)
        {
            var psCommand = new PgSqlCommand("select   codigoproducto ,           oem ,                      descripcion ,              costodolares ,             fleteymanejo ,             impuestoarancelario ,           costolempiras ,           utilidaddetalle ,             utilidadflota ,               utilidadmayorista ,           oferta ,                      fechainicio ,                 fechafinal ,                  utilidadadicional ,           preciodetalle ,               precioflota ,                 preciomayorista,               cambiodolar,                      nivelconfiguracionprecio,             maximodescuentodetallecontado,            maximodescuentodetallecredito,            maximodescuentoflotacontado,              maximodescuentoflotacredito,              maximodescuentomayoristacontado,          maximodescuentomayoristacredito " +" from autorizaciones_precio.producto_detallar_precio (:codigoproducto, :sucursal)", psConnection);

          psCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto;
          // Sends the combo's Value, which is the branch code from ValueMember, not its
          // description.
          psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
          // The using block disposes the reader even on an early return, freeing the connection
          // for the next command.
          using (var rResultado = psCommand.ExecuteReader())
          {
            // Only the first row is read; any further rows are ignored.
            if (rResultado.Read())
            {
                txtOem.Value = rResultado.GetString(1);
                txtDescripcion.Value = rResultado.GetString(2);
                txtCostoEnDolares.Value = rResultado.GetDecimal(3);
                txtFleteYManejo.Value = rResultado.GetDecimal(4);
                txtImptoArancelario.Value = rResultado.GetDecimal(5);
                txtCostoLempiras.Value = rResultado.GetDecimal(6);
                txtUtilidadDetakke.Value = rResultado.GetDecimal(7);
                txtUtilidadFlota.Value = rResultado.GetDecimal(8);
                txtUtilidadMayorista.Value = rResultado.GetDecimal(9);
                txtDescuentoOferta.Value = rResultado.GetDecimal(10);
                // These offer dates replace the ones on screen, and Editar later passes them on to
                // the dialog.
                cmbFechaInicio.Value = rResultado.GetDateTime(11);
                cmbFechaFin.Value = rResultado.GetDateTime(12);
                txtUtilidadAdicional.Value = rResultado.GetDecimal(13);
                txtPrecioVentaDetalle.Value = rResultado.GetDecimal(14);
                txtPrecioVentaFlota.Value = rResultado.GetDecimal(15);
                txtPrecioVentaMayorista.Value = rResultado.GetDecimal(16);
                txtFactorCambio.Value = rResultado.GetDecimal(17);
                // Position 18 is nivelconfiguracionprecio, shown as text.
                txtPrecioConfiguradoEn.Value = rResultado.GetString(18);
              	// Positions 19 to 24 are the maximum discounts, in this order: retail cash, retail
              	// credit, fleet cash, fleet credit, wholesale cash, wholesale credit.
              	txtDetalleContado.Value = rResultado.GetDecimal(19);
              	txtDetalleCredito.Value = rResultado.GetDecimal(20);
              	txtFlotaContado.Value = rResultado.GetDecimal(21);
              	txtFlotaCredito.Value = rResultado.GetDecimal(22);
              	txtMayoristaContado.Value = rResultado.GetDecimal(23);
              	txtMayoristaCredito.Value = rResultado.GetDecimal(24);

                return true;
            }
            else
            {
                return false;
            }
          }
        }

        /// <summary>
        /// Re-queries the current code for the newly selected branch. The CancelEventArgs is local,
        /// so when the product is missing at that branch the user sees only the warning and focus
        /// is not held. During construction the code is still empty, so no query runs.
        /// </summary>
        private void cmbSucursal_ValueChanged(object sender, EventArgs e)
        {
            var oEventArgs = new System.ComponentModel.CancelEventArgs(false);
           txtCodigoProducto_Validating(sender, oEventArgs);
        }

        private void cmbSucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the branch combo moves on to the code field.
            if (e.KeyCode == Keys.Enter)
            {
                txtCodigoProducto.Focus();
            }
        }

        /// <summary>
        /// Convert.ToString turns a null Value into "", so a blank or missing code does nothing.
        /// Otherwise the trimmed code, the description, both offer dates and the discount go to the
        /// dialog. On OK the product is reloaded to show the saved values, and the lookup result is
        /// not checked.
        /// </summary>
        private void cmdEditar_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(txtCodigoProducto.Value).Trim() == "")
            {
                return;
            }
            // The DateTime casts need both date combos to hold dates, which the designer defaults
            // or the last lookup provide.
            var odlgDatos = new frmMantenimientoDescuentoEnOferta(psConnection, txtCodigoProducto.Value.ToString().Trim() , txtDescripcion.Value.ToString(),(DateTime)cmbFechaInicio.Value,(DateTime)cmbFechaFin.Value, Convert.ToDecimal(txtDescuentoOferta.Value));
            if (odlgDatos.ShowDialog() == DialogResult.OK)
            {
                ProductoInfoCargada(txtCodigoProducto.Value.ToString().Trim());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers for the branch combo, the code field, the
        /// three buttons and form activation. Every price, cost and discount editor is ReadOnly, so
        /// the branch and the product code are the only inputs. Editors whose format string ends in
        /// '%' show a literal percent sign after the number.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalculoPrecio));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtMayoristaCredito = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtFlotaCredito = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDetalleCredito = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMayoristaContado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtFlotaContado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDetalleContado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtPrecioConfiguradoEn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtFactorCambio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtPrecioVentaMayorista = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrecioVentaFlota = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrecioVentaDetalle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbFechaFin = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmbFechaInicio = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.txtDescuentoOferta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtUtilidadAdicional = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtUtilidadMayorista = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtUtilidadFlota = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtUtilidadDetakke = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtCostoLempiras = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtImptoArancelario = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtFleteYManejo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCostoEnDolares = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdNuevaConsulta = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdEditar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayoristaCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlotaCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalleCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayoristaContado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlotaContado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalleContado)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioConfiguradoEn)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactorCambio)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioVentaMayorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioVentaFlota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioVentaDetalle)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoOferta)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidadAdicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidadMayorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidadFlota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidadDetakke)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostoLempiras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImptoArancelario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFleteYManejo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostoEnDolares)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbSucursal);
            this.groupBox1.Controls.Add(this.ultraLabel18);
            this.groupBox1.Controls.Add(this.txtDescripcion);
            this.groupBox1.Controls.Add(this.txtCodigoProducto);
            this.groupBox1.Controls.Add(this.txtOem);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Location = new System.Drawing.Point(9, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(685, 88);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Producto:";
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.Caption = "Sucursal";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 50;
            ultraGridColumn2.Header.Caption = "Descripcion";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 350;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cmbSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursal.Location = new System.Drawing.Point(151, 13);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursal.Size = new System.Drawing.Size(521, 22);
            this.cmbSucursal.TabIndex = 8;
            this.cmbSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSucursal_KeyDown);
            this.cmbSucursal.ValueChanged += new System.EventHandler(this.cmbSucursal_ValueChanged);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel18.Location = new System.Drawing.Point(12, 18);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(100, 16);
            this.ultraLabel18.TabIndex = 7;
            this.ultraLabel18.Text = "Sucursal:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescripcion.Location = new System.Drawing.Point(151, 59);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(521, 21);
            this.txtDescripcion.TabIndex = 6;
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCodigoProducto.Location = new System.Drawing.Point(151, 36);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(186, 21);
            this.txtCodigoProducto.TabIndex = 2;
            this.txtCodigoProducto.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoProducto_Validating);
            this.txtCodigoProducto.Leave += new System.EventHandler(this.txtCodigoProducto_Leave);
            this.txtCodigoProducto.Enter += new System.EventHandler(this.txtCodigoProducto_Enter);
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // txtOem
            // 
            this.txtOem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOem.Location = new System.Drawing.Point(480, 36);
            this.txtOem.Name = "txtOem";
            this.txtOem.ReadOnly = true;
            this.txtOem.Size = new System.Drawing.Size(192, 21);
            this.txtOem.TabIndex = 4;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Codigo Producto:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 63);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 16);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Descripcion:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(370, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 16);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Oem:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.groupBox9);
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Location = new System.Drawing.Point(10, 94);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(684, 400);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle de Precio:";
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox9.Controls.Add(this.txtMayoristaCredito);
            this.groupBox9.Controls.Add(this.txtFlotaCredito);
            this.groupBox9.Controls.Add(this.txtDetalleCredito);
            this.groupBox9.Controls.Add(this.ultraLabel23);
            this.groupBox9.Controls.Add(this.ultraLabel24);
            this.groupBox9.Controls.Add(this.ultraLabel25);
            this.groupBox9.Controls.Add(this.txtMayoristaContado);
            this.groupBox9.Controls.Add(this.txtFlotaContado);
            this.groupBox9.Controls.Add(this.txtDetalleContado);
            this.groupBox9.Controls.Add(this.ultraLabel20);
            this.groupBox9.Controls.Add(this.ultraLabel21);
            this.groupBox9.Controls.Add(this.ultraLabel22);
            this.groupBox9.Location = new System.Drawing.Point(9, 304);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(666, 87);
            this.groupBox9.TabIndex = 29;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Maximos Descuentos Permitidos";
            // 
            // txtMayoristaCredito
            // 
            this.txtMayoristaCredito.FormatString = "#,##0.00'%";
            this.txtMayoristaCredito.Location = new System.Drawing.Point(542, 60);
            this.txtMayoristaCredito.Name = "txtMayoristaCredito";
            this.txtMayoristaCredito.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMayoristaCredito.ReadOnly = true;
            this.txtMayoristaCredito.Size = new System.Drawing.Size(96, 21);
            this.txtMayoristaCredito.TabIndex = 38;
            // 
            // txtFlotaCredito
            // 
            this.txtFlotaCredito.FormatString = "#,##0.00'%";
            this.txtFlotaCredito.Location = new System.Drawing.Point(542, 37);
            this.txtFlotaCredito.Name = "txtFlotaCredito";
            this.txtFlotaCredito.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtFlotaCredito.ReadOnly = true;
            this.txtFlotaCredito.Size = new System.Drawing.Size(96, 21);
            this.txtFlotaCredito.TabIndex = 37;
            // 
            // txtDetalleCredito
            // 
            this.txtDetalleCredito.FormatString = "#,##0.00'%";
            this.txtDetalleCredito.Location = new System.Drawing.Point(542, 14);
            this.txtDetalleCredito.Name = "txtDetalleCredito";
            this.txtDetalleCredito.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDetalleCredito.ReadOnly = true;
            this.txtDetalleCredito.Size = new System.Drawing.Size(96, 21);
            this.txtDetalleCredito.TabIndex = 36;
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Location = new System.Drawing.Point(391, 19);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(152, 13);
            this.ultraLabel23.TabIndex = 33;
            this.ultraLabel23.Text = "Detalle de Credito:";
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Location = new System.Drawing.Point(391, 41);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(152, 13);
            this.ultraLabel24.TabIndex = 34;
            this.ultraLabel24.Text = "Flota de Credito:";
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Location = new System.Drawing.Point(391, 62);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(152, 17);
            this.ultraLabel25.TabIndex = 35;
            this.ultraLabel25.Text = "Mayorista de Credito:";
            // 
            // txtMayoristaContado
            // 
            this.txtMayoristaContado.FormatString = "#,##0.00'%";
            this.txtMayoristaContado.Location = new System.Drawing.Point(156, 62);
            this.txtMayoristaContado.Name = "txtMayoristaContado";
            this.txtMayoristaContado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMayoristaContado.ReadOnly = true;
            this.txtMayoristaContado.Size = new System.Drawing.Size(96, 21);
            this.txtMayoristaContado.TabIndex = 32;
            // 
            // txtFlotaContado
            // 
            this.txtFlotaContado.FormatString = "#,##0.00'%";
            this.txtFlotaContado.Location = new System.Drawing.Point(156, 39);
            this.txtFlotaContado.Name = "txtFlotaContado";
            this.txtFlotaContado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtFlotaContado.ReadOnly = true;
            this.txtFlotaContado.Size = new System.Drawing.Size(96, 21);
            this.txtFlotaContado.TabIndex = 31;
            // 
            // txtDetalleContado
            // 
            this.txtDetalleContado.FormatString = "#,##0.00'%";
            this.txtDetalleContado.Location = new System.Drawing.Point(156, 16);
            this.txtDetalleContado.Name = "txtDetalleContado";
            this.txtDetalleContado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDetalleContado.ReadOnly = true;
            this.txtDetalleContado.Size = new System.Drawing.Size(96, 21);
            this.txtDetalleContado.TabIndex = 30;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(15, 21);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(152, 13);
            this.ultraLabel20.TabIndex = 18;
            this.ultraLabel20.Text = "Detalle de Contado:";
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(15, 43);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(152, 13);
            this.ultraLabel21.TabIndex = 19;
            this.ultraLabel21.Text = "Flota de Contado:";
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(15, 64);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(152, 17);
            this.ultraLabel22.TabIndex = 20;
            this.ultraLabel22.Text = "Mayorista de Contado:";
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox8.Controls.Add(this.txtPrecioConfiguradoEn);
            this.groupBox8.Location = new System.Drawing.Point(350, 19);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(325, 45);
            this.groupBox8.TabIndex = 23;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Precio Configurador a Nivel de:";
            // 
            // txtPrecioConfiguradoEn
            // 
            this.txtPrecioConfiguradoEn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPrecioConfiguradoEn.Location = new System.Drawing.Point(43, 19);
            this.txtPrecioConfiguradoEn.Name = "txtPrecioConfiguradoEn";
            this.txtPrecioConfiguradoEn.ReadOnly = true;
            this.txtPrecioConfiguradoEn.Size = new System.Drawing.Size(239, 21);
            this.txtPrecioConfiguradoEn.TabIndex = 9;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox7.Controls.Add(this.txtFactorCambio);
            this.groupBox7.Controls.Add(this.ultraLabel19);
            this.groupBox7.Location = new System.Drawing.Point(9, 19);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(335, 45);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Factor de Cambio del Dolar:";
            // 
            // txtFactorCambio
            // 
            this.txtFactorCambio.FormatString = "#,##0.00";
            this.txtFactorCambio.Location = new System.Drawing.Point(156, 18);
            this.txtFactorCambio.Name = "txtFactorCambio";
            this.txtFactorCambio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtFactorCambio.ReadOnly = true;
            this.txtFactorCambio.Size = new System.Drawing.Size(96, 21);
            this.txtFactorCambio.TabIndex = 22;
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel19.Location = new System.Drawing.Point(60, 22);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(147, 17);
            this.ultraLabel19.TabIndex = 23;
            this.ultraLabel19.Text = "Cambio del $:";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox6.Controls.Add(this.txtPrecioVentaMayorista);
            this.groupBox6.Controls.Add(this.txtPrecioVentaFlota);
            this.groupBox6.Controls.Add(this.txtPrecioVentaDetalle);
            this.groupBox6.Controls.Add(this.ultraLabel15);
            this.groupBox6.Controls.Add(this.ultraLabel16);
            this.groupBox6.Controls.Add(this.ultraLabel17);
            this.groupBox6.Location = new System.Drawing.Point(350, 202);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(325, 96);
            this.groupBox6.TabIndex = 28;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Precios:";
            // 
            // txtPrecioVentaMayorista
            // 
            this.txtPrecioVentaMayorista.FormatString = "#,##0.00";
            this.txtPrecioVentaMayorista.Location = new System.Drawing.Point(201, 64);
            this.txtPrecioVentaMayorista.Name = "txtPrecioVentaMayorista";
            this.txtPrecioVentaMayorista.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPrecioVentaMayorista.ReadOnly = true;
            this.txtPrecioVentaMayorista.Size = new System.Drawing.Size(96, 21);
            this.txtPrecioVentaMayorista.TabIndex = 32;
            // 
            // txtPrecioVentaFlota
            // 
            this.txtPrecioVentaFlota.FormatString = "#,##0.00";
            this.txtPrecioVentaFlota.Location = new System.Drawing.Point(201, 41);
            this.txtPrecioVentaFlota.Name = "txtPrecioVentaFlota";
            this.txtPrecioVentaFlota.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPrecioVentaFlota.ReadOnly = true;
            this.txtPrecioVentaFlota.Size = new System.Drawing.Size(96, 21);
            this.txtPrecioVentaFlota.TabIndex = 31;
            // 
            // txtPrecioVentaDetalle
            // 
            this.txtPrecioVentaDetalle.FormatString = "#,##0.00";
            this.txtPrecioVentaDetalle.Location = new System.Drawing.Point(201, 18);
            this.txtPrecioVentaDetalle.Name = "txtPrecioVentaDetalle";
            this.txtPrecioVentaDetalle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPrecioVentaDetalle.ReadOnly = true;
            this.txtPrecioVentaDetalle.Size = new System.Drawing.Size(96, 21);
            this.txtPrecioVentaDetalle.TabIndex = 30;
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel15.Location = new System.Drawing.Point(35, 24);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(152, 13);
            this.ultraLabel15.TabIndex = 18;
            this.ultraLabel15.Text = "Precio de  Venta al Detalle:";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel16.Location = new System.Drawing.Point(35, 46);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(152, 13);
            this.ultraLabel16.TabIndex = 19;
            this.ultraLabel16.Text = "Precio de Venta Flota:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel17.Location = new System.Drawing.Point(35, 67);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(152, 17);
            this.ultraLabel17.TabIndex = 20;
            this.ultraLabel17.Text = "Precio de Venta Mayorista:";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox5.Controls.Add(this.cmdEditar);
            this.groupBox5.Controls.Add(this.cmbFechaFin);
            this.groupBox5.Controls.Add(this.cmbFechaInicio);
            this.groupBox5.Controls.Add(this.txtDescuentoOferta);
            this.groupBox5.Controls.Add(this.ultraLabel11);
            this.groupBox5.Controls.Add(this.ultraLabel12);
            this.groupBox5.Controls.Add(this.ultraLabel13);
            this.groupBox5.Location = new System.Drawing.Point(9, 202);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(335, 96);
            this.groupBox5.TabIndex = 27;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Descuento en Oferta:";
            // 
            // cmbFechaFin
            // 
            this.cmbFechaFin.DateButtons.Add(dateButton1);
            this.cmbFechaFin.DateButtons.Add(dateButton2);
            this.cmbFechaFin.Location = new System.Drawing.Point(156, 62);
            this.cmbFechaFin.Name = "cmbFechaFin";
            this.cmbFechaFin.NonAutoSizeHeight = 21;
            this.cmbFechaFin.ReadOnly = true;
            this.cmbFechaFin.Size = new System.Drawing.Size(96, 21);
            this.cmbFechaFin.TabIndex = 29;
            this.cmbFechaFin.Value = new System.DateTime(2011, 6, 14, 0, 0, 0, 0);
            // 
            // cmbFechaInicio
            // 
            this.cmbFechaInicio.DateButtons.Add(dateButton3);
            this.cmbFechaInicio.Location = new System.Drawing.Point(156, 39);
            this.cmbFechaInicio.Name = "cmbFechaInicio";
            this.cmbFechaInicio.NonAutoSizeHeight = 21;
            this.cmbFechaInicio.ReadOnly = true;
            this.cmbFechaInicio.Size = new System.Drawing.Size(96, 21);
            this.cmbFechaInicio.TabIndex = 28;
            this.cmbFechaInicio.Value = new System.DateTime(2011, 6, 14, 0, 0, 0, 0);
            // 
            // txtDescuentoOferta
            // 
            this.txtDescuentoOferta.FormatString = "#,##0.00";
            this.txtDescuentoOferta.Location = new System.Drawing.Point(156, 16);
            this.txtDescuentoOferta.Name = "txtDescuentoOferta";
            this.txtDescuentoOferta.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDescuentoOferta.ReadOnly = true;
            this.txtDescuentoOferta.Size = new System.Drawing.Size(96, 21);
            this.txtDescuentoOferta.TabIndex = 27;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel11.Location = new System.Drawing.Point(15, 24);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(121, 13);
            this.ultraLabel11.TabIndex = 14;
            this.ultraLabel11.Text = "Descuento en Oferta:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel12.Location = new System.Drawing.Point(15, 47);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(121, 13);
            this.ultraLabel12.TabIndex = 15;
            this.ultraLabel12.Text = "Fecha de Inicio:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel13.Location = new System.Drawing.Point(15, 68);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(121, 13);
            this.ultraLabel13.TabIndex = 16;
            this.ultraLabel13.Text = "Fecha de Fin:";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox4.Controls.Add(this.txtUtilidadAdicional);
            this.groupBox4.Controls.Add(this.txtUtilidadMayorista);
            this.groupBox4.Controls.Add(this.txtUtilidadFlota);
            this.groupBox4.Controls.Add(this.txtUtilidadDetakke);
            this.groupBox4.Controls.Add(this.ultraLabel8);
            this.groupBox4.Controls.Add(this.ultraLabel9);
            this.groupBox4.Controls.Add(this.ultraLabel10);
            this.groupBox4.Controls.Add(this.ultraLabel14);
            this.groupBox4.Location = new System.Drawing.Point(350, 69);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(325, 127);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Utilidades sobre Costo:";
            // 
            // txtUtilidadAdicional
            // 
            this.txtUtilidadAdicional.FormatString = "#,##0.00'%";
            this.txtUtilidadAdicional.Location = new System.Drawing.Point(202, 94);
            this.txtUtilidadAdicional.Name = "txtUtilidadAdicional";
            this.txtUtilidadAdicional.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtUtilidadAdicional.ReadOnly = true;
            this.txtUtilidadAdicional.Size = new System.Drawing.Size(96, 21);
            this.txtUtilidadAdicional.TabIndex = 27;
            // 
            // txtUtilidadMayorista
            // 
            this.txtUtilidadMayorista.FormatString = "#,##0.00'%";
            this.txtUtilidadMayorista.Location = new System.Drawing.Point(202, 71);
            this.txtUtilidadMayorista.Name = "txtUtilidadMayorista";
            this.txtUtilidadMayorista.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtUtilidadMayorista.ReadOnly = true;
            this.txtUtilidadMayorista.Size = new System.Drawing.Size(96, 21);
            this.txtUtilidadMayorista.TabIndex = 26;
            // 
            // txtUtilidadFlota
            // 
            this.txtUtilidadFlota.FormatString = "#,##0.00'%";
            this.txtUtilidadFlota.Location = new System.Drawing.Point(202, 48);
            this.txtUtilidadFlota.Name = "txtUtilidadFlota";
            this.txtUtilidadFlota.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtUtilidadFlota.ReadOnly = true;
            this.txtUtilidadFlota.Size = new System.Drawing.Size(96, 21);
            this.txtUtilidadFlota.TabIndex = 25;
            // 
            // txtUtilidadDetakke
            // 
            this.txtUtilidadDetakke.FormatString = "#,##0.00'%";
            this.txtUtilidadDetakke.Location = new System.Drawing.Point(202, 25);
            this.txtUtilidadDetakke.Name = "txtUtilidadDetakke";
            this.txtUtilidadDetakke.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtUtilidadDetakke.ReadOnly = true;
            this.txtUtilidadDetakke.Size = new System.Drawing.Size(96, 21);
            this.txtUtilidadDetakke.TabIndex = 24;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel8.Location = new System.Drawing.Point(35, 29);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(111, 17);
            this.ultraLabel8.TabIndex = 10;
            this.ultraLabel8.Text = "Utilidad Detalle:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel9.Location = new System.Drawing.Point(35, 53);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(111, 16);
            this.ultraLabel9.TabIndex = 11;
            this.ultraLabel9.Text = "Utilidad Flota:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel10.Location = new System.Drawing.Point(35, 76);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(111, 16);
            this.ultraLabel10.TabIndex = 12;
            this.ultraLabel10.Text = "Utilidad Mayorista:";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel14.Location = new System.Drawing.Point(35, 99);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(181, 16);
            this.ultraLabel14.TabIndex = 17;
            this.ultraLabel14.Text = "Utilidad Adicional:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.txtCostoLempiras);
            this.groupBox3.Controls.Add(this.txtImptoArancelario);
            this.groupBox3.Controls.Add(this.txtFleteYManejo);
            this.groupBox3.Controls.Add(this.txtCostoEnDolares);
            this.groupBox3.Controls.Add(this.ultraLabel4);
            this.groupBox3.Controls.Add(this.ultraLabel5);
            this.groupBox3.Controls.Add(this.ultraLabel6);
            this.groupBox3.Controls.Add(this.ultraLabel7);
            this.groupBox3.Location = new System.Drawing.Point(9, 69);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(335, 127);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Costos:";
            // 
            // txtCostoLempiras
            // 
            this.txtCostoLempiras.FormatString = "#,##0.00";
            this.txtCostoLempiras.Location = new System.Drawing.Point(156, 94);
            this.txtCostoLempiras.Name = "txtCostoLempiras";
            this.txtCostoLempiras.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtCostoLempiras.ReadOnly = true;
            this.txtCostoLempiras.Size = new System.Drawing.Size(96, 21);
            this.txtCostoLempiras.TabIndex = 24;
            // 
            // txtImptoArancelario
            // 
            this.txtImptoArancelario.FormatString = "#,##0.0'%";
            this.txtImptoArancelario.Location = new System.Drawing.Point(156, 71);
            this.txtImptoArancelario.Name = "txtImptoArancelario";
            this.txtImptoArancelario.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtImptoArancelario.ReadOnly = true;
            this.txtImptoArancelario.Size = new System.Drawing.Size(96, 21);
            this.txtImptoArancelario.TabIndex = 23;
            // 
            // txtFleteYManejo
            // 
            this.txtFleteYManejo.FormatString = "#,##0.0'%";
            this.txtFleteYManejo.Location = new System.Drawing.Point(156, 48);
            this.txtFleteYManejo.Name = "txtFleteYManejo";
            this.txtFleteYManejo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtFleteYManejo.ReadOnly = true;
            this.txtFleteYManejo.Size = new System.Drawing.Size(96, 21);
            this.txtFleteYManejo.TabIndex = 22;
            // 
            // txtCostoEnDolares
            // 
            this.txtCostoEnDolares.FormatString = "#,##0.00";
            this.txtCostoEnDolares.Location = new System.Drawing.Point(156, 25);
            this.txtCostoEnDolares.Name = "txtCostoEnDolares";
            this.txtCostoEnDolares.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtCostoEnDolares.ReadOnly = true;
            this.txtCostoEnDolares.Size = new System.Drawing.Size(96, 21);
            this.txtCostoEnDolares.TabIndex = 21;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(15, 29);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(147, 17);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Precio de Compra en $:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(15, 53);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 16);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Flete y Manejo:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel6.Location = new System.Drawing.Point(15, 76);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(100, 16);
            this.ultraLabel6.TabIndex = 8;
            this.ultraLabel6.Text = "Impto. Arancelario:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraLabel7.Location = new System.Drawing.Point(15, 99);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(111, 16);
            this.ultraLabel7.TabIndex = 9;
            this.ultraLabel7.Text = "Costo en Lempiras:";
            // 
            // cmdNuevaConsulta
            // 
            this.cmdNuevaConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.Image = resources.GetObject("appearance3.Image");
            this.cmdNuevaConsulta.Appearance = appearance3;
            this.cmdNuevaConsulta.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdNuevaConsulta.Location = new System.Drawing.Point(463, 8);
            this.cmdNuevaConsulta.Name = "cmdNuevaConsulta";
            this.cmdNuevaConsulta.Size = new System.Drawing.Size(101, 46);
            this.cmdNuevaConsulta.TabIndex = 2;
            this.cmdNuevaConsulta.Text = "Nueva";
            this.cmdNuevaConsulta.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdNuevaConsulta.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdNuevaConsulta.Click += new System.EventHandler(this.cmdNuevaConsulta_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.Image = resources.GetObject("appearance4.Image");
            this.cmdSalir.Appearance = appearance4;
            this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdSalir.Location = new System.Drawing.Point(570, 8);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(101, 46);
            this.cmdSalir.TabIndex = 3;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSalir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cmdSalir);
            this.panel1.Controls.Add(this.cmdNuevaConsulta);
            this.panel1.Location = new System.Drawing.Point(9, 500);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 61);
            this.panel1.TabIndex = 4;
            // 
            // cmdEditar
            // 
            appearance1.Image = global::Galnelin.Bodega.Properties.Resources.page_edit;
            this.cmdEditar.Appearance = appearance1;
            this.cmdEditar.Location = new System.Drawing.Point(258, 41);
            this.cmdEditar.Name = "cmdEditar";
            this.cmdEditar.Size = new System.Drawing.Size(70, 42);
            this.cmdEditar.TabIndex = 30;
            this.cmdEditar.Text = "Editar";
            this.cmdEditar.Click += new System.EventHandler(this.cmdEditar_Click);
            // 
            // frmCalculoPrecio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 566);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(719, 604);
            this.Name = "frmCalculoPrecio";
            this.Text = "Calculo de Precio de Producto";
            this.Activated += new System.EventHandler(this.frmCalculoPrecio_Activated);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayoristaCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlotaCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalleCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayoristaContado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlotaContado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalleContado)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioConfiguradoEn)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactorCambio)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioVentaMayorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioVentaFlota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioVentaDetalle)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoOferta)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidadAdicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidadMayorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidadFlota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidadDetakke)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostoLempiras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImptoArancelario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFleteYManejo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostoEnDolares)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
