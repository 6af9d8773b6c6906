/*
 * A WinForms user control that holds the state of a product lookup: a detail grid, a dataset with
 * the producto and t_producto_producto tables, the payment type, client flags and a PostgreSQL
 * connection. cargar_lista_con_rows_marcados reads both tables and collects the codes of rows
 * whose "pedir" flag is set. The control notifies its host through the RowChanged and
 * ProductoSeleccionado events. Dispose releases the designer components, closes and drops the
 * connection, and disposes the two helper forms that the control creates itself.
 */
namespace Galnelin.Bodega.V2.Busqueda.Componentes
{
    using Galnelin.Bodega;
    using Galnelin.Bodega.V2.Busqueda.DataSets;
    using Galnelin.Core;
    using static Galnelin.Core.Tools;
    using Devart.Data.PostgreSql;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolTip;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
    using System.Data;

    public partial class cConsultaProducto : System.Windows.Forms.UserControl
    {
        public Infragistics.Win.UltraWinEditors.UltraOptionSet OpcionesAgrupado;
        private Infragistics.Win.Misc.UltraButton cmdLeyendaColores;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opOpcionExpandir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private string sUser;
        private System.Windows.Forms.Button cmdVentaPerdida;

        private Galnelin.Core.Tools.TiposPago tpTipoPago;

        private int vcliente_exclusivo;

        private int vcliente_exp;

        /// <summary>
        /// Wraps tpTipoPago. The constructor sets it to Credito, so it reads Credito until a caller
        /// assigns another value.
        /// </summary>
        public Galnelin.Core.Tools.TiposPago TipoPago_
        {
            get { return this.tpTipoPago; }
            set { this.tpTipoPago = value; }
        }

        /// <summary>
        /// Plain int pass-through with no validation. It reads 0 until a caller sets it, and
        /// ClienteExperto below behaves the same way.
        /// </summary>
        public int ClienteExclusivo
        {
            get { return vcliente_exclusivo; }
            set { vcliente_exclusivo = value; }
        }

        public int ClienteExperto
        {
            get { return vcliente_exp; }
            set { vcliente_exp = value; }
        }

        /// <summary>
        /// The caller assigns this connection, and Dispose below closes it.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection pscConnection;

        private string sSucursal;

        /// <summary>
        /// Holds trimmed product codes that cargar_lista_con_rows_marcados rebuilds. The
        /// constructor assigns a new list again, replacing the one created here.
        /// </summary>
        private System.Collections.ArrayList ListaProductosAportarVentaPerdida = new ArrayList();

        /// <summary>
        /// Created with the control and disposed in Dispose. It is not tied to the components
        /// container.
        /// </summary>
        private frmLeyendaColoresConsultaProductoDetalle frmLeyenda = new frmLeyendaColoresConsultaProductoDetalle();


        /// <summary>
        /// Clears the list first, so repeated calls do not pile up codes. It scans every row of
        /// producto and then every row of t_producto_producto, so producto codes come first. There
        /// is no de-duplication. For example, producto rows A (pedir true) and B (false) plus a
        /// t_producto_producto row A (true) produce the list [A, A].
        /// </summary>
        public void cargar_lista_con_rows_marcados()
        {
            ListaProductosAportarVentaPerdida.Clear();

            foreach (DataRow dr in this.dsConsultaProducto1.producto.Rows)
            {
                foreach (DataColumn dc in this.dsConsultaProducto1.producto.Columns)
                {
                    // The inner loop only locates the "pedir" column by name. A table without that
                    // column adds nothing.
                    if (dc.ColumnName == "pedir")
                    {
                        // The cell goes through its string form, so it must read as True or False.
                        // Otherwise Convert.ToBoolean throws a FormatException.
                        if (Convert.ToBoolean(dr[dc].ToString()))
                        {
                            // Trimming makes padded codes from the database match the same code
                            // written without padding.
                            ListaProductosAportarVentaPerdida.Add(dr["codigoproducto"].ToString().Trim());
                        }
                    }
                }
            }

            // Applies the same rule to the second table, appending after the producto codes.
            foreach (DataRow dr1 in this.dsConsultaProducto1.t_producto_producto.Rows)
            {
                foreach (DataColumn dc1 in this.dsConsultaProducto1.t_producto_producto.Columns)
                {
                    if (dc1.ColumnName == "pedir")
                    {
                        if (Convert.ToBoolean(dr1[dc1].ToString()))
                        {
                            ListaProductosAportarVentaPerdida.Add(dr1["codigoproducto"].ToString().Trim());
                        }
                    }
                }
            }

        }

