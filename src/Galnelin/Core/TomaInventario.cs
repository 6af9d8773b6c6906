// Galnelin.Core.TomaInventario: a stock count of a branch (public.tomainventario + lines): created over a range of products or locations, recounted.
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A stock count with a header row and product lines. For a new count, AgregarRegistro prepares
    /// it and SalvarBaseDatos inserts the header and generates the lines in one SQL statement. For
    /// a count loaded with RecuperarRegistro, saving writes the changed lines, and GenerarRechequeo
    /// updates lines directly in the database.
    /// </summary>
    public class TomaInventario : Entidad
    {
        // Where the lines of a new count come from: a range of product codes, or a range of locations (bodega + estante).
        public enum OrigenTomaInventario
        {
            /// <summary>
            /// These numbers are what origendatos stores.
            /// </summary>
            Productos = 1,
            Ubicaciones = 2
        }

        /// <summary>
        /// The two bounds are compared with the product code or with bodega plus estante, depending
        /// on oOrigen. An empty bound leaves that side open.
        /// </summary>
        private string sNumeroTomaInventario = "", sSucursal, sCodigoProducto = "", sCodigoProductoFin = "";
        private DateTime dtFecha = DateTime.Today;
        private OrigenTomaInventario oOrigen = OrigenTomaInventario.Productos;
        private readonly List<TomaInventarioDetalle> detalle = new List<TomaInventarioDetalle>();

        public TomaInventario(PgSqlConnection pConnection, string sucursal)
            : base(pConnection)
        {
            // The constructor only stores the trimmed branch and loads nothing.
            sSucursal = (sucursal ?? "").Trim();
        }

        public string NumeroTomaInventario { get { return sNumeroTomaInventario; } }
        public string Sucursal { get { return sSucursal; } }
        public DateTime Fecha { get { return dtFecha; } set { dtFecha = value; } }
        public string CodigoProducto { set { sCodigoProducto = (value ?? "").Trim(); } }
        public string CodigoProductoFin { set { sCodigoProductoFin = (value ?? "").Trim(); } }
        public OrigenTomaInventario OrigenDatosTomaInventario { set { oOrigen = value; } }
        // The lines in product-code order (the order of the count screen's grid).
        public List<TomaInventarioDetalle> Detalle { get { return detalle; } }

        public bool RecuperarRegistro(string numeroTomaInventario, string sucursal)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.tomainventario WHERE numerotomainventario = :numero AND sucursal = :sucursal",
                "numero", (numeroTomaInventario ?? "").Trim(), "sucursal", (sucursal ?? "").Trim());
            if (f == null)
            {
                // A failed lookup sets the state to Ninguno, so a later save throws, while the
                // other fields and lines keep their old values.
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            sNumeroTomaInventario = Datos.Texto(f, "numerotomainventario");
            sSucursal = Datos.Texto(f, "sucursal");
            sCodigoProducto = Datos.Texto(f, "codigoproducto");
            sCodigoProductoFin = Datos.Texto(f, "codigoproducto_f");
            dtFecha = Datos.Fecha(f, "fecha");
            // Any origendatos other than 2 reads as Productos.
            oOrigen = Datos.Entero(f, "origendatos") == (int)OrigenTomaInventario.Ubicaciones ? OrigenTomaInventario.Ubicaciones : OrigenTomaInventario.Productos;
            // The old lines are dropped before the new ones are added, so reloading never mixes
            // two counts.
            detalle.Clear();
            foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT * FROM public.tomainventariodetalle WHERE numerotomainventario = :numero AND sucursal = :sucursal " +
                "ORDER BY codigoproducto", "numero", sNumeroTomaInventario, "sucursal", sSucursal).Rows)
                detalle.Add(new TomaInventarioDetalle(pscConnection, fila));
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        public void AgregarRegistro(string numeroTomaInventario, string sucursal)
        {
            sNumeroTomaInventario = (numeroTomaInventario ?? "").Trim();
            sSucursal = (sucursal ?? "").Trim();
            sCodigoProducto = sCodigoProductoFin = "";
            dtFecha = DateTime.Today;
            detalle.Clear();
            estado = EstadoRegistro.Nuevo;
        }

        // A new count gets one line per product of the branch in the range (all products when no range), with the stock at this moment.
        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            // The empty supplier switches off the :proveedor filter.
            return Salvar(delegate { Escribir(true, ""); });
        }

        // Header only, unless a supplier is given: then its products (in the range) are the lines.
        public bool SalvarBaseDatos(PgSqlTransaction transaction, string codigoProveedor)
        {
            // A supplier that is null or only spaces trims to "", which saves the header alone.
            // Any other supplier generates lines for that supplier's products only.
            return Salvar(delegate { Escribir((codigoProveedor ?? "").Trim() != "", (codigoProveedor ?? "").Trim()); });
        }

        private void Escribir(bool generarLineas, string codigoProveedor)
        {
            // Only a new count inserts rows. A loaded or modified count saves its lines.
            if (estado == EstadoRegistro.Nuevo)
            {
                if (sNumeroTomaInventario == "")
                    throw new GalnelinException("Debe ingresar un numero para la toma de inventario.");
                // Count numbers are unique per branch, so the same number can exist in another
                // branch.
                if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.tomainventario WHERE numerotomainventario = :numero AND sucursal = :sucursal",
                    "numero", sNumeroTomaInventario, "sucursal", sSucursal) != null)
                    throw new GalnelinException("Ya existe una toma de inventario con el codigo " + sNumeroTomaInventario + ".");
                Datos.Ejecutar(pscConnection, "INSERT INTO public.tomainventario (numerotomainventario, sucursal, codigoproducto, codigoproducto_f, fecha, origendatos) " +
                    "VALUES (:numero, :sucursal, :desde, :hasta, :fecha, :origen)", "numero", sNumeroTomaInventario, "sucursal", sSucursal,
                    "desde", sCodigoProducto, "hasta", sCodigoProductoFin, "fecha", dtFecha.Date, "origen", (int)oOrigen);
                // Without line generation, the header insert is the whole save.
                if (!generarLineas)
                    return;
                // For locations, the compared value is the trimmed bodega joined to the trimmed
                // estante, with nulls as empty, compared as text. Bodega "B1" and estante "E03"
                // give "B1E03", which falls inside the range "B1E01" to "B1E05".
                string campo = oOrigen == OrigenTomaInventario.Ubicaciones ? "coalesce(btrim(i.bodega), '') || coalesce(btrim(i.estante), '')" : "i.codigoproducto";
                // Each line copies the branch stock at this moment into inventario and starts
                // cantidad and cantidad_rechequeo at 0. Disabled products and products without an
                // inventario row in this branch are left out.
                int lineas = Datos.Ejecutar(pscConnection, "INSERT INTO public.tomainventariodetalle (numerotomainventario, sucursal, codigoproducto, inventario, cantidad, " +
                    "cantidad_rechequeo) SELECT :numero, i.sucursal, i.codigoproducto, i.cantidad, 0, 0 FROM public.inventario i " +
                    "JOIN public.producto p ON p.codigoproducto = i.codigoproducto WHERE i.sucursal = :sucursal AND NOT p.inhabilitado " +
                    "AND (:desde = '' OR " + campo + " >= :desde) AND (:hasta = '' OR " + campo + " <= :hasta) " +
                    "AND (:proveedor = '' OR btrim(p.codigoproveedor) = :proveedor)",
                    "numero", sNumeroTomaInventario, "sucursal", sSucursal, "desde", sCodigoProducto, "hasta", sCodigoProductoFin, "proveedor", codigoProveedor);
                // A count that matches nothing is an error, and it is raised after the header
                // INSERT has run.
                if (lineas == 0)
                    throw new GalnelinException("No hay productos con inventario en el rango indicado.");
            }
            else if (estado == EstadoRegistro.Recuperado || estado == EstadoRegistro.Modificado)
            {
                // The first line that fails stops the save with that line's message.
                foreach (TomaInventarioDetalle d in detalle)
                    if (!d.Salvar())
                        throw new GalnelinException(d.Message);
            }
            else
                throw new GalnelinException("No hay una toma de inventario cargada para guardar.");
        }

        // Marks for recount the lines whose count differs from the stock, keeping the stock the kardex shows now.
        public void GenerarRechequeo()
        {
            // Runs at once, outside Salvar. Only lines whose counted quantity differs from the
            // recorded stock are touched, with nulls read as 0: stock 10 counted as 8 is marked,
            // and counted as 10 is left alone. Lines without an inventario row are not touched,
            // because of the join.
            Datos.Ejecutar(pscConnection, "UPDATE public.tomainventariodetalle d SET cantidad_rechequeo = 0, inventario_segun_kardex_rechequeo = i.cantidad " +
                "FROM public.inventario i WHERE i.codigoproducto = d.codigoproducto AND i.sucursal = d.sucursal AND d.numerotomainventario = :numero " +
                "AND d.sucursal = :sucursal AND coalesce(d.inventario, 0) <> coalesce(d.cantidad, 0)", "numero", sNumeroTomaInventario, "sucursal", sSucursal);
        }
    }
}
