/*
 * A Windows Forms screen for maintaining product brands stored in PostgreSQL. On load, and on each
 * reload, the form clears a typed dataset, fills the classification table and then the brand
 * table, and colours each brand's classification cell. Users edit brands in a grid. They can
 * filter by name, pick a classification from a hidden combo used as the cell editor, load an image
 * file by double-clicking, and delete rows. Saving writes every grid row inside one transaction
 * and then reloads. The form owns a private connection, opened in the constructor and closed when
 * the form closes.
 */
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Appearance = Infragistics.Win.Appearance;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Galnelin.Bodega
{
    /// <summary>
    /// Every database call in this form goes through psConnection, and the grid shows only what the
    /// last reload put into dsMarcasProducto1.
    /// </summary>
    public class frmMantenimientoProductosMarcas : Form
    {
        /// <summary>
        /// A separate connection built from the caller's settings. It stays open for the form's
        /// lifetime, and every command and transaction here runs on it.
        /// </summary>
        private PgSqlConnection psConnection = null;
        private IContainer components = null;
        /// <summary>
        /// Holds the "marcas" table that feeds the grid and the "clasificacion" table that feeds
        /// the classification combo.
        /// </summary>
        private DataSets.dsMarcasProducto dsMarcasProducto1;
        private UltraGrid grdDetalle;
        private UltraButton cmdSalir;
        private UltraButton cmdRecargarDatos;
        private UltraButton cmdGuardarCambios;
        /// <summary>
        /// Despite its name, this combo is bound to the classification table. InitializeComponent
        /// hides it and sets it as the editor of the grid's classification column.
        /// </summary>
        private UltraCombo cmbMarcas;
        private UltraLabel ultraLabel1;
        private UltraTextEditor txtFiltro;
        /// <summary>
        /// Used only by the image cell's double-click handler.
        /// </summary>
        private OpenFileDialog ElegirArchivo;
        public frmMantenimientoProductosMarcas(PgSqlConnection pConnection)
        {
            InitializeComponent();
            // Copies the connection string and sets the password explicitly. After this the
            // caller's connection object is not used again.
            psConnection = new PgSqlConnection();
            psConnection.ConnectionString = pConnection.ConnectionString;
            psConnection.Password = pConnection.Password;
            // If opening fails, the exception leaves the constructor and no form is created.
            psConnection.Open();
        }
        private void CargarMarcas()
        {
            // The inner join brings each brand's classification colour along, so a brand whose
            // classification has no matching row is not loaded. The image is aliased to "imagen"
            // to match the grid column key.
            PgSqlDataAdapter localPgSqlDataAdapter = new PgSqlDataAdapter("select mar.marca,\r\n                                  mar.clasificacion_calidad,\r\n                                  mar.marcaid, \r\n                                  cal.color,\r\n                                  mar.imagen_marca as imagen\r\n                            from producto_marcas mar join\r\n\t                             producto_clasificacion_calidad cal on mar.clasificacion_calidad = cal.clasificacion_calidad\r\n                            order by mar.marca", psConnection);
            try
            {
                // A failure is shown to the user instead of thrown, so the brand table may be left
                // empty while the rest of the reload continues.
                localPgSqlDataAdapter.Fill((DataTable)dsMarcasProducto1.marcas);
            }
            catch (Exception ex)
            {
                AlertasSistema.Error("No se pudieron cargar las marcas.\n" + ex.Message);
            }
        }
        private void CargarClasificaciones()
        {
            // Unlike CargarMarcas, this has no try/catch, so a failure propagates to the reload
            // handler and from there to Load.
            new PgSqlDataAdapter("select clasificacion_calidad,\r\n\t                               descripcion,\r\n                                   color\r\n                            from producto_clasificacion_calidad\r\n                            order by clasificacion_calidad", psConnection).Fill((DataTable)dsMarcasProducto1.clasificacion);
        }
        private void cmdRecargarDatos_Click(object sender, EventArgs e)
        {
            // Emptying both tables first gives each reload a fresh start. It also discards any
            // grid edits that were not yet saved.
            dsMarcasProducto1.Clear();
            CargarClasificaciones();
            CargarMarcas();
            // Painting must come after both fills, because it reads each loaded row's "color"
            // value.
            PintarFilas();
        }
        private void PintarFilas()
        {
            foreach (UltraGridRow current in grdDetalle.Rows)
            {
                // Only the classification cell is coloured. The colour comes from the name stored
                // in the database, for example "Red" gives Color.Red.
                current.Cells["clasificacion_calidad"].Appearance.BackColor = Color.FromName(current.Cells["color"].Value.ToString());
            }
        }
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frmMantenimientoProductosMarcas_Load(object sender, EventArgs e)
        {
            cmdRecargarDatos_Click(sender, e);
        }
        private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Ignores edits to other columns, and classification values missing from the
            // classification table. In both cases the cell keeps its previous colour.
            if (!(e.Cell.Column.Key == "clasificacion_calidad") || dsMarcasProducto1.clasificacion.FindByclasificacion_calidad(e.Cell.Value.ToString()) == null)
                return;
            e.Cell.Appearance.BackColor = Color.FromName(dsMarcasProducto1.clasificacion.FindByclasificacion_calidad(e.Cell.Value.ToString()).color);
        }
        private void txtFiltro_ValueChanged(object sender, EventArgs e)
        {
            // Clearing first stops conditions from piling up across keystrokes. An empty box
            // therefore leaves the grid unfiltered.
            grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            if (txtFiltro.Value == DBNull.Value || txtFiltro.Value == null)
                return;
            // Typing "sol" adds the condition Like "*sol*", which keeps brands containing "sol"
            // anywhere in the name.
            grdDetalle.DisplayLayout.Bands[0].ColumnFilters["marca"].FilterConditions.Add(FilterComparisionOperator.Like, (object)("*" + txtFiltro.Value + "*"));
        }
        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the filter box only moves focus to the grid.
            if (e.KeyCode != Keys.Return)
                return;
            grdDetalle.Focus();
        }
        private void grdDetalle_ClickCellButton(object sender, CellEventArgs e)
        {
            if (!(e.Cell.Column.Key == "borrar") || AlertasSistema.Question("¿Desea eliminar la marca seleccionada?") != DialogResult.Yes)
                return;
            // A negative id marks a row not yet in the database. It is removed from the grid
            // alone, with no SQL. An id of zero takes the database branch.
            if (Convert.ToInt32(e.Cell.Row.Cells["marcaid"].Value) < 0)
            {
                e.Cell.Row.Delete(false);
                AlertasSistema.Saved();
            }
            else
            {
                PgSqlTransaction pgSqlTransaction = psConnection.BeginTransaction();
                // Tells a failure of the reload after commit apart from a failure of the delete
                // itself. Only the delete failure rolls back.
                bool confirmado = false;
                try
                {
                    PgSqlCommand pgSqlCommand = new PgSqlCommand("delete from public.producto_marcas where marcaid = :marcaid", psConnection);
                    pgSqlCommand.Parameters.Add("marcaid", PgSqlType.Int).Value = e.Cell.Row.Cells["marcaid"].Value;
                    pgSqlCommand.ExecuteNonQuery();
                    pgSqlTransaction.Commit();
                    confirmado = true;
                    AlertasSistema.Saved();
                    // The reload clears the dataset, so other unsaved edits in the grid are lost
                    // after a delete.
                    cmdRecargarDatos_Click(sender, e);
                }
                catch(Exception ex)
                {
                    if (confirmado)
                    {
                        AlertasSistema.Error("No se pudieron recargar los datos.\n" + ex.Message);
                        return;
                    }
                    pgSqlTransaction.Rollback();
                    AlertasSistema.Error("No se pudo borrar la marca.\nPosibles Causas:\n1.La marca a eliminar esta relacionada con uno ó varios productos.\n" + ex.Message);
                }
            }
        }
        private void cmdGuardarCambios_Click(object sender, EventArgs e)
        {
            if (AlertasSistema.Question("¿Desea guardar los cambios realizados a las marcas?") != DialogResult.Yes)
                return;
            // All rows share this transaction, so one failing row rolls back the whole save.
            PgSqlTransaction pgSqlTransaction = psConnection.BeginTransaction();
            bool confirmado = false;
            try
            {
                // Every row is written on each save, changed or not.
                foreach (UltraGridRow dataGridViewRow in grdDetalle.Rows)
                {
                    string cmdText = "";
                    // A positive id updates the existing brand. Zero or negative ids are inserted
                    // through the database function.
                    if (Convert.ToInt32(dataGridViewRow.Cells["marcaid"].Value) > 0)
                    {
                        cmdText = "update producto_marcas \r\n                                set clasificacion_calidad = :clasificacion,\r\n                                    marca = :marca,\r\n                                    imagen_marca = :imagen\r\n                                where marcaid = :marcaid";
                    }
                    else
                    {
                        cmdText = "select * from funciones.sp_insertar_nueva_marca(:marca,:clasificacion, :imagen)";
                    }
                    PgSqlCommand pgSqlCommand = new PgSqlCommand(cmdText, psConnection);
                    // The name is trimmed before it is stored. A null cell would throw here and
                    // roll back the save.
                    pgSqlCommand.Parameters.Add("marca", PgSqlType.VarChar).Value = (object)dataGridViewRow.Cells["marca"].Value.ToString().Trim();
                    pgSqlCommand.Parameters.Add("clasificacion", PgSqlType.VarChar).Value = dataGridViewRow.Cells["clasificacion_calidad"].Value.ToString();

                    // Only the update statement has a :marcaid placeholder. The insert function
                    // takes only name, classification and image.
                    if (Convert.ToInt32(dataGridViewRow.Cells["marcaid"].Value) > 0)
                    {
                        pgSqlCommand.Parameters.Add("marcaid", PgSqlType.Int).Value = (object)Convert.ToInt32(dataGridViewRow.Cells["marcaid"].Value);
                    }
                    try
                    {
                        // A missing image is sent as an empty byte array, not as SQL NULL.
                        if (dataGridViewRow.Cells["imagen"].Value == null || dataGridViewRow.Cells["imagen"].Value == DBNull.Value)
                        {
                            pgSqlCommand.Parameters.Add("imagen", PgSqlType.ByteA).Value = (object)new byte[0];
                        }
                        else
                        {
                            byte[] numArray = (byte[])dataGridViewRow.Cells["imagen"].Value;
                            pgSqlCommand.Parameters.Add("imagen", PgSqlType.ByteA).Value = (object)numArray;
                        }
                    }
                    catch(Exception)
                    {
                        pgSqlCommand.Parameters["imagen"].Value = (object)new byte[0];
                    }
                    pgSqlCommand.ExecuteNonQuery();
                }
                // Commits only after every row has executed, then marks the point past which
                // rollback is skipped.
                pgSqlTransaction.Commit();
                confirmado = true;
                AlertasSistema.Saved();
                cmdRecargarDatos_Click(sender, e);
            }
            catch (Exception ex)
            {
                if (confirmado)
                {
                    AlertasSistema.Error("No se pudieron recargar los datos.\n" + ex.Message);
                    return;
                }
                pgSqlTransaction.Rollback();
                AlertasSistema.Error("No se pudo borrar la marca.\n\n" + ex.Message);
            }
        }
        /// <summary>
        /// Encodes the image as GIF into memory and returns the resulting bytes.
        /// </summary>
        public byte[] imageToByteArray(Image imageIn)
        {
            MemoryStream memoryStream = new MemoryStream();
            imageIn.Save((Stream)memoryStream, ImageFormat.Gif);
            return memoryStream.ToArray();
        }
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled up front, including keys that match no case below.
            e.Handled = true;
            switch (e.KeyCode)
            {
                case Keys.Return:
                    ((UltraGrid)sender).PerformAction(UltraGridAction.LastRowFirstCell, false, false);
                    break;
                case Keys.Escape:
                    if (((UltraGrid)sender).ActiveRow != null)
                        ((UltraGrid)sender).ActiveRow.CancelUpdate();
                    break;
                case Keys.Tab:
                    // Only Shift alone with Tab jumps to the first cell. Plain Tab, or Tab with
                    // other modifiers, does nothing here.
                    if (e.Modifiers != Keys.Shift)
                        break;
                    ((UltraGrid)sender).PerformAction(UltraGridAction.FirstRowFirstCell, false, false);
                    break;
                case Keys.Prior:
                    // PageUp, Down, Up and PageDown act only in the classification cell. They
                    // leave edit mode, open the combo, and move its selection. If nothing is
                    // selected yet, they select the first row instead of moving. The four cases
                    // differ only in the final combo action.
                    if (((UltraGrid)sender).ActiveRow == null || ((UltraGrid)sender).ActiveCell == null || !(((UltraGrid)sender).ActiveCell.Column.Key == "clasificacion_calidad"))
                        break;
                    ((UltraGrid)sender).PerformAction(UltraGridAction.ExitEditMode);
                    if (!cmbMarcas.IsDroppedDown)
                        ((UltraGrid)sender).PerformAction(UltraGridAction.DropDown);
                    if (cmbMarcas.Rows.Count <= 0)
                        break;
                    if (cmbMarcas.ActiveRow == null)
                    {
                        cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                        break;
                    }
                    cmbMarcas.PerformAction(UltraComboAction.PageUp);
                    break;
                case Keys.Down:
                    if (((UltraGrid)sender).ActiveRow == null || ((UltraGrid)sender).ActiveCell == null || !(((UltraGrid)sender).ActiveCell.Column.Key == "clasificacion_calidad"))
                        break;
                    ((UltraGrid)sender).PerformAction(UltraGridAction.ExitEditMode);
                    if (!cmbMarcas.IsDroppedDown)
                        ((UltraGrid)sender).PerformAction(UltraGridAction.DropDown);
                    if (cmbMarcas.Rows.Count <= 0)
                        break;
                    if (cmbMarcas.ActiveRow == null)
                    {
                        cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                        break;
                    }
                    cmbMarcas.PerformAction(UltraComboAction.NextRow);
                    break;
                case Keys.Up:
                    if (((UltraGrid)sender).ActiveRow == null || ((UltraGrid)sender).ActiveCell == null || !(((UltraGrid)sender).ActiveCell.Column.Key == "clasificacion_calidad"))
                        break;
                    ((UltraGrid)sender).PerformAction(UltraGridAction.ExitEditMode);
                    if (!cmbMarcas.IsDroppedDown)
                        ((UltraGrid)sender).PerformAction(UltraGridAction.DropDown);
                    if (cmbMarcas.Rows.Count <= 0)
                        break;
                    if (cmbMarcas.ActiveRow == null)
                    {
                        cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                        break;
                    }
                    cmbMarcas.PerformAction(UltraComboAction.PrevRow);
                    break;
                case Keys.Next:
                    if (((UltraGrid)sender).ActiveRow == null || ((UltraGrid)sender).ActiveCell == null || !(((UltraGrid)sender).ActiveCell.Column.Key == "clasificacion_calidad"))
                        break;
                    ((UltraGrid)sender).PerformAction(UltraGridAction.ExitEditMode);
                    if (!cmbMarcas.IsDroppedDown)
                        ((UltraGrid)sender).PerformAction(UltraGridAction.DropDown);
                    if (cmbMarcas.Rows.Count <= 0)
                        break;
                    if (cmbMarcas.ActiveRow == null)
                    {
                        cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                        break;
                    }
                    cmbMarcas.PerformAction(UltraComboAction.PageDown);
                    break;
            }
        }
        private void grdDetalle_ClickCell(object sender, ClickCellEventArgs e)
        {
        }
        private void grdDetalle_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Acts only on the image column, and only after a confirmed dialog naming a file that
            // exists.
            if (!(e.Cell.Column.Key == "imagen") || ElegirArchivo.ShowDialog() != DialogResult.OK || !File.Exists(ElegirArchivo.FileName))
                return;
            // The raw file bytes go into the cell whatever the format. They reach the database on
            // the next save.
            e.Cell.Value = (object)File.ReadAllBytes(ElegirArchivo.FileName);
        }
        private void frmMantenimientoProductosMarcas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is skipped when the connection is not open, for example after a failed open
            // or an earlier close.
            if (psConnection.State != ConnectionState.Open)
                return;
            psConnection.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The hidden combo shows the classification's "descripcion" but stores
        /// "clasificacion_calidad". The grid binds to the "marcas" table, hides the id and colour
        /// columns, and wires the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            UltraGridBand band1 = new UltraGridBand("clasificacion", -1);
            UltraGridColumn column1 = new UltraGridColumn("clasificacion_calidad");
            UltraGridColumn column2 = new UltraGridColumn("descripcion");
            UltraGridColumn column3 = new UltraGridColumn("color");
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            UltraGridBand band2 = new UltraGridBand("marcas", -1);
            UltraGridColumn column4 = new UltraGridColumn("marca");
            UltraGridColumn column5 = new UltraGridColumn("clasificacion_calidad");
            UltraGridColumn column6 = new UltraGridColumn("marcaid");
            UltraGridColumn column7 = new UltraGridColumn("color");
            UltraGridColumn column8 = new UltraGridColumn("borrar");
            Appearance appearance5 = new Appearance();
            UltraGridColumn column9 = new UltraGridColumn("imagen");
            this.cmbMarcas = new UltraCombo();
            this.dsMarcasProducto1 = new Galnelin.Bodega.DataSets.dsMarcasProducto();
            this.cmdSalir = new UltraButton();
            this.cmdRecargarDatos = new UltraButton();
            this.cmdGuardarCambios = new UltraButton();
            this.ultraLabel1 = new UltraLabel();
            this.txtFiltro = new UltraTextEditor();
            this.grdDetalle = new UltraGrid();
            this.ElegirArchivo = new OpenFileDialog();
            ((ISupportInitialize)this.cmbMarcas).BeginInit();
            ((ISupportInitialize)this.dsMarcasProducto1).BeginInit();
            ((ISupportInitialize)this.txtFiltro).BeginInit();

            ((ISupportInitialize)this.grdDetalle).BeginInit();
            this.SuspendLayout();
            this.cmbMarcas.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbMarcas.CheckedListSettings.CheckStateMember = "";
            this.cmbMarcas.DataMember = "clasificacion";
            this.cmbMarcas.DataSource = (object)this.dsMarcasProducto1;
            column1.Header.VisiblePosition = 0;
            column1.Hidden = true;
            column2.Header.Caption = "Calidad";
            column2.Header.VisiblePosition = 1;
            column3.Header.Caption = "Color";
            column3.Header.VisiblePosition = 2;
            column3.Style = ColumnStyle.Color;
            band1.Columns.AddRange(new object[3]
            {
        (object) column1,
        (object) column2,
        (object) column3
            });
            this.cmbMarcas.DisplayLayout.BandsSerializer.Add((object)band1);
            this.cmbMarcas.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
            this.cmbMarcas.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            this.cmbMarcas.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            this.cmbMarcas.DisplayMember = "descripcion";
            this.cmbMarcas.DropDownStyle = UltraComboStyle.DropDownList;
            this.cmbMarcas.Location = new Point(111, 409);
            this.cmbMarcas.Name = "cmbMarcas";
            this.cmbMarcas.PreferredDropDownSize = new Size(0, 0);
            this.cmbMarcas.Size = new Size(343, 22);
            this.cmbMarcas.TabIndex = 4;
            this.cmbMarcas.ValueMember = "clasificacion_calidad";
            this.cmbMarcas.Visible = false;
            this.dsMarcasProducto1.DataSetName = "dsMarcasProducto";
            this.dsMarcasProducto1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.cmdSalir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance1.Image = (object)Properties.Resources.door_out;
            this.cmdSalir.Appearance = appearance1;
            this.cmdSalir.Location = new Point(637, 381);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new Size(67, 50);
            this.cmdSalir.TabIndex = 1;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new EventHandler(this.cmdSalir_Click);
            this.cmdRecargarDatos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            appearance2.Image = (object)Properties.Resources.arrow_refresh_small;
            this.cmdRecargarDatos.Appearance = appearance2;
            this.cmdRecargarDatos.Location = new Point(1, 381);
            this.cmdRecargarDatos.Name = "cmdRecargarDatos";
            this.cmdRecargarDatos.Size = new Size(101, 50);
            this.cmdRecargarDatos.TabIndex = 2;
            this.cmdRecargarDatos.Text = "Recargar Datos";
            this.cmdRecargarDatos.Click += new EventHandler(this.cmdRecargarDatos_Click);
            this.cmdGuardarCambios.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance3.Image = (object)Properties.Resources.disk1;
            this.cmdGuardarCambios.Appearance = appearance3;
            this.cmdGuardarCambios.Location = new Point(522, 381);
            this.cmdGuardarCambios.Name = "cmdGuardarCambios";
            this.cmdGuardarCambios.Size = new Size(114, 50);
            this.cmdGuardarCambios.TabIndex = 3;
            this.cmdGuardarCambios.Text = "Guardar Cambios";
            this.cmdGuardarCambios.Click += new EventHandler(this.cmdGuardarCambios_Click);
            this.ultraLabel1.Location = new Point(4, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(182, 19);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Busqueda Rápida de Marca:";
            this.txtFiltro.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFiltro.Location = new Point(4, 18);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.NullText = "( Ingrese una Marca para Busqueda Rápida)";
            appearance4.ForeColor = Color.Red;
            this.txtFiltro.NullTextAppearance = appearance4;
            this.txtFiltro.Size = new Size(699, 21);
            this.txtFiltro.TabIndex = 6;
            this.txtFiltro.ValueChanged += new EventHandler(this.txtFiltro_ValueChanged);
            this.txtFiltro.KeyDown += new KeyEventHandler(this.txtFiltro_KeyDown);
            this.grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDetalle.DataSource = (object)this.dsMarcasProducto1;
            column4.Header.Caption = "Nombre de Marca";
            column4.Header.VisiblePosition = 0;
            column4.RowLayoutColumnInfo.PreferredCellSize = new Size(0, 49);
            column4.Width = 216;
            column5.EditorComponent = this.cmbMarcas;
            column5.Header.Caption = "Clasificación";
            column5.Header.VisiblePosition = 1;
            column5.RowLayoutColumnInfo.PreferredCellSize = new Size(0, 49);
            column5.Width = 206;
            column6.Header.Caption = "Código de Marca";
            column6.Header.VisiblePosition = 2;
            column6.Hidden = true;
            column7.Header.VisiblePosition = 3;
            column7.Hidden = true;
            column8.AllowRowFiltering = DefaultableBoolean.False;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.SizeInPoints = 9f;
            appearance5.TextHAlignAsString = "Center";
            column8.CellAppearance = appearance5;
            column8.Header.Caption = "Borrar Fila";
            column8.Header.VisiblePosition = 5;
            column8.RowLayoutColumnInfo.PreferredCellSize = new Size(0, 49);
            column8.Style = ColumnStyle.Button;
            column8.Width = 59;
            column9.Header.Caption = "Imagen";
            column9.Header.VisiblePosition = 4;
            column9.NullText = "( Doble Clic para agregar imagen )";
            column9.RowLayoutColumnInfo.PreferredCellSize = new Size(0, 49);
            column9.Style = ColumnStyle.Image;
            column9.Width = 159;
            band2.Columns.AddRange(new object[6]
            {
        (object) column4,
        (object) column5,
        (object) column6,
        (object) column7,
        (object) column8,
        (object) column9
            });
            band2.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add((object)band2);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.grdDetalle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.grdDetalle.Location = new Point(4, 45);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new Size(699, 330);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.Text = "Detalle de Marcas";
            this.grdDetalle.AfterCellUpdate += new CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.ClickCell += new ClickCellEventHandler(this.grdDetalle_ClickCell);
            this.grdDetalle.KeyDown += new KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.ClickCellButton += new CellEventHandler(this.grdDetalle_ClickCellButton);
            this.grdDetalle.DoubleClickCell += new DoubleClickCellEventHandler(this.grdDetalle_DoubleClickCell);
            this.ElegirArchivo.FileName = "openFileDialog1";
            this.ElegirArchivo.Filter = "Imagenes JPG|*.jpg|Imagenes Gif|*.gif|Imagenes PNG|*.png";
            this.ElegirArchivo.Title = "Elegir logotipo de la Marca";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(706, 432);
            this.Controls.Add((Control)this.txtFiltro);
            this.Controls.Add((Control)this.ultraLabel1);
            this.Controls.Add((Control)this.cmdGuardarCambios);
            this.Controls.Add((Control)this.cmdRecargarDatos);
            this.Controls.Add((Control)this.cmdSalir);
            this.Controls.Add((Control)this.grdDetalle);
            this.Controls.Add((Control)this.cmbMarcas);
            this.Name = "frmMantenimientoProductosMarcas";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento de Marcas de Producto";
            this.Load += new EventHandler(this.frmMantenimientoProductosMarcas_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmMantenimientoProductosMarcas_FormClosing);
            ((ISupportInitialize)this.cmbMarcas).EndInit();
            ((ISupportInitialize)this.dsMarcasProducto1).EndInit();
            ((ISupportInitialize)this.txtFiltro).EndInit();
            ((ISupportInitialize)this.grdDetalle).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
