/*
 * Lets a user view and edit the barcode rows stored in productos_codigobarra for one product code,
 * using a PostgreSQL connection passed in by the caller. The user types a product code, and
 * CargarDatos refills the shared DataTable dt, which is bound to grdDetalle. Each committed grid
 * row is written to the database at once rather than in a batch. A hidden "bandera" column marks
 * each row: "NADA" for rows that already exist, which are updated, and "INSERT" for rows added
 * through the grid's add-row, which are inserted and then set to "NADA". The form never opens or
 * closes the connection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
	/// <summary>
	/// Summary description for frmMantenimientoCodigosBarra.
	/// </summary>
	public class frmMantenimientoCodigosBarra : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraButton cmdCargarDatos;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private Infragistics.Win.Misc.UltraButton cmdLimpiar;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Caller-supplied connection used by every command in this form; it is kept as given and
		/// not disposed here.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection psConnection;
		/// <summary>
		/// One table is reused for every query. Its columns come from the select's column names,
		/// which match the grid band's column keys.
		/// </summary>
		System.Data.DataTable dt = new System.Data.DataTable("dt1");
		public frmMantenimientoCodigosBarra(Devart.Data.PostgreSql.PgSqlConnection pConnection)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.psConnection = pConnection;
			// Bound once. Since dt is never replaced, later Clear and Fill calls refresh the grid
			// without rebinding.
			grdDetalle.DataSource = dt;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMantenimientoCodigosBarra));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigobarraoriginal", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigobarragenerado", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidaditems", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bandera", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigobarraid", 5);
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdCargarDatos = new Infragistics.Win.Misc.UltraButton();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Controls.Add(this.cmdCargarDatos);
            this.panel1.Controls.Add(this.txtCodigoProducto);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(632, 64);
            this.panel1.TabIndex = 0;
            // 
            // cmdCargarDatos
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.cmdCargarDatos.Appearance = appearance1;
            this.cmdCargarDatos.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCargarDatos.Location = new System.Drawing.Point(192, 8);
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(112, 48);
            this.cmdCargarDatos.TabIndex = 2;
            this.cmdCargarDatos.Text = "Cargar Codigos de Barra";
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.Location = new System.Drawing.Point(8, 32);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(176, 21);
            this.txtCodigoProducto.TabIndex = 1;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance2.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 11);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(169, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Ingrese el Codigo del Producto:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel3.Controls.Add(this.cmdLimpiar);
            this.panel3.Controls.Add(this.cmdCancelar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 237);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(632, 32);
            this.panel3.TabIndex = 2;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // cmdLimpiar
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.cmdLimpiar.Appearance = appearance3;
            this.cmdLimpiar.BackColor = System.Drawing.SystemColors.Control;
            this.cmdLimpiar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLimpiar.Location = new System.Drawing.Point(392, 0);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(120, 32);
            this.cmdLimpiar.TabIndex = 1;
            this.cmdLimpiar.Text = "Nueva Consulta";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdCancelar
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.cmdCancelar.Appearance = appearance4;
            this.cmdCancelar.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCancelar.Location = new System.Drawing.Point(512, 0);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(120, 32);
            this.cmdCancelar.TabIndex = 0;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdDetalle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(632, 173);
            this.panel2.TabIndex = 3;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn1.Header.Caption = "Codigo de Barra Original";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 158;
            ultraGridColumn2.Header.Caption = "Codigo de Barra Generado";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 172;
            ultraGridColumn3.Header.Caption = "Cantidad de Items";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 131;
            ultraGridColumn4.Header.Caption = "Marca";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 150;
            ultraGridColumn5.Header.Caption = "Bandera";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 76;
            ultraGridColumn6.Header.Caption = "Codigo Barra ID";
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 80;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(632, 173);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.Text = "Detalle";
            this.grdDetalle.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowUpdate);
            this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
            this.grdDetalle.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowUpdate);
            this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            // 
            // frmMantenimientoCodigosBarra
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(632, 269);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmMantenimientoCodigosBarra";
            this.Text = "Mantenimiento de Codigos de Barra de Productos";
            this.Activated += new System.EventHandler(this.frmMantenimientoCodigosBarra_Activated);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);

		    }
        #endregion


        private void panel3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
    
        }


        private void frmMantenimientoCodigosBarra_Activated(object sender, System.EventArgs e)
        {
            // Runs each time the form regains activation, so selecting the text first lets new
            // typing replace the previous code.
            txtCodigoProducto.SelectAll();
            txtCodigoProducto.Focus();
        }

        private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return only moves focus to the load button. Loading still needs the button's
                // click.
                cmdCargarDatos.Focus();
            }        
        }

        private void cmdCargarDatos_Click(object sender, System.EventArgs e)
        {
            // A blank or whitespace-only code is rejected before any query runs.
            if (txtCodigoProducto.Text.Trim() != "")
            {
                // CargarDatos returns the row count. The grid is focused only when rows exist,
                // because focusing it runs grdDetalle_Enter and puts the first cell into edit
                // mode.
                if (this.CargarDatos()>0)
                {
                    grdDetalle.Focus();
                }
                else
                {
                    MessageBox.Show("No hay codigo de barra para este producto!",
                        "GALNELIN",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    txtCodigoProducto.Text = "";
                    txtCodigoProducto.Focus();
                }
            }
            else
            {
                MessageBox.Show("Debes ingresar un codigo de producto valido!",
                    "GALNELIN",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                txtCodigoProducto.SelectAll();
                txtCodigoProducto.Focus();
            }
        }

        private Int32 CargarDatos()
        { 
            // The constant 'NADA' seeds the bandera flag on every loaded row, so that
            // grdDetalle_AfterRowUpdate treats edits to them as updates.
            PgSqlCommand cmd1 = new PgSqlCommand(@" select								
									codigobarraid,
									codigobarraoriginal, 	
									codigobarragenerado, 	
									cantidaditems,			
									marca,					
									'NADA' as bandera 
									from public.productos_codigobarra pro
									where pro.codigoproducto = :codigoproducto", psConnection);
                                      cmd1.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Text.Trim();
            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd1);
            // Clearing first keeps earlier results from piling up. For example, loading a product
            // with 3 codes and then one with 2 leaves 2 rows, not 5.
            dt.Clear();
            da.Fill(dt);
            return dt.Rows.Count;
        }

        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void cmdLimpiar_Click(object sender, System.EventArgs e)
        {
            // Empties the grid through its bound table and resets the code box for the next
            // lookup.
            dt.Clear();
            txtCodigoProducto.Text = "";
            txtCodigoProducto.SelectAll();
            txtCodigoProducto.Focus();
        }

        private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return moves to the next cell instead of committing the row.
                grdDetalle.PerformAction(UltraGridAction.NextCell);
            }
        }

        private void grdDetalle_Enter(object sender, System.EventArgs e)
        {
            // Entering the grid goes straight into editing the first cell.
            grdDetalle.PerformAction(UltraGridAction.FirstCellInGrid);
            grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
        }

        private void grdDetalle_AfterRowInsert(object sender, RowEventArgs e)
        {
            // Rows added from the fixed add-row on top start as "INSERT", so their first commit is
            // inserted rather than updated.
            e.Row.Cells["bandera"].Value = "INSERT";
        }

        private void grdDetalle_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // The bandera flag decides the statement: "NADA" rows are updated by codigobarraid,
            // and "INSERT" rows are inserted.
            if (e.Row.Cells["bandera"].Value.ToString()=="NADA")
            {
                this.ActualizarCodigoBarra(e.Row);
                MessageBox.Show("Codigo de Barra Actualizado Satisfactoriamente!!!",
                    "GALNELIN",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else if (e.Row.Cells["bandera"].Value.ToString()=="INSERT")
            {   
                this.InsertarCodigoBarra(e.Row);
                // AfterRowInsert is switched off while bandera is reset to "NADA" and then
                // switched back on. After this reset, later edits to the same row run as updates
                // that use the id returned by the insert.
                this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowInsert, false);
                e.Row.Cells["bandera"].Value = "NADA";
                this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowInsert, true);
                MessageBox.Show("Codigo de Barra Insertado Satisfactoriamente!!!",
                    "GALNELIN",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void InsertarCodigoBarra(UltraGridRow row)
        {
            // The "returning codigobarraid" clause gives the new row its key. Later updates and
            // deletes of this row depend on that key.
            PgSqlCommand cmd1 = new PgSqlCommand(@"insert into public.productos_codigobarra(										
																	codigoproducto,
																	codigobarraoriginal,			
																	codigobarragenerado,			
																	cantidaditems,					
																	marca							
																  )	values						
																  (:codigoproducto,
																   :codigobarraoriginal, 						
																   :codigobarragenerado, 						
																   :cantidaditems,			
																   :marca)
																  returning codigobarraid", psConnection);
            // The product code is read from the text box when the row is committed, so it is
            // whatever code is typed at that moment.
            cmd1.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Text.Trim();
            // Cell values are passed through unchanged as Int parameters. The database does any
            // type checking.
            cmd1.Parameters.Add("codigobarraoriginal", PgSqlType.Int).Value = row.Cells["codigobarraoriginal"].Value;
            cmd1.Parameters.Add("codigobarragenerado", PgSqlType.Int).Value = row.Cells["codigobarragenerado"].Value;
            cmd1.Parameters.Add("cantidaditems", PgSqlType.Int).Value = row.Cells["cantidaditems"].Value;
            cmd1.Parameters.Add("marca", PgSqlType.VarChar).Value = row.Cells["marca"].Value;
            // ExecuteScalar yields the returned id, which is stored in the hidden codigobarraid
            // cell.
            row.Cells["codigobarraid"].Value = cmd1.ExecuteScalar();
        }

        private void ActualizarCodigoBarra(UltraGridRow row)
        {
            PgSqlCommand cmd1 = new PgSqlCommand(@"update public.productos_codigobarra set
													codigobarraoriginal = :codigobarraoriginal, 		
													codigobarragenerado = :codigobarragenerado, 		
													cantidaditems = :cantidaditems,					
													marca = :marca						
												  where codigobarraid = :id			
												  ", psConnection);
            // The update matches on the hidden id, not on the product code, so only this one row
            // changes.
            cmd1.Parameters.Add("id", PgSqlType.Int).Value = row.Cells["codigobarraid"].Value;
            cmd1.Parameters.Add("codigobarraoriginal", PgSqlType.Int).Value = row.Cells["codigobarraoriginal"].Value;
            cmd1.Parameters.Add("codigobarragenerado", PgSqlType.Int).Value = row.Cells["codigobarragenerado"].Value;
            cmd1.Parameters.Add("cantidaditems", PgSqlType.Int).Value = row.Cells["cantidaditems"].Value;
            cmd1.Parameters.Add("marca", PgSqlType.VarChar).Value = row.Cells["marca"].Value;
            cmd1.ExecuteNonQuery();
        }

        private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // Turns off the grid's own delete prompt and shows this dialog instead. The dialog
            // defaults to No (Button2), so pressing Enter does not delete.
            e.DisplayPromptMsg = false;
            if (MessageBox.Show("Esta seguro que Desea Borrar el/los codigo(s) de barra seleccionado(s)?", "GALNELIN",
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question, 
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The rows are deleted from the database before the grid removes them.
                this.DeleteCodigoBarra(e.Rows);
                MessageBox.Show("Codigo(s) de Barra Eliminado(s) Satisfactoriamente!!!",
                    "GALNELIN",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                // Cancelling keeps the rows in both the grid and the database.
                e.Cancel = true;
            }
        }

        private void DeleteCodigoBarra(UltraGridRow[] rows)
        {
            foreach (UltraGridRow row in rows)
            {
                // Each row gets its own delete command, keyed by its hidden id and run in the
                // order given.
                PgSqlCommand cmd1 = new PgSqlCommand(@"delete from public.productos_codigobarra where codigobarraid = :id", psConnection);
                cmd1.Parameters.Add("id", PgSqlType.Int).Value = row.Cells["codigobarraid"].Value;
                cmd1.ExecuteNonQuery();
            }
        }

        private void grdDetalle_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            // Runs before every row commit. With no product code typed, the commit is cancelled,
            // so the row is neither inserted nor updated.
            if (txtCodigoProducto.Text.Trim()=="")
            {
                MessageBox.Show("Debe ingresar un codigo de producto!",
                    "GALNELIN",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

	}
}
