// Tracking popup of a requisition the invoice waits for: request, voucher, transfers, courier checkpoints and the end of the delivery, in time order.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlTrackingRequisiciones : UserControl
    {
        /// <summary>
        /// Set by ConstruirControl; the control itself reads them only during that call.
        /// </summary>
        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_NumeroDocumento { get; set; }

        public ctlTrackingRequisiciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each branch of the union adds one kind of event. The voucher row appears only when its
        /// print date is set, and the finish row only when entrega_finalizada is true. Courier
        /// checkpoints are matched through the transfers that belong to this requisition. The
        /// result is ordered by date with nulls first, so events without a date sit at the top of
        /// the grid.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pNumeroRequisicion)
        {
            Pro_Conexion = pConexion;
            Pro_NumeroDocumento = pNumeroRequisicion;
            lblTitulo.Text = "TRACKING REQUISICION " + pNumeroRequisicion;
            if (Pro_Conexion.State != ConnectionState.Open) Pro_Conexion.Open();
            PgSqlCommand cmd = new PgSqlCommand(@"select fecha, evento, detalle from (
                    select r.fechasolicitada::timestamp as fecha, 'REQUISICION SOLICITADA'::varchar as evento,
                           (coalesce(r.sucursalsolicitante, '') || ' -> ' || coalesce(r.sucursalsolicitada, ''))::varchar as detalle
                    from public.requisiciones r where r.numerorequisicion = :p_requisicion
                    union all
                    select r.fecha_impresion_voucher, 'VOUCHER IMPRESO', coalesce(r.usuario_imprimio_voucher, '')
                    from public.requisiciones r where r.numerorequisicion = :p_requisicion and r.fecha_impresion_voucher is not null
                    union all
                    select t.fecha::timestamp, ('TRANSFERENCIA ' || t.numerotransferencia)::varchar, (coalesce(t.origen, '') || ' -> ' || coalesce(t.destino, ''))::varchar
                    from public.transferencias t where t.numerorequisicion = :p_requisicion
                    union all
                    select c.fecha, ('RECIBIDA ' || c.numero_transferencia)::varchar, (coalesce(c.sucursal, '') || ' ' || coalesce(c.codigoempleado, ''))::varchar
                    from administracion_ruteros.checkpoints_transferencias c
                    where c.numero_transferencia in (select t.numerotransferencia from public.transferencias t where t.numerorequisicion = :p_requisicion)
                    union all
                    select r.fecha_finalizo, 'ENTREGA FINALIZADA', coalesce(r.codigoempleado_finalizo, '')
                    from public.requisiciones r where r.numerorequisicion = :p_requisicion and r.entrega_finalizada
                ) x order by fecha nulls first", Pro_Conexion);
            // The number is bound as an integer; text that does not parse leaves requisicion at 0,
            // and the query runs with 0 instead of throwing.
            int requisicion;
            int.TryParse(pNumeroRequisicion, out requisicion);
            // One named parameter serves every reference to :p_requisicion in the union.
            cmd.Parameters.Add("p_requisicion", PgSqlType.Int).Value = requisicion;
            DataTable dt = new DataTable();
            try
            {
                new PgSqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception ex)
            {
                // On error, the message replaces the requisition number in the title, and the grid
                // is still bound to the table as filled so far.
                lblTitulo.Text = "Error: " + ex.Message;
            }
            gridDatos.DataSource = dt;
        }
    }
}
