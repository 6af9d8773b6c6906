// Report: a requisition between branches (requisiciones + requisicionesdetalle): requested and pending quantities per product, optionally with the location in the supplying branch, sorted by code (1), description (2) or location (3).
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptRequisicion : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        /// <summary>
        /// Requisition number to print; it is bound as the :numerorequisicion parameter in
        /// ReportStart.
        /// </summary>
        private int iNumeroRequisicion;
        private bool bConUbicacion;
        /// <summary>
        /// Any value other than 2 or 3 makes the first sort key the empty string for every row, so
        /// lines fall back to ordering by product code alone.
        /// </summary>
        private int iOrdenamiento;

        // Leaves out the lines of tyre products (set by cImprimirRequisicion).
        internal bool FiltrarLlantas { get; set; }

        public rptRequisicion(PgSqlConnection pConnection, string pSucursal, int pNumeroRequisicion, bool pConUbicacion, int pOrdenamiento)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            iNumeroRequisicion = pNumeroRequisicion;
            bConUbicacion = pConUbicacion;
            iOrdenamiento = pOrdenamiento;
        }

        /// <summary>
        /// Defaults: location columns are included and lines are sorted by code. FiltrarLlantas
        /// keeps its default false unless the caller sets it before the report runs.
        /// </summary>
        public rptRequisicion(PgSqlConnection pConnection, string pSucursal, int pNumeroRequisicion)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            iNumeroRequisicion = pNumeroRequisicion;
            bConUbicacion = true;
            iOrdenamiento = 1;
        }

        /// <summary>
        /// Parameters and FiltrarLlantas are read only here, so they must be set before the report
        /// starts. The method runs the query, binds the table as the data source, and then fills
        /// the header and footer from that same table.
        /// </summary>
        private void rptRequisicion_ReportStart(object sender, EventArgs e)
        {
            // The branch filter returns rows only when the given branch is the requester or the
            // supplier; otherwise the report is empty. With :filtrarllantas false, the "not (...)"
            // clause is always true. When it is true, lines whose family contains "llanta" in any
            // case are dropped, and products with no family compare as '' and are kept. Sort
            // option 3 joins bodega and estante with no space: for bodega 'A' and estante '12' the
            // key is 'A12', while the printed location is 'A 12'. Ties always break on product
            // code.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(p.oem, '') as oem, coalesce(d.descripcion, p.descripcion, '') as descripcion, d.cantidad, d.pendiente,
                   case when :conubicacion then trim(coalesce(i.bodega, '') || ' ' || coalesce(i.estante, '')) else '' end as ubicacion,
                   case when :conubicacion then coalesce((select max(ps.piso) from pisos_sucursal ps where ps.sucursal = r.sucursalsolicitada and ps.codigoproducto = d.codigoproducto), '') else '' end as piso,
                   r.fechasolicitada, r.sucursalsolicitante || ' ' || coalesce(ls.descripcion, '') as solicitante, r.sucursalsolicitada || ' ' || coalesce(ld.descripcion, '') as solicitada,
                   coalesce(r.observaciones, '') as observaciones, coalesce(r.razon, '') as razon, coalesce(r.codigosolicitante, '') as codigosolicitante,
                   coalesce(r.numpedido, '') as numpedido
            from requisiciones r
            join requisicionesdetalle d on d.numerorequisicion = r.numerorequisicion
            left join producto p on p.codigoproducto = d.codigoproducto
            left join familia f on f.codigofamilia = p.codigofamilia
            left join inventario i on i.codigoproducto = d.codigoproducto and i.sucursal = r.sucursalsolicitada
            left join localidades ls on ls.sucursal = r.sucursalsolicitante
            left join localidades ld on ld.sucursal = r.sucursalsolicitada
            where r.numerorequisicion = :numerorequisicion and (r.sucursalsolicitante = :sucursal or r.sucursalsolicitada = :sucursal)
              and not (:filtrarllantas and coalesce(f.descripcion, '') ilike '%llanta%')
            order by case :ordenamiento when 2 then coalesce(d.descripcion, p.descripcion, '') when 3 then coalesce(i.bodega, '') || coalesce(i.estante, '') else '' end, d.codigoproducto", psConnection);
            comm.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = iNumeroRequisicion;
            // The :sucursal placeholder appears twice in the SQL, and this single parameter
            // supplies both.
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            comm.Parameters.Add("conubicacion", PgSqlType.Boolean).Value = bConUbicacion;
            comm.Parameters.Add("filtrarllantas", PgSqlType.Boolean).Value = FiltrarLlantas;
            comm.Parameters.Add("ordenamiento", PgSqlType.Int).Value = iOrdenamiento;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            // The print time uses the local clock at the moment the report starts.
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Requisición No. " + iNumeroRequisicion;
            // Every column read into the header comes from requisiciones, which has one row per
            // requisition, so each detail row carries the same values.
            txtInfo1.Text = DatosReporte.Valor(dt, "solicitante");
            txtInfo2.Text = DatosReporte.Valor(dt, "solicitada");
            txtInfo3.Text = DatosReporte.Valor(dt, "fechasolicitada");
            txtInfo4.Text = DatosReporte.Valor(dt, "codigosolicitante");
            txtInfo5.Text = DatosReporte.Valor(dt, "razon");
            txtInfo6.Text = DatosReporte.Valor(dt, "numpedido");
            txtInfo7.Text = DatosReporte.Valor(dt, "observaciones");
            // This counts the lines left after the tyre filter, not all the lines of the
            // requisition.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_pendiente.Text = DatosReporte.Suma(dt, "pendiente");
        }
    }
}
