// Galnelin.Core.ListaPreciosProveedor: one price of a supplier's price list (public.listapreciosproveedor).
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class ListaPreciosProveedor : Entidad
    {
        internal string sCodigoProveedor = "", sCodigoProducto = "", sOem = "", sDescripcion = "";
        internal decimal dPrecio;
        internal DateTime dtFecha;
        private string sOemGuardado, sCodigoGuardado;

        internal ListaPreciosProveedor(PgSqlConnection pConnection, string codigoProveedor, DateTime fecha)
            : base(pConnection)
        {
            sCodigoProveedor = (codigoProveedor ?? "").Trim();
            dtFecha = fecha;
            estado = EstadoRegistro.Nuevo;
        }

        public string CodigoProducto { set { sCodigoProducto = (value ?? "").Trim(); ModificarRegistro(); } }
        public string Oem { set { sOem = (value ?? "").Trim(); ModificarRegistro(); } }
        public string Descripcion { set { sDescripcion = value ?? ""; ModificarRegistro(); } }
        public decimal Precio { set { dPrecio = value; ModificarRegistro(); } }

        // A price for a product/OEM replaces the supplier's earlier price for it and the line's price stored under its OEM/code of the last committed save;
        // a deleted line's price is removed.
        internal void Escribir()
        {
            if ((estado != EstadoRegistro.Nuevo && estado != EstadoRegistro.Modificado && estado != EstadoRegistro.Borrado) || (sOem == "" && sCodigoProducto == ""))
                return;
            if (dPrecio < 0)
                throw new GalnelinException("El precio del OEM " + sOem + " no puede ser negativo.");
            object[] parametros = { "proveedor", sCodigoProveedor, "codigo", sCodigoProducto, "oem", sOem, "descripcion", sDescripcion, "precio", dPrecio, "fecha", dtFecha.Date,
                "oemguardado", sOemGuardado ?? sOem, "codigoguardado", sCodigoGuardado ?? sCodigoProducto };
            Datos.Ejecutar(pscConnection, "DELETE FROM public.listapreciosproveedor WHERE btrim(codigoproveedor) = :proveedor AND (coalesce(btrim(oem), ''), " +
                "coalesce(btrim(codigoproducto), '')) IN ((:oem, :codigo), (:oemguardado, :codigoguardado))", parametros);
            if (estado == EstadoRegistro.Borrado)
                return;
            Datos.Ejecutar(pscConnection, "INSERT INTO public.listapreciosproveedor (codigoproveedor, codigoproducto, oem, descripcion, marca, precio, fecha) " +
                "SELECT :proveedor, nullif(:codigo, ''), :oem, :descripcion, (SELECT marca FROM public.producto WHERE codigoproducto = :codigo), :precio, :fecha", parametros);
        }

        internal bool Salvar()
        {
            return Salvar(Escribir);
        }

        // The OEM/code the price is stored under is taken only when the save is committed (a rolled-back save leaves the stored row); a blank line wrote nothing.
        public override void Commit()
        {
            base.Commit();
            if (sOem != "" || sCodigoProducto != "")
            {
                sOemGuardado = sOem;
                sCodigoGuardado = sCodigoProducto;
            }
        }
    }
}
