/*
 * A Windows form that looks up one outgoing stock detail record by transaction number, lets the
 * user edit its exit number, product code and quantity, and then saves or deletes it. The
 * constructors set up one database connection that the detail record, branch and currency
 * converter all share. Pressing Enter on the transaction number loads the record into the fields.
 * Saving updates the record in place, unless the product changed: then it deletes the old record
 * and inserts a new one inside a single database transaction. Because KeyPreview is on, F9 to F12
 * reach the form's key handler, which calls the button handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dialogos = Infragistics.Win.SupportDialogs;
using Galnelin.Reportes;
using Galnelin.Core;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
	/// <summary>	
	/// Summary description for frmModificacionSalidas.
	/// </summary>
	public class frmModificacionSalidas : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroSalida;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCodigoProducto;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
		private Infragistics.Win.Misc.UltraButton cmdModificar;
		private Infragistics.Win.Misc.UltraButton cmdBorrar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;

		#region Variables de Tabla y Decalaradas
		/// <summary>
		/// The currently loaded detail record; every handler reads and writes through it, and a
		/// product change on save can replace it with a new instance.
		/// </summary>
		SalidasDetalle sdSalida;
		Sucursal soSucursal;	
		MonedaCambio mcCambio;
		string sSucursal;
		string strConn;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransaccion;
		private System.Windows.Forms.ImageList ilImages;
		private PgSqlConnection pscConnection;
		private ConnectionPool cpPool;
		/// <summary>
		/// True only when the connection came from the pool, so Dispose returns it there; a
		/// connection passed in by the caller is left for the caller to close.
		/// </summary>
		private bool usingPool;
		#endregion

		#region Constructores

		/// <summary>
		/// Opens a pooled connection. If the branch is not found, an error is shown but
		/// construction continues, and the currency converter is still built from the unloaded
		/// branch object.
		/// </summary>
		public frmModificacionSalidas(string sConnectionStr, string sucursal)
		{
			InitializeComponent();
			strConn = sConnectionStr;
			cpPool = ConnectionPool.InstanceOf(sConnectionStr);
			pscConnection = cpPool.Open();
			usingPool = true;
			
			sdSalida = new SalidasDetalle(pscConnection);
			sSucursal = sucursal;
			soSucursal = new Sucursal(pscConnection);	
			if( !soSucursal.RecuperarRegistro(sucursal) )
				AlertasSistema.Error(soSucursal.Message);
			mcCambio = new MonedaCambio(pscConnection,soSucursal);
		}

		/// <summary>
		/// Reuses the caller's connection instead of opening one from the pool.
		/// </summary>
		public frmModificacionSalidas(PgSqlConnection pConnection,string sucursal)
		{
			InitializeComponent();

			pscConnection = pConnection;
			usingPool = false;
			
			sdSalida = new SalidasDetalle(pscConnection);
			sSucursal = sucursal;
			soSucursal = new Sucursal(pscConnection);	
			if( !soSucursal.RecuperarRegistro(sucursal) )
				AlertasSistema.Error(soSucursal.Message);
			mcCambio = new MonedaCambio(pscConnection,soSucursal);
		}

		#endregion

		#region Destructor

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// This runs whether or not disposing is true, so the pooled connection is handed back
			// on both paths.
			if (usingPool)
			{
				cpPool.Close(pscConnection);
				pscConnection = null;
			}
		
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmModificacionSalidas));
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtNumeroTransaccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdModificar = new Infragistics.Win.Misc.UltraButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label4 = new System.Windows.Forms.Label();
			this.txtCodigoProducto = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtNumeroSalida = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransaccion)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroSalida)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "No. Transacción:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtNumeroTransaccion);
			this.groupBox1.Controls.Add(this.cmdNuevo);
			this.groupBox1.Controls.Add(this.cmdCancelar);
			this.groupBox1.Controls.Add(this.cmdBorrar);
			this.groupBox1.Controls.Add(this.cmdModificar);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
			this.groupBox1.Location = new System.Drawing.Point(4, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(500, 212);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Modificar Salida";
			// 
			// txtNumeroTransaccion
			// 
			this.txtNumeroTransaccion.AutoSize = false;
			this.txtNumeroTransaccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FixedSingle;
			this.txtNumeroTransaccion.Location = new System.Drawing.Point(116, 28);
			this.txtNumeroTransaccion.Name = "txtNumeroTransaccion";
			this.txtNumeroTransaccion.Size = new System.Drawing.Size(132, 20);
			this.txtNumeroTransaccion.TabIndex = 0;
			this.txtNumeroTransaccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTransaccion_KeyDown);
			// 
			// cmdNuevo
			// 
			appearance27.Image = 3;
			appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance27.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance27;
			this.cmdNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdNuevo.ImageList = this.ilImages;
			this.cmdNuevo.Location = new System.Drawing.Point(132, 164);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(88, 40);
			this.cmdNuevo.TabIndex = 4;
			this.cmdNuevo.Text = "Nuevo (F10)";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// ilImages
			// 
			this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// cmdCancelar
			// 
			appearance28.Image = 1;
			appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance28.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCancelar.Appearance = appearance28;
			this.cmdCancelar.ImageList = this.ilImages;
			this.cmdCancelar.Location = new System.Drawing.Point(408, 164);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(88, 40);
			this.cmdCancelar.TabIndex = 7;
			this.cmdCancelar.Text = "Cerrar (F12)";
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// cmdBorrar
			// 
			appearance29.Image = 2;
			appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance29.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdBorrar.Appearance = appearance29;
			this.cmdBorrar.ImageList = this.ilImages;
			this.cmdBorrar.Location = new System.Drawing.Point(316, 164);
			this.cmdBorrar.Name = "cmdBorrar";
			this.cmdBorrar.Size = new System.Drawing.Size(88, 40);
			this.cmdBorrar.TabIndex = 6;
			this.cmdBorrar.Text = "Borrar (F11)";
			this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
			// 
			// cmdModificar
			// 
			appearance30.Image = 0;
			appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance30.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdModificar.Appearance = appearance30;
			this.cmdModificar.ImageList = this.ilImages;
			this.cmdModificar.Location = new System.Drawing.Point(224, 164);
			this.cmdModificar.Name = "cmdModificar";
			this.cmdModificar.Size = new System.Drawing.Size(88, 40);
			this.cmdModificar.TabIndex = 5;
			this.cmdModificar.Text = "Guardar (F9)";
			this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtDescripcion);
			this.groupBox2.Controls.Add(this.txtCantidad);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.txtCodigoProducto);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.txtNumeroSalida);
			this.groupBox2.Location = new System.Drawing.Point(12, 60);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(472, 100);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Datos a Modificar";
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.AutoSize = false;
			this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FixedSingle;
			this.txtDescripcion.Location = new System.Drawing.Point(240, 44);
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new System.Drawing.Size(224, 20);
			this.txtDescripcion.TabIndex = 9;
			this.txtDescripcion.TabStop = false;
			// 
			// txtCantidad
			// 
			this.txtCantidad.AutoSize = false;
			this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FixedSingle;
			this.txtCantidad.Location = new System.Drawing.Point(104, 68);
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(132, 20);
			this.txtCantidad.TabIndex = 3;
			this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 72);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(92, 16);
			this.label4.TabIndex = 7;
			this.label4.Text = "Cantidad:";
			// 
			// txtCodigoProducto
			// 
			this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FixedSingle;
			this.txtCodigoProducto.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.AlphaNumeric;
			this.txtCodigoProducto.InputMask = "99-999999-9999aa";
			this.txtCodigoProducto.Location = new System.Drawing.Point(104, 44);
			this.txtCodigoProducto.Name = "txtCodigoProducto";
			this.txtCodigoProducto.Size = new System.Drawing.Size(132, 20);
			this.txtCodigoProducto.TabIndex = 2;
			this.txtCodigoProducto.Text = "--";
			this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
			this.txtCodigoProducto.Validated += new System.EventHandler(this.txtCodigoProducto_Validated);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Cod. Producto:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "No. Salida:";
			// 
			// txtNumeroSalida
			// 
			this.txtNumeroSalida.AutoSize = false;
			this.txtNumeroSalida.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FixedSingle;
			this.txtNumeroSalida.Location = new System.Drawing.Point(104, 20);
			this.txtNumeroSalida.Name = "txtNumeroSalida";
			this.txtNumeroSalida.Size = new System.Drawing.Size(132, 20);
			this.txtNumeroSalida.TabIndex = 1;
			this.txtNumeroSalida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroSalida_KeyDown);
			// 
			// frmModificacionSalidas
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(508, 222);
			this.Controls.Add(this.groupBox1);
			this.KeyPreview = true;
			this.Name = "frmModificacionSalidas";
			this.Text = "Mantenimiento Salidas";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmModificacionSalidas_KeyDown);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransaccion)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroSalida)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Botones

		private void cmdBorrar_Click(object sender, System.EventArgs e)
		{
			if ( AlertasSistema.Question("Esta seguro que desea eliminar el registro de Salidas.") == DialogResult.Yes )
			{		
				// Only marks the record for deletion; the delete is written by SalvarBaseDatos
				// under the transaction, and a failure undoes both the database work and the
				// object's in-memory state.
				sdSalida.BorrarRegistro();

				PgSqlTransaction tran = pscConnection.BeginTransaction();

				if (sdSalida.SalvarBaseDatos())
					tran.Commit();
				else 
				{
					tran.Rollback();
					sdSalida.Rollback();
					AlertasSistema.Error(sdSalida.Message);
				}
				
			}
		}

		private void cmdModificar_Click(object sender, System.EventArgs e)
		{
			//Empesamos la transaccion
			PgSqlTransaction tran = pscConnection.BeginTransaction();
			// Keeps the original object so the failure paths can restore it after sdSalida has
			// been replaced.
			SalidasDetalle sdAnterior = sdSalida;
			try
			{

			// sdSalida.Producto is reloaded whenever the code field is validated or Enter is
			// pressed in it, so a difference from the backup means the user picked another
			// product. In that case the record is deleted and a new one is inserted.
			if(sdSalida.Producto.CodigoProducto.Trim() != sdSalida.Backup.Producto.CodigoProducto.Trim())
			{
				sdSalida.BorrarRegistro();

				if(sdSalida.SalvarBaseDatos())
				{	
					// The new record reuses the typed exit number and the form's branch, and gets
					// its own transaction number, which is then shown in the field.
					sdSalida = new SalidasDetalle(pscConnection);
					sdSalida.AgregarRegistro(txtNumeroSalida.Text,sSucursal);

					sdSalida.Cantidad = (int)txtCantidad.Value;
				
					sdSalida.Producto.RecuperarRegistro(txtCodigoProducto.Text);
					// The product's cost is converted through the branch's exchange settings
					// before the total is computed.
					sdSalida.Costo = mcCambio.CambioBaseLocal(sdSalida.Producto.Costo);
					sdSalida.CalcularTotal();

					if( sdSalida.SalvarBaseDatos() )
					{							
						txtNumeroTransaccion.Text = sdSalida.NumeroTransaccion.ToString();													
						tran.Commit();
						sdSalida.Commit();
						AlertasSistema.Exclamation("La salida se modifico con exito.");
					}
					else
					{
						tran.Rollback();
						sdSalida.Rollback();
						AlertasSistema.Error("Se produjo un error al modificar la salida.\n" + sdSalida.Message);
						// Puts back the original object and reverts its pending deletion, since
						// the database delete was rolled back too.
						sdSalida = sdAnterior;
						sdSalida.Rollback();
					}	
				}
				else
				{
					tran.Rollback();
					AlertasSistema.Error(sdSalida.Message);
				}
			}
			else
			{
				// When the product is the same, the existing record is updated in place with the
				// field values.
				sdSalida.ModificarRegistro();
				sdSalida.Producto.RecuperarRegistro(txtCodigoProducto.Text);
				sdSalida.NumeroSalida = txtNumeroSalida.Text;
				sdSalida.Cantidad = (int)txtCantidad.Value;
				sdSalida.Costo = mcCambio.CambioBaseLocal(sdSalida.Producto.Costo);
				sdSalida.CalcularTotal();

				if( sdSalida.SalvarBaseDatos() )
				{	
					tran.Commit();
					sdSalida.Commit();
					AlertasSistema.Exclamation("La salida se modifico con exito.");
				}
				else
				{
					tran.Rollback();
					sdSalida.Rollback();
					AlertasSistema.Error("Se produjo un error al modificar la salida.\n" + sdSalida.Message);
				}	


			}
			}
			catch(Exception err)
			{
				// Rolls back only if the transaction still has its connection.
				if (tran.Connection != null)
				{
					tran.Rollback();
					sdSalida = sdAnterior;
					sdSalida.Rollback();
				}
				AlertasSistema.Error(err.Message);
			}
		}

		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			// Only the fields are cleared; sdSalida keeps the last loaded record until another
			// transaction number is entered.
			txtCantidad.Value = 0;
			txtCodigoProducto.Text = "";
			txtDescripcion.Text = "";
			txtNumeroTransaccion.Text = "";
			txtNumeroSalida.Text = "";
			txtNumeroTransaccion.Focus();
		}

		private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F2)
			{
				// F2 opens a product search over all products, and the chosen code is copied into
				// the field.
				frmBusquedaCadena frm = new frmBusquedaCadena();
				frm.RecuperarDatos("SELECT codigoproducto, descripcion from producto;",pscConnection);
				frm.ShowDialog();
				txtCodigoProducto.Text = frm.CodigoSeleccionado;
				frm.Dispose();
			}

			// Enter or Tab loads the product's description and moves focus to the quantity.
			if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				if(txtCodigoProducto.Text != "")
				{
					sdSalida.Producto.RecuperarRegistro(txtCodigoProducto.Text);
					txtDescripcion.Text = sdSalida.Producto.Descripcion;						
				}
				txtCantidad.Focus();
			}
		}

		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmModificacionSalidas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F10 clears the form, F9 saves, F11 deletes and F12 closes the form.
			switch(e.KeyCode)
			{
				case Keys.F10:
					cmdNuevo_Click(sender,EventArgs.Empty);
					break;
				case Keys.F9:
					cmdModificar_Click(sender,EventArgs.Empty);
					break;
				case Keys.F11:
					cmdBorrar_Click(sender,EventArgs.Empty);
					break;
				case Keys.F12:
					cmdCancelar_Click(sender,EventArgs.Empty);
					break;
			}
		}

		private void txtCodigoProducto_Validated(object sender, System.EventArgs e)
		{
			if(txtCodigoProducto.Text != "")
			{
				// This lookup also replaces the product on sdSalida, and that product is what the
				// save path compares against the backup.
				if( !sdSalida.Producto.RecuperarRegistro(txtCodigoProducto.Text) )
				{
					AlertasSistema.Error("El producto con codigo: " + txtCodigoProducto.Text + " no fue encontrado en la sucursal: " + sSucursal);
				}
				else
					txtDescripcion.Text = sdSalida.Producto.Descripcion;
			}
		}

		#endregion

		#region KeyDown's
		private void txtNumeroTransaccion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return && txtNumeroTransaccion.Text != "")
			{
				try
				{
					// Convert.ToInt32 throws on non-numeric text; the message is shown and nothing
					// is loaded.
					sdSalida.RecuperarRegistro(Convert.ToInt32(txtNumeroTransaccion.Text),sSucursal);
				}
				catch(Exception err)
				{
					AlertasSistema.Error(err.Message);
					return;
				}
						
				// When the record is found, its values are copied into the fields and focus moves
				// to the exit number.
				if(sdSalida.Recuperado)
				{
					txtCodigoProducto.Text = sdSalida.Producto.CodigoProducto;
					txtNumeroSalida.Text = sdSalida.NumeroSalida;
					txtCantidad.Value = sdSalida.Cantidad;
					txtDescripcion.Text = sdSalida.Producto.Descripcion;
					txtNumeroSalida.Focus();
				}
				else
					AlertasSistema.Warning("No se encontro ninguna salida con el numero de transaccion: " + txtNumeroTransaccion.Text + "\n" + sdSalida.Message);
			}
		}

		private void txtNumeroSalida_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter moves focus from the exit number to the product code.
			if(e.KeyCode == Keys.Return)
				txtCodigoProducto.Focus();
		}

		private void txtCantidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter moves focus from the quantity to the save button.
			if(e.KeyCode == Keys.Return)
				cmdModificar.Focus();
		}

		#endregion

	}
}
