/*
 * Opens the pro forma adjustment report for a typed adjustment number in a viewer window that
 * shares this form's MDI parent. Enter moves focus to the print button, and F11 or F12 print or
 * close from anywhere because KeyPreview is set. The connection is either opened from a pool or
 * passed in by the caller.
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
	public partial class frmRptAjustesP : Form
	{
		private PgSqlConnection pscConnection;
		private string sSucursal;
		private Galnelin.Core.ConnectionPool cpPool;
		/// <summary>
		/// Set by the constructor that opens from the pool, so Dispose knows to close the
		/// connection through cpPool and clear it. It stays false for a borrowed connection.
		/// </summary>
		private bool usingPool;


		public frmRptAjustesP(string pConnectionString, string pSucursal)
		{
			this.InitializeComponent();

			this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(pConnectionString);
			this.pscConnection = this.cpPool.Open();
			this.usingPool = true;
			this.sSucursal = pSucursal;
		}
		public frmRptAjustesP(PgSqlConnection pConnection, string pSucursal) 
		{
			this.InitializeComponent();


            this.pscConnection = pConnection;
			this.usingPool = false;
			this.sSucursal = pSucursal;


        }

		private void cmdCerrar_Click(object sender, EventArgs e) {
			this.Close();
		}

		

		private void txtNumeroAjuste_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				this.cmdImprimir.Focus();
			}

		}

		private void frmRptAjustesP_KeyDown(object sender, KeyEventArgs e)
		{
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

		private void cmdImprimir_Click(object sender, EventArgs e)
		{
			frmReporteador oFormulario;
			// The viewer's report uses this form's connection and branch, and the raw text of the
			// number box.
			oFormulario = new frmReporteador(new rptAjustesProForma(this.pscConnection, this.txtNumeroAjuste.Text, this.sSucursal));
			oFormulario.MdiParent = this.MdiParent;
			oFormulario.Show();
		}
	}
}
