/*
 * Shows a dialog that collects a supplier code and a date range and opens the supplier-movements
 * report for them in a report window. The constructor keeps the caller's connection and user and
 * loads the branch record from the given branch code. Those three values feed both the F2 code
 * search and the report. Enter walks focus from the code to the start date, to the end date, and
 * then to print. Leaving the code field checks that the supplier exists, and form-level F11, F12
 * and F2 keys print, close or search.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Galnelin.Reportes;
using Infragistics.Win.Misc;

namespace Galnelin.Bodega.CuentasPorPagar.Formas
{
	/// <summary>
	/// Descripción breve de frmReporteMovimientosCuentasxPagarProveedores.
	/// </summary>
	public class frmReporteMovimientosCuentasxPagarProveedores : System.Windows.Forms.Form
	{

		private System.Windows.Forms.ImageList ilImagenes;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFechaFinal;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFechaInicio;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCuentaCredito;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Galnelin.Core.ConnectionPool cpPool;
		private Infragistics.Win.Misc.UltraLabel lblCodigo;

		/// <summary>
		/// Decides in Dispose whether the connection is handed back to cpPool. The constructor sets
		/// it false.
		/// </summary>
		private Boolean usaPool=false;
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection = null;
		private string sUser;
		/// <summary>
		/// Branch record loaded in the constructor. It is passed whole to the code search, and its
		/// NumSucursal goes to the report.
		/// </summary>
		private Galnelin.Core.Sucursal sSucursal;

		/// <summary>
		/// RecuperarRegistro runs against the passed connection during construction, so that
		/// connection must already be usable when the form is created.
		/// </summary>
		public frmReporteMovimientosCuentasxPagarProveedores(Devart.Data.PostgreSql.PgSqlConnection pConnection,string psSucursal,string pUser)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			this.pscConnection = pConnection;
			this.sUser = pUser;
			this.usaPool = false;
			sSucursal = new Galnelin.Core.Sucursal(pscConnection);
			sSucursal.RecuperarRegistro(psSucursal);
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The pool path runs before the components are disposed. When usaPool is false, the
			// caller's connection is not closed here.
			if( this.usaPool )
			{
				cpPool.Close(this.pscConnection);
				this.pscConnection = null;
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

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmReporteMovimientosCuentasxPagarProveedores));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ilImagenes = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtCuentaCredito = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.lblCodigo = new Infragistics.Win.Misc.UltraLabel();
			this.cbxFechaFinal = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cbxFechaInicio = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxFechaFinal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFechaInicio)).BeginInit();
			this.SuspendLayout();
			// 
			// ilImagenes
			// 
			this.ilImagenes.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImagenes.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtCuentaCredito);
			this.groupBox1.Controls.Add(this.lblCodigo);
			this.groupBox1.Controls.Add(this.cbxFechaFinal);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.cbxFechaInicio);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.cmdCerrar);
			this.groupBox1.Controls.Add(this.cmdImprimir);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(314, 200);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datos del Reporte";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// txtCuentaCredito
			// 
			this.txtCuentaCredito.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.txtCuentaCredito.Location = new System.Drawing.Point(181, 32);
			this.txtCuentaCredito.Name = "txtCuentaCredito";
			this.txtCuentaCredito.Size = new System.Drawing.Size(88, 21);
			this.txtCuentaCredito.TabIndex = 0;
			this.txtCuentaCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCuentaCredito_KeyDown);
			this.txtCuentaCredito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCuentaCredito_KeyPress);
			this.txtCuentaCredito.Leave += new System.EventHandler(this.txtCuentaCredito_Leave);
			// 
			// lblCodigo
			// 
			this.lblCodigo.AutoSize = true;
			this.lblCodigo.Location = new System.Drawing.Point(45, 35);
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.Size = new System.Drawing.Size(136, 15);
			this.lblCodigo.TabIndex = 6;
			this.lblCodigo.Text = "Codigo del Proveedor(F2):";
			// 
			// cbxFechaFinal
			// 
			this.cbxFechaFinal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.cbxFechaFinal.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.cbxFechaFinal.FormatString = "dd/MM/yyyy";
			this.cbxFechaFinal.Location = new System.Drawing.Point(125, 96);
			this.cbxFechaFinal.MaskInput = "dd/mm/yyyy";
			this.cbxFechaFinal.Name = "cbxFechaFinal";
			this.cbxFechaFinal.Size = new System.Drawing.Size(144, 22);
			this.cbxFechaFinal.TabIndex = 2;
			this.cbxFechaFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFechaFinal_KeyDown);
			this.cbxFechaFinal.Enter += new System.EventHandler(this.cbxFechaFinal_Enter);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.Location = new System.Drawing.Point(45, 96);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(67, 14);
			this.ultraLabel2.TabIndex = 5;
			this.ultraLabel2.Text = "Fecha Final:";
			// 
			// cbxFechaInicio
			// 
			this.cbxFechaInicio.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.cbxFechaInicio.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.cbxFechaInicio.FormatString = "dd/MM/yyyy";
			this.cbxFechaInicio.Location = new System.Drawing.Point(125, 64);
			this.cbxFechaInicio.MaskInput = "dd/mm/yyyy";
			this.cbxFechaInicio.Name = "cbxFechaInicio";
			this.cbxFechaInicio.Size = new System.Drawing.Size(144, 22);
			this.cbxFechaInicio.TabIndex = 1;
			this.cbxFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFechaInicio_KeyDown);
			this.cbxFechaInicio.Enter += new System.EventHandler(this.cbxFechaInicio_Enter);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Location = new System.Drawing.Point(45, 64);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(68, 14);
			this.ultraLabel1.TabIndex = 3;
			this.ultraLabel1.Text = "Fecha Inicio:";
			// 
			// cmdCerrar
			// 
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdCerrar.Appearance = appearance1;
			this.cmdCerrar.ImageList = this.ilImagenes;
			this.cmdCerrar.Location = new System.Drawing.Point(157, 128);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(112, 40);
			this.cmdCerrar.TabIndex = 5;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdImprimir
			// 
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdImprimir.Appearance = appearance2;
			this.cmdImprimir.ImageList = this.ilImagenes;
			this.cmdImprimir.Location = new System.Drawing.Point(45, 128);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(112, 40);
			this.cmdImprimir.TabIndex = 4;
			this.cmdImprimir.Text = "Imprimir (F11)";
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// frmReporteMovimientosCuentasxPagarProveedores
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(314, 200);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmReporteMovimientosCuentasxPagarProveedores";
			this.Text = "Movimientos de Cuenta de Proveedor";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReporteMovimientosCuentaCliente_KeyDown);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmReporteMovimientosCuentaCliente_Closing);
			this.Load += new System.EventHandler(this.frmReporteMovimientosCuentaCliente_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbxFechaFinal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFechaInicio)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmReporteMovimientosCuentaCliente_Load(object sender, System.EventArgs e)
		{

		}

		private void frmReporteMovimientosCuentaCliente_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
		/// control does. That lets F11, F12 and F2 work from any field. Each branch returns after
		/// its action, so one key triggers one action only.
		/// </summary>
		private void frmReporteMovimientosCuentaCliente_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F11) { cmdImprimir_Click(sender,e);return; }
			if(e.KeyCode == Keys.F12) { cmdCerrar_Click(sender,e);return; }
			if(e.KeyCode == Keys.F2) 
			{ 
				Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo f;
				// With an empty code the search opens unfiltered. Otherwise the trimmed code is
				// passed as the starting value.
				if(this.txtCuentaCredito.Text.Trim()=="")
					f = new Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo(this.pscConnection,this.sSucursal,4,this.sUser);
				else
					f = new Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo(this.pscConnection,this.sSucursal,4,this.sUser,this.txtCuentaCredito.Text.Trim(),null);
				// On OK the chosen code replaces the field text. On cancel, focus simply returns
				// to the code field.
				if(f.ShowDialog(this)==DialogResult.OK)
				{ this.txtCuentaCredito.Text = f.Codigo; }
				else
					this.txtCuentaCredito.Focus();
			}
		}

		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
			// A field left blank or holding anything other than a date fails the is DateTime test,
			// so the report is only built when both casts below can succeed.
			if (!(this.cbxFechaInicio.Value is DateTime) || !(this.cbxFechaFinal.Value is DateTime))
			{
				MessageBox.Show("Ingrese ambas fechas.");
				return;
			}
			// The code is passed trimmed and may be empty. The branch number comes from the record
			// loaded in the constructor.
			frmReporteador frm = new frmReporteador(new rptMovimientosCuentaCliente(this.pscConnection,this.sSucursal.NumSucursal,(DateTime)this.cbxFechaInicio.Value,(DateTime)this.cbxFechaFinal.Value,this.txtCuentaCredito.Text.Trim()));
			frm.MdiParent = this.MdiParent;
			frm.Show();
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void txtCuentaCredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.cbxFechaInicio.Focus();
		}

		private void cbxFechaInicio_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.cbxFechaFinal.Focus();
		}

		private void cbxFechaFinal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.cmdImprimir.Focus();
		}

		private void txtCuentaCredito_Leave(object sender, System.EventArgs e)
		{
			// Runs on every exit from the code field. A failed lookup selects the text and puts
			// focus back, so the user can retype straight away.
			Galnelin.Core.Proveedor cliente = new Galnelin.Core.Proveedor(this.pscConnection);
			if (!cliente.RecuperarRegistro(this.txtCuentaCredito.Text.Trim()))
			{
				MessageBox.Show(this, "Error, no se encontro la cuenta con el codigo ingresado","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.txtCuentaCredito.SelectAll();
				this.txtCuentaCredito.Focus();
			}
		}

		private void cbxFechaInicio_Enter(object sender, System.EventArgs e)
		{
			// Selecting the whole date on entry lets typing replace the previous value instead of
			// inserting into it.
			this.cbxFechaInicio.SelectAll();
		}

		private void cbxFechaFinal_Enter(object sender, System.EventArgs e)
		{
			this.cbxFechaFinal.SelectAll();
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void OpcionEstadoCuenta_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtCuentaCredito_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		
		}
	}
}
