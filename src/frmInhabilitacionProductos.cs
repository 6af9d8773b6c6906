/*
 * A Windows Forms dialog that disables or re-enables products whose codes fall in a lower to upper
 * range by calling the database function funciones.inhabilitar_productos_por_rango with mode 1
 * (disable) or 2 (enable). The constructors load the branch record and either open a pooled
 * connection that the form owns or borrow one from the caller, and Dispose closes only a pooled
 * one. F2 in either code box opens a product lookup dialog held in a shared field. Enter moves
 * focus from the lower code to the upper code, then to the option combo and then to the Execute
 * button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Galnelin.Core;
using static Galnelin.Core.Tools;
using Infragistics.Win;
using Galnelin.Bodega.V2.Busqueda;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
	public class frmInhabilitacionProductos : System.Windows.Forms.Form
	{
		#region Variable_Locals

		private System.Windows.Forms.GroupBox groupBox1;


		private Infragistics.Win.Misc.UltraButton cmdInhabilitar;

		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCodigoInferior;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;

		private ConnectionPool cpPool;
		private PgSqlConnection pscConnection;
		/// <summary>
		/// True only when the form took the connection from the pool itself; Dispose uses it to
		/// decide whether to hand the connection back.
		/// </summary>
		private bool usandoPool;

		private Sucursal		sSucursal;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCodigoSuperior;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxOpcion;
		/// <summary>
		/// Shared by both F2 handlers and the ConsultaProducto property, so whichever last assigned
		/// it decides which dialog the upper-code F2 shows.
		/// </summary>
		private frmConsultaProducto frmConsulta;
		private string sUser;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion Variable_Locals

		#region Constructors

		/// <summary>
		/// Opens a pooled connection that this form owns until Dispose returns it to the pool.
		/// </summary>
		public frmInhabilitacionProductos(string psConnectionString, string psSucursal, string pUser)
		{
			// Required designer support.
			InitializeComponent();

			cpPool				= ConnectionPool.InstanceOf(psConnectionString);
			pscConnection		= cpPool.Open();
			usandoPool			= true;

			// The branch record is loaded once here; its NumSucursal is passed to every product
			// lookup.
			sSucursal = new Sucursal(pscConnection);
			sSucursal.RecuperarRegistro(psSucursal);

			sUser = pUser;
		}

		/// <summary>
		/// Borrows the caller's connection; usandoPool is false, so Dispose leaves it open for the
		/// caller.
		/// </summary>
		public frmInhabilitacionProductos(PgSqlConnection pConnection, string psSucursal, string pUser)
		{
			// Required designer support.
			InitializeComponent();

			pscConnection		= pConnection;
			usandoPool			= false;

			sSucursal = new Sucursal(pscConnection);
			sSucursal.RecuperarRegistro(psSucursal);

			sUser = pUser;
		}

		#endregion Constructors

		#region IDisposable

		protected override void Dispose( bool disposing )
		{
			// Runs whether or not disposing is true, and the field is nulled so the pooled
			// connection is not reused after it is returned.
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

		#endregion IDisposable

		#region Windows_Form_Designer_generated_code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbxOpcion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtCodigoSuperior = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCodigoInferior = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.cmdInhabilitar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxOpcion)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbxOpcion);
			this.groupBox1.Controls.Add(this.txtCodigoSuperior);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.txtCodigoInferior);
			this.groupBox1.Location = new System.Drawing.Point(4, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(236, 128);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Inhabilitar/Hablitar";
			// 
			// cbxOpcion
			// 
			valueListItem1.DataValue = "1";
			valueListItem1.DisplayText = "Inhabilitar";
			valueListItem2.DataValue = "2";
			valueListItem2.DisplayText = "Habilitar";
			this.cbxOpcion.Items.Add(valueListItem1);
			this.cbxOpcion.Items.Add(valueListItem2);
			this.cbxOpcion.Location = new System.Drawing.Point(112, 100);
			this.cbxOpcion.Name = "cbxOpcion";
			this.cbxOpcion.Size = new System.Drawing.Size(116, 21);
			this.cbxOpcion.TabIndex = 11;
			this.cbxOpcion.Text = null;
			this.cbxOpcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxOpcion_KeyDown);
			// 
			// txtCodigoSuperior
			// 
			this.txtCodigoSuperior.Location = new System.Drawing.Point(112, 68);
			this.txtCodigoSuperior.Name = "txtCodigoSuperior";
			this.txtCodigoSuperior.Size = new System.Drawing.Size(116, 20);
			this.txtCodigoSuperior.TabIndex = 9;
			this.txtCodigoSuperior.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoSuperior_KeyDown);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(4, 100);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel4.TabIndex = 7;
			this.ultraLabel4.Text = "Seleccione Opcion:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(52, 16);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(108, 16);
			this.ultraLabel3.TabIndex = 6;
			this.ultraLabel3.Text = "Codigo de Producto";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(4, 68);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.TabIndex = 5;
			this.ultraLabel2.Text = "Hasta (F2-Buscar):";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(4, 36);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel1.TabIndex = 4;
			this.ultraLabel1.Text = "Desde (F2-Buscar):";
			// 
			// txtCodigoInferior
			// 
			this.txtCodigoInferior.Location = new System.Drawing.Point(112, 36);
			this.txtCodigoInferior.Name = "txtCodigoInferior";
			this.txtCodigoInferior.Size = new System.Drawing.Size(116, 20);
			this.txtCodigoInferior.TabIndex = 2;
			this.txtCodigoInferior.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoInferior_KeyDown);
			// 
			// cmdInhabilitar
			// 
			this.cmdInhabilitar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdInhabilitar.Location = new System.Drawing.Point(36, 140);
			this.cmdInhabilitar.Name = "cmdInhabilitar";
			this.cmdInhabilitar.Size = new System.Drawing.Size(75, 24);
			this.cmdInhabilitar.TabIndex = 0;
			this.cmdInhabilitar.Text = "Ejecutar";
			this.cmdInhabilitar.Click += new System.EventHandler(this.cmdInhabilitar_Click);
			// 
			// cmdCerrar
			// 
			this.cmdCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdCerrar.Location = new System.Drawing.Point(132, 140);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(75, 24);
			this.cmdCerrar.TabIndex = 1;
			this.cmdCerrar.Text = "Cerrar";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// frmInhabilitacionProductos
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(244, 170);
			this.Controls.Add(this.cmdCerrar);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdInhabilitar);
			this.Name = "frmInhabilitacionProductos";
			this.Text = "Inhabilitar/Habilitar Productos";
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbxOpcion)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Events

		private void cmdCerrar_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void cmdInhabilitar_Click(object sender, EventArgs e)
		{
			// With an empty lower code the click does nothing and shows no message.
			if (txtCodigoInferior.Text != "")
			{
				// The range passes when the upper code is empty or the lower code does not sort
				// after it as text. For example, "100" to "99" passes because '1' sorts before
				// '9', while "B" to "A" is rejected.
				if (txtCodigoSuperior.Text == "" || CompareStrings(txtCodigoInferior.Text, txtCodigoSuperior.Text) != 1)
				{
					// The choice is matched on the display text; "Habilitar" runs the enable branch
					// with 2, and no selection runs neither branch.
					if (cbxOpcion.Text == "Inhabilitar")
					{
						// With an upper code the whole range is sent; the else branch sends the
						// lower code as both bounds, which affects one product.
						if (txtCodigoSuperior.Text != "")
						{

							// The same database function serves both actions; the integer argument
							// 1 selects disabling.
							PgSqlCommand comando = new PgSqlCommand("Select * from funciones.inhabilitar_productos_por_rango(:codigoinferior, :codigosuperior, :entero);", pscConnection);
							comando.Parameters.Add("codigoinferior", PgSqlType.VarChar).Value = txtCodigoInferior.Text;
							comando.Parameters.Add("codigosuperior", PgSqlType.VarChar).Value = txtCodigoSuperior.Text;
							comando.Parameters.Add("entero", PgSqlType.Integer).Value = 1;
							int resultado;
							try
							{
								// ExecuteScalar returns the first column of the first row; a null
								// result converts to 0 and is reported as failure.
								resultado = (int)Convert.ToInt32(comando.ExecuteScalar());
								// Only -1 and 0 count as failure; any other integer is reported as
								// saved. An exception from the call or the conversion is shown
								// with its own message.
								if (resultado == -1 || resultado == 0)
								{
									// The range function reports that a product already had this
									// state.
									AlertasSistema.Error("Alguno de los Productos dentro del rango ya estaba InHabilitado");
								}
								else
								{
									AlertasSistema.Saved();
								}
							}
							catch (Exception ex)
							{
								AlertasSistema.Error(ex.Message);
							}
						}
						else
						{
							// Single-product case: the lower code is bound to both range
							// parameters.
							PgSqlCommand comando = new PgSqlCommand("Select * from funciones.inhabilitar_productos_por_rango(:codigoinferior, :codigosuperior, :entero);", pscConnection);
							comando.Parameters.Add("codigoinferior", PgSqlType.VarChar).Value = txtCodigoInferior.Text;
							comando.Parameters.Add("codigosuperior", PgSqlType.VarChar).Value = txtCodigoInferior.Text;
							comando.Parameters.Add("entero", PgSqlType.Integer).Value = 1;
							int resultado;
							try
							{
								resultado = (int)Convert.ToInt32(comando.ExecuteScalar());
								if (resultado == -1 || resultado == 0)
								{
									AlertasSistema.Error("Alguno de los Productos dentro del rango ya estaba InHabilitado");
								}
								else
								{
									AlertasSistema.Saved();
								}
							}
							catch (Exception ex)
							{
								AlertasSistema.Error(ex.Message);
							}
						}
					}
					else if (cbxOpcion.Text == "Habilitar")
					{
						if (txtCodigoSuperior.Text != "")
						{
							PgSqlCommand comando = new PgSqlCommand("Select * from funciones.inhabilitar_productos_por_rango(:codigoinferior, :codigosuperior, :entero);", pscConnection);
							comando.Parameters.Add("codigoinferior", PgSqlType.VarChar).Value = txtCodigoInferior.Text;
							comando.Parameters.Add("codigosuperior", PgSqlType.VarChar).Value = txtCodigoSuperior.Text;
							// The integer argument 2 selects enabling in the same function.
							comando.Parameters.Add("entero", PgSqlType.Integer).Value = 2;
							int resultado;
							try
							{
								resultado = (int)Convert.ToInt32(comando.ExecuteScalar());
								if (resultado == -1 || resultado == 0)
								{
									AlertasSistema.Error("Alguno de los Productos dentro del rango ya estaba Habilitado");
								}
								else
								{
									AlertasSistema.Saved();
								}
							}
							catch (Exception ex)
							{
								AlertasSistema.Error(ex.Message);
							}
						}
						else
						{
							PgSqlCommand comando = new PgSqlCommand("Select * from funciones.inhabilitar_productos_por_rango(:codigoinferior, :codigosuperior, :entero);", pscConnection);
							comando.Parameters.Add("codigoinferior", PgSqlType.VarChar).Value = txtCodigoInferior.Text;
							comando.Parameters.Add("codigosuperior", PgSqlType.VarChar).Value = txtCodigoInferior.Text;
							comando.Parameters.Add("entero", PgSqlType.Integer).Value = 2;
							int resultado;
							try
							{
								resultado = (int)Convert.ToInt32(comando.ExecuteScalar());
								if (resultado == -1 || resultado == 0)
								{
									AlertasSistema.Error("Alguno de los Productos dentro del rango ya estaba Habilitado");
								}
								else
								{
									AlertasSistema.Saved();
								}
							}
							catch (Exception ex)
							{
								AlertasSistema.Error(ex.Message);
							}
						}
					}
				}
				else
				{
					// Reached only when the lower code sorts after the upper code; focus returns
					// to the lower code so it can be corrected.
					AlertasSistema.Error("Los codigos estan fuera de rango, Intente de nuevo");
					txtCodigoInferior.Focus();
				}
			}
		}
		private void txtCodigoInferior_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				txtCodigoSuperior.Focus();
			}
			// F2 opens the product lookup and copies the chosen code into the lower field.
			if (e.KeyCode == Keys.F2)
			{
				TipoFacturacion EsServicio = new TipoFacturacion();
				EsServicio = TipoFacturacion.Producto;
				// A new dialog is created on each F2, replacing any instance stored in
				// frmConsulta, including one set through ConsultaProducto.
				frmConsulta = new frmConsultaProducto(pscConnection, sSucursal.NumSucursal, EsServicio, null);
				DialogResult res = frmConsulta.ShowDialog(this);
				// Both OK and Yes copy the selected code; any other result leaves the field
				// unchanged.
				if (res == DialogResult.OK)
				{
					txtCodigoInferior.Text = frmConsulta.CodigoProducto;
				}
				else if (res == DialogResult.Yes)
				{
					txtCodigoInferior.Text = frmConsulta.CodigoProducto;
				}
			}
		}
		private void txtCodigoSuperior_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				cbxOpcion.Focus();
			}
			if (e.KeyCode == Keys.F2)
			{
				// The stored dialog is reused when present, so after an F2 on the lower code the
				// same instance, with its state, is shown again.
				if (frmConsulta == null)
				{
					frmConsulta = new frmConsultaProducto(pscConnection, sSucursal.NumSucursal, TipoFacturacion.Producto, null);
				}
				DialogResult res = frmConsulta.ShowDialog(this);
				if (res == DialogResult.OK)
				{
					txtCodigoSuperior.Text = frmConsulta.CodigoProducto;
				}
				else if (res == DialogResult.Yes)
				{
					txtCodigoSuperior.Text = frmConsulta.CodigoProducto;
				}
			}
		}
		#endregion Events

		#region Methods
		/// <summary>
		/// Reduces String.CompareTo to exactly -1, 0 or 1. The comparison is culture-sensitive text
		/// order, not numeric: "100" against "99" gives -1.
		/// </summary>
		static int CompareStrings(string str1, string str2)
		{
			int comparisonResult = str1.CompareTo(str2);
			if (comparisonResult == 0)
			{
				return 0;
			}
			else if (comparisonResult > 0)
			{
				return 1;
			}
			else
			{
				return -1;
			}
		}
		private void cbxOpcion_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter here finishes the keyboard chain by moving focus to the Execute button without
			// running it.
			if (e.KeyCode == Keys.Enter)
			{
				cmdInhabilitar.Focus();
			}
		}
		#endregion Methods

		#region Properties
		/// <summary>
		/// Lets a caller supply or read the lookup dialog. The upper-code F2 uses a supplied
		/// instance, while the lower-code F2 replaces it with a new one.
		/// </summary>
		public frmConsultaProducto ConsultaProducto
		{
			set { frmConsulta = value; }
			get { return frmConsulta; }
		}
		#endregion Properties

	}
}
