/*
 * Shows one work order, its detail lines and its invoices, and lets the user close the order. Each
 * constructor merges the caller's datasets into the form's own, then flags detail lines whose
 * delivery and invoicing disagree, then loads the order's invoices. A mismatch found by that check
 * disables delivery or, in the milder case, makes the delivery button ask for a permission check
 * first. Closing runs a database function and, on success, sets the dialog result to OK. The
 * connection comes either from the caller or from a pool, and Dispose returns only a pooled one.
 */
#region Namespace

using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using Galnelin.Core;
using Galnelin.Bodega;
using AlertasSistema = Galnelin.Bodega.AlertasSistema;
using Galnelin.Bodega.Entregas;
using Galnelin.Bodega.DataSets;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;

#endregion

namespace Bodega.Entregas
{
    public class frmEntregaVehiculo : Form
    {
        private Panel pTop;
        private Panel pBottom;
        private dsOrdenTrabajo dsOrdenTrabajo1;
        private dsCliente dsCliente1;
        private dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private Panel pCenter;
        private UltraGrid grdDetalle;
        private Infragistics.Win.Misc.UltraButton cmdEntregar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private UltraDropDown ddCliente;
        private UltraDropDown ddVehiculo;
        private UltraDropDown ddContacto;
        private UltraDropDown ddEstado;
        private UltraDropDown ddTipo;
        private dsEstado dsEstado1;
        private ImageList ilImages;
        private IContainer components;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UltraGrid grdFacturas;
        private dsFacturacion dsFacturacion1;
        /// <summary>
        /// Shared by the invoice query, the permission checks and the close command.
        /// </summary>
        private PgSqlConnection pscConnection;
        private ConnectionPool cpPool;
        /// <summary>
        /// True only when the form opened the connection itself, so Dispose knows whether to return
        /// it to the pool.
        /// </summary>
        private bool usaPool;
        /// <summary>
        /// Set when some line was delivered but not invoiced; stays true for the form's lifetime
        /// and keeps delivery disabled.
        /// </summary>
        private bool bError;
        /// <summary>
        /// Set when some line was invoiced but only partly delivered; delivery then needs an extra
        /// permission check.
        /// </summary>
        private bool bWarning;
        private UltraGrid grdOrdenTrabajo;
        private string sUser;

        #region "Constructor and Destructor"

        /// <summary>
        /// The caller keeps ownership of this connection, so it is never closed here.
        /// </summary>
        public frmEntregaVehiculo(PgSqlConnection pConnection, dsOrdenTrabajo pOrdenTrabajo, dsCliente pCliente, dsVehiculoEspecificacion pEspecificacion, string pUser, dsEstado pEstado)
        {
            InitializeComponent();
            pscConnection = pConnection;
            usaPool = false;
            this.dsOrdenTrabajo1.Merge(pOrdenTrabajo);
            this.dsCliente1.Merge(pCliente);
            this.dsVehiculoEspecificacion1.Merge(pEspecificacion);
            this.dsEstado1.Merge(pEstado);
            sUser = pUser;
            // Assumes at least one vehicle row and one specification row; it copies the
            // description into full_espec, the column ddVehiculo displays.
            this.dsCliente1.vehiculo.Rows[0]["full_espec"] = this.dsVehiculoEspecificacion1.especificacion.Rows[0]["full_desc"];
            // The product check runs after the merge because grdDetalle reads its rows from the
            // merged ordentrabajodetalle table.
            this.grdDetalle.DisplayLayout.Bands[0].Columns["pre_autorizado"].Hidden = true;
            this.VerificarProductos();
            this.VerificarFacturas();
        }

        /// <summary>
        /// Opens a connection from the pool for this connection string; Dispose hands it back.
        /// </summary>
        public frmEntregaVehiculo(string sConnection, dsOrdenTrabajo pOrdenTrabajo, dsCliente pCliente, dsVehiculoEspecificacion pEspecificacion, string pUser, dsEstado pEstado)
        {
            this.InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(sConnection);
            pscConnection = cpPool.Open();
            usaPool = true;
            dsOrdenTrabajo1.Merge(pOrdenTrabajo);
            dsCliente1.Merge(pCliente);
            dsVehiculoEspecificacion1.Merge(pEspecificacion);
            dsEstado1.Merge(pEstado);
            sUser = pUser;
            dsCliente1.vehiculo.Rows[0]["full_espec"] = this.dsVehiculoEspecificacion1.especificacion.Rows[0]["full_desc"];
            grdDetalle.DisplayLayout.Bands[0].Columns["pre_autorizado"].Hidden = true;
            this.VerificarProductos();
            this.VerificarFacturas();
        }

