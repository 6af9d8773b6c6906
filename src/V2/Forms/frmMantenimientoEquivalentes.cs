/*
 * Maintains links between products of one type, stored in t_producto_producto, with type "C"
 * switching the form to combos and showing the cantidad column. LoadData fills dsProducto1 with
 * the base products that have links of that type and with all their links, which the list tab
 * shows as parent rows and child rows. LoadProducto copies one base product and its links into
 * dsProducto2, which backs the edit grid. Saving turns each edit-grid row into a Producto_Producto
 * and hands them to Producto_ProductoMapper inside a transaction. Going back to the list tab
 * reloads it from the database.
 */
using Galnelin.Core;
using Galnelin.Core.Taller;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Forms
{
	public class frmMantenimientoEquivalentes : Form
	{
		private Infragistics.Win.Misc.UltraButton cmdCerrar;

		private Infragistics.Win.Misc.UltraButton cmdGuardar;

		private Infragistics.Win.Misc.UltraButton cmdImagen;

		private Infragistics.Win.Misc.UltraButton cmdNuevo;

		private IContainer components;

		/// <summary>
		/// Set only by the first constructor; Dispose returns the connection to this pool when
		/// usandoPool is true.
		/// </summary>
		private Core.ConnectionPool cpPool;

		private ExcelTable.DataSets.dsProducto dsProducto1;

		private ExcelTable.DataSets.dsProducto dsProducto2;

		private Busqueda.frmImagen frmI;

		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;

		private Infragistics.Win.UltraWinGrid.UltraGrid grdLista;

		private ImageList ilImages;

		private Infragistics.Win.Misc.UltraLabel lblTitulo;

		private Infragistics.Win.UltraWinEditors.UltraOptionSet osOption;

		private Panel pAll_Bottom;

		/// <summary>
		/// Looks up products by code; the handlers treat a GalnelinException from Get as an unknown
		/// code.
		/// </summary>
		private Core.Cache.ProductosCache pCache;

		private Panel pDetalle_Top;

		private Panel pLista_Top;

		private PgSqlConnection pscConnection;

		/// <summary>
		/// Link type used as the :tipo query parameter and written into every saved row; "C" turns
		/// on combo mode.
		/// </summary>
		private string sTipo;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFiltro;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMarca;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOem;

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		private Infragistics.Win.Misc.UltraLabel ultraLabel2;

		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		private Infragistics.Win.Misc.UltraLabel ultraLabel4;

		private Infragistics.Win.Misc.UltraLabel ultraLabel6;

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

		private bool usandoPool;

		private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;

		/// <summary>
		/// Cell whose edit BeforeCellUpdate rejected; the next deactivate, key-up or mouse-up puts
		/// focus back on it once, then clears it.
		/// </summary>
		private UltraGridCell _ErrorCell;

		/// <summary>
		/// Takes a connection from the shared pool and owns it, so Dispose closes it back into the
		/// pool.
		/// </summary>
		public frmMantenimientoEquivalentes(string sConnectionString, string pTipo)
		{
			this.InitializeComponent();
			this.cpPool = Core.ConnectionPool.InstanceOf(sConnectionString);
			this.pscConnection = this.cpPool.Open();
			this.usandoPool = true;
			this.pCache = new Core.Cache.ProductosCache(this.pscConnection);
			this.sTipo = pTipo;
			this.LoadData();
			if (this.sTipo == "C")
			{
				this.Text = "Combos de Productos";
				this.lblTitulo.Text = "Productos";
				// Band 1 of grdLista is the child band of links under each product, so cantidad is
				// shown in both grids.
				this.grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].Hidden = false;
				this.grdLista.DisplayLayout.Bands[1].Columns["cantidad"].Hidden = false;
			}
		}

		/// <summary>
		/// Uses the caller's connection; usandoPool false means Dispose leaves it open for the
		/// caller.
		/// </summary>
		public frmMantenimientoEquivalentes(PgSqlConnection pConnection, string pTipo)
		{
			this.InitializeComponent();
			this.pscConnection = pConnection;
			this.usandoPool = false;
			this.pCache = new Core.Cache.ProductosCache(this.pscConnection);
			this.sTipo = pTipo;
			this.LoadData();
			if (this.sTipo == "C")
			{
				this.Text = "Combos de Productos";
				this.lblTitulo.Text = "Productos";
				this.grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].Hidden = false;
				this.grdLista.DisplayLayout.Bands[1].Columns["cantidad"].Hidden = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only a pooled connection is returned here; a caller-supplied one is never closed by
			// this form.
			if (this.usandoPool)
			{
				this.cpPool.Close(this.pscConnection);
				this.pscConnection = null;
			}
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// The product code is locked while editing so the loaded links stay tied to the shown
			// base product.
			if (e.Tab.Key == "editar")
			{
				this.cmdImagen.Enabled = false;
				this.txtCodigo.Enabled = false;
				if (this.grdLista.ActiveRow != null)
				{
					// When a child link row is active, its parent product is loaded instead, e.g.
					// a selected link row under product X loads X.
					UltraGridRow filaLista = this.grdLista.ActiveRow.ParentRow ?? this.grdLista.ActiveRow;
					this.LoadProducto((string)filaLista.Cells["codigoproducto"].Value);
				}
				else
				{
					this.NuevoEquivalente();
				}
				this.cmdGuardar.Enabled = true;
			}
			else
			{
				// Leaving the edit tab rereads everything, so a just-saved change appears in the
				// list.
				this.LoadData();
				this.cmdGuardar.Enabled = false;
			}
		}

		/// <summary>
		/// Reads every grdDetalle row into the mapper, then saves them in one transaction for the
		/// base product in txtCodigo.
		/// </summary>
		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			if (this.txtCodigo.Text == "")
			{
				AlertasSistema.Error("El codigo ingresado no es valido.");
				return;
			}
			// Throws for a code the cache does not know; txtCodigo_Validating normally blocks such
			// codes before this point.
			Core.Producto item = this.pCache.Get(this.txtCodigo.Text, false);
			Producto_ProductoMapper producto_ProductoMapper = new Producto_ProductoMapper(this.pscConnection);
			int i = 0;
			while (i < this.grdDetalle.Rows.Count)
			{
				UltraGridRow ultraGridRow = this.grdDetalle.Rows[i];
				Producto_Producto producto_Producto = new Producto_Producto();
				producto_Producto.CodigoProducto_b = (string)ultraGridRow.Cells["codigoproducto_b"].Value;
				producto_Producto.CodigoProducto_r = (string)ultraGridRow.Cells["codigoproducto_r"].Value;
				producto_Producto.Tipo = this.sTipo;
				// The base side of a link is always saved with quantity 1.
				producto_Producto.Cantidad_b = 1;
				// New rows get cantidad 0 in grdDetalle_AfterRowInsert, so the int cast has a
				// value to read.
				producto_Producto.Cantidad = (int)ultraGridRow.Cells["cantidad"].Value;
				// Any non-decimal value, such as an empty cell, is saved as a 0 discount.
				producto_Producto.Descuento = (ultraGridRow.Cells["descuento"].Value is decimal) ? (decimal)ultraGridRow.Cells["descuento"].Value : 0m;
				producto_ProductoMapper.Add(producto_Producto);
				i++;
			}
			// The transaction starts only after all rows are collected, so a failure while reading
			// rows leaves nothing open.
			PgSqlTransaction pgSqlTransaction = this.pscConnection.BeginTransaction();
			if (producto_ProductoMapper.SalvarBaseDatos(pgSqlTransaction, item, this.sTipo))
			{
				pgSqlTransaction.Commit();
				AlertasSistema.Saved();
				// Switching to the list tab fires utTab_SelectedTabChanged, which reloads the list
				// and disables Guardar.
				this.utTab.SelectedTab = this.utTab.Tabs["listado"];
				return;
			}
			pgSqlTransaction.Rollback();
			AlertasSistema.NotSaved(producto_ProductoMapper.Message);
			this.grdDetalle.Focus();
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Rebuilds the filter on band 0 on each change; empty text leaves all rows visible.
		/// </summary>
		private void txtFiltro_ValueChanged(object sender, System.EventArgs e)
		{
			this.grdLista.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
			if (this.txtFiltro.Text != "")
			{
				FilterComparisionOperator comparisionOperator = FilterComparisionOperator.Like;
				// Matches the option values 1 to 3 set in InitializeComponent. Code and OEM match
				// by prefix ("AB" becomes "AB*"), description matches anywhere ("*AB*").
				switch ((int)this.osOption.Value)
				{
				case 1:
					this.grdLista.DisplayLayout.Bands[0].ColumnFilters["codigoproducto"].FilterConditions.Add(comparisionOperator, this.txtFiltro.Text + "*");
					break;
				case 2:
					this.grdLista.DisplayLayout.Bands[0].ColumnFilters["oem"].FilterConditions.Add(comparisionOperator, this.txtFiltro.Text + "*");
					break;
				case 3:
					this.grdLista.DisplayLayout.Bands[0].ColumnFilters["descripcion"].FilterConditions.Add(comparisionOperator, "*" + this.txtFiltro.Text + "*");
					break;
				}
			}
		}

		/// <summary>
		/// Enter moves to the next cell instead of committing the row.
		/// </summary>
		private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.grdDetalle.PerformAction(UltraGridAction.NextCell, false, false);
			}
		}

		private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.cmdImagen.Enabled = false;
				this.txtCodigo.Enabled = false;
				// Moving focus to the grid makes txtCodigo fire Leave, Validating and Validated,
				// which load and check the code.
				this.grdDetalle.Focus();
			}
		}

		/// <summary>
		/// Starts editing at the first row's code cell, or adds a row when the grid is empty, which
		/// runs grdDetalle_AfterRowInsert.
		/// </summary>
		private void grdDetalle_Enter(object sender, System.EventArgs e)
		{
			if (this.grdDetalle.Rows.Count > 0)
			{
				this.grdDetalle.ActiveCell = this.grdDetalle.Rows[0].Cells["codigoproducto_r"];
				this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
				return;
			}
			this.grdDetalle.DisplayLayout.Bands[0].AddNew();
		}

		private void cmdImagen_Click(object sender, System.EventArgs e)
		{
			this.frmI = new Busqueda.frmImagen(this.pscConnection, this.txtCodigo.Text.Trim(), "04");
			this.frmI.ShowDialog();
			this.frmI.Dispose();
		}

		/// <summary>
		/// KeyPreview is on, so these shortcuts work from any control; F9 saves only while Guardar
		/// is enabled.
		/// </summary>
		private void frmMantenimientoEquivalentes_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.F8:
				this.cmdNuevo_Click(sender, System.EventArgs.Empty);
				return;
			case Keys.F9:
				if (this.cmdGuardar.Enabled)
				{
					this.cmdGuardar_Click(sender, System.EventArgs.Empty);
				}
				break;
			}
			if (e.KeyCode == Keys.F12)
			{
				this.cmdCerrar_Click(sender, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// In WinForms Leave runs before Validating and Validated, so links already stored for the
		/// code load first, and Validated then fills the header from the cache.
		/// </summary>
		private void txtCodigo_Leave(object sender, System.EventArgs e)
		{
			if (this.txtCodigo.Text != "")
			{
				this.LoadProducto(this.txtCodigo.Text.Trim());
			}
			else
			{
				this.NuevoEquivalente();
			}
			this.cmdGuardar.Enabled = true;
		}

		/// <summary>
		/// Fills the hidden columns that save reads: the base code, the form's type and a starting
		/// cantidad of 0.
		/// </summary>
		private void grdDetalle_AfterRowInsert(object sender, RowEventArgs e)
		{
			e.Row.Cells["codigoproducto_b"].Value = this.txtCodigo.Text;
			e.Row.Cells["tipo"].Value = this.sTipo;
			e.Row.Cells["cantidad"].Value = 0;
			this.grdDetalle.ActiveCell = e.Row.Cells["codigoproducto_r"];
			this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
		}

		/// <summary>
		/// Only the related-product code is checked; cancelling keeps the old value and records the
		/// cell so focus can return to it.
		/// </summary>
		private void grdDetalle_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
		{
			string key = e.Cell.Column.Key;
			if (key == "codigoproducto_r")
			{
				try
				{
					this.pCache.Get((string)e.NewValue, false);
				}
				catch (GalnelinException)
				{
					AlertasSistema.Error("El codigo de producto ingresado no es correcto.");
					this._ErrorCell = e.Cell;
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Cancels leaving the rejected cell and reopens it for editing.
		/// </summary>
		private void grdDetalle_BeforeCellDeactivate(object sender, CancelEventArgs e)
		{
			if (this._ErrorCell != null)
			{
				e.Cancel = true;
				this.grdDetalle.ActiveCell = this._ErrorCell;
				this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
				this._ErrorCell = null;
			}
		}

		private void grdDetalle_KeyUp(object sender, KeyEventArgs e)
		{
			if (this._ErrorCell != null)
			{
				e.Handled = true;
				this.grdDetalle.ActiveCell = this._ErrorCell;
				this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
				this._ErrorCell = null;
			}
		}

		private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
		{
			if (this._ErrorCell != null)
			{
				this.grdDetalle.ActiveCell = this._ErrorCell;
				this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
				this._ErrorCell = null;
			}
		}

		/// <summary>
		/// Runs only after BeforeCellUpdate accepted the code, so the cache lookup here finds it.
		/// </summary>
		private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e)
		{
			string key = e.Cell.Column.Key;
			if (key == "codigoproducto_r")
			{
				Core.Producto producto = this.pCache.Get((string)e.Cell.Value, false);
				e.Cell.Row.Cells["descripcion_r"].Value = producto.Descripcion;
				e.Cell.Row.Cells["oem_r"].Value = producto.Oem;
			}
		}

		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			// Changing tab fires utTab_SelectedTabChanged, which may load the active row;
			// NuevoEquivalente then clears it again.
			if (this.utTab.SelectedTab.Key != "editar")
			{
				this.utTab.SelectedTab = this.utTab.Tabs["editar"];
			}
			this.NuevoEquivalente();
		}

		/// <summary>
		/// Clearing dsProducto2 also empties grdDetalle, which is bound to it.
		/// </summary>
		private void NuevoEquivalente()
		{
			this.txtCodigo.Enabled = true;
			this.txtCodigo.Text = "";
			this.txtDescripcion.Text = "";
			this.txtMarca.Text = "";
			this.txtOem.Text = "";
			this.dsProducto2.Clear();
			this.txtCodigo.Focus();
		}

		/// <summary>
		/// An unknown code cancels validation, keeping focus in txtCodigo and the detail grid
		/// disabled; an empty code just disables the grid.
		/// </summary>
		private void txtCodigo_Validating(object sender, CancelEventArgs e)
		{
			if (this.txtCodigo.Text != "")
			{
				try
				{
					this.pCache.Get(this.txtCodigo.Text, false);
					this.grdDetalle.Enabled = true;
				}
				catch (GalnelinException)
				{
					AlertasSistema.Error("El codigo ingresado no es valido.");
					this.grdDetalle.Enabled = false;
					this.txtCodigo.SelectAll();
					e.Cancel = true;
				}
				return;
			}
			this.grdDetalle.Enabled = false;
		}

		/// <summary>
		/// Adds the base product row to dsProducto2 if needed; a ConstraintException from the add,
		/// as when LoadProducto already added the row, is ignored.
		/// </summary>
		private void txtCodigo_Validated(object sender, System.EventArgs e)
		{
			if (this.txtCodigo.Text == "")
			{
				return;
			}
			Core.Producto producto = this.pCache.Get(this.txtCodigo.Text, false);
			this.txtDescripcion.Text = producto.Descripcion;
			this.txtOem.Text = producto.Oem;
			this.txtMarca.Text = producto.Marca;
			ExcelTable.DataSets.dsProducto.productoRow productoRow = this.dsProducto2.producto.NewproductoRow();
			productoRow.codigoproducto = producto.CodigoProducto;
			try
			{
				this.dsProducto2.producto.Rows.Add(productoRow);
			}
			catch (System.Data.ConstraintException)
			{
			}
			this.cmdImagen.Enabled = true;
		}

		/// <summary>
		/// Designer layout. grdLista shows band producto with child band
		/// productot_producto_producto, grdDetalle shows t_producto_producto, and the tab keys
		/// "listado" and "editar" are the ones the handlers check.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Galnelin.Bodega.V2.Forms.frmMantenimientoEquivalentes));
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			UltraGridBand ultraGridBand = new UltraGridBand("producto", -1);
			UltraGridColumn ultraGridColumn = new UltraGridColumn("codigoproducto");
			UltraGridColumn ultraGridColumn2 = new UltraGridColumn("codigofamilia");
			UltraGridColumn ultraGridColumn3 = new UltraGridColumn("codigocategoria");
			UltraGridColumn ultraGridColumn4 = new UltraGridColumn("codigoclase");
			UltraGridColumn ultraGridColumn5 = new UltraGridColumn("codigosubclase");
			UltraGridColumn ultraGridColumn6 = new UltraGridColumn("idproducto");
			UltraGridColumn ultraGridColumn7 = new UltraGridColumn("descripcion");
			UltraGridColumn ultraGridColumn8 = new UltraGridColumn("marca");
			UltraGridColumn ultraGridColumn9 = new UltraGridColumn("precio");
			UltraGridColumn ultraGridColumn10 = new UltraGridColumn("costo");
			UltraGridColumn ultraGridColumn11 = new UltraGridColumn("utilidad");
			UltraGridColumn ultraGridColumn12 = new UltraGridColumn("minimo");
			UltraGridColumn ultraGridColumn13 = new UltraGridColumn("maximo");
			UltraGridColumn ultraGridColumn14 = new UltraGridColumn("image");
			UltraGridColumn ultraGridColumn15 = new UltraGridColumn("oem");
			UltraGridColumn ultraGridColumn16 = new UltraGridColumn("productot_producto_producto");
			UltraGridBand ultraGridBand2 = new UltraGridBand("productot_producto_producto", 0);
			UltraGridColumn ultraGridColumn17 = new UltraGridColumn("codigoproducto_b");
			UltraGridColumn ultraGridColumn18 = new UltraGridColumn("cantidad_b");
			UltraGridColumn ultraGridColumn19 = new UltraGridColumn("codigoproducto_r");
			UltraGridColumn ultraGridColumn20 = new UltraGridColumn("cantidad");
			UltraGridColumn ultraGridColumn21 = new UltraGridColumn("tipo");
			UltraGridColumn ultraGridColumn22 = new UltraGridColumn("descripcion_r");
			UltraGridColumn ultraGridColumn23 = new UltraGridColumn("oem_r");
			UltraGridColumn ultraGridColumn24 = new UltraGridColumn("descuento");
			UltraGridBand ultraGridBand3 = new UltraGridBand("t_producto_producto", -1);
			UltraGridColumn ultraGridColumn25 = new UltraGridColumn("codigoproducto_b");
			UltraGridColumn ultraGridColumn26 = new UltraGridColumn("cantidad_b");
			UltraGridColumn ultraGridColumn27 = new UltraGridColumn("codigoproducto_r");
			UltraGridColumn ultraGridColumn28 = new UltraGridColumn("cantidad");
			UltraGridColumn ultraGridColumn29 = new UltraGridColumn("tipo");
			UltraGridColumn ultraGridColumn30 = new UltraGridColumn("descripcion_r");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			UltraGridColumn ultraGridColumn31 = new UltraGridColumn("oem_r");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			UltraGridColumn ultraGridColumn32 = new UltraGridColumn("descuento");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			ColScrollRegion colScrollRegion = new ColScrollRegion(526);
			ColScrollRegion colScrollRegion2 = new ColScrollRegion(526);
			RowScrollRegion rowScrollRegion = new RowScrollRegion(362);
			RowScrollRegion rowScrollRegion2 = new RowScrollRegion(9);
			Infragistics.Win.ValueListItem valueListItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.grdLista = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsProducto1 = new Galnelin.Bodega.V2.ExcelTable.DataSets.dsProducto();
			this.pLista_Top = new System.Windows.Forms.Panel();
			this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pAll_Bottom = new System.Windows.Forms.Panel();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsProducto2 = new Galnelin.Bodega.V2.ExcelTable.DataSets.dsProducto();
			this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
			this.pDetalle_Top = new System.Windows.Forms.Panel();
			this.txtMarca = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdImagen = new Infragistics.Win.Misc.UltraButton();
			this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grdLista).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dsProducto1).BeginInit();
			this.pLista_Top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtFiltro).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.osOption).BeginInit();
			this.pAll_Bottom.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grdDetalle).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dsProducto2).BeginInit();
			this.pDetalle_Top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtMarca).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDescripcion).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtOem).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtCodigo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.utTab).BeginInit();
			this.utTab.SuspendLayout();
			this.ultraTabSharedControlsPage1.SuspendLayout();
			base.SuspendLayout();
			this.ultraTabPageControl1.Controls.Add(this.grdLista);
			this.ultraTabPageControl1.Controls.Add(this.pLista_Top);
			this.ultraTabPageControl1.Controls.Add(this.pAll_Bottom);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(528, 548);
			this.grdLista.DataMember = "producto";
			this.grdLista.DataSource = this.dsProducto1;
			this.grdLista.DisplayLayout.AddNewBox.Prompt = "Add ...";
			ultraGridColumn.Header.Caption = "Código Producto";
			ultraGridColumn.Header.VisiblePosition = 0;
			ultraGridColumn.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn.RowLayoutColumnInfo.PreferredCellSize = new global::System.Drawing.Size(103, 0);
			ultraGridColumn.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn7.Header.Caption = "Descripción";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new global::System.Drawing.Size(188, 0);
			ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn8.Header.Caption = "Marca";
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new global::System.Drawing.Size(87, 0);
			ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn9.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn12.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn13.RowLayoutColumnInfo.OriginX = 20;
			ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn14.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
			ultraGridColumn15.Header.Caption = "OEM";
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new global::System.Drawing.Size(88, 0);
			ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridBand.Columns.AddRange(new object[]
			{
				ultraGridColumn,
				ultraGridColumn2,
				ultraGridColumn3,
				ultraGridColumn4,
				ultraGridColumn5,
				ultraGridColumn6,
				ultraGridColumn7,
				ultraGridColumn8,
				ultraGridColumn9,
				ultraGridColumn10,
				ultraGridColumn11,
				ultraGridColumn12,
				ultraGridColumn13,
				ultraGridColumn14,
				ultraGridColumn15,
				ultraGridColumn16
			});
			ultraGridBand.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
			ultraGridColumn17.Header.VisiblePosition = 0;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn18.Header.VisiblePosition = 1;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn18.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn19.Header.Caption = "Código Producto";
			ultraGridColumn19.Header.VisiblePosition = 2;
			ultraGridColumn19.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new global::System.Drawing.Size(172, 0);
			ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn20.Format = "#,##0";
			ultraGridColumn20.Header.Caption = "Cantidad";
			ultraGridColumn20.Header.VisiblePosition = 3;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn20.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn21.Header.VisiblePosition = 4;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn21.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn22.Header.VisiblePosition = 5;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.Header.VisiblePosition = 6;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 7;
			ultraGridBand2.Columns.AddRange(new object[]
			{
				ultraGridColumn17,
				ultraGridColumn18,
				ultraGridColumn19,
				ultraGridColumn20,
				ultraGridColumn21,
				ultraGridColumn22,
				ultraGridColumn23,
				ultraGridColumn24
			});
			ultraGridBand2.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
			this.grdLista.DisplayLayout.BandsSerializer.Add(ultraGridBand);
			this.grdLista.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grdLista.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdLista.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
			this.grdLista.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			this.grdLista.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
			this.grdLista.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			this.grdLista.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.grdLista.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdLista.DisplayLayout.Override.NullText = "";
			this.grdLista.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
			this.grdLista.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdLista.Location = new System.Drawing.Point(0, 56);
			this.grdLista.Name = "grdLista";
			this.grdLista.Size = new System.Drawing.Size(528, 444);
			this.grdLista.TabIndex = 2;
			this.dsProducto1.DataSetName = "dsProducto";
			this.dsProducto1.Locale = new global::System.Globalization.CultureInfo("en-US");
			this.dsProducto1.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.pLista_Top.Controls.Add(this.txtFiltro);
			this.pLista_Top.Controls.Add(this.osOption);
			this.pLista_Top.Controls.Add(this.ultraLabel1);
			this.pLista_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.pLista_Top.Location = new System.Drawing.Point(0, 0);
			this.pLista_Top.Name = "pLista_Top";
			this.pLista_Top.Size = new System.Drawing.Size(528, 56);
			this.pLista_Top.TabIndex = 1;
			this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtFiltro.Location = new System.Drawing.Point(0, 32);
			this.txtFiltro.Name = "txtFiltro";
			this.txtFiltro.Size = new System.Drawing.Size(528, 22);
			this.txtFiltro.TabIndex = 8;
			this.txtFiltro.ValueChanged += new global::System.EventHandler(this.txtFiltro_ValueChanged);
			this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.osOption.CheckedIndex = 0;
			this.osOption.Dock = System.Windows.Forms.DockStyle.Top;
			valueListItem.DataValue = 1;
			valueListItem.DisplayText = "Código Producto";
			valueListItem2.DataValue = 2;
			valueListItem2.DisplayText = "OEM";
			valueListItem3.DataValue = 3;
			valueListItem3.DisplayText = "Descripción";
			this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[]
			{
				valueListItem,
				valueListItem2,
				valueListItem3
			});
			this.osOption.ItemSpacingHorizontal = 10;
			this.osOption.Location = new System.Drawing.Point(0, 16);
			this.osOption.Name = "osOption";
			this.osOption.Size = new System.Drawing.Size(528, 16);
			this.osOption.TabIndex = 7;
			this.osOption.Text = "Código Producto";
			this.osOption.UseFlatMode = DefaultableBoolean.True;
			appearance.FontData.BoldAsString = "True";
			this.ultraLabel1.Appearance = appearance;
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(528, 16);
			this.ultraLabel1.TabIndex = 6;
			this.ultraLabel1.Text = "Filtrar por:";
			this.pAll_Bottom.Controls.Add(this.cmdCerrar);
			this.pAll_Bottom.Controls.Add(this.cmdGuardar);
			this.pAll_Bottom.Controls.Add(this.cmdNuevo);
			this.pAll_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pAll_Bottom.Location = new System.Drawing.Point(0, 500);
			this.pAll_Bottom.Name = "pAll_Bottom";
			this.pAll_Bottom.Size = new System.Drawing.Size(528, 48);
			this.pAll_Bottom.TabIndex = 0;
			appearance6.Image = 0;
			appearance6.ImageHAlign = HAlign.Center;
			appearance6.ImageVAlign = VAlign.Top;
			this.cmdCerrar.Appearance = appearance6;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(300, 4);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(84, 40);
			this.cmdCerrar.TabIndex = 2;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new global::System.EventHandler(this.cmdCerrar_Click);
			this.ilImages.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("ilImages.ImageStream");
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImages.Images.SetKeyName(0, "");
			this.ilImages.Images.SetKeyName(1, "");
			this.ilImages.Images.SetKeyName(2, "");
			this.ilImages.Images.SetKeyName(3, "");
			this.ilImages.Images.SetKeyName(4, "");
			appearance7.Image = 1;
			appearance7.ImageHAlign = HAlign.Center;
			appearance7.ImageVAlign = VAlign.Top;
			this.cmdGuardar.Appearance = appearance7;
			this.cmdGuardar.ImageList = this.ilImages;
			this.cmdGuardar.Location = new System.Drawing.Point(212, 4);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(84, 40);
			this.cmdGuardar.TabIndex = 1;
			this.cmdGuardar.Text = "Guardar (F9)";
			this.cmdGuardar.Click += new global::System.EventHandler(this.cmdGuardar_Click);
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			appearance8.Image = 2;
			appearance8.ImageHAlign = HAlign.Center;
			appearance8.ImageVAlign = VAlign.Top;
			this.cmdNuevo.Appearance = appearance8;
			this.cmdNuevo.ImageList = this.ilImages;
			this.cmdNuevo.Location = new System.Drawing.Point(124, 4);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(84, 40);
			this.cmdNuevo.TabIndex = 0;
			this.cmdNuevo.Text = "Nuevo (F8)";
			this.cmdNuevo.Click += new global::System.EventHandler(this.cmdNuevo_Click);
			this.ultraTabPageControl2.Controls.Add(this.grdDetalle);
			this.ultraTabPageControl2.Controls.Add(this.lblTitulo);
			this.ultraTabPageControl2.Controls.Add(this.pDetalle_Top);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(528, 548);
			this.grdDetalle.DataMember = "t_producto_producto";
			this.grdDetalle.DataSource = this.dsProducto2;
			this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdDetalle.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			ultraGridColumn25.Header.VisiblePosition = 0;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn26.Header.VisiblePosition = 1;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn26.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn27.Header.Caption = "Código Producto";
			ultraGridColumn27.Header.VisiblePosition = 2;
			ultraGridColumn27.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new global::System.Drawing.Size(120, 0);
			ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn28.Format = "#,##0";
			ultraGridColumn28.Header.Caption = "Cantidad";
			ultraGridColumn28.Header.VisiblePosition = 3;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn28.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new global::System.Drawing.Size(54, 0);
			ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn29.Header.VisiblePosition = 4;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn30.CellActivation = Activation.NoEdit;
			appearance2.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			ultraGridColumn30.CellAppearance = appearance2;
			ultraGridColumn30.Header.Caption = "Descripción";
			ultraGridColumn30.Header.VisiblePosition = 5;
			ultraGridColumn30.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new global::System.Drawing.Size(232, 0);
			ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn31.CellActivation = Activation.NoEdit;
			appearance3.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			ultraGridColumn31.CellAppearance = appearance3;
			ultraGridColumn31.Header.Caption = "OEM";
			ultraGridColumn31.Header.VisiblePosition = 6;
			ultraGridColumn31.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new global::System.Drawing.Size(94, 0);
			ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
			appearance4.TextHAlignAsString = "Right";
			ultraGridColumn32.CellAppearance = appearance4;
			ultraGridColumn32.Format = "#,##0.00";
			ultraGridColumn32.Header.Caption = "Descuento(%)";
			ultraGridColumn32.Header.VisiblePosition = 7;
			ultraGridColumn32.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
			ultraGridBand3.Columns.AddRange(new object[]
			{
				ultraGridColumn25,
				ultraGridColumn26,
				ultraGridColumn27,
				ultraGridColumn28,
				ultraGridColumn29,
				ultraGridColumn30,
				ultraGridColumn31,
				ultraGridColumn32
			});
			ultraGridBand3.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion);
			this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
			this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdDetalle.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
			this.grdDetalle.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdDetalle.DisplayLayout.Override.NullText = "";
			rowScrollRegion.ScrollPosition = 0;
			rowScrollRegion2.ScrollPosition = 0;
			this.grdDetalle.DisplayLayout.RowScrollRegions.Add(rowScrollRegion);
			this.grdDetalle.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalle.Location = new System.Drawing.Point(0, 136);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(528, 412);
			this.grdDetalle.TabIndex = 2;
			this.grdDetalle.AfterCellUpdate += new global::Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
			this.grdDetalle.Enter += new global::System.EventHandler(this.grdDetalle_Enter);
			this.grdDetalle.BeforeCellDeactivate += new global::System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
			this.grdDetalle.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
			this.grdDetalle.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
			this.grdDetalle.AfterRowInsert += new global::Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
			this.grdDetalle.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
			this.grdDetalle.BeforeCellUpdate += new global::Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalle_BeforeCellUpdate);
			this.dsProducto2.DataSetName = "dsProducto";
			this.dsProducto2.Locale = new global::System.Globalization.CultureInfo("en-US");
			this.dsProducto2.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			appearance5.FontData.BoldAsString = "True";
			appearance5.TextHAlignAsString = "Center";
			this.lblTitulo.Appearance = appearance5;
			this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitulo.Location = new System.Drawing.Point(0, 120);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(528, 16);
			this.lblTitulo.TabIndex = 3;
			this.lblTitulo.Text = "Equivalentes";
			this.pDetalle_Top.Controls.Add(this.txtMarca);
			this.pDetalle_Top.Controls.Add(this.ultraLabel6);
			this.pDetalle_Top.Controls.Add(this.cmdImagen);
			this.pDetalle_Top.Controls.Add(this.txtDescripcion);
			this.pDetalle_Top.Controls.Add(this.ultraLabel4);
			this.pDetalle_Top.Controls.Add(this.txtOem);
			this.pDetalle_Top.Controls.Add(this.ultraLabel3);
			this.pDetalle_Top.Controls.Add(this.txtCodigo);
			this.pDetalle_Top.Controls.Add(this.ultraLabel2);
			this.pDetalle_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.pDetalle_Top.Location = new System.Drawing.Point(0, 0);
			this.pDetalle_Top.Name = "pDetalle_Top";
			this.pDetalle_Top.Size = new System.Drawing.Size(528, 120);
			this.pDetalle_Top.TabIndex = 1;
			this.txtMarca.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtMarca.Location = new System.Drawing.Point(104, 92);
			this.txtMarca.Name = "txtMarca";
			this.txtMarca.ReadOnly = true;
			this.txtMarca.Size = new System.Drawing.Size(420, 22);
			this.txtMarca.TabIndex = 8;
			this.txtMarca.TabStop = false;
			this.ultraLabel6.Location = new System.Drawing.Point(8, 96);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(92, 16);
			this.ultraLabel6.TabIndex = 7;
			this.ultraLabel6.Text = "Marca:";
			this.cmdImagen.AcceptsFocus = false;
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			appearance9.Image = 3;
			appearance9.ImageHAlign = HAlign.Center;
			appearance9.ImageVAlign = VAlign.Top;
			this.cmdImagen.Appearance = appearance9;
			this.cmdImagen.Enabled = false;
			this.cmdImagen.ImageList = this.ilImages;
			this.cmdImagen.Location = new System.Drawing.Point(248, 8);
			this.cmdImagen.Name = "cmdImagen";
			this.cmdImagen.Size = new System.Drawing.Size(76, 48);
			this.cmdImagen.TabIndex = 6;
			this.cmdImagen.TabStop = false;
			this.cmdImagen.Text = "Ver Imagen";
			this.cmdImagen.Click += new global::System.EventHandler(this.cmdImagen_Click);
			this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtDescripcion.Location = new System.Drawing.Point(104, 64);
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.ReadOnly = true;
			this.txtDescripcion.Size = new System.Drawing.Size(420, 22);
			this.txtDescripcion.TabIndex = 5;
			this.txtDescripcion.TabStop = false;
			this.ultraLabel4.Location = new System.Drawing.Point(8, 68);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(92, 16);
			this.ultraLabel4.TabIndex = 4;
			this.ultraLabel4.Text = "Descripción:";
			this.txtOem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtOem.Location = new System.Drawing.Point(104, 36);
			this.txtOem.Name = "txtOem";
			this.txtOem.ReadOnly = true;
			this.txtOem.Size = new System.Drawing.Size(136, 22);
			this.txtOem.TabIndex = 3;
			this.txtOem.TabStop = false;
			this.ultraLabel3.Location = new System.Drawing.Point(8, 40);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(92, 16);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "OEM:";
			this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtCodigo.Location = new System.Drawing.Point(104, 8);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Size = new System.Drawing.Size(136, 22);
			this.txtCodigo.TabIndex = 1;
			this.txtCodigo.Validating += new global::System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
			this.txtCodigo.Validated += new global::System.EventHandler(this.txtCodigo_Validated);
			this.txtCodigo.Leave += new global::System.EventHandler(this.txtCodigo_Leave);
			this.txtCodigo.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
			this.ultraLabel2.Location = new System.Drawing.Point(8, 12);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(92, 16);
			this.ultraLabel2.TabIndex = 0;
			this.ultraLabel2.Text = "Código Producto:";
			this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.utTab.Controls.Add(this.ultraTabPageControl1);
			this.utTab.Controls.Add(this.ultraTabPageControl2);
			this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utTab.Location = new System.Drawing.Point(0, 0);
			this.utTab.Name = "utTab";
			this.utTab.SharedControls.AddRange(new System.Windows.Forms.Control[]
			{
				this.pAll_Bottom
			});
			this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.utTab.Size = new System.Drawing.Size(532, 574);
			this.utTab.TabIndex = 0;
			ultraTab.Key = "listado";
			ultraTab.TabPage = this.ultraTabPageControl1;
			ultraTab.Text = "Productos";
			ultraTab2.Key = "editar";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Agregar / Modificar";
			this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[]
			{
				ultraTab,
				ultraTab2
			});
			this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
			this.ultraTabSharedControlsPage1.Controls.Add(this.pAll_Bottom);
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(528, 548);
			base.AutoScaleBaseSize = new global::System.Drawing.Size(5, 14);
			base.ClientSize = new System.Drawing.Size(532, 574);
			base.Controls.Add(this.utTab);
			this.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			base.KeyPreview = true;
			base.Name = "frmMantenimientoEquivalentes";
			this.Text = "Productos Equivalentes";
			base.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.frmMantenimientoEquivalentes_KeyDown);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.grdLista).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dsProducto1).EndInit();
			this.pLista_Top.ResumeLayout(false);
			this.pLista_Top.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.txtFiltro).EndInit();
			((System.ComponentModel.ISupportInitialize)this.osOption).EndInit();
			this.pAll_Bottom.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.grdDetalle).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dsProducto2).EndInit();
			this.pDetalle_Top.ResumeLayout(false);
			this.pDetalle_Top.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.txtMarca).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDescripcion).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtOem).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtCodigo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.utTab).EndInit();
			this.utTab.ResumeLayout(false);
			this.ultraTabSharedControlsPage1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The first query returns base products with at least one link of the form's type; the
		/// second returns all links of that type. Filling both into dsProducto1 lets the grid show
		/// links under their product.
		/// </summary>
		private void LoadData()
		{
			this.dsProducto1.Clear();
			string selectCommandText = "SELECT p.codigoproducto, p.oem, p.descripcion, p.marca FROM producto p WHERE codigoproducto IN (SELECT DISTINCT p.codigoproducto FROM producto p JOIN t_producto_producto t ON (p.codigoproducto = t.codigoproducto_b) WHERE t.tipo = :tipo) order by p.codigoproducto;";
			PgSqlDataAdapter pgSqlDataAdapter = new PgSqlDataAdapter(selectCommandText, this.pscConnection);
			pgSqlDataAdapter.SelectCommand.Parameters.Add("tipo", PgSqlType.Char).Value = this.sTipo;
			pgSqlDataAdapter.Fill(this.dsProducto1, "producto");
			selectCommandText = "SELECT codigoproducto_b, codigoproducto_r, tipo, cantidad, descuento FROM t_producto_producto WHERE tipo = :tipo;";
			// The :tipo parameter stays on the adapter's command, so the second query reuses it.
			pgSqlDataAdapter.SelectCommand.CommandText = selectCommandText;
			pgSqlDataAdapter.Fill(this.dsProducto1, "t_producto_producto");
		}

		/// <summary>
		/// Works from the cached dsProducto1 rather than the database, so a code with no links of
		/// this type only clears dsProducto2.
		/// </summary>
		private void LoadProducto(string sCodigoProducto)
		{
			this.dsProducto2.Clear();
			// Doubles single quotes for the DataTable.Select expression, e.g. A'1 becomes 'A''1'.
			string sCodigoFiltro = (sCodigoProducto ?? "").Replace("'", "''");
			System.Data.DataRow[] array = this.dsProducto1.producto.Select("codigoproducto = '" + sCodigoFiltro + "'");
			if (array.Length != 0)
			{
				this.dsProducto2.producto.Rows.Add(array[0].ItemArray);
				this.txtCodigo.Text = this.dsProducto2.producto[0].codigoproducto;
				this.txtDescripcion.Text = this.dsProducto2.producto[0].descripcion;
				this.txtMarca.Text = this.dsProducto2.producto[0].marca;
				this.txtOem.Text = this.dsProducto2.producto[0].oem;
				System.Data.DataRow[] array2 = this.dsProducto1.t_producto_producto.Select("codigoproducto_b = '" + sCodigoFiltro + "'");
				for (int i = 0; i < array2.Length; i++)
				{
					ExcelTable.DataSets.dsProducto.t_producto_productoRow t_producto_productoRow = (ExcelTable.DataSets.dsProducto.t_producto_productoRow)this.dsProducto2.t_producto_producto.Rows.Add(array2[i].ItemArray);
					// Description and OEM are not in the link query, so each related product is
					// looked up in the cache.
					Core.Producto producto = this.pCache.Get(t_producto_productoRow.codigoproducto_r, false);
					t_producto_productoRow.oem_r = producto.Oem;
					t_producto_productoRow.descripcion_r = producto.Descripcion;
					t_producto_productoRow.descuento = (decimal)array2[i]["descuento"];
				}
				this.cmdImagen.Enabled = true;
				this.grdDetalle.Enabled = true;
				this.grdDetalle.Focus();
			}
		}
	}
}
