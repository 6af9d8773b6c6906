// Galnelin.Core.ContactoProveedorCollection: the contacts of a supplier (public.contactosproveedores) behind the contacts grid.
using System.Collections.Generic;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class ContactoProveedorCollection
    {
        private readonly PgSqlConnection pscConnection;
        private readonly List<int> contactos = new List<int>();

        public ContactoProveedorCollection(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public void RecuperarRegistros(string codigoProveedor)
        {
            contactos.Clear();
            foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT contactoid FROM public.contactosproveedores WHERE btrim(codigoproveedor) = :codigo " +
                "ORDER BY contactoid", "codigo", (codigoProveedor ?? "").Trim()).Rows)
                contactos.Add(Datos.Entero(fila, "contactoid"));
        }

        // Drops the grid row's entry (a row being added and cancelled has none stored).
        public void DeleteRow(int indice)
        {
            if (indice >= 0 && indice < contactos.Count)
                contactos.RemoveAt(indice);
        }
    }
}
