/*
 * Prints an adjustment: the user types its number and the report opens in a viewer window under
 * the same MDI parent as this form. Pressing Enter in the number box moves focus to the print
 * button. F11 prints and F12 closes from any control, because KeyPreview lets the form see those
 * keys first.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win.UltraWinGrid;
using GrapeCity.ActiveReports;
using Galnelin.Reportes;

using Devart.Data.PostgreSql;

using Galnelin.Core;

namespace Galnelin.Bodega
{
	public partial class frmRptAjustes : Form
	{
		private PgSqlConnection pscConnection;
		private string sSucursal;
		private Galnelin.Core.ConnectionPool cpPool;
		/// <summary>
		/// True only when the connection came from cpPool. Dispose then hands it back to the pool,
		/// while a caller-supplied connection is left open for the caller.
		/// </summary>
		private bool usingPool;
		
		public frmRptAjustes(string pConnectionString, string pSucursal)
		{
			this.InitializeComponent();

			this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(pConnectionString);
			this.pscConnection = this.cpPool.Open();
			this.usingPool = true;
			this.sSucursal = pSucursal;
		}
		public frmRptAjustes(PgSqlConnection pConnection, string pSucursal) 
		{
			this.InitializeComponent();


            this.pscConnection = pConnection;
			this.usingPool = false;
			this.sSucursal = pSucursal;


        }

		private void cmdCerrar_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void cmdImprimir_Click(object sender, EventArgs e) {
			frmReporteador oFormulario;
			// The typed text goes to the report unchanged, together with this form's connection
			// and the branch given at construction.
			oFormulario = new frmReporteador(new frpIngresoAjustes(this.pscConnection, this.txtNumeroAjuste.Text, this.sSucursal));
			oFormulario.MdiParent = this.MdiParent;
			oFormulario.Show();

		}

		private void txtNumeroAjuste_KeyDown(object sender, KeyEventArgs e) {
			switch(e.KeyCode)
			{
				case Keys.Enter:
					this.cmdImprimir.Focus();
					break;
			}

		}

		private void frmRptAjustes_KeyDown(object sender, KeyEventArgs e) {
			switch(e.KeyCode)
			{
				case Keys.F11:
					this.cmdImprimir_Click(sender, EventArgs.Empty);
					return;
				case Keys.F12:
					this.cmdCerrar_Click(sender, EventArgs.Empty);
					return;
			}
		}
		private void groupBox1_Enter(object sender, EventArgs e) {
			
		}
	}
}
