/*
 * Maintains currencies and their exchange rates against other currencies, working over a
 * PostgreSQL connection that is either taken from a pool or supplied by the caller. The combo
 * lists the stored currencies. Validating it either loads the chosen currency or prepares a new
 * one with the next free code, and then binds the grid to that currency's rate rows. Grid edits
 * are copied into the matching detail object by row position. Save and delete run SalvarBaseDatos
 * inside a transaction and then reset the form through cmdNuevo_Click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core;

namespace Galnelin.Bodega
{
	public class frmMantenimientoMonedas : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdBorrar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxCodigo;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// mdcMonedas holds every stored currency and feeds both the combo and the grid's drop-down
		/// list; mMoneda is the currency being edited and is replaced on each reset.
		/// </summary>
		private MonedaCollection mdcMonedas;
		private Moneda mMoneda;
		private System.Windows.Forms.ImageList ilImages;
		private System.Windows.Forms.Panel pTop;
		private System.Windows.Forms.Panel pBottom;
		private System.Windows.Forms.Panel pFill;
		/// <summary>
		/// Set to true when validation prepares a new currency, and to false when an existing one
		/// is loaded.
		/// </summary>
		private bool bNuevo;
		private ConnectionPool cpPool;
		private PgSqlConnection pscConnection;
		/// <summary>
		/// True only when this form took the connection from the pool, so only then does Dispose
		/// hand it back.
		/// </summary>
		private bool usandoPool;
		
		/// <summary>
		/// The "listamonedas" value list must exist before CargarListaMonedas fills it and before
		/// grdDetalle_InitializeLayout attaches it to a column. Save and delete stay disabled until
		/// a currency is loaded.
		/// </summary>
		public frmMantenimientoMonedas(string sConnectionString)
		{
			InitializeComponent();
			cpPool = ConnectionPool.InstanceOf(sConnectionString);
			pscConnection = cpPool.Open();
			usandoPool = true;
			mdcMonedas = new MonedaCollection(pscConnection);
			mMoneda = new Moneda(pscConnection);
			grdDetalle.DisplayLayout.ValueLists.Add("listamonedas");
			CargarListaMonedas();

			cmdBorrar.Enabled = false;		
			cmdGuardar.Enabled = false;		
		}

		/// <summary>
		/// The connection belongs to the caller; usandoPool is false, so Dispose leaves it open.
		/// </summary>
		public frmMantenimientoMonedas(PgSqlConnection pConnection)
		{
			InitializeComponent();
			pscConnection = pConnection;
			usandoPool = false;
			mdcMonedas = new MonedaCollection(pscConnection);
			mMoneda = new Moneda(pscConnection);
			grdDetalle.DisplayLayout.ValueLists.Add("listamonedas");
			CargarListaMonedas();

			cmdBorrar.Enabled = false;		
			cmdGuardar.Enabled = false;		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The pooled connection is returned whatever the value of disposing, and the field is
			// then cleared.
			if (usandoPool)
			{
				cpPool.Close(pscConnection);
				pscConnection = null;
			}
			if( disposing )
			{
				if(components != null)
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMantenimientoMonedas));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cbxCodigo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.pTop = new System.Windows.Forms.Panel();
			this.pBottom = new System.Windows.Forms.Panel();
			this.pFill = new System.Windows.Forms.Panel();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxCodigo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			this.pTop.SuspendLayout();
			this.pBottom.SuspendLayout();
			this.pFill.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pFill);
			this.groupBox1.Controls.Add(this.pBottom);
			this.groupBox1.Controls.Add(this.pTop);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(428, 323);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mantenimiento Cambios";
			// 
			// cmdCerrar
			// 
			appearance1.Image = 0;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance1;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(312, 4);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 5;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// cmdBorrar
			// 
			appearance2.Image = 5;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdBorrar.Appearance = appearance2;
			this.cmdBorrar.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
			this.cmdBorrar.ImageList = this.ilImages;
			this.cmdBorrar.Location = new System.Drawing.Point(216, 4);
			this.cmdBorrar.Name = "cmdBorrar";
			this.cmdBorrar.Size = new System.Drawing.Size(92, 40);
			this.cmdBorrar.TabIndex = 4;
			this.cmdBorrar.Text = "Borrar (F7)";
			this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
			// 
			// cmdGuardar
			// 
			appearance3.Image = 3;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdGuardar.Appearance = appearance3;
			this.cmdGuardar.ImageList = this.ilImages;
			this.cmdGuardar.Location = new System.Drawing.Point(120, 4);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(92, 40);
			this.cmdGuardar.TabIndex = 3;
			this.cmdGuardar.Text = "Salvar (F9)";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdNuevo
			// 
			appearance4.Image = 1;
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance4;
			this.cmdNuevo.ImageList = this.ilImages;
			this.cmdNuevo.Location = new System.Drawing.Point(24, 4);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
			this.cmdNuevo.TabIndex = 2;
			this.cmdNuevo.Text = "Nuevo (F8)";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// cbxCodigo
			// 
			this.cbxCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cbxCodigo.DisplayMember = "";
			this.cbxCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.cbxCodigo.Location = new System.Drawing.Point(80, 8);
			this.cbxCodigo.Name = "cbxCodigo";
			this.cbxCodigo.Size = new System.Drawing.Size(316, 22);
			this.cbxCodigo.TabIndex = 0;
			this.cbxCodigo.ValueMember = "";
			this.cbxCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxCodigo_KeyDown);
			this.cbxCodigo.Validated += new System.EventHandler(this.cbxCodigo_Validated);
			this.cbxCodigo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxCodigo_InitializeLayout);
			// 
			// grdDetalle
			// 
			this.grdDetalle.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.grdDetalle.DisplayLayout.AddNewBox.Hidden = false;
			this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Agregar";
			this.grdDetalle.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalle.Location = new System.Drawing.Point(0, 0);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(422, 220);
			this.grdDetalle.TabIndex = 1;
			this.grdDetalle.Text = "Tasa de Cambio";
			this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
			this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
			this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
			this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(12, 12);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel9.TabIndex = 65;
			this.ultraLabel9.Text = "Moneda:";
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.cbxCodigo);
			this.pTop.Controls.Add(this.ultraLabel9);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(3, 17);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(422, 35);
			this.pTop.TabIndex = 66;
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.cmdNuevo);
			this.pBottom.Controls.Add(this.cmdBorrar);
			this.pBottom.Controls.Add(this.cmdCerrar);
			this.pBottom.Controls.Add(this.cmdGuardar);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(3, 272);
			this.pBottom.Name = "pBottom";
			this.pBottom.Size = new System.Drawing.Size(422, 48);
			this.pBottom.TabIndex = 67;
			// 
			// pFill
			// 
			this.pFill.Controls.Add(this.grdDetalle);
			this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pFill.Location = new System.Drawing.Point(3, 52);
			this.pFill.Name = "pFill";
			this.pFill.Size = new System.Drawing.Size(422, 220);
			this.pFill.TabIndex = 68;
			// 
			// frmMantenimientoMonedas
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(428, 323);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmMantenimientoMonedas";
			this.Text = "Mantenimiento Tasas de Cambio";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMantenimientoMonedas_KeyDown);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbxCodigo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			this.pTop.ResumeLayout(false);
			this.pBottom.ResumeLayout(false);
			this.pFill.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Eventos
		/// <summary>
		/// Reloads the currencies, then rebinds the combo with the code as its value and the
		/// description as its text. It then rebuilds the grid's value list so that codes in the
		/// grid display as descriptions. Clearing the list first keeps repeated calls from
		/// cmdNuevo_Click from adding duplicates; the loop runs until the iterator returns null.
		/// </summary>
		private void CargarListaMonedas()
		{
			mdcMonedas.RecuperarRegistros();
			cbxCodigo.DataSource = mdcMonedas.GetTable();
			cbxCodigo.ValueMember = "codigomoneda";
			cbxCodigo.DisplayMember = "descripcion";

			Iterator yIterator = mdcMonedas.Iterator();
			Moneda mIndice;
			mIndice = (Moneda) yIterator.First();
			grdDetalle.DisplayLayout.ValueLists["listamonedas"].ValueListItems.Clear();
			while(mIndice != null)
			{	
				grdDetalle.DisplayLayout.ValueLists["listamonedas"].ValueListItems.Add(mIndice.CodigoMoneda,mIndice.Descripcion);
				mIndice = (Moneda) yIterator.Next();
			}
		}

		private void cbxCodigo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["codigomoneda"].Hidden = true;
			e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Seleccione una moneda...";
			e.Layout.AutoFitColumns = true;
		}

		/// <summary>
		/// The original-currency column is hidden because every row is created with
		/// mMoneda.CodigoMoneda. Fecha has no tab stop, so Tab skips it.
		/// </summary>
		private void grdDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["codigomonedaoriginal"].Hidden = true;

			e.Layout.Bands[0].Columns["codigomonedacambio"].Header.Caption = "Moneda Cambio";
			e.Layout.Bands[0].Columns["codigomonedacambio"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["codigomonedacambio"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			grdDetalle.DisplayLayout.Bands[0].Columns["codigomonedacambio"].ValueList = grdDetalle.DisplayLayout.ValueLists["listamonedas"];

			e.Layout.Bands[0].Columns["tasacambio"].Header.Caption = "Tasa Cambio";
			e.Layout.Bands[0].Columns["tasacambio"].Header.VisiblePosition = 1;

			e.Layout.Bands[0].Columns["fecha"].Header.Caption = "Fecha Ult. Cambio";
			e.Layout.Bands[0].Columns["fecha"].Header.VisiblePosition = 2;
			e.Layout.Bands[0].Columns["fecha"].TabStop = false;
			e.Layout.AutoFitColumns = true;
		}

		/// <summary>
		/// Assumes that grid row N is detail N in mMoneda.TasaCambio; grdDetalle_AfterRowInsert
		/// adds one detail per inserted row to keep the two aligned.
		/// </summary>
		private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			MonedaDetalle mDetalle = (MonedaDetalle)mMoneda.TasaCambio[e.Cell.Row.Index];
		
			// Guardar el codigo de la moneda cambio
			if(e.Cell.Column.Key == "codigomonedacambio")
			{
				if(e.Cell.Value != null)
				{
					// A detail that was already loaded is marked modified; a new detail is left
					// unmarked.
					if(mDetalle.Recuperado == true)
					{
						mDetalle.ModificarRegistro();
					}
					// The cast assumes the cell holds an int code taken from the value list.
					mDetalle.CodigoMonedaCambio = (int)e.Cell.Value;
				}
			}
			else if(e.Cell.Column.Key == "tasacambio")
			{
				if(mDetalle.Recuperado == true)
				{
					mDetalle.ModificarRegistro();
				}
				// An edit that clears the cell leaves a null value, which is not stored.
				if(e.Cell.Value != null && e.Cell.Value != DBNull.Value)
				{
					mDetalle.TasaCambio = (decimal)e.Cell.Value;
				}
			}
		}

		private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			// Appends the detail that AfterCellUpdate will find at this row's index, then opens
			// the currency cell for editing.
			mMoneda.TasaCambio.NewDetalle(mMoneda.CodigoMoneda);
			grdDetalle.ActiveCell = e.Row.Cells["codigomonedacambio"];
			grdDetalle.PerformAction(UltraGridAction.EnterEditMode,false,false);
		}

		/// <summary>
		/// On success the transaction commits and the form resets. On failure it rolls back and the
		/// edits stay on screen for another try.
		/// </summary>
		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			PgSqlTransaction pscTransaccion=pscConnection.BeginTransaction();
			mMoneda.ModificarRegistro();
			if(mMoneda.SalvarBaseDatos())
			{
				pscTransaccion.Commit();
				AlertasSistema.Exclamation("Se han salvado los cambios en moneda.");
				cmdNuevo_Click(sender,e);
			}
			else
			{
				pscTransaccion.Rollback();
				AlertasSistema.Error("No se han podido guardar los cambios en moneda.");
			}
		}

		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			mMoneda = new Moneda(pscConnection);
			cbxCodigo.Text = "";
			grdDetalle.DataSource = mMoneda.TasaCambio.GetTable();
			cbxCodigo.Enabled = true;
			cbxCodigo.Focus();
			cmdBorrar.Enabled = false;		
			cmdGuardar.Enabled = false;		
			CargarListaMonedas();
		}

		/// <summary>
		/// BorrarRegistro runs before the transaction starts; only SalvarBaseDatos runs inside it.
		/// </summary>
		private void cmdBorrar_Click(object sender, System.EventArgs e)
		{
			if(AlertasSistema.Question("Esta seguro que desea borrar la moneda: " + 
				cbxCodigo.Text + "?, tambien se borraran todas las referencias a esta familia.") == DialogResult.Yes)
			{
				mMoneda.BorrarRegistro();
				PgSqlTransaction pscTransaccion=pscConnection.BeginTransaction();
				if(mMoneda.SalvarBaseDatos())
				{
					pscTransaccion.Commit();
					AlertasSistema.Exclamation("Moneda Borrada.");
					cmdNuevo_Click(sender,e);
				}
				else
				{
					pscTransaccion.Rollback();
					AlertasSistema.Error("No se puede borrar la moneda en este momento.");
				}
			}
		}

		/// <summary>
		/// Enter and Tab both move forward through the grid. On the rate column, Ctrl jumps to
		/// Save. On the last row a new row is added, which fires AfterRowInsert: with 3 rows,
		/// active index 2 equals Count−1 = 2, so a fourth row is added. Otherwise focus moves to
		/// the next cell.
		/// </summary>
		private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				if(grdDetalle.ActiveCell != null && grdDetalle.ActiveCell.Column.Key == "tasacambio")
				{
					if(e.Control)
					{
						cmdGuardar.Focus();
						return;
					}

					if(grdDetalle.ActiveRow.Index == (grdDetalle.Rows.Count - 1))
					{
						grdDetalle.DisplayLayout.Bands[0].AddNew();
					}
					else
					{
						grdDetalle.PerformAction(UltraGridAction.NextCellByTab,false,false);
					}
				}
				else
				{
					grdDetalle.PerformAction(UltraGridAction.NextCellByTab,false,false);
				}			
			}
		}

		/// <summary>
		/// Moving focus to the grid lets the combo's Validated handler run.
		/// </summary>
		private void cbxCodigo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				grdDetalle.Focus();
			}
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Empty text does nothing. A null Value means the typed text matches no list item. In that
		/// case, or when loading fails, a new currency is prepared: for codes 1, 2 and 5 the new
		/// code is 6, and with no currencies it is 1. Confirming saves at once; declining returns
		/// focus to the combo with the new currency still held in mMoneda. A loaded currency locks
		/// the combo until Nuevo. Both paths rebind the grid.
		/// </summary>
		private void cbxCodigo_Validated(object sender, System.EventArgs e)
		{
			if(cbxCodigo.Text != "")
			{
				if(cbxCodigo.Value == null || (mMoneda.RecuperarRegistro((int)cbxCodigo.Value) == false))
				{
					int iContador;
					// The new code is one above the highest loaded code, so gaps left by deleted
					// currencies are never reused.
					iContador = 0;
					Iterator yIterator = mdcMonedas.Iterator();
					Moneda mIndice = (Moneda) yIterator.First();
					while(mIndice != null)
					{
						if(mIndice.CodigoMoneda > iContador)
						{
							iContador = mIndice.CodigoMoneda;
						}
						mIndice = (Moneda) yIterator.Next();
					}
					iContador = iContador + 1;
					mMoneda.AgregarRegistro(iContador);
					mMoneda.Descripcion = cbxCodigo.Text;
					bNuevo = true;
					if(AlertasSistema.Question("La moneda: " + cbxCodigo.Text + ", no se ha encontrado, Desea agregar una nueva moneda?") == DialogResult.Yes)
					{
						cmdGuardar_Click(sender,e);
					}
					else
					{
						cbxCodigo.Focus();
					}
				}
				else
				{
					bNuevo = false;
					cmdBorrar.Enabled = true;		
					cmdGuardar.Enabled = true;
					cbxCodigo.Enabled = false;		
				}
				grdDetalle.DataSource = mMoneda.TasaCambio.GetTable();
			}
		}
		#endregion

		/// <summary>
		/// KeyPreview lets the form see these keys before its controls do. The handlers are called
		/// directly, so the buttons' Enabled state is not checked.
		/// </summary>
		private void frmMantenimientoMonedas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.F7:
					cmdBorrar_Click(sender, EventArgs.Empty);
					return;

				case Keys.F8:
					cmdNuevo_Click(sender, EventArgs.Empty);
					return;

				case Keys.F9:
					cmdGuardar_Click(sender, EventArgs.Empty);
					return;

				case Keys.F12:
					cmdCerrar_Click(sender, EventArgs.Empty);
					return;
			}		
		}

	}
}
