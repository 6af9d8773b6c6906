/*
 * Sets up the product maintenance form: either constructor binds one PostgreSQL connection to the
 * pscConnection field and builds every data object and child control on it. It then loads brands,
 * currencies and the tariff table, and unlocks the cost editor and the code button only for users
 * who pass two permission checks. Branch "00" is read before the exchange-rate object and the
 * product lookup form are built, since both take values from it. CargarAranceles fills
 * dsProducto1.aranceles from a union query, and Dispose releases the designer components container
 * before the base form.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Galnelin.Core;
using static Galnelin.Core.Tools;
using Galnelin.Core.Users_Login;
using Galnelin.Core.Proveedores;
using Galnelin.Bodega.V2.Busqueda;
using Galnelin.Bodega.V2.ExcelTable;
using Galnelin.Bodega.V2.ExcelTable.DataTables;
using Galnelin.Bodega.Productos;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
    public partial class frmMantenimientoProductos : System.Windows.Forms.Form
    {
        /// <summary>
        /// Constructor de la clase frmMantenimientoProductos
        /// </summary>
        /// <param name="psConnectionString">Ruta de la base de datos actual</param>
        public frmMantenimientoProductos(string psConnectionString, string sUser, UsersLogin pUserLogin)
        {
            InitializeComponent();

            // The pool is looked up by connection string, and Open hands back the connection that
            // this form then shares with every object it creates.
            this.cpPool = ConnectionPool.InstanceOf(psConnectionString);
            this.pscConnection = this.cpPool.Open();
            this.UsuarioLogueado = pUserLogin;
            // Records that the connection came from the pool, unlike the other constructor, which
            // sets this to false for a caller-supplied connection.
            this.usandoPool = true;

            // The product and inventory objects are built on the connection just opened, so they
            // must come after the pool or caller connection is assigned.
            this.pProducto = new Producto(this.pscConnection);
            this.icInventario = new InventarioCollection(this.pscConnection);

            this.CargarMarcas();
            this.CargarMonedas();

            this.cmdBorrar.Enabled = false;
            this.cmdSalvar.Enabled = false;

            // All four classification levels start at zero in a single chained assignment.
            iFamilia = iCategoria = iClase = iSubClase = 0;

            try
            {
                // ValidarPermisos signals a missing permission by throwing GalnelinException. The
                // empty catch then leaves the cost editor in its designer state, and these two
                // lines run only when the check passes.
                ValidacionFormulario.ValidarPermisos(this.pscConnection, sUser, "11010000");
                this.txtCosto.Enabled = true;
                this.txtCosto.ReadOnly = false;
            }
            catch (GalnelinException eExp) { }
            try
            {
                ValidacionFormulario.ValidarPermisos(this.pscConnection, sUser, "11110000");
                this.cmdCodigo.Visible = true;
            }
            catch (GalnelinException eExp) { }

            // Branch "00" is loaded here because MonedaCambio receives the whole record and
            // frmConsultaProducto receives its NumSucursal; moving this below either would hand
            // them an unloaded branch.
            Sucursal sucural = new Sucursal(this.pscConnection);
            sucural.RecuperarRegistro("00");

            mcCambio = new MonedaCambio(this.pscConnection, sucural);

            CargarAranceles();

            // The lookup form is created once in the constructor for sales billing, with the
            // logged-in user and a final argument of 0.
            frm = new frmConsultaProducto(this.pscConnection, sucural.NumSucursal, TipoFacturacion.Venta, sUser, 0);

            // The photo control gets the same fixed branch code "00" that was loaded above, plus
            // the shared connection.
            cFotografiasProducto1.sSucursal = "00";
            cFotografiasProducto1.psConnection = this.pscConnection;
            cProductoAplicacionesCatalogo1.psConnection = this.pscConnection;
        }

        /// <summary>
        /// Constructor de la clase frmMantenimientoProductos
        /// </summary>
        /// <param name="pConnection">Conexión actual a la base de datos</param>
        public frmMantenimientoProductos(PgSqlConnection pConnection, string sUser, UsersLogin pUserLogin)
        {
            InitializeComponent();

            // The caller owns this connection; the form only stores the reference and passes it
            // on.
            this.pscConnection = pConnection;
            this.UsuarioLogueado = pUserLogin;
            this.usandoPool = false;

            this.pProducto = new Producto(this.pscConnection);
            this.icInventario = new InventarioCollection(this.pscConnection);

            this.CargarMarcas();
            this.CargarMonedas();

            this.cmdBorrar.Enabled = false;
            this.cmdSalvar.Enabled = false;

            iFamilia = iCategoria = iClase = iSubClase = 0;

            try
            {
                // Only reached when ValidarPermisos does not throw; a GalnelinException leaves the
                // cost editor as the designer set it.
                ValidacionFormulario.ValidarPermisos(this.pscConnection, sUser, "11010000");
                this.txtCosto.Enabled = true;
                this.txtCosto.ReadOnly = false;
            }
            catch (GalnelinException eExp) { }

            try
            {
                ValidacionFormulario.ValidarPermisos(this.pscConnection, sUser, "11110000");
                this.cmdCodigo.Visible = true;
            }
            catch (GalnelinException eExp) { }

            Sucursal sucural = new Sucursal(this.pscConnection);
            sucural.RecuperarRegistro("00");

            mcCambio = new MonedaCambio(this.pscConnection, sucural);

            CargarAranceles();

            frm = new frmConsultaProducto(this.pscConnection, sucural.NumSucursal, TipoFacturacion.Venta, sUser, 0);

            cFotografiasProducto1.sSucursal = "00";
            cFotografiasProducto1.psConnection = this.pscConnection;
            cProductoAplicacionesCatalogo1.psConnection = this.pscConnection;
        }

        /// <summary>
        /// Metodo que se encarga de cargar la tabla aranceles desde los productosorigenes
        /// </summary>
        private void CargarAranceles()
        {
            // The UNION appends one placeholder row, a null origin labelled 'No definido' with a
            // tariff of 0, so products without an origin still match a row. UNION also drops
            // duplicate rows, and with ascending ORDER BY PostgreSQL puts the null origin last by
            // default.
            String sCommandText = @"SELECT datos.origenproductoid AS origen_producto,
                                  datos.pais,
                                  datos.impuesto_arancelario
                           FROM (
                                   select pro.origenproductoid, 
                                          pa.descripcion as pais, 
                                          pro.impuesto_arancelario
                                   from public.productosorigenes pro join   
                                        public.productopaisorigen pa on pro.origenid = pa.origenid   

                                   union

                                  select null as origenproductoid,
                                         'No definido' as pais,
                                         0 as impuesto_arancelario                           
                                   order by origenproductoid
                        )datos";
            PgSqlDataAdapter daAranceles = new PgSqlDataAdapter(sCommandText, this.pscConnection);

            // The command and adapter built here run the same SQL text, and this adapter is the
            // one that fills the aranceles table.
            PgSqlCommand cmdQryAranceles = new PgSqlCommand(sCommandText, this.pscConnection);
            PgSqlDataAdapter daQryAranceles = new PgSqlDataAdapter(cmdQryAranceles);

            //Lleno la tabla aranceles
            daQryAranceles.Fill(this.dsProducto1.aranceles);
        }

        /// <summary>
        /// Limpia los recursos que esté utilizando el objeto.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso Contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer-created components container is released here, and only on an
            // explicit dispose; a finalizer call (disposing false) goes straight to the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
