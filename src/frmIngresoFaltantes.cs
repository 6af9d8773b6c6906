/*
 * A Windows Forms dialog that records one shortage to send for a product at a branch whose type is
 * "B". Either constructor loads the branch record, closes the form for any other branch type, and
 * prepares a FaltanteEnviar bound to the shared connection. Leaving the product code field reads
 * the inventory row, shows its quantity, locks the code and calls AgregarRegistro. Saving copies
 * the fields into the FaltanteEnviar and writes it inside a database transaction, then commits or
 * rolls back both. KeyPreview lets the form catch F8, F9 and F12 from any field, while Enter moves
 * focus from code to quantity to destination to save.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core;

namespace Galnelin.Bodega {
	public class frmIngresoFaltantes : System.Windows.Forms.Form {
		#region Private Members
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDestino;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtInventario;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private System.ComponentModel.IContainer components;
		private PgSqlConnection pscConnection;

		private string	         sSucursal;
		/// <summary>
		/// Loaded with the form's own branch at construction, then reloaded with each destination
		/// typed, so after a destination lookup it holds that branch, not the form's.
		/// </summary>
		private Sucursal         soSucursal;
		private Inventario       iInventario;
		private FaltanteEnviar   feFaltante;
		private ConnectionPool   cpPool;
		/// <summary>
		/// True only when the connection came from the pool, so Dispose returns it there; a
		/// connection handed in by the caller is left to the caller.
		/// </summary>
		private bool             usandoPool;
		#endregion

		public frmIngresoFaltantes(string pConnectionString, string pSucursal) {
			InitializeComponent();

			cpPool = ConnectionPool.InstanceOf(pConnectionString);
			this.pscConnection = cpPool.Open();
			this.usandoPool = true;

			this.sSucursal = pSucursal;

			soSucursal = new Sucursal(this.pscConnection);
			if(!soSucursal.RecuperarRegistro(pSucursal)) {
				AlertasSistema.Error("No se pudo recuperar la sucursal.\n" + soSucursal.Message);
				// Close does not leave the constructor, so it returns right after a failed
				// check.
				Close();
				return;
			}
			// Any type other than "B" closes the form before feFaltante is created, so feFaltante
			// stays null on that path.
			if(soSucursal.Tipo != "B") {
				AlertasSistema.Error("Los faltantes de enviar deben ser ingresados en Bodega.");
				Close();
				return;
			}
          
			this.feFaltante = new FaltanteEnviar(this.pscConnection);
			
			this.txtCodigoProducto.Focus();
		}

		/// <summary>
		/// Uses the caller's open connection instead of the pool, with the same branch checks as
		/// the other constructor.
		/// </summary>
		public frmIngresoFaltantes(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal) {
			InitializeComponent();
			this.pscConnection = pConnection;
			this.usandoPool = false;

			this.sSucursal = pSucursal;

			soSucursal = new Sucursal(this.pscConnection);
			if(!soSucursal.RecuperarRegistro(pSucursal)) {
				AlertasSistema.Error("No se pudo recuperar la sucursal.\n" + soSucursal.Message);
				Close();
				return;
			}
			if(soSucursal.Tipo != "B") {
				AlertasSistema.Error("Los faltantes de enviar deben ser ingresados en Bodega.");
				Close();
				return;
			}
          
			this.feFaltante = new FaltanteEnviar(this.pscConnection);
			
			this.txtCodigoProducto.Focus();
		}
          
		#region Release resources.
		protected override void Dispose(bool disposing) {
			// The pooled connection is handed back whether or not disposing is true, before the
			// components are released.
			if(this.usandoPool) {
				this.cpPool.Close(this.pscConnection);
				this.pscConnection = null;
			}
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region  Windows Form Designer generated code 
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIngresoFaltantes));
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtInventario = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDestino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtInventario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestino)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtInventario);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.cmdGuardar);
			this.groupBox1.Controls.Add(this.cmdCerrar);
			this.groupBox1.Controls.Add(this.cmdCancelar);
			this.groupBox1.Controls.Add(this.txtDescripcion);
			this.groupBox1.Controls.Add(this.txtDestino);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.txtCantidad);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.txtCodigoProducto);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(292, 182);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ingreso de Faltantes Enviar";
			// 
			// txtInventario
			// 
			appearance15.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtInventario.Appearance = appearance15;
			this.txtInventario.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtInventario.Enabled = false;
			this.txtInventario.FormatString = "#,##0";
			this.txtInventario.Location = new System.Drawing.Point(76, 52);
			this.txtInventario.Name = "txtInventario";
			this.txtInventario.ReadOnly = true;
			this.txtInventario.Size = new System.Drawing.Size(92, 22);
			this.txtInventario.TabIndex = 11;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(12, 56);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel4.TabIndex = 10;
			this.ultraLabel4.Text = "Inventario:";
			// 
			// cmdGuardar
			// 
			appearance12.Image = 2;
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdGuardar.Appearance = appearance12;
			this.cmdGuardar.ImageList = this.ilImages;
			this.cmdGuardar.Location = new System.Drawing.Point(100, 136);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(92, 40);
			this.cmdGuardar.TabIndex = 3;
			this.cmdGuardar.Text = "Guardar (F9)";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// cmdCerrar
			// 
			appearance14.Image = 0;
			appearance14.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdCerrar.Appearance = appearance14;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(192, 136);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 5;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdCancelar
			// 
			appearance13.Image = 1;
			appearance13.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdCancelar.Appearance = appearance13;
			this.cmdCancelar.ImageList = this.ilImages;
			this.cmdCancelar.Location = new System.Drawing.Point(8, 136);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(92, 40);
			this.cmdCancelar.TabIndex = 4;
			this.cmdCancelar.Text = "Nuevo (F8)";
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtDescripcion.Enabled = false;
			this.txtDescripcion.Location = new System.Drawing.Point(108, 108);
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.ReadOnly = true;
			this.txtDescripcion.Size = new System.Drawing.Size(112, 22);
			this.txtDescripcion.TabIndex = 6;
			// 
			// txtDestino
			// 
			this.txtDestino.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtDestino.Location = new System.Drawing.Point(76, 108);
			this.txtDestino.Name = "txtDestino";
			this.txtDestino.Size = new System.Drawing.Size(28, 22);
			this.txtDestino.TabIndex = 2;
			this.txtDestino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDestino_KeyDown);
			this.txtDestino.ValueChanged += new System.EventHandler(this.txtDestino_ValueChanged);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(12, 112);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(60, 16);
			this.ultraLabel3.TabIndex = 4;
			this.ultraLabel3.Text = "Destino:";
			// 
			// txtCantidad
			// 
			this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtCantidad.FormatString = "#,##0";
			this.txtCantidad.Location = new System.Drawing.Point(76, 80);
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(92, 22);
			this.txtCantidad.TabIndex = 1;
			this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(12, 84);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(60, 16);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Cantidad:";
			// 
			// txtCodigoProducto
			// 
			this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtCodigoProducto.Location = new System.Drawing.Point(76, 24);
			this.txtCodigoProducto.Name = "txtCodigoProducto";
			this.txtCodigoProducto.Size = new System.Drawing.Size(144, 22);
			this.txtCodigoProducto.TabIndex = 0;
			this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
			this.txtCodigoProducto.Leave += new System.EventHandler(this.txtCodigoProducto_Leave);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(12, 21);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(60, 28);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Código Producto:";
			// 
			// frmIngresoFaltantes
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(292, 182);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmIngresoFaltantes";
			this.Text = "Faltantes Enviar";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIngresoFaltantes_KeyDown);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtInventario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestino)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Private Methods
		private void txtCodigoProducto_Leave(object sender, System.EventArgs e) {
			if(this.txtCodigoProducto.Text != "") {
				iInventario = new Inventario(this.pscConnection);
				// A failed lookup resets the whole form through cmdCancelar_Click, which
				// re-enables and clears the code field.
				if(!iInventario.RecuperarRegistro(this.txtCodigoProducto.Text, sSucursal)) {
					AlertasSistema.Error("No se pudo recuperar el registro en inventario.\n" + this.iInventario.Message);
					cmdCancelar_Click(sender, e);
					return;
				}
				this.txtInventario.Value = iInventario.Cantidad;
				// A disabled code field marks that a product is loaded; the F9 handler relies on
				// this to decide whether to save.
				this.txtCodigoProducto.Enabled = false;
				this.feFaltante.AgregarRegistro(this.txtCodigoProducto.Text);
			}
		}

		private void txtDestino_ValueChanged(object sender, System.EventArgs e) {
			if(this.txtDestino.Text != "") {
				// A destination that is not found leaves the previous description in place.
				if(soSucursal.RecuperarRegistro(this.txtDestino.Text)) {
					this.txtDescripcion.Text = soSucursal.Descripcion;
				}
			}
		}

		private void cmdCancelar_Click(object sender, System.EventArgs e) {
			this.txtCodigoProducto.Enabled = true;
			this.txtCodigoProducto.Text = "";
			this.txtInventario.Value = 0;
			this.txtCantidad.Value = 0;
			this.txtDescripcion.Text = "";
			this.txtDestino.Text = "";
			this.txtCodigoProducto.Focus();
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e) {
			Close();
		}

		private void cmdGuardar_Click(object sender, System.EventArgs e) {
			this.feFaltante.CodigoProducto = this.txtCodigoProducto.Text;
			this.feFaltante.Destino = this.txtDestino.Text;
			this.feFaltante.Enviado = false;
			this.feFaltante.Cantidad = (int)this.txtCantidad.Value;
			this.feFaltante.Fecha = Galnelin.Core.Tools.Now(pscConnection);
			this.feFaltante.Sucursal = this.sSucursal;
			// The transaction opens only after every field is copied; on success both the database
			// and feFaltante commit, and the form is cleared for the next entry.
			PgSqlTransaction pstTransaccion = this.pscConnection.BeginTransaction();
			if(this.feFaltante.SalvarBaseDatos()) {
				pstTransaccion.Commit();
				this.feFaltante.Commit();
				AlertasSistema.Exclamation("Se ha registrado el Faltante de Enviar.");
				this.cmdCancelar_Click(sender, e);
			} else {
				pstTransaccion.Rollback();
				this.feFaltante.Rollback();
				AlertasSistema.Error("No se pudo guardar los cambios.\n"
					+ this.feFaltante.Message);
			}
		}

		private void frmIngresoFaltantes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			switch(e.KeyCode) {
				case Keys.F8:
					this.cmdCancelar_Click(sender, System.EventArgs.Empty);
					break;
				case Keys.F9:
					// Moving focus to the save button fires the code field's Leave handler, which
					// looks up the product.
					if(this.txtCodigoProducto.ContainsFocus && this.txtCodigoProducto.Text != "") {
						this.cmdGuardar.Focus();
						// If that lookup failed, the field was re-enabled and cleared, so nothing
						// is saved; after a successful lookup it is disabled and the save goes
						// ahead.
						if(this.txtCodigoProducto.Enabled) {
							break;
						}
					}
					this.cmdGuardar_Click(sender, System.EventArgs.Empty);
					break;
				case Keys.F12:
					this.cmdCerrar_Click(sender, System.EventArgs.Empty);
					break;
			}
		}

		private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if(e.KeyCode == Keys.Enter) {
				this.txtCantidad.Focus();
			}
		}

		private void txtCantidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if(e.KeyCode == Keys.Enter) {
				this.txtDestino.Focus();
			}
		}

		private void txtDestino_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if(e.KeyCode == Keys.Enter) {
				this.cmdGuardar.Focus();
			}
		}
		#endregion
	}
}
