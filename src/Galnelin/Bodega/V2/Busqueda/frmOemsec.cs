// Secondary OEMs window (Galnelin.Bodega.V2.Busqueda.frmOemsec): the product's main OEM and the secondary OEMs (other makers' numbers) recorded for it.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmOemsec : Form
    {
        /// <summary>
        /// Takes the product code first and the connection second, unlike the other forms here. All
        /// loading happens in the constructor.
        /// </summary>
        public frmOemsec(string pCodigoProducto, PgSqlConnection pConnection)
        {
            InitializeComponent();
            string sCodigo = (pCodigoProducto ?? "").Trim();
            if (pConnection.State != ConnectionState.Open)
                pConnection.Open();
            // Matches on btrim(codigoproducto) against the trimmed code, so padded codes in the
            // table still match.
            PgSqlCommand comando = new PgSqlCommand(
                @"select o.oem, o.marca, o.codigoproducto_origen as producto_origen, o.fecha_de_ingreso, o.usuario_que_ingreso
                    from public.oemsecundario o
                   where btrim(o.codigoproducto) = :codigoproducto
                   order by o.oem", pConnection);
            comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigo;
            DataTable tabla = new DataTable("oemsecundario");
            new PgSqlDataAdapter(comando).Fill(tabla);
            grdDetalle.DataSource = tabla;

            // Unlike the query above, this one compares codigoproducto untrimmed. It returns the
            // OEM and description joined by two spaces, with nulls turned into "".
            PgSqlCommand producto = new PgSqlCommand("select coalesce(oem, '') || '  ' || coalesce(descripcion, '') from public.producto where codigoproducto = :codigoproducto", pConnection);
            producto.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigo;
            // If no product row matches, ExecuteScalar gives null and Convert.ToString turns it
            // into "", so the title is just the code and two spaces.
            lblTitulo.Text = sCodigo + "  " + Convert.ToString(producto.ExecuteScalar());
        }

        /// <summary>
        /// Closes the window; cmdCerrar is also the form's CancelButton.
        /// </summary>
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
