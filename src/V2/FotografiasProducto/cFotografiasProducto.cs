/*
 * Shows, adds, replaces and deletes the photos of one product, using a PostgreSQL connection and a
 * file-name grid that stays hidden. CargarFotografiasProducto checks that the product exists and
 * counts its watermarked photo rows. It then fills the grid and sets which buttons are enabled.
 * Activating a grid row downloads that file from a base location fetched from the database, and
 * the navigation buttons move the active row with wrap-around. psConnection must be assigned
 * before any load, and the add, modify and delete handlers reuse the base location and product
 * code stored by the last load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Net;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core;

namespace Galnelin.Bodega.V2.FotografiasProducto
{
    public partial class cFotografiasProducto : UserControl
    {
        /// <summary>
        /// Base location set by each CargarFotografiasProducto call. Grid file names are appended
        /// to it with no separator added, both for download addresses and for copy and delete
        /// targets. It is null until the first load.
        /// </summary>
        private string txtDirectorioFoto;
        /// <summary>
        /// Reset to false by every load and by cmdLimpiar_Click. Set to true only when the count
        /// query finds at least one photo.
        /// </summary>
        public bool Encontro_Fotos;

        /// <summary>
        /// Every query and transaction in this control runs on this connection.
        /// </summary>
        public PgSqlConnection psConnection { get; set; }
        public string sCodigoProducto { get; set; }
        public string sSucursal { get; set; }

        /// <summary>
        /// Raised for key presses on the buttons and on the control itself, so a host can handle
        /// keys from either place with one subscription.
        /// </summary>
        public event KeyEventHandler Evento_Tecla;

        /// <summary>
        /// Backing table for grdDetalle. It is cleared and refilled on each load rather than
        /// replaced, so the grid stays bound to the same object.
        /// </summary>
        private DataTable dtDetalle = new DataTable("dt1");

        public cFotografiasProducto()
        {
            InitializeComponent();
            // Starting with an empty code keeps the Trim calls in a load from meeting null.
            sCodigoProducto = "";
        }

        /// <summary>
        /// Public, so a host can reload whatever code is currently stored.
        /// </summary>
        public void cmdBuscarFoto_Click(object sender, EventArgs e)
        {
            CargarFotografiasProducto(sCodigoProducto);
        }

        /// <summary>
        /// The code is stored untrimmed but queried trimmed. The base location is refreshed before
        /// the code is checked, so even a call that ends up clearing the control updates it. An
        /// empty or blank code, or a product that does not exist, clears the control through
        /// cmdLimpiar_Click, and only the second case shows an error first.
        /// </summary>
        public void CargarFotografiasProducto(string psCodigoProducto)
        {
            Encontro_Fotos = false;
            sCodigoProducto = psCodigoProducto;
            txtDirectorioFoto = DirectorioFoto();
            if (sCodigoProducto.Trim() != "")
            {
                Core.Producto lProducto = new Core.Producto(this.psConnection);
                if (lProducto.RecuperarRegistro(sCodigoProducto.Trim()))
                {
                    
                    // With zero photos, only Add stays enabled and the placeholder image is shown.
                    // This count uses the same tiene_marca_agua filter as CargarRegistrosFotos, so
                    // the count and the grid agree.
                    if (CantidadFotos(sCodigoProducto.Trim()) == 0)
                    {
                        cmdAgregarFoto.Enabled = true;
                        cmdModificarFoto.Enabled = false;
                        cmdEliminarFoto.Enabled = false;
                        cmdSiguiente.Enabled = false;
                        cmdAnterior.Enabled = false;
                        imImagen.Image = ImagenNoFotoProducto.Image;
                        cmdAgregarFoto.Focus();
                    }
                    else
                    {
                        Encontro_Fotos = true;
                        CargarRegistrosFotos();
                        cmdAgregarFoto.Enabled = true;
                        cmdModificarFoto.Enabled = true;
                        cmdEliminarFoto.Enabled = true;
                        // Example: one photo keeps both navigation buttons off, while three photos
                        // turn both on. The navigation handlers also do nothing unless there are
                        // more than one row.
                        if (grdDetalle.Rows.Count == 1)
                        {
                            cmdSiguiente.Enabled = false;
                            cmdAnterior.Enabled = false;
                        }
                        else
                        {
                            cmdSiguiente.Enabled = true;
                            cmdAnterior.Enabled = true;
                        }
                        cmdSiguiente.Focus();                        
                    }
                }
                else
                {
                    MessageBox.Show("Este producto no existe!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmdLimpiar_Click(this, new EventArgs());
                }
            }
            else
            {
                cmdLimpiar_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// Fills dtDetalle with the single filename column that the designer band defines. Every
        /// handler reads grid cells by that "filename" key.
        /// </summary>
        private void CargarRegistrosFotos()
        {
            PgSqlCommand lComando = new PgSqlCommand();
            lComando.Connection = this.psConnection;
            lComando.CommandText = "select filename " +
                                    "from public.productos_fotos_nuevas " +
                                    "where codigoproducto = :codigoproducto and tiene_marca_agua";
            lComando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto.Trim();
            PgSqlDataAdapter lAdapter = new PgSqlDataAdapter(lComando);
            dtDetalle.Clear();
            lAdapter.Fill(dtDetalle);
            grdDetalle.DataSource = dtDetalle;
        }

        /// <summary>
        /// The parameter hides the property of the same name. The caller passes the trimmed code.
        /// Convert.ToInt32 turns the count(*) result into an int whatever numeric type the provider
        /// returns.
        /// </summary>
        private int CantidadFotos(string sCodigoProducto)
        {
            PgSqlCommand lComando = new PgSqlCommand();
            lComando.Connection = this.psConnection;
            lComando.CommandText = "select count(*) " +
                                    "from public.productos_fotos_nuevas " +
                                    "where codigoproducto = :codigoproducto and " +
                                    "tiene_marca_agua";
            lComando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto;
            return Convert.ToInt32(lComando.ExecuteScalar());
        }
        /// <summary>
        /// Asks a database function for the base location of the "thumbnails" image type. If a
        /// PgSqlException occurs, the message is shown and "" is returned, so later paths become
        /// bare file names. A null result also becomes "" through Convert.ToString.
        /// </summary>
        private string DirectorioFoto()
        {
            string lResultado = "";
            PgSqlCommand lComando = new PgSqlCommand();
            lComando.Connection = this.psConnection;
            lComando.CommandText = "select * from accounts.ft_obtener_base_url_imagenes(:p_tipo_imagen)";
            lComando.Parameters.Add("p_tipo_imagen", PgSqlType.Char).Value = "thumbnails";
            try
            {
                lResultado = Convert.ToString(lComando.ExecuteScalar());
            } catch (PgSqlException ex)
            {
                MessageBox.Show("No se puedo recuperar el directorio de la fotofgrafias en la base de datos " + ex.Message);
            }
            return lResultado;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike a load that finds zero photos, this also disables Add, because no product is
        /// selected afterwards. It leaves txtDirectorioFoto as it was.
        /// </summary>
        public void cmdLimpiar_Click(object sender, System.EventArgs e)
        {
            Encontro_Fotos = false;
            dtDetalle.Clear();
            imImagen.Image = ImagenNoFotoProducto.Image;
            cmdAgregarFoto.Enabled = false;
            cmdModificarFoto.Enabled = false;
            cmdEliminarFoto.Enabled = false;
            cmdSiguiente.Enabled = false;
            cmdAnterior.Enabled = false;
            sCodigoProducto = "";
        }

        /// <summary>
        /// Fires whenever a row becomes active, including through the PerformAction calls of the
        /// navigation buttons, so moving between rows is what displays each image. Example: base
        /// "X/" and file "A100_7.jpg" give "X/A100_7.jpg".
        /// </summary>
        private void grdDetalle_AfterRowActivate(object sender, EventArgs e)
        {
            string foto = txtDirectorioFoto.Trim() + grdDetalle.ActiveRow.Cells["filename"].Value;
            RecuperarImagen(foto);
        }

        /// <summary>
        /// Downloads the whole file into memory and decodes it. The MemoryStream is left open
        /// because Image.FromStream needs its stream for as long as the image is used. Any failure,
        /// whether network, path or undecodable data, shows the placeholder instead.
        /// cmdModificarFoto_Click passes a local file path here.
        /// </summary>
        private void RecuperarImagen(string foto)
        {
            try
            {
                using (WebClient lWebClient = new WebClient())
                {
                    MemoryStream streamFoto = new MemoryStream(lWebClient.DownloadData(foto));
                    imImagen.Image = Image.FromStream(streamFoto);
                }
            }
            catch (Exception)
            {
                imImagen.Image = ImagenNoFotoProducto.Image;
            }
        }

        /// <summary>
        /// Wraps around. Example with three rows: active index 2 equals Count-1, so the first row
        /// is activated; from index 0 it moves to 1. If no row is active, nothing happens.
        /// </summary>
        private void cmdSiguiente_Click(object sender, EventArgs e)
        {
            if (grdDetalle.Rows.Count > 1)
            {
                if (grdDetalle.ActiveRow != null)
                {
                    if (grdDetalle.ActiveRow.Index == grdDetalle.Rows.Count - 1)
                        grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.FirstRowInGrid, false, false);
                    else
                        grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextRow);
                }
                 
            }
        }

        /// <summary>
        /// Unlike Next, this first activates row 0 when no row is active. Row 0 then wraps to the
        /// last row, so with three rows and nothing active it ends on index 2.
        /// </summary>
        private void cmdAnterior_Click(object sender, EventArgs e)
        {
            if (grdDetalle.Rows.Count > 1)
            {
                if (grdDetalle.ActiveRow == null)
                {
                    grdDetalle.ActiveRow = grdDetalle.Rows[0];
                }
                if (grdDetalle.ActiveRow.Index == 0)
                    grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.LastRowInGrid, false, false);
                else
                    grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.PrevRow);
            }
        }

        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdBuscarFoto.Focus();
            }
        }

        /// <summary>
        /// Lets a host step forward with the same wrap and row-count rules as the button.
        /// </summary>
        public void FotoSiguiente()
        {
            cmdSiguiente_Click(this, new EventArgs());
        }

        /// <summary>
        /// Lets a host step backward with the same rules as cmdAnterior_Click.
        /// </summary>
        public void FotoAnterior()
        {
            cmdAnterior_Click(this, new EventArgs());
        }

        private void txtCodigoProducto_Validating(object sender, CancelEventArgs e)
        {

        }

        private void txtCodigoProducto_Validated(object sender, EventArgs e)
        {
            if (sCodigoProducto == "")
            {
                MessageBox.Show("Debe ingresar un codigo de producto!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                sCodigoProducto = "";
            }
        }

        /// <summary>
        /// Picks a .jpg, reserves the next id, copies the file to base + code + "_" + id + ".jpg"
        /// (overwriting any existing file), records that name, commits and reloads. Example: code
        /// "A100" with reserved id 42 gives "A100_42.jpg". If the id reservation or the insert
        /// throws, the rollback undoes both.
        /// </summary>
        private void cmdAgregarFoto_Click(object sender, EventArgs e)
        {
            if (cmdAgregarFoto.Enabled)
                if (DialogAbrirArchivo.ShowDialog() == DialogResult.OK)
                {
                    // PostgreSQL keeps one transaction per connection. Starting it here, before
                    // the id is reserved, makes the counter update and the insert commit or roll
                    // back together.
                    PgSqlTransaction lTransaccion = psConnection.BeginTransaction();
                    try
                    {
                        string lNombreArchivoOriginal = DialogAbrirArchivo.FileName;
                        int lIDSecuenciaFoto = ObtenerIDSiguienteFoto();
                        string lDirectorioArchivoDestino = txtDirectorioFoto.Trim() + sCodigoProducto + "_" + lIDSecuenciaFoto + ".jpg";
                        System.IO.File.Copy(lNombreArchivoOriginal, lDirectorioArchivoDestino, true);
                        InsertarRegistro(sCodigoProducto + "_" + lIDSecuenciaFoto + ".jpg");
                        lTransaccion.Commit();
                        MessageBox.Show("Imagen agregada con exito!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The reload refreshes the grid, the photo count and the button states for
                        // the current code.
                        cmdBuscarFoto_Click(sender, e);
                    }
                    catch (Exception ex)
                    {
                        lTransaccion.Rollback();
                        MessageBox.Show("Ocurrio un error en la operacion!\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }   
        }

        private void InsertarRegistro(string filename)
        {
            PgSqlCommand lComando = new PgSqlCommand();
            lComando.Connection = this.psConnection;
            lComando.CommandText = "insert into public.productos_fotos(codigoproducto,filename) values(:codigoproducto,:nombrearchivo)";
            lComando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.sCodigoProducto;
            lComando.Parameters.Add("nombrearchivo", PgSqlType.VarChar).Value = filename;
            lComando.ExecuteNonQuery();
        }

        /// <summary>
        /// FOR UPDATE locks the counter row until the caller's transaction ends, so two concurrent
        /// adds cannot read the same value. It returns the value read before the increment: a
        /// stored 42 returns 42 and leaves 43. The (int) cast needs the column to come back as a
        /// 32-bit integer.
        /// </summary>
        private int ObtenerIDSiguienteFoto()
        {
            string lTexto = "select tab.idsiguiente " +
                            "from funciones.tabla_ids tab " +
                            "where tab.nombretabla = 'productos_fotos' " +
                            "for update ";
            PgSqlCommand lComando = new PgSqlCommand( lTexto, this.psConnection);
            int lResultado = (int)lComando.ExecuteScalar();
            lTexto = "update funciones.tabla_ids set idsiguiente = idsiguiente + 1 " +
                          "where nombretabla = 'productos_fotos'";
            lComando.CommandText = lTexto;
            lComando.ExecuteNonQuery();
            return lResultado;
        }

        /// <summary>
        /// Removes the database rows of all selected grid rows in one transaction and commits, then
        /// deletes the matching files. The count in the prompt is the number of selected rows,
        /// which may differ from the single active row that is displayed.
        /// </summary>
        private void cmdEliminarFoto_Click(object sender, EventArgs e)
        {
            if (cmdEliminarFoto.Enabled)
            { 
                if (MessageBox.Show("Esta seguro de borrar la/las " + grdDetalle.Selected.Rows.Count + " imagen(es) seleccionado(s)?",
                    "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    string lDirectorioArchivo = "";
                    PgSqlTransaction lTransaccion = psConnection.BeginTransaction();
                    // Marks the point after the commit, so a failure while deleting files does not
                    // try to roll back a transaction that is already committed.
                    bool lConfirmado = false;
                    try
                    {
                        foreach (UltraGridRow lFila in grdDetalle.Selected.Rows)
                        {
                            BorrarRegistro(lFila.Cells["filename"].Value.ToString());
                        }
                        lTransaccion.Commit();
                        lConfirmado = true;
                        foreach (UltraGridRow lFila in grdDetalle.Selected.Rows)
                        {
                            lDirectorioArchivo = txtDirectorioFoto.Trim() + lFila.Cells["filename"].Value;
                            // File.Delete does not throw for a file that is already gone.
                            System.IO.File.Delete(lDirectorioArchivo);
                        }
                        MessageBox.Show("Imagen(es) eliminada(s) con exito!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cmdBuscarFoto_Click(sender, e);
                    }
                    catch (Exception ex)
                    {
                        if (!lConfirmado)
                            lTransaccion.Rollback();
                        MessageBox.Show("Ocurrio un error en la operacion!\n" + ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Matches on both the product code and the file name, so only this product's row for that
        /// file is removed.
        /// </summary>
        private void BorrarRegistro(string pFileName)
        {
            PgSqlCommand lComando = new PgSqlCommand();
            lComando.Connection = this.psConnection;
            lComando.CommandText = "delete from public.productos_fotos where codigoproducto = :codigoproducto and filename = :nombrearchivo";
            lComando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.sCodigoProducto;
            lComando.Parameters.Add("nombrearchivo", PgSqlType.VarChar).Value = pFileName;
            lComando.ExecuteNonQuery();
        
        }

        /// <summary>
        /// Overwrites the active row's file in place, with no database change. It then shows the
        /// chosen local file directly instead of downloading the new one. With no active row,
        /// reading ActiveRow throws, and the catch shows the error message.
        /// </summary>
        private void cmdModificarFoto_Click(object sender, EventArgs e)
        {
            if (cmdModificarFoto.Enabled)
                if (DialogAbrirArchivo.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string lNombreArchivoOriginal = DialogAbrirArchivo.FileName;
                        string lDirectorioArchivoDestino = txtDirectorioFoto.Trim() + grdDetalle.ActiveRow.Cells["filename"].Value;
                        System.IO.File.Copy(lNombreArchivoOriginal, lDirectorioArchivoDestino, true);
                        RecuperarImagen(lNombreArchivoOriginal);
                        MessageBox.Show("Imagen modificada con exito!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ocurrio un error en la operacion!\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            
        }

        /// <summary>
        /// Double-clicking the picture goes to the modify handler. That handler's Enabled check is
        /// what blocks replacing a photo when none is loaded or the buttons are turned off.
        /// </summary>
        private void imImagen_DoubleClick(object sender, EventArgs e)
        {
            cmdModificarFoto_Click(sender, e);            
        }

        /// <summary>
        /// A later load sets these buttons' Enabled back to true without making them visible. After
        /// such a load, double-clicking the image works again unless this method is called again.
        /// </summary>
        public void OcultarBotones() 
        {
            this.cmdModificarFoto.Visible = this.cmdEliminarFoto.Visible = this.cmdAgregarFoto.Visible = false;
            this.cmdModificarFoto.Enabled = this.cmdEliminarFoto.Enabled = this.cmdAgregarFoto.Enabled = false;
            
        }

        /// <summary>
        /// Runs the same reload as the search button for the stored sCodigoProducto when Trabajador
        /// is started.
        /// </summary>
        public void Trabajador_DoWork(object sender, DoWorkEventArgs e)
        {
            cmdBuscarFoto_Click(sender, e);
        }  

        private void buscafoto_DoWork(object sender, DoWorkEventArgs e)
        {

            imgLoading.Visible = true;

            imgLoading.Visible = false;
        }

        /// <summary>
        /// Forwards key presses from the buttons. The null check lets the control work with no
        /// subscriber.
        /// </summary>
        private void OnTeclaPresionada(object sender, KeyEventArgs e)
        {
            if (this.Evento_Tecla != null)
            {
                this.Evento_Tecla(sender, e);
            }
        }

        /// <summary>
        /// Forwards key presses on the control itself to the same event as the buttons use.
        /// </summary>
        private void cFotografiasProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Evento_Tecla != null)
            {
                this.Evento_Tecla(sender, e);
            }
        }

        

    }
}
