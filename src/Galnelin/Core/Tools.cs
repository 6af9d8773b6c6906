// Galnelin.Core.Tools: server date and the shared enums (SQL operation, billing type, payment type).
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public static class Tools
    {
        public enum OperacionSql
        {
            Ninguna = 0,
            sqlNoOperar = 0,
            Insert = 1,
            INSERT = 1,
            Insertar = 1,
            INSERTAR = 1,
            Crear = 1,
            sqlInsertar = 1,
            Update = 2,
            UPDATE = 2,
            Modificar = 2,
            ACTUALIZAR = 2,
            Delete = 3,
            DELETE = 3,
            Eliminar = 3
        }

        // Detalle, Mayorista and Flota are the price levels 1, 2 and 3 the SQL uses.
        public enum TipoFacturacion
        {
            Todo = 0,
            Detalle = 1,
            Mayorista = 2,
            Flota = 3,
            Contado = 4,
            Credito = 5,
            FacturacionContado = 6,
            FacturacionCredito = 7,
            Venta = 8,
            Compras = 9,
            Inventario = 10,
            Producto = 11,
            Delegacion = 12,
            Centenario = 13,
            Centroamerica = 14,
            Mexico = 15
        }

        public enum TiposPago
        {
            Credito = 1,
            debito = 2
        }

        // The database server's clock, so every workstation stamps the same time.
        public static DateTime Now(PgSqlConnection pConnection)
        {
            PgSqlCommand command = new PgSqlCommand("SELECT localtimestamp", pConnection);
            return Convert.ToDateTime(command.ExecuteScalar());
        }
    }
}
