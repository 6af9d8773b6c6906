/*
 * A dialog for moving a product's pending requisition quantity onto another requisition number.
 * The header shows the product's code, OEM and description, loaded through
 * Producto.RecuperarRegistro. In the grid, the user types a number in Num.Req.
 * grDetalle_BeforeCellUpdate first checks it as a pedido number and then as a requisition number,
 * stores it in valor and sets continue1. grDetalle_BeforeCellDeactivate then reads those two
 * fields to fill Origen, Destino, Fecha Solicitada, Transferir a and Tipo. cmdTransferir_Click
 * writes every row with a Transferir a value inside one PostgreSQL transaction, so a failure on
 * any row rolls back all rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Devart.Data.PostgreSql;


namespace Galnelin.Bodega.V2.Compra.Pantallas
{
	public class frmCambiarRequisicion : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOem;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.Misc.UltraButton cmdTransferir;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private PgSqlConnection psConnection = null;
		private string sCodigoProducto = "";
		/// <summary>
		/// Built with five columns by the first constructor and replaced by the caller's table in
		/// the second; the designer band itself lists seven column keys, including Cant.Pend. and
		/// the hidden Tipo.
		/// </summary>
		private System.Data.DataTable DT = new DataTable ("dt2");
		/// <summary>
		/// Set to true by grDetalle_BeforeCellUpdate when the typed Num.Req. value matched a pedido
		/// or requisition. grDetalle_BeforeCellDeactivate fills the row only while it is true and
		/// resets it to false afterwards, so each match fills the row at most once.
		/// </summary>
		private bool continue1;
		/// <summary>
		/// Holds the last value typed into Num.Req., so grDetalle_BeforeCellDeactivate can repeat
		/// the lookup after the edit has been accepted.
		/// </summary>
		private object valor;

		public frmCambiarRequisicion(PgSqlConnection pConnection, string pCodigoProducto)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			psConnection = pConnection;
			sCodigoProducto = pCodigoProducto;
			DT.Columns.Add("Num.Req.");		
			DT.Columns.Add("Origen");		
			DT.Columns.Add("Destino");
			DT.Columns.Add("Fecha Solicitada");
			DT.Columns.Add("Transferir a");
			grDetalle.DataSource = DT;

			Galnelin.Core.Producto producto = new Galnelin.Core.Producto(psConnection);
			producto.RecuperarRegistro(sCodigoProducto);
			txtCodigo.Text = producto.CodigoProducto;
			txtOem.Text = producto.Oem;
			txtDescripcion.Text = producto.Descripcion;

			// Adds a row when the grid is empty, so that Rows[0] exists for the activation on the
			// next lines.
			if(grDetalle.Rows.Count == 0)
			{
				grDetalle.DisplayLayout.Bands[0].AddNew();
			}

			grDetalle.Focus();
			grDetalle.ActiveRow = grDetalle.Rows[0];
			grDetalle.ActiveCell = grDetalle.Rows[0].Cells["Num.Req."];
			grDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ToggleEditMode, false, false);
		}

		/// <summary>
		/// The caller's table must contain a Num.Ped. column and must not already contain
		/// Transferir a or Tipo, otherwise Remove or Add throws before the form is shown.
		/// </summary>
		public frmCambiarRequisicion(PgSqlConnection pConnection, string pCodigoProducto, DataTable dt)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			psConnection = pConnection;
			sCodigoProducto = pCodigoProducto;
			DT = dt;
			DT.Columns.Remove("Num.Ped.");
			DT.Columns.Add("Transferir a");
			DT.Columns.Add("Tipo");
			// Marks every incoming row as REQ, so the transfer code treats its Num.Req. value as a
			// requisition number and skips the pedido lookup.
			foreach (DataRow dr in DT.Rows)
			{
				dr["Tipo"] = "REQ";
			}

			grDetalle.DataSource = DT;


			Galnelin.Core.Producto producto = new Galnelin.Core.Producto(psConnection);
			producto.RecuperarRegistro(sCodigoProducto);
			txtCodigo.Text = producto.CodigoProducto;
			txtOem.Text = producto.Oem;
			txtDescripcion.Text = producto.Descripcion;

			if(grDetalle.Rows.Count == 0)
			{
				grDetalle.DisplayLayout.Bands[0].AddNew();
			}

			grDetalle.Focus();
			grDetalle.ActiveRow = grDetalle.Rows[0];
			grDetalle.ActiveCell = grDetalle.Rows[0].Cells["Num.Req."];
			grDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ToggleEditMode, false, false);
			grDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
			
			// Moves the active cell to Num.Req. of the last row; the AddNew above guarantees
			// cuanto is at least 1.
			int cuanto = grDetalle.Rows.Count; 
			grDetalle.ActiveCell = grDetalle.Rows[cuanto - 1].Cells["Num.Req."];
			grDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cant.Pend.", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origen", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Destino", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Transferir a", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fecha Solicitada", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Num.Req.", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tipo", 6);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCambiarRequisicion));
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel2 = new System.Windows.Forms.Panel();
			this.cmdTransferir = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox1.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel3);
			this.groupBox1.Controls.Add(this.panel2);
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(448, 341);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Detalle";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.grDetalle);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 64);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(442, 234);
			this.panel3.TabIndex = 10;
			// 
			// grDetalle
			// 
			this.grDetalle.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.Width = 56;
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Width = 66;
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Width = 60;
			ultraGridColumn4.Header.VisiblePosition = 5;
			ultraGridColumn4.Width = 91;
			ultraGridColumn5.Width = 84;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.Header.VisiblePosition = 0;
			ultraGridColumn6.Width = 64;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn7.Width = 85;
			ultraGridBand1.Columns.AddRange(new object[] {
																	   ultraGridColumn1,
																	   ultraGridColumn2,
																	   ultraGridColumn3,
																	   ultraGridColumn4,
																	   ultraGridColumn5,
																	   ultraGridColumn6,
																	   ultraGridColumn7});
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.White;
			appearance1.ForeColor = System.Drawing.Color.Black;
			appearance1.ForeColorDisabled = System.Drawing.Color.Black;
			this.grDetalle.DisplayLayout.Override.ActiveCellAppearance = appearance1;
			appearance2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance2.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			appearance2.ForeColor = System.Drawing.Color.White;
			this.grDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance2;
			this.grDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
			this.grDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grDetalle.Location = new System.Drawing.Point(0, 0);
			this.grDetalle.Name = "grDetalle";
			this.grDetalle.Size = new System.Drawing.Size(442, 234);
			this.grDetalle.TabIndex = 0;
			this.grDetalle.Text = "Requisiciones Pendientes";
			this.grDetalle.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grDetalle_BeforeRowActivate);
			this.grDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grDetalle_BeforeCellUpdate);
			this.grDetalle.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grDetalle_BeforeCellActivate);
			this.grDetalle.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grDetalle_BeforeRowUpdate);
			this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
			this.grDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalle_AfterCellUpdate);
			this.grDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grDetalle_BeforeCellDeactivate);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.cmdTransferir);
			this.panel2.Controls.Add(this.cmdCancelar);
			this.panel2.Controls.Add(this.panel5);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(3, 298);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(442, 40);
			this.panel2.TabIndex = 9;
			// 
			// cmdTransferir
			// 
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdTransferir.Appearance = appearance3;
			this.cmdTransferir.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdTransferir.Location = new System.Drawing.Point(80, 0);
			this.cmdTransferir.Name = "cmdTransferir";
			this.cmdTransferir.Size = new System.Drawing.Size(112, 40);
			this.cmdTransferir.TabIndex = 6;
			this.cmdTransferir.Text = "Agregar";
			this.cmdTransferir.Click += new System.EventHandler(this.cmdTransferir_Click);
			// 
			// cmdCancelar
			// 
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdCancelar.Appearance = appearance4;
			this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdCancelar.Location = new System.Drawing.Point(258, 0);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(112, 40);
			this.cmdCancelar.TabIndex = 7;
			this.cmdCancelar.Text = "Cancelar";
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// panel5
			// 
			this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(80, 40);
			this.panel5.TabIndex = 12;
			// 
			// panel4
			// 
			this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel4.Location = new System.Drawing.Point(370, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(72, 40);
			this.panel4.TabIndex = 11;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtCodigo);
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Controls.Add(this.txtOem);
			this.panel1.Controls.Add(this.ultraLabel2);
			this.panel1.Controls.Add(this.txtDescripcion);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(442, 48);
			this.panel1.TabIndex = 8;
			// 
			// txtCodigo
			// 
			this.txtCodigo.Location = new System.Drawing.Point(56, 2);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.ReadOnly = true;
			this.txtCodigo.Size = new System.Drawing.Size(104, 21);
			this.txtCodigo.TabIndex = 3;
			this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(4, 2);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "Producto:";
			// 
			// txtOem
			// 
			this.txtOem.Location = new System.Drawing.Point(56, 24);
			this.txtOem.Name = "txtOem";
			this.txtOem.ReadOnly = true;
			this.txtOem.Size = new System.Drawing.Size(104, 21);
			this.txtOem.TabIndex = 4;
			this.txtOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOem_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(4, 26);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "OEM:";
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.Location = new System.Drawing.Point(164, 2);
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.ReadOnly = true;
			this.txtDescripcion.Size = new System.Drawing.Size(344, 21);
			this.txtDescripcion.TabIndex = 5;
			// 
			// frmCambiarRequisicion
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(448, 341);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.Name = "frmCambiarRequisicion";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cambiar Requisicion";
			this.groupBox1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Changes the Activation of the grid's current ActiveCell: editable for Transferir a,
		/// Cant.Pend. and Num.Ped., read-only otherwise. Any exception, such as one caused by no
		/// active cell, is swallowed.
		/// </summary>
		private void grDetalle_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
		{
			try
			{
				if (grDetalle.ActiveCell.Column.Key == "Transferir a" || grDetalle.ActiveCell.Column.Key == "Cant.Pend." || grDetalle.ActiveCell.Column.Key == "Num.Ped.")
				{
					grDetalle.ActiveCell.Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
				}
				else
				{
					grDetalle.ActiveCell.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Leaves without touching the database.
		/// </summary>
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Enter moves to the next cell the way Tab would; Ctrl+Enter does that too and then puts
		/// focus on the Agregar button.
		/// </summary>
		private void grDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				grDetalle.PerformAction (Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab, false, false); 
			}
			if (e.Control && e.KeyCode == Keys.Enter)
			{
				cmdTransferir.Focus();
			}
		}

		/// <summary>
		/// Example: the target requisition 50 has cantidad 10 and pendiente 4 for this product, and
		/// the row's Cant.Pend. is 3. A new detail row is inserted with cantidad 13, pendiente 7
		/// and pendiente_trans 0. If the target had no detail row for the product, the inserted row
		/// holds 3 and 3.
		/// </summary>
		private void cmdTransferir_Click(object sender, System.EventArgs e)
		{
			if(grDetalle.Rows.Count == 0)
			{
				MessageBox.Show("No hay detalle!!!");
				return;
			}

			PgSqlTransaction transaccion = psConnection.BeginTransaction();

			try
			{
				foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in grDetalle.Rows)
				{
					// Rows with an empty Transferir a are skipped. A null cell value throws here
					// instead, which lands in the general catch and rolls back all rows.
					if(row.Cells["Transferir a"].Value.ToString() != "")
					{
						object numRequisicion = row.Cells["Num.Req."].Value;
						// Non-numeric text in Transferir a or Cant.Pend. throws, and the whole
						// transaction is rolled back.
						int numerorequisicion = Convert.ToInt32(row.Cells["Transferir a"].Value);
						int cantidad =  Convert.ToInt32(row.Cells["Cant.Pend."].Value);

						//OBTENGO LOS DATOS DE REQUISICION???????????????
						PgSqlCommand cmd = new PgSqlCommand("select cantidad,pendiente from public.requisicionesdetalle where numerorequisicion = :numerorequisicion and codigoproducto = :codigoproducto",psConnection);	
						cmd.Parameters.Add("numerorequisicion",PgSqlType.Int).Value = numerorequisicion;
						cmd.Parameters.Add("codigoproducto",PgSqlType.VarChar).Value = txtCodigo.Text.Trim();
						int cant = 0;
						int pendiente = 0;
						// The reader is closed before the following commands run on the same
						// psConnection.
						PgSqlDataReader reader = cmd.ExecuteReader();

						// Only the first matching detail row is read; with no match, cant and
						// pendiente stay 0.
						if (reader.Read())
						{
							cant = reader.GetInt32(0);
							pendiente = reader.GetInt32(1);
						}
		
						reader.Close();

						//ACTUALIZO LA REQUISICION QUE RECIBE ALGO
						PgSqlCommand cmd1 = new PgSqlCommand("insert into public.requisicionesdetalle(numerorequisicion,codigoproducto,descripcion,cantidad,pendiente,pendiente_trans)values(:numerorequisicion,:codigoproducto,:descripcion,:cantidad,:pendiente,0)",psConnection);	
						cmd1.Parameters.Add("numerorequisicion",PgSqlType.Int).Value = numerorequisicion;
						cmd1.Parameters.Add("codigoproducto",PgSqlType.VarChar).Value = txtCodigo.Text.Trim();
						cmd1.Parameters.Add("descripcion",PgSqlType.VarChar).Value = txtDescripcion.Text.Trim();
						cmd1.Parameters.Add("cantidad",PgSqlType.Int).Value= cant + cantidad;
						cmd1.Parameters.Add("pendiente",PgSqlType.Int).Value = pendiente + cantidad;
						cmd1.ExecuteScalar();

						
						//PONGO EN 2 EL ESTADO DE LA REQUISICION QUE RECIBE ALGO
						PgSqlCommand cmd2 = new PgSqlCommand("update public.requisiciones set estado = 2 where numerorequisicion = :numerorequisicion",psConnection);	
						cmd2.Parameters.Add("numerorequisicion",PgSqlType.Int).Value = numerorequisicion;
						cmd2.ExecuteNonQuery();

						//VERIFICO SI EL NUMERO INGRESADO ES DE PEDIDO
						if (row.Cells["Tipo"].Value.ToString() == "PED")
						{
							PgSqlCommand cmd3 = new PgSqlCommand("select numerorequisicion from public.requisiciones where numpedido = :pedido",psConnection);
							cmd3.Parameters.Add("pedido",PgSqlType.VarChar).Value = numRequisicion;
							numRequisicion = cmd3.ExecuteScalar();
						}

						//PONGO EN CERO AL DETALLE DE LA REQUISICION QUE DIO ALGO
						if(Convert.ToInt32(numRequisicion) != numerorequisicion)
						{
							PgSqlCommand cmd4 = new PgSqlCommand("update public.requisicionesdetalle set cantidad = 0,pendiente = 0,pendiente_trans = 0 where numerorequisicion = :numerorequisicion and codigoproducto = :codigoproducto",psConnection);	
							cmd4.Parameters.Add("numerorequisicion",PgSqlType.Int).Value = numRequisicion;
							cmd4.Parameters.Add("codigoproducto",PgSqlType.VarChar).Value = txtCodigo.Text.Trim();
							cmd4.ExecuteNonQuery();
						}
					}
				}

				// Commits only after every row has been written. Setting DialogResult closes the
				// form when it was shown with ShowDialog.
				transaccion.Commit();
				MessageBox.Show("La operacion se realizo con exito!!");
				DialogResult = DialogResult.OK;
			}
			catch(PgSqlException error)
			{
				transaccion.Rollback(); 
				MessageBox.Show("No existe Numero de requisicion" + error.Message + error.Source + error.StackTrace);
			}
			catch(InvalidCastException error)
			{
				transaccion.Rollback(); 
				MessageBox.Show("Numero mal ingresado" + error.Message + error.Source + error.StackTrace); 
			}
			catch(Exception error)
			{
				transaccion.Rollback(); 
				MessageBox.Show(error.Message + error.Source + error.StackTrace); 
			}
		}

		/// <summary>
		/// Enter moves focus from the code box to the OEM box.
		/// </summary>
		private void txtCodigo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				txtOem.Focus();
			}
		}

		private void txtOem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				// Commits the row being edited, then starts editing Num.Req. on the last row.
				grDetalle.Focus();
				grDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.CommitRow, false, false);
				grDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.LastRowInGrid, false, false);
				int cuanto = grDetalle.Rows.Count; 
				grDetalle.ActiveCell = grDetalle.Rows[cuanto - 1].Cells["Num.Req."];
				grDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
			}
		}

		private void grDetalle_BeforeRowActivate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			//CUANDO ES EDITABLE , PONGO EN EDIT MODE PARA QUE NO ME DE ERROR AL 
			//TRATAR DE ACTIVAR UNA CELDA OCULTA
			try
			{
				// The active cell is compared against the cells of the row being activated. Edit
				// mode is entered only when the active cell is Transferir a or Cant.Pend. of that
				// row, and left otherwise.
				if(grDetalle.ActiveCell == e.Row.Cells["Transferir a"] || grDetalle.ActiveCell == e.Row.Cells["Cant.Pend."])
				{
					grDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				}
				else
				{
					grDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Cancels the row commit unless both Cant.Pend. and Transferir a are filled. For example,
		/// Num.Req. "12", Transferir a "" and Cant.Pend. "5" is rejected by the second test.
		/// </summary>
		private void grDetalle_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			//VERIFICO QUE AL INGRESAR LA LINEA TENGA LOS DATOS NECESARIOS
			string num = e.Row.Cells["Num.Req."].Value.ToString();
			string numTrans = e.Row.Cells["Transferir a"].Value.ToString();
			string cant = e.Row.Cells["Cant.Pend."].Value.ToString();
			if(num == "" && numTrans == "")
			{
				e.Cancel = true;
			}

			if(cant == "" || numTrans == "")
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The value is tried as a pedido first, passed as VarChar, and then as a requisition
		/// number, passed as Int. Only a miss on both cancels the edit.
		/// </summary>
		private void grDetalle_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{						

			if (e.Cell.Column.Key == "Num.Req." )
			{
				//GUARDO EL VALOR INGRESADO
				valor = e.NewValue;
				//VERIFICO QUE EL NUMERO INGRESADO SEA DE PEDIDO
				PgSqlCommand cmd = new PgSqlCommand("select req.numpedido,req.numerorequisicion,(select nombrecorto from public.localidades l where l.sucursal = req.sucursalsolicitada)as Origen,(select nombrecorto from public.localidades l where l.sucursal = req.sucursalsolicitante)as Destino,req.fechasolicitada from public.requisiciones req where numpedido = :valor",psConnection);
				cmd.Parameters.Add("valor",PgSqlType.VarChar).Value = valor;
				if(cmd.ExecuteScalar() == null)
				{
					this.continue1 = false;
					//VERIFICO QUE EL NUMERO INGRESADO SEA DE REQUISICION

					try
					{
						PgSqlCommand cmd1 = new PgSqlCommand("select req.numpedido,req.numerorequisicion,(select nombrecorto from public.localidades l where l.sucursal = req.sucursalsolicitada)as Origen,(select nombrecorto from public.localidades l where l.sucursal = req.sucursalsolicitante)as Destino,req.fechasolicitada from public.requisiciones req where numerorequisicion = :valor",psConnection);
						// Text that is not a valid integer makes this lookup throw; the catch
						// below treats that as no match and cancels the edit.
						cmd1.Parameters.Add("valor",PgSqlType.Int).Value = valor;

						if(cmd1.ExecuteScalar() == null)
						{
							this.continue1 = false;
							e.Cancel = true;
						}
						else
						{
							this.continue1 = true;
						}
					}
					catch(Exception)
					{
						this.continue1 = false;
						e.Cancel = true;
					}
				}
				else
				{
					this.continue1 = true;
				}
			}
		}

		private void grDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			
		}

		/// <summary>
		/// Runs only after a matched Num.Req. edit and fills the row from valor. Transferir a
		/// defaults to the requisition number found, which for a REQ match is the typed number
		/// itself. For example, typing requisition 120 gives Transferir a 120 and Tipo REQ until
		/// the user changes Transferir a.
		/// </summary>
		private void grDetalle_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//CUANDO LE HA DADO EL VALOR A LA CELDA CORRESPONDIENTE
			if(this.continue1)
			{
				if(grDetalle.ActiveCell.Column.Key == "Num.Req.")
				{
					//VERIFICO QUE EL VALOR SEA DE PEDIDO!!
					PgSqlCommand cmd = new PgSqlCommand("select req.numerorequisicion,(select nombrecorto from public.localidades l where l.sucursal = req.sucursalsolicitada)as Origen,(select nombrecorto from public.localidades l where l.sucursal = req.sucursalsolicitante)as Destino,req.fechasolicitada from public.requisiciones req where numpedido = :valor",psConnection);
					cmd.Parameters.Add("valor",PgSqlType.VarChar).Value = valor;
					// The query runs twice: ExecuteScalar checks that a row exists, and
					// ExecuteReader then reads its columns.
					if(cmd.ExecuteScalar() != null)
					{
						//SI ES DE PEDIDO TOMO LOS DATOS NECESARIOS
						PgSqlDataReader reader = cmd.ExecuteReader();
						try
						{
							reader.Read();
							grDetalle.ActiveRow.Cells["Origen"].Value = reader.GetString(1);
							grDetalle.ActiveRow.Cells["Destino"].Value = reader.GetString(2);
							grDetalle.ActiveRow.Cells["Fecha Solicitada"].Value = reader.GetDateTime(3);
							grDetalle.ActiveRow.Cells["Transferir a"].Value = reader.GetInt32(0);
							// Tipo tells cmdTransferir_Click that Num.Req. holds a pedido number
							// that must be mapped to a requisition.
							grDetalle.ActiveRow.Cells["Tipo"].Value = "PED"; 
							this.continue1 = false;
						}
						finally
						{
							reader.Close();
						}
					}
					else
					{
						//SI NO ES DE PEDIDO TOMO LOS DATOS NECESARIOS 
						cmd = new PgSqlCommand("select req.numerorequisicion,(select nombrecorto from public.localidades l where l.sucursal = req.sucursalsolicitada)as Origen,(select nombrecorto from public.localidades l where l.sucursal = req.sucursalsolicitante)as Destino,req.fechasolicitada from public.requisiciones req where numerorequisicion = :valor",psConnection);
						cmd.Parameters.Add("valor",PgSqlType.Int).Value = valor;
						if(cmd.ExecuteScalar() != null)
						{
							PgSqlDataReader reader = cmd.ExecuteReader();
							try
							{
								reader.Read();
								grDetalle.ActiveRow.Cells["Origen"].Value = reader.GetString(1);
								grDetalle.ActiveRow.Cells["Destino"].Value = reader.GetString(2);
								grDetalle.ActiveRow.Cells["Fecha Solicitada"].Value = reader.GetDateTime(3);
								grDetalle.ActiveRow.Cells["Transferir a"].Value = reader.GetInt32(0);
								grDetalle.ActiveRow.Cells["Tipo"].Value = "REQ"; 
								this.continue1 = false;
							}
							finally
							{
								reader.Close();
							}
						}
						else
						{
							// Nothing matched, so the flag is cleared and the row's cells are left
							// as they were.
							this.continue1 = false;
							return;
						}
					}
				}
			}
		}
	}
}
