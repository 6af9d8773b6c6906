/*
 * Shows a small dialog that asks for one date and opens the authorized-payments report for it in a
 * separate report window. The constructor keeps the caller's database connection, and
 * cmdImprimir_Click passes it to the report along with the date chosen in cmbFecha. Pressing Enter
 * in the date field moves focus to the print button, and Salir closes the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule;
using Galnelin.Reportes;

namespace Galnelin.Bodega.CuentasPorPagar.Formas
{
	/// <summary>
	/// Descripción breve de frmPagosAutorizadosProveedores.
	/// </summary>
	public class frmPagosAutorizadosProveedores : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraButton cmdSalir;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFecha;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Connection supplied by the caller and handed to every report opened from here; Dispose
		/// does not close it.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection psConnection;
		private System.Windows.Forms.GroupBox groupBox1;
		private string sSucursal;

		public frmPagosAutorizadosProveedores(Devart.Data.PostgreSql.PgSqlConnection pConection,string pSucursal)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			psConnection = pConection;
			sSucursal = pSucursal;
			
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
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

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPagosAutorizadosProveedores));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmbFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.cmdImprimir);
			this.panel2.Controls.Add(this.cmdSalir);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(3, 83);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(290, 40);
			this.panel2.TabIndex = 1;
			// 
			// cmdImprimir
			// 
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdImprimir.Appearance = appearance1;
			this.cmdImprimir.Location = new System.Drawing.Point(64, 1);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(81, 39);
			this.cmdImprimir.TabIndex = 1;
			this.cmdImprimir.Text = "Imprimir";
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// cmdSalir
			// 
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdSalir.Appearance = appearance2;
			this.cmdSalir.Location = new System.Drawing.Point(145, 1);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Size = new System.Drawing.Size(80, 39);
			this.cmdSalir.TabIndex = 0;
			this.cmdSalir.Text = "Salir";
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmbFecha);
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(290, 107);
			this.panel1.TabIndex = 2;
			// 
			// cmbFecha
			// 
			dateButton1.Caption = "Today";
			this.cmbFecha.DateButtons.Add(dateButton1);
			this.cmbFecha.Location = new System.Drawing.Point(176, 21);
			this.cmbFecha.Name = "cmbFecha";
			this.cmbFecha.NonAutoSizeHeight = 23;
			this.cmbFecha.Size = new System.Drawing.Size(88, 21);
			this.cmbFecha.TabIndex = 1;
			this.cmbFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFecha_KeyDown);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Location = new System.Drawing.Point(24, 24);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(152, 14);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Fecha de Pagos Autorizados:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel2);
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(296, 126);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Detalle";
			// 
			// frmPagosAutorizadosProveedores
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(296, 126);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmPagosAutorizadosProveedores";
			this.Text = "Reporte de Pagos Autorizados";
			this.Activated += new System.EventHandler(this.frmPagosAutorizadosProveedores_Activated);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds the report from the connection and the picked date, then shows it non-modally
		/// under the same MDI parent as this dialog. The unboxing cast needs cmbFecha.Value to hold
		/// a DateTime at the moment of the click.
		/// </summary>
		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
			frmReporteador frmRepo;
			frmRepo = new frmReporteador(new Galnelin.Bodega.CuentasPorPagar.Reportes.RptReporteFacturasAutorizadas(this.psConnection,(DateTime)this.cmbFecha.Value));
			frmRepo.MdiParent = this.MdiParent;
			frmRepo.Show();
		}

		/// <summary>
		/// Enter moves focus to the print button rather than printing at once, so the user can
		/// confirm the date first.
		/// </summary>
		private void cmbFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.cmdImprimir.Focus();
		}

		/// <summary>
		/// Activated fires every time the form regains activation, for example on returning from an
		/// opened report window, so focus goes back to the date each time.
		/// </summary>
		private void frmPagosAutorizadosProveedores_Activated(object sender, System.EventArgs e)
		{
			cmbFecha.Focus();
		}

		private void cmdSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
