// Galnelin.CuentasxCobrar.cPartida_Detalle: the lines of an accounting entry (contabilidad.partidadetalle) of the payables
// screens. CargarFilasCXP proposes the lines of a credit purchase from the amounts in dArreglo (per group of four: total, subtotal,
// tax, other charges) with the accounts of contabilidad.cuentas_partida_cxp; the user can edit them, and every change reports
// whether debits and credits balance (eTotalPartidaCuadran / eTotalPartidaNoCuadran) or an account does not exist (eError).
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.CuentasxCobrar
{
	public partial class cPartida_Detalle : UserControl
	{
		public delegate void Error();
		public delegate void GridKeyDown();
		public delegate void TotalesPartidaCuadran();
		public delegate void TotalesNoPartidaCuadran();

		// Kinds of transaction whose accounts CargarFilasCXP proposes (cuentas_partida_cxp.tipotransaccion):
		// 1 national purchase, 2 purchase abroad. Constants, so the hosts can assign them to the int property.
		public static class TipoTransaccionContable
		{
			public const int Compra = 1;
			public const int CompraExterior = 2;
		}

		public event Error eError;
		public event GridKeyDown eGridKeyDown;
		public event TotalesPartidaCuadran eTotalPartidaCuadran;
		public event TotalesNoPartidaCuadran eTotalPartidaNoCuadran;

		/// <summary>
		/// Index order matches each group of four in dArreglo (0 total, 1 subtotal, 2 tax, 3 other
		/// charges), and each word is also the concepto looked up in cuentas_partida_cxp.
		/// </summary>
		private static readonly string[] Conceptos = { "total", "subtotal", "impuesto", "otroscargos" };

		private PgSqlConnection pscConnection;
		/// <summary>
		/// Its column names match the aliases of CargarPartidaDetalle's query, so Fill loads into
		/// these columns and the grid keeps the same layout.
		/// </summary>
		private readonly DataTable dtDetalle = new DataTable("partidadetalle");
		private readonly ValueList vlSucursales = new ValueList(0);
		private readonly ValueList vlDepartamentos = new ValueList(1);
		private decimal[] arrMontos = new decimal[0];
		private string sSucursal = "";
		private int iDepartamento;

		public cPartida_Detalle()
		{
			InitializeComponent();
			dtDetalle.Columns.Add("codigocuenta", typeof(string));
			dtDetalle.Columns.Add("descripcion", typeof(string));
			dtDetalle.Columns.Add("debe", typeof(decimal)).DefaultValue = 0m;
			dtDetalle.Columns.Add("haber", typeof(decimal)).DefaultValue = 0m;
			dtDetalle.Columns.Add("Sucursal", typeof(string));
			dtDetalle.Columns.Add("Depto", typeof(int)).DefaultValue = 0;
			dtDetalle.Columns.Add("Excenta", typeof(bool)).DefaultValue = false;
			grDetalle.DataSource = dtDetalle;
		}

		public PgSqlConnection PgConnection { set { pscConnection = value; } }
		/// <summary>
		/// Setting the column default as well makes rows the user adds through the grid's bottom
		/// template take this branch, not only rows built by CargarFilasCXP.
		/// </summary>
		public string Sucursal { set { sSucursal = (value ?? "").Trim(); dtDetalle.Columns["Sucursal"].DefaultValue = sSucursal; } }
		public int Departamento { set { iDepartamento = value; dtDetalle.Columns["Depto"].DefaultValue = value; } }
		/// <summary>
		/// A null array becomes empty, so CargarFilasCXP then proposes no lines.
		/// </summary>
		public decimal[] dArreglo { set { arrMontos = value ?? new decimal[0]; } }
		public int TipoTransaccion { get; set; }
		public int NumeroPartida { get; set; }
		public int CodigoMoneda { get; set; }
		public decimal CambioPXE { get; set; }
		public int CodigoBanco { get; set; }
		public string NumeroCuentaBancaria { get; set; }
		public DateTime Fecha { get; set; }
		public DateTime ComisionDesde { get; set; }
		public DateTime ComisionHasta { get; set; }
		public decimal MontoDocumento { get; set; }
		public bool partidadeventas { get; set; }

		/// <summary>
		/// PgConnection must be set first. Each item's value is the trimmed branch code and its
		/// text is "code - description", so the Sucursal column shows the name but stores the code.
		/// </summary>
		public void CargarSucursales()
		{
			vlSucursales.ValueListItems.Clear();
			PgSqlCommand cmd = new PgSqlCommand("SELECT btrim(sucursal), descripcion FROM public.localidades WHERE activa ORDER BY sucursal", pscConnection);
			using (PgSqlDataReader dr = cmd.ExecuteReader())
				while (dr.Read())
					vlSucursales.ValueListItems.Add(dr.GetValue(0).ToString(), dr.GetValue(0) + " - " + dr.GetValue(1));
		}

		/// <summary>
		/// PgConnection must be set first. The value list stores the department number and shows
		/// its description in the Depto column.
		/// </summary>
		public void CargarDepartamentos()
		{
			vlDepartamentos.ValueListItems.Clear();
			PgSqlCommand cmd = new PgSqlCommand("SELECT depto, descripcion FROM contabilidad.departamentos ORDER BY depto", pscConnection);
			using (PgSqlDataReader dr = cmd.ExecuteReader())
				while (dr.Read())
					vlDepartamentos.ValueListItems.Add(Convert.ToInt32(dr.GetValue(0)), dr.GetValue(1).ToString());
		}

		/// <summary>
		/// With no rows, RevisarTotales sees a debit of 0 and raises eTotalPartidaNoCuadran.
		/// </summary>
		public void Limpiar()
		{
			dtDetalle.Clear();
			NumeroPartida = 0;
			RevisarTotales();
		}

		/// <summary>
		/// Replaces any lines in the grid, so edits made before the call are lost.
		/// </summary>
		public void CargarFilasCXP()
		{
			dtDetalle.Clear();
			// Each group of four amounts is one currency: the first uses the accounts of TipoTransaccion, the second those of a
			// purchase abroad. Subtotal, tax and other charges go to the debit, the total to the supplier's credit.
			for (int grupo = 0; grupo * 4 + 3 < arrMontos.Length; grupo++)
			{
				int tipo = grupo == 0 ? TipoTransaccion : TipoTransaccionContable.CompraExterior;
				for (int i = 1; i <= 4; i++)
				{
					// i runs 1 to 4, so the index order is 1, 2, 3, 0. The debit lines come first
					// and the total's credit line comes last. Group 1 reads indices 5, 6, 7, then
					// 4.
					int indice = i % 4;
					decimal monto = arrMontos[grupo * 4 + indice];
					// A zero amount adds no line and needs no account.
					if (monto == 0)
						continue;
					string cuenta = CuentaTransaccion(tipo, Conceptos[indice]);
					// A missing account shows the alert and raises eError once per missing
					// concept. The loop still goes on, so the proposed entry may not balance.
					if (cuenta == null)
					{
						AlertasSistema.Error("No está configurada la cuenta contable de '" + Conceptos[indice] + "' para el tipo de transacción " + tipo + ".");
						eError?.Invoke();
						continue;
					}
					DataRow fila = dtDetalle.NewRow();
					fila["codigocuenta"] = cuenta;
					// The description is DBNull when the account is inactive or not in the
					// catalogue, but the line is still added.
					fila["descripcion"] = (object)NombreCuenta(cuenta) ?? DBNull.Value;
					fila[indice == 0 ? "haber" : "debe"] = monto;
					fila["Sucursal"] = sSucursal;
					fila["Depto"] = iDepartamento;
					dtDetalle.Rows.Add(fila);
				}
			}
			RevisarTotales();
		}

		/// <summary>
		/// NumeroPartida must be set before the call. The LEFT JOIN keeps lines whose account is
		/// not in the catalogue, with an empty name. Lines come in the order of partidadetalleid.
		/// </summary>
		public void CargarPartidaDetalle()
		{
			dtDetalle.Clear();
			PgSqlDataAdapter da = new PgSqlDataAdapter(
				@"SELECT btrim(d.codigocuenta) AS codigocuenta, c.descripcion AS descripcion, d.debe, d.haber, btrim(d.sucursal) AS ""Sucursal"",
				         coalesce(d.depto, 0) AS ""Depto"", d.excenta AS ""Excenta""
				  FROM contabilidad.partidadetalle d LEFT JOIN contabilidad.catalogocuentas c ON c.codigocuenta = btrim(d.codigocuenta)
				  WHERE d.numeropartida = :numeropartida ORDER BY d.partidadetalleid", pscConnection);
			da.SelectCommand.Parameters.Add("numeropartida", PgSqlType.Int).Value = NumeroPartida;
			da.Fill(dtDetalle);
			RevisarTotales();
		}

		private string CuentaTransaccion(int tipo, string concepto)
		{
			PgSqlCommand cmd = new PgSqlCommand(
				"SELECT btrim(codigocuenta) FROM contabilidad.cuentas_partida_cxp WHERE tipotransaccion = :tipo AND concepto = :concepto", pscConnection);
			cmd.Parameters.Add("tipo", PgSqlType.Int).Value = tipo;
			cmd.Parameters.Add("concepto", PgSqlType.VarChar).Value = concepto;
			object cuenta = cmd.ExecuteScalar();
			// Returns null when no row matches, and CargarFilasCXP reports that as a missing
			// configuration.
			return cuenta == null || cuenta == DBNull.Value ? null : cuenta.ToString();
		}

		// null when the account is not in the catalogue.
		private string NombreCuenta(string cuenta)
		{
			PgSqlCommand cmd = new PgSqlCommand(
				"SELECT descripcion FROM contabilidad.catalogocuentas WHERE codigocuenta = :codigocuenta AND activa", pscConnection);
			cmd.Parameters.Add("codigocuenta", PgSqlType.VarChar).Value = (cuenta ?? "").Trim();
			object nombre = cmd.ExecuteScalar();
			return nombre == null || nombre == DBNull.Value ? null : nombre.ToString();
		}

		/// <summary>
		/// The debit and credit sums drive the label and the two events that tell the host whether
		/// the entry can be saved.
		/// </summary>
		private void RevisarTotales()
		{
			decimal debe = 0, haber = 0;
			foreach (DataRow fila in dtDetalle.Rows)
			{
				// Reading fields of a deleted DataRow throws, so deleted lines are skipped.
				if (fila.RowState == DataRowState.Deleted)
					continue;
				// DBNull, for example a cell the user emptied, counts as 0.
				debe += fila["debe"] is decimal ? (decimal)fila["debe"] : 0;
				haber += fila["haber"] is decimal ? (decimal)fila["haber"] : 0;
			}
			lblTotales.Text = "Debe: " + debe.ToString("N2") + "     Haber: " + haber.ToString("N2") + "     Diferencia: " + (debe - haber).ToString("N2");
			// A balanced entry must also be non-zero. Debit 115.00 and credit 115.00 raise
			// eTotalPartidaCuadran, while 0 and 0 raise eTotalPartidaNoCuadran.
			if (debe > 0 && debe == haber)
				eTotalPartidaCuadran?.Invoke();
			else
				eTotalPartidaNoCuadran?.Invoke();
		}

		private void grDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ColumnsCollection columnas = e.Layout.Bands[0].Columns;
			columnas["codigocuenta"].Header.Caption = "Cuenta";
			columnas["descripcion"].Header.Caption = "Nombre";
			columnas["descripcion"].CellActivation = Activation.NoEdit;
			columnas["debe"].Header.Caption = "Debe";
			columnas["debe"].Format = "#,##0.00";
			columnas["haber"].Header.Caption = "Haber";
			columnas["haber"].Format = "#,##0.00";
			// These lists are only filled by CargarSucursales and CargarDepartamentos. Until the
			// host calls them, the cells show raw codes.
			columnas["Sucursal"].ValueList = vlSucursales;
			columnas["Depto"].ValueList = vlDepartamentos;
		}

		private void grDetalle_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key == "codigocuenta")
			{
				// Editing the account code looks up its name again, so the descripcion column,
				// which the user cannot edit, always follows the code.
				string nombre = NombreCuenta(Convert.ToString(e.Cell.Value));
				e.Cell.Row.Cells["descripcion"].Value = (object)nombre ?? DBNull.Value;
				if (nombre == null)
				{
					AlertasSistema.Error("La cuenta " + e.Cell.Value + " no existe en el catálogo.");
					eError?.Invoke();
					// On an unknown account it returns before RevisarTotales, so the totals are
					// only recalculated on the next change.
					return;
				}
			}
			RevisarTotales();
		}

		private void grDetalle_AfterRowsDeleted(object sender, EventArgs e)
		{
			RevisarTotales();
		}

		private void grDetalle_KeyDown(object sender, KeyEventArgs e)
		{
			// F10 (or Enter on the last line) leaves the detail for the host's save button.
			if (e.KeyCode == Keys.F10 || (e.KeyCode == Keys.Return && grDetalle.ActiveRow != null && grDetalle.ActiveRow.Index == grDetalle.Rows.Count - 1))
				eGridKeyDown?.Invoke();
		}
	}
}
