// Requisiciones > Requisición por Producto: a product looked up by code added to a requisition found by its order number.
using System;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Compra.Pantallas;
using Xunit;

namespace Galnelin.Bodega.Tests.Requisiciones
{
	public class RequisicionPorProductoTests
	{
		[Fact]
		public void AddsTheProductToTheRequisitionOfAnOrderNumber()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				// The product is given stock 4 and cost 5 in branch '01'. The requisition is
				// inserted directly under a random order number, and its generated
				// numerorequisicion is kept for the final lookup.
				string producto = Filas.Producto(cn, "01", 4, 5), pedido = "P" + Filas.Clave();
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada, numpedido) values ('01', '02', 1, current_date, :p0) returning numerorequisicion", pedido));
				main.Show();
				// The screen is opened through the main window's menu, as a user reaches it, and
				// then found as the only frmConsultaCompra among the MDI children; a second copy
				// would make Single throw.
				Ui.Menu(main, "mRequisiciones_PorProducto");
				var form = main.MdiChildren.OfType<frmConsultaCompra>().Single();
				Ui.Type(form, "txtCodigoProducto", producto);
				// Return runs the code box's KeyDown handlers directly, with no message loop
				// involved.
				Ui.Key(form, "txtCodigoProducto", Keys.Return);
				var panel = Ui.Get<Control>(form, "cRequisicion_Pedido1");
				// The order number typed into the panel is the only link between this line and the
				// requisition inserted above.
				Ui.Type(panel, "ultraTextEditor1", pedido);
				var cantidad = Ui.Get<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(panel, "txtCantidad");
				cantidad.Value = 3;
				// the quantity box is in sight beside the button, within its panel
				var boton = Ui.Get<Control>(form, "ultraButton1");
				Assert.True(boton.Visible && cantidad.Visible);
				// Both rectangles are taken in screen coordinates, so the check holds even though
				// the button and the quantity box have different parents.
				Assert.False(boton.RectangleToScreen(boton.ClientRectangle).IntersectsWith(cantidad.RectangleToScreen(cantidad.ClientRectangle)));
				// The quantity box must lie inside its own panel and, mapped back from screen to
				// client coordinates, inside the button's parent as well.
				Assert.True(panel.ClientRectangle.Contains(cantidad.Bounds) && boton.Parent.ClientRectangle.Contains(boton.Parent.RectangleToClient(cantidad.RectangleToScreen(cantidad.ClientRectangle))));
				Ui.Click(form, "ultraButton1");
				// The single queued Yes answers this confirmation; an array of one text shows that
				// no other box opened.
				Assert.Equal(new[] { "Esta seguro que desea realizar la requisicion... " }, dialogs.Said);
				// The quantity 3 must be stored under the requisition's number and the product's
				// code.
				Assert.Equal(3, Convert.ToInt32(Db.Scalar(cn, "select cantidad from requisicionesdetalle where numerorequisicion = :p0 and codigoproducto = :p1", numero, producto)));
			}
		}
	}
}
