// Part of frmMovimientoCuentaxPagarMultiple used by the purchase entry (frmIngresoFactura, which names it
// frmMovimientoCuentaxPagarMultiplev2): opened from a purchase, Guardar only checks the posting and closes with Yes; the
// purchase then calls FuncionGuardadoGeneral inside its own transaction, on the connection it sets in psConnection.
namespace Galnelin.Bodega.CuentasPorPagar.Formas
{
	using System;
	using System.Windows.Forms;

	public partial class frmMovimientoCuentaxPagarMultiple
	{
		public enum ModoEdicion { Nuevo, Modificar }

		public ModoEdicion ModoEdicionActual { get; set; }
		public bool FormaLlamadaDesdeCompras { get; set; }

		protected override void OnLoad(EventArgs e)
		{
			if (FormaLlamadaDesdeCompras)
			{
				cmdGuardar.Click -= cmdGuardar_Click;
				cmdGuardar.Click += cmdAceptarDesdeCompras_Click;
			}
			base.OnLoad(e);
		}

		// The same checks as Guardar; nothing is written until the purchase saves.
		private void cmdAceptarDesdeCompras_Click(object sender, EventArgs e)
		{
			if (cmbSucursalCompra.Text == "")
			{
				MessageBox.Show("Debe ingresar una sucursal");
				cmbSucursalCompra.Focus();
				return;
			}
			if (Convert.ToDecimal(txtTotalFactura.Value) == 0)
			{
				MessageBox.Show("No puede postar facturas con valor de cero!");
				grProveedores.Focus();
				return;
			}
			DialogResult = DialogResult.Yes;
		}

		// Writes the entry and the payables with no transaction or message of its own: the caller's transaction covers it.
		public void FuncionGuardadoGeneral()
		{
			int numeropartida;
			if (ModoEdicionActual == ModoEdicion.Nuevo || Convert.ToInt32(txtNumeroPartida.Value) == 0)
			{
				numeropartida = SalvarPartidaContable();
				SalvarMovimientoCXP(numeropartida);
			}
			else
			{
				numeropartida = Convert.ToInt32(txtNumeroPartida.Value);
				BorrarMovimientoCXP();
				SalvarMovimientoCXP(numeropartida);
				BorrarDetallePartida(numeropartida);
				GuardarDetallePartidaContable(numeropartida);
			}
			txtNumeroPartida.Value = numeropartida;
		}
	}
}
