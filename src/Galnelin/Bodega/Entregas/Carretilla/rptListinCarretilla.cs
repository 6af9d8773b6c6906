// Report: list of a workshop trolley (taller.entregas_carretilla and its lines from taller.ft_carga_detalle_carretilla_id): products per cone/work order with loaded and delivered quantities, for the thermal printer.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Reportes;

namespace Galnelin.Bodega.Entregas.Carretilla
{
    public partial class rptListinCarretilla : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Builds a thermal-printer listing of one trolley's products with loaded and delivered
        /// quantities. The constructor only stores the connection and trolley id. When the report
        /// starts, it uses them to run a detail query that becomes the row source and a header
        /// query that fills the header text boxes. The footer totals are computed from the same
        /// detail table.
        /// </summary>
        private PgSqlConnection psConnection;
        private int iCarretillaId;

        public rptListinCarretilla(PgSqlConnection pConnection, int pCarretillaId)
        {
            InitializeComponent();
            psConnection = pConnection;
            iCarretillaId = pCarretillaId;
        }

        private void rptListinCarretilla_ReportStart(object sender, EventArgs e)
        {
            PgSqlCommand comm = new PgSqlCommand(@"select d.cono, d.ordentrabajoid, d.codigoproducto, d.descripcion, d.cantidad_en_carretilla, d.cantidad_entregada_en_taller
            from taller.ft_carga_detalle_carretilla_id(:carretillaid) d", psConnection);
            comm.Parameters.Add("carretillaid", PgSqlType.Int).Value = iCarretillaId;
            DataTable dt = DatosReporte.Llenar(comm);
            // When no employee row joins, the name concatenation is null and the employee code is
            // shown instead. A null estado counts as open, so nula=true gives 'Nula', estado null
            // or 2 gives 'Abierta', and only estado 0 gives 'Cerrada'.
            PgSqlCommand encabezado = new PgSqlCommand(@"select to_char(k.fecha_hora_creacion, 'DD/MM/YYYY HH24:MI') as creada, k.sucursal,
                   coalesce(trim(e.primernombre || ' ' || coalesce(e.primerapellido, '')), k.codigoempleado_responsable, '') as responsable,
                   case when coalesce(k.nula, false) then 'Nula' when coalesce(k.estado, 1) <> 0 then 'Abierta' else 'Cerrada' end as estado
            from taller.entregas_carretilla k left join planilla.empleados e on e.codigoempleado = k.codigoempleado_responsable
            where k.carretillaid = :carretillaid", psConnection);
            encabezado.Parameters.Add("carretillaid", PgSqlType.Int).Value = iCarretillaId;
            DataTable dtEncabezado = DatosReporte.Llenar(encabezado);
            // Only the detail table is bound to the report; the header table just feeds the four
            // info boxes.
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Carretilla No. " + iCarretillaId;
            txtInfo1.Text = DatosReporte.Valor(dtEncabezado, "sucursal");
            txtInfo2.Text = DatosReporte.Valor(dtEncabezado, "creada");
            txtInfo3.Text = DatosReporte.Valor(dtEncabezado, "responsable");
            txtInfo4.Text = DatosReporte.Valor(dtEncabezado, "estado");
            // The count and sums come from the bound table itself, so the footer always matches
            // the printed rows.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad_en_carretilla.Text = DatosReporte.Suma(dt, "cantidad_en_carretilla");
            txtTotal_cantidad_entregada_en_taller.Text = DatosReporte.Suma(dt, "cantidad_entregada_en_taller");
        }
    }
}
