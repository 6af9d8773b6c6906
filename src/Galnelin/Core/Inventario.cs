// Galnelin.Core.Inventario: the stock record of a product in a branch (public.inventario): quantity, cost, margin, offer, location.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Holds one row of public.inventario, keyed by product code and branch. It is filled by
    /// RecuperarRegistro or from a row, and SalvarBaseDatos writes it according to its
    /// EstadoRegistro.
    /// </summary>
    public class Inventario : Entidad
    {
        private string sCodigoProducto = "", sSucursal = "", sBodega = "", sEstante = "";
        private int iCantidad;
        private decimal dCosto, dUtilidad, dOferta;
        private DateTime dtFinPrecioOferta;
        /// <summary>
        /// bSeResurte comes only from a producto_se_resurte column in the loaded row.
        /// SalvarBaseDatos never writes it back.
        /// </summary>
        private bool bPermitirDescuento, bSeResurte;

        /// <summary>
        /// Leaves the record unloaded until RecuperarRegistro fills it.
        /// </summary>
        public Inventario(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        internal Inventario(PgSqlConnection pConnection, DataRow fila)
            : base(pConnection)
        {
            Cargar(fila);
        }

        /// <summary>
        /// Stages a new record in the Nuevo state. Both arguments are trimmed, so neither may be
        /// null. The order is branch then product, the reverse of RecuperarRegistro's.
        /// </summary>
        internal Inventario(PgSqlConnection pConnection, string sucursal, string codigoProducto)
            : base(pConnection)
        {
            sSucursal = sucursal.Trim();
            sCodigoProducto = codigoProducto.Trim();
            estado = EstadoRegistro.Nuevo;
        }

        internal string CodigoProducto { get { return sCodigoProducto; } }
        internal string Sucursal { get { return sSucursal; } }
        internal bool SeResurte { get { return bSeResurte; } }
        public string Bodega { get { return sBodega; } set { sBodega = value; } }
        public string Estante { get { return sEstante; } set { sEstante = value; } }
        public int Cantidad { get { return iCantidad; } set { iCantidad = value; } }
        public decimal Costo { get { return dCosto; } set { dCosto = value; } }
        public decimal Utilidad { get { return dUtilidad; } set { dUtilidad = value; } }
        public decimal Oferta { get { return dOferta; } set { dOferta = value; } }
        public DateTime FinPrecioOferta { get { return dtFinPrecioOferta; } set { dtFinPrecioOferta = value; } }
        public bool PermitirDescuento { get { return bPermitirDescuento; } set { bPermitirDescuento = value; } }

        /// <summary>
        /// Takes the product code first, then the branch. When no row matches, only Cantidad is
        /// reset; the other fields keep earlier values, and the Ninguno state makes SalvarBaseDatos
        /// throw.
        /// </summary>
        public bool RecuperarRegistro(string codigoProducto, string sucursal)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.inventario WHERE codigoproducto = :codigo AND sucursal = :sucursal",
                "codigo", (codigoProducto ?? "").Trim(), "sucursal", (sucursal ?? "").Trim());
            if (f == null)
            {
                iCantidad = 0;
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            Cargar(f);
            return true;
        }

        private void Cargar(DataRow f)
        {
            sCodigoProducto = Datos.Texto(f, "codigoproducto");
            sSucursal = Datos.Texto(f, "sucursal");
            sBodega = Datos.Texto(f, "bodega");
            sEstante = Datos.Texto(f, "estante");
            iCantidad = Datos.Entero(f, "cantidad");
            dCosto = Datos.Numero(f, "costo");
            dUtilidad = Datos.Numero(f, "utilidad");
            dOferta = Datos.Numero(f, "oferta");
            // A null offer end date loads as today's date. Saving an untouched record then writes
            // today instead of null.
            dtFinPrecioOferta = f["finpreciooferta"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(f["finpreciooferta"]);
            bPermitirDescuento = Datos.Logico(f, "permitirdescuento");
            // The flag is read as text and lowered. "T", "true", "1" or "S" give true; any other
            // text gives false.
            string resurte = Datos.Texto(f, "producto_se_resurte").ToLower();
            bSeResurte = resurte == "true" || resurte == "t" || resurte == "1" || resurte == "s";
            estado = EstadoRegistro.Recuperado;
        }

        public bool SalvarBaseDatos()
        {
            // Hands the write to the inherited Salvar as a delegate.
            return Salvar(delegate
            {
                // .Date drops the time of day from the end of the offer price.
                object[] parametros = { "codigo", sCodigoProducto, "sucursal", sSucursal, "bodega", sBodega, "estante", sEstante, "cantidad", iCantidad,
                    "costo", dCosto, "utilidad", dUtilidad, "oferta", dOferta, "fin", Datos.FechaONulo(dtFinPrecioOferta.Date), "descuento", bPermitirDescuento };
                // UPDATE and DELETE match on product and branch and never change them, so a
                // record's key is fixed once it is created.
                if (estado == EstadoRegistro.Nuevo)
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.inventario (codigoproducto, sucursal, bodega, estante, cantidad, costo, utilidad, oferta, " +
                        "finpreciooferta, permitirdescuento) VALUES (:codigo, :sucursal, :bodega, :estante, :cantidad, :costo, :utilidad, :oferta, :fin, :descuento)", parametros);
                else if (estado == EstadoRegistro.Modificado)
                    Datos.Ejecutar(pscConnection, "UPDATE public.inventario SET bodega = :bodega, estante = :estante, cantidad = :cantidad, costo = :costo, " +
                        "utilidad = :utilidad, oferta = :oferta, finpreciooferta = :fin, permitirdescuento = :descuento " +
                        "WHERE codigoproducto = :codigo AND sucursal = :sucursal", parametros);
                else if (estado == EstadoRegistro.Borrado)
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.inventario WHERE codigoproducto = :codigo AND sucursal = :sucursal", parametros);
                else
                    throw new GalnelinException("No hay un inventario cargado para guardar.");
            });
        }
    }
}
