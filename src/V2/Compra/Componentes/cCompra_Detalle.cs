/*
 * Declares the fields of a WinForms user control built around an Infragistics grid, with
 * drop-downs, combos, option sets, buttons and a DevExpress flyout panel, plus its constructor and
 * disposal. The control fields have no initializers here, so they stay null until
 * InitializeComponent assigns them, and the constructor runs that before anything else. Besides
 * the controls, the class holds per-instance state: two cache references, one grid cell slot, a
 * counter seeded at ten million, a database connection, document and supplier identifiers, and a
 * public list that is created with the control.
 */
#region

using System.Collections;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Catalogos.Frms;
using Galnelin.Bodega.V2.Compra.DataSets;
using Galnelin.Bodega.V2.Compra.Frms;
using Galnelin.Core;
using Galnelin.Core.Helpers;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Excel.Section;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cell = Galnelin.Core.Helpers.Cell;

#endregion

namespace Galnelin.Bodega.V2.Compra.Componentes
{
    public partial class cCompra_Detalle : UserControl
    {
        #region INICIALIZACION

        public cCompra_Detalle()
        {
            InitializeComponent();
        }

        //  CONTROLES
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Panel pFill;
        /// <summary>
        /// This is the only control field declared public, so code outside the control can reach
        /// the grid directly.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma dsCompraProForma1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddProducto;
        private Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Oem dsCompraP_Oem1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddOem;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel pBottom_Left;
        private Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Producto dsCompraP_Producto1;
        /// <summary>
        /// Dispose releases this container, not the individual control fields. Controls placed in
        /// the Controls collection are released by the base UserControl instead.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //  Variables Privadas
        private Galnelin.Core.Cache.ProductosCache pCache;

        /// <summary>
        /// Like pCache above, this starts null. The constructor creates neither cache.
        /// </summary>
        private Galnelin.Core.Cache.InventariosCache iCache;

        /// <summary>
        /// Holds one grid cell reference, so at most one cell is tracked at a time. It starts null.
        /// </summary>
        private UltraGridCell _ErrorCell;

        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel pTop_Left;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet osOption;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFiltro;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtItems;
        private System.Windows.Forms.Panel pTop_Bottom;
        private Infragistics.Win.Misc.UltraButton cmdFactura;
        private System.Windows.Forms.ImageList ilImages;
        private System.Windows.Forms.OpenFileDialog ofDialog;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEtiquetas;
        private Infragistics.Win.Misc.UltraButton cmdEtiquetas;
        private Infragistics.Win.Misc.UltraButton cmdRecargar;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidadEtiketas;
        private System.Windows.Forms.FontDialog fontDialog1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTrabajarConCodigosBarra;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTrabajarConDevoluciones;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet osCosto;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opEtiquetas;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbMarca;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbPaisOrigen;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboFiltros;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIncrementoMargen;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraButton cmdAplicarIncrementoMargen;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbArancel;
        private DevExpress.Utils.FlyoutPanel popupFiltros;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMarcarTodos;
        private Infragistics.Win.Misc.UltraButton cmdActualizarRegistros;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraButton cmdActArancel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cmdDesmarcarTodos;

        //  TransactiosN
        private int iNumeroTransaccion = 10000000;

        //  CONTROLES ESTANDAR
        protected override void Dispose(bool disposing)
        {
            // The container is released only when Dispose is called explicitly (disposing true),
            // not from a finalizer, and only if designer components exist.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in every case and comes after the container, so the UserControl's
            // own cleanup happens last.
            base.Dispose(disposing);
        }

        #endregion
 
        private Galnelin.Core.Sucursal soSucursal;

        private string sUser;

        private string sNumeroDocumento; // Variable del NumeroDocumento
        private string sCodigoProveedor; // Varible del CodigoProveedor
        private MonedaCambio mcCambio; // Variable del Tipo de Cambio
        #region Declaracion Variables
        
        /// <summary>
        /// The Dispose override above neither closes nor disposes this connection. It handles only
        /// the components container.
        /// </summary>
        private PgSqlConnection pscConnection;
        private string sPedido; // Variable del Pedido
        /// <summary>
        /// This is false until something assigns it.
        /// </summary>
        private bool esPedido;

        #endregion variables
        private ComprasDetalleP cdDetalle;
        /// <summary>
        /// Created together with the control, so outside code can read or add to it without a null
        /// check. An ArrayList stores untyped objects, so readers must cast each element.
        /// </summary>
        public ArrayList v_lista_seleccionados = new ArrayList();
    }
}
