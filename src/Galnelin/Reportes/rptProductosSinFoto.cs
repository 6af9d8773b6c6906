// Report: products of a purchase document (pro-forma when the type is 1, otherwise the final purchase) that have no photo yet.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptProductosSinFoto : GrapeCity.ActiveReports.SectionReport
    {
        private string sNumeroDocumento;
        private string sCodigoProveedor;
        private PgSqlConnection psConnection;
        /// <summary>
        /// Chooses which purchase detail feeds the query. A value of 1 reads the pro-forma detail
        /// table. Any other value reads the final purchase detail, joined to its header on purchase
        /// number and branch.
        /// </summary>
        private int iTipo;

        public rptProductosSinFoto(string pNumeroDocumento, string pCodigoProveedor, PgSqlConnection pConnection, int pTipo)
        {
            InitializeComponent();
            sNumeroDocumento = pNumeroDocumento;
            sCodigoProveedor = pCodigoProveedor;
            psConnection = pConnection;
            iTipo = pTipo;
        }

        /// <summary>
        /// Runs before any rows print. It fills and binds the data source and the header and footer
        /// text in one pass.
        /// </summary>
        private void rptProductosSinFoto_ReportStart(object sender, EventArgs e)
        {
            // The union drops repeated product codes across the two branches. The left join keeps
            // codes that are missing from producto, showing blank text for them. A product is
            // listed only if its photo flag is not true (null counts as false) and it has no row
            // in either photo table.
            PgSqlCommand comm = new PgSqlCommand(@"select distinct d.codigoproducto, coalesce(p.oem, '') as oem, coalesce(p.descripcion, '') as descripcion, coalesce(p.marca, '') as marca
            from (select cp.codigoproducto from comprasdetalle_p cp where :tipo = 1 and cp.numerodocumento = :numerodocumento and cp.codigoproveedor = :codigoproveedor
                  union
                  select cd.codigoproducto from compras c join comprasdetalle cd on cd.numerocompra = c.numerocompra and cd.sucursal = c.sucursal
                  where :tipo <> 1 and c.numerodocumento = :numerodocumento and c.codigoproveedor = :codigoproveedor) d
            left join producto p on p.codigoproducto = d.codigoproducto
            where not coalesce(p.foto, false)
              and not exists (select 1 from productos_fotos f where f.codigoproducto = d.codigoproducto)
              and not exists (select 1 from productos_fotos_nuevas n where n.codigoproducto = d.codigoproducto)
            order by d.codigoproducto", psConnection);
            // The same tipo value guards both halves of the union, so only one half can return
            // rows.
            comm.Parameters.Add("tipo", PgSqlType.Int).Value = iTipo;
            comm.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = sNumeroDocumento;
            comm.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Proveedor " + sCodigoProveedor + ", documento " + sNumeroDocumento;
            // The footer count is the number of rows in the bound table.
            txtRegistros.Text = dt.Rows.Count.ToString();
        }
    }
}
