// Galnelin.Core.ListaPreciosProveedorCollection: the prices being entered for a supplier's price list, behind the price-list grid.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Stages price lines for a supplier's list and writes them through each line's Salvar.
    /// </summary>
    public class ListaPreciosProveedorCollection : DetalleCollection<ListaPreciosProveedor>
    {
        public ListaPreciosProveedorCollection(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        /// <summary>
        /// Every line gets the supplier and date passed here and starts in the Nuevo state. A line
        /// left with no OEM and no code writes nothing.
        /// </summary>
        public ListaPreciosProveedor NewDetalle(string codigoProveedor, DateTime fecha)
        {
            ListaPreciosProveedor precio = new ListaPreciosProveedor(pscConnection, codigoProveedor, fecha);
            Add(precio);
            return precio;
        }

        // Writes the deleted, new and changed prices in the connection's open transaction.
        public bool SalvarBaseDatos()
        {
            // Deleted lines are written first, so their rows are gone before new lines insert. The
            // method stops at the first failure without setting any message.
            foreach (ListaPreciosProveedor precio in borrados)
                if (!precio.Salvar())
                    return false;
            foreach (ListaPreciosProveedor precio in detalles)
                if (!precio.Salvar())
                    return false;
            return true;
        }

        protected override void Columnas(DataTable tabla)
        {
            tabla.Columns.Add("codigoproveedor", typeof(string));
            tabla.Columns.Add("fecha", typeof(DateTime));
            tabla.Columns.Add("oem", typeof(string));
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("precio", typeof(decimal));
        }

        protected override object[] Fila(ListaPreciosProveedor p)
        {
            // Reads the internal fields directly because the public properties have only setters.
            return new object[] { p.sCodigoProveedor, p.dtFecha, p.sOem, p.sCodigoProducto, p.sDescripcion, p.dPrecio };
        }
    }
}
