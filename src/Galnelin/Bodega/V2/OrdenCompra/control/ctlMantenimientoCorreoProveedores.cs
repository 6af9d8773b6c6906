// Galnelin.Bodega.V2.OrdenCompra.control.ctlMantenimientoCorreoProveedores: the contacts of a supplier (public.contactosproveedores)
// with their e-mail, edited in place from the purchase-order screen: new and changed rows are saved with
// public.ft_registrar_contacto_proveedor_v3, deleted rows with public.ft_eliminar_contacto_proveedor.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.OrdenCompra.control
{
	public partial class ctlMantenimientoCorreoProveedores : UserControl
	{
		/// <summary>
		/// Left unset until ConstruirControl runs, so that call must come before any load or save.
		/// </summary>
		private PgSqlConnection pscConnection;
		private string sCodigoProveedor = "";
		private readonly DataTable dtContactos = new DataTable("contactos");

		public ctlMantenimientoCorreoProveedores()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Null name or code becomes an empty string; the trimmed code is then used for both the
		/// load and every save.
		/// </summary>
		public void ConstruirControl(PgSqlConnection pConnection, string pNombreProveedor, string pCodigoProveedor)
		{
			pscConnection = pConnection;
			sCodigoProveedor = (pCodigoProveedor ?? "").Trim();
			lblProveedor.Text = "Correos de " + sCodigoProveedor + " - " + (pNombreProveedor ?? "").Trim();
			Cargar();
		}

		private void Cargar()
		{
			grdContactos.DataSource = null;
			// Reset drops the columns as well as the rows, so Fill rebuilds the schema from the
			// query result. The grid is unbound first so it does not follow the table through the
			// reset.
			dtContactos.Reset();
			PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT * FROM public.ft_devulve_contactos_proveedor(:codigoproveedor)", pscConnection);
			da.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
			da.Fill(dtContactos);
			// These defaults must be set after each Fill, because Reset discards them. A row typed
			// into the grid's bottom template row reaches the save with contacto 0, tiene_email
			// true and tipocontacto 1 unless the user changed them.
			dtContactos.Columns["contacto_id"].DefaultValue = 0;
			dtContactos.Columns["tiene_email"].DefaultValue = true;
			dtContactos.Columns["tipocontacto"].DefaultValue = 1;
			grdContactos.DataSource = dtContactos;
		}

		/// <summary>
		/// Turns DBNull into "" and trims everything else, so a cell holding " ana " is sent as
		/// "ana".
		/// </summary>
		private static object Texto(DataRow fila, string columna)
		{
			return fila[columna] == DBNull.Value ? (object)"" : fila[columna].ToString().Trim();
		}

		private void cmdGuardar_Click(object sender, EventArgs e)
		{
			// Pushes the grid's pending cell edit into dtContactos, so the row still being edited
			// gets its Added or Modified state before the loop reads RowState.
			grdContactos.UpdateData();
			PgSqlTransaction transaccion = pscConnection.BeginTransaction();
			try
			{
				foreach (DataRow fila in dtContactos.Rows)
				{
					if (fila.RowState == DataRowState.Deleted)
					{
						PgSqlCommand cmdBorrar = new PgSqlCommand("SELECT public.ft_eliminar_contacto_proveedor(:contacto)", pscConnection);
						// A deleted row's values can only be read through its Original version.
						cmdBorrar.Parameters.Add("contacto", PgSqlType.Int).Value = fila["contacto_id", DataRowVersion.Original];
						cmdBorrar.ExecuteNonQuery();
						continue;
					}
					// Unchanged rows are skipped, so only edited, new or deleted rows reach the
					// database.
					if (fila.RowState != DataRowState.Added && fila.RowState != DataRowState.Modified)
						continue;
					PgSqlCommand cmd = new PgSqlCommand(
						@"SELECT public.ft_registrar_contacto_proveedor_v3(:codigoproveedor, :nombre, :apellido, :telefono, :extension, :celular, :email,
						         :tipocontacto, :contacto, :cargo, :tiene_email, :ciudad)", pscConnection);
					cmd.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
					cmd.Parameters.Add("nombre", PgSqlType.VarChar).Value = Texto(fila, "nombrecontacto");
					cmd.Parameters.Add("apellido", PgSqlType.VarChar).Value = Texto(fila, "apellidocontacto");
					cmd.Parameters.Add("telefono", PgSqlType.VarChar).Value = Texto(fila, "telefono");
					cmd.Parameters.Add("extension", PgSqlType.VarChar).Value = Texto(fila, "extension");
					cmd.Parameters.Add("celular", PgSqlType.VarChar).Value = Texto(fila, "celular");
					cmd.Parameters.Add("email", PgSqlType.VarChar).Value = Texto(fila, "email");
					cmd.Parameters.Add("tipocontacto", PgSqlType.Int).Value = fila["tipocontacto"];
					cmd.Parameters.Add("contacto", PgSqlType.Int).Value = fila["contacto_id"];
					cmd.Parameters.Add("cargo", PgSqlType.VarChar).Value = Texto(fila, "cargo");
					cmd.Parameters.Add("tiene_email", PgSqlType.Boolean).Value = fila["tiene_email"] == DBNull.Value ? true : fila["tiene_email"];
					int ciudad;
					// A codigo_ciudad of "12" is sent as 12. DBNull gives "" through
					// Convert.ToString, the parse fails, and null is sent; non-numeric text is
					// also sent as null.
					cmd.Parameters.Add("ciudad", PgSqlType.Int).Value = int.TryParse(Convert.ToString(fila["codigo_ciudad"]), out ciudad) ? (object)ciudad : DBNull.Value;
					cmd.ExecuteNonQuery();
				}
				// Commit happens only after every row succeeds. A PgSqlException on any row rolls
				// back all the calls made earlier in the loop.
				transaccion.Commit();
			}
			catch (PgSqlException ex)
			{
				transaccion.Rollback();
				AlertasSistema.Error("No se pudieron guardar los correos.\n" + ex.Message);
				// Returning before Cargar keeps the table's row states, so pressing Guardar again
				// resends the same changes.
				return;
			}
			AlertasSistema.Saved();
			// Reloading rebuilds the table from the database with no pending states, so saved rows
			// are not sent a second time.
			Cargar();
		}

		private void grdContactos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Every column is hidden first, then only the five editable ones are shown; any other
			// column the function returns stays hidden.
			ColumnsCollection columnas = e.Layout.Bands[0].Columns;
			foreach (UltraGridColumn columna in columnas)
				columna.Hidden = true;
			foreach (string clave in new[] { "nombrecontacto", "apellidocontacto", "email", "cargo", "tiene_email" })
				columnas[clave].Hidden = false;
			columnas["nombrecontacto"].Header.Caption = "Nombre";
			columnas["apellidocontacto"].Header.Caption = "Apellido";
			columnas["email"].Header.Caption = "Correo";
			columnas["cargo"].Header.Caption = "Cargo";
			columnas["tiene_email"].Header.Caption = "Recibe correo";
		}
	}
}
