/*
 * A Windows Forms screen that looks up a transfer by number, fills a bound grid with its packing
 * boxes from a PostgreSQL function, and prints one 4x6 label report per box. Pressing Enter checks
 * the transfer against this form's branch and stores its number in TransferenciaCargada. The
 * add-box and delete-box paths reuse that number: each runs a stored function inside a transaction
 * on the shared connection and then refills the grid. Printing walks the grid rows, fetches each
 * row's transfer again to get its destination, and sends each report to the printer named in the
 * app settings.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.Forms
{
	/// <summary>
	/// Impresion de etiquetas para las cajas de empaque de una transferencia.
	/// </summary>
	public class frmImprimirEtiquetaEmpaqueTransferencia : Form
	{
		#region Private Variable local

		/// <summary>
		/// Connection passed in by the caller and used by every query and transaction here; the
		/// form never opens, closes or disposes it.
		/// </summary>
		private PgSqlConnection psConnection;
		/// <summary>
		/// Branch code passed to each Transferencias lookup and to the new-box function, and
		/// compared trimmed against the transfer's branch.
		/// </summary>
		private string Sucursal;
		/// <summary>
		/// Number of the last transfer the Enter handler accepted; it stays unset until then, and a
		/// later rejected lookup leaves the previous value in place.
		/// </summary>
		private string TransferenciaCargada;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransferencia;
		private Label label1;
		private UltraGrid ultraGrid1;
		private Button cmdImprimirTodos;
		private Button cmdImprimir;
		private Button cmdCerrar;
		private PictureBox ptEncontrada;
		private dsEtiquetasCaja dsEtiquetasCaja1;
		private Button cmdAgregarCaja;

		#endregion

		#region constructors

		public frmImprimirEtiquetaEmpaqueTransferencia(PgSqlConnection pConnection, string pSucursal)
		{
			InitializeComponent();
			psConnection = pConnection;
			Sucursal = pSucursal;
		}

		#endregion

		#region Metodos

		private void CargarListaCajasTransferencia(string p_transferencia)
		{
			try
			{
				// Clearing first keeps boxes from a previously loaded transfer from mixing with
				// the new rows.
				dsEtiquetasCaja1.etiquetas.Clear();
				PgSqlCommand cmd = new PgSqlCommand("select * from pocketpc.ft_cajas_transferencia(:p_transferencia);", psConnection);
				cmd.Parameters.Add("p_transferencia", PgSqlType.VarChar).Value = p_transferencia;
				PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmd);
				adapter.Fill(dsEtiquetasCaja1.etiquetas);
				// Resets every seleccionar checkbox after the fill, so individual printing starts
				// with nothing selected.
				foreach (UltraGridRow row in ultraGrid1.Rows)
				{
					row.Cells["seleccionar"].Value = false;
				}
			}
			catch (Exception ex)
			{
				global::Core.Clases.CajaDialogo.CajaDialogo.Error(ex.Message);
			}
		}

		/// <summary>
		/// Returns true only after the delete function's transaction commits; on failure it rolls
		/// back, shows the error and returns false. The grid handler reloads only on true.
		/// </summary>
		private bool EliminarCajaTransferencia(string codigocaja)
		{
			PgSqlTransaction transaccion = psConnection.BeginTransaction();
			try
			{
				PgSqlCommand cmd = new PgSqlCommand("select * from pocketpc.sp_eliminar_caja_transferencia(:p_cajaid);", psConnection);
				cmd.Parameters.Add("p_cajaid", PgSqlType.VarChar).Value = codigocaja;
				cmd.ExecuteScalar();
				transaccion.Commit();
				return true;
			}
			catch (Exception ex)
			{
				transaccion.Rollback();
				global::Core.Clases.CajaDialogo.CajaDialogo.Error(ex.Message);
				return false;
			}
		}

		#endregion

		#region Eventos

		private void ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
		{
			// Any key other than Enter is ignored, so the lookup runs once per submitted number
			// rather than per keystroke.
			if (e.KeyCode != Keys.Return)
			{
				return;
			}

			if (txtNumeroTransferencia.Text == "")
			{
				ptEncontrada.Visible = false;
				global::Core.Clases.CajaDialogo.CajaDialogo.Information("Ingrese un numero de transferencia");
				txtNumeroTransferencia.Focus();
				return;
			}

			Galnelin.Core.Transferencias transferencia = new Galnelin.Core.Transferencias(psConnection, 2, Sucursal);
			if (!transferencia.RecuperarRegistro(txtNumeroTransferencia.Text.Trim(), Sucursal))
			{
				ptEncontrada.Visible = false;
				global::Core.Clases.CajaDialogo.CajaDialogo.Information("No se pudo recuperar la transferencia.");
				txtNumeroTransferencia.Focus();
				return;
			}

			// The transfer is accepted only when both branch codes match after trimming, so " 01"
			// and "01 " count as equal. Otherwise the check icon is hidden and the message shows
			// the transfer's destination.
			if (transferencia.Sucursal.Trim() == Sucursal.Trim())
			{
				ptEncontrada.Visible = true;
				TransferenciaCargada = transferencia.NumeroTransferencia;
				CargarListaCajasTransferencia(transferencia.NumeroTransferencia);
				return;
			}

			ptEncontrada.Visible = false;
			global::Core.Clases.CajaDialogo.CajaDialogo.Information("No se puede recibir esta transferencia en esta sucursal ya que su destino es la sucursal: " + transferencia.Destino);
			txtNumeroTransferencia.Focus();
		}

		private void cmdCerrar_Click(object sender, EventArgs e)
		{
			// Closes with Cancel as the dialog result.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cmdAgregarCaja_Click(object sender, EventArgs e)
		{
			if (global::Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea crear Nueva Caja?") != DialogResult.Yes)
			{
				return;
			}

			PgSqlTransaction transaccion = psConnection.BeginTransaction();
			try
			{
				PgSqlCommand cmd = new PgSqlCommand(@"select * from pocketpc.sp_insertar_nueva_caja_transferencia (
                                                                                                   :p_transferencia,
                                                                                                   :p_orden_caja,
                                                                                                   :p_sucursal);", psConnection);
				cmd.Parameters.Add("p_transferencia", PgSqlType.VarChar).Value = TransferenciaCargada;
				// The new box's order is the current grid row count plus one: with 3 boxes listed,
				// the new box gets order 4.
				cmd.Parameters.Add("p_orden_caja", PgSqlType.Int).Value = Convert.ToInt32(ultraGrid1.Rows.Count + 1);
				cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Sucursal;
				cmd.ExecuteScalar().ToString();
				transaccion.Commit();
				// Reloads the grid so the new box appears and all checkboxes are cleared again.
				CargarListaCajasTransferencia(TransferenciaCargada);
			}
			catch (Exception ex)
			{
				transaccion.Rollback();
				global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al crear la nueva caja.\n" + ex.Message);
			}
		}

		private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
		{
			// Only the eliminar button column reacts; other cell buttons are ignored.
			if (e.Cell.Column.Key != "eliminar")
			{
				return;
			}

			if (ultraGrid1.Rows.Count > 0)
			{
				string cajaid = e.Cell.Row.Cells["cajaid"].Value.ToString();
				// Builds the confirmation label as box id, dash, order: box C10 with order 2 reads
				// "C10-2".
				string descripcion = cajaid + "-" + e.Cell.Row.Cells["orden_numerico_caja"].Value.ToString();
				// The && short-circuits, so nothing is deleted when the user answers No, and the
				// grid reloads only after a successful delete.
				if (global::Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea eliminar la " + descripcion + "?") == DialogResult.Yes && EliminarCajaTransferencia(cajaid))
				{
					CargarListaCajasTransferencia(TransferenciaCargada);
				}
			}
			else
			{
				global::Core.Clases.CajaDialogo.CajaDialogo.Error("Debe tener seleccionada una caja");
			}
		}

		private void cmdImprimir_Click(object sender, EventArgs e)
		{
			bool impreso = false;
			if (global::Core.Clases.CajaDialogo.CajaDialogo.Question("Desea imprimir esta(s) etiqueta(s)?") != DialogResult.Yes)
			{
				return;
			}

			// Each row has its own try block, so an error on one box is shown and the loop moves
			// on to the next row.
			foreach (UltraGridRow row in ultraGrid1.Rows)
			{
				try
				{
					// Only rows whose seleccionar checkbox is ticked are printed.
					if (Convert.ToBoolean(row.Cells["seleccionar"].Value))
					{
						Galnelin.Core.Transferencias transferencia = new Galnelin.Core.Transferencias(psConnection, 2, Sucursal);
						if (transferencia.RecuperarRegistro(row.Cells["transferencia"].Value.ToString(), Sucursal))
						{
							// The report receives the row's transfer, box order and box id, plus
							// the destination read from the freshly fetched transfer.
							rptEmpaqueEtiquetasParaCajasNuevo reporte = new rptEmpaqueEtiquetasParaCajasNuevo(psConnection, row.Cells["transferencia"].Value.ToString(), row.Cells["orden_numerico_caja"].Value.ToString(), row.Cells["cajaid"].Value.ToString(), transferencia.Destino);
							reporte.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["ImpresoraEtiquetas4X6"].ToString();
							reporte.Run();
							GrapeCity.ActiveReports.PrintExtension.Print(reporte.Document, false, false);
							impreso = true;
						}
					}
				}
				catch (Exception ex)
				{
					global::Core.Clases.CajaDialogo.CajaDialogo.Error(ex.Message);
				}
			}

			// The success message appears if at least one label printed, even when other rows
			// failed.
			if (impreso)
			{
				global::Core.Clases.CajaDialogo.CajaDialogo.Information("Impresion exitosa!");
			}
		}

		private void cmdImprimirTodos_Click(object sender, EventArgs e)
		{
			bool impreso = false;
			if (global::Core.Clases.CajaDialogo.CajaDialogo.Question("Desea imprimir esta(s) etiqueta(s)?") != DialogResult.Yes)
			{
				return;
			}

			// Same flow as individual printing, but every grid row is printed whether or not its
			// checkbox is ticked.
			foreach (UltraGridRow row in ultraGrid1.Rows)
			{
				try
				{
					Galnelin.Core.Transferencias transferencia = new Galnelin.Core.Transferencias(psConnection, 2, Sucursal);
					if (transferencia.RecuperarRegistro(row.Cells["transferencia"].Value.ToString(), Sucursal))
					{
						rptEmpaqueEtiquetasParaCajasNuevo reporte = new rptEmpaqueEtiquetasParaCajasNuevo(psConnection, row.Cells["transferencia"].Value.ToString(), row.Cells["orden_numerico_caja"].Value.ToString(), row.Cells["cajaid"].Value.ToString(), transferencia.Destino);
						reporte.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["ImpresoraEtiquetas4X6"];
						reporte.Run();
						GrapeCity.ActiveReports.PrintExtension.Print(reporte.Document, false, false);
						impreso = true;
					}
				}
				catch (Exception ex)
				{
					global::Core.Clases.CajaDialogo.CajaDialogo.Error(ex.Message);
				}
			}

			if (impreso)
			{
				global::Core.Clases.CajaDialogo.CajaDialogo.Information("Impresion Exitosa!");
			}
		}

		#endregion

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid binds to the etiquetas table, and its column keys cajaid, orden_numerico_caja,
		/// transferencia (hidden), seleccionar (checkbox) and eliminar (button) are the names the
		/// handlers read from each row.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearanceLabel = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceTexto = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceGrid = new Infragistics.Win.Appearance();
			UltraGridBand bandEtiquetas = new UltraGridBand("etiquetas", -1);
			UltraGridColumn colCajaid = new UltraGridColumn("cajaid");
			UltraGridColumn colOrden = new UltraGridColumn("orden_numerico_caja");
			Infragistics.Win.Appearance appearanceOrden = new Infragistics.Win.Appearance();
			UltraGridColumn colTransferencia = new UltraGridColumn("transferencia");
			UltraGridColumn colSeleccionar = new UltraGridColumn("seleccionar");
			UltraGridColumn colEliminar = new UltraGridColumn("eliminar");
			Infragistics.Win.Appearance appearanceEliminar = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImprimirEtiquetaEmpaqueTransferencia));
			Infragistics.Win.Appearance appearanceBotonEliminar = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceGroupByBox = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceBandLabel = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearancePrompt = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceActiveCell = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceActiveRow = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceCell = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceGroupByRow = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceTemplateAddRow = new Infragistics.Win.Appearance();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNumeroTransferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdImprimirTodos = new System.Windows.Forms.Button();
			this.cmdImprimir = new System.Windows.Forms.Button();
			this.cmdCerrar = new System.Windows.Forms.Button();
			this.ptEncontrada = new System.Windows.Forms.PictureBox();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsEtiquetasCaja1 = new dsEtiquetasCaja();
			this.cmdAgregarCaja = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptEncontrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsEtiquetasCaja1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			appearanceLabel.FontData.SizeInPoints = 12F;
			appearanceLabel.FontData.StrikeoutAsString = "False";
			this.ultraLabel1.Appearance = appearanceLabel;
			this.ultraLabel1.Location = new System.Drawing.Point(11, 43);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(131, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "# Transferencia:";
			// 
			// txtNumeroTransferencia
			// 
			appearanceTexto.FontData.SizeInPoints = 12F;
			this.txtNumeroTransferencia.Appearance = appearanceTexto;
			this.txtNumeroTransferencia.Location = new System.Drawing.Point(133, 39);
			this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
			this.txtNumeroTransferencia.Size = new System.Drawing.Size(147, 28);
			this.txtNumeroTransferencia.TabIndex = 1;
			this.txtNumeroTransferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(11, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(364, 27);
			this.label1.TabIndex = 3;
			this.label1.Text = "Etiquetas para cajas de Transferencias";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cmdImprimirTodos
			// 
			this.cmdImprimirTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdImprimirTodos.Location = new System.Drawing.Point(14, 357);
			this.cmdImprimirTodos.Name = "cmdImprimirTodos";
			this.cmdImprimirTodos.Size = new System.Drawing.Size(115, 31);
			this.cmdImprimirTodos.TabIndex = 6;
			this.cmdImprimirTodos.Text = "Imprimir Todas";
			this.cmdImprimirTodos.UseVisualStyleBackColor = true;
			this.cmdImprimirTodos.Click += new System.EventHandler(this.cmdImprimirTodos_Click);
			// 
			// cmdImprimir
			// 
			this.cmdImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdImprimir.Image = global::Galnelin.Bodega.Properties.Resources.printer;
			this.cmdImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdImprimir.Location = new System.Drawing.Point(135, 357);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(115, 31);
			this.cmdImprimir.TabIndex = 7;
			this.cmdImprimir.Text = "Imprimir";
			this.cmdImprimir.UseVisualStyleBackColor = true;
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// cmdCerrar
			// 
			this.cmdCerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCerrar.Image = global::Galnelin.Bodega.Properties.Resources.door_out;
			this.cmdCerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCerrar.Location = new System.Drawing.Point(256, 357);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(115, 31);
			this.cmdCerrar.TabIndex = 8;
			this.cmdCerrar.Text = "Cerrar";
			this.cmdCerrar.UseVisualStyleBackColor = true;
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// ptEncontrada
			// 
			this.ptEncontrada.Image = global::Galnelin.Bodega.Properties.Resources.accept;
			this.ptEncontrada.Location = new System.Drawing.Point(286, 39);
			this.ptEncontrada.Name = "ptEncontrada";
			this.ptEncontrada.Size = new System.Drawing.Size(31, 28);
			this.ptEncontrada.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.ptEncontrada.TabIndex = 9;
			this.ptEncontrada.TabStop = false;
			this.ptEncontrada.Visible = false;
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.DataMember = "etiquetas";
			this.ultraGrid1.DataSource = this.dsEtiquetasCaja1;
			appearanceGrid.BackColor = System.Drawing.SystemColors.Window;
			appearanceGrid.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraGrid1.DisplayLayout.Appearance = appearanceGrid;
			this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			colCajaid.Header.Caption = "Caja";
			colCajaid.Header.VisiblePosition = 2;
			colCajaid.Width = 160;
			appearanceOrden.TextHAlignAsString = "Right";
			colOrden.CellAppearance = appearanceOrden;
			colOrden.Header.Caption = "Orden";
			colOrden.Header.VisiblePosition = 1;
			colOrden.Width = 93;
			colTransferencia.Header.VisiblePosition = 3;
			colTransferencia.Hidden = true;
			colSeleccionar.Header.Caption = "Seleccionar";
			colSeleccionar.Header.VisiblePosition = 0;
			colSeleccionar.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			colSeleccionar.Width = 58;
			appearanceEliminar.Image = resources.GetObject("appearance4.Image");
			appearanceEliminar.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearanceEliminar.ImageVAlign = Infragistics.Win.VAlign.Middle;
			colEliminar.CellAppearance = appearanceEliminar;
			appearanceBotonEliminar.Image = global::Galnelin.Bodega.Properties.Resources.cancel;
			appearanceBotonEliminar.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearanceBotonEliminar.ImageVAlign = Infragistics.Win.VAlign.Middle;
			colEliminar.CellButtonAppearance = appearanceBotonEliminar;
			colEliminar.Header.Caption = "Eliminar";
			colEliminar.Header.VisiblePosition = 4;
			colEliminar.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			colEliminar.Width = 51;
			bandEtiquetas.Columns.AddRange(new object[] {
			colCajaid,
			colOrden,
			colTransferencia,
			colSeleccionar,
			colEliminar});
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(bandEtiquetas);
			this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearanceGroupByBox.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearanceGroupByBox.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearanceGroupByBox.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearanceGroupByBox.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearanceGroupByBox;
			appearanceBandLabel.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearanceBandLabel;
			this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearancePrompt.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearancePrompt.BackColor2 = System.Drawing.SystemColors.Control;
			appearancePrompt.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearancePrompt.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearancePrompt;
			this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			appearanceActiveCell.BackColor = System.Drawing.SystemColors.Window;
			appearanceActiveCell.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearanceActiveCell;
			appearanceActiveRow.BackColor = System.Drawing.SystemColors.Highlight;
			appearanceActiveRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearanceActiveRow;
			this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearanceCardArea.BackColor = System.Drawing.SystemColors.Window;
			this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
			appearanceCell.BorderColor = System.Drawing.Color.Silver;
			appearanceCell.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearanceCell;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
			appearanceGroupByRow.BackColor = System.Drawing.SystemColors.Control;
			appearanceGroupByRow.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearanceGroupByRow.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearanceGroupByRow.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearanceGroupByRow.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearanceGroupByRow;
			appearanceHeader.TextHAlignAsString = "Left";
			this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearanceRow.BackColor = System.Drawing.SystemColors.Window;
			appearanceRow.BorderColor = System.Drawing.Color.Silver;
			this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearanceRow;
			this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearanceTemplateAddRow.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearanceTemplateAddRow;
			this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraGrid1.Location = new System.Drawing.Point(11, 73);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(364, 278);
			this.ultraGrid1.TabIndex = 5;
			this.ultraGrid1.Text = "ultraGrid1";
			this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
			// 
			// dsEtiquetasCaja1
			// 
			this.dsEtiquetasCaja1.DataSetName = "dsEtiquetasCaja";
			this.dsEtiquetasCaja1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cmdAgregarCaja
			// 
			this.cmdAgregarCaja.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.cmdAgregarCaja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdAgregarCaja.Image = ((System.Drawing.Image)(resources.GetObject("cmdAgregarCaja.Image")));
			this.cmdAgregarCaja.Location = new System.Drawing.Point(324, 39);
			this.cmdAgregarCaja.Name = "cmdAgregarCaja";
			this.cmdAgregarCaja.Size = new System.Drawing.Size(51, 28);
			this.cmdAgregarCaja.TabIndex = 10;
			this.cmdAgregarCaja.UseVisualStyleBackColor = false;
			this.cmdAgregarCaja.Click += new System.EventHandler(this.cmdAgregarCaja_Click);
			// 
			// frmImprimirEtiquetaEmpaqueTransferencia
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(383, 390);
			this.Controls.Add(this.cmdAgregarCaja);
			this.Controls.Add(this.ptEncontrada);
			this.Controls.Add(this.cmdCerrar);
			this.Controls.Add(this.cmdImprimir);
			this.Controls.Add(this.cmdImprimirTodos);
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtNumeroTransferencia);
			this.Controls.Add(this.ultraLabel1);
			this.Name = "frmImprimirEtiquetaEmpaqueTransferencia";
			this.Text = "Imprimir Etiqueta Empaque Transferencia";
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptEncontrada)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsEtiquetasCaja1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
