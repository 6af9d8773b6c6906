/*
 * Lists the requisitions a delivery document is waiting on and lets the user open each one's
 * report or tracking. ConstruirControl must be called first: it stores the connection, document,
 * branch and filter, then CargarDatos fills dtRequisicionesEnEspera (the grid's data source) from
 * a database function and CargarDetalleGrid sets the pickup icons. The two grid buttons read the
 * focused row and reuse the stored connection and branch.
 */
using Galnelin.Reportes;
using System;
using System.Data;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using DevExpress.XtraGrid;
using Galnelin.Bodega.Entregas.Entregas_V2.DataSet;
using Galnelin.Bodega.Properties;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlRequisicionesEnEspera : UserControl
    {
        /// <summary>
        /// Values start at 1 (1, 2, 3) so they can be cast directly from the row's id_tipo_entrega.
        /// </summary>
        public enum TIPOS_ENTREGA_REQUISICIONES
        {
            CLIENTE_PASA_TRAER =1,
            MANDAR_TRAER_CON_RUTERO,
            MANDAR_DEJAR_CON_RUTERO
        }

        public ctlRequisicionesEnEspera()
        {
            InitializeComponent();
        }

        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_NumeroDocumento { get; set; }
        public string Pro_Sucursal { get; set; }
        public ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS Pro_TipoEntrega { get; set; }

        /// <summary>
        /// pConexion must not be null, because CargarDatos reads its State without a check; calling
        /// this again reloads the grid.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pNumeroDocumento
            , string pSucursal, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS pFiltro)
        {
            Pro_Conexion = pConexion;
            Pro_NumeroDocumento = pNumeroDocumento;
            Pro_Sucursal = pSucursal;
            Pro_TipoEntrega = pFiltro;

            CargarDatos();
        }

        private void CargarDatos()
        {
            // The connection is opened if needed and left open afterwards.
            if (Pro_Conexion.State != ConnectionState.Open) Pro_Conexion.Open();

            var objCmd = new PgSqlCommand(@"SELECT * FROM entregas.ft_view_requisiciones_en_espera_v2(:p_numero_documento,
                                                                                  :p_sucursal,
                                                                                  :p_tipo_entrega);", Pro_Conexion);
            objCmd.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            objCmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            objCmd.Parameters.Add("p_tipo_entrega", PgSqlType.Int).Value = (int)Pro_TipoEntrega;

            try
            {
                // Clearing first makes a reload replace the rows instead of appending to them.
                dsEntregaRepuestos1.dtRequisicionesEnEspera.Clear();

                using (var objAdapter = new PgSqlDataAdapter(objCmd))
                {
                    objAdapter.Fill(dsEntregaRepuestos1.dtRequisicionesEnEspera);
                }

                // Nulling after Dispose keeps the finally block from disposing it a second time;
                // if the query fails, the finally block disposes it and the error is only shown in
                // a dialog.
                objCmd.Dispose();
                objCmd = null;

                CargarDetalleGrid();
            }
            catch (Exception objErr)
            {
                CajaDialogo.Error("Algo salió mal en el momento de Cargar las Requisiciones en Espera. " + objErr.Message);
            }
            finally
            {
                if (objCmd != null) objCmd.Dispose();
            }
        }

        private void CargarDetalleGrid()
        {
            // Only types 1 and 2 get an icon: id 2 sets img_rutero_pasara, while 3 or any other
            // value leaves both image cells blank.
            foreach (var dtRequisicionesEnEsperaRow in dsEntregaRepuestos1.dtRequisicionesEnEspera)
            {
                switch ((TIPOS_ENTREGA_REQUISICIONES) dtRequisicionesEnEsperaRow.id_tipo_entrega)
                {
                    case TIPOS_ENTREGA_REQUISICIONES.CLIENTE_PASA_TRAER:
                        dtRequisicionesEnEsperaRow.img_cliente_pasara = Resources.icon_check_leido;
                        break;
                    case TIPOS_ENTREGA_REQUISICIONES.MANDAR_TRAER_CON_RUTERO:
                        dtRequisicionesEnEsperaRow.img_rutero_pasara = Resources.icon_check_leido;
                        break;
                }
            }
        }

        private void cmdVerRequisicion_Click(object sender, EventArgs e)
        {
            // The cast result is null when no row has focus, so the click does nothing.
            var objRow = (dsEntregaRepuestos.dtRequisicionesEnEsperaRow)gvRequisicionesEspera.GetFocusedDataRow();

            if (objRow == null) return;
            
            using (var frm = new frmReporteador(new rptRequisicion(Pro_Conexion, Pro_Sucursal, objRow.numero_requisicion)))
            {
                frm.ShowDialog();
            }
        }

        private void cmdTracking_Click(object sender, EventArgs e)
        {
            var objRow = (dsEntregaRepuestos.dtRequisicionesEnEsperaRow) gvRequisicionesEspera.GetFocusedDataRow();

            if (objRow == null) return;

            // The tracking control is loaded with the requisition number as text after the popup
            // is shown.
            popupTrackingRequisicion.ShowPopup();

            ctlTrackingRequisiciones1.ConstruirControl(Pro_Conexion, objRow.numero_requisicion.ToString());
        }
    }
}