        private Core.Tools.TipoFacturacion tFacturacion;

        private Core.MonedaCambio mcCambio;

        private int sCodigoTipoPrecio;

        public bool bEs_Facturable;

        private System.Windows.Forms.Panel panel1;

        public Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private string sCodigoProducto;
        private int iCantidad;
        private decimal dPrecio;
        private string sDescripcion;
        private frmConsultaProducto_Totales frmConsulta;
        private System.Windows.Forms.Panel panel2;
        public Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdTotal;
        private Infragistics.Win.Misc.UltraButton cmdImagen;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet osOption;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtFiltro;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet osGroupOptions;
        private Infragistics.Win.Misc.UltraButton cmdOemsec;
        private Infragistics.Win.Misc.UltraButton cmdPrecioSinOferta;
        public string TabKeySeleccionado = "";
        private Galnelin.Bodega.V2.Busqueda.DataSets.dsConsultaProducto dsConsultaProducto1;
        private System.Windows.Forms.Label ColorNoFacturable1;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorLetra;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorFondo;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPrecioDetalle;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPrecioFlota;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPrecioMayorista;
        private Infragistics.Win.Misc.UltraButton cmdVerCarrito;
        public cCarritoParaPedidosLocales cCarritoParaPedidosLocales1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgIconoAgregadoCarro;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Tips;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.Misc.UltraLabel ColorNoFacturable;
        private System.ComponentModel.IContainer components;

        private bool b_Es_Consulta_Todos_Precios;
        public int OrdenTrabajoID;

        public Galnelin.Core.Users_Login.UsersLogin ulUserLogin;
        //Variable que guarda la cuenta de credito de la consulta
        public string CuentaCredito;

        public cConsultaProducto()
            : base()
        {
            //Esta llamada es requerida por el diseñador.
            InitializeComponent();
            //Limpiando la variables necesarias
            sCodigoProducto = null;
            // The totals form is created once per control and reused. Dispose releases it.
            frmConsulta = new frmConsultaProducto_Totales();
            TipoPago_ = Core.Tools.TiposPago.Credito;
            // Gives the control a fresh, empty list after InitializeComponent.
            ListaProductosAportarVentaPerdida = new ArrayList();
        }

        public delegate void RowChangedHandler();
        public event RowChangedHandler RowChanged;
        /// <summary>
        /// Raises the event only when a handler is attached, so an unsubscribed control raises
        /// nothing.
        /// </summary>
        protected virtual void OnRowChanged()
        {
            //Cuando la grilla de productos es modificada, cambio de item, etc..., levanto el evento
            if (!(this.RowChanged == null))
            {
                this.RowChanged();
            }
        }

        /// <summary>
        /// The iTipo value is handed to subscribers unchanged. Its meaning is left to the caller
        /// that raises the event.
        /// </summary>
        public delegate void ProductoSeleccionadoHandler(int iTipo);
        public event ProductoSeleccionadoHandler ProductoSeleccionado;
        protected virtual void OnProductoSeleccionado(int iTipo)
        {
            if (!(this.ProductoSeleccionado == null))
            {
                this.ProductoSeleccionado(iTipo);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit Dispose. The finalizer path goes
            // straight to the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Closes before disposing, then nulls the field so a second Dispose call skips the
                // connection.
                if (pscConnection != null)
                {
                    pscConnection.Close();
                    pscConnection.Dispose();
                    pscConnection = null;
                }
                // These forms are disposed without a null check because the field initializer and
                // the constructor always create them.
                frmLeyenda.Dispose();
                frmConsulta.Dispose();
            }
            // The base class call runs on both paths, so the control's own handle is always
            // released.
            base.Dispose(disposing);
        }
    }
}
