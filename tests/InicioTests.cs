// The program's start: login through frmValidarUsuario, then the main window's menus.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests
{
	/// <summary>
	/// The tests drive real forms against the database from Db.Open and read the shown messages
	/// from dialogs.Said. The last test runs Program.Main itself, with a timer acting as the user.
	/// </summary>
	public class InicioTests
	{
		/// <summary>
		/// One login form takes a failed attempt and then a good one; the failure leaves
		/// DialogResult other than OK and sets the retry label to 2.
		/// </summary>
		[Fact]
		public void LoginRefusesWrongPasswordThenAcceptsTheSeedUser()
		{
			using (var cn = Db.Open())
			using (var login = new frmValidarUsuario(cn))
			using (var dialogs = new Dialogs())
			{
				login.Show();
				Ui.Type(login, "txtUsuario", "admin");
				Ui.Type(login, "txtPassword", "otra");
				Ui.Click(login, "cmdValidar");
				Assert.NotEqual(DialogResult.OK, login.DialogResult);
				// Single: the refusal is the only message, so a wrong password raises no other
				// box.
				Assert.Contains("no se encuentra en la base de datos", dialogs.Said.Single());
				Assert.Equal("2", Ui.Get<Control>(login, "lblRetries").Text);

				Ui.Type(login, "txtPassword", "admin");
				Ui.Click(login, "cmdValidar");
				Assert.Equal(DialogResult.OK, login.DialogResult);
				// User holds the name typed once the login succeeds; the menu test below passes it
				// on to frmPrincipal.
				Assert.Equal("admin", login.User);
			}
		}

		[Fact]
		public void ScreenAuthorizationTakesThePasswordInItsOwnCase()
		{
			// With the extra number and branch, the form validates for a screen. There the
			// password's case matters: ADMIN is refused and admin accepted, with a message that
			// differs from the plain login's.
			using (var cn = Db.Open())
			using (var login = new frmValidarUsuario(cn, 1, "01"))
			using (var dialogs = new Dialogs())
			{
				login.Show();
				Ui.Type(login, "txtUsuario", "admin");
				Ui.Type(login, "txtPassword", "ADMIN");
				Ui.Click(login, "cmdValidar");
				Assert.NotEqual(DialogResult.OK, login.DialogResult);
				Assert.Contains("no es correcta", dialogs.Said.Single());

				Ui.Type(login, "txtPassword", "admin");
				Ui.Click(login, "cmdValidar");
				Assert.Equal(DialogResult.OK, login.DialogResult);
			}
		}

		// The screen each menu key opens (null: the item opens nothing). Builders that do not compile
		// yet are left out of the main window, so only the keys it shows are clicked; a screen whose
		// class is not in the build yet opens nothing.
		private static readonly Dictionary<string, string> Pantallas = new Dictionary<string, string>
		{
			{ "mMaestros_Codigo", "frmMantenimientoCodigo" },
			{ "mMaestros_CambioCantidad", "frmConsultaCantidadProducto" },
			{ "mMaestros_ModificarUbicacion", "frmMantenimientoUbicacion" },
			{ "mmMaestros_Familia", "frmMantenimientoFamilia" },
			{ "mMaestros_Inventario", "frmMantenimientoItemsSucursal" },
			{ "mMaestros_Producto", "frmMantenimientoProductos" },
			{ "mmMaestros_Clientes", null },
			{ "mmMaestros_Monedas", "frmMantenimientoMonedas" },
			{ "mmMaestros_Inventario", "frmMantenimientoUbicacion" },
			{ "mmMaestros_ClaveCostos", "frmClaveCosto" },

			{ "mMaestrosG_Categorias", "frmMantenimientoCategoria" },
			{ "mMaestrosG_Clases", "frmMantenimientoClase" },
			{ "mMaestrosG_SubClases", "frmMantenimientoSubClase" },
			{ "mMaestrosG_ConsultaCodigos", "frmConsultaCodigos" },
			{ "mMaestrosG_FamiliaSucursal", "frmMantenimientoFamiliaSucursal" },
			{ "mMaestrosG_ClaseSucursal", "frmMantenimientoClaseSucursal" },
			{ "mMaestrosG_SubClaseSucursal", "frmMantenimientoSubClaseSucursal" },
			{ "mMaestrosG_UtilidadSucursal", "frmUtilidadSucursal" },
			{ "mMaestrosG_Item", "frmMantenimientoItem" },
			{ "mMaestrosG_CodigosBarra", "frmMantenimientoCodigosBarra" },
			{ "mMaestrosG_FotosProductos", "frmMantenimientoFotosProductos" },
			{ "mMaestrosG_BuscarFotos", "frmBuscarFotoProducto" },
			{ "mMaestrosG_Combos", "frmMantenimientoEquivalentes" },
			{ "mMaestrosG_Equivalentes", "frmMantenimientoEquivalentes" },
			{ "mMaestrosG_Inhabilitar", "frmInhabilitacionProductos" },
			{ "mMaestrosG_CalculoPrecio", "frmCalculoPrecio" },
			{ "mMaestrosG_DescuentosObligatorios", "frmMantenimientoProductosDescuentosObligatorios" },
			{ "mMaestrosG_AdministracionAvanzada", "frmConsultaAdministracionProductoAvanzada" },
			{ "mMaestrosG_ImpresionMasiva", "frmVentanaImpresionMasivaEtiquetas" },
			{ "mMaestrosG_Etiquetas", "frmRptEtiquetas" },
			{ "mMaestrosG_ConsultaProducto", "frmConsultaProducto" },
			{ "mMaestrosG_CambioMonedaFamilia", "frmMantenimientoFamiliaCambioMoneda" },
			{ "mMaestrosG_Origenes", "frmMantenimientoOrigenesProducto" },
			{ "mMaestrosG_Ciudades", "frmMantenimientoCiudad" },
			{ "mMaestrosG_Sucursales", "frmMantenimientoSucursales" },
			{ "mMaestrosG_Proveedores", "frmMantenimientoProveedor" },

			{ "mCompras_CrearPedido", "frmCrearPedido" },
			{ "mCompras_IngresoPedidos", "frmIngresoPedidos" },
			{ "mCompras_MantenimientoPedido", "frmMantenimientoPedido" },
			{ "mCompras_PedidosLocales", "frmIngresoPedidosLocales" },
			{ "mCompras_PedidoAportaciones", "frmMantenimientoPedidoAportaciones" },
			{ "mCompras_ComparadorCotizaciones", "frmPedidos_Comparador_Cotizaciones" },
			{ "mCompras_VerificadorPedidos", "frmVerificadorPedidosCompras" },
			{ "mCompras_OrdenCompraProForma", "frmOrdenCompraProForma" },
			{ "mCompras_ConsultaCompra", "frmConsultaCompra" },
			{ "mCompras_ConsultaCompraCompacta", "frmConsultaCompraCompacta" },
			{ "mCompras_Compras", "frmCompras" },
			{ "mCompras_ListaPrecios", "frmIngresoListaPrecios" },
			{ "mCompras_CompraProForma", "frmCompraProForma" },
			{ "mCompras_CompraProFormaAnular", "frmCompraProForma" },
			{ "mCompras_CompraProFormaPVDT", "frmCompraProFormaPVDT" },
			{ "mCompras_CompraProFormaPVDTAnular", "frmCompraProFormaPVDT" },
			{ "mCompras_CompraP", "frmCompraP" },
			{ "mCompras_IngresoFactura", "frmIngresoFactura" },
			{ "mCompras_AnularCompra", "frmAnularCompra" },
			{ "mCompras_AdministracionProFormas", "frmAdministracionComprasProFormas" },
			{ "mCompras_RptCompras", "frmRptCompras" },
			{ "mCompras_RptComprasExtensivo", "frmRptComprasExtensivo" },
			{ "mCompras_RptComprasFecha", "frmRptComprasFecha" },
			{ "mCompras_RptPedido", "frmRptPedido" },
			{ "mCompras_RptFaltantesComprar", "frmRptFaltantesComprar" },
			{ "mCompras_RptProductoTransito", "frmRptProductoTransito" },
			{ "mCompras_RptPromediosVenta", "frmRptPromediosVenta" },
			{ "mCompras_RptProductosOferta", "frmRptProductosOferta" },
			{ "mCompras_RptAnalisisMinMax", "frmRptAnalisis_min_max" },

			{ "mRequisiciones_Ingreso", "frmIngresoRequisiciones" },
			{ "mRequisiciones_Crear", "frmCrearRequisicion" },
			{ "mRequisiciones_Nueva", "frmNuevaRequisicion" },
			{ "mRequisiciones_PorProducto", "frmConsultaCompra" },
			{ "mRequisiciones_Mantenimiento", "frmMantenimientoRequisicion" },
			{ "mRequisiciones_Cerrar", "frmCerrarRequisicion" },
			{ "mRequisiciones_Consulta", "frmConsultaRequisiciones" },
			{ "mRequisiciones_Resurtido", "frmResurtidoProductoReport" },
			{ "mRequisiciones_Estadisticas", "frmEstadisticasSegunRequisiciones" },

			{ "mTransferencias_Salida", "frmIngresoTransferencias" },
			{ "mTransferencias_Entrada", "frmIngresoTransferenciasAutomatico" },
			{ "mTransferencias_ProForma", "frmIngresoPreTransferencia" },
			{ "mTransferencias_Resurtido", "frmIngresoTransferenciasResurtido" },
			{ "mTransferencias_SubTransferencia", "frmCrearSubTransferencia" },
			{ "mTransferencias_Modificacion", "frmModificacionTransferencias" },
			{ "mTransferencias_Modificar", "frmModificarTransferencia" },
			{ "mTransferencias_EtiquetasCajas", "frmImprimirEtiquetaEmpaqueTransferencia" },
			{ "mTransferencias_Faltantes", "frmIngresoFaltantes" },
			{ "mTransferencias_RptTransferencias", "frmRptTransferencias" },
			{ "mTransferencias_RptProForma", "frmRptTransferenciasProForma" },
			{ "mTransferencias_RptResolver", "frmRptTransferenciasResolver" },
			{ "mTransferencias_RptFaltantesEnviar", "frmRptFaltantesEnviar" },

			{ "mInventario_Ajustes", "frmIngresoAjustes" },
			{ "mInventario_AjustesP", "frmIngresoAjustesP" },
			{ "mInventario_ModificarAjustes", "frmModificacionAjustes" },
			{ "mInventario_Salidas", "frmIngresoSalidas" },
			{ "mInventario_ModificarSalidas", "frmModificacionSalidas" },
			{ "mInventario_CrearToma", "frmCrearTomaInventario" },
			{ "mInventario_Toma", "frmMantenimientoTomaInventario" },
			{ "mInventario_Rechequeo", "frmMantenimientoTomaInventario" },
			{ "mInventario_RptAjustes", "frmRptAjustes" },
			{ "mInventario_RptAjustesP", "frmRptAjustesP" },
			{ "mInventario_RptAjustesPConsolidado", "frmRptAjustesPConsolidado" },
			{ "mInventario_RptSalidas", "frmRptSalidas" },
			{ "mInventario_RptToma", "frmRptTomaInventario" },
			{ "mInventario_RptTomaAjustesP", "frmRptTomaInventariosAjustesP" },
			{ "mInventario_RptHojaKardex", "frmRptHojaKardex" },

			{ "mEntregas_ModuloEntregaRepuestos", "frmModuloEntregaRepuestos" },
			{ "mEntregas_Entregas", "frmEntregas" },
			{ "mEntregas_DespachoCarretilla", "frmDespachoCarretilla" },
			{ "mEntregas_ReciboCarretilla", "frmReciboCarretilla" },

			{ "mCxP_Movimiento", "frmMovimientoCuentasxPagar" },
			{ "mCxP_MovimientoMultiple", "frmMovimientoCuentaxPagarMultiple" },
			{ "mCxP_Abonos", "frmIngresoAbonosCXP" },
			{ "mCxP_FacturasVencidas", "frmFacturasVencidas" },
			{ "mCxP_RptPagosAutorizados", "frmPagosAutorizadosProveedores" },
			{ "mCxP_RptMovimientos", "frmReporteMovimientosCuentasxPagarProveedores" },
			{ "mCxP_RptEstadoCuenta", "frmReporteEstadoCuentaCliente_" },

			{ "mAportaciones_Registro", "frmRegistroDeAportaciones" },
			{ "mAportaciones_Trabajar", "frmTrabajarAportaciones" },

			{ "mSistema_Usuarios", "frmMantenimientoUsuarios" },
		};

		// Screens that refuse to open for this session (the seed branch "01" is a store, type "T"),
		// after saying why.
		private static readonly Dictionary<string, string> Rehusos = new Dictionary<string, string>
		{
			{ "mEntregas_Entregas", "NO PUEDE USAR ESTA VENTANA" },
			{ "mTransferencias_Faltantes", "Los faltantes de enviar deben ser ingresados en Bodega." },
		};

		[Fact]
		public void EveryMenuKeyOpensItsScreen()
		{
			// The user name from a real login is carried out of the login's using block; that
			// connection is disposed before the main window opens on a new one.
			string sUser;
			using (var cn = Db.Open())
			using (var login = new frmValidarUsuario(cn))
			{
				login.Show();
				Ui.Type(login, "txtUsuario", "admin");
				Ui.Type(login, "txtPassword", "admin");
				Ui.Click(login, "cmdValidar");
				sUser = login.User;
			}

			List<string> fallas = new List<string>();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, sUser, ConfigurationManager.AppSettings["sucursal"]))
			{
				main.Show();
				// Only leaf items are clicked, so Pantallas entries for items missing from this
				// menu are never used.
				List<string> keys = Hojas(main.MainMenuStrip.Items).ToList();
				// These are simple type names from frmPrincipal's assembly. An expected screen
				// whose name is not among them is treated below as opening nothing.
				HashSet<string> compiladas = new HashSet<string>(typeof(frmPrincipal).Assembly.GetTypes().Select(t => t.Name));
				// A known key must be present, so a menu that yields no leaves cannot pass with
				// nothing checked.
				Assert.Contains("mmMaestros_Monedas", keys);
				foreach (string key in keys)
				{
					// A key missing from Pantallas fails the test at once, unlike the opening
					// failures collected in fallas.
					Assert.True(Pantallas.ContainsKey(key), "Menu key without an expected screen: " + key);
					// A new Dialogs for each key keeps one click's messages apart from the next
					// key's refusal check.
					using (var dialogs = new Dialogs())
					{
						// New MDI children are those not open before the click, so forms left by
						// earlier keys do not count.
						Form[] antes = main.MdiChildren;
						try
						{
							Ui.Menu(main, key);
						}
						catch (Exception ex)
						{
							// An exception from a click is recorded rather than rethrown, so the
							// remaining keys are still tried and all failures are reported
							// together.
							fallas.Add(key + ": " + ex.ToString());
						}
						Form[] abiertas = main.MdiChildren.Except(antes).ToArray();
						string esperada = Pantallas[key];
						if (!compiladas.Contains(esperada))
							esperada = null;
						// A refusal counts only for keys in Rehusos, and only if some message
						// starts with that key's text. For example, mEntregas_Entregas saying "NO
						// PUEDE USAR ESTA VENTANA" must open no child.
						bool rehusada = Rehusos.ContainsKey(key) && dialogs.Said.Any(t => t.StartsWith(Rehusos[key]));
						// Nothing is expected when Pantallas has null (as for
						// mmMaestros_Clientes), when the class is not in the build, or when the
						// screen was refused; any new child is then a failure.
						if (esperada == null || rehusada)
						{
							if (abiertas.Length != 0)
								fallas.Add(key + ": opened " + abiertas[0].GetType().Name + ", expected nothing");
						}
						else if (abiertas.Length != 1 || abiertas[0].GetType().Name != esperada)
						{
							// Otherwise exactly one new child with the expected type name must
							// open; none or several fail, and the message lists the children and
							// what was said.
							fallas.Add(key + ": expected one " + esperada + ", MDI children: " + string.Join(", ", abiertas.Select(f => f.GetType().Name))
								+ "; said: " + string.Join(" | ", dialogs.Said));
						}
						// Forms this key opened are closed and disposed, so the next key starts
						// from the same children; forms already disposed are skipped.
						foreach (Form f in abiertas.Where(f => !f.IsDisposed))
						{
							f.Close();
							f.Dispose();
						}
					}
				}
			}
			// The failure message joins every collected failure, one per line.
			Assert.True(fallas.Count == 0, string.Join("\n", fallas));
		}

		// The main window's request-status panel: "(Todas)" counts the transfers of every branch; TNR counts each transfer still to
		// receive once, TRCP only transfers received with a difference.
		[Fact]
		public void RequestStatusPanelCountsTransfersToReceiveAndReceivedWithProblems()
		{
			using (var cn = Db.Open())
			{
				string destino = Filas.Sucursal(cn), clave = Filas.Clave();
				Db.Scalar(cn, "update localidades set tipo = 'T', activa = true where sucursal = :p0", destino);
				// Each of P, C and D gets two transferencias rows under one number: one held by
				// branch 01 with tipo 2, and one by the destination with tipo 1.
				foreach (string n in new[] { "P", "C", "D" })
					Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha, tipo) values (:p0, '01', '01', :p1, current_date, 2), (:p0, :p1, '01', :p1, current_date, 1)", n + clave, destino);
				// Only C and D get a receipt, so P stays unreceived. reciboid is the current
				// maximum plus one, or 1 when the table is empty.
				foreach (string n in new[] { "C", "D" })
					Db.Scalar(cn, "insert into pocketpc.recibo_mercaderias (reciboid, numerotransferencia, sucursal, fecha_hora) select coalesce(max(reciboid), 0) + 1, :p0, :p1, now() from pocketpc.recibo_mercaderias", n + clave, destino);
				Db.Scalar(cn, "insert into pocketpc.recibo_detalle_mercaderias (reciboid, codigoproducto, cantidad_transferida, cantidad_recibida) select reciboid, 'X', 4, 4 from pocketpc.recibo_mercaderias where numerotransferencia = :p0", "C" + clave);
				// Worked case for the destination: P is not received (1 TNR, though it has two
				// rows); C was received 4 of 4 and counts in neither label; D was received 2 of 3
				// (1 TRCP).
				Db.Scalar(cn, "insert into pocketpc.recibo_detalle_mercaderias (reciboid, codigoproducto, cantidad_transferida, cantidad_recibida) select reciboid, 'X', 3, 2 from pocketpc.recibo_mercaderias where numerotransferencia = :p0", "D" + clave);

				using (var main = new frmPrincipal(cn, "admin", "01"))
				{
					main.Show();
					// The panel is looked up among the main window's direct controls; Single fails
					// if it is missing or doubled.
					var panel = main.Controls.OfType<Galnelin.Bodega.V2.ResumenSolicitudes.cConsultaRapidoEstadoPrestamos>().Single();
					Ui.Click(panel, "cmdConsultar");
					// Before a branch is chosen, the counts span all branches, which rows outside
					// this test may also feed. Only positive counts are required, and the label
					// text serves as the failure message.
					Assert.True(panel.Cantidad_Transferencias_NO_Recibidas > 0 && panel.Cantidad_Transferido_Recibido_Con_Problemas > 0, Ui.Get<Control>(panel, "lblTransferenciasNoRecibidas").Text);

					Ui.Get<Infragistics.Win.UltraWinGrid.UltraCombo>(panel, "cmbSucursal").Value = destino;
					Ui.Click(panel, "cmdConsultar");
					// With the destination chosen, the labels show exactly the counts traced
					// above.
					Assert.Equal("1 TNR", Ui.Get<Control>(panel, "lblTransferenciasNoRecibidas").Text);
					Assert.Equal("1 TRCP", Ui.Get<Control>(panel, "lblTranferenciaRecibidaConProblemas").Text);
				}
			}
		}

		// The program run from its start (login, main window, message loop): a key whose handling fails (Return in the
		// empty grid of Ajustes Pro Forma, whose KeyDown reads the active cell) shows the error, and the main window stays.
		[Fact]
		public void AnErrorWhileAKeyIsHandledIsShownAndTheProgramGoesOn()
		{
			// paso counts the ticks on which the main window had no box of this run open; abierta
			// and respondida carry results out of the timer handler.
			int paso = 0;
			bool abierta = false, respondida = false;
			// Windows that earlier tests left open are not the program's.
			var antes = Application.OpenForms.Cast<Form>().ToList();
			// A box leaves this list and the open forms as soon as it is answered, before its loop has ended. Dialogs' timer
			// may answer it in the same round of timers as this one, still inside the box's loop, and the main window closed
			// from there lost the program's quit to that loop, so the program never ended: it is closed a round later.
			var modales = (System.Collections.IList)typeof(Form).GetField("modal_dialogs", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			// Boxes open before the run are not counted; the handler acts on the main window only
			// while the list holds no more than these.
			int modalesAntes = modales.Count;
			using (var dialogs = new Dialogs())
			using (var pasos = new Timer { Interval = 300 })
			{
				// Each tick plays the user: it fills and submits the login while that is open,
				// then works the main window only when no box of this run is open.
				pasos.Tick += delegate
				{
					Form login = Application.OpenForms.OfType<frmValidarUsuario>().Except(antes).FirstOrDefault();
					// Both forms are matched only if they were not open before the run; earlier
					// frmPrincipal instances are excluded for the main window.
					frmPrincipal main = Application.OpenForms.OfType<frmPrincipal>().Except(antes.OfType<frmPrincipal>()).FirstOrDefault();
					if (login != null)
					{
						Ui.Type(login, "txtUsuario", "admin");
						Ui.Type(login, "txtPassword", "admin");
						Ui.Click(login, "cmdValidar");
					}
					else if (main != null && modales.Count <= modalesAntes)
					{
						// The first free tick opens Ajustes Pro Forma, focuses its empty grid and
						// presses Return, which raises the error the test expects to see shown.
						if (paso++ == 0)
						{
							Ui.Menu(main, "mInventario_AjustesP");
							Ui.Get<Control>(main.MdiChildren.OfType<frmIngresoAjustesP>().Single(), "grdDetalle").Focus();
							Ui.Press(Keys.Return);
						}
						else if (respondida || paso > 30)
						{
							// This is reached on a tick after the one that saw a message, or after
							// more than 30 free ticks without one. The window's visibility is
							// recorded just before it is closed.
							abierta = main.Visible;
							// Closing the main window is what lets Program.Main return.
							main.Close();
						}
						else
							respondida = dialogs.Said.Count > 0;
					}
				};
				pasos.Start();
				try
				{
					// This runs the real start, login included. The timer's ticks fire inside its
					// message loop, and the call returns once the main window has closed.
					Program.Main();
				}
				finally
				{
					// The start's error message and key filter would otherwise stay on for the tests that follow.
					typeof(Application).GetField("ThreadException", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
					((System.Collections.IList)typeof(Application).GetField("message_filters", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
				}
				// Exactly one message is expected: the null-reference text from the Return in the
				// empty grid.
				Assert.Equal("Object reference not set to an instance of an object", dialogs.Said.Single());
				// The main window was still visible when the timer closed it, so the error did not
				// end the program.
				Assert.True(abierta);
			}
		}

		// The keys of the menu items that open something (items without a submenu).
		private static IEnumerable<string> Hojas(ToolStripItemCollection items)
		{
			// Only ToolStripMenuItem entries are walked, so separators and other item kinds are
			// skipped. The walk is depth-first, with each item's key before those beneath it.
			foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
			{
				// An item with a submenu is not a key itself; a leaf's own recursion yields
				// nothing.
				if (item.DropDownItems.Count == 0)
					yield return item.Name;
				foreach (string key in Hojas(item.DropDownItems))
					yield return key;
			}
		}
	}
}
