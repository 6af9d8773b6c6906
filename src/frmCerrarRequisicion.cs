/*
 * A Windows Forms dialog that lists the requisitions made to one branch with estado '1' or '2' and
 * calls a stored procedure to close the ones the user ticks. The constructor stores the PostgreSQL
 * connection and branch code, then fills the grid through CargarDatos. Ticking a "quitar" cell
 * first checks for pending detail and may open the detail maintenance dialog. The cancel button
 * asks for confirmation, runs the close procedure once per ticked row, then reloads the grid.
 */
namespace Galnelin.Bodega
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmCerrarRequisicion : Form
    {
        private Infragistics.Win.Misc.UltraButton cmdCancelarRequisiciones;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBorrar;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSeleccionartodo;
        private Container components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private string sSucursal;

        /// <summary>
        /// InitializeComponent has to run before CargarDatos, because CargarDatos binds its table
        /// to grDetalle, which InitializeComponent creates.
        /// </summary>
        public frmCerrarRequisicion(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal)
        {
            this.InitializeComponent();
            this.psConnection = pConnection;
            this.sSucursal = pSucursal;
            this.CargarDatos();
        }

        private void CargarDatos()
        {
            // "destino" is the short name of the requesting branch, taken from localidades by
            // subquery. "quitar" is a constant false, so every loaded row starts unticked in the
            // boolean checkbox column. Rows come newest first by fechasolicitada.
            Devart.Data.PostgreSql.PgSqlCommand selectCommand = new Devart.Data.PostgreSql.PgSqlCommand("select numerorequisicion, (select nombrecorto from localidades where sucursal = sucursalsolicitante) as \"destino\", fechasolicitada,false as \"quitar\" from public.requisiciones where (sucursalsolicitada =  :sucursal and (estado = '1' or  estado = '2')) order by fechasolicitada desc", this.psConnection);
            selectCommand.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.sSucursal;
            Devart.Data.PostgreSql.PgSqlDataAdapter adapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(selectCommand);
            DataTable dataTable = new DataTable("dt1");
            adapter.Fill(dataTable);
            this.grDetalle.DataSource = dataTable;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("", -1);
            UltraGridColumn column = new UltraGridColumn("numerorequisicion", 0);
            UltraGridColumn column2 = new UltraGridColumn("destino", 1);
            UltraGridColumn column3 = new UltraGridColumn("fechasolicitada", 2);
            UltraGridColumn column4 = new UltraGridColumn("quitar", 3);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmCerrarRequisicion));
            this.chkBorrar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel2 = new Panel();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new Panel();
            this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new Panel();
            this.chkSeleccionartodo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCancelarRequisiciones = new Infragistics.Win.Misc.UltraButton();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grDetalle.BeginInit();
            this.panel3.SuspendLayout();
            base.SuspendLayout();
            this.chkBorrar.CheckAlign = ContentAlignment.MiddleCenter;
            this.chkBorrar.Location = new Point(11, 5);
            this.chkBorrar.Name = "chkBorrar";
            this.chkBorrar.Size = new Size(0x18, 20);
            this.chkBorrar.TabIndex = 2;
            this.chkBorrar.Visible = false;
            this.panel2.BackColor = SystemColors.ControlDarkDark;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cmdCancelarRequisiciones);
            this.panel2.Controls.Add(this.chkBorrar);
            this.panel2.Controls.Add(this.cmdSalir);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 0x114);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x260, 0x20);
            this.panel2.TabIndex = 2;
            appearance.Image = manager.GetObject("appearance2.Image");
            this.cmdSalir.Appearance = appearance;
            this.cmdSalir.ButtonStyle = UIElementButtonStyle.WindowsVistaToolbarButton;
            this.cmdSalir.Dock = DockStyle.Right;
            this.cmdSalir.FlatMode = true;
            this.cmdSalir.Location = new Point(0x1d3, 0);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new Size(0x8b, 30);
            this.cmdSalir.SupportThemes = false;
            this.cmdSalir.TabIndex = 1;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new EventHandler(this.cmdSalir_Click);
            this.panel1.Controls.Add(this.grDetalle);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x260, 0x114);
            this.panel1.TabIndex = 3;
            this.grDetalle.DisplayLayout.AutoFitColumns = true;
            column.CellActivation = Activation.Disabled;
            column.Header.Caption = "Numero de Requisicion";
            column.Width = 0x8d;
            column2.CellActivation = Activation.Disabled;
            column2.Header.Caption = "Destino";
            column2.Width = 0x87;
            column3.CellActivation = Activation.Disabled;
            column3.Header.Caption = "Fecha Solicitada";
            column3.Width = 0x89;
            column4.DataType = typeof(bool);
            column4.DefaultCellValue = false;
            column4.EditorControl = this.chkBorrar;
            column4.Header.Caption = "Quitar Req. de la Barra";
            column4.Width = 0xae;
            band.Columns.Add(column);
            band.Columns.Add(column2);
            band.Columns.Add(column3);
            band.Columns.Add(column4);
            this.grDetalle.DisplayLayout.BandsSerializer.Add(band);
            this.grDetalle.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.grDetalle.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.grDetalle.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.grDetalle.Dock = DockStyle.Fill;
            this.grDetalle.Location = new Point(0, 0x24);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Size = new Size(0x260, 240);
            this.grDetalle.TabIndex = 5;
            this.grDetalle.Text = "Requisiciones Hechas a esta sucursal";
            this.grDetalle.CellChange += new CellEventHandler(this.grDetalle_CellChange);
            this.panel3.BackColor = SystemColors.ControlDarkDark;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.chkSeleccionartodo);
            this.panel3.Controls.Add(this.ultraLabel2);
            this.panel3.Controls.Add(this.ultraLabel1);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x260, 0x24);
            this.panel3.TabIndex = 3;
            appearance2.ForeColor = Color.White;
            this.chkSeleccionartodo.Appearance = appearance2;
            this.chkSeleccionartodo.Enabled = false;
            this.chkSeleccionartodo.Location = new Point(0x1e5, 8);
            this.chkSeleccionartodo.Name = "chkSeleccionartodo";
            this.chkSeleccionartodo.Size = new Size(110, 0x18);
            this.chkSeleccionartodo.TabIndex = 3;
            this.chkSeleccionartodo.Text = "Seleccionar Todo";
            this.chkSeleccionartodo.CheckedChanged += new EventHandler(this.chkSeleccionartodo_CheckedChanged);
            appearance3.ForeColor = Color.White;
            appearance3.TextHAlign = HAlign.Center;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Dock = DockStyle.Top;
            this.ultraLabel2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ultraLabel2.Location = new Point(0, 0x10);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(0x25e, 0x10);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "El siguiente paso quitara la requisicion de la barra de Requisiciones";
            appearance4.ForeColor = Color.White;
            appearance4.TextHAlign = HAlign.Center;
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Dock = DockStyle.Top;
            this.ultraLabel1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ultraLabel1.Location = new Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(0x25e, 0x10);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "REQUISICIONES HECHAS A ESTA SUCURSAL";
            appearance5.Image = manager.GetObject("appearance1.Image");
            this.cmdCancelarRequisiciones.Appearance = appearance5;
            this.cmdCancelarRequisiciones.ButtonStyle = UIElementButtonStyle.WindowsVistaToolbarButton;
            this.cmdCancelarRequisiciones.Dock = DockStyle.Right;
            this.cmdCancelarRequisiciones.FlatMode = true;
            this.cmdCancelarRequisiciones.Location = new Point(0x138, 0);
            this.cmdCancelarRequisiciones.Name = "cmdCancelarRequisiciones";
            this.cmdCancelarRequisiciones.Size = new Size(0x9b, 30);
            this.cmdCancelarRequisiciones.SupportThemes = false;
            this.cmdCancelarRequisiciones.TabIndex = 3;
            this.cmdCancelarRequisiciones.Text = "Cancelar Requisiciones";
            this.cmdCancelarRequisiciones.Click += new EventHandler(this.cmdCancelarRequisiciones_Click);
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(0x260, 308);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.panel2);
            base.Name = "frmCerrarRequisicion";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cerrar Requisicion";
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grDetalle.EndInit();
            this.panel3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Button2 (No) is the default, so pressing Enter on the prompt closes nothing.
        /// </summary>
        private void cmdCancelarRequisiciones_Click(object sender, EventArgs e)
        {
            string mensaje = "La siguiente accion removera la requisicion de la barra de Requisiciones.\nEsta usted seguro de realizar esta operacion?";
            if (MessageBox.Show(mensaje, "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.CerrarRequisiciones();
                // Clearing the binding first makes the grid rebind to the freshly queried table
                // instead of keeping the old rows.
                this.grDetalle.DataSource = null;
                this.CargarDatos();
            }
        }

        /// <summary>
        /// Runs sp_cerrar_requisicion once for each grid row whose "quitar" cell converts to true.
        /// Rows left unticked are skipped.
        /// </summary>
        private void CerrarRequisiciones()
        {
            string str = "select * from public.sp_cerrar_requisicion (:numero)";
            foreach (UltraGridRow row in this.grDetalle.Rows)
            {
                if (Convert.ToBoolean(row.Cells["quitar"].Value))
                {
                    Devart.Data.PostgreSql.PgSqlCommand selectCommand = new Devart.Data.PostgreSql.PgSqlCommand(str, this.psConnection);
                    // Cells[0] is numerorequisicion, the first column of the load query. Its value
                    // is passed to the Int parameter as a string.
                    selectCommand.Parameters.Add("numero", Devart.Data.PostgreSql.PgSqlType.Int).Value = row.Cells[0].Value.ToString();
                    // Each call has its own try, so if one requisition fails, its error is shown
                    // and the loop goes on with the remaining rows.
                    try
                    {
                        selectCommand.ExecuteScalar();
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message + exception.Source);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the "quitar" cell of every row to the checkbox's new state.
        /// </summary>
        private void chkSeleccionartodo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSeleccionartodo.Checked)
            {
                foreach (UltraGridRow row in this.grDetalle.Rows)
                {
                    row.Cells["quitar"].Value = true;
                }
            }
            else
            {
                foreach (UltraGridRow row in this.grDetalle.Rows)
                {
                    row.Cells["quitar"].Value = false;
                }
            }
        }

        private void grDetalle_CellChange(object sender, CellEventArgs e)
        {
            // The handler only acts when a "quitar" cell is being ticked, judged from the cell's
            // text. Unticking does nothing here.
            if ((e.Cell.Column.Key == "quitar") && (Convert.ToBoolean(e.Cell.Text) == true))
            {
                object iNumeroRequisicion = e.Cell.Row.Cells["numerorequisicion"].Value;
                if (this.HayDetallePendientesTransferir(iNumeroRequisicion))
                {
                    int numeroRequisicion = Convert.ToInt32(e.Cell.Row.Cells["numerorequisicion"].Value);
                    // Opens the detail maintenance dialog modally for this requisition, so the
                    // user can deal with the pending lines before the tick is kept.
                    frmMantenimientoRequisicionesDetalle detalle = new frmMantenimientoRequisicionesDetalle(this.psConnection, numeroRequisicion);
                    detalle.ShowDialog(this);
                    // After the dialog closes, the check runs again. If lines are still pending,
                    // the tick is undone, so a row stays marked only when the procedure reports
                    // nothing pending.
                    if (this.HayDetallePendientesTransferir(iNumeroRequisicion))
                    {
                        e.Cell.Value = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the scalar result of sp_requisicionesdetalle_haypendientes converted to bool.
        /// True means the requisition still has detail pending transfer.
        /// </summary>
        private bool HayDetallePendientesTransferir(object iNumeroRequisicion)
        {
            Devart.Data.PostgreSql.PgSqlCommand command = new Devart.Data.PostgreSql.PgSqlCommand("select * from public.sp_requisicionesdetalle_haypendientes(:numerorequisicion)", this.psConnection);
            command.Parameters.Add("numerorequisicion", Devart.Data.PostgreSql.PgSqlType.Int).Value = iNumeroRequisicion;
            return Convert.ToBoolean(command.ExecuteScalar());
        }
    }
}
