// Galnelin.Bodega.V2.Pedidos.Componentes.cPedidoCambiarEstado: shows the state of a supplier order (public.pedidos.estado,
// described by public.pedidos_tipos; 'e' in preparation) and changes it between the states a buyer may set; an order already
// received ('i') is left alone, since only posting its purchase sets that state. Raises OnPedidoCambioEstado after a change.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.V2.Pedidos.Componentes
{
	public partial class cPedidoCambiarEstado : UserControl
	{
		/// <summary>
		/// Must be set through psConnection before CargarDatos; all three commands in this control
		/// use it.
		/// </summary>
		private PgSqlConnection pscConnection;
		/// <summary>
		/// Empty strings mean no order is loaded, and cmdCambiar_Click refuses to act in that case.
		/// </summary>
		private string sNumeroPedido = "", sCodigoProveedor = "", sEstado = "";
		/// <summary>
		/// Kept only so the reload after a change can pass the same user back to CargarDatos.
		/// </summary>
		private UsersLogin usuario;

		public event EventHandler OnPedidoCambioEstado;

		public cPedidoCambiarEstado()
		{
			InitializeComponent();
		}

		public PgSqlConnection psConnection { set { pscConnection = value; } }

		/// <summary>
		/// Always clears the control first. If the order is not found, it stays cleared with the
		/// button disabled. A received order ('i') shows its state but offers no choices. Otherwise
		/// the combo lists 'e' plus every other type, with the current state selected.
		/// </summary>
		public void CargarDatos(string pNumeroPedido, string pCodigoProveedor, UsersLogin pUsuario)
		{
			Limpiar();
			sNumeroPedido = (pNumeroPedido ?? "").Trim();
			sCodigoProveedor = (pCodigoProveedor ?? "").Trim();
			usuario = pUsuario;
			// A null estado counts as 'e'; when pedidos_tipos has no row for the code, the raw
			// code is shown as the description.
			PgSqlCommand cmd = new PgSqlCommand(
				@"SELECT coalesce(pe.estado, 'e'), coalesce(t.descripcion, CASE WHEN coalesce(pe.estado, 'e') = 'e' THEN 'En elaboración' ELSE pe.estado END)
				  FROM public.pedidos pe LEFT JOIN public.pedidos_tipos t ON t.tipo = pe.estado
				  WHERE btrim(pe.numeropedido) = :numeropedido AND btrim(pe.codigoproveedor) = :codigoproveedor", pscConnection);
			cmd.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sNumeroPedido;
			cmd.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
			using (PgSqlDataReader dr = cmd.ExecuteReader())
			{
				if (!dr.Read())
					return;
				sEstado = dr.GetValue(0).ToString().Trim();
				lblEstadoActual.Text = dr.GetValue(1).ToString();
			}
			if (sEstado == "i")
				return;
			cmbEstado.Items.Add("e", "En elaboración");
			// 'e' is excluded because it was added by hand above, and 'i' is excluded because a
			// buyer may not pick it.
			PgSqlCommand cmdTipos = new PgSqlCommand("SELECT btrim(tipo), descripcion FROM public.pedidos_tipos WHERE tipo NOT IN ('e', 'i') ORDER BY orden, tipo", pscConnection);
			using (PgSqlDataReader dr = cmdTipos.ExecuteReader())
				while (dr.Read())
					cmbEstado.Items.Add(dr.GetValue(0).ToString(), dr.GetValue(1).ToString());
			cmbEstado.Value = sEstado;
			cmdCambiar.Enabled = true;
		}

		public void Limpiar()
		{
			sNumeroPedido = sCodigoProveedor = sEstado = "";
			lblEstadoActual.Text = "";
			cmbEstado.Items.Clear();
			cmbEstado.Value = null;
			cmdCambiar.Enabled = false;
		}

		private void cmdCambiar_Click(object sender, EventArgs e)
		{
			string sNuevo = Convert.ToString(cmbEstado.Value);
			// Nothing is done when no state is selected, when the selection equals the loaded
			// state, or when no order is loaded.
			if (sNuevo == "" || sNuevo == sEstado || sNumeroPedido == "")
				return;
			if (AlertasSistema.Question("¿Cambiar el estado del pedido " + sNumeroPedido + " a '" + cmbEstado.Text + "'?") != DialogResult.Yes)
				return;
			try
			{
				// fechaconfirmado becomes today only on a change to 'c'. The estado <> 'i' check
				// repeats at write time, so an order received after it was loaded updates no rows
				// and gets the error.
				PgSqlCommand cmd = new PgSqlCommand(
					@"UPDATE public.pedidos SET estado = :estado, fechaconfirmado = CASE WHEN :estado = 'c' THEN current_date ELSE fechaconfirmado END
					  WHERE btrim(numeropedido) = :numeropedido AND btrim(codigoproveedor) = :codigoproveedor AND coalesce(estado, '') <> 'i'", pscConnection);
				cmd.Parameters.Add("estado", PgSqlType.VarChar).Value = sNuevo;
				cmd.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sNumeroPedido;
				cmd.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
				if (cmd.ExecuteNonQuery() == 0)
				{
					AlertasSistema.Error("El pedido ya fue ingresado o no existe.");
					return;
				}
			}
			catch (PgSqlException ex)
			{
				AlertasSistema.Error("Error al ejecutar la operación.\n" + ex.Message);
				return;
			}
			// Reloads before raising the event, so listeners see the new state in the control.
			CargarDatos(sNumeroPedido, sCodigoProveedor, usuario);
			OnPedidoCambioEstado?.Invoke(this, EventArgs.Empty);
		}
	}
}
