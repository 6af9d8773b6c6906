/*
 * Supplier maintenance screen that reads supplier codes, countries, classifications and cities
 * from PostgreSQL through a Devart connection. There are two ways to construct it: one borrows a
 * connection from a ConnectionPool for a given connection string, and the other uses a connection
 * the caller already owns. Both attach the same connection to a Proveedor and a
 * ContactoProveedorCollection, then call CargarCombos and LlenarDropDown, so the connection field
 * must be set before those calls. The usandoPool flag records whether the form borrowed its
 * connection, and Dispose hands it back to the pool only in that case.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using Devart.Data.PostgreSql;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Galnelin.Core;
using Galnelin.Bodega;
using Galnelin.Bodega.DataSets.dsConfiguracionesProyectoTableAdapters;
using Galnelin.Bodega.DataSets.dsProveedoresTableAdapters;

namespace Galnelin.Bodega
{
    public partial class frmMantenimientoProveedor : Form
    {
        /// <summary>
        /// Set only by the constructor that takes a PgSqlConnection, which copies the connection's
        /// ConnectionString here; the string constructor leaves it null.
        /// </summary>
        public string proCadenaConexion { get; set; }
        /// <summary>
        /// Like proCadenaConexion, this is filled only by the PgSqlConnection constructor, from the
        /// connection's Password.
        /// </summary>
        public string proPasswordConexion { get; set; }

        #region Inicializacion
        //metodo usado cuando pConnectionString es una cadena
        public frmMantenimientoProveedor(string pConnectionString)
        {
            InitializeComponent();
            // Looks up the pool for this connection string and opens a connection from it; the
            // form holds that connection until Dispose, or until the catch below, returns it.
            cpPool = ConnectionPool.InstanceOf(pConnectionString);
            pscConnection = cpPool.Open();
            // Set before the try so Dispose knows to return the connection; if loading fails, the
            // catch returns it itself and clears this flag.
            usandoPool = true;
            try
            {
                pProveedor = new Proveedor(pscConnection);
                cpcContactos = new ContactoProveedorCollection(pscConnection);
                CargarCombos();
                LlenarDropDown();
            }
            catch
            {
                // Clearing the flag and the field before the rethrow stops Dispose from closing
                // the same connection a second time, and the caller still receives the original
                // exception.
                usandoPool = false;
                cpPool.Close(pscConnection);
                pscConnection = null;
                throw;
            }

        }
        //metodo usado cuando se pasa un Devart.Data.PostgreSql.PgSqlConnection
        public frmMantenimientoProveedor(PgSqlConnection pConnection)
        {
            InitializeComponent();
            // The caller keeps ownership of this connection: with usandoPool false, Dispose does
            // not close it, and there is no cleanup here if loading throws.
            pscConnection = pConnection;
            usandoPool = false;
            pProveedor = new Proveedor(pscConnection);
            cpcContactos = new ContactoProveedorCollection(pscConnection);
            CargarCombos();
            LlenarDropDown();
            // Runs only after both loads succeed, so if CargarCombos or LlenarDropDown throws,
            // these properties stay unset.
            proCadenaConexion = this.pscConnection.ConnectionString;
            proPasswordConexion = this.pscConnection.Password;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Fills four lookup sources in order: cbxCodigo gets supplier codes with names, cbxPais
        /// gets country descriptions, and the clasificacion and ciudad tables in dsProveedores1 are
        /// loaded from database functions. The first two queries have no guard, so their failures
        /// reach the constructor. The last two are each wrapped so that a failure only shows an
        /// error dialog and leaves that table empty, while the remaining loads continue.
        /// </summary>
        public void CargarCombos()//Carga el dataset de cbxcodigo codigo y nombre, el del dataset de cbxpaises con el tipo de país
        {
            String lsSQL;
            DataSet ldsCodigosProveedor = new DataSet();

            lsSQL = "SELECT codigoproveedor, nombre FROM proveedores ORDER BY codigoproveedor;";
            PgSqlDataAdapter lpsdaDataAdapter = new PgSqlDataAdapter(lsSQL, this.pscConnection);
            // Opens the shared connection if it is in any other state, so the fills below all run
            // on an open connection whichever constructor supplied it.
            if(pscConnection.State != ConnectionState.Open)
            {
                this.pscConnection.Open();
            }
            // Fill creates Tables[0] in the new DataSet with the codigoproveedor and nombre
            // columns, sorted by code.
            lpsdaDataAdapter.Fill(ldsCodigosProveedor);
            this.cbxCodigo.DataSource = ldsCodigosProveedor.Tables[0];

            DataSet ldscPaises = new DataSet();
            lsSQL = "SELECT descripcion as pais FROM public.productopaisorigen ORDER BY descripcion";
            // Reuses the same adapter and connection by swapping only the command text; the
            // country rows go into a separate DataSet, so they do not mix with the supplier table.
            lpsdaDataAdapter.SelectCommand.CommandText = lsSQL;
            lpsdaDataAdapter.Fill(ldscPaises);
            this.cbxPais.DataSource = ldscPaises.Tables[0];

            try
            {
                
                // CargarCombos is public, so clearing first keeps a repeat call from piling new
                // rows onto the ones already loaded; if the fill then fails, the table stays
                // empty.
                dsProveedores1.clasificacion.Clear();
                // The classification rows come from a set-returning database function, read as a
                // table with select *.
                PgSqlDataAdapter clasificacion = new PgSqlDataAdapter(new PgSqlCommand("select * from public.ft_recuperar_configuraciones_proveedores_reporte_det ();", this.pscConnection));
                clasificacion.Fill(dsProveedores1.clasificacion);
            }
            catch(Exception Ex)
            {
                // Only the exception message is shown; the error is not rethrown, so the
                // constructor carries on to the next load.
                CajaDialogo.Error(Ex.Message);
            }
            try
            {
                // The same clear-then-fill pattern as the classifications: a failed city load
                // leaves dsProveedores1.ciudad empty instead of stale.
                dsProveedores1.ciudad.Clear();
                PgSqlDataAdapter ciudades = new PgSqlDataAdapter(new PgSqlCommand("select * from public.ft_proc_devuelve_ciudades();", this.pscConnection));
                ciudades.Fill(dsProveedores1.ciudad);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al intentar cargar las ciudades del proveedor"+ex.Message);
            }

        }

        #endregion

        #region Atributos

        /**
         * @link aggregation
         */
        Proveedor pProveedor;

        /**
     * @link aggregationByValue
     * @associates <{Galnelin.Core.Contacto}>
     */
        ContactoProveedorCollection cpcContactos;
        /// <summary>
        /// True only while this form holds a connection borrowed from cpPool. Dispose tests it to
        /// decide whether to return the connection.
        /// </summary>
        bool usandoPool = false;
        /// <summary>
        /// Assigned only by the connection-string constructor; with the other constructor it stays
        /// null, which is harmless because usandoPool is then false.
        /// </summary>
        ConnectionPool cpPool;
        /// <summary>
        /// A single connection shared by pProveedor, cpcContactos and every query in CargarCombos.
        /// </summary>
        private PgSqlConnection pscConnection;
        #endregion

        #region Controles

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton cmdSalvar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoPostal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxPais;
        /// <summary>
        /// Its DataSource is the supplier table from CargarCombos, with codigoproveedor and nombre
        /// columns.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxCodigo;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtTelefono;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtFax;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opcionRetenerISR;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaVencimientoRetencion;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtRtn;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbActivo;
        /// <summary>
        /// Typed dataset whose clasificacion and ciudad tables are cleared and refilled by
        /// CargarCombos.
        /// </summary>
        private Galnelin.Bodega.DataSets.dsProveedores dsProveedores1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCargo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoProveedor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxClasificacionDET;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugridCaiProveedores;
        private Infragistics.Win.Misc.UltraButton btnAgregarCAI;
        private Galnelin.Bodega.DataSets.dsProveedores dsProveedores2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
        private DevExpress.XtraGrid.GridControl gridContactos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrecontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colapellidocontacto;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colextension;
        private DevExpress.XtraGrid.Columns.GridColumn colcelular;
        private DevExpress.XtraGrid.Columns.GridColumn colemail;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdContactos;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl lblAgregar;
        private System.Windows.Forms.PictureBox picAgregar;
        private System.Windows.Forms.Panel pnlcontenedor;
        private DevExpress.XtraGrid.Columns.GridColumn coltipocontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigoproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigocontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch toogleTieneEmail;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbPuesto;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbCargos;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colcargo;
        private DevExpress.XtraGrid.Columns.GridColumn coltiene_email;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cmbPuestos;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cmbCiudades;
        private System.Windows.Forms.BindingSource bindingSource2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private DevExpress.XtraEditors.ToggleSwitch switchTieneCorreo;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo_ciudad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private DevExpress.XtraEditors.ToggleSwitch tggCreditoProveedor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private DevExpress.XtraEditors.SpinEdit txtDiasPlazo;
        private DevExpress.XtraEditors.GridLookUpEdit cmbCiudad;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private System.Windows.Forms.BindingSource ciudadBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colid_ciudad;
        private DevExpress.XtraEditors.PictureEdit cmdLimpiarCiudad;

        #endregion

        #region Disposicion

        /// <summary>
        /// Returns the pooled connection first, whatever the value of disposing, then disposes the
        /// designer components and finally calls the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (usandoPool)
            {
                cpPool.Close(pscConnection);
                // Nulling the field after the close means any later use of the form's connection
                // fails visibly rather than quietly reaching a connection that is back in the
                // pool.
                pscConnection = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Variables
        private Galnelin.Core.Proveedores.frmNuevaConsultaProveedores frmBP;
        #endregion
    }
}
