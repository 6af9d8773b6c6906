// Galnelin.Bodega.V2.Facturacion.frmMantenimientoOemSecundarios: lists, adds and deletes the secondary OEM numbers of a product
// (public.oemsecundario), recording who added each one.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.V2.Facturacion
{
	public partial class frmMantenimientoOemSecundarios : Form
	{
		/// <summary>
		/// Every query and command on this form runs on this connection, and nothing here opens or
		/// closes it; ExecuteNonQuery in the two button handlers runs on it as it was handed in.
		/// </summary>
		private readonly PgSqlConnection pscConnection;
		/// <summary>
		/// May be null, in which case usuario_que_ingreso is stored as an empty string.
		/// </summary>
		private readonly UsersLogin usuario;
		/// <summary>
		/// The code is stored trimmed, and the SQL trims the column with btrim before comparing, so
		/// a stored "ABC  " still matches "ABC".
		/// </summary>
		private readonly string sCodigoProducto;
		/// <summary>
		/// This one table is bound to the grid once; Cargar clears it and refills it in place, so
		/// the grid keeps its binding.
		/// </summary>
		private readonly DataTable dtOem = new DataTable("oemsecundario");

		public frmMantenimientoOemSecundarios(PgSqlConnection pConnection, string pSucursal, UsersLogin pUsuario, string pCodigoProducto)
		{
			InitializeComponent();
			pscConnection = pConnection;
			usuario = pUsuario;
			// A null code becomes "" rather than making Trim throw; an empty code then matches
			// only rows whose trimmed code is empty.
			sCodigoProducto = (pCodigoProducto ?? "").Trim();
			Text = "OEM secundarios - " + sCodigoProducto;
			// Loading before binding means the table already has the columns that
			// grdOem_InitializeLayout looks up by name when the grid binds.
			Cargar();
			grdOem.DataSource = dtOem;
		}

		private void Cargar()
		{
			// Clear drops the rows but keeps the columns created by the first Fill, so each later
			// Fill reuses that schema.
			dtOem.Clear();
			PgSqlDataAdapter da = new PgSqlDataAdapter(
				@"SELECT oemsecundarioid, btrim(oem) AS oem, btrim(marca) AS marca, fecha_de_ingreso, usuario_que_ingreso
				  FROM public.oemsecundario WHERE btrim(codigoproducto) = :codigoproducto ORDER BY oem", pscConnection);
			da.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto;
			da.Fill(dtOem);
		}

		private void cmdAgregar_Click(object sender, EventArgs e)
		{
			string sOem = txtOem.Text.Trim();
			if (sOem == "")
			{
				AlertasSistema.Error("Ingrese el OEM.");
				txtOem.Focus();
				return;
			}
			try
			{
				// The duplicate check and the insert run as one statement, and
				// codigoproducto_origen is set to the product itself. The brand is compared
				// through coalesce, so a stored NULL brand counts the same as an empty typed one:
				// OEM "X" with a blank brand is refused if "X" already exists with a NULL brand.
				PgSqlCommand cmd = new PgSqlCommand(
					@"INSERT INTO public.oemsecundario (codigoproducto, codigoproducto_origen, oem, marca, fecha_de_ingreso, usuario_que_ingreso)
					  SELECT :codigoproducto, :codigoproducto, :oem, :marca, current_date, :usuario
					  WHERE NOT EXISTS (SELECT 1 FROM public.oemsecundario WHERE btrim(codigoproducto) = :codigoproducto AND btrim(oem) = :oem
					                    AND coalesce(btrim(marca), '') = :marca)", pscConnection);
				cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto;
				cmd.Parameters.Add("oem", PgSqlType.VarChar).Value = sOem;
				cmd.Parameters.Add("marca", PgSqlType.VarChar).Value = txtMarca.Text.Trim();
				cmd.Parameters.Add("usuario", PgSqlType.VarChar).Value = usuario != null ? usuario.CodigoEmpleado : "";
				// Zero rows affected means the NOT EXISTS check found a match. The typed text is
				// left in place so it can be corrected.
				if (cmd.ExecuteNonQuery() == 0)
				{
					AlertasSistema.Error("El OEM ya está registrado para este producto.");
					return;
				}
			}
			catch (PgSqlException ex)
			{
				// Only PgSqlException is caught here; on a failure the inputs are kept and the
				// list is not reloaded.
				AlertasSistema.Error("Error al ejecutar la operación.\n" + ex.Message);
				return;
			}
			// Inputs are cleared and the list reloaded only after a successful insert, so the new
			// row appears with its id and date.
			txtOem.Text = txtMarca.Text = "";
			Cargar();
			txtOem.Focus();
		}

		private void cmdEliminar_Click(object sender, EventArgs e)
		{
			// With no active row there is nothing to delete, and no question is asked.
			if (grdOem.ActiveRow == null)
				return;
			if (AlertasSistema.Question("¿Eliminar el OEM " + grdOem.ActiveRow.Cells["oem"].Value + "?") != DialogResult.Yes)
				return;
			try
			{
				PgSqlCommand cmd = new PgSqlCommand("DELETE FROM public.oemsecundario WHERE oemsecundarioid = :id", pscConnection);
				// The id comes from the hidden oemsecundarioid column, so each delete removes
				// exactly one stored row.
				cmd.Parameters.Add("id", PgSqlType.Int).Value = Convert.ToInt32(grdOem.ActiveRow.Cells["oemsecundarioid"].Value);
				cmd.ExecuteNonQuery();
			}
			catch (PgSqlException ex)
			{
				AlertasSistema.Error("Error al ejecutar la operación.\n" + ex.Message);
				return;
			}
			Cargar();
		}

		private void grdOem_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ColumnsCollection columnas = e.Layout.Bands[0].Columns;
			// Hidden but kept in the band, because cmdEliminar_Click reads the id from it.
			columnas["oemsecundarioid"].Hidden = true;
			columnas["oem"].Header.Caption = "OEM";
			columnas["marca"].Header.Caption = "Marca";
			columnas["fecha_de_ingreso"].Header.Caption = "Ingresado";
			columnas["fecha_de_ingreso"].Format = "dd/MM/yyyy";
			columnas["usuario_que_ingreso"].Header.Caption = "Usuario";
		}
	}
}
