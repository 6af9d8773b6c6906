// Rows the purchasing tests need, with unique keys.
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Tests.Compras
{
	public static class Datos
	{
		// A supplier with the columns Maestros > Generales > Proveedores writes (no invoice counter).
		public static string Proveedor(PgSqlConnection cn)
		{
			string codigo = "V" + Filas.Clave();
			Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, nombreempresa, moneda, pais) values (:p0, :p1, :p1, 1, 'HN')", codigo, "Proveedor " + codigo);
			return codigo;
		}

		// An order of the supplier in the given status, without lines, with the dates frmCrearPedido writes.
		public static string Pedido(PgSqlConnection cn, string proveedor, string estado)
		{
			string numero = "PD" + Filas.Clave();
			Db.Scalar(cn, "insert into pedidos (numeropedido, codigoproveedor, estado, fecha, fechaconfirmado, fechaingresado, fechapedido, pfechaingreso) " +
				"values (:p0, :p1, :p2, current_date, '1800-01-01', '1800-01-01', '1800-01-01', current_date)", numero, proveedor, estado);
			return numero;
		}

		// A purchase of branch 01 already entered (its quantity already in stock); returns its document number.
		public static string Compra(PgSqlConnection cn, string proveedor, string producto, int cantidad)
		{
			string documento = "F" + Filas.Clave(), numero = "C" + Filas.Clave();
			Db.Scalar(cn, "insert into compras (numerocompra, sucursal, codigoproveedor, fecha, numerodocumento, codigomoneda, completa) values (:p0, '01', :p1, current_date, :p2, 1, true)", numero, proveedor, documento);
			Db.Scalar(cn, "insert into comprasdetalle (numerocompra, sucursal, codigoproducto, cantidad, preciocosto, costoproducto) values (:p0, '01', :p1, :p2, 5, 5)", numero, producto, cantidad);
			return documento;
		}
	
		// A line of a pro-forma purchase of branch 01, with the brand and (unless conPais is false) the origin (country and tariff) the pro-forma screens check.
		public static void LineaProForma(PgSqlConnection cn, string documento, string proveedor, string producto, int cantidad, decimal precio, bool conPais = true)
		{
			Db.Scalar(cn, "update producto set oem = :p0, marca = 'ACME' where codigoproducto = :p0", producto);
			Db.Scalar(cn, "insert into producto_marcas (marca) select 'ACME' where not exists (select 1 from producto_marcas where marca = 'ACME')");
			object pais = Db.Scalar(cn, "with pa as (insert into productopaisorigen (origenid, descripcion, nombrecorto) select coalesce(max(origenid), 0) + 1, 'Pais', 'PA' " +
				"from productopaisorigen returning origenid) insert into productosorigenes (impuesto_arancelario, origenid) select 0, origenid from pa returning origenproductoid");
			var insertar = new PgSqlCommand("insert into comprasdetalle_p (numerotransaccion, numerodocumento, codigoproveedor, sucursal, codigoproducto, oem, marca, cantidad, " +
				"preciocosto, costoproducto, paisorigenid) values (nextval('public.core_numerotransaccion_seq')::varchar, :p0, :p1, '01', :p2, :p2, 'ACME', :p3, :p4, :p4, :p5)", cn);
			insertar.Parameters.Add("p0", PgSqlType.VarChar).Value = documento;
			insertar.Parameters.Add("p1", PgSqlType.VarChar).Value = proveedor;
			insertar.Parameters.Add("p2", PgSqlType.VarChar).Value = producto;
			insertar.Parameters.Add("p3", PgSqlType.Int).Value = cantidad;
			insertar.Parameters.Add("p4", PgSqlType.Numeric).Value = precio;
			insertar.Parameters.Add("p5", PgSqlType.Int).Value = conPais ? (object)Convert.ToInt32(pais) : DBNull.Value;
			insertar.ExecuteNonQuery();
		}
	}
}
