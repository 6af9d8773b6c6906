// Product photo viewer of the delivery counters: shows the photos of one product (cFotografiasProducto, Encontro_Fotos tells whether it has any) or, in Consulta_Producto mode, of each product code or barcode typed or scanned.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas
{
    public partial class frmVerImagenProductoDevolucion : Form
    {
        public enum ModoUsoVentana
        {
            Ver_Producto,
            Consulta_Producto
        }

        private readonly PgSqlConnection v_conexion;

        // Loads the product's photos at once, so the caller can read cFotografiasProducto1.Encontro_Fotos before showing the form.
        public frmVerImagenProductoDevolucion(PgSqlConnection pConexion, string pCodigoProducto) : this(pConexion, ModoUsoVentana.Ver_Producto)
        {
            CargarProducto(pCodigoProducto);
        }

        public frmVerImagenProductoDevolucion(PgSqlConnection pConexion, ModoUsoVentana pModo)
        {
            InitializeComponent();
            v_conexion = pConexion;
            cFotografiasProducto1.psConnection = pConexion;
            cFotografiasProducto1.OcultarBotones();
            pnlConsulta.Visible = pModo == ModoUsoVentana.Consulta_Producto;
        }

        private void CargarProducto(string pCodigoProducto)
        {
            if (v_conexion.State != System.Data.ConnectionState.Open) v_conexion.Open();
            lblProducto.Text = (pCodigoProducto ?? "").Trim();
            cFotografiasProducto1.CargarFotografiasProducto(lblProducto.Text);
            cFotografiasProducto1.OcultarBotones();
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || txtCodigo.Text.Trim() == "") return;
            e.SuppressKeyPress = true;
            string codigo = txtCodigo.Text.Trim();
            // A scanned barcode is turned into its product code; an unknown or shared barcode is tried as a product code.
            PgSqlCommand cmd = new PgSqlCommand("select entregas.ft_proc_obtener_codigo_producto(:p_codigo_barra)", v_conexion);
            cmd.Parameters.Add("p_codigo_barra", PgSqlType.VarChar).Value = codigo;
            try
            {
                if (v_conexion.State != System.Data.ConnectionState.Open) v_conexion.Open();
                string encontrado = Convert.ToString(cmd.ExecuteScalar()).Trim();
                if (encontrado != "" && encontrado != "CODIGODUPLICADO") codigo = encontrado;
            }
            catch (Exception) { }
            CargarProducto(codigo);
            if (!cFotografiasProducto1.Encontro_Fotos) lblProducto.Text = codigo + " (SIN FOTOGRAFIAS)";
            txtCodigo.SelectAll();
        }
    }
}
