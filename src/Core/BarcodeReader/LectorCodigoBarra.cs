// Core.BarcodeReader.LectorCodigoBarra: turns a scanned text into a product code and quantity
// (a barcode of public.productos_codigobarra, or a product code of public.producto read as one unit).
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.InputBoxD;

namespace Core.BarcodeReader
{
    public class LectorCodigoBarra
    {
        public class DetalleLectura
        {
            public DetalleLectura(string codigoProducto, int cantidadLeida)
            {
                CodigoProducto = codigoProducto;
                CantidadLeida = cantidadLeida;
            }

            public string CodigoProducto { get; private set; }
            public int CantidadLeida { get; set; }
        }

        private readonly PgSqlConnection pscConnection;

        public LectorCodigoBarra(PgSqlConnection pConnection)
        {
            this.pscConnection = pConnection;
            Mostrar_Mensaje_Codigo_No_Encontrado = true;
        }

        // The branch is where the reading happens; decoding does not depend on it.
        public LectorCodigoBarra(PgSqlConnection pConnection, string sucursal)
            : this(pConnection)
        {
        }

        public DetalleLectura DetallesLecturaActual { get; private set; }

        // Asks for the quantity instead of taking the barcode's units.
        public bool LeerCantidadManualmente { get; set; }

        public bool Mostrar_Mensaje_Codigo_No_Encontrado { get; set; }

        // Callers switch it off; unknown codes are never linked to a product from here.
        public bool PuedeAsociarNuevosCodigosBarra { get; set; }

        // Only a registered barcode counts; nothing is shown or asked. Used where the text may also be a typed product code.
        public bool LeerCodigoBarra(string texto)
        {
            DetallesLecturaActual = BuscarCodigoBarra(Limpiar(texto));
            return DetallesLecturaActual != null;
        }

        // A full reading at a counter: barcode or product code, quantity typed when asked, message when unknown.
        public bool Leer(string texto)
        {
            string codigo = Limpiar(texto);
            DetallesLecturaActual = null;
            if (codigo == "")
                return false;

            DetalleLectura lectura = BuscarCodigoBarra(codigo) ?? BuscarProducto(codigo);
            if (lectura == null)
            {
                if (Mostrar_Mensaje_Codigo_No_Encontrado)
                    CajasdeMensajes.AvisoError("El código leído (" + codigo + ") no corresponde a ningún producto.");
                return false;
            }

            if (LeerCantidadManualmente)
            {
                using (frmInputBoxD inputBoxD = new frmInputBoxD("Cantidad de " + lectura.CodigoProducto, "Ingrese la cantidad leída", 12, 6))
                {
                    inputBoxD.ValidarEntero = true;
                    if (inputBoxD.ShowDialog() != DialogResult.OK)
                        return false;
                    int valor = Convert.ToInt32(inputBoxD.ValorDigitado);
                    if (valor <= 0)
                    {
                        CajasdeMensajes.AvisoPrecaucion("La cantidad debe ser mayor que cero.");
                        return false;
                    }
                    lectura = new DetalleLectura(lectura.CodigoProducto, valor);
                }
            }

            DetallesLecturaActual = lectura;
            return true;
        }

        private DetalleLectura BuscarCodigoBarra(string codigo)
        {
            if (codigo == "")
                return null;
            PgSqlCommand command = new PgSqlCommand(
                "SELECT codigoproducto, coalesce(nullif(cantidad, 0), nullif(cantidaditems, 0), 1) FROM public.productos_codigobarra " +
                "WHERE btrim(codigobarra) = :codigo OR codigobarraoriginal::varchar = :codigo OR codigobarragenerado::varchar = :codigo " +
                "ORDER BY es_principal DESC NULLS LAST LIMIT 1", pscConnection);
            command.Parameters.Add("codigo", PgSqlType.VarChar).Value = codigo;
            using (PgSqlDataReader reader = command.ExecuteReader())
            {
                if (reader.Read() && !reader.IsDBNull(0))
                    return new DetalleLectura(reader.GetString(0).Trim(), Convert.ToInt32(reader.GetValue(1)));
            }
            return null;
        }

        private DetalleLectura BuscarProducto(string codigo)
        {
            PgSqlCommand command = new PgSqlCommand("SELECT codigoproducto FROM public.producto WHERE upper(btrim(codigoproducto)) = upper(:codigo) LIMIT 1", pscConnection);
            command.Parameters.Add("codigo", PgSqlType.VarChar).Value = codigo;
            object valor = command.ExecuteScalar();
            return valor == null || valor == DBNull.Value ? null : new DetalleLectura(Convert.ToString(valor).Trim(), 1);
        }

        private static string Limpiar(string texto)
        {
            return (texto ?? "").Trim();
        }
    }
}
