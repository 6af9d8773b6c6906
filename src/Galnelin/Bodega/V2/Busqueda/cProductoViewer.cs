// Product photo viewer (Galnelin.Bodega.V2.Busqueda.cProductoViewer): lists a product's photos (the watermarked ones of the image server and the branch's photo folder) and shows the selected one.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class cProductoViewer : UserControl
    {
        public cProductoViewer()
        {
            InitializeComponent();
        }

        // One row per photo with the full path or address in "ruta"; the first one is shown.
        public void CargarFotos(PgSqlConnection pConnection, string pCodigoProducto, string pSucursal)
        {
            if (pConnection.State != ConnectionState.Open)
                pConnection.Open();
            PgSqlCommand comando = new PgSqlCommand(
                @"select f.filename as foto, coalesce((select c.base_url from accounts.configuracion_imagenes c where c.tipo_imagen = 'thumbnails'), '') || f.filename as ruta
                    from public.productos_fotos_nuevas f
                   where f.codigoproducto = :codigoproducto and f.tiene_marca_agua
                  union all
                  select f.filename, coalesce((select c.directoriofoto from planilla.configuracionciudades c where c.sucursal = :sucursal), '') || f.filename
                    from public.productos_fotos f
                   where f.codigoproducto = :codigoproducto", pConnection);
            comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = (pCodigoProducto ?? "").Trim();
            comando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = (pSucursal ?? "").Trim();
            DataTable tabla = new DataTable("fotos");
            new PgSqlDataAdapter(comando).Fill(tabla);
            grdDetalle.DataSource = tabla;
            if (grdDetalle.Rows.Count > 0)
                grdDetalle.ActiveRow = grdDetalle.Rows[0];
            MostrarFoto();
        }

        private void grdDetalle_AfterRowActivate(object sender, EventArgs e)
        {
            MostrarFoto();
        }

        private void MostrarFoto()
        {
            imgFoto.Image = null;
            if (grdDetalle.ActiveRow == null)
                return;
            string ruta = grdDetalle.ActiveRow.Cells["ruta"].Value.ToString().Trim();
            try
            {
                byte[] datos = File.Exists(ruta) ? File.ReadAllBytes(ruta) : new WebClient().DownloadData(ruta);
                imgFoto.Image = Image.FromStream(new MemoryStream(datos));
            }
            catch (Exception)
            {
                // A photo that cannot be read leaves the box empty instead of stopping the window.
                imgFoto.Image = null;
            }
        }
    }
}
