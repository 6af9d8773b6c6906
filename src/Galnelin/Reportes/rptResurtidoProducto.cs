// Report: the restocking list of a branch from a date (public.v2_ft_rpt_resurtido_articulos): products sold since then, their stock, location and the quantity to restock.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptResurtidoProducto : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Supplied by the caller; it is used only by the command built in ReportStart.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sSucursal;
        private DateTime dFecha;

        /// <summary>
        /// Only stores the arguments. The query runs later, in rptResurtidoProducto_ReportStart.
        /// </summary>
        public rptResurtidoProducto(PgSqlConnection pConnection, string pSucursal, DateTime pFecha)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            dFecha = pFecha;
        }

        private void rptResurtidoProducto_ReportStart(object sender, EventArgs e)
        {
            // The location joins bodega and estante with a space. coalesce turns a null part into
            // '' and trim drops the leftover space, so bodega 'B1' with a null estante gives 'B1',
            // and both null give ''.
            PgSqlCommand comm = new PgSqlCommand(@"select r.piso, r.codigoproducto, r.descripcion, trim(coalesce(r.bodega, '') || ' ' || coalesce(r.estante, '')) as ubicacion,
                   r.cantidadinventario, r.inventario_mayoreo, r.cantidad, r.descripcionsucursal
            from public.v2_ft_rpt_resurtido_articulos(:sucursal, :fecha) r", psConnection);
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // The date goes as a timestamp and keeps its time of day, unlike rptSalidasResumen,
            // which sends plain dates.
            comm.Parameters.Add("fecha", PgSqlType.TimeStamp).Value = dFecha;
            DataTable dt = DatosReporte.Llenar(comm);
            // The same table feeds the detail rows and the header and footer texts set below.
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            // descripcionsucursal comes from the result rows, not from a separate lookup.
            txtSubtitulo.Text = "Sucursal " + sSucursal + " " + DatosReporte.Valor(dt, "descripcionsucursal") + ", ventas desde " + DatosReporte.Fecha(dFecha);
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
        }
    }
}
