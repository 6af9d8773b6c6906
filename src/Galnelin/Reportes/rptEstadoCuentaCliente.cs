// Report: account statement up to a date: of a credit customer (facturas by cuentacredito) or, with the date-first constructor, of a supplier (movimientocxp), with the running balance.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptEstadoCuentaCliente : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection that the ReportStart command is created on.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sSucursal;
        private string sCuenta;
        private DateTime dFecha;
        /// <summary>
        /// Chooses the query in ReportStart: true reads supplier movements, false reads the
        /// customer's invoices. Only the constructors set it.
        /// </summary>
        private bool bProveedor;

        /// <summary>
        /// Customer statement: pSucursal limits the invoices to that one branch.
        /// </summary>
        public rptEstadoCuentaCliente(PgSqlConnection pConnection, string pSucursal, string pCuenta, DateTime pFecha)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            sCuenta = pCuenta;
            dFecha = pFecha;
            bProveedor = false;
        }

        /// <summary>
        /// Supplier statement, told apart from the customer constructor only by taking the date
        /// second. pSucursal is shown in txtInfo2, but the supplier query does not filter by it.
        /// </summary>
        public rptEstadoCuentaCliente(PgSqlConnection pConnection, DateTime pFecha, string pSucursal, string pCuenta)
        {
            InitializeComponent();
            psConnection = pConnection;
            dFecha = pFecha;
            sSucursal = pSucursal;
            sCuenta = pCuenta;
            bProveedor = true;
        }

        private void rptEstadoCuentaCliente_ReportStart(object sender, EventArgs e)
        {
            PgSqlCommand comm;
            // Supplier rows show credito as cargos and cargo as abonos, and saldo is the running
            // sum of credito minus cargo in row order. For example, credito 100 and then cargo 30
            // give saldo 100 and then 70. Customer rows (else branch) always have abonos 0 and
            // carry formapago in vence. Nulled invoices are left out, and saldo is the running
            // total of the invoice totals.
            if (bProveedor)
                comm = new PgSqlCommand(@"select to_char(m.fechaemision, 'DD/MM/YYYY') as fecha, m.tipodocumento as tipo, m.numerodocumento as documento,
                   coalesce(to_char(m.fechavencimiento, 'DD/MM/YYYY'), '') as vence, round(coalesce(m.credito, 0), 2) as cargos, round(coalesce(m.cargo, 0), 2) as abonos,
                   round(sum(coalesce(m.credito, 0) - coalesce(m.cargo, 0)) over (order by m.fechaemision, m.numerotransaccion rows unbounded preceding), 2) as saldo,
                   coalesce(pr.nombre, '') as nombre
            from movimientocxp m left join proveedores pr on pr.codigoproveedor = m.codigoproveedor
            where m.codigoproveedor = :cuenta and m.fechaemision <= :fecha
            order by m.fechaemision, m.numerotransaccion", psConnection);
            else
                comm = new PgSqlCommand(@"select to_char(f.fechaemision, 'DD/MM/YYYY') as fecha, coalesce(f.tipo_documento, f.tipofactura, 'Factura') as tipo, f.numerofactura as documento,
                   coalesce(f.formapago, '') as vence, round(coalesce(f.total, 0), 2) as cargos, 0.00 as abonos,
                   round(sum(coalesce(f.total, 0)) over (order by f.fechaemision, f.numerofactura rows unbounded preceding), 2) as saldo,
                   coalesce(c.nombre, f.nombrecliente, '') as nombre
            from facturas f left join clientecredito c on c.codigocliente = f.cuentacredito
            where f.cuentacredito = :cuenta and f.sucursal = :sucursal and f.fechaemision <= :fecha and not coalesce(f.nula, false)
            order by f.fechaemision, f.numerofactura", psConnection);
            comm.Parameters.Add("cuenta", PgSqlType.VarChar).Value = sCuenta;
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // .Date drops the time of day, so only the calendar date is bound.
            comm.Parameters.Add("fecha", PgSqlType.Date).Value = dFecha.Date;
            DataTable dt = DatosReporte.Llenar(comm);
            lblTitulo.Text = bProveedor ? "ESTADO DE CUENTA DE PROVEEDOR" : "ESTADO DE CUENTA DE CLIENTE";
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Al " + DatosReporte.Fecha(dFecha);
            txtInfo1.Text = sCuenta + " " + DatosReporte.Valor(dt, "nombre");
            txtInfo2.Text = sSucursal;
            // The closing balance is the saldo of the last row, which is the final running sum
            // because the rows are ordered the same way as the window. With no rows it shows 0.00;
            // saldos 100 and 70 print 70.00.
            txtInfo3.Text = dt.Rows.Count == 0 ? "0.00" : Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["saldo"]).ToString("N2");
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cargos.Text = DatosReporte.Suma(dt, "cargos");
            txtTotal_abonos.Text = DatosReporte.Suma(dt, "abonos");
        }
    }
}
