/*
 * Keeps a list of products to move between branches in a typed dataset, grouped by origin branch,
 * then destination branch, then product lines, and shows it in a three-level grid. The branch
 * pairs come from the database. The product lines come from a tab-indented text file that the
 * control reads and writes, and it offers to save that file before opening another one or clearing
 * the list. Generating requisitions groups the lines by origin, destination and the product's
 * floor in the destination branch into RequisicionPiso entries held in ListaRequisicionesActual.
 * It then creates one requisition header per flagged entry and one detail per line with a positive
 * quantity. The button path does this inside a transaction and then emails each requisition as a
 * TIFF, while GenerarRequisiciones_Silent works without a transaction or email and needs
 * ObtenerResultaDialogoAutorizaicon to have run first.
 */
using System;
using System.Drawing;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

using Core.Clases.CajaDialogo;
using Galnelin.Bodega.AdminProductos.Componentes.Reportes;
using Galnelin.Core.Requisicion;
using Galnelin.Core.Bodega.Base;

using Galnelin.Core;

using GrapeCity.ActiveReports;
using System.Data.SqlClient;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.AdminProductos.Componentes
{
	/// <summary>
	/// The grid can neither add rows nor edit cells, and only rows in the product band can be
	/// deleted. Within this class only cmdAbrir_Click adds product rows, but the dataset field is
	/// public, so a host form can fill it too.
	/// </summary>
	public class cListadoProductosSolicitados : System.Windows.Forms.UserControl 
	{
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private Infragistics.Win.Misc.UltraButton cmdAbrir;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolTip Tips;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		/// <summary>
		/// Holds the path of the list file. An empty value makes GuardarEnArchivo ask before
		/// saving, and a non-empty one makes it overwrite that file without asking. The box is
		/// read-only to the user.
		/// </summary>
		private System.Windows.Forms.TextBox txtDireccionArchivo;
		/// <summary>
		/// Typed dataset with three tables: tablaOrigen, tablaDestino with origin and destination,
		/// and tablaOrigenDestinoDetalleProductos with origin, destination, code, quantity, floor
		/// and description. The grid's three bands follow the relations between these tables.
		/// </summary>
		public dsConsultaProductoCAAP dsConsultaProductoCAAP1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shared connection used by every query except the reader in CargarSucursales.
        /// GenerarRequisicion and ObtieneDescripcionProducto open it when it is closed. The other
        /// methods, BeginTransaction included, expect it to be open already.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Branch passed to the authorization dialogs and to the report in Enviar_Email.
        /// </summary>
        private string sSucursal;

        public PgSqlConnection Conexion { get => psConnection; set => psConnection = value; }
        public string Sucursal { get => sSucursal; set => sSucursal = value; }
        public Infragistics.Win.Misc.UltraButton cmdGenerarRequisicion;
        /// <summary>
        /// Set by ObtenerResultaDialogoAutorizaicon. GenerarRequisiciones_Silent reads the chosen
        /// requester and authorizer from this instance, so that method must be called first.
        /// </summary>
        private frmAutorizarRequisicion frmAutorizacion_Silent;
        /// <summary>
        /// Set by GenerarRequisiciones_Silent when at least one entry changes from unflagged to
        /// flagged. Requisitions are created only when it is true.
        /// </summary>
        bool v_genero_temporal_requisicion;
        /// <summary>
        /// This is created on first use and holds one RequisicionPiso per origin, destination and
        /// floor. cmdNuevo and cmdGenerarRequisiciones_Click clear it; the silent path adds to what
        /// is already there.
        /// </summary>
        System.Collections.ArrayList ListaRequisicionesActual;

        #region Constructor


        /// <summary>
        /// Conexion must be assigned before Nuevo, Abrir or Generar Req. is used, because those
        /// handlers query the database.
        /// </summary>
        public cListadoProductosSolicitados()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

        /// <summary>
        /// Starts an empty list. It offers to save the current one, clears the dataset and any
        /// pending entries, reloads the branch pairs and forgets the file path, so the next save
        /// asks for a location.
        /// </summary>
        public void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            // Must run before the Clear below, because GuardarEnArchivo writes from the dataset
            // and writes nothing once the product table is empty.
            GuardarEnArchivo(false);
            dsConsultaProductoCAAP1.Clear();
            if (ListaRequisicionesActual != null)
            {
                ListaRequisicionesActual.Clear();
            }
            CargarSucursales();
            txtDireccionArchivo.Text = "";
        }

        /// <summary>
        /// Clears the whole dataset, product lines included. It then adds one tablaOrigen row per
        /// active branch and one tablaDestino row per ordered pair of different active branches.
        /// With active branches A, B and C it adds origins A, B and C, and destinations A-B, A-C,
        /// B-A, B-C, C-A and C-B.
        /// </summary>
        public void CargarSucursales()
        {
            dsConsultaProductoCAAP1.Clear();
            // Runs on its own connection, built from the shared one's settings with the password
            // set explicitly, and closes it at the end. The state of psConnection is left
            // untouched.
            PgSqlConnection psConnectionTemp = new PgSqlConnection(psConnection.ConnectionString);
            psConnectionTemp.Password = psConnection.Password;
            psConnectionTemp.Open();
            string _query = @" select loc1.sucursal as sucursalorigen,
                                   otra.sucursal as sucursaldestino
                            from public.localidades loc1 cross join
                                 (select loc2.sucursal
                                  from localidades loc2
                                  where activa
                                  order by loc2.sucursal)otra 
                            where loc1.activa      and
                                  loc1.sucursal != otra.sucursal
                            order by loc1.sucursal,otra.sucursal";
            PgSqlDataReader dr = new PgSqlCommand(_query, psConnectionTemp).ExecuteReader();
            string currentSucursalOrigen = "";

            while (dr.Read())
            {


                // An origin row is added when the origin value changes. This gives one row per
                // origin only because the query orders its results by origin.
                if (currentSucursalOrigen != dr.GetString(0))
                {
                    object[] oRow_origen = new object[2];

                    oRow_origen[0] = dr.GetString(0);
                    oRow_origen[1] = "";
                    dsConsultaProductoCAAP1.tablaOrigen.Rows.Add(oRow_origen);

                    currentSucursalOrigen = oRow_origen[0].ToString();

                }

                object[] oRow_destino = new object[3];

                oRow_destino[0] = dr.GetString(0);
                oRow_destino[1] = dr.GetString(1);
                oRow_destino[2] = " ";

                dsConsultaProductoCAAP1.tablaDestino.Rows.Add(oRow_destino);
            }

            dr.Close();
            psConnectionTemp.Close();
        }

        /// <summary>
        /// Writes the product lines to the list file and does nothing when there are none.
        /// MostrarMensaje only controls the confirmation box.
        /// </summary>
        public void GuardarEnArchivo(bool MostrarMensaje)
        {
            if (dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Count > 0)
            {
                if (txtDireccionArchivo.Text.Trim() == "")//Cuando no sepa la direccion del archivo la biene problemente de GuardarComo
                {
                    // If the user answers no or cancels the dialog, nothing is written and the
                    // caller carries on. Nuevo then discards the unsaved lines, and so does Abrir
                    // once a file is chosen.
                    if (CajaDialogo.Question("Desea guardar el listado trabajado?") == DialogResult.Yes)
                    {
                        saveFileDialog1.FileName = "Listado_de_Productos_para_requisicion";
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // The chosen path is kept, so later saves, row deletions and Abrir
                            // reuse it without asking.
                            txtDireccionArchivo.Text = saveFileDialog1.FileName;
                            CrearArchivoSegunDataset();
                            if (MostrarMensaje == true)
                            {
                                CajaDialogo.Information("Listado Guardado Satisfactoriamente!\nEl Archivo se encuentra en la siguiente ruta:\n" + saveFileDialog1.FileName);
                            }
                        }
                    }
                }
                else//si ya se ha trabaja en el se guardara automaticamente
                {
                    CrearArchivoSegunDataset();
                    if(MostrarMensaje== true)
                    {
                        CajaDialogo.Information("Listado Guardado Satisfactoriamente!\nEl Archivo se encuentra en la siguiente ruta:\n" + saveFileDialog1.FileName);
                    }
                }

            }
        }

        /// <summary>
        /// Rewrites the file in the format that cmdAbrir_Click reads back: asterisk comment lines,
        /// then '#' plus the origin, then a tab and '$' plus the destination, then two tabs, the
        /// code, a tab and the quantity. For origin 01, destination 02 and product ABC with
        /// quantity 5, the body lines are #01, &lt;tab&gt;$02 and
        /// &lt;tab&gt;&lt;tab&gt;ABC&lt;tab&gt;5.
        /// </summary>
        private void CrearArchivoSegunDataset()
        {
            StreamWriter wrFormatoGalnelin;

            // The false argument truncates an existing file instead of appending to it.
            wrFormatoGalnelin = new StreamWriter(txtDireccionArchivo.Text.Trim(), false);
            wrFormatoGalnelin.WriteLine("************************************************************************************************************************");
            wrFormatoGalnelin.WriteLine("* La Sucursal de Origen del producto debe estar marcada con el signo ( # ) al inicio de linea,");
            wrFormatoGalnelin.WriteLine("* mientra que la sucursal de Destino de producto debe estar marcada con el signo de ( $ ).");
            wrFormatoGalnelin.WriteLine("* La sintaxis para especificar un producto, esta dada por la combinacion del Codigo de Producto separado de la cantidad y");
            wrFormatoGalnelin.WriteLine("* debe de estar entre las lineas de la sucursal de destino.");
            wrFormatoGalnelin.WriteLine("* Favor utilice una linea por cada enunciado, los asteriscos(*) son comentarios y seran omitidos.");
            wrFormatoGalnelin.WriteLine("************************************************************************************************************************");

            // Every origin and every destination pair is written, including pairs with no
            // products. For each pair, the whole product table is scanned for rows with the same
            // origin and destination.
            foreach (dsConsultaProductoCAAP.tablaOrigenRow originRow in dsConsultaProductoCAAP1.tablaOrigen)
            {
                wrFormatoGalnelin.WriteLine("#" + originRow["sucursalorigen"]);

                //Recuperando las sucursales destino correspondientes a la sucursal de origen acutla

                foreach (dsConsultaProductoCAAP.tablaDestinoRow DestinoRow in dsConsultaProductoCAAP1.tablaDestino)
                {
                    if (originRow["sucursalorigen"].ToString() == DestinoRow["sucursalorigen"].ToString())
                    {
                        wrFormatoGalnelin.WriteLine("\t$" + DestinoRow["sucursaldestino"]);

                        foreach (dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow productoRow in dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos)
                        {
                            if (productoRow["sucursalorigen"].ToString() == DestinoRow["sucursalorigen"].ToString() && productoRow["sucursaldestino"].ToString() == DestinoRow["sucursaldestino"].ToString())
                            {
                                wrFormatoGalnelin.WriteLine("\t\t" + productoRow["codigoproducto"] + "\t" + productoRow["cantidad"]);
                            }
                        }
                    }


                }



            }
            wrFormatoGalnelin.Close();

            
        }
        /// <summary>
        /// Loads a list file. It first offers to save the current list. Then, for the chosen file,
        /// it reloads the branch pairs, which drops the existing product lines, and adds one
        /// product row per line that is neither a comment nor a marker.
        /// </summary>
        private void cmdAbrir_Click(object sender, System.EventArgs e)
        {
            GuardarEnArchivo(false);
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The dialog has a single filter, so the index is 1 whenever a file was chosen.
                if (openFileDialog1.FilterIndex == 1)
                {
                    CargarSucursales();
                    txtDireccionArchivo.Text = openFileDialog1.FileName;

                    // Marker lines set these two values, and each product line that follows is
                    // filed under the last origin and destination seen. A product line that comes
                    // before any marker gets empty strings.
                    string currentSucursalOrigen = "";
                    string currentSucursalDestino = "";
                    StreamReader srProductoTrabajadoDir = new StreamReader(openFileDialog1.FileName);
                    try
                    {
                    while (!srProductoTrabajadoDir.EndOfStream)
                    {
                        // Trimming removes the tab indentation along with other outer whitespace,
                        // so the first character decides the kind of line.
                        string line = srProductoTrabajadoDir.ReadLine().Trim().Trim('\t');
                        if (line.Length > 0)
                        {
                            switch (line.Trim()[0])
                            {
                                case '*':
                                    //skipemos comentarios
                                    break;
                                case '#':
                                    // Trim('#') removes the mark from both ends, so #01 gives 01.
                                    currentSucursalOrigen = line.Trim('#');
                                    break;
                                case '$':
                                    currentSucursalDestino = line.Trim('$');
                                    break;
                                default:
                                    // After trimming, <tab><tab>ABC<tab>5 becomes ABC<tab>5, which
                                    // gives code ABC and quantity 5. A line without a tab, or with
                                    // a quantity that is not a number, throws out of the handler.
                                    // The rows read before it stay added, and the finally block
                                    // closes the reader.
                                    string codigoproducto = line.Split('\t')[0];
                                    int cantidad = Convert.ToInt32(line.Split('\t')[1]);
                                    object[] objRow = new object[6];
                                    objRow[0] = currentSucursalOrigen;
                                    objRow[1] = currentSucursalDestino;
                                    objRow[2] = codigoproducto;
                                    objRow[3] = cantidad;
                                    RequisicionPiso req = new RequisicionPiso();
                                    req.psConnection = psConnection;

                                    // The product's floor in the destination branch. A lookup
                                    // result of 0 is stored as 1.
                                    objRow[4] = req.ObtienePisoProducto(codigoproducto, currentSucursalDestino);
                                    if (Convert.ToInt32(objRow[4]) == 0)
                                    {
                                        objRow[4] = 1;//EL CADA PRODUCTO DEBE TENER POR LO MENOS EL PISO 1
                                    }
                                    // An unknown code still gets a row, with a single space as its
                                    // description.
                                    Producto pProduc = new Producto(psConnection);
                                    if (pProduc.RecuperarRegistro(codigoproducto))
                                    {
                                        objRow[5] = pProduc.Descripcion;
                                    }
                                    else
                                    {
                                        objRow[5] = " "; //En caso de que no se encuentre el producto, lo agregara pero al final dara un error
                                    }

                                    // Values go in by column position: origin, destination, code,
                                    // quantity, floor, description.
                                    dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(objRow);
                                    break;
                            }
                        }
                    }
                    }
                    finally
                    {
                        srProductoTrabajadoDir.Close();
                    }
                }

            }

        }

        public event EventHandler OnCListadoProductosSolicitadosDataChange;
        /// <summary>
        /// With no file yet, saving goes through the question and the save dialog and then
        /// confirms. With a file, it overwrites that file silently.
        /// </summary>
        private void cmdGuardar_Click(object sender, System.EventArgs e)
        {
            if (txtDireccionArchivo.Text.Trim() == "")
            {
                GuardarEnArchivo(true);
            }
            else
            {
                GuardarEnArchivo(false);
            }

        }

        /// <summary>
        /// Passes true so that a confirmation is shown. When a path is already known,
        /// GuardarEnArchivo overwrites it rather than opening the save dialog.
        /// </summary>
        private void cmdGuardarComo_Click(object sender, System.EventArgs e)
        {
            GuardarEnArchivo(true);
        }

        /// <summary>
        /// Keeps an already saved file in step with the rows deleted in the grid. A list that has
        /// never been saved is not prompted for.
        /// </summary>
        private void grdDetalle_AfterRowsDeleted(object sender, EventArgs e)
        {
            if (txtDireccionArchivo.Text.Trim() != "")
            {
               GuardarEnArchivo(false);
            }
            
        }

        private void grdDetalle_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
        }
        /// <summary>
        /// Shows a new authorization dialog and keeps it for GenerarRequisiciones_Silent, which
        /// reads its cmbSolicitante and cmdAutorizado values. The dialog result is returned so the
        /// caller can stop on cancel.
        /// </summary>
        public DialogResult ObtenerResultaDialogoAutorizaicon()
        {
            frmAutorizacion_Silent = new frmAutorizarRequisicion(psConnection, sSucursal);
            return frmAutorizacion_Silent.ShowDialog();
        }
        /// <summary>
        /// Creates one requisition header through ft_proc_generar_requisicion_mayoreov2 and returns
        /// the scalar result as the requisition number, with the delivery code fixed to ENTREGADO
        /// and the state to 1. GenerarRequisiciones_Silent passes an entry's origin as
        /// pSucursalSolicitada and its destination as pSucursalSolicitante. So for destination 80
        /// the reason is kept, and for destination 05 it is sent as an empty string.
        /// </summary>
        int GenerarRequisicion(string pCodigoSolicitante, string pCodigoJefe, string pSucursalSolicitada, string pSucursalSolicitante, bool pEsUrgente, string pNumeroPedido, int pPiso = 0, string pCadenaRazonObservacion = "")
        {

            // The connection is left open afterwards for the calls that follow.
            if (psConnection.State != System.Data.ConnectionState.Open)
            {
                psConnection.Open();
            }
            //si la sucursal solicitante es la 80 entonces se cargara la propiedad de pCadenaRazonObservacion, en caso contrario no ya que no se necesita saber la razon
            if (pSucursalSolicitante != "80")
            {
                pCadenaRazonObservacion = "";
            }
            string _query = @"SELECT * FROM funciones.ft_proc_generar_requisicion_mayoreov2 (
                                                                                          :p_codigo_solicitante,
                                                                                          :p_codigo_jefe,
                                                                                          :p_codigo_entrega,
                                                                                          :p_sucursal_solicitante,
                                                                                          :p_sucursal_solicitada,
                                                                                          :p_estado,
                                                                                          :p_es_urgente,
                                                                                          :p_piso,
                                                                                          :p_numero_pedido,
                                                                                          :razon_observacion
                                                                                        )";


            PgSqlCommand command = new PgSqlCommand(_query, this.psConnection);

            command.Parameters.Add("p_codigo_solicitante", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoSolicitante;
            command.Parameters.Add("p_codigo_jefe", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoJefe;
            command.Parameters.Add("p_codigo_entrega", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = "ENTREGADO";
            command.Parameters.Add("p_sucursal_solicitante", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pSucursalSolicitante;
            command.Parameters.Add("p_sucursal_solicitada", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pSucursalSolicitada;
            command.Parameters.Add("p_estado", Devart.Data.PostgreSql.PgSqlType.Integer).Value = 1;
            command.Parameters.Add("p_es_urgente", Devart.Data.PostgreSql.PgSqlType.Boolean).Value = pEsUrgente;
            command.Parameters.Add("p_piso", Devart.Data.PostgreSql.PgSqlType.Integer).Value = pPiso;
            command.Parameters.Add("p_numero_pedido", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pNumeroPedido;
            command.Parameters.Add("razon_observacion", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCadenaRazonObservacion;
            //No hay bronca si el pedido y el codigo de entrega quedan con un valor inicial por que de ello se encarga el disparador en la tabla de requisiciones


            return Convert.ToInt32(command.ExecuteScalar());
        }

        /// <summary>
        /// Returns the descripcion column of the first row from ft_view_descripcion_producto, or an
        /// empty string when the function returns no rows. Opens the shared connection if it is
        /// closed.
        /// </summary>
        string ObtieneDescripcionProducto(string pCodigoproducto)
        {
            if (psConnection.State != System.Data.ConnectionState.Open)
            {
                psConnection.Open();
            }
            string _query = @"SELECT * FROM public.ft_view_descripcion_producto(:p_codigoproducto);";
            string resultado = "";
            PgSqlCommand command = new PgSqlCommand(_query, this.psConnection);

            command.Parameters.Add("p_codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoproducto;
            PgSqlDataReader dr = command.ExecuteReader();
            if (dr.Read())
            {
                resultado = dr.GetString("descripcion");
            }
            dr.Close();
            return resultado;
        }


        /// <summary>
        /// Returns the product's floor in the branch from fx_devuelve_piso_producto_sucursal, and
        /// needs psConnection to be open. When the function returns no row, Convert.ToInt32 of the
        /// null scalar gives 0. Errors reach the caller as a plain Exception carrying the original
        /// message.
        /// </summary>
        public int ObtienePisoProducto(string pCodigoProducto, string pSucursal)
        {
            int resultado = 0;
            try
            {
                PgSqlCommand command = new PgSqlCommand("select * from public.fx_devuelve_piso_producto_sucursal (:p_codigo, :p_sucursal);", psConnection);
                command.Parameters.Add("p_codigo", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoProducto;
                command.Parameters.Add("p_sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pSucursal;
                resultado = Convert.ToInt32(command.ExecuteScalar());
            }
            catch (Exception Excepcion)
            {
                throw new Exception(Excepcion.Message);
            }
            return resultado;
        }

        /// <summary>
        /// Collects the integer first column of ft_recupera_lista_pisos for the branch, on the
        /// shared connection, which must be open. On failure it shows the error and returns the
        /// floors read so far, possibly none. The callers then find no matching floor and create no
        /// entry.
        /// </summary>
        public System.Collections.ArrayList ListaPisosSucursal(string pSucursal)
        {
            ArrayList resultado = new ArrayList();
            try
            {
                PgSqlCommand command = new PgSqlCommand("select * from public.ft_recupera_lista_pisos(:p_sucursal);", psConnection);
                command.Parameters.Add("p_sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pSucursal;
                PgSqlDataReader dr = command.ExecuteReader();
                while (dr.Read())
                {
                    resultado.Add(dr.GetInt32(0));
                }
                dr.Close();
            }
            catch (Exception exception)
            {
                CajaDialogo.Error(exception.Message);
            }
            return resultado;
        }
        //metodo que genera las requisiciones sin que tengamos que ir descargarla
        public void GenerarRequisiciones_Silent(string cadenaRazonMotivoRequisicion, string pNumeroPedido)
        {
            // The temporary table and the flag are reset on every call. With no product lines, the
            // method does nothing more.
            dsConsultaProductoCAAP1.dtRequisicionTemporal.Clear();
            v_genero_temporal_requisicion = false;
            if (dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Count > 0)
            {
                ArrayList pisos_sucursal_destino = new ArrayList();//aqui se guardaran los pisos que contiene la sucursal destino
                ArrayList listaRequisicionLogisticaGenerada = new ArrayList();


                //Paso 1: agregaremos el piso a cada item del DetalleProductos
                foreach (dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow row in dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos)
                {
                    // These passes use their own row variables, so both run over the whole table
                    // once per product row. The later runs find the entries already present and
                    // flagged, so the list ends the same as after the first run.
                    foreach (dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow row2 in dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos)
                    {
                        int pisoObtenido = ObtienePisoProducto(row2.codigoproducto, row2.sucursaldestino);
                        // AcceptChanges marks the edited row as unchanged.
                        row2.piso = pisoObtenido == 0 ? 1 : pisoObtenido;
                        row2.AcceptChanges();
                    }
                    //paso 2 , recorreremos todo el DetalleProductos y crearemos auxiliares de requisiciones
                    foreach (dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow porductoTrabajadoRow in dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos)
                    {
                        int pisoproducto = 1;
                        if (porductoTrabajadoRow.IspisoNull())
                        {
                            pisoproducto = 1;
                        }
                        else
                        {
                            pisoproducto = porductoTrabajadoRow.piso;
                        }
                        //obtener lista de pisos de sucursal destino a la que pertenece el producto
                        ArrayList pisos = ListaPisosSucursal(porductoTrabajadoRow.sucursaldestino);
                        //si no hay requisiciones creadas generamos una requisicion auxiliar para cada piso que exista en la sucursal destino
                        if (ListaRequisicionesActual == null)
                        {
                            ListaRequisicionesActual = new ArrayList();
                        }
                        // An entry is added for each floor listed up to and including the
                        // product's floor, flagged or not, and the loop stops at that floor. With
                        // destination floors 1, 2 and 3 and product floor 2, entries for floors 1
                        // and 2 are added and only floor 2 is flagged. If the floor is not listed,
                        // every floor gets an unflagged entry.
                        foreach (int pisoSucursalDestino in pisos)
                        {

                            RequisicionPiso requisicion = new RequisicionPiso();
                            requisicion.SucursalDestino = porductoTrabajadoRow.sucursaldestino;
                            requisicion.SucursalOrigen = porductoTrabajadoRow.sucursalorigen;
                            requisicion.Piso = pisoSucursalDestino;

                            if (ListaRequisicionesActual.Count == 0)
                            {
                                ListaRequisicionesActual.Add(requisicion);

                            }
                            else
                            {
                                if (!EstaEnLaLista(requisicion))
                                {
                                    ListaRequisicionesActual.Add(requisicion);
                                }
                            }

                            if (pisoproducto == pisoSucursalDestino)
                            {

                                foreach (RequisicionPiso req in ListaRequisicionesActual)
                                {
                                    // Entries are matched on origin, destination and floor. The
                                    // flag is raised only when an entry goes from unflagged to
                                    // flagged, so an entry already flagged by an earlier call does
                                    // not raise it.
                                    if (req.SucursalDestino == porductoTrabajadoRow.sucursaldestino && req.SucursalOrigen == porductoTrabajadoRow.sucursalorigen && req.Piso == pisoSucursalDestino && req.Generar == false)
                                    {
                                        req.Generar = true;
                                        v_genero_temporal_requisicion = true;
                                    }
                                }


                                break;
                            }
                        }
                    }
                }


                // When nothing was newly flagged, no requisition is created.
                if (v_genero_temporal_requisicion)
                {
                    // Walks backwards so that RemoveAt does not shift entries that have not been
                    // checked yet.
                    for (int i = ListaRequisicionesActual.Count - 1; i >= 0; i--)
                    {
                        if (((RequisicionPiso)(ListaRequisicionesActual[i])).Generar == false)
                        {
                            ListaRequisicionesActual.RemoveAt(i);
                        }
                    }
                    // Uses the dialog kept by ObtenerResultaDialogoAutorizaicon rather than
                    // opening a new one.
                    frmAutorizarRequisicion dlgPersonaSolicitanteAutoriza = frmAutorizacion_Silent;
                    foreach (RequisicionPiso reqPiso in ListaRequisicionesActual)
                    {
                        if (reqPiso.Generar)
                        {
                            // Urgency is always false, and the order number and reason are the
                            // ones passed to this method.
                            reqPiso.NumeroRequisicion = Convert.ToInt32(GenerarRequisicion(dlgPersonaSolicitanteAutoriza.cmbSolicitante.Value.ToString(), dlgPersonaSolicitanteAutoriza.cmdAutorizado.Value.ToString(), reqPiso.SucursalOrigen, reqPiso.SucursalDestino, false, pNumeroPedido, reqPiso.Piso, cadenaRazonMotivoRequisicion));

                        }
                    }
                    // Each line with a positive quantity is added to the numbered entry with the
                    // same floor, origin and destination. Entries are unique on those three
                    // fields, so a line lands in at most one requisition. Lines with zero or
                    // negative quantity are skipped.
                    foreach (dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow productoRow in dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos)
                    {
                        string codigoProducto = productoRow.codigoproducto.Trim();
                        int cantidad = productoRow.cantidad;

                        if (cantidad > 0)
                        {
                            foreach (RequisicionPiso reqPiso in ListaRequisicionesActual)
                            {
                                if (reqPiso.NumeroRequisicion > 0 && productoRow.piso == reqPiso.Piso && productoRow.sucursalorigen == reqPiso.SucursalOrigen && productoRow.sucursaldestino == reqPiso.SucursalDestino)
                                {
                                    //Paso: Ingresando producto en requisicion si hay alguna o el grupo de requisiciones
                                    try
                                    {
                                        string procedimiento = @"select * from funciones.v2_ingreso_requisicion_sp (:codigoproducto,
                                                                                                                  :descripcion, 
                                                                                                                  :cantidad,
                                                                                                                  :numerorequisicion);";

                                        PgSqlCommand command = new PgSqlCommand(procedimiento, psConnection);
                                        command.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = codigoProducto;
                                        // The description sent is read from the database for each
                                        // detail, not taken from the row.
                                        string descprod = ObtieneDescripcionProducto(codigoProducto);
                                        command.Parameters.Add("descripcion", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = descprod;
                                        command.Parameters.Add("cantidad", Devart.Data.PostgreSql.PgSqlType.Integer).Value = productoRow.cantidad;
                                        command.Parameters.Add("numerorequisicion", Devart.Data.PostgreSql.PgSqlType.Integer).Value = reqPiso.NumeroRequisicion;
                                        command.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception(ex.Message);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Button path: once the user accepts a new authorization dialog, it plans entries for
        /// every line with a positive quantity. It then writes the headers and details in one
        /// transaction, reloads each created requisition and emails it.
        /// </summary>
        public void cmdGenerarRequisiciones_Click(object sender, EventArgs e)
        {
            if (dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Count > 0)
            {
                // This dialog is separate from frmAutorizacion_Silent, and its choices are used
                // only for this run.
                frmAutorizarRequisicion dlgPersonaSolicitanteAutoriza = new frmAutorizarRequisicion(psConnection, sSucursal);
                if (dlgPersonaSolicitanteAutoriza.ShowDialog() == DialogResult.OK)
                {
                    
                    // Filled inside the transaction, and used for the emails after commit.
                    ArrayList requisicionGenerada = new ArrayList();

                    try
                    {
                        // Cleared first, so entries left by a previous run or by the silent path
                        // do not carry over.
                        if (ListaRequisicionesActual != null)
                        {
                            ListaRequisicionesActual.Clear();
                        }
                        foreach (dsConsultaProductoCAAP.tablaDestinoRow tablaDestinoRow in dsConsultaProductoCAAP1.tablaDestino)
                        {
                            foreach (dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow tablaOriDestdProds in tablaDestinoRow.GettablaOrigenDestinoDetalleProductosRows())
                            {
                                // The typed piso accessor throws when the floor is null. The catch
                                // below reports that before anything has been written.
                                int cantidadProd = tablaOriDestdProds.cantidad;
                                if (cantidadProd > 0)//Si la cadena no esta vacia
                                {
                                    //Metodo que genera las requisicon pero de manera Temporal, para no generar huecos en la bd
                                    GenerarRequicionesEnMemoria(tablaDestinoRow.sucursaldestino, tablaDestinoRow.sucursalorigen, tablaOriDestdProds.codigoproducto, tablaOriDestdProds.piso);

                                }
                            }
                        }

                        //una vez revisados los grupos de requisiciones generadas preparamos el array de requisiciones para
                        //guardar solo las requisiciones que serian generadas
                        for (int i = ListaRequisicionesActual.Count - 1; i >= 0; i--)
                        {
                            if (((RequisicionPiso)(ListaRequisicionesActual[i])).Generar == false)
                            {
                                ListaRequisicionesActual.RemoveAt(i);
                            }
                        }
                    }
                    catch (Exception Excepcion)
                    {
                        // Planning errors stop the method before the transaction begins, so
                        // nothing has been created.
                        CajaDialogo.Exclamation("Un Error ocurrio al guardar las requisiciones. En cListaProductosSolicitados\n" + Excepcion.Message);
                        return;
                    }


                    // BeginTransaction needs psConnection to be open. Nothing is committed until
                    // every header and detail is written and every created requisition has been
                    // reloaded.
                    PgSqlTransaction transaccionGeneraremosRequiscion = psConnection.BeginTransaction();
                    try
                    {
                        /****************Generarmos las reqquisiciones generadas de manera Temporar primeramente ocupamos crearlas para guardar el numero de requisicion******/

                        //SE GENERARAN JUGANDO CONNEXION.
                        GenerarRequisicionesNoGeneradas(dlgPersonaSolicitanteAutoriza.cmbSolicitante.Value.ToString(), dlgPersonaSolicitanteAutoriza.cmdAutorizado.Value.ToString());
                        foreach (RequisicionPiso reqPiso in ListaRequisicionesActual)
                        {
                            // Each requisition is reloaded by its number, so that Enviar_Email
                            // works from the stored record.
                            Galnelin.Core.Bodega.Base.Requisicion requisicion = new Galnelin.Core.Bodega.Base.Requisicion(psConnection, reqPiso.SucursalOrigen, reqPiso.SucursalDestino);
                            requisicion.RecuperarRegistro(reqPiso.NumeroRequisicion);
                            requisicionGenerada.Add(requisicion);
                        }
                        transaccionGeneraremosRequiscion.Commit();
                        CajaDialogo.Information("Se han creado satisfactoriamente las requisiciones.\nSe procedera a enviar las requisiciones por correo electronico.");
                    }
                    catch (Exception Excepcion)
                    {
                        // Rollback undoes the headers and details, but the entries keep their
                        // assigned numbers in memory until the next run clears the list.
                        transaccionGeneraremosRequiscion.Rollback();
                        CajaDialogo.Exclamation("Un Error ocurrio al guardar las requisiciones. En cListaProductosSolicitados\n"+Excepcion.Message);
                        return;
                    }
                    try
                    {
                        // Mail goes out only after commit. A failure stops the remaining emails,
                        // but the requisitions stay saved.
                        foreach (Galnelin.Core.Bodega.Base.Requisicion requisicion in requisicionGenerada)
                        {
                           
                            Enviar_Email(requisicion);
                        }
                        // Reached only when every email was sent, so the number of entries equals
                        // the number of emails.
                        CajaDialogo.Information("Se han enviado satisfactoriamente las requisiciones.\nTotal Requisiciones Enviadas " + ListaRequisicionesActual.Count);

                    }
                    catch (Exception Excepcion)
                    {
                        CajaDialogo.Asterisk("Hubo un problema al queres enviar las requisiciones por Correo\n" + Excepcion.Message);
                    }

                }
            }
            else
            {
                CajaDialogo.Exclamation("No hay ningun producto trabajado en el Listado.\nPor favor ");
            }
        }
        //con este metodo simplemente planeas la creacion de las requisiciones
        private void GenerarRequicionesEnMemoria(string pSucursal_Destino, string pSucursal_Origen, string pCodigoProducto, int p_piso)
        {
            //primero recuperamos los pisos de la sucursal destino de la cual pertenece el producto
            RequisicionPiso SPG = new RequisicionPiso();
            // Adds at most one entry per call: the one for the product's floor. It does so only
            // when that floor is listed for the destination and no entry with the same origin,
            // destination and floor exists yet. With floors 1, 2 and 3 and p_piso 2, only a floor
            // 2 entry is added. The product code is not used.
            SPG.psConnection = this.psConnection;
            ArrayList pisos = SPG.ListaPisosSucursal(pSucursal_Destino);
            //si no hay requisiciones creadas generamos una requisicion auxiliar para cada piso que exista en la sucursal destino
            if (ListaRequisicionesActual == null)
            {
                ListaRequisicionesActual = new ArrayList();
            }
            foreach (int pisoSucursalDestino in pisos)
            {
                if (p_piso == pisoSucursalDestino)
                {
                    RequisicionPiso requisicion = new RequisicionPiso();
                    requisicion.SucursalDestino = pSucursal_Destino;
                    requisicion.SucursalOrigen = pSucursal_Origen;
                    requisicion.Piso = pisoSucursalDestino;

                    if (ListaRequisicionesActual.Count == 0)
                    {
                        ListaRequisicionesActual.Add(requisicion);

                    }
                    else
                    {
                        if (!EstaEnLaLista(requisicion))
                        {
                            ListaRequisicionesActual.Add(requisicion);
                        }
                    }
                    break;
                }
            }

            // Flags every entry with this destination and floor, whatever its origin.
            foreach (RequisicionPiso req in ListaRequisicionesActual)
            {
                if (req.SucursalDestino == pSucursal_Destino && req.Piso == p_piso && req.Generar == false)
                {
                    req.Generar = true;
                }
            }
        }

        //con este metodo comprobare si la requisicion auxiliar ya esta en la lista de requisiciones
        private bool EstaEnLaLista(RequisicionPiso req1)
        {
            //comparamos aqui
            Boolean controlador = false;
            // Two entries are equal when destination, floor and origin all match, and null never
            // matches. Both callers create ListaRequisicionesActual before calling this.
            if (req1 != null)
            {
                foreach (RequisicionPiso item in ListaRequisicionesActual)
                {
                    if (req1.SucursalDestino == item.SucursalDestino && req1.Piso == item.Piso && req1.SucursalOrigen == item.SucursalOrigen)
                    {
                        controlador = true;
                        break;
                    }
                }
            }

            return controlador;
        }

        /// <summary>
        /// Creates one requisition header through ft_proc_genera_requisicion_por_logistica and
        /// returns the raw scalar, which the caller converts to int. The parameter jefe feeds
        /// p_codigo_solicitante and autorizo feeds p_codigo_jefe. GenerarRequisicionesNoGeneradas
        /// fills them with the dialog's requester and authorizer, and passes the entry's
        /// destination as sucursalsolicitante.
        /// </summary>
        private object CrearNuevaRequisicion(string sucursalsolicitante, string pSucursalOrigen, int piso, string jefe, string autorizo)
        {
            try
            {
                string _query = @"SELECT * FROM funciones.ft_proc_genera_requisicion_por_logistica (
                                                                                                  :p_codigo_solicitante,
                                                                                                  :p_codigo_jefe,
                                                                                                  :p_codigo_entrega,
                                                                                                  :p_sucursal_solicitante,
                                                                                                  :p_sucursal_origen,
                                                                                                  :p_estado,
                                                                                                  :p_piso
                                                                                                )";


                PgSqlCommand command = new PgSqlCommand(_query, this.psConnection);

                command.Parameters.Add("p_codigo_solicitante", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = jefe;
                command.Parameters.Add("p_codigo_jefe", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = autorizo;
                command.Parameters.Add("p_codigo_entrega", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = "ENTREGADO";
                command.Parameters.Add("p_sucursal_solicitante", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sucursalsolicitante;
                command.Parameters.Add("p_sucursal_origen", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pSucursalOrigen;
                command.Parameters.Add("p_estado", Devart.Data.PostgreSql.PgSqlType.Integer).Value = 1;
                command.Parameters.Add("p_piso", Devart.Data.PostgreSql.PgSqlType.Integer).Value = piso;




                return command.ExecuteScalar();
            }
            catch (Exception Excepcion)
            {
                throw new Exception(Excepcion.Message);
            }
        }

        /// <summary>
        /// Runs inside the button path's transaction. It first creates one header per flagged
        /// entry, then one detail per line with a positive quantity that matches a numbered entry.
        /// Any insert error propagates, so the caller rolls back.
        /// </summary>
        private void GenerarRequisicionesNoGeneradas(string p_jefe, string p_autorizo)
        {
            //Paso 1: generamos los encabezados de las requisiciones requeridas
            foreach (RequisicionPiso reqPiso in ListaRequisicionesActual)
            {

                if (reqPiso.Generar)
                {
                    // Replaces any number the entry held before with the new header's number.
                    reqPiso.NumeroRequisicion = Convert.ToInt32(CrearNuevaRequisicion(reqPiso.SucursalDestino, reqPiso.SucursalOrigen, reqPiso.Piso, p_jefe,p_autorizo));

                }
            }


            //paso 2: guardamos los detalles de requisiciones a no guardadas

            foreach (dsConsultaProductoCAAP.tablaDestinoRow tablaDestinoRow in dsConsultaProductoCAAP1.tablaDestino)
            {
                foreach (dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow tablaOriDestdProds in tablaDestinoRow.GettablaOrigenDestinoDetalleProductosRows())
                {

                    // Fills any missing floor on all lines. It runs once per line, but after the
                    // first call there is nothing left to fill.
                    CargarPisoDetalleProducto();

                    
                        string codigoProducto = tablaOriDestdProds.codigoproducto;
                        int cantidadProd = tablaOriDestdProds.cantidad;

                        if (cantidadProd > 0)
                        {
                            foreach (RequisicionPiso reqPiso in ListaRequisicionesActual)
                            {
                            reqPiso.psConnection = this.psConnection;
                            // A line is matched on floor, destination and origin together, which
                            // is stricter than the flagging in GenerarRequicionesEnMemoria.
                            if (reqPiso.NumeroRequisicion > 0 && tablaOriDestdProds.piso == reqPiso.Piso && tablaOriDestdProds.sucursaldestino == reqPiso.SucursalDestino && tablaOriDestdProds.sucursalorigen == reqPiso.SucursalOrigen)
                            {
                                //Paso: Ingresando producto en requisicion si hay alguna o el grupo de requisiciones
                                try
                                {
                                    string procedimiento = "select * from funciones.v2_ingreso_requisicion_sp (:codigoproducto,"+
                                                                                                              ":descripcion, "+
                                                                                                              ":cantidad,"+
                                                                                                              ":numerorequisicion);";

                                    PgSqlCommand command = new PgSqlCommand(procedimiento, psConnection);
                                    command.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = codigoProducto;
                                    string descProd = "";
                                    // The typed accessor throws when the description is null, and
                                    // a single space is sent instead.
                                    try
                                    {
                                        descProd = tablaOriDestdProds.descripcion;
                                    }
                                    catch
                                    {
                                        descProd = " ";
                                    }

                                    command.Parameters.Add("descripcion", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = descProd;
                                    command.Parameters.Add("cantidad", Devart.Data.PostgreSql.PgSqlType.Integer).Value = cantidadProd;
                                    command.Parameters.Add("numerorequisicion", Devart.Data.PostgreSql.PgSqlType.Integer).Value = reqPiso.NumeroRequisicion;
                                    command.ExecuteNonQuery();
                                }
                                catch (Exception Excepcion)
                                {
                                    throw new Exception(Excepcion.Message);
                                }
                            }
                        }

                        }
                    
                }

            }

        }

        /// <summary>
        /// Renders the requisition report, exports it as a TIFF named after the requisition number
        /// in the application folder, and mails it with that file attached. Errors go back to the
        /// caller, which shows them.
        /// </summary>
        private void Enviar_Email(Galnelin.Core.Bodega.Base.Requisicion rRequisicion)
        {
            //Imprimimos el documento requisicion RequisicionPiso
            Core.Requisicion.rptRequisicion rptRequisicion = new Core.Requisicion.rptRequisicion(psConnection, this.sSucursal, rRequisicion.NumeroRequisicion, true, 1);
            
            // The report has to run before its document can be exported.
            rptRequisicion.Run();

            string mFileName=Application.StartupPath.ToString() + "\\Galnelin_Requisicion_" + rRequisicion.NumeroRequisicion + ".tiff";
            GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport imgTiff = new GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport();
            try
            {
                imgTiff.Export(rptRequisicion.Document, mFileName);
                try
                {
                    //Se envia el email desde la sucursal origen hasta la sucursal destino
                    System.Web.Mail.MailMessage email = new System.Web.Mail.MailMessage();
                    System.Web.Mail.MailAttachment emailAttachment = new System.Web.Mail.MailAttachment(mFileName);
                    email.Attachments.Add(emailAttachment);
                    PgSqlCommand command = new PgSqlCommand("select email from public.localidades where sucursal = :sucursal ", psConnection);
                    command.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.Char).Value = rRequisicion.SucursalDestino;
                    // The sender address is the destination branch's email and the recipient is
                    // the origin branch's, both read from localidades. A branch with no row there
                    // makes ExecuteScalar return null, and ToString then throws.
                    string From = command.ExecuteScalar().ToString().Trim();

                    PgSqlCommand command2 = new PgSqlCommand("select email from public.localidades where sucursal = :sucursal ", psConnection);
                    command2.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.Char).Value = rRequisicion.SucursalOrigen;
                    string To = command2.ExecuteScalar().ToString().Trim();
                    email.From = From;
                    email.To = To;

                    email.Subject = "Requisici\u00f3n Electr\u00f3nica";
                    email.Body = "Se necesita la siguiente requisicion con origen de  " + rRequisicion.SucursalOrigen + " con destino a " + rRequisicion.SucursalDestino;
                    email.BodyFormat = System.Web.Mail.MailFormat.Text;
                    // SmtpServer is a static setting, so it applies to every later send in the
                    // process.
                    System.Web.Mail.SmtpMail.SmtpServer = "mail.empresa.example";
                    System.Web.Mail.SmtpMail.Send(email);

                }
                catch (Exception exception)
                {
                    throw exception;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the floor of each product line that has none, using
        /// RequisicionPiso.ObtienePisoProducto. Reading piso through the typed accessor throws when
        /// the floor is null, and that is what sends a row into the catch. A lookup result of 0 is
        /// stored as 0 here, whereas cmdAbrir_Click and GenerarRequisiciones_Silent store 1.
        /// </summary>
        public void CargarPisoDetalleProducto()
        {
            foreach (dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow productoTrabajadoRow in dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos)
            {
                //Verificando si ya hemos agregado el piso al listado productos trabajados
                try
                {
                    int pisoPro = productoTrabajadoRow.piso;

                }
                catch
                {
                    RequisicionPiso req = new RequisicionPiso();
                    req.psConnection = this.psConnection;
                    //se esta peleando con el nombre de un metodo que ya existe con la misma funcionalidad
                    productoTrabajadoRow.piso = req.ObtienePisoProducto(productoTrabajadoRow.codigoproducto, productoTrabajadoRow.sucursaldestino);
                   
                }
            }
        }

        #endregion

        private void grdDetalle_CellChange(object sender, CellEventArgs e)
        {
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container owns the tooltip. Child controls are disposed by the base
			// class through the Controls collection.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tablaOrigen", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursalorigen");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_tablaPadre_tablaHijo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_tablaPadre_tablaHijo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursalorigen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursaldestino");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_tablaHijo_tablaProductosPadreHijo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_tablaHijo_tablaProductosPadreHijo", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursalorigen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursaldestino");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("piso");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cListadoProductosSolicitados));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.dsConsultaProductoCAAP1 = new Galnelin.Bodega.AdminProductos.dsConsultaProductoCAAP();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdAbrir = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Tips = new System.Windows.Forms.ToolTip(this.components);
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdGenerarRequisicion = new Infragistics.Win.Misc.UltraButton();
            this.txtDireccionArchivo = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProductoCAAP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // dsConsultaProductoCAAP1
            // 
            this.dsConsultaProductoCAAP1.DataSetName = "dsConsultaProductoCAAP";
            this.dsConsultaProductoCAAP1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = "tablaOrigen";
            this.grdDetalle.DataSource = this.dsConsultaProductoCAAP1;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdDetalle.DisplayLayout.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn1.CellAppearance = appearance2;
            ultraGridColumn1.Header.Caption = "Suc. Origen";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn5.CellAppearance = appearance3;
            ultraGridColumn5.Header.Caption = "Suc. Destino";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(53, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand2.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Hidden = true;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn10.CellAppearance = appearance4;
            ultraGridColumn10.Header.Caption = "Codigo Producto";
            ultraGridColumn10.Header.VisiblePosition = 2;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance5;
            ultraGridColumn11.Format = "#,##0";
            ultraGridColumn11.Header.Caption = "Cant";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance6;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 5;
            ultraGridColumn14.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand3.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.Color.White;
            this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.grdDetalle.DisplayLayout.Override.MaxSelectedCells = 1;
            this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 26);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(330, 243);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.Text = "Lista de Producto Trabajados";
            this.Tips.SetToolTip(this.grdDetalle, "Muestra en detalle los productos que hemos trabajado y las ubicaciones a donde q" +
        "ueremos transferir el producto.");
            this.grdDetalle.AfterRowsDeleted += new System.EventHandler(this.grdDetalle_AfterRowsDeleted);
            this.grdDetalle.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_CellChange);
            this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
            // 
            // cmdAbrir
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.cmdAbrir.Appearance = appearance8;
            this.cmdAbrir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdAbrir.Location = new System.Drawing.Point(69, 1);
            this.cmdAbrir.Name = "cmdAbrir";
            this.cmdAbrir.Size = new System.Drawing.Size(60, 26);
            this.cmdAbrir.TabIndex = 1;
            this.cmdAbrir.Text = "Abrir";
            this.Tips.SetToolTip(this.cmdAbrir, "Abre un Listado de Productos Trabajados.");
            this.cmdAbrir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAbrir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAbrir.Click += new System.EventHandler(this.cmdAbrir_Click);
            // 
            // cmdGuardar
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.cmdGuardar.Appearance = appearance10;
            this.cmdGuardar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdGuardar.Location = new System.Drawing.Point(129, 1);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(72, 26);
            this.cmdGuardar.TabIndex = 2;
            this.cmdGuardar.Text = "Guardar";
            this.Tips.SetToolTip(this.cmdGuardar, "Guarda el Listado de Productos Trabajados en un Archivo.");
            this.cmdGuardar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdGuardar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "galnelin";
            this.openFileDialog1.Filter = "Listado Producto GALNELIN|*.galnelin";
            this.openFileDialog1.Title = "Abrir un Listado de Productos Trabajados";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "galnelin";
            this.saveFileDialog1.Filter = "Listado Producto GALNELIN|*.galnelin";
            this.saveFileDialog1.Title = "Salvar Listado de Productos Trabajados";
            // 
            // cmdNuevo
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            this.cmdNuevo.Appearance = appearance9;
            this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdNuevo.Location = new System.Drawing.Point(3, 1);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(66, 26);
            this.cmdNuevo.TabIndex = 4;
            this.cmdNuevo.Text = "Nuevo";
            this.Tips.SetToolTip(this.cmdNuevo, "Crea un nuevo listado de producto vacio.");
            this.cmdNuevo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdNuevo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdGenerarRequisicion
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            this.cmdGenerarRequisicion.Appearance = appearance11;
            this.cmdGenerarRequisicion.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdGenerarRequisicion.Location = new System.Drawing.Point(201, 1);
            this.cmdGenerarRequisicion.Name = "cmdGenerarRequisicion";
            this.cmdGenerarRequisicion.Size = new System.Drawing.Size(125, 26);
            this.cmdGenerarRequisicion.TabIndex = 8;
            this.cmdGenerarRequisicion.Text = "Generar Req.";
            this.Tips.SetToolTip(this.cmdGenerarRequisicion, "Click aqui para Generar y Enviar por Correo las Requisiciones de los Productos qu" +
        "e estan en el Listado.");
            this.cmdGenerarRequisicion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdGenerarRequisicion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdGenerarRequisicion.Click += new System.EventHandler(this.cmdGenerarRequisiciones_Click);
            // 
            // txtDireccionArchivo
            // 
            this.txtDireccionArchivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDireccionArchivo.Location = new System.Drawing.Point(0, 267);
            this.txtDireccionArchivo.Multiline = true;
            this.txtDireccionArchivo.Name = "txtDireccionArchivo";
            this.txtDireccionArchivo.ReadOnly = true;
            this.txtDireccionArchivo.Size = new System.Drawing.Size(329, 20);
            this.txtDireccionArchivo.TabIndex = 6;
            // 
            // ultraLabel1
            // 
            appearance12.FontData.BoldAsString = "True";
            appearance12.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(329, 20);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Lista de Productos Trabajados";
            this.ultraLabel1.Visible = false;
            // 
            // cListadoProductosSolicitados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdGenerarRequisicion);
            this.Controls.Add(this.cmdNuevo);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdAbrir);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtDireccionArchivo);
            this.Controls.Add(this.grdDetalle);
            this.Name = "cListadoProductosSolicitados";
            this.Size = new System.Drawing.Size(329, 287);
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProductoCAAP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		
	}


}