        protected override void Dispose(bool disposing)
        {
            // Runs whether or not disposing is true, so the pooled connection is returned even
            // from a finalizer pass.
            if (usaPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion "Constructor and Destructor"

        #region "Component Designer generated code"

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("facturas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeroordencompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeroordentrabajo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carnetexoneracionimpuesto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaemision");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("impuesto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("atencion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formapago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correolectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofacturacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturasfacturasdetalle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("facturasfacturasdetalle", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerotransaccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precioventa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comisionvendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comisionmecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(200);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion24 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(200);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(106);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion24 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);
            Infragistics.Win.ValueList valueList13 = new Infragistics.Win.ValueList(11468782);
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand18 = new UltraGridBand("ordentrabajo", -1);
            UltraGridColumn ultraGridColumn142 = new UltraGridColumn("ordentrabajoid");
            UltraGridColumn ultraGridColumn143 = new UltraGridColumn("clienteid", -1, "ddCliente");
            UltraGridColumn ultraGridColumn144 = new UltraGridColumn("vehiculoid", -1, "ddVehiculo");
            UltraGridColumn ultraGridColumn145 = new UltraGridColumn("fecha");
            UltraGridColumn ultraGridColumn146 = new UltraGridColumn("contactoid");
            UltraGridColumn ultraGridColumn147 = new UltraGridColumn("notas");
            UltraGridColumn ultraGridColumn148 = new UltraGridColumn("sucursal");
            UltraGridColumn ultraGridColumn149 = new UltraGridColumn("mecanicoid");
            UltraGridColumn ultraGridColumn150 = new UltraGridColumn("conito", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            UltraGridColumn ultraGridColumn151 = new UltraGridColumn("estado");
            UltraGridColumn ultraGridColumn152 = new UltraGridColumn("kilometraje");
            UltraGridColumn ultraGridColumn153 = new UltraGridColumn("tipofactura");
            UltraGridColumn ultraGridColumn154 = new UltraGridColumn("tipocliente");
            UltraGridColumn ultraGridColumn155 = new UltraGridColumn("tipopago");
            UltraGridColumn ultraGridColumn156 = new UltraGridColumn("cuentacredito");
            UltraGridColumn ultraGridColumn157 = new UltraGridColumn("carnetexoneracion");
            UltraGridColumn ultraGridColumn158 = new UltraGridColumn("ordencompra");
            UltraGridColumn ultraGridColumn159 = new UltraGridColumn("diascredito");
            UltraGridColumn ultraGridColumn160 = new UltraGridColumn("es_exonerada");
            UltraGridColumn ultraGridColumn161 = new UltraGridColumn("es_vip");
            UltraGridColumn ultraGridColumn162 = new UltraGridColumn("monto_entregado");
            UltraGridColumn ultraGridColumn163 = new UltraGridColumn("monto");
            UltraGridColumn ultraGridColumn164 = new UltraGridColumn("tipoorden");
            UltraGridColumn ultraGridColumn165 = new UltraGridColumn("reclamo_ordentrabajoid");
            UltraGridColumn ultraGridColumn166 = new UltraGridColumn("codigolistaprecio");
            UltraGridColumn ultraGridColumn167 = new UltraGridColumn("vin");
            UltraGridColumn ultraGridColumn168 = new UltraGridColumn("vendedorid");
            UltraGridColumn ultraGridColumn169 = new UltraGridColumn("nombremecanico");
            UltraGridColumn ultraGridColumn170 = new UltraGridColumn("nombrevendedor");
            UltraGridColumn ultraGridColumn171 = new UltraGridColumn("ordentrabajotrabajosugerido");
            UltraGridColumn ultraGridColumn172 = new UltraGridColumn("ordentrabajoordentrabajodetalle");
            UltraGridColumn ultraGridColumn173 = new UltraGridColumn("ordentrabajohojainspeccion");
            UltraGridColumn ultraGridColumn174 = new UltraGridColumn("ordentrabajot_ordentrabajo_estado");
            UltraGridColumn ultraGridColumn175 = new UltraGridColumn("ordentrabajot_ordentrabajo_cotizacion");
            UltraGridColumn ultraGridColumn176 = new UltraGridColumn("ordentrabajot_ordentrabajo_plantilla");
            UltraGridBand ultraGridBand19 = new UltraGridBand("ordentrabajotrabajosugerido", 0);
            UltraGridColumn ultraGridColumn177 = new UltraGridColumn("trabajosugeridoid");
            UltraGridColumn ultraGridColumn178 = new UltraGridColumn("ordentrabajoid");
            UltraGridColumn ultraGridColumn179 = new UltraGridColumn("numerocotizacion");
            UltraGridColumn ultraGridColumn180 = new UltraGridColumn("codigoproducto");
            UltraGridColumn ultraGridColumn181 = new UltraGridColumn("cantidadsugerida");
            UltraGridColumn ultraGridColumn182 = new UltraGridColumn("precio");
            UltraGridColumn ultraGridColumn183 = new UltraGridColumn("descuento");
            UltraGridColumn ultraGridColumn184 = new UltraGridColumn("autorizado");
            UltraGridColumn ultraGridColumn185 = new UltraGridColumn("cantidadautorizada");
            UltraGridColumn ultraGridColumn186 = new UltraGridColumn("descripcion");
            UltraGridColumn ultraGridColumn187 = new UltraGridColumn("servicio");
            UltraGridColumn ultraGridColumn188 = new UltraGridColumn("cancelado");
            UltraGridColumn ultraGridColumn189 = new UltraGridColumn("notas");
            UltraGridColumn ultraGridColumn190 = new UltraGridColumn("requerido");
            UltraGridColumn ultraGridColumn191 = new UltraGridColumn("sugerido");
            UltraGridColumn ultraGridColumn192 = new UltraGridColumn("en_ordentrabajo");
            UltraGridColumn ultraGridColumn193 = new UltraGridColumn("subtotal");
            UltraGridColumn ultraGridColumn194 = new UltraGridColumn("subtotal_autorizado");
            UltraGridBand ultraGridBand20 = new UltraGridBand("ordentrabajoordentrabajodetalle", 0);
            UltraGridColumn ultraGridColumn195 = new UltraGridColumn("ordentrabajodetalleid");
            UltraGridColumn ultraGridColumn196 = new UltraGridColumn("ordentrabajoid");
            UltraGridColumn ultraGridColumn197 = new UltraGridColumn("codigoproducto");
            UltraGridColumn ultraGridColumn198 = new UltraGridColumn("cantidad");
            UltraGridColumn ultraGridColumn199 = new UltraGridColumn("precio");
            UltraGridColumn ultraGridColumn200 = new UltraGridColumn("descuento");
            UltraGridColumn ultraGridColumn201 = new UltraGridColumn("descripcion");
            UltraGridColumn ultraGridColumn202 = new UltraGridColumn("estado");
            UltraGridColumn ultraGridColumn203 = new UltraGridColumn("servicio");
            UltraGridColumn ultraGridColumn204 = new UltraGridColumn("trabajosugeridoid");
            UltraGridColumn ultraGridColumn205 = new UltraGridColumn("subtotal");
            UltraGridColumn ultraGridColumn206 = new UltraGridColumn("es_facturado");
            UltraGridColumn ultraGridColumn207 = new UltraGridColumn("facturar");
            UltraGridColumn ultraGridColumn208 = new UltraGridColumn("cantidadentregada");
            UltraGridColumn ultraGridColumn209 = new UltraGridColumn("es_agregado");
            UltraGridColumn ultraGridColumn210 = new UltraGridColumn("tipo");
            UltraGridColumn ultraGridColumn211 = new UltraGridColumn("numerofactura");
            UltraGridColumn ultraGridColumn212 = new UltraGridColumn("mecanicoid");
            UltraGridColumn ultraGridColumn213 = new UltraGridColumn("tipoprecioacordado");
            UltraGridColumn ultraGridColumn214 = new UltraGridColumn("permitir_cambio_precio");
            UltraGridColumn ultraGridColumn215 = new UltraGridColumn("permitir_cambio_descuento");
            UltraGridColumn ultraGridColumn216 = new UltraGridColumn("unidadventa");
            UltraGridColumn ultraGridColumn217 = new UltraGridColumn("porcentaje_descuento_obligatorio");
            UltraGridColumn ultraGridColumn218 = new UltraGridColumn("ordentrabajodetalleentregas");
            UltraGridBand ultraGridBand21 = new UltraGridBand("ordentrabajodetalleentregas", 2);
            UltraGridColumn ultraGridColumn219 = new UltraGridColumn("entregaid");
            UltraGridColumn ultraGridColumn220 = new UltraGridColumn("ordentrabajodetalleid");
            UltraGridColumn ultraGridColumn221 = new UltraGridColumn("cantidad");
            UltraGridColumn ultraGridColumn222 = new UltraGridColumn("fecha");
            UltraGridColumn ultraGridColumn223 = new UltraGridColumn("tipo");
            UltraGridColumn ultraGridColumn224 = new UltraGridColumn("mecanicoid");
            UltraGridBand ultraGridBand22 = new UltraGridBand("ordentrabajohojainspeccion", 0);
            UltraGridColumn ultraGridColumn225 = new UltraGridColumn("hojainspeccionid");
            UltraGridColumn ultraGridColumn226 = new UltraGridColumn("ordentrabajoid");
            UltraGridColumn ultraGridColumn227 = new UltraGridColumn("fecha");
            UltraGridColumn ultraGridColumn228 = new UltraGridColumn("mecanicoid");
            UltraGridColumn ultraGridColumn229 = new UltraGridColumn("numerodocumento");
            UltraGridColumn ultraGridColumn230 = new UltraGridColumn("notas");
            UltraGridColumn ultraGridColumn231 = new UltraGridColumn("hojainspecciont_hojainspeccion_inspeccion");
            UltraGridColumn ultraGridColumn232 = new UltraGridColumn("hojainspecciont_hojainspeccion_servicio");
            UltraGridColumn ultraGridColumn233 = new UltraGridColumn("hojainspecciont_hojainspeccion_sintoma");
            UltraGridBand ultraGridBand23 = new UltraGridBand("hojainspecciont_hojainspeccion_inspeccion", 4);
            UltraGridColumn ultraGridColumn234 = new UltraGridColumn("hojainspeccionid");
            UltraGridColumn ultraGridColumn235 = new UltraGridColumn("inspeccionid");
            UltraGridBand ultraGridBand24 = new UltraGridBand("hojainspecciont_hojainspeccion_servicio", 4);
            UltraGridColumn ultraGridColumn236 = new UltraGridColumn("hojainspeccionid");
            UltraGridColumn ultraGridColumn237 = new UltraGridColumn("servicioid");
            UltraGridBand ultraGridBand25 = new UltraGridBand("hojainspecciont_hojainspeccion_sintoma", 4);
            UltraGridColumn ultraGridColumn238 = new UltraGridColumn("hojainspeccionid");
            UltraGridColumn ultraGridColumn239 = new UltraGridColumn("sintomaid");
            UltraGridColumn ultraGridColumn240 = new UltraGridColumn("descripcion");
            UltraGridBand ultraGridBand26 = new UltraGridBand("ordentrabajot_ordentrabajo_estado", 0);
            UltraGridColumn ultraGridColumn241 = new UltraGridColumn("ordentrabajoid");
            UltraGridColumn ultraGridColumn242 = new UltraGridColumn("estadoid");
            UltraGridColumn ultraGridColumn243 = new UltraGridColumn("fecha");
            UltraGridColumn ultraGridColumn244 = new UltraGridColumn("hora");
            UltraGridColumn ultraGridColumn245 = new UltraGridColumn("red");
            UltraGridBand ultraGridBand27 = new UltraGridBand("ordentrabajot_ordentrabajo_cotizacion", 0);
            UltraGridColumn ultraGridColumn246 = new UltraGridColumn("ordentrabajoid");
            UltraGridColumn ultraGridColumn247 = new UltraGridColumn("numerocotizacion");
            UltraGridColumn ultraGridColumn248 = new UltraGridColumn("sucursal");
            UltraGridBand ultraGridBand28 = new UltraGridBand("ordentrabajot_ordentrabajo_plantilla", 0);
            UltraGridColumn ultraGridColumn249 = new UltraGridColumn("ordentrabajoid");
            UltraGridColumn ultraGridColumn250 = new UltraGridColumn("plantillaid");
            UltraGridColumn ultraGridColumn251 = new UltraGridColumn("fecha");
            UltraGridColumn ultraGridColumn252 = new UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion56 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(570);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion57 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(570);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion58 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion97 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(122);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion98 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(122);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion99 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-168);
            UltraGridBand ultraGridBand29 = new UltraGridBand("entrega_tipo", -1);
            UltraGridColumn ultraGridColumn253 = new UltraGridColumn("tipoid");
            UltraGridColumn ultraGridColumn254 = new UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion62 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion63 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion107 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion108 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);
            UltraGridBand ultraGridBand30 = new UltraGridBand("estado", -1);
            UltraGridColumn ultraGridColumn255 = new UltraGridColumn("estadoid");
            UltraGridColumn ultraGridColumn256 = new UltraGridColumn("descripcion");
            UltraGridColumn ultraGridColumn257 = new UltraGridColumn("max_minutes");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion64 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion65 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion111 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion112 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);
            UltraGridBand ultraGridBand31 = new UltraGridBand("contacto", -1);
            UltraGridColumn ultraGridColumn258 = new UltraGridColumn("contactoid");
            UltraGridColumn ultraGridColumn259 = new UltraGridColumn("clienteid");
            UltraGridColumn ultraGridColumn260 = new UltraGridColumn("nombre");
            UltraGridColumn ultraGridColumn261 = new UltraGridColumn("apellido");
            UltraGridColumn ultraGridColumn262 = new UltraGridColumn("telefono");
            UltraGridColumn ultraGridColumn263 = new UltraGridColumn("celular");
            UltraGridColumn ultraGridColumn264 = new UltraGridColumn("cedula");
            UltraGridColumn ultraGridColumn265 = new UltraGridColumn("correoelectronico");
            UltraGridColumn ultraGridColumn266 = new UltraGridColumn("extension");
            UltraGridColumn ultraGridColumn267 = new UltraGridColumn("nombrecompleto");
            UltraGridColumn ultraGridColumn268 = new UltraGridColumn("telefonos");
            UltraGridColumn ultraGridColumn269 = new UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion66 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(30);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion67 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion113 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion114 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);
            UltraGridBand ultraGridBand32 = new UltraGridBand("vehiculo", -1);
            UltraGridColumn ultraGridColumn270 = new UltraGridColumn("vehiculoid");
            UltraGridColumn ultraGridColumn271 = new UltraGridColumn("especificacionid");
            UltraGridColumn ultraGridColumn272 = new UltraGridColumn("placa");
            UltraGridColumn ultraGridColumn273 = new UltraGridColumn("vin");
            UltraGridColumn ultraGridColumn274 = new UltraGridColumn("kilometrajeinicial");
            UltraGridColumn ultraGridColumn275 = new UltraGridColumn("kilometraje");
            UltraGridColumn ultraGridColumn276 = new UltraGridColumn("fechaingreso");
            UltraGridColumn ultraGridColumn277 = new UltraGridColumn("color");
            UltraGridColumn ultraGridColumn278 = new UltraGridColumn("fechaultimoservicio");
            UltraGridColumn ultraGridColumn279 = new UltraGridColumn("fechaproximoservicio");
            UltraGridColumn ultraGridColumn280 = new UltraGridColumn("clienteid");
            UltraGridColumn ultraGridColumn281 = new UltraGridColumn("clientenombre");
            UltraGridColumn ultraGridColumn282 = new UltraGridColumn("kilometrajeservicio");
            UltraGridColumn ultraGridColumn283 = new UltraGridColumn("numerollanta");
            UltraGridColumn ultraGridColumn284 = new UltraGridColumn("full_espec");
            UltraGridColumn ultraGridColumn285 = new UltraGridColumn("tipo_odometro");
            UltraGridColumn ultraGridColumn286 = new UltraGridColumn("fechaodometroinicial");
            UltraGridColumn ultraGridColumn287 = new UltraGridColumn("fechaultimoodometro");
            UltraGridColumn ultraGridColumn288 = new UltraGridColumn("promedioodometrodiario");
            UltraGridColumn ultraGridColumn289 = new UltraGridColumn("fechaultimomantenimiento");
            UltraGridColumn ultraGridColumn290 = new UltraGridColumn("encola");
            UltraGridColumn ultraGridColumn291 = new UltraGridColumn("acumulado");
            UltraGridColumn ultraGridColumn292 = new UltraGridColumn("vehiculo_clasificacion");
            UltraGridColumn ultraGridColumn293 = new UltraGridColumn("vehiculot_cliente_clubs");
            UltraGridBand ultraGridBand33 = new UltraGridBand("vehiculot_cliente_clubs", 0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion68 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(30);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion69 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion115 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion116 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);
            UltraGridBand ultraGridBand34 = new UltraGridBand("cliente", -1);
            UltraGridColumn ultraGridColumn294 = new UltraGridColumn("clienteid");
            UltraGridColumn ultraGridColumn295 = new UltraGridColumn("sucursal");
            UltraGridColumn ultraGridColumn296 = new UltraGridColumn("saludo");
            UltraGridColumn ultraGridColumn297 = new UltraGridColumn("nombre1");
            UltraGridColumn ultraGridColumn298 = new UltraGridColumn("nombre2");
            UltraGridColumn ultraGridColumn299 = new UltraGridColumn("apellido1");
            UltraGridColumn ultraGridColumn300 = new UltraGridColumn("apellido2");
            UltraGridColumn ultraGridColumn301 = new UltraGridColumn("nombre");
            UltraGridColumn ultraGridColumn302 = new UltraGridColumn("fechaingreso");
            UltraGridColumn ultraGridColumn303 = new UltraGridColumn("es_empresa");
            UltraGridColumn ultraGridColumn304 = new UltraGridColumn("nombre_empresa");
            UltraGridColumn ultraGridColumn305 = new UltraGridColumn("es_flota");
            UltraGridColumn ultraGridColumn306 = new UltraGridColumn("cliente_clasificacion");
            UltraGridColumn ultraGridColumn307 = new UltraGridColumn("clienteclientecorreoelectronico");
            UltraGridColumn ultraGridColumn308 = new UltraGridColumn("clienteclientetelefonos");
            UltraGridColumn ultraGridColumn309 = new UltraGridColumn("clientecontacto");
            UltraGridColumn ultraGridColumn310 = new UltraGridColumn("clientevehiculo");
            UltraGridColumn ultraGridColumn311 = new UltraGridColumn("clienteclientedireccion");
            UltraGridBand ultraGridBand35 = new UltraGridBand("clienteclientecorreoelectronico", 0);
            UltraGridBand ultraGridBand36 = new UltraGridBand("clienteclientetelefonos", 0);
            UltraGridBand ultraGridBand37 = new UltraGridBand("clientecontacto", 0);
            UltraGridBand ultraGridBand38 = new UltraGridBand("clientevehiculo", 0);
            UltraGridBand ultraGridBand39 = new UltraGridBand("vehiculot_cliente_clubs", 4);
            UltraGridBand ultraGridBand40 = new UltraGridBand("clienteclientedireccion", 0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion85 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion86 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion149 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion150 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntregaVehiculo));
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand41 = new UltraGridBand("ordentrabajodetalle", -1);
            UltraGridColumn ultraGridColumn312 = new UltraGridColumn("ordentrabajodetalleid");
            UltraGridColumn ultraGridColumn313 = new UltraGridColumn("ordentrabajoid");
            UltraGridColumn ultraGridColumn314 = new UltraGridColumn("codigoproducto");
            UltraGridColumn ultraGridColumn315 = new UltraGridColumn("cantidad");
            UltraGridColumn ultraGridColumn316 = new UltraGridColumn("precio");
            UltraGridColumn ultraGridColumn317 = new UltraGridColumn("descuento");
            UltraGridColumn ultraGridColumn318 = new UltraGridColumn("descripcion");
            UltraGridColumn ultraGridColumn319 = new UltraGridColumn("estado");
            UltraGridColumn ultraGridColumn320 = new UltraGridColumn("servicio");
            UltraGridColumn ultraGridColumn321 = new UltraGridColumn("trabajosugeridoid");
            UltraGridColumn ultraGridColumn322 = new UltraGridColumn("subtotal");
            UltraGridColumn ultraGridColumn323 = new UltraGridColumn("es_facturado");
            UltraGridColumn ultraGridColumn324 = new UltraGridColumn("facturar");
            UltraGridColumn ultraGridColumn325 = new UltraGridColumn("cantidadentregada");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn326 = new UltraGridColumn("es_agregado");
            UltraGridColumn ultraGridColumn327 = new UltraGridColumn("tipo");
            UltraGridColumn ultraGridColumn328 = new UltraGridColumn("numerofactura");
            UltraGridColumn ultraGridColumn329 = new UltraGridColumn("mecanicoid");
            UltraGridColumn ultraGridColumn330 = new UltraGridColumn("tipoprecioacordado");
            UltraGridColumn ultraGridColumn331 = new UltraGridColumn("permitir_cambio_precio");
            UltraGridColumn ultraGridColumn332 = new UltraGridColumn("permitir_cambio_descuento");
            UltraGridColumn ultraGridColumn333 = new UltraGridColumn("unidadventa");
            UltraGridColumn ultraGridColumn334 = new UltraGridColumn("porcentaje_descuento_obligatorio");
            UltraGridColumn ultraGridColumn335 = new UltraGridColumn("ordentrabajodetalleentregas");
            UltraGridBand ultraGridBand42 = new UltraGridBand("ordentrabajodetalleentregas", 0);
            UltraGridColumn ultraGridColumn336 = new UltraGridColumn("entregaid");
            UltraGridColumn ultraGridColumn337 = new UltraGridColumn("ordentrabajodetalleid");
            UltraGridColumn ultraGridColumn338 = new UltraGridColumn("cantidad");
            UltraGridColumn ultraGridColumn339 = new UltraGridColumn("fecha");
            UltraGridColumn ultraGridColumn340 = new UltraGridColumn("tipo");
            UltraGridColumn ultraGridColumn341 = new UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion92 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(773);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion93 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(772);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion164 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(252);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion165 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);
            this.pTop = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdFacturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsFacturacion1 = new Galnelin.Bodega.Entregas.dsFacturacion();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.grdOrdenTrabajo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.pBottom = new System.Windows.Forms.Panel();
            this.ddTipo = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddEstado = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsEstado1 = new Galnelin.Bodega.DataSets.dsEstado();
            this.ddContacto = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCliente1 = new Galnelin.Bodega.Entregas.dsCliente();
            this.ddVehiculo = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddCliente = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdEntregar = new Infragistics.Win.Misc.UltraButton();
            this.pCenter = new System.Windows.Forms.Panel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsVehiculoEspecificacion1 = new Galnelin.Bodega.Entregas.dsVehiculoEspecificacion();
            this.pTop.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFacturacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdenTrabajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstado1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddContacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCliente)).BeginInit();
            this.pCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            this.SuspendLayout();
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.panel1);
            this.pTop.Controls.Add(this.grdOrdenTrabajo);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(775, 124);
            this.pTop.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grdFacturas);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(573, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(202, 124);
            this.panel1.TabIndex = 1;
            // 
            // grdFacturas
            // 
            this.grdFacturas.DataMember = "facturas";
            this.grdFacturas.DataSource = this.dsFacturacion1;
            this.grdFacturas.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdFacturas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "Numero Factura";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Width = 8;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 8;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 8;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 8;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 8;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 8;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 8;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 8;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 8;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 17;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 8;
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 8;
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 8;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance4;
            ultraGridColumn17.Format = "#,##0.00";
            ultraGridColumn17.Header.Caption = "Total";
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Width = 8;
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 8;
            ultraGridColumn19.Header.VisiblePosition = 15;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 8;
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Width = 17;
            ultraGridColumn21.Header.VisiblePosition = 17;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 8;
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 8;
            ultraGridColumn23.Header.VisiblePosition = 19;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 8;
            ultraGridColumn24.Header.VisiblePosition = 20;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 8;
            ultraGridColumn25.Header.VisiblePosition = 21;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 8;
            ultraGridColumn26.Header.VisiblePosition = 22;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 8;
            ultraGridColumn27.Header.VisiblePosition = 23;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 8;
            ultraGridColumn28.Header.VisiblePosition = 24;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.Width = 8;
            ultraGridColumn29.Header.VisiblePosition = 25;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.Width = 8;
            ultraGridColumn30.Header.VisiblePosition = 26;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Width = 8;
            ultraGridColumn104.Header.VisiblePosition = 27;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn104});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn105.Header.VisiblePosition = 0;
            ultraGridColumn106.Header.VisiblePosition = 1;
            ultraGridColumn107.Header.VisiblePosition = 2;
            ultraGridColumn108.Header.VisiblePosition = 3;
            ultraGridColumn109.Header.VisiblePosition = 4;
            ultraGridColumn110.Header.VisiblePosition = 5;
            ultraGridColumn111.Header.VisiblePosition = 6;
            ultraGridColumn112.Header.VisiblePosition = 7;
            ultraGridColumn113.Header.VisiblePosition = 8;
            ultraGridColumn114.Header.VisiblePosition = 9;
            ultraGridColumn115.Header.VisiblePosition = 10;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115});
            this.grdFacturas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdFacturas.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.grdFacturas.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.grdFacturas.DisplayLayout.ColScrollRegions.Add(colScrollRegion24);
            this.grdFacturas.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            appearance11.FontData.BoldAsString = "True";
            appearance11.FontData.SizeInPoints = 10F;
            this.grdFacturas.DisplayLayout.Override.CellAppearance = appearance11;
            this.grdFacturas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdFacturas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdFacturas.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdFacturas.DisplayLayout.Override.NullText = "";
            this.grdFacturas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            rowScrollRegion4.ScrollPosition = 0;
            rowScrollRegion24.ScrollPosition = 0;
            this.grdFacturas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
            this.grdFacturas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion24);
            valueListItem25.DataValue = 1;
            valueListItem25.DisplayText = "Contado";
            valueListItem26.DataValue = 2;
            valueListItem26.DisplayText = "Crédito";
            valueList13.Key = "tipofactura";
            valueList13.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueList13.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem25,
            valueListItem26});
            this.grdFacturas.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList13});
            this.grdFacturas.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFacturas.Location = new System.Drawing.Point(0, 16);
            this.grdFacturas.Name = "grdFacturas";
            this.grdFacturas.Size = new System.Drawing.Size(202, 108);
            this.grdFacturas.TabIndex = 1;
            // 
            // dsFacturacion1
            // 
            this.dsFacturacion1.DataSetName = "dsFacturacion";
            this.dsFacturacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsFacturacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel1
            // 
            appearance15.FontData.BoldAsString = "True";
            this.ultraLabel1.Appearance = appearance15;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(202, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Facturas:";
            // 
            // grdOrdenTrabajo
            // 
            this.grdOrdenTrabajo.DataMember = null;
            this.grdOrdenTrabajo.DataSource = this.dsOrdenTrabajo1;
            this.grdOrdenTrabajo.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance16.BorderColor = System.Drawing.SystemColors.Control;
            this.grdOrdenTrabajo.DisplayLayout.Appearance = appearance16;
            this.grdOrdenTrabajo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand18.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            ultraGridBand18.CardView = true;
            ultraGridColumn142.Header.Caption = "Orden Trabajo:";
            ultraGridColumn142.Header.VisiblePosition = 0;
            ultraGridColumn142.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn142.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn142.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(259, 0);
            ultraGridColumn142.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn142.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn143.Header.Caption = "Cliente:";
            ultraGridColumn143.Header.VisiblePosition = 1;
            ultraGridColumn143.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn143.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn143.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(259, 0);
            ultraGridColumn143.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn143.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn144.Header.Caption = "Vehiculo:";
            ultraGridColumn144.Header.VisiblePosition = 2;
            ultraGridColumn144.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn144.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn144.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(259, 0);
            ultraGridColumn144.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn144.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn145.Header.Caption = "Fecha:";
            ultraGridColumn145.Header.VisiblePosition = 3;
            ultraGridColumn145.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn145.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn145.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
            ultraGridColumn145.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn145.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn146.Header.VisiblePosition = 4;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn146.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn146.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn146.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn146.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn147.Header.VisiblePosition = 5;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn147.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn147.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn147.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn147.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn148.Header.VisiblePosition = 6;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn148.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn148.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn148.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn148.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn149.Header.VisiblePosition = 7;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn149.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn149.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn149.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn149.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn150.Header.Caption = "Cono:";
            ultraGridColumn150.Header.VisiblePosition = 8;
            ultraGridColumn150.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn150.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn150.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
            ultraGridColumn150.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn150.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn151.Header.Caption = "Estado:";
            ultraGridColumn151.Header.VisiblePosition = 9;
            ultraGridColumn151.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn151.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn151.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(113, 0);
            ultraGridColumn151.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn151.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn152.Header.VisiblePosition = 10;
            ultraGridColumn152.Hidden = true;
            ultraGridColumn152.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn152.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn152.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn152.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn153.Header.VisiblePosition = 11;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn153.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn153.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn153.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn153.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn154.Header.VisiblePosition = 12;
            ultraGridColumn154.Hidden = true;
            ultraGridColumn154.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn154.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn154.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn154.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn155.Header.VisiblePosition = 13;
            ultraGridColumn155.Hidden = true;
            ultraGridColumn155.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn155.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn155.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn155.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn156.Header.VisiblePosition = 14;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn156.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn156.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn156.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn156.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn157.Header.VisiblePosition = 15;
            ultraGridColumn157.Hidden = true;
            ultraGridColumn157.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn157.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn157.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn157.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn158.Header.VisiblePosition = 16;
            ultraGridColumn158.Hidden = true;
            ultraGridColumn158.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn158.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn158.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn158.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn159.Header.VisiblePosition = 17;
            ultraGridColumn159.Hidden = true;
            ultraGridColumn159.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn159.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn159.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn159.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn160.Header.VisiblePosition = 18;
            ultraGridColumn160.Hidden = true;
            ultraGridColumn160.RowLayoutColumnInfo.OriginX = 36;
            ultraGridColumn160.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn160.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn160.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn161.Header.VisiblePosition = 19;
            ultraGridColumn161.Hidden = true;
            ultraGridColumn161.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn161.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn161.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn161.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn162.Header.VisiblePosition = 20;
            ultraGridColumn162.Hidden = true;
            ultraGridColumn162.RowLayoutColumnInfo.OriginX = 40;
            ultraGridColumn162.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn162.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn162.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn163.Header.VisiblePosition = 21;
            ultraGridColumn163.Hidden = true;
            ultraGridColumn163.RowLayoutColumnInfo.OriginX = 42;
            ultraGridColumn163.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn163.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn163.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn164.Header.VisiblePosition = 22;
            ultraGridColumn164.Hidden = true;
            ultraGridColumn164.RowLayoutColumnInfo.OriginX = 44;
            ultraGridColumn164.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn164.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn164.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn165.Header.VisiblePosition = 23;
            ultraGridColumn165.Hidden = true;
            ultraGridColumn165.RowLayoutColumnInfo.OriginX = 46;
            ultraGridColumn165.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn165.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn165.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn166.Header.VisiblePosition = 24;
            ultraGridColumn166.Hidden = true;
            ultraGridColumn166.RowLayoutColumnInfo.OriginX = 48;
            ultraGridColumn166.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn166.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn166.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn167.Header.VisiblePosition = 25;
            ultraGridColumn167.Hidden = true;
            ultraGridColumn167.RowLayoutColumnInfo.OriginX = 50;
            ultraGridColumn167.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn167.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn167.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn168.Header.VisiblePosition = 26;
            ultraGridColumn168.Hidden = true;
            ultraGridColumn168.RowLayoutColumnInfo.OriginX = 52;
            ultraGridColumn168.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn168.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn168.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn169.Header.Caption = "Mecánico:";
            ultraGridColumn169.Header.VisiblePosition = 27;
            ultraGridColumn169.Hidden = true;
            ultraGridColumn169.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn169.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn169.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(133, 0);
            ultraGridColumn169.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn169.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn170.Header.Caption = "Vendedor:";
            ultraGridColumn170.Header.VisiblePosition = 28;
            ultraGridColumn170.Hidden = true;
            ultraGridColumn170.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn170.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn170.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(133, 0);
            ultraGridColumn170.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn170.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn171.Header.VisiblePosition = 29;
            ultraGridColumn172.Header.VisiblePosition = 30;
            ultraGridColumn173.Header.VisiblePosition = 31;
            ultraGridColumn174.Header.VisiblePosition = 32;
            ultraGridColumn175.Header.VisiblePosition = 33;
            ultraGridColumn176.Header.VisiblePosition = 34;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176});
            ultraGridBand18.RowLayoutLabelStyle = Infragistics.Win.UltraWinGrid.RowLayoutLabelStyle.WithCellData;
            ultraGridBand18.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn177.Header.VisiblePosition = 0;
            ultraGridColumn178.Header.VisiblePosition = 1;
            ultraGridColumn179.Header.VisiblePosition = 2;
            ultraGridColumn180.Header.VisiblePosition = 3;
            ultraGridColumn181.Header.VisiblePosition = 4;
            ultraGridColumn182.Header.VisiblePosition = 5;
            ultraGridColumn183.Header.VisiblePosition = 6;
            ultraGridColumn184.Header.VisiblePosition = 7;
            ultraGridColumn185.Header.VisiblePosition = 8;
            ultraGridColumn186.Header.VisiblePosition = 9;
            ultraGridColumn187.Header.VisiblePosition = 10;
            ultraGridColumn188.Header.VisiblePosition = 11;
            ultraGridColumn189.Header.VisiblePosition = 12;
            ultraGridColumn190.Header.VisiblePosition = 13;
            ultraGridColumn191.Header.VisiblePosition = 14;
            ultraGridColumn192.Header.VisiblePosition = 15;
            ultraGridColumn193.Header.VisiblePosition = 16;
            ultraGridColumn194.Header.VisiblePosition = 17;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194});
            ultraGridColumn195.Header.VisiblePosition = 0;
            ultraGridColumn196.Header.VisiblePosition = 1;
            ultraGridColumn197.Header.VisiblePosition = 2;
            ultraGridColumn198.Header.VisiblePosition = 3;
            ultraGridColumn199.Header.VisiblePosition = 4;
            ultraGridColumn200.Header.VisiblePosition = 5;
            ultraGridColumn201.Header.VisiblePosition = 6;
            ultraGridColumn202.Header.VisiblePosition = 7;
            ultraGridColumn203.Header.VisiblePosition = 8;
            ultraGridColumn204.Header.VisiblePosition = 9;
            ultraGridColumn205.Header.VisiblePosition = 10;
            ultraGridColumn206.Header.VisiblePosition = 11;
            ultraGridColumn207.Header.VisiblePosition = 12;
            ultraGridColumn208.Header.VisiblePosition = 13;
            ultraGridColumn209.Header.VisiblePosition = 14;
            ultraGridColumn210.Header.VisiblePosition = 15;
            ultraGridColumn211.Header.VisiblePosition = 16;
            ultraGridColumn212.Header.VisiblePosition = 17;
            ultraGridColumn213.Header.VisiblePosition = 18;
            ultraGridColumn214.Header.VisiblePosition = 19;
            ultraGridColumn215.Header.VisiblePosition = 20;
            ultraGridColumn216.Header.VisiblePosition = 21;
            ultraGridColumn217.Header.VisiblePosition = 22;
            ultraGridColumn218.Header.VisiblePosition = 23;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218});
            ultraGridColumn219.Header.VisiblePosition = 0;
            ultraGridColumn220.Header.VisiblePosition = 1;
            ultraGridColumn221.Header.VisiblePosition = 2;
            ultraGridColumn222.Header.VisiblePosition = 3;
            ultraGridColumn223.Header.VisiblePosition = 4;
            ultraGridColumn224.Header.VisiblePosition = 5;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224});
            ultraGridColumn225.Header.VisiblePosition = 0;
            ultraGridColumn226.Header.VisiblePosition = 1;
            ultraGridColumn227.Header.VisiblePosition = 2;
            ultraGridColumn228.Header.VisiblePosition = 3;
            ultraGridColumn229.Header.VisiblePosition = 4;
            ultraGridColumn230.Header.VisiblePosition = 5;
            ultraGridColumn231.Header.VisiblePosition = 6;
            ultraGridColumn232.Header.VisiblePosition = 7;
            ultraGridColumn233.Header.VisiblePosition = 8;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233});
            ultraGridColumn234.Header.VisiblePosition = 0;
            ultraGridColumn235.Header.VisiblePosition = 1;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn234,
            ultraGridColumn235});
            ultraGridColumn236.Header.VisiblePosition = 0;
            ultraGridColumn237.Header.VisiblePosition = 1;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn236,
            ultraGridColumn237});
            ultraGridColumn238.Header.VisiblePosition = 0;
            ultraGridColumn239.Header.VisiblePosition = 1;
            ultraGridColumn240.Header.VisiblePosition = 2;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240});
            ultraGridColumn241.Header.VisiblePosition = 0;
            ultraGridColumn242.Header.VisiblePosition = 1;
            ultraGridColumn243.Header.VisiblePosition = 2;
            ultraGridColumn244.Header.VisiblePosition = 3;
            ultraGridColumn245.Header.VisiblePosition = 4;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245});
            ultraGridColumn246.Header.VisiblePosition = 0;
            ultraGridColumn247.Header.VisiblePosition = 1;
            ultraGridColumn248.Header.VisiblePosition = 2;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248});
            ultraGridColumn249.Header.VisiblePosition = 0;
            ultraGridColumn250.Header.VisiblePosition = 1;
            ultraGridColumn251.Header.VisiblePosition = 2;
            ultraGridColumn252.Header.VisiblePosition = 3;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252});
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.grdOrdenTrabajo.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.grdOrdenTrabajo.DisplayLayout.ColScrollRegions.Add(colScrollRegion56);
            this.grdOrdenTrabajo.DisplayLayout.ColScrollRegions.Add(colScrollRegion57);
            this.grdOrdenTrabajo.DisplayLayout.ColScrollRegions.Add(colScrollRegion58);
            this.grdOrdenTrabajo.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdOrdenTrabajo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdOrdenTrabajo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdOrdenTrabajo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdOrdenTrabajo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdOrdenTrabajo.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdOrdenTrabajo.DisplayLayout.Override.NullText = "";
            rowScrollRegion97.ScrollPosition = 0;
            rowScrollRegion98.ScrollPosition = 0;
            rowScrollRegion99.ScrollPosition = 0;
            this.grdOrdenTrabajo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion97);
            this.grdOrdenTrabajo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion98);
            this.grdOrdenTrabajo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion99);
            this.grdOrdenTrabajo.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdOrdenTrabajo.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdOrdenTrabajo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOrdenTrabajo.Location = new System.Drawing.Point(0, 0);
            this.grdOrdenTrabajo.Name = "grdOrdenTrabajo";
            this.grdOrdenTrabajo.Size = new System.Drawing.Size(572, 124);
            this.grdOrdenTrabajo.TabIndex = 0;
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ddTipo);
            this.pBottom.Controls.Add(this.ddEstado);
            this.pBottom.Controls.Add(this.ddContacto);
            this.pBottom.Controls.Add(this.ddVehiculo);
            this.pBottom.Controls.Add(this.ddCliente);
            this.pBottom.Controls.Add(this.cmdCancelar);
            this.pBottom.Controls.Add(this.cmdEntregar);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 378);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(775, 44);
            this.pBottom.TabIndex = 2;
            // 
            // ddTipo
            // 
            this.ddTipo.DataMember = "entrega_tipo";
            this.ddTipo.DataSource = this.dsOrdenTrabajo1;
            ultraGridColumn253.Header.VisiblePosition = 0;
            ultraGridColumn254.Header.VisiblePosition = 1;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn253,
            ultraGridColumn254});
            this.ddTipo.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.ddTipo.DisplayLayout.ColScrollRegions.Add(colScrollRegion62);
            this.ddTipo.DisplayLayout.ColScrollRegions.Add(colScrollRegion63);
            rowScrollRegion107.ScrollPosition = 0;
            rowScrollRegion108.ScrollPosition = 0;
            this.ddTipo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion107);
            this.ddTipo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion108);
            this.ddTipo.DisplayMember = "descripcion";
            this.ddTipo.Location = new System.Drawing.Point(492, 4);
            this.ddTipo.Name = "ddTipo";
            this.ddTipo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddTipo.Size = new System.Drawing.Size(36, 28);
            this.ddTipo.TabIndex = 6;
            this.ddTipo.ValueMember = "tipoid";
            this.ddTipo.Visible = false;
            // 
            // ddEstado
            // 
            this.ddEstado.DataMember = "estado";
            this.ddEstado.DataSource = this.dsEstado1;
            ultraGridColumn255.Header.VisiblePosition = 0;
            ultraGridColumn256.Header.VisiblePosition = 1;
            ultraGridColumn257.Header.VisiblePosition = 2;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257});
            this.ddEstado.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.ddEstado.DisplayLayout.ColScrollRegions.Add(colScrollRegion64);
            this.ddEstado.DisplayLayout.ColScrollRegions.Add(colScrollRegion65);
            rowScrollRegion111.ScrollPosition = 0;
            rowScrollRegion112.ScrollPosition = 0;
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion111);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion112);
            this.ddEstado.DisplayMember = "descripcion";
            this.ddEstado.Location = new System.Drawing.Point(532, 4);
            this.ddEstado.Name = "ddEstado";
            this.ddEstado.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddEstado.Size = new System.Drawing.Size(28, 28);
            this.ddEstado.TabIndex = 5;
            this.ddEstado.ValueMember = "estadoid";
            this.ddEstado.Visible = false;
            // 
            // dsEstado1
            // 
            this.dsEstado1.DataSetName = "dsEstado";
            this.dsEstado1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsEstado1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddContacto
            // 
            this.ddContacto.DataMember = "contacto";
            this.ddContacto.DataSource = this.dsCliente1;
            ultraGridColumn258.Header.VisiblePosition = 0;
            ultraGridColumn259.Header.VisiblePosition = 1;
            ultraGridColumn260.Header.VisiblePosition = 2;
            ultraGridColumn261.Header.VisiblePosition = 3;
            ultraGridColumn262.Header.VisiblePosition = 4;
            ultraGridColumn263.Header.VisiblePosition = 5;
            ultraGridColumn264.Header.VisiblePosition = 6;
            ultraGridColumn265.Header.VisiblePosition = 7;
            ultraGridColumn266.Header.VisiblePosition = 8;
            ultraGridColumn267.Header.VisiblePosition = 9;
            ultraGridColumn268.Header.VisiblePosition = 10;
            ultraGridColumn269.Header.VisiblePosition = 11;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269});
            this.ddContacto.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion66);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion67);
            rowScrollRegion113.ScrollPosition = 0;
            rowScrollRegion114.ScrollPosition = 0;
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion113);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion114);
            this.ddContacto.DisplayMember = "nombrecompleto";
            this.ddContacto.Location = new System.Drawing.Point(640, 4);
            this.ddContacto.Name = "ddContacto";
            this.ddContacto.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddContacto.Size = new System.Drawing.Size(32, 28);
            this.ddContacto.TabIndex = 4;
            this.ddContacto.ValueMember = "contactoid";
            this.ddContacto.Visible = false;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddVehiculo
            // 
            this.ddVehiculo.DataMember = "vehiculo";
            this.ddVehiculo.DataSource = this.dsCliente1;
            ultraGridColumn270.Header.VisiblePosition = 0;
            ultraGridColumn271.Header.VisiblePosition = 1;
            ultraGridColumn272.Header.VisiblePosition = 2;
            ultraGridColumn273.Header.VisiblePosition = 3;
            ultraGridColumn274.Header.VisiblePosition = 4;
            ultraGridColumn275.Header.VisiblePosition = 5;
            ultraGridColumn276.Header.VisiblePosition = 6;
            ultraGridColumn277.Header.VisiblePosition = 7;
            ultraGridColumn278.Header.VisiblePosition = 8;
            ultraGridColumn279.Header.VisiblePosition = 9;
            ultraGridColumn280.Header.VisiblePosition = 10;
            ultraGridColumn281.Header.VisiblePosition = 11;
            ultraGridColumn282.Header.VisiblePosition = 12;
            ultraGridColumn283.Header.VisiblePosition = 13;
            ultraGridColumn284.Header.VisiblePosition = 14;
            ultraGridColumn285.Header.VisiblePosition = 15;
            ultraGridColumn286.Header.VisiblePosition = 16;
            ultraGridColumn287.Header.VisiblePosition = 17;
            ultraGridColumn288.Header.VisiblePosition = 18;
            ultraGridColumn289.Header.VisiblePosition = 19;
            ultraGridColumn290.Header.VisiblePosition = 20;
            ultraGridColumn291.Header.VisiblePosition = 21;
            ultraGridColumn292.Header.VisiblePosition = 22;
            ultraGridColumn293.Header.VisiblePosition = 23;
            ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280,
            ultraGridColumn281,
            ultraGridColumn282,
            ultraGridColumn283,
            ultraGridColumn284,
            ultraGridColumn285,
            ultraGridColumn286,
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn289,
            ultraGridColumn290,
            ultraGridColumn291,
            ultraGridColumn292,
            ultraGridColumn293});
            this.ddVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.ddVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion68);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion69);
            rowScrollRegion115.ScrollPosition = 0;
            rowScrollRegion116.ScrollPosition = 0;
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion115);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion116);
            this.ddVehiculo.DisplayMember = "full_espec";
            this.ddVehiculo.Location = new System.Drawing.Point(604, 4);
            this.ddVehiculo.Name = "ddVehiculo";
            this.ddVehiculo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddVehiculo.Size = new System.Drawing.Size(32, 28);
            this.ddVehiculo.TabIndex = 3;
            this.ddVehiculo.ValueMember = "vehiculoid";
            this.ddVehiculo.Visible = false;
            // 
            // ddCliente
            // 
            this.ddCliente.DataMember = "cliente";
            this.ddCliente.DataSource = this.dsCliente1;
            ultraGridColumn294.Header.VisiblePosition = 0;
            ultraGridColumn295.Header.VisiblePosition = 1;
            ultraGridColumn296.Header.VisiblePosition = 2;
            ultraGridColumn297.Header.VisiblePosition = 3;
            ultraGridColumn298.Header.VisiblePosition = 4;
            ultraGridColumn299.Header.VisiblePosition = 5;
            ultraGridColumn300.Header.VisiblePosition = 6;
            ultraGridColumn301.Header.VisiblePosition = 7;
            ultraGridColumn302.Header.VisiblePosition = 8;
            ultraGridColumn303.Header.VisiblePosition = 9;
            ultraGridColumn304.Header.VisiblePosition = 10;
            ultraGridColumn305.Header.VisiblePosition = 11;
            ultraGridColumn306.Header.VisiblePosition = 12;
            ultraGridColumn307.Header.VisiblePosition = 13;
            ultraGridColumn308.Header.VisiblePosition = 14;
            ultraGridColumn309.Header.VisiblePosition = 15;
            ultraGridColumn310.Header.VisiblePosition = 16;
            ultraGridColumn311.Header.VisiblePosition = 17;
            ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn294,
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298,
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304,
            ultraGridColumn305,
            ultraGridColumn306,
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310,
            ultraGridColumn311});
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand35);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand36);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand37);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand38);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand39);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand40);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion85);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion86);
            rowScrollRegion149.ScrollPosition = 0;
            rowScrollRegion150.ScrollPosition = 0;
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion149);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion150);
            this.ddCliente.DisplayMember = "nombre";
            this.ddCliente.Location = new System.Drawing.Point(564, 4);
            this.ddCliente.Name = "ddCliente";
            this.ddCliente.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddCliente.Size = new System.Drawing.Size(36, 28);
            this.ddCliente.TabIndex = 2;
            this.ddCliente.ValueMember = "clienteid";
            this.ddCliente.Visible = false;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance30.Image = 0;
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance30;
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.ImageList = this.ilImages;
            this.cmdCancelar.Location = new System.Drawing.Point(387, 4);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(88, 40);
            this.cmdCancelar.TabIndex = 1;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            // 
            // cmdEntregar
            // 
            this.cmdEntregar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmdEntregar.ImageList = this.ilImages;
            appearance31.Image = 1;
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdEntregar.Appearance = appearance31;
            this.cmdEntregar.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cmdEntregar.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdEntregar.Location = new System.Drawing.Point(299, 4);
            this.cmdEntregar.Name = "cmdEntregar";
            this.cmdEntregar.Size = new System.Drawing.Size(88, 40);
            this.cmdEntregar.TabIndex = 0;
            this.cmdEntregar.Text = "Entregar";
            this.cmdEntregar.Click += new System.EventHandler(this.cmdEntregar_Click);
            // 
            // pCenter
            // 
            this.pCenter.Controls.Add(this.grdDetalle);
            this.pCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCenter.Location = new System.Drawing.Point(0, 124);
            this.pCenter.Name = "pCenter";
            this.pCenter.Size = new System.Drawing.Size(775, 254);
            this.pCenter.TabIndex = 3;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "ordentrabajodetalle";
            this.grdDetalle.DataSource = this.dsOrdenTrabajo1;
            this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn312.Header.VisiblePosition = 0;
            ultraGridColumn312.Hidden = true;
            ultraGridColumn312.Width = 30;
            ultraGridColumn313.Header.VisiblePosition = 1;
            ultraGridColumn313.Hidden = true;
            ultraGridColumn313.Width = 30;
            ultraGridColumn314.Header.Caption = "Codigo de Producto";
            ultraGridColumn314.Header.VisiblePosition = 2;
            ultraGridColumn314.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn314.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn314.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(11, 0);
            ultraGridColumn314.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn314.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn314.Width = 34;
            ultraGridColumn315.Header.VisiblePosition = 3;
            ultraGridColumn315.Hidden = true;
            ultraGridColumn315.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn315.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn315.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn315.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn315.Width = 20;
            ultraGridColumn316.Header.VisiblePosition = 4;
            ultraGridColumn316.Hidden = true;
            ultraGridColumn316.Width = 27;
            ultraGridColumn317.Header.VisiblePosition = 5;
            ultraGridColumn317.Hidden = true;
            ultraGridColumn317.Width = 27;
            ultraGridColumn318.Header.Caption = "Descripción";
            ultraGridColumn318.Header.VisiblePosition = 6;
            ultraGridColumn318.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn318.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn318.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn318.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn318.Width = 34;
            ultraGridColumn319.Header.Caption = "Estado";
            ultraGridColumn319.Header.VisiblePosition = 7;
            ultraGridColumn319.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn319.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn319.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(16, 0);
            ultraGridColumn319.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn319.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn319.Width = 20;
            ultraGridColumn320.Header.VisiblePosition = 8;
            ultraGridColumn320.Hidden = true;
            ultraGridColumn320.Width = 18;
            ultraGridColumn321.Header.VisiblePosition = 9;
            ultraGridColumn321.Hidden = true;
            ultraGridColumn321.Width = 35;
            ultraGridColumn322.Header.VisiblePosition = 10;
            ultraGridColumn322.Hidden = true;
            ultraGridColumn322.Width = 27;
            ultraGridColumn323.Header.VisiblePosition = 11;
            ultraGridColumn323.Hidden = true;
            ultraGridColumn323.Width = 27;
            ultraGridColumn324.Header.VisiblePosition = 12;
            ultraGridColumn324.Hidden = true;
            ultraGridColumn324.Width = 19;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn325.CellAppearance = appearance32;
            ultraGridColumn325.Format = "#,##0";
            ultraGridColumn325.Header.Caption = "Cantidad Entregada";
            ultraGridColumn325.Header.VisiblePosition = 13;
            ultraGridColumn325.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn325.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn325.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(11, 0);
            ultraGridColumn325.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn325.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn325.Width = 37;
            ultraGridColumn326.Header.VisiblePosition = 14;
            ultraGridColumn326.Hidden = true;
            ultraGridColumn326.Width = 27;
            ultraGridColumn327.Header.VisiblePosition = 15;
            ultraGridColumn327.Hidden = true;
            ultraGridColumn327.Width = 34;
            ultraGridColumn328.Header.VisiblePosition = 16;
            ultraGridColumn328.Hidden = true;
            ultraGridColumn328.Width = 34;
            ultraGridColumn329.Header.VisiblePosition = 17;
            ultraGridColumn329.Hidden = true;
            ultraGridColumn329.Width = 34;
            ultraGridColumn330.Header.VisiblePosition = 18;
            ultraGridColumn330.Hidden = true;
            ultraGridColumn330.Width = 37;
            ultraGridColumn331.Header.VisiblePosition = 19;
            ultraGridColumn331.Hidden = true;
            ultraGridColumn331.Width = 45;
            ultraGridColumn332.Header.VisiblePosition = 20;
            ultraGridColumn332.Hidden = true;
            ultraGridColumn332.Width = 52;
            ultraGridColumn333.Header.VisiblePosition = 21;
            ultraGridColumn333.Hidden = true;
            ultraGridColumn333.Width = 26;
            ultraGridColumn334.Header.VisiblePosition = 22;
            ultraGridColumn334.Hidden = true;
            ultraGridColumn334.Width = 62;
            ultraGridColumn335.Header.VisiblePosition = 23;
            ultraGridBand41.Columns.AddRange(new object[] {
            ultraGridColumn312,
            ultraGridColumn313,
            ultraGridColumn314,
            ultraGridColumn315,
            ultraGridColumn316,
            ultraGridColumn317,
            ultraGridColumn318,
            ultraGridColumn319,
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322,
            ultraGridColumn323,
            ultraGridColumn324,
            ultraGridColumn325,
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328,
            ultraGridColumn329,
            ultraGridColumn330,
            ultraGridColumn331,
            ultraGridColumn332,
            ultraGridColumn333,
            ultraGridColumn334,
            ultraGridColumn335});
            ultraGridBand41.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn336.Header.VisiblePosition = 0;
            ultraGridColumn337.Header.VisiblePosition = 1;
            ultraGridColumn338.Header.VisiblePosition = 2;
            ultraGridColumn339.Header.VisiblePosition = 3;
            ultraGridColumn340.Header.VisiblePosition = 4;
            ultraGridColumn341.Header.VisiblePosition = 5;
            ultraGridBand42.Columns.AddRange(new object[] {
            ultraGridColumn336,
            ultraGridColumn337,
            ultraGridColumn338,
            ultraGridColumn339,
            ultraGridColumn340,
            ultraGridColumn341});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand41);
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand42);
            this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion92);
            this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion93);
            this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdDetalle.DisplayLayout.Override.NullText = "";
            rowScrollRegion164.ScrollPosition = 0;
            rowScrollRegion165.ScrollPosition = 0;
            this.grdDetalle.DisplayLayout.RowScrollRegions.Add(rowScrollRegion164);
            this.grdDetalle.DisplayLayout.RowScrollRegions.Add(rowScrollRegion165);
            this.grdDetalle.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(775, 254);
            this.grdDetalle.TabIndex = 0;
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmEntregaVehiculo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(775, 422);
            this.Controls.Add(this.pCenter);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEntregaVehiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Entrega de Vehiculo";
            this.Load += new System.EventHandler(this.frmEntregaVehiculo_Load);
            this.pTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFacturacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdenTrabajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            this.pBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstado1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddContacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCliente)).EndInit();
            this.pCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion "Component Designer generated code"

        private void VerificarFacturas()
        {
            PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT numerofactura, sucursal, tipofactura FROM facturas WHERE ordentrabajoid = :ordentrabajoid;", pscConnection);
            // Uses the first order row; an empty ordentrabajo table would throw here.
            da.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
            da.Fill(dsFacturacion1, "facturas");
        }

        private void VerificarProductos()
        {
            StringBuilder sb = new StringBuilder();
            // Each row's cells must hold non-null int and bool values, or the casts below throw.
            foreach (UltraGridRow row in this.grdDetalle.Rows)
            {
                // Example: cantidadentregada 2 with es_facturado false gives a red error line.
                if ((int)row.Cells["cantidadentregada"].Value > 0 && !(bool)row.Cells["es_facturado"].Value)
                {
                    sb.Append("El Producto: ");
                    sb.Append((string)row.Cells["codigoproducto"].Value);
                    sb.Append(" ");
                    sb.Append((string)row.Cells["descripcion"].Value);
                    sb.Append(", fue entregado y no ha sido facturado.\n");
                    bError = true;
                    row.Appearance.BackColor = Color.Red;
                    row.Appearance.ForeColor = Color.White;
                }
                else if ((int)row.Cells["cantidad"].Value > (int)row.Cells["cantidadentregada"].Value && (bool)row.Cells["es_facturado"].Value)
                {
                    sb.Append("El Producto: ");
                    sb.Append((string)row.Cells["codigoproducto"].Value);
                    sb.Append(" ");
                    sb.Append((string)row.Cells["descripcion"].Value);
                    sb.Append(", fue facturado y no ha sido entregado totalmente.\n");
                    bWarning = true;
                    row.Appearance.BackColor = Color.Yellow;
                }
            }
            // The error alert wins over the warning alert, but the message still lists every
            // flagged line of both kinds.
            if (bError)
            {
                Galnelin.Bodega.AlertasSistema.Error(sb.ToString());
                this.cmdEntregar.Enabled = false;
            }
            else if (bWarning)
            {
                Galnelin.Bodega.AlertasSistema.Warning(sb.ToString());
            }
        }

        #region "Events"

        private void cmdEntregar_Click(object sender, EventArgs e)
        {
            // Without a warning the close proceeds directly; with one, the current user or a
            // second validated user must pass the permission check.
            if (bWarning)
            {
                try
                {
                    ValidacionFormulario.ValidarPermisos(pscConnection, sUser, "11100000");
                }
                catch(GalnelinException)
                {
                    if (AlertasSistema.Question("Usted no tiene los permisos necesarios para llevar a cabo esta tarea. Desea Ingresar Clave de Administrador.") == DialogResult.Yes)
                    {
                        // This using statement has no braces, so it covers only the if/else that
                        // follows, and the dialog is disposed after it.
                        using (frmValidarUsuario frmValidar = new frmValidarUsuario(pscConnection))
                        if (frmValidar.ShowDialog() != DialogResult.Cancel)
                        {
                            try
                            {
                                ValidacionFormulario.ValidarPermisos(pscConnection, frmValidar.User, "11100000");
                            }
                            catch(GalnelinException)
                            {
                                AlertasSistema.Error("No se ha podido validar al Administrador, Vuelva a intentar la operacion mas tarde.");
                                return;
                            }
                        }
                        else
                            return;
                    }
                    else
                        return;
                }
            }
            // The order is closed by a database function. A failure is shown to the user, is
            // not rethrown, and leaves the form open.
            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM taller.tools_sp_cerrar_ordentrabajo(:value);", pscConnection);
            cmd.Parameters.Add("value", PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
            try
            {
                cmd.ExecuteScalar();
                // Setting DialogResult on a modal form closes it and reports success to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (PgSqlException pge)
            {
                AlertasSistema.NotSaved(pge.Message);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // The button also has DialogResult Cancel, so a modal caller sees Cancel.
            this.Close();
        }

        /// <summary>
        /// Wired to Load but does nothing; all setup happens in the constructors.
        /// </summary>
        private void frmEntregaVehiculo_Load(object sender, EventArgs e)
        {
        }

        #endregion "Events"
    }
}
