// Entregas > Módulo de entrega de repuestos: a paid invoice with one of its three parts delivered before, scanned at the counter, refused for release while
// parts are unread, then released as delivered once the two pending are read; a prize redemption delivered and a transfer received the same way;
// a credit invoice not yet released at the cash desk refused, and a Guía de transporte then made on the screen stored;
// the DEVOLUCIONES tile lists a pending return as its card, and a return read whole and released stores the quantity returned on its line; the Guía de transporte lists an address's box and makes its guide, and no second one when the box is read again; a popup of the Módulo closes on a click outside it and with the screen, and ENVIO A DOMICILIO's once the address is stored;
// a loyalty card handed to the invoice's exclusive client credits the invoice's points times its factor (0: the points alone);
// an open box is sealed from its image, and an empty one deleted from its menu, while their connection is closed.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galnelin.Bodega.Entregas.Entregas_V2.Componentes;
using Galnelin.Bodega.Entregas.Entregas_V2.Pantallas;
using Xunit;

namespace Galnelin.Bodega.Tests.Entregas
{
	/// <summary>
	/// Tests drive the Módulo de entrega de repuestos through its real controls: rows are inserted
	/// for branch '01' on the test's connection, the screen runs under an frmPrincipal acting as
	/// MDI parent, codes are read through Escanear, and results are checked by querying that same
	/// connection. Keys in one test share the suffix from Filas.Clave behind different two-letter
	/// prefixes, so its product, invoice and other documents differ from each other.
	/// </summary>
	public class ModuloEntregaRepuestosTests
	{
		/// <summary>
		/// An invoice of 3 with 1 delivered earlier leaves 2 pending. One read followed by the
		/// closing code CX9999 must be refused, and two more reads bring the delivered count to 1 +
		/// 2 = 3.
		/// </summary>
		[Fact]
		public void DeliversAPaidInvoiceAtTheCounter()
		{
			string clave = Filas.Clave(), producto = "CE" + clave, factura = "FE" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Bujia')", producto);
				// liberadaencaja is true and nula false, so only the pending parts stand in the
				// way of release; both loyalty flags start false.
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nombrecliente, total, nula, liberadaencaja, entregadocompletamente, entrego_tarjeta_lealtad, puntos_acreditados) values (:p0, '01', current_date, 'Cliente mostrador', 300, false, true, false, false, false)", factura);
				// cantidad 3 with cantidadentregada 1 gives the two pending parts.
				Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, cantidadentregada) values (:p0, '01', :p1, 'Bujia', 3, 1)", factura, producto);
				main.Show();
				// Built directly with MdiParent set rather than from the menu as later tests do,
				// and given its own Db.Open() result rather than cn.
				var form = new frmModuloEntregaRepuestos(Db.Open(), "01", Sesion.Admin(cn)) { MdiParent = main };
				form.Show();
				// The reading box and its notification label live in ctlLecturas_Notificaciones1,
				// a field reached straight from the container; every read in this test goes
				// through it.
				var lecturas = Ui.Get<ctlContenedorPrincipal>(form, "ctlContenedorPrincipal1").ctlLecturas_Notificaciones1;

