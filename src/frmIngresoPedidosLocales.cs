/*
 * A Windows Forms screen for entering a supplier order split between a central total and three
 * branch columns, and for creating an inventory count from it. The user enters a provider code, an
 * order number, a date range and a number of months, then loads rows into dtDetalle, which is
 * bound to grdDetalle. Loading an existing order puts the hidden uOpcion set into "Update" mode,
 * and a new one puts it into "Insert" mode. Saving reads that mode and writes an order header with
 * its detail lines for each of four quantity columns inside one transaction on the shared
 * connection. The bottom panel creates an inventory count for a branch and opens its report.
 */
using Galnelin.Core;
using Galnelin.Reportes;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galnelin.Bodega
{
	/// <summary>
	/// Every handler uses the single connection handed in at construction, both for plain commands
	/// and for the transactions it begins.
	/// </summary>
	public class frmIngresoPedidosLocales : Form
	{
		private PgSqlConnection psConnection;

		/// <summary>
		/// Rows returned by the stored function are filled into this table, and the grid shows and
		/// edits them through its binding.
		/// </summary>
		private DataTable dtDetalle = new DataTable("dt1");

		private IContainer components;

		private Panel panel1;

		private Panel panel3;

		private Panel panel2;

		private Infragistics.Win.Misc.UltraLabel ultraLabel2;

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreProveedor;

		private Infragistics.Win.Misc.UltraLabel ultraLabel4;

		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbHasta;

		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbDesde;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;

		private GroupBox groupBox3;

		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidadMesesPromedio;

		private Infragistics.Win.Misc.UltraLabel ultraLabel5;

		private GroupBox groupBox2;

		private GroupBox groupBox1;

		private Infragistics.Win.Misc.UltraButton cmdGuardar;

		private Infragistics.Win.Misc.UltraButton cmdNuevo;

		private Infragistics.Win.Misc.UltraButton cmdSalir;

		private ToolTip Tips;

		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;

		private Infragistics.Win.Misc.UltraButton cmdCargarDatos;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroPedido;

		private Infragistics.Win.Misc.UltraLabel ultraLabel6;

		private Infragistics.Win.UltraWinEditors.UltraOptionSet uOpcion;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;

		private Infragistics.Win.Misc.UltraLabel ultraLabel8;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroAjuste;

		private Infragistics.Win.Misc.UltraLabel ultraLabel7;

		private Infragistics.Win.Misc.UltraButton cmdGenerarAjustes;

		/// <summary>
		/// The grid is bound only after InitializeComponent has built its band, so the fixed column
		/// layout and group colours apply to the columns that Fill later adds by the same keys.
		/// </summary>
		public frmIngresoPedidosLocales(PgSqlConnection pConnection)
		{
			this.InitializeComponent();
			this.psConnection = pConnection;
			this.grdDetalle.DataSource = this.dtDetalle;
		}

		/// <summary>
		/// Enter moves focus along the header fields in this order: provider code, order number,
		/// start date, end date, months, then Cargar Datos. F12 closes the form from most of these
		/// fields.
		/// </summary>
		private void txtCodigoProveedor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.txtNumeroPedido.Focus();
			}
			else if (e.KeyCode == Keys.F12)
			{
				base.Close();
			}
		}

		private void cmbDesde_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.cmbHasta.Focus();
			}
			else if (e.KeyCode == Keys.F12)
			{
				base.Close();
			}
		}

		/// <summary>
		/// Unlike the neighbouring fields, this one has no F12 shortcut, so only Enter is handled
		/// here.
		/// </summary>
		private void txtNumeroPedido_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.cmbDesde.Focus();
			}
		}

		private void cmbHasta_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.txtCantidadMesesPromedio.Focus();
			}
			else if (e.KeyCode == Keys.F12)
			{
				base.Close();
			}
		}

		private void txtCantidadMesesPromedio_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.cmdCargarDatos.Focus();
			}
			else if (e.KeyCode == Keys.F12)
			{
				base.Close();
			}
		}

		/// <summary>
		/// Ctrl+Enter leaves the grid for the save button. A plain Enter behaves like Tab, so
		/// quantities can be typed across a row without leaving the keyboard.
		/// </summary>
		private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control)
			{
				if (e.KeyCode == Keys.Return)
				{
					this.cmdGuardar.Focus();
				}
			}
			else if (e.KeyCode == Keys.Return)
			{
				this.grdDetalle.PerformAction(UltraGridAction.NextCellByTab);
			}
		}

		private void cmdCargarDatos_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F12)
			{
				base.Close();
			}
		}

		private void cmdSalir_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// uOpcion is not reset here, so the mode set by the last load stays in place until the
		/// next load changes it.
		/// </summary>
		private void cmdNuevo_Click(object sender, EventArgs e)
		{
			this.dtDetalle.Clear();
			this.txtNombreProveedor.Value = DBNull.Value;
			this.txtNumeroPedido.Value = DBNull.Value;
			this.txtCodigoProveedor.Value = DBNull.Value;
			this.txtCodigoProveedor.Focus();
		}

		/// <summary>
		/// Both header fields must be filled before anything is queried, and focus goes back to the
		/// first empty one otherwise. A known order number loads its stored detail only when
		/// CantidadPedidosPorSucursal reports more than zero. When it reports zero, a message is
		/// shown and the form is cleared. An unknown number loads a new proposal instead.
		/// </summary>
		private void cmdCargarDatos_Click(object sender, EventArgs e)
		{
			if (this.txtCodigoProveedor.Value != DBNull.Value && this.txtCodigoProveedor.Value != null)
			{
				if (this.txtNumeroPedido.Value != DBNull.Value && this.txtNumeroPedido.Value != null)
				{
					Pedido pedido = new Pedido(this.psConnection);
					pedido.RecuperarRegistro(this.txtCodigoProveedor.Value.ToString(), this.txtNumeroPedido.Value.ToString());
					if (pedido.Recuperado)
					{
						if (pedido.CantidadPedidosPorSucursal(this.txtCodigoProveedor.Value.ToString(), this.txtNumeroPedido.Value.ToString()) > 0)
						{
							this.CargarDetallePedido();
						}
						else
						{
							MessageBox.Show("No se puede cargar la informacion, porque no existe un detalle de pedido para cada sucursal");
							this.cmdNuevo_Click(sender, e);
						}
					}
					else
					{
						this.CargarDatosNuevoPedido();
					}
				}
				else
				{
					this.txtNumeroPedido.Focus();
				}
			}
			else
			{
				this.txtCodigoProveedor.Focus();
			}
		}

		private void AgregarColumnasSucursal()
		{
			PgSqlDataReader pgSqlDataReader = new PgSqlCommand("select sucursal from public.localidades where activa and sucursal != '00' order by sucursal", this.psConnection).ExecuteReader();
			while (pgSqlDataReader.Read())
			{
				this.dtDetalle.Columns.Add(string.Concat("i", pgSqlDataReader.GetString(0)));
				this.dtDetalle.Columns.Add(string.Concat("p", pgSqlDataReader.GetString(0)));
				UltraGridColumn item = this.grdDetalle.DisplayLayout.Bands[0].Columns[string.Concat("I", pgSqlDataReader.GetString(0))];
				UltraGridColumn ultraGridColumn = this.grdDetalle.DisplayLayout.Bands[0].Columns[string.Concat("P", pgSqlDataReader.GetString(0))];
				this.grdDetalle.DisplayLayout.Bands[0].Groups["Inventario"].Columns.Add(item, this.grdDetalle.DisplayLayout.Bands[0].Groups["Inventario"].Columns.Count);
				this.grdDetalle.DisplayLayout.Bands[0].Groups["Pedido"].Columns.Add(ultraGridColumn, this.grdDetalle.DisplayLayout.Bands[0].Groups["Pedido"].Columns.Count);
			}
			pgSqlDataReader.Close();
		}

		/// <summary>
		/// The stored function is called with four arguments and no order number, which gives a
		/// fresh proposal for the provider, period and month count. Setting uOpcion to "Insert"
		/// makes cmdGuardar create the orders and relabels the button through uOpcion_ValueChanged.
		/// </summary>
		private void CargarDatosNuevoPedido()
		{
			PgSqlCommand pgSqlCommand = new PgSqlCommand("select * from funciones.sp_devuelve_pedidos_locales (:codigoproveedor, :desde, :hasta, :promediomeses)", this.psConnection);
			pgSqlCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = this.txtCodigoProveedor.Value;
			pgSqlCommand.Parameters.Add("desde", PgSqlType.Date).Value = this.cmbDesde.Value;
			pgSqlCommand.Parameters.Add("hasta", PgSqlType.Date).Value = this.cmbHasta.Value;
			pgSqlCommand.Parameters.Add("promediomeses", PgSqlType.Int).Value = this.txtCantidadMesesPromedio.Value;
			PgSqlDataAdapter pgSqlDataAdapter = new PgSqlDataAdapter(pgSqlCommand);
			this.dtDetalle.Clear();
			pgSqlDataAdapter.Fill(this.dtDetalle);
			this.grdDetalle.Focus();
			this.uOpcion.Value = "Insert";
		}

		/// <summary>
		/// This calls the same stored function with five arguments, adding the order number, so the
		/// existing quantities come back into the grid. The "Update" mode makes the next save
		/// delete and rewrite the orders.
		/// </summary>
		private void CargarDetallePedido()
		{
			PgSqlCommand pgSqlCommand = new PgSqlCommand("select * from funciones.sp_devuelve_pedidos_locales (:codigoproveedor, :numeropedido, :desde, :hasta, :promediomeses)", this.psConnection);
			pgSqlCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = this.txtCodigoProveedor.Value;
			pgSqlCommand.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = this.txtNumeroPedido.Value;
			pgSqlCommand.Parameters.Add("desde", PgSqlType.Date).Value = this.cmbDesde.Value;
			pgSqlCommand.Parameters.Add("hasta", PgSqlType.Date).Value = this.cmbHasta.Value;
			pgSqlCommand.Parameters.Add("promediomeses", PgSqlType.Int).Value = this.txtCantidadMesesPromedio.Value;
			PgSqlDataAdapter pgSqlDataAdapter = new PgSqlDataAdapter(pgSqlCommand);
			this.dtDetalle.Clear();
			pgSqlDataAdapter.Fill(this.dtDetalle);
			this.grdDetalle.Focus();
			this.uOpcion.Value = "Update";
		}

		/// <summary>
		/// Wherever the user lands in a row, focus is moved to the editable quantity column of the
		/// clicked group. For example, activating i04, which belongs to the SPS group, jumps to
		/// p04. Columns in Producto, Venta, Inventario or BODEGA go to pedido_total. The event is
		/// switched off around the jump because setting ActiveCell and moving cells would otherwise
		/// fire this handler again from inside itself.
		/// </summary>
		private void grdDetalle_AfterCellActivate(object sender, EventArgs e)
		{
			string key = this.grdDetalle.ActiveCell.Column.Group.Key;
			if (key == "BODEGA")
			{
				this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
				this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["pedido_total"];
				this.grdDetalle.PerformAction(UltraGridAction.AboveCell);
				this.grdDetalle.PerformAction(UltraGridAction.BelowCell);
				this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
			}
			else if (key == "CBA")
			{
				this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
				this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["p01"];
				this.grdDetalle.PerformAction(UltraGridAction.AboveCell);
				this.grdDetalle.PerformAction(UltraGridAction.BelowCell);
				this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
			}
			else if (key == "SPS")
			{
				this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
				this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["p04"];
				this.grdDetalle.PerformAction(UltraGridAction.AboveCell);
				this.grdDetalle.PerformAction(UltraGridAction.BelowCell);
				this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
			}
			else if (key == "TGA")
			{
				this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
				this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["p05"];
				this.grdDetalle.PerformAction(UltraGridAction.AboveCell);
				this.grdDetalle.PerformAction(UltraGridAction.BelowCell);
				this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
			}
			else
			{
				this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
				this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["pedido_total"];
				this.grdDetalle.PerformAction(UltraGridAction.AboveCell);
				this.grdDetalle.PerformAction(UltraGridAction.BelowCell);
				this.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
			}
		}

		private void frmIngresoPedidosLocales_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = false;
		}

		/// <summary>
		/// Any text that Convert.ToInt32 rejects, such as "abc" or an empty cell, is replaced by 0.
		/// This way the saving code, which converts these cells to integers, meets a number. The up
		/// and down moves run right after the value is replaced.
		/// </summary>
		private void grdDetalle_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			try
			{
				Convert.ToInt32(e.Cell.Text);
			}
			catch (Exception)
			{
				e.Cell.Value = 0;
				this.grdDetalle.PerformAction(UltraGridAction.AboveCell);
				this.grdDetalle.PerformAction(UltraGridAction.BelowCell);
			}
		}

		/// <summary>
		/// An unknown provider code clears the name and cancels validation, so focus cannot leave
		/// the field. A known code shows its company name. An empty field only shows a message and
		/// still lets focus move on.
		/// </summary>
		private void txtCodigoProveedor_Validating(object sender, CancelEventArgs e)
		{
			if (this.txtCodigoProveedor.Value == DBNull.Value)
			{
				MessageBox.Show("Debe ingresar un codigo de proveedor!");
				e.Cancel = false;
			}
			else
			{
				Proveedor proveedor = new Proveedor(this.psConnection);
				proveedor.RecuperarRegistro(this.txtCodigoProveedor.Text.Trim());
				if (!proveedor.Recuperado)
				{
					this.txtNombreProveedor.Value = DBNull.Value;
					MessageBox.Show("El codigo de proveedor ingresado no existe!");
					e.Cancel = true;
				}
				else
				{
					this.txtNombreProveedor.Value = proveedor.NombreEmpresa;
					e.Cancel = false;
				}
			}
		}

		/// <summary>
		/// The order number can be left only after a provider code exists. An empty order number
		/// shows a message and holds focus in the field.
		/// </summary>
		private void txtNumeroPedido_Validating(object sender, CancelEventArgs e)
		{
			if (this.txtCodigoProveedor.Value == DBNull.Value)
			{
				MessageBox.Show("Debe ingresar un codigo de proveedor!");
				e.Cancel = false;
				this.txtCodigoProveedor.Focus();
			}
			else if (this.txtNumeroPedido.Value != DBNull.Value && this.txtNumeroPedido.Value != null)
			{
				e.Cancel = false;
			}
			else
			{
				MessageBox.Show("Debe ingresar un numero de pedido!");
				e.Cancel = true;
			}
		}

		private void txtCantidadMesesPromedio_Enter(object sender, EventArgs e)
		{
			((Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender).SelectAll();
		}

		/// <summary>
		/// On entering the grid, the first row's pedido_total cell becomes active so that typing
		/// starts at the total quantity. An empty grid is left untouched.
		/// </summary>
		private void grdDetalle_Enter(object sender, EventArgs e)
		{
			if (this.grdDetalle.Rows.Count > 0)
			{
				this.grdDetalle.ActiveRow = this.grdDetalle.Rows[0];
				this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["pedido_total"];
				this.grdDetalle.PerformAction(UltraGridAction.AboveCell);
			}
		}

		private void txtNumeroPedido_Enter(object sender, EventArgs e)
		{
			((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).SelectAll();
		}

		/// <summary>
		/// Provider, order number and at least one grid row are checked in that order, and each
		/// failure shows its own message.
		/// </summary>
		private void cmdGuardar_Click(object sender, EventArgs e)
		{
			if (this.txtCodigoProveedor.Value != DBNull.Value && this.txtCodigoProveedor.Value != null)
			{
				if (this.txtNumeroPedido.Value != DBNull.Value && this.txtNumeroPedido.Value != null)
				{
					if (this.grdDetalle.Rows.Count > 0)
					{
						// The four quantity columns are listed in this order: the total, then
						// branches 01, 04 and 05. GuardarPedidos and BorrarPedidos create or look
						// up one order per entry.
						ArrayList arrayList = new ArrayList();
						arrayList.Add(this.grdDetalle.DisplayLayout.Bands[0].Columns["pedido_total"]);
						arrayList.Add(this.grdDetalle.DisplayLayout.Bands[0].Columns["p01"]);
						arrayList.Add(this.grdDetalle.DisplayLayout.Bands[0].Columns["p04"]);
						arrayList.Add(this.grdDetalle.DisplayLayout.Bands[0].Columns["p05"]);
						// In insert mode, at least one positive quantity and a Yes answer are
						// required. The whole save is committed or rolled back as one transaction.
						// On failure, the message, source and stack trace are shown together.
						if (this.uOpcion.Value.ToString() == "Insert")
						{
							if (!this.UsuarioSolicitoAlgunProducto(arrayList))
							{
								MessageBox.Show("Debe de pedir al menos un producto!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								return;
							}
							if (MessageBox.Show("Esta seguro de Generar los Pedidos?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
							{
								return;
							}
							PgSqlTransaction pgSqlTransaction = this.psConnection.BeginTransaction();
							try
							{
								this.GuardarPedidos(pgSqlTransaction, arrayList);
								pgSqlTransaction.Commit();
								MessageBox.Show("Pedidos Creados Satisfactoriamente!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								this.cmdNuevo_Click(this, EventArgs.Empty);
							}
							catch (Exception exception)
							{
								pgSqlTransaction.Rollback();
								MessageBox.Show(string.Concat(new string[]
								{
									exception.Message,
									exception.Source,
									exception.StackTrace
								}));
								return;
							}
						}
						// Update mode deletes the existing orders and writes them again from the
						// grid in the same transaction, so a failure part way restores the
						// previous orders.
						if (this.uOpcion.Value.ToString() == "Update" && MessageBox.Show("Esta seguro de Modificar los Pedidos?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							PgSqlTransaction pgSqlTransaction = this.psConnection.BeginTransaction();
							try
							{
								this.BorrarPedidos(pgSqlTransaction, arrayList);
								this.GuardarPedidos(pgSqlTransaction, arrayList);
								pgSqlTransaction.Commit();
								MessageBox.Show("Pedidos Modificados Satisfactoriamente!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								this.cmdNuevo_Click(this, EventArgs.Empty);
							}
							catch (Exception exception)
							{
								pgSqlTransaction.Rollback();
								MessageBox.Show(string.Concat(new string[]
								{
									exception.Message,
									exception.Source,
									exception.StackTrace
								}));
							}
						}
					}
					else
					{
						MessageBox.Show("No hay ninguna fila en el detalle!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				else
				{
					MessageBox.Show("El numero de pedido esta vacio!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			else
			{
				MessageBox.Show("El codigo de proveedor esta vacio!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Returns true at the first row where any of the cells named by the four list entries
		/// holds a value above zero. It returns false when no row does or when the grid has no
		/// rows.
		/// </summary>
		private bool UsuarioSolicitoAlgunProducto(ArrayList lista)
		{
			foreach (UltraGridRow ultraGridRow in this.grdDetalle.Rows)
			{
				if ((int)ultraGridRow.Cells[lista[0].ToString()].Value > 0 || (int)ultraGridRow.Cells[lista[1].ToString()].Value > 0 || (int)ultraGridRow.Cells[lista[2].ToString()].Value > 0 || (int)ultraGridRow.Cells[lista[3].ToString()].Value > 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Each listed column maps to one order. pedido_total maps to the order number itself. A
		/// branch column maps to the order number plus a dash and the branch code. Orders that are
		/// not found are skipped. Deleting one that is found and then failing to save it throws, so
		/// the caller rolls back.
		/// </summary>
		private void BorrarPedidos(PgSqlTransaction trans, ArrayList arreglo_)
		{
			string codigoSucursal = "";
			foreach (UltraGridColumn ultraGridColumn in arreglo_)
			{
				Pedido pedido = new Pedido(this.psConnection);
				if (ultraGridColumn.Key == "pedido_total")
				{
					pedido.RecuperarRegistro(this.txtCodigoProveedor.Value.ToString(), this.txtNumeroPedido.Value.ToString());
				}
				else
				{
					// Splitting the key on 'p' takes the part after the leading letter. For
					// example, "p04" gives "", "04", so order 123 becomes "123-04".
					codigoSucursal = ultraGridColumn.Key.Split(new char[]
					{
						'p'
					})[1];
					pedido.RecuperarRegistro(this.txtCodigoProveedor.Value.ToString(), this.txtNumeroPedido.Value.ToString() + "-" + codigoSucursal);
				}
				if (pedido.Recuperado)
				{
					pedido.BorrarRegistro();
					if (!pedido.SalvarBaseDatos(trans))
					{
						throw new GalnelinException("Error: No se pudo salvar el encabezado del pedido.");
					}
				}
			}
		}

		/// <summary>
		/// For each listed column, a new header and a collection of detail lines are built. The
		/// header is stamped with Tools.Now from the database and Estado "e". Only rows with a
		/// quantity above zero in that column become detail lines.
		/// </summary>
		private void GuardarPedidos(PgSqlTransaction trans, ArrayList arreglo_)
		{
			string codigoSucursal = "";
			foreach (UltraGridColumn ultraGridColumn in arreglo_)
			{
				Pedido pedido = new Pedido(this.psConnection);
				PedidoDetalleCollection pedidoDetalleCollection = new PedidoDetalleCollection(this.psConnection);
				if (ultraGridColumn.Key == "pedido_total")
				{
					pedido.AgregarRegistro(this.txtCodigoProveedor.Value.ToString(), this.txtNumeroPedido.Value.ToString());
				}
				else
				{
					// codigoSucursal is set again for every branch column before use, so the value
					// left from the previous column never reaches a detail line.
					codigoSucursal = ultraGridColumn.Key.Split(new char[]
					{
						'p'
					})[1];
					pedido.AgregarRegistro(this.txtCodigoProveedor.Value.ToString(), this.txtNumeroPedido.Value.ToString() + "-" + codigoSucursal);
				}
				pedido.Fecha = Tools.Now(this.psConnection);
				pedido.Estado = "e";
				foreach (UltraGridRow ultraGridRow in this.grdDetalle.Rows)
				{
					// Convert.ToInt32 accepts the cell value whether it arrives as a number or as
					// text, and CellChange has already replaced unparsable entries with 0.
					if (Convert.ToInt32(ultraGridRow.Cells[ultraGridColumn.Key].Value) > 0)
					{
						PedidoDetalle pedidoDetalle = new PedidoDetalle(this.psConnection);
						if (ultraGridColumn.Key == "pedido_total")
						{
							pedidoDetalle.AgregarRegistro(this.txtCodigoProveedor.Value.ToString(), this.txtNumeroPedido.Value.ToString());
						}
						else
						{
							pedidoDetalle.AgregarRegistro(this.txtCodigoProveedor.Value.ToString(), this.txtNumeroPedido.Value.ToString() + "-" + codigoSucursal);
						}
						pedidoDetalle.OperacionSql = Tools.OperacionSql.Insert;
						pedidoDetalle.CodigoProducto = ultraGridRow.Cells["codigoproducto"].Value.ToString();
						pedidoDetalle.CantidadPedido = Convert.ToInt32(ultraGridRow.Cells[ultraGridColumn.Key].Value);
						pedidoDetalle.Oem = ultraGridRow.Cells["oem"].Value.ToString();
						pedidoDetalle.Descripcion = ultraGridRow.Cells["descripcion"].Value.ToString();
						pedidoDetalleCollection.Add(pedidoDetalle);
					}
				}
				// A column with no positive quantities writes nothing, so no empty order header is
				// created for it. A header or detail save that returns false throws, which makes
				// the caller roll back.
				if (pedidoDetalleCollection.Count > 0)
				{
					if (pedido.SalvarBaseDatos(trans))
					{
						if (!pedidoDetalleCollection.SalvarBaseDatos())
						{
							throw new GalnelinException("Error: No se pudo salvar el detalle del pedido");
						}
					}
					else
					{
						throw new GalnelinException("Error: No se pudo salvar el encabezado del pedido");
					}
				}
			}
		}

		/// <summary>
		/// The button text follows the mode: "Guardar" when inserting and "Modificar" when
		/// updating. Any other value leaves the text unchanged.
		/// </summary>
		private void uOpcion_ValueChanged(object sender, EventArgs e)
		{
			if (this.uOpcion.Value.ToString() == "Insert")
			{
				this.cmdGuardar.Text = "Guardar";
			}
			else if (this.uOpcion.Value.ToString() == "Update")
			{
				this.cmdGuardar.Text = "Modificar";
			}
		}

		/// <summary>
		/// Enter moves from the adjustment number to the branch field and then to the button that
		/// creates the inventory count.
		/// </summary>
		private void txtNumeroAjuste_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.txtSucursal.Focus();
			}
		}

		private void txtSucursal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.cmdGenerarAjustes.Focus();
			}
		}

		/// <summary>
		/// A provider code and at least one grid row are needed before asking for confirmation. The
		/// count is created inside one transaction that is rolled back on any exception, and on
		/// success the form is cleared through cmdNuevo_Click.
		/// </summary>
		private void cmdGenerarAjustes_Click(object sender, EventArgs e)
		{
			if (this.txtCodigoProveedor.Value != DBNull.Value && this.txtCodigoProveedor.Value != null)
			{
				if (this.grdDetalle.Rows.Count <= 0)
				{
					MessageBox.Show("No hay ninguna fila en el detalle!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else if (MessageBox.Show("Esta seguro de Generar la Toma de Inventario?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					PgSqlTransaction pgSqlTransaction = this.psConnection.BeginTransaction();
					try
					{
						this.GenerarTomaInventario(pgSqlTransaction);
						pgSqlTransaction.Commit();
						MessageBox.Show("Toma de Inventario Creados Satisfactoriamente!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.cmdNuevo_Click(this, EventArgs.Empty);
					}
					catch (Exception exception)
					{
						pgSqlTransaction.Rollback();
						MessageBox.Show(string.Concat(new string[]
						{
							exception.Message,
							exception.Source,
							exception.StackTrace
						}));
					}
				}
			}
			else
			{
				MessageBox.Show("El codigo de proveedor esta vacio!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// The header is saved first through the given transaction, then its lines are filled by
		/// GuardarTomaInventario. A failed header save throws so that cmdGenerarAjustes rolls back.
		/// </summary>
		private void GenerarTomaInventario(PgSqlTransaction trans)
		{
			// An empty adjustment number is refused before anything is written or opened.
			if (this.txtNumeroAjuste.Text != "")
			{
				// The branch code typed in txtSucursal is passed both to the constructor and as
				// the second key next to the adjustment number.
				TomaInventario tomaInventario = new TomaInventario(this.psConnection, this.txtSucursal.Value.ToString());
				tomaInventario.AgregarRegistro(this.txtNumeroAjuste.Text, this.txtSucursal.Value.ToString());
				tomaInventario.Fecha = Tools.Now(this.psConnection);
				tomaInventario.CodigoProducto = "";
				tomaInventario.CodigoProductoFin = "";
				if (!tomaInventario.SalvarBaseDatos(trans, ""))
				{
					throw new Exception("Error no se pudo guardar!");
				}
				// The detail is produced by a database function from the provider and period on
				// screen, not from the grid rows.
				this.GuardarTomaInventario();
				AlertasSistema.Exclamation("Se ha creado la Toma de Inventario con codigo: " + this.txtNumeroAjuste.Text + "\nA continuacion se procedera con la impresion del reporte!");
				// The report viewer is opened as a sibling window inside the same MDI parent, for
				// the adjustment number and branch just created.
				new frmReporteador(new rptTomaInventario(this.psConnection, this.txtNumeroAjuste.Text, this.txtSucursal.Value.ToString()))
				{
					MdiParent = base.MdiParent
				}.Show();
			}
			else
			{
				throw new Exception("Debe ingresar un numero de ajuste!");
			}
		}

		/// <summary>
		/// The database function receives the count number, branch, provider and date range.
		/// ExecuteScalar runs it, and its single result is not read.
		/// </summary>
		private void GuardarTomaInventario()
		{
			PgSqlCommand pgSqlCommand = new PgSqlCommand("select * from funciones.sp_insertar_tomainventario_de_pedidolocal(:numerotomainventario, :sucursal, :codigoproveedor, :desde, :hasta)", this.psConnection);
			pgSqlCommand.Parameters.Add("numerotomainventario", PgSqlType.VarChar).Value = this.txtNumeroAjuste.Value;
			pgSqlCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.txtSucursal.Value;
			pgSqlCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = this.txtCodigoProveedor.Value;
			pgSqlCommand.Parameters.Add("desde", PgSqlType.Date).Value = this.cmbDesde.Value;
			pgSqlCommand.Parameters.Add("hasta", PgSqlType.Date).Value = this.cmbHasta.Value;
			// The call runs on the shared connection, which at this point has the caller's open
			// transaction.
			pgSqlCommand.ExecuteScalar();
		}

		/// <summary>
		/// Each time the form is activated, focus returns to the provider code, the first field of
		/// the entry sequence.
		/// </summary>
		private void frmIngresoPedidosLocales_Activated(object sender, EventArgs e)
		{
			this.txtCodigoProveedor.Focus();
		}

		/// <summary>
		/// The components container owns the tooltip, so disposing it releases that too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a top panel with the order fields, a bottom panel with the save and
		/// count controls, and the grid filling the rest. The grid band holds sixteen columns in
		/// seven groups, matched by group id. Only p01, p04, p05 and pedido_total lack NoEdit,
		/// which makes them the only editable cells. The months editor accepts 0 to 100 and starts
		/// at 3. The hidden uOpcion offers "Insert" and "Update" and starts on the first.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance2_5 = new Infragistics.Win.Appearance();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Galnelin.Bodega.frmIngresoPedidosLocales));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto", 0, null, 1499079, 0, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem", 1, null, 1499079, 1, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 2, null, 1499079, 2, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta_promedio_mensual", 3, null, 1499080, 0, 0);
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario_total", 4, null, 1499081, 0, 0);
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("i01", 5, null, 1499083, 0, 0);
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("i04", 6, null, 1499084, 0, 0);
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("i05", 7, null, 1499085, 0, 0);
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("p01", 8, null, 1499083, 2, 0);
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("p04", 9, null, 1499084, 2, 0);
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("p05", 10, null, 1499085, 2, 0);
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("i00", 11, null, 1499082, 0, 0);
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedido_total", 12, null, 1499082, 1, 0);
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prom01", 13, null, 1499083, 1, 0);
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prom04", 14, null, 1499084, 1, 0);
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prom05", 15, null, 1499085, 1, 0);
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Producto", 1499079);
			Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Venta", 1499080);
			Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Inventario", 1499081);
			Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("BODEGA", 1499082);
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup5 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("CBA", 1499083);
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup6 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("SPS", 1499084);
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup7 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("TGA", 1499085);
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			this.panel1 = new Panel();
			this.uOpcion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.cmdCargarDatos = new Infragistics.Win.Misc.UltraButton();
			this.groupBox3 = new GroupBox();
			this.txtCantidadMesesPromedio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox2 = new GroupBox();
			this.cmbHasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.cmbDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox1 = new GroupBox();
			this.txtNumeroPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtNombreProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.panel3 = new Panel();
			this.cmdGenerarAjustes = new Infragistics.Win.Misc.UltraButton();
			this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNumeroAjuste = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
			this.panel2 = new Panel();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.Tips = new ToolTip(this.components);
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.uOpcion).BeginInit();
			this.groupBox3.SuspendLayout();
			((ISupportInitialize)this.txtCantidadMesesPromedio).BeginInit();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.cmbHasta).BeginInit();
			((ISupportInitialize)this.cmbDesde).BeginInit();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.txtNumeroPedido).BeginInit();
			((ISupportInitialize)this.txtNombreProveedor).BeginInit();
			((ISupportInitialize)this.txtCodigoProveedor).BeginInit();
			this.panel3.SuspendLayout();
			((ISupportInitialize)this.txtSucursal).BeginInit();
			((ISupportInitialize)this.txtNumeroAjuste).BeginInit();
			this.panel2.SuspendLayout();
			((ISupportInitialize)this.grdDetalle).BeginInit();
			base.SuspendLayout();
			this.panel1.BackColor = SystemColors.ControlDarkDark;
			this.panel1.Controls.Add(this.uOpcion);
			this.panel1.Controls.Add(this.cmdCargarDatos);
			this.panel1.Controls.Add(this.groupBox3);
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(936, 70);
			this.panel1.TabIndex = 0;
			appearance.ForeColor = Color.White;
			this.uOpcion.Appearance = appearance;
			this.uOpcion.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.uOpcion.CheckedIndex = 0;
			this.uOpcion.ItemAppearance = appearance2;
			valueListItem.DataValue = "Insert";
			valueListItem2.DataValue = "Update";
			this.uOpcion.Items.Add(valueListItem);
			this.uOpcion.Items.Add(valueListItem2);
			this.uOpcion.Location = new Point(606, 3);
			this.uOpcion.Name = "uOpcion";
			this.uOpcion.Size = new Size(103, 29);
			this.uOpcion.TabIndex = 12;
			this.uOpcion.Text = "Insert";
			this.uOpcion.Visible = false;
			this.uOpcion.ValueChanged += new EventHandler(this.uOpcion_ValueChanged);
			appearance2_5.BackColor = Color.White;
			appearance2_5.BackColor2 = SystemColors.Control;
			appearance2_5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2_5.Image = (Image)componentResourceManager.GetObject("appearance3.Image");
			this.cmdCargarDatos.Appearance = appearance2_5;
			this.cmdCargarDatos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005GroupBoxButton;
			this.cmdCargarDatos.Location = new Point(604, 32);
			this.cmdCargarDatos.Name = "cmdCargarDatos";
			this.cmdCargarDatos.Size = new Size(105, 35);
			this.cmdCargarDatos.SupportThemes = false;
			this.cmdCargarDatos.TabIndex = 0;
			this.cmdCargarDatos.Text = "Cargar Datos";
			this.cmdCargarDatos.Click += new EventHandler(this.cmdCargarDatos_Click);
			this.cmdCargarDatos.KeyDown += new KeyEventHandler(this.cmdCargarDatos_KeyDown);
			this.groupBox3.Controls.Add(this.txtCantidadMesesPromedio);
			this.groupBox3.Controls.Add(this.ultraLabel5);
			this.groupBox3.ForeColor = Color.White;
			this.groupBox3.Location = new Point(470, -1);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(130, 69);
			this.groupBox3.TabIndex = 10;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Promedio de Meses";
			this.txtCantidadMesesPromedio.Location = new Point(65, 40);
			this.txtCantidadMesesPromedio.MaxValue = 100;
			this.txtCantidadMesesPromedio.MinValue = 0;
			this.txtCantidadMesesPromedio.Name = "txtCantidadMesesPromedio";
			this.txtCantidadMesesPromedio.PromptChar = ' ';
			this.txtCantidadMesesPromedio.Size = new Size(56, 21);
			this.txtCantidadMesesPromedio.TabIndex = 0;
			this.txtCantidadMesesPromedio.Value = 3;
			this.txtCantidadMesesPromedio.Enter += new EventHandler(this.txtCantidadMesesPromedio_Enter);
			this.txtCantidadMesesPromedio.KeyDown += new KeyEventHandler(this.txtCantidadMesesPromedio_KeyDown);
			appearance3.ForeColor = Color.White;
			this.ultraLabel5.Appearance = appearance3;
			this.ultraLabel5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ultraLabel5.Location = new Point(6, 45);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new Size(115, 19);
			this.ultraLabel5.TabIndex = 1;
			this.ultraLabel5.Text = "Cantidad:";
			this.groupBox2.Controls.Add(this.cmbHasta);
			this.groupBox2.Controls.Add(this.cmbDesde);
			this.groupBox2.Controls.Add(this.ultraLabel2);
			this.groupBox2.Controls.Add(this.ultraLabel3);
			this.groupBox2.ForeColor = Color.White;
			this.groupBox2.Location = new Point(322, -1);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(146, 69);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Periodo";
			dateButton.Caption = "Today";
			dateButton2.Caption = "Today";
			this.cmbHasta.DateButtons.Add(dateButton);
			this.cmbHasta.DateButtons.Add(dateButton2);
			this.cmbHasta.Location = new Point(51, 39);
			this.cmbHasta.Name = "cmbHasta";
			this.cmbHasta.NonAutoSizeHeight = 21;
			this.cmbHasta.Size = new Size(88, 21);
			this.cmbHasta.TabIndex = 1;
			this.cmbHasta.KeyDown += new KeyEventHandler(this.cmbHasta_KeyDown);
			dateButton3.Caption = "Today";
			this.cmbDesde.DateButtons.Add(dateButton3);
			this.cmbDesde.Location = new Point(51, 16);
			this.cmbDesde.Name = "cmbDesde";
			this.cmbDesde.NonAutoSizeHeight = 21;
			this.cmbDesde.Size = new Size(88, 21);
			this.cmbDesde.TabIndex = 0;
			this.cmbDesde.KeyDown += new KeyEventHandler(this.cmbDesde_KeyDown);
			appearance4.ForeColor = Color.White;
			this.ultraLabel2.Appearance = appearance4;
			this.ultraLabel2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ultraLabel2.Location = new Point(6, 22);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new Size(115, 19);
			this.ultraLabel2.TabIndex = 1;
			this.ultraLabel2.Text = "Desde:";
			appearance5.ForeColor = Color.White;
			this.ultraLabel3.Appearance = appearance5;
			this.ultraLabel3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ultraLabel3.Location = new Point(6, 45);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new Size(115, 19);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "Hasta:";
			this.groupBox1.Controls.Add(this.txtNumeroPedido);
			this.groupBox1.Controls.Add(this.txtNombreProveedor);
			this.groupBox1.Controls.Add(this.txtCodigoProveedor);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.ultraLabel6);
			this.groupBox1.ForeColor = Color.White;
			this.groupBox1.Location = new Point(2, -1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(318, 69);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datos Pedido";
			this.txtNumeroPedido.AutoSize = true;
			this.txtNumeroPedido.Location = new Point(221, 17);
			this.txtNumeroPedido.Name = "txtNumeroPedido";
			this.txtNumeroPedido.Size = new Size(90, 21);
			this.txtNumeroPedido.TabIndex = 1;
			this.txtNumeroPedido.Validating += new CancelEventHandler(this.txtNumeroPedido_Validating);
			this.txtNumeroPedido.Enter += new EventHandler(this.txtNumeroPedido_Enter);
			this.txtNumeroPedido.KeyDown += new KeyEventHandler(this.txtNumeroPedido_KeyDown);
			this.txtNombreProveedor.AutoSize = true;
			this.txtNombreProveedor.Location = new Point(59, 40);
			this.txtNombreProveedor.Name = "txtNombreProveedor";
			this.txtNombreProveedor.ReadOnly = true;
			this.txtNombreProveedor.Size = new Size(252, 21);
			this.txtNombreProveedor.TabIndex = 2;
			this.txtCodigoProveedor.AutoSize = true;
			this.txtCodigoProveedor.Location = new Point(59, 17);
			this.txtCodigoProveedor.Name = "txtCodigoProveedor";
			this.txtCodigoProveedor.Size = new Size(62, 21);
			this.txtCodigoProveedor.TabIndex = 0;
			this.txtCodigoProveedor.Validating += new CancelEventHandler(this.txtCodigoProveedor_Validating);
			this.txtCodigoProveedor.KeyDown += new KeyEventHandler(this.txtCodigoProveedor_KeyDown);
			appearance6.ForeColor = Color.White;
			this.ultraLabel4.Appearance = appearance6;
			this.ultraLabel4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ultraLabel4.Location = new Point(6, 45);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new Size(131, 19);
			this.ultraLabel4.TabIndex = 6;
			this.ultraLabel4.Text = "Nombre:";
			appearance7.ForeColor = Color.White;
			this.ultraLabel1.Appearance = appearance7;
			this.ultraLabel1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ultraLabel1.Location = new Point(6, 23);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new Size(115, 19);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Prov.:";
			appearance8.ForeColor = Color.White;
			this.ultraLabel6.Appearance = appearance8;
			this.ultraLabel6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ultraLabel6.Location = new Point(127, 23);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new Size(143, 19);
			this.ultraLabel6.TabIndex = 8;
			this.ultraLabel6.Text = "Numero Pedido:";
			this.panel3.BackColor = SystemColors.ControlDarkDark;
			this.panel3.BorderStyle = BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.cmdGenerarAjustes);
			this.panel3.Controls.Add(this.txtSucursal);
			this.panel3.Controls.Add(this.ultraLabel8);
			this.panel3.Controls.Add(this.txtNumeroAjuste);
			this.panel3.Controls.Add(this.ultraLabel7);
			this.panel3.Controls.Add(this.cmdGuardar);
			this.panel3.Controls.Add(this.cmdNuevo);
			this.panel3.Controls.Add(this.cmdSalir);
			this.panel3.Dock = DockStyle.Bottom;
			this.panel3.Location = new Point(0, 504);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(936, 33);
			this.panel3.TabIndex = 2;
			appearance9.BackColor = Color.White;
			appearance9.BackColor2 = SystemColors.Control;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.Image = (Image)componentResourceManager.GetObject("appearance10.Image");
			this.cmdGenerarAjustes.Appearance = appearance9;
			this.cmdGenerarAjustes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005GroupBoxButton;
			this.cmdGenerarAjustes.Location = new Point(344, 1);
			this.cmdGenerarAjustes.Name = "cmdGenerarAjustes";
			this.cmdGenerarAjustes.Size = new Size(114, 31);
			this.cmdGenerarAjustes.SupportThemes = false;
			this.cmdGenerarAjustes.TabIndex = 3;
			this.cmdGenerarAjustes.Text = "Crear Toma Inv.";
			this.Tips.SetToolTip(this.cmdGenerarAjustes, "Click aqui para crear la toma de inventario.");
			this.cmdGenerarAjustes.Click += new EventHandler(this.cmdGenerarAjustes_Click);
			this.txtSucursal.AutoSize = true;
			this.txtSucursal.Location = new Point(274, 6);
			this.txtSucursal.Name = "txtSucursal";
			this.txtSucursal.Size = new Size(61, 21);
			this.txtSucursal.TabIndex = 5;
			this.Tips.SetToolTip(this.txtSucursal, "Sucursal en la que se hara el toma de inventario.");
			this.txtSucursal.KeyDown += new KeyEventHandler(this.txtSucursal_KeyDown);
			appearance10.ForeColor = Color.White;
			this.ultraLabel8.Appearance = appearance10;
			this.ultraLabel8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ultraLabel8.Location = new Point(215, 10);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new Size(143, 19);
			this.ultraLabel8.TabIndex = 10;
			this.ultraLabel8.Text = "Sucursal:";
			this.txtNumeroAjuste.AutoSize = true;
			this.txtNumeroAjuste.Location = new Point(109, 6);
			this.txtNumeroAjuste.Name = "txtNumeroAjuste";
			this.txtNumeroAjuste.Size = new Size(100, 21);
			this.txtNumeroAjuste.TabIndex = 4;
			this.txtNumeroAjuste.KeyDown += new KeyEventHandler(this.txtNumeroAjuste_KeyDown);
			appearance11.ForeColor = Color.White;
			this.ultraLabel7.Appearance = appearance11;
			this.ultraLabel7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ultraLabel7.Location = new Point(3, 10);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new Size(143, 19);
			this.ultraLabel7.TabIndex = 9;
			this.ultraLabel7.Text = "Numero de Ajuste:";
			appearance12.BackColor = Color.White;
			appearance12.BackColor2 = SystemColors.Control;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance12.Image = (Image)componentResourceManager.GetObject("appearance13.Image");
			this.cmdGuardar.Appearance = appearance12;
			this.cmdGuardar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005GroupBoxButton;
			this.cmdGuardar.Dock = DockStyle.Right;
			this.cmdGuardar.Location = new Point(607, 0);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new Size(109, 31);
			this.cmdGuardar.SupportThemes = false;
			this.cmdGuardar.TabIndex = 0;
			this.cmdGuardar.Text = "Guardar";
			this.Tips.SetToolTip(this.cmdGuardar, "Click aqui para Generar los pedidos y guardarlos.");
			this.cmdGuardar.Click += new EventHandler(this.cmdGuardar_Click);
			appearance13.BackColor = Color.White;
			appearance13.BackColor2 = SystemColors.Control;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance13.Image = (Image)componentResourceManager.GetObject("appearance14.Image");
			this.cmdNuevo.Appearance = appearance13;
			this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005GroupBoxButton;
			this.cmdNuevo.Dock = DockStyle.Right;
			this.cmdNuevo.Location = new Point(716, 0);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new Size(109, 31);
			this.cmdNuevo.SupportThemes = false;
			this.cmdNuevo.TabIndex = 1;
			this.cmdNuevo.Text = "Nuevo";
			this.Tips.SetToolTip(this.cmdNuevo, "Click aqui para limpiar el formulario.");
			this.cmdNuevo.Click += new EventHandler(this.cmdNuevo_Click);
			appearance14.BackColor = Color.White;
			appearance14.BackColor2 = SystemColors.Control;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.Image = (Image)componentResourceManager.GetObject("appearance15.Image");
			this.cmdSalir.Appearance = appearance14;
			this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005GroupBoxButton;
			this.cmdSalir.Dock = DockStyle.Right;
			this.cmdSalir.Location = new Point(825, 0);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Size = new Size(109, 31);
			this.cmdSalir.SupportThemes = false;
			this.cmdSalir.TabIndex = 2;
			this.cmdSalir.Text = "Salir";
			this.Tips.SetToolTip(this.cmdSalir, "Click aqui para salir de este formulario.");
			this.cmdSalir.Click += new EventHandler(this.cmdSalir_Click);
			this.panel2.Controls.Add(this.grdDetalle);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(0, 70);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(936, 434);
			this.panel2.TabIndex = 3;
			appearance15.BackColor = Color.White;
			appearance15.BackColor2 = SystemColors.Control;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdDetalle.DisplayLayout.Appearance = appearance15;
			ultraGridColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn.Header.Caption = "Codigo Producto";
			ultraGridColumn.Width = 108;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.Caption = "Oem";
			ultraGridColumn2.Width = 82;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Header.Caption = "Descripcion";
			ultraGridColumn3.Width = 163;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance16.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn4.CellAppearance = appearance16;
			ultraGridColumn4.Header.Caption = "Total";
			ultraGridColumn4.Width = 50;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance17.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn5.CellAppearance = appearance17;
			ultraGridColumn5.Header.Caption = "Total";
			ultraGridColumn5.Width = 53;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance18.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn6.CellAppearance = appearance18;
			ultraGridColumn6.Header.Caption = "Inv.";
			ultraGridColumn6.Width = 40;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance19.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn7.CellAppearance = appearance19;
			ultraGridColumn7.Header.Caption = "Inv.";
			ultraGridColumn7.Width = 39;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance20.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn8.CellAppearance = appearance20;
			ultraGridColumn8.Header.Caption = "Inv.";
			ultraGridColumn8.Width = 41;
			appearance21.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn9.CellAppearance = appearance21;
			ultraGridColumn9.Header.Caption = "Ped.";
			ultraGridColumn9.Width = 45;
			appearance22.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn10.CellAppearance = appearance22;
			ultraGridColumn10.Header.Caption = "Ped.";
			ultraGridColumn10.Width = 41;
			appearance23.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn11.CellAppearance = appearance23;
			ultraGridColumn11.Header.Caption = "Ped.";
			ultraGridColumn11.Width = 37;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance24.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn12.CellAppearance = appearance24;
			ultraGridColumn12.Header.Caption = "Inv.";
			ultraGridColumn12.Width = 36;
			appearance25.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn13.CellAppearance = appearance25;
			ultraGridColumn13.Header.Caption = "Ped.";
			ultraGridColumn13.Width = 43;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance26.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn14.CellAppearance = appearance26;
			ultraGridColumn14.Header.Caption = "Prom.";
			ultraGridColumn14.Width = 41;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance27.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn15.CellAppearance = appearance27;
			ultraGridColumn15.Header.Caption = "Prom.";
			ultraGridColumn15.Width = 38;
			ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance28.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn16.CellAppearance = appearance28;
			ultraGridColumn16.Header.Caption = "Prom";
			ultraGridColumn16.Width = 42;
			ultraGridBand.Columns.Add(ultraGridColumn);
			ultraGridBand.Columns.Add(ultraGridColumn2);
			ultraGridBand.Columns.Add(ultraGridColumn3);
			ultraGridBand.Columns.Add(ultraGridColumn4);
			ultraGridBand.Columns.Add(ultraGridColumn5);
			ultraGridBand.Columns.Add(ultraGridColumn6);
			ultraGridBand.Columns.Add(ultraGridColumn7);
			ultraGridBand.Columns.Add(ultraGridColumn8);
			ultraGridBand.Columns.Add(ultraGridColumn9);
			ultraGridBand.Columns.Add(ultraGridColumn10);
			ultraGridBand.Columns.Add(ultraGridColumn11);
			ultraGridBand.Columns.Add(ultraGridColumn12);
			ultraGridBand.Columns.Add(ultraGridColumn13);
			ultraGridBand.Columns.Add(ultraGridColumn14);
			ultraGridBand.Columns.Add(ultraGridColumn15);
			ultraGridBand.Columns.Add(ultraGridColumn16);
			ultraGridGroup.Key = "Producto";
			ultraGridGroup2.Key = "Venta";
			ultraGridGroup3.Header.Caption = "Inv.";
			ultraGridGroup3.Key = "Inventario";
			appearance29.BackColor = Color.White;
			appearance29.BackColor2 = Color.FromArgb(192, 255, 192);
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraGridGroup4.CellAppearance = appearance29;
			ultraGridGroup4.Key = "BODEGA";
			appearance30.BackColor = Color.White;
			appearance30.BackColor2 = Color.FromArgb(255, 255, 192);
			appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraGridGroup5.CellAppearance = appearance30;
			ultraGridGroup5.Key = "CBA";
			appearance31.BackColor = Color.White;
			appearance31.BackColor2 = Color.FromArgb(255, 192, 192);
			appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraGridGroup6.CellAppearance = appearance31;
			ultraGridGroup6.Key = "SPS";
			appearance32.BackColor = Color.White;
			appearance32.BackColor2 = Color.FromArgb(255, 224, 192);
			appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraGridGroup7.CellAppearance = appearance32;
			ultraGridGroup7.Key = "TGA";
			ultraGridBand.Groups.Add(ultraGridGroup);
			ultraGridBand.Groups.Add(ultraGridGroup2);
			ultraGridBand.Groups.Add(ultraGridGroup3);
			ultraGridBand.Groups.Add(ultraGridGroup4);
			ultraGridBand.Groups.Add(ultraGridGroup5);
			ultraGridBand.Groups.Add(ultraGridGroup6);
			ultraGridBand.Groups.Add(ultraGridGroup7);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand);
			appearance33.BackColor = Color.White;
			appearance33.BackColor2 = Color.White;
			appearance33.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			appearance33.ForeColor = Color.Black;
			this.grdDetalle.DisplayLayout.Override.ActiveCellAppearance = appearance33;
			appearance34.BackColor = SystemColors.Highlight;
			appearance34.BackColor2 = SystemColors.Highlight;
			appearance34.ForeColor = Color.White;
			this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance34;
			this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdDetalle.Dock = DockStyle.Fill;
			this.grdDetalle.Location = new Point(0, 0);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new Size(936, 434);
			this.grdDetalle.TabIndex = 0;
			this.grdDetalle.Text = "Detalle";
			this.grdDetalle.Enter += new EventHandler(this.grdDetalle_Enter);
			this.grdDetalle.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_CellChange);
			this.grdDetalle.KeyDown += new KeyEventHandler(this.grdDetalle_KeyDown);
			this.grdDetalle.AfterCellActivate += new EventHandler(this.grdDetalle_AfterCellActivate);
			this.Tips.IsBalloon = true;
			this.Tips.ToolTipIcon = ToolTipIcon.Info;
			this.Tips.ToolTipTitle = "GALNELIN";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(936, 537);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel3);
			base.Controls.Add(this.panel1);
			base.Name = "frmIngresoPedidosLocales";
			this.Text = "Ingreso y Mantenimiento de Pedidos Locales";
			base.Activated += new EventHandler(this.frmIngresoPedidosLocales_Activated);
			base.FormClosing += new FormClosingEventHandler(this.frmIngresoPedidosLocales_FormClosing);
			this.panel1.ResumeLayout(false);
			((ISupportInitialize)this.uOpcion).EndInit();
			this.groupBox3.ResumeLayout(false);
			((ISupportInitialize)this.txtCantidadMesesPromedio).EndInit();
			this.groupBox2.ResumeLayout(false);
			((ISupportInitialize)this.cmbHasta).EndInit();
			((ISupportInitialize)this.cmbDesde).EndInit();
			this.groupBox1.ResumeLayout(false);
			((ISupportInitialize)this.txtNumeroPedido).EndInit();
			((ISupportInitialize)this.txtNombreProveedor).EndInit();
			((ISupportInitialize)this.txtCodigoProveedor).EndInit();
			this.panel3.ResumeLayout(false);
			((ISupportInitialize)this.txtSucursal).EndInit();
			((ISupportInitialize)this.txtNumeroAjuste).EndInit();
			this.panel2.ResumeLayout(false);
			((ISupportInitialize)this.grdDetalle).EndInit();
			base.ResumeLayout(false);
		}
	}
}
