/*
 * Looks up a product by code, lists the photo file names stored for it in productos_fotos, shows
 * each photo, and lets the user add, replace or delete photos. The constructor reads the branch's
 * photo folder once and keeps it in txtDirectorioFoto. Every file path is then built by appending
 * a stored file name directly to that text, so the folder value must end with a separator.
 * cmdBuscarFoto_Click is the hub: it checks the product, counts its photos, fills dtDetalle
 * through CargarRegistrosFotos and sets which buttons are enabled. Add and delete call it again
 * afterwards to refresh. All queries share psConnection, which must already be open.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using System.Drawing;
using System.IO;
using System.Data;
using Galnelin.Core;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega
{
    public partial class frmMantenimientoFotosProductos : Form
    {
        /// <summary>
        /// Passed in by the caller and never opened or closed here, so the caller owns its
        /// lifetime; each query and transaction in the form runs on it.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// One table reused for every lookup. CargarRegistrosFotos clears and refills it, so the
        /// grid stays bound to the same object, and cmdLimpiar_Click empties the grid just by
        /// clearing it.
        /// </summary>
        private DataTable dtDetalle = new DataTable("dt1");
        /// <summary>
        /// Branch key, read only by DirectorioFoto to choose which folder row to use.
        /// </summary>
        private string sSucursal;

        /// <summary>
        /// The connection must be open before construction, because DirectorioFoto runs a query
        /// here. If the folder cannot be found, the constructor throws and the form is never
        /// created. That includes an empty result after a failed query.
        /// </summary>
        public frmMantenimientoFotosProductos(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();

            this.psConnection = pConnection;
            this.sSucursal = pSucursal;

            // The two fields must be set before this call, since DirectorioFoto reads both
            // psConnection and sSucursal.
            txtDirectorioFoto.Text = this.DirectorioFoto();
            if (!(System.IO.Directory.Exists(txtDirectorioFoto.Text.Trim())))
            {
                throw new Exception("El directorio o unidad de red " + txtDirectorioFoto.Text + " no pudo ser localizado en su computadora.\n");
            }
        }

        /// <summary>
        /// Runs whenever the form becomes active, putting focus back on the product code so a new
        /// search can be typed at once.
        /// </summary>
        private void frmMantenimientoFotosProductos_Activated(object sender, EventArgs e)
        {
            txtCodigoProducto.SelectAll();
            txtCodigoProducto.Focus();
        }

        /// <summary>
        /// Outcomes: an empty code clears the screen, and an unknown code shows an error. A product
        /// with no photos offers to add one, enabling only the add button. Otherwise the photo
        /// names are loaded and the add, modify and delete buttons are enabled. Add and delete also
        /// call this method to refresh after a change.
        /// </summary>
        private void cmdBuscarFoto_Click(object sender, EventArgs e)
        {
            // Valido 
            if (txtCodigoProducto.Text.Trim() != "")
            {
                // Busco la existencia del codigo del producto
                Producto objProducto = new Producto(psConnection);
                // Returns whether the code exists; on success Descripcion holds the product text
                // shown next.
                if (objProducto.RecuperarRegistro(txtCodigoProducto.Text.Trim()))
                {
                    // Muestro la realidad del codigo de producto
                    txtDescripcion.Text = objProducto.Descripcion;

                    // Busco la cantidad de fotografias del producto
                    if (CantidadFotos(txtCodigoProducto.Text.Trim()) == 0)
                    {
                        // No hay fotos, le pregunto si desea buscar la imagen
                        if (MessageBox.Show("Este producto no tiene fotos!!.\nDesea buscarle una fotografia?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            cmdAgregarFoto.Enabled = true;
                            cmdModificarFoto.Enabled = false;
                            cmdEliminarFoto.Enabled = false;
                            cmdSiguiente.Enabled = false;
                            cmdAnterior.Enabled = false;
                            // ImagenNoFotoProducto is a hidden picture box used only as the source
                            // of the placeholder image.
                            imImagen.Image = ImagenNoFotoProducto.Image;
                            cmdAgregarFoto.Focus();
                        }
                        else
                        {
                            // Declining resets the whole screen, including the typed code.
                            cmdLimpiar_Click(sender, e);
                        }
                    }
                    else
                    {
                        // Genero la consulta de los nombres de las fotos
                        CargarRegistrosFotos();

                        // Activo los botones
                        cmdAgregarFoto.Enabled = true;
                        cmdModificarFoto.Enabled = true;
                        cmdEliminarFoto.Enabled = true;
                        // With one photo there is nothing to step to, so navigation stays off.
                        // With two or more, both directions wrap around.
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
                    txtCodigoProducto.SelectAll();
                    txtCodigoProducto.Focus();
                }
            }
            else
            {
                cmdLimpiar_Click(sender, e);
            }
        }

        /// <summary>
        /// Takes the code from the text box rather than a parameter, so it must run while
        /// txtCodigoProducto still holds the code that was just searched.
        /// </summary>
        private void CargarRegistrosFotos()
        {
            string sQuery = "select filename from public.productos_fotos where codigoproducto = :codigoproducto";
            PgSqlCommand comm = new PgSqlCommand(sQuery, psConnection);
            comm.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Text.Trim();

            PgSqlDataAdapter da = new PgSqlDataAdapter(comm);
            // Clearing first matters: Fill appends, so without it the new product's names would be
            // added after the previous product's rows.
            dtDetalle.Clear();
            da.Fill(dtDetalle);

            grdDetalle.DataSource = dtDetalle;
        }

        /// <summary>
        /// Returns the number of photo rows for the code. Count(*) comes back as a 64-bit value
        /// that Convert.ToInt32 narrows. A result of 0 selects the no-photos branch in
        /// cmdBuscarFoto_Click.
        /// </summary>
        private int CantidadFotos(string sCodigoProducto)
        {
            string sQuery = "select count(*) from public.productos_fotos where codigoproducto = :codigoproducto";
            PgSqlCommand comm = new PgSqlCommand(sQuery, psConnection);
            comm.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto;

            return Convert.ToInt32(comm.ExecuteScalar());
        }

        /// <summary>
        /// Returns the folder for the branch, or an empty string when no row matches or the query
        /// fails. Convert.ToString turns a null or DBNull result into an empty string. The query's
        /// limit 1 takes a single row if several match.
        /// </summary>
        private string DirectorioFoto()
        {
            string sRetorno = "";

            // Inicializo la carpeta de fotografias
            string sQuery = "select directoriofoto from planilla.configuracionciudades where sucursal = :sucursal limit 1";
            PgSqlCommand comm = new PgSqlCommand(sQuery, psConnection);
            comm.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal;
            try
            {
                sRetorno = Convert.ToString(comm.ExecuteScalar());
            }
            catch (PgSqlException e)
            {
                // Only PgSqlException is caught. The message is shown, and the empty result then
                // makes the constructor throw.
                MessageBox.Show("No se puedo recuperar el directorio de la fotofgrafias en la base de datos " + e.Message);
            }

            return sRetorno;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Cierro la ventana
            this.Close();
        }

        /// <summary>
        /// Returns the screen to its opening state: no rows, placeholder image, all five action
        /// buttons disabled, and both text boxes empty. The folder text is kept.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            dtDetalle.Clear();
            imImagen.Image = ImagenNoFotoProducto.Image;
            cmdAgregarFoto.Enabled = false;
            cmdModificarFoto.Enabled = false;
            cmdEliminarFoto.Enabled = false;
            cmdSiguiente.Enabled = false;
            cmdAnterior.Enabled = false;

            // Limpiamos los datos
            txtCodigoProducto.Text = "";
            txtDescripcion.Text = "";

            // Ponemos el foco en el control
            txtCodigoProducto.SelectAll();
            txtCodigoProducto.Focus();
        }

        private void grdDetalle_AfterRowActivate(object sender, EventArgs e)
        {
            // Plain concatenation, e.g. a folder ending in a separator plus ABC_12.jpg. Rows
            // activated by the navigation buttons also reach this handler, which is how stepping
            // shows each picture.
            string sPath = txtDirectorioFoto.Text.Trim() + grdDetalle.ActiveRow.Cells["filename"].Value; ;
            this.RecuperarImagen(sPath);
        }

        /// <summary>
        /// Reads the whole file into memory and decodes from the memory stream, so the file is
        /// closed once read and can later be overwritten or deleted while shown. Any read or decode
        /// error, such as a missing file, falls back to the placeholder.
        /// </summary>
        private void RecuperarImagen(string foto)
        {
            try
            {
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(foto));
                imImagen.Image = System.Drawing.Image.FromStream(ms);
            }
            catch (System.Exception)
            {
                imImagen.Image = ImagenNoFotoProducto.Image;
            }
        }

        /// <summary>
        /// Steps forward with wrap-around: with 3 rows and the active row at index 2, it jumps to
        /// index 0. With one row or none it does nothing. It needs an active row whenever more than
        /// one row exists.
        /// </summary>
        private void cmdSiguiente_Click(object sender, EventArgs e)
        {
            if (grdDetalle.Rows.Count > 1)
            {
                if (grdDetalle.ActiveRow.Index == (grdDetalle.Rows.Count - 1))
                {
                    grdDetalle.PerformAction(UltraGridAction.FirstRowInGrid, false, false);
                    return;
                }
                else
                {
                    grdDetalle.PerformAction(UltraGridAction.NextRowInGrid);
                    
                }
            }
        }

        private void cmdAnterior_Click(object sender, EventArgs e)
        {
            if (grdDetalle.Rows.Count > 1)
            {
                // Mirror of cmdSiguiente_Click: from index 0 it wraps to the last row.
                if (grdDetalle.ActiveRow.Index == 0)
                {
                    grdDetalle.PerformAction(UltraGridAction.LastRowInGrid, false, false);
                    return;
                }
                else
                {
                    grdDetalle.PerformAction(UltraGridAction.PrevRowInGrid);
                }
            }
        }

        /// <summary>
        /// Enter only moves focus to the search button; the search itself runs when that button is
        /// clicked. Leaving the text box this way also triggers the empty-code check in
        /// txtCodigoProducto_Validated.
        /// </summary>
        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            // Si presiona enter
            if (e.KeyCode == Keys.Return)
            {
                cmdBuscarFoto.Focus();
            }
        }

        private void txtCodigoProducto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Runs after focus leaves the text box. An empty code shows a warning and puts focus back
        /// in the box.
        /// </summary>
        private void txtCodigoProducto_Validated(object sender, EventArgs e)
        {
            if (txtCodigoProducto.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar un codigo de producto!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodigoProducto.SelectAll();
                txtCodigoProducto.Focus();
            }
        }

        /// <summary>
        /// The Enabled check also covers calls made directly rather than through the button. Steps:
        /// take the next number, copy the chosen file into the folder as CODE_N.jpg, insert the
        /// row, commit and refresh. For example, code ABC with next number 12 gives ABC_12.jpg.
        /// </summary>
        private void cmdAgregarFoto_Click(object sender, EventArgs e)
        {
            if (cmdAgregarFoto.Enabled)
            {
                DialogResult dlg = DialogAbrirArchivo.ShowDialog();
                if (dlg == DialogResult.OK)
                {
                    // Inicio la transaccion
                    PgSqlTransaction tn = psConnection.BeginTransaction();

                    // ObtenerIDSiguienteFoto and InsertarRegistro issue commands on the same
                    // connection, so they run inside this transaction. The counter row locked by
                    // for update stays locked until commit or rollback.
                    try
                    {
                        // Cargar imagen localmente
                        string origen = this.DialogAbrirArchivo.FileName;

                        // ID o Consecutivo
                        int ultimaFoto = this.ObtenerIDSiguienteFoto();
                        // The file written here and the name inserted below must match exactly,
                        // because the grid later rebuilds paths from the stored name.
                        string destino = this.txtDirectorioFoto.Text.Trim() + this.txtCodigoProducto.Text.Trim() + "_" + ultimaFoto + ".jpg";
                        // Overwrite is true, so an existing file with the same name is replaced
                        // rather than causing an error.
                        File.Copy(origen, destino, true);

                        // Insertar registro en la base de datos
                        this.InsertarRegistro(this.txtCodigoProducto.Text.Trim() + "_" + ultimaFoto + ".jpg");

                        // Commit de la transaccion
                        tn.Commit();

                        // Muestro el mensaje
                        MessageBox.Show("Imagen agregada con exito!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Actualizo las fotografias del registro
                        this.cmdBuscarFoto_Click(sender, e);
                    }
                    catch (Exception ex)
                    {
                        // Rollback de la transaccion
                        tn.Rollback();

                        // Muestro el mensaje
                        MessageBox.Show("Ocurrio un error en la operacion!\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the code from the text box as the product key, so it matches the code that went
        /// into the file name.
        /// </summary>
        private void InsertarRegistro(string filename)
        {
            string sQuery = "insert into public.productos_fotos(codigoproducto,filename) values(:codigoproducto,:nombrearchivo)";
            PgSqlCommand comm = new PgSqlCommand(sQuery, this.psConnection);
            comm.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.txtCodigoProducto.Text.Trim();
            comm.Parameters.Add("nombrearchivo", PgSqlType.VarChar).Value = filename;

            comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the counter row for productos_fotos and increments it, returning the value from
        /// before the increment. For example, idsiguiente 12 returns 12 and leaves 13. The for
        /// update lock stops two concurrent adds from reading the same number before the
        /// surrounding transaction ends. The (int) cast needs a 32-bit integer; a missing row gives
        /// null, the cast throws, and the caller rolls back.
        /// </summary>
        private int ObtenerIDSiguienteFoto()
        {
            // Query para recuperar el dato
            string sQuery = "select tab.idsiguiente from funciones.tabla_ids tab where tab.nombretabla = 'productos_fotos' for update ";
            PgSqlCommand comm = new PgSqlCommand(sQuery, this.psConnection);
            int ultimoID = (int)comm.ExecuteScalar();

            // Query para actualizar el registro
            sQuery = "update funciones.tabla_ids set idsiguiente = idsiguiente + 1 where nombretabla = 'productos_fotos'";
            comm.CommandText = sQuery;
            comm.ExecuteNonQuery();

            return ultimoID;
        }
     
        /// <summary>
        /// Deletes every selected row, not only the active one; the count in the prompt is the
        /// number of selected rows.
        /// </summary>
        private void cmdEliminarFoto_Click(object sender, EventArgs e)
        {
            if (cmdEliminarFoto.Enabled)
            {
                // Confirmacion de borrado de fotografias
                if (MessageBox.Show("Esta seguro de borrar la/las " + grdDetalle.Selected.Rows.Count.ToString() + " imagen(es) seleccionado(s)?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Inicio la transaccion
                    PgSqlTransaction tn = psConnection.BeginTransaction();
                    // Set right after the commit, so the catch does not roll back an already
                    // committed transaction when a file deletion fails.
                    bool bConfirmado = false;

                    try
                    {
                        // For each selected row, its record is removed under one transaction.
                        // The photo files are deleted only after the commit succeeds.
                        foreach (UltraGridRow row in grdDetalle.Selected.Rows)
                        {
                            // Eliminar registro de la base de datos
                            BorrarRegistro(row.Cells["filename"].Value.ToString());
                        }
                       
                        // Commit de la transaccion
                        tn.Commit();
                        bConfirmado = true;

                        // The selection still holds the same rows here, because the grid is
                        // reloaded only afterwards by cmdBuscarFoto_Click.
                        foreach (UltraGridRow row in grdDetalle.Selected.Rows)
                        {
                            // Borrar imagen localmente
                            File.Delete(txtDirectorioFoto.Text.Trim() + row.Cells["filename"].Value);
                        }

                        // Muestro el mensaje
                        MessageBox.Show("Imagen(es) eliminada(s) con exito!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Actualizo las fotografias del registro
                        this.cmdBuscarFoto_Click(sender, e);
                    }
                    catch (Exception ex)
                    {
                        // Rollback de la transaccion
                        if (!bConfirmado)
                            tn.Rollback();

                        // Muestro el mensaje
                        MessageBox.Show("Ocurrio un error en la operacion!\n" + ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Matches both code and file name, so only this product's row for that file is removed.
        /// </summary>
        private void BorrarRegistro(string pFileName)
        {
            string sQuery = "delete from public.productos_fotos where codigoproducto = :codigoproducto and filename = :nombrearchivo";
            PgSqlCommand comm = new PgSqlCommand(sQuery, this.psConnection);
            comm.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.txtCodigoProducto.Text.Trim();
            comm.Parameters.Add("nombrearchivo", PgSqlType.VarChar).Value = pFileName;

            comm.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Overwrites the active row's file under its existing name. The stored name does not
        /// change, so no database command or transaction is involved.
        /// </summary>
        private void cmdModificarFoto_Click(object sender, EventArgs e)
        {
            if (cmdModificarFoto.Enabled)
            {
                DialogResult dlg = DialogAbrirArchivo.ShowDialog();
                if (dlg == DialogResult.OK)
                {
                    try
                    {
                        // Cargar imagen localmente
                        string origen = DialogAbrirArchivo.FileName;
                        // The target path comes from the active row, so a row must be active when
                        // this runs.
                        string destino = this.txtDirectorioFoto.Text.Trim() + grdDetalle.ActiveRow.Cells["filename"].Value;
                        File.Copy(origen, destino, true);

                        // Recuperar Imagen
                        RecuperarImagen(origen);

                        // Muestro el mensaje
                        MessageBox.Show("Imagen modificada con exito!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    catch (Exception ex)
                    {
                        // Muestro el mensaje
                        MessageBox.Show("Ocurrio un error en la operacion!\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking the picture is a shortcut for replacing it, subject to the same Enabled
        /// check in cmdModificarFoto_Click.
        /// </summary>
        private void imImagen_DoubleClick(object sender, EventArgs e)
        {
            cmdModificarFoto_Click(sender, e);
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