				// The refusal is expected only in lblMensajeNotificacion, since Said must still be
				// empty at the end of this whole block.
				using (var dialogs = new Dialogs())
				{
					// The invoice is read with its FA$$ prefix, then one part, then CX9999 as the
					// closing read while one of the two pending parts is still unread.
					foreach (string lectura in new[] { "FA$$" + factura, producto, "CX9999" })
						Escanear(lecturas, lectura);
					// Exact text, trailing space included.
					Assert.Equal("Aun existen lecturas pendientes en el documento. ", Ui.Get<Control>(lecturas, "lblMensajeNotificacion").Text);
					// Still 1: the refused release stored nothing, not even the one part already
					// read.
					Assert.Equal(1, Convert.ToInt32(Db.Scalar(cn, "select cantidadentregada from facturasdetalle where numerofactura = :p0", factura)));

					// This second read completes the 2 pending parts, so the next CX9999 is
					// accepted.
					Escanear(lecturas, producto);
					Escanear(lecturas, "CX9999");
					// No dialog across both rounds, the refusal included.
					Assert.Empty(dialogs.Said);
				}
				// 1 delivered before plus 2 read here gives 3, the full quantity.
				Assert.Equal(3, Convert.ToInt32(Db.Scalar(cn, "select cantidadentregada from facturasdetalle where numerofactura = :p0", factura)));
				Assert.True(Convert.ToBoolean(Db.Scalar(cn, "select entregadocompletamente from facturas where numerofactura = :p0", factura)));
				form.Close();
			}
		}

		// A credit invoice not yet released at the cash desk, its part read, is refused; the Guía de transporte then made on the screen is
		// seen by others.
		[Fact]
		public void AGuideMadeAfterAnInvoiceNotReleasedAtTheCashDeskWasRefusedIsStored()
		{
			// otra is a different document that owns the address and box used for the guide, so
			// the guide does not hang on the refused invoice.
			string clave = Filas.Clave(), producto = "CV" + clave, factura = "FV" + clave, otra = "FG" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Bujia')", producto);
				// liberadaencaja false with tipofactura CREDITO is the case the release check
				// below refuses.
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nombrecliente, total, nula, liberadaencaja, entregadocompletamente, entrego_tarjeta_lealtad, puntos_acreditados, tipofactura) values (:p0, '01', current_date, 'Cliente credito', 100, false, false, false, false, false, 'CREDITO')", factura);
				Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, cantidadentregada) values (:p0, '01', :p1, 'Bujia', 1, 0)", factura, producto);
				// The returned id_direccion is kept both to pick the address tile and to find the
				// guide afterwards.
				int direccion = Convert.ToInt32(Db.Scalar(cn, "insert into entregas.envios_domicilio (sucursal, numero_documento, nombre_cliente, direccion_entrega, id_customer) values ('01', :p0, 'Cliente guia', 'Colonia Palmira', 0) returning id_direccion", otra));
				// Box 1 of otra, already terminada; its caja_id is kept as text for the CAJA$$
				// read.
				string caja = Db.Scalar(cn, "insert into pocketpc.cajas_entregas (numerodocumento, sucursal, numero_caja, terminada) values (:p0, '01', 1, true) returning caja_id", otra).ToString();
				main.Show();
				var form = new frmModuloEntregaRepuestos(Db.Open(), "01", Sesion.Admin(cn)) { MdiParent = main };
				form.Show();
				var contenedor = Ui.Get<ctlContenedorPrincipal>(form, "ctlContenedorPrincipal1");
				var lecturas = contenedor.ctlLecturas_Notificaciones1;
				foreach (string lectura in new[] { "FA$$" + factura, producto, "CX9999" })
					Escanear(lecturas, lectura);
				// The scan sequence is the same as in the paid-invoice test; here the label
				// carries the cash-desk refusal instead.
				Assert.Equal("¡La Factura aún no ha sido liberado en Caja!", Ui.Get<Control>(lecturas, "lblMensajeNotificacion").Text);

				// Control.OnClick is protected, so it is taken through reflection to raise Click
				// on picture boxes, panels and other controls that offer no PerformClick.
				var clic = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				// The guide pane opens from the reading control even though the last document read
				// was refused.
				clic.Invoke(Ui.Get<Control>(lecturas, "picGuiaTransporte"), new object[] { EventArgs.Empty });
				var guia = Ui.Get<ctlGuiaDeTransporte>(contenedor, "ctlGuiaDeTransporte1");
				// Single throws unless exactly one address tile carries this id_direccion.
				clic.Invoke(Ui.Get<Control>(guia, "flowLayoutPanel1").Controls.OfType<ctlClienteDireccionEnvioDomicilio>().Single(t => t.Pro_id_direccion == direccion), new object[] { EventArgs.Empty });
				// The box goes through the same reading box as invoices, marked by its CAJA$$
				// prefix.
				Escanear(lecturas, "CAJA$$" + caja);
				Ui.Type(guia, "txtIdentificacion", "0801199000001");
				Ui.Type(guia, "txtNombreRecibeGuia", "Rutero guia");
				Ui.Click(guia, "btnCrearGuia");
				// total_cajas and nombre_recibio joined by '|': one box and the name typed above,
				// read on cn rather than on the connection the form was given.
				Assert.Equal("1|Rutero guia", Db.Scalar(cn, "select total_cajas || '|' || nombre_recibio from seguimiento_requisiciones.guias_maestras_entregas_domicilio where id_direccion = :p0", direccion));
				// The refused invoice stays not fully delivered after the guide is made.
				Assert.False(Convert.ToBoolean(Db.Scalar(cn, "select entregadocompletamente from facturas where numerofactura = :p0", factura)));
				form.Close();
			}
		}

		/// <summary>
		/// Two flows on one screen: a prize redemption of 2 read through its CP$$ code, then, after
		/// the filter switch, a transfer of 2 + 1 parts received into branch '01'.
		/// </summary>
		[Fact]
		public void DeliversARedemptionAndReceivesATransfer()
		{
			string clave = Filas.Clave(), producto = "CE" + clave, otro = "CO" + clave, transferencia = "TG" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				// Both products in one insert; otro appears only in the transfer.
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Bujia'), (:p1, 'Filtro')", producto, otro);
				// A redemption of 2 of producto; canjeid comes back as text and is cast back to
				// integer in the check below.
				string canje = Db.Scalar(cn, "insert into lealtad_premios.canjes (sucursal, fecha, descripcion, nombrecliente, codigoproducto, cantidad) values ('01', current_date, 'Premio', 'Cliente premio', :p0, 2) returning canjeid", producto).ToString();
				// Sent from '00' to '01' as type 2; cantidadtotal 3 and total 30 are the sums of
				// the two lines below (2 × 10 + 1 × 10).
				Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha, tipo, cantidadtotal, total) values (:p0, '00', '00', '01', current_date, 2, 3, 30)", transferencia);
				// Each line draws its own numerotransaccion from the sequence, cast to varchar;
				// the lines carry the origin branch '00'.
				Db.Scalar(cn, "insert into transferenciasdetalle (numerotransaccion, numerotransferencia, sucursal, tipotransferencia, codigoproducto, cantidad, costo, total) " +
					"values (nextval('public.core_numerotransaccion_seq')::varchar, :p0, '00', 2, :p1, 2, 10, 20), (nextval('public.core_numerotransaccion_seq')::varchar, :p0, '00', 2, :p2, 1, 10, 10)", transferencia, producto, otro);
				main.Show();
				// Opened from its menu item; the lookups below then require exactly one
				// frmModuloEntregaRepuestos among main's MDI children.
				Ui.Menu(main, "mEntregas_ModuloEntregaRepuestos");
				var contenedor = Ui.Get<ctlContenedorPrincipal>(main.MdiChildren.OfType<frmModuloEntregaRepuestos>().Single(), "ctlContenedorPrincipal1");
				var lecturas = contenedor.ctlLecturas_Notificaciones1;

				// Two reads of producto match cantidad 2, and CX9999 closes the redemption.
				foreach (string lectura in new[] { "CP$$" + canje, producto, producto, "CX9999" })
					Escanear(lecturas, lectura);
				// cantidadentregada and entregado joined by '|': 2 delivered and the flag set.
				Assert.Equal("2|true", Db.Scalar(cn, "select cantidadentregada || '|' || entregado from lealtad_premios.canjes where canjeid = :p0::integer", canje));

				// The button is chosen by unboxing its Tag, so every button in flowFusibles must
				// carry a FILTROS_ENTREGA_REPUESTOS value or the cast throws before Single can
				// choose.
				Ui.Get<Control>(Ui.Get<ctlEncabezadoFusibles>(contenedor, "ctlEncabezadoFusibles1"), "flowFusibles").Controls.OfType<Button>()
					.Single(b => (ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS)b.Tag == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA).PerformClick();
				// The transfer number is read bare, with no prefix, and parts come in mixed order:
				// producto, otro, producto makes 2 and 1.
				foreach (string lectura in new[] { transferencia, producto, otro, producto, "CX9999" })
					Escanear(lecturas, lectura);
				// Lines are ordered by code, and the CE prefix sorts before CO, so producto comes
				// first; each entry is code:received/transferred.
				Assert.Equal(producto + ":2/2," + otro + ":1/1", Db.Scalar(cn, "select string_agg(d.codigoproducto || ':' || d.cantidad_recibida || '/' || d.cantidad_transferida, ',' order by d.codigoproducto) " +
					"from pocketpc.recibo_mercaderias m join pocketpc.recibo_detalle_mercaderias d on d.reciboid = m.reciboid where m.numerotransferencia = :p0 and m.sucursal = '01'", transferencia));
				// Single throws unless the Módulo is the only MDI child left.
				main.MdiChildren.Single().Close();
			}
		}

		// Guía de transporte: an address's sealed box listed, read, and the guide made for it; read again, it makes no second guide.
		[Fact]
		public void MakesATransportGuideForAnAddressBox()
		{
			// The address and the box both hang on this one document number.
			string clave = Filas.Clave(), factura = "FG" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				int direccion = Convert.ToInt32(Db.Scalar(cn, "insert into entregas.envios_domicilio (sucursal, numero_documento, nombre_cliente, direccion_entrega, id_customer) values ('01', :p0, 'Cliente guia', 'Colonia Palmira', 0) returning id_direccion", factura));
				// The box is already terminada when the guide pane lists it.
				string caja = Db.Scalar(cn, "insert into pocketpc.cajas_entregas (numerodocumento, sucursal, numero_caja, terminada) values (:p0, '01', 1, true) returning caja_id", factura).ToString();
				main.Show();
				Ui.Menu(main, "mEntregas_ModuloEntregaRepuestos");
				var contenedor = Ui.Get<ctlContenedorPrincipal>(main.MdiChildren.OfType<frmModuloEntregaRepuestos>().Single(), "ctlContenedorPrincipal1");
				var lecturas = contenedor.ctlLecturas_Notificaciones1;
				var clic = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				// Raised through reflection as in the refused-invoice test, to open the guide
				// pane.
				clic.Invoke(Ui.Get<Control>(lecturas, "picGuiaTransporte"), new object[] { EventArgs.Empty });
				var guia = Ui.Get<ctlGuiaDeTransporte>(contenedor, "ctlGuiaDeTransporte1");
				// Choosing the address tile is what loads its boxes into gridCajas.
				clic.Invoke(Ui.Get<Control>(guia, "flowLayoutPanel1").Controls.OfType<ctlClienteDireccionEnvioDomicilio>().Single(t => t.Pro_id_direccion == direccion), new object[] { EventArgs.Empty });

				// the address's box is listed in the guide's grid (bound under the designer's data member)
				var cajas = Ui.Get<DevExpress.XtraGrid.GridControl>(guia, "gridCajas").Controls.OfType<DataGridView>().Single();
				// The caja column of every bound row, joined by commas, must equal this one id, so
				// exactly one row is listed.
				Assert.Equal(caja, string.Join(",", cajas.Rows.Cast<DataGridViewRow>().Select(r => ((System.Data.DataRowView)r.DataBoundItem)["caja"])));
				Escanear(lecturas, "CAJA$$" + caja);
				Ui.Type(guia, "txtIdentificacion", "0801199000001");
				Ui.Type(guia, "txtNombreRecibeGuia", "Rutero guia");
				Ui.Click(guia, "btnCrearGuia");
				// One box and the typed name.
				Assert.Equal("1|Rutero guia", Db.Scalar(cn, "select total_cajas || '|' || nombre_recibio from seguimiento_requisiciones.guias_maestras_entregas_domicilio where id_direccion = :p0", direccion));

				// the box read again opens no second guide
				Escanear(lecturas, "CAJA$$" + caja);
				// The identification panel stays hidden for a box that already belongs to a guide.
				Assert.False(Ui.Get<Control>(guia, "panelIdentificacionRecibe").Visible);
				// Pressing create again must not insert a second guide.
				Ui.Click(guia, "btnCrearGuia");
				// count(*) comes back as bigint, hence ToInt64 and 1L.
				Assert.Equal(1L, Convert.ToInt64(Db.Scalar(cn, "select count(*) from seguimiento_requisiciones.guias_maestras_entregas_domicilio where id_direccion = :p0", direccion)));
				main.MdiChildren.Single().Close();
			}
		}

		// An invoice waiting for a requisition: its ESPERANDO REQUISICION(ES) popup closes on a click outside it, and, shown again, goes with the Módulo.
		[Fact]
		public void TheRequisitionsPopupClosesOnAClickOutsideAndWithTheScreen()
		{
			// The FQ invoice is the one a requisition waits on.
			string clave = Filas.Clave(), producto = "CE" + clave, factura = "FQ" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Bujia')", producto);
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nombrecliente, total, nula, liberadaencaja, entregadocompletamente, entrego_tarjeta_lealtad, puntos_acreditados) values (:p0, '01', current_date, 'Cliente espera', 300, false, true, false, false, false)", factura);
				Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, cantidadentregada) values (:p0, '01', :p1, 'Bujia', 1, 0)", factura, producto);
				// The requisition number is computed inside the insert as max + 1, or 1 on an
				// empty table; it asks '00' on behalf of '01' and is tied to the invoice.
				Db.Scalar(cn, "insert into requisiciones (numerorequisicion, sucursalsolicitante, sucursalsolicitada, numerofactura) values ((select coalesce(max(numerorequisicion), 0) + 1 from requisiciones), '01', '00', :p0)", factura);
				main.Show();
				Ui.Menu(main, "mEntregas_ModuloEntregaRepuestos");
				var form = main.MdiChildren.OfType<frmModuloEntregaRepuestos>().Single();
				var contenedor = Ui.Get<ctlContenedorPrincipal>(form, "ctlContenedorPrincipal1");
				var lecturas = contenedor.ctlLecturas_Notificaciones1;
				var detalle = Ui.Get<ctlDetalleDocumentos>(contenedor, "ctlDetalleDocumentos1");
				// The popup is judged by GetCurrentObjectInfo().Form: non-null while it is shown,
				// null once it has closed.
				var popup = Ui.Get<DevExpress.Utils.FlyoutPanel>(detalle, "popupRequisicionesEnEspera");
				var clic = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				Escanear(lecturas, "FA$$" + factura);
				// picAdvertencia is the warning image that opens the popup for the waiting
				// invoice.
				clic.Invoke(Ui.Get<Control>(detalle, "picAdvertencia"), new object[] { EventArgs.Empty });
				Assert.NotNull(popup.GetCurrentObjectInfo().Form);

				// A click on the reading box, outside the popup, as the message loop gets it.
				Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI"), msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
				// The internal XplatUI.PostMessage is looked up by its exact signature, with the
				// internal Msg enum as its second parameter type.
				xplatUI.GetMethod("PostMessage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
					.Invoke(null, new object[] { Ui.Get<Control>(lecturas, "txtCodigoBarra").Handle, Enum.ToObject(msg, 0x201), (IntPtr)1, (IntPtr)((5 << 16) | 5) });
				// A posted message is handled only when the loop is pumped, so DoEvents must run
				// before the popup is checked.
				Application.DoEvents();
				Assert.Null(popup.GetCurrentObjectInfo().Form);

				// Shown again to test the second path, closing together with the screen.
				clic.Invoke(Ui.Get<Control>(detalle, "picAdvertencia"), new object[] { EventArgs.Empty });
				Form shown = popup.GetCurrentObjectInfo().Form;
				// shown is kept in a local so it can still be checked after form.Close.
				Assert.True(shown.Visible);
				form.Close();
				// Closing the Módulo disposes the popup's form rather than only hiding it.
				Assert.True(shown.IsDisposed);
			}
		}

		// An invoice read whole sent home: once ENVIO A DOMICILIO stores the address the Módulo goes back to its cards, and the popup goes with the detail.
		[Fact]
		public void TheHomeDeliveryPopupClosesOnceTheAddressIsStored()
		{
			string clave = Filas.Clave(), producto = "CE" + clave, factura = "FD" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Bujia')", producto);
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nombrecliente, total, nula, liberadaencaja, entregadocompletamente, entrego_tarjeta_lealtad, puntos_acreditados) values (:p0, '01', current_date, 'Cliente domicilio', 100, false, true, false, false, false)", factura);
				Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, cantidadentregada) values (:p0, '01', :p1, 'Bujia', 1, 0)", factura, producto);
				main.Show();
				Ui.Menu(main, "mEntregas_ModuloEntregaRepuestos");
				var form = main.MdiChildren.OfType<frmModuloEntregaRepuestos>().Single();
				var contenedor = Ui.Get<ctlContenedorPrincipal>(form, "ctlContenedorPrincipal1");
				var detalle = Ui.Get<ctlDetalleDocumentos>(contenedor, "ctlDetalleDocumentos1");
				var popup = Ui.Get<DevExpress.Utils.FlyoutPanel>(detalle, "popupEnvioDomicilio");
				// The invoice and its single part are read, so it is read whole before ENVIO A
				// DOMICILIO.
				Escanear(contenedor.ctlLecturas_Notificaciones1, "FA$$" + factura);
				Escanear(contenedor.ctlLecturas_Notificaciones1, producto);
				var clic = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				// pnlEnvioDomicilio opens the popup that holds ctlEnvioDomicilio_v21.
				clic.Invoke(Ui.Get<Control>(detalle, "pnlEnvioDomicilio"), new object[] { EventArgs.Empty });
				var envio = Ui.Get<ctlEnvioDomicilio>(detalle, "ctlEnvioDomicilio_v21");
				Ui.Type(envio, "txtDireccionEntrega", "Colonia Kennedy");
				Ui.Type(envio, "txtPersonaQueRecibe", "Recibe domicilio");
				// Accepting should both store the address and close the popup.
				clic.Invoke(Ui.Get<Control>(envio, "cmdAceptarEntrega"), new object[] { EventArgs.Empty });
				// The stored row in entregas.envios_domicilio is found by the invoice number.
				Assert.Equal("Colonia Kennedy", Db.Scalar(cn, "select direccion_entrega from entregas.envios_domicilio where numero_documento = :p0", factura));
				Assert.Null(popup.GetCurrentObjectInfo().Form);
				form.Close();
			}
		}

		/// <summary>
		/// Worked numbers: 1150 points × 1.5 = 1725; with factor 0 the points are credited as they
		/// are, 1150.
		/// </summary>
		[Fact]
		public void HandingTheLoyaltyCardCreditsThePointsTimesTheFactor()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				main.Show();
				Ui.Menu(main, "mEntregas_ModuloEntregaRepuestos");
				var form = main.MdiChildren.OfType<frmModuloEntregaRepuestos>().Single();
				var contenedor = Ui.Get<ctlContenedorPrincipal>(form, "ctlContenedorPrincipal1");
				// Each call makes its own client, invoice and card on the same open screen, so the
				// second call runs after the first has finished.
				Assert.Equal("Tarjeta asociada con éxito al cliente, Se acreditaron 1725 puntos lealtad.", EntregarTarjeta(cn, contenedor, 1.5m));
				Assert.Equal("Tarjeta asociada con éxito al cliente, Se acreditaron 1150 puntos lealtad.", EntregarTarjeta(cn, contenedor, 0m));
				form.Close();
			}
		}

		/// <summary>
		/// A released return with no detail lines must still appear as a card once the DEVOLUCIONES
		/// filter is chosen.
		/// </summary>
		[Fact]
		public void TheDevolucionesTileListsAPendingReturn()
		{
			string numero = "CD" + Filas.Clave();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				// liberadoencaja true; no cambiosdevolucionesdetalle rows are inserted.
				Db.Scalar(cn, "insert into cambiosdevoluciones (numerodocumento, sucursal, fecha, liberadoencaja, nombrecliente) values (:p0, '01', current_date, true, 'Cliente cambio')", numero);
				main.Show();
				Ui.Menu(main, "mEntregas_ModuloEntregaRepuestos");
				var contenedor = Ui.Get<ctlContenedorPrincipal>(main.MdiChildren.OfType<frmModuloEntregaRepuestos>().Single(), "ctlContenedorPrincipal1");
				// The same Tag-based choice as for RECIBIR_TRANSFERENCIA.
				Ui.Get<Control>(Ui.Get<ctlEncabezadoFusibles>(contenedor, "ctlEncabezadoFusibles1"), "flowFusibles").Controls.OfType<Button>()
					.Single(b => (ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS)b.Tag == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES).PerformClick();
				// The cards are the ctlTarjeta controls inside TileTarjetas.
				var tarjetas = Ui.Get<Control>(Ui.Get<ctlPanelTarjetas>(contenedor, "ctlPanelTarjetas1"), "TileTarjetas").Controls.OfType<ctlTarjeta>().ToList();
				// Contains rather than a count, so other cards may be listed alongside this one.
				Assert.Contains(numero, tarjetas.Select(t => t.Pro_NumeroDocumentoUnico));
				// After the switch, no card of another filter may remain.
				Assert.All(tarjetas, t => Assert.Equal(ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES, t.Pro_Filtro));
				main.MdiChildren.Single().Close();
			}
		}

		// A return read whole and released: its line stores the quantity returned.
		[Fact]
		public void ReleasingAReturnStoresTheQuantityReturned()
		{
			string clave = Filas.Clave(), producto = "CE" + clave, numero = "CD" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Bujia')", producto);
				Db.Scalar(cn, "insert into cambiosdevoluciones (numerodocumento, sucursal, fecha, liberadoencaja, nombrecliente) values (:p0, '01', current_date, true, 'Cliente cambio')", numero);
				// One line of type 'D' with cantidad 2.
				Db.Scalar(cn, "insert into cambiosdevolucionesdetalle (numerodocumento, sucursal, codigoproducto, descripcion, tipotransaccion, cantidad) values (:p0, '01', :p1, 'Bujia', 'D', 2)", numero, producto);
				main.Show();
				Ui.Menu(main, "mEntregas_ModuloEntregaRepuestos");
				var contenedor = Ui.Get<ctlContenedorPrincipal>(main.MdiChildren.OfType<frmModuloEntregaRepuestos>().Single(), "ctlContenedorPrincipal1");
				using (var dialogs = new Dialogs())
				{
					// CD$$ opens the return, two reads cover cantidad 2, and CX9999 releases it.
					foreach (string lectura in new[] { "CD$$" + numero, producto, producto, "CX9999" })
						Escanear(contenedor.ctlLecturas_Notificaciones1, lectura);
					Assert.Empty(dialogs.Said);
				}
				// cantidaddevuelta equals the 2 reads.
				Assert.Equal(2, Convert.ToInt32(Db.Scalar(cn, "select cantidaddevuelta from cambiosdevolucionesdetalle where numerodocumento = :p0", numero)));
				main.MdiChildren.Single().Close();
			}
		}

		// Taller > CARRETILLA: a part of a work order requested 3 times, read once and then with a typed quantity of 3, goes on the new trolley 3 times.
		[Fact]
		public void ANewTrolleyTakesNoMoreThanTheRequestedQuantity()
		{
			string clave = Filas.Clave(), producto = "CT" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Pastilla de freno')", producto);
				// The work order is keyed by cono "C" plus the suffix; its generated id links the
				// detail line.
				int orden = Convert.ToInt32(Db.Scalar(cn, "insert into taller.ordentrabajo (sucursal, cono) values ('01', :p0) returning ordentrabajoid", "C" + clave));
				// Requested 3, none delivered yet.
				Db.Scalar(cn, "insert into taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, cantidad, cantidadentregada, sucursal) values (:p0, :p1, 3, 0, '01')", orden, producto);
				main.Show();
				Ui.Menu(main, "mEntregas_ModuloEntregaRepuestos");
				var form = main.MdiChildren.OfType<frmModuloEntregaRepuestos>().Single();
				var taller = Ui.Get<ctl_EntregaTaller>(Ui.Get<ctlContenedorPrincipal>(form, "ctlContenedorPrincipal1"), "ctl_EntregaTaller1");
				// The private click handler of cmdVerCarretilla is invoked with a null sender to
				// open a new trolley.
				typeof(ctl_EntregaTaller).GetMethod("cmdVerCarretilla_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(taller, new object[] { null, EventArgs.Empty });

				// A read of 1 followed by a read with typed quantity 3; simply added, they would
				// make 4.
				taller.BuscarEscaneado(producto, 1);
				taller.BuscarEscaneado(producto, 3);
				// The carretilla table of the control's typed dataset dsEntregaTaller1 must hold
				// exactly one row for the part.
				var fila = Ui.Get<Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsEntregaTaller>(taller, "dsEntregaTaller1").carretilla.Single(f => f.codigoproducto == producto);
				// 3, the requested quantity, not 1 + 3 = 4.
				Assert.Equal(3, fila.cantidad_enviar);
				form.Close();
			}
		}

		// A self-service box with a packed part, its image clicked while the connection it was built with is closed: the box is sealed;
		// an empty box deleted from its menu the same way is deleted.
		[Fact]
		public void AnOpenBoxIsSealedOrDeletedWhileItsConnectionIsClosed()
		{
			// Both boxes belong to this one FC document.
			string factura = "FC" + Filas.Clave();
			// cerrada is the connection both box controls are built with, and it is closed before
			// each action.
			using (var cn = Db.Open())
			using (var cerrada = Db.Open())
			using (var caja = new ctlCajaAbierta())
			using (var vacia = new ctlCajaAbierta())
			{
				// Neither box is given terminada, so both start open.
				int id = Convert.ToInt32(Db.Scalar(cn, "insert into pocketpc.cajas_entregas (numerodocumento, sucursal, numero_caja) values (:p0, '01', 1) returning caja_id", factura));
				int otra = Convert.ToInt32(Db.Scalar(cn, "insert into pocketpc.cajas_entregas (numerodocumento, sucursal, numero_caja) values (:p0, '01', 2) returning caja_id", factura));
				// Box 1 holds one SUMA unit of CJ1; box 2 stays empty.
				Db.Scalar(cn, "insert into pocketpc.cajas_entregas_detalle (caja_id, codigoproducto, tipo, cantidad, sucursal) values (:p0, 'CJ1', 'SUMA', 1, '01')", id);
				var dicho = new System.Collections.Generic.List<string>();
				// Built with cerrada, branch 01, admin, box number 1, its caja_id and 1, where the
				// empty box gets 0, under the AUTOSERVICIO filter.
				caja.construirControl(cerrada, "01", "admin", factura, 1, id, 1, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO);
				// Every notification is recorded through its sender, cast to string.
				caja.OnMostrarNotificacionCajaAbierta += (o, e) => dicho.Add((string)o);
				vacia.construirControl(cerrada, "01", "admin", factura, 2, otra, 0, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO);
				vacia.OnMostrarNotificacionCajaAbierta += (o, e) => dicho.Add((string)o);
				// Only the empty box has a list-refresh handler, recorded as relistar.
				vacia.onActualizarListaCajas += (o, e) => dicho.Add("relistar");

				// Closed after construction, so the click below starts with it closed.
				cerrada.Close();
				typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ui.Get<Control>(caja, "pictureBox1"), new object[] { EventArgs.Empty });
				// Sealing raises no notification.
				Assert.Empty(dicho);
				Assert.True(Convert.ToBoolean(Db.Scalar(cn, "select terminada from pocketpc.cajas_entregas where caja_id = :p0", id)));

				// Closed again, so the delete also starts from a closed connection whatever the
				// seal left it in.
				cerrada.Close();
				// contEliminarCaja is the empty box's context-menu item.
				Ui.Get<ToolStripMenuItem>(vacia, "contEliminarCaja").PerformClick();
				// Exactly one entry: the refresh, and no notification.
				Assert.Equal(new[] { "relistar" }, dicho);
				// The empty box's row is gone.
				Assert.Equal(0L, Convert.ToInt64(Db.Scalar(cn, "select count(*) from pocketpc.cajas_entregas where caja_id = :p0", otra)));
			}
		}

		// An invoice of 1150 (subtotal less discount) with the given points factor for a new exclusive client, scanned; the client's
		// identity typed and a new card swiped. Returns what the screen said, once the invoice is marked as credited.
		private static string EntregarTarjeta(Devart.Data.PostgreSql.PgSqlConnection cn, ctlContenedorPrincipal contenedor, decimal factor)
		{
			// The identity "0801" plus the suffix is both the client's identification and what is
			// typed later.
			string clave = Filas.Clave(), factura = "FL" + clave, identidad = "0801" + clave;
			// Next excludes its upper bound, so the card is a 9-digit number from 100000000 to
			// 999999998.
			int tarjeta = new Random().Next(100000000, 999999999);
			// Profile EXCLUSIVO; nombres is 'Cliente ' followed by the identity.
			int cliente = Convert.ToInt32(Db.Scalar(cn, "insert into lealtad.clientes (nombres, identificacion, perfil) values ('Cliente ' || :p0, :p0, 'EXCLUSIVO') returning clienteid", identidad));
			// The same client id fills both id_contacto_lealtad and cliente_exclusivo_id, and 1200
			// less 50 gives 1150. The factor is sent as invariant-culture text and cast to
			// numeric, so 1.5 always goes as "1.5".
			Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nombrecliente, subtotal, descuento, total, nula, liberadaencaja, entregadocompletamente, entrego_tarjeta_lealtad, puntos_acreditados, id_contacto_lealtad, cliente_exclusivo_id, factor_multiplicador_puntos) " +
				"values (:p0, '01', current_date, 'Cliente lealtad', 1200, 50, 1150, false, true, false, false, false, :p1, :p1, :p2::numeric)", factura, cliente, factor.ToString(System.Globalization.CultureInfo.InvariantCulture));
			// One line whose product code is 'LT' followed by the invoice number.
			Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, cantidadentregada) values (:p0, '01', 'LT' || :p0, 'Aceite', 1, 0)", factura);

			// What the screen says during the reads collects in dialogs.Said; its last entry is
			// returned.
			using (var dialogs = new Dialogs())
			using (var lector = new Timer { Interval = 50 })
			{
				// A Windows Forms timer ticks on the UI message loop, so it can answer the card
				// reader form while the calls below are still running.
				lector.Tick += delegate
				{
					// ToList copies OpenForms first, since pressing Enter may close a reader and
					// change that collection during the loop.
					foreach (var f in Application.OpenForms.OfType<global::Core.Formas.LectorTarjetaCliente.frmLectorTarjetaCliente>().ToList())
					{
						// Shaped like a swiped stripe: ';' start, the card number, '=' separator
						// and '?' end.
						f.txtNumeroTarjeta.Text = ";" + tarjeta + "=0000?";
						Ui.Key(f, "txtNumeroTarjeta", Keys.Enter);
					}
				};
				// Started before the invoice is read, so the reader form is answered whenever it
				// appears.
				lector.Start();
				Escanear(contenedor.ctlLecturas_Notificaciones1, "FA$$" + factura);
				var detalle = Ui.Get<ctlDetalleDocumentos>(contenedor, "ctlDetalleDocumentos1");
				// Typing the identity and pressing Enter starts the card hand-over.
				Ui.Type(detalle, "txtNumeroIdentidadAfiliado", identidad);
				Ui.Key(detalle, "txtNumeroIdentidadAfiliado", Keys.Enter);
				// On failure, the assertion message lists everything the screen said.
				Assert.True(Convert.ToBoolean(Db.Scalar(cn, "select puntos_acreditados from facturas where numerofactura = :p0", factura)), string.Join(" | ", dialogs.Said));
				// The credit message is expected to be the last thing said.
				return dialogs.Said.Last();
			}
		}

		// What the scanner does: the code typed into the reading box, then Enter.
		private static void Escanear(ctlLecturas_Notificaciones lecturas, string codigo)
		{
			Ui.Type(lecturas, "txtCodigoBarra", codigo);
			Ui.Key(lecturas, "txtCodigoBarra", Keys.Enter);
		}
	}
}
