// Galnelin.Core.Bodega.Base.Requisicion: a requisition of products from an origin branch to a destination branch (public.requisiciones + lines).
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Bodega.Base
{
    public class Requisicion : Entidad
    {
        /// <summary>
        /// The constructor sets the branches trimmed, and RecuperarRegistro overwrites all four
        /// fields from the stored row.
        /// </summary>
        private string sSucursalOrigen, sSucursalDestino, sCodigoSolicitante = "", sCodigoJefe = "";
        private int iNumeroRequisicion;
        /// <summary>
        /// Starts at 1 and changes only when RecuperarRegistro reads the stored estado;
        /// SalvarBaseDatos does not update it.
        /// </summary>
        private int iEstado = 1;
        /// <summary>
        /// One entry per product code, kept in the order added or stored; DetalleRequisicion hands
        /// out this same list, so entries added through it are not merged or checked as
        /// AgregarProducto does.
        /// </summary>
        private readonly List<KeyValuePair<string, int>> detalle = new List<KeyValuePair<string, int>>();

        // origen supplies the products, destino asks for them.
        public Requisicion(PgSqlConnection pConnection, string sucursalOrigen, string sucursalDestino)
            : base(pConnection)
        {
            sSucursalOrigen = (sucursalOrigen ?? "").Trim();
            sSucursalDestino = (sucursalDestino ?? "").Trim();
        }

        public string SucursalOrigen { get { return sSucursalOrigen; } }
        public string SucursalDestino { get { return sSucursalDestino; } }
        public int NumeroRequisicion { get { return iNumeroRequisicion; } }
        public int EstadoRequisicion { get { return iEstado; } }
        public string CodigoSolicitante { set { sCodigoSolicitante = (value ?? "").Trim(); } }
        public string CodigoJefe { set { sCodigoJefe = (value ?? "").Trim(); } }
        // The products asked for (code, quantity).
        public List<KeyValuePair<string, int>> DetalleRequisicion { get { return detalle; } }

        /// <summary>
        /// Returns false and leaves every field unchanged when the number is not found.
        /// </summary>
        public bool RecuperarRegistro(int numeroRequisicion)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.requisiciones WHERE numerorequisicion = :numero", "numero", numeroRequisicion);
            if (f == null)
                return false;
            iNumeroRequisicion = numeroRequisicion;
            // sucursalsolicitada maps to the origin and sucursalsolicitante to the destination,
            // matching the constructor's meaning of origen and destino.
            sSucursalOrigen = Datos.Texto(f, "sucursalsolicitada");
            sSucursalDestino = Datos.Texto(f, "sucursalsolicitante");
            sCodigoSolicitante = Datos.Texto(f, "codigosolicitante");
            sCodigoJefe = Datos.Texto(f, "codigojefe");
            iEstado = Datos.Entero(f, "estado");
            // Cleared first so a second read replaces the lines instead of appending to them.
            detalle.Clear();
            foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT codigoproducto, cantidad FROM public.requisicionesdetalle WHERE numerorequisicion = :numero " +
                "ORDER BY requisiciondetalleid", "numero", numeroRequisicion).Rows)
                detalle.Add(new KeyValuePair<string, int>(Datos.Texto(fila, "codigoproducto"), Datos.Entero(fila, "cantidad")));
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        // A product asked for twice is added up.
        public void AgregarProducto(string codigoProducto, int cantidad)
        {
            // Codes are trimmed and compared case-sensitively, e.g. AgregarProducto("A1", 2) then
            // AgregarProducto(" A1 ", 3) leaves one line A1 with 5, while a blank code or a
            // quantity of 0 or less is ignored.
            string codigo = (codigoProducto ?? "").Trim();
            if (codigo == "" || cantidad <= 0)
                return;
            int i = detalle.FindIndex(d => d.Key == codigo);
            if (i >= 0)
                detalle[i] = new KeyValuePair<string, int>(codigo, detalle[i].Value + cantidad);
            else
                detalle.Add(new KeyValuePair<string, int>(codigo, cantidad));
        }

        // Inserts the requisition (numbered per branch by funciones.header_requisicion_sp_v4) and its lines in the open transaction; throws on failure.
        public void SalvarBaseDatos()
        {
            // Only a requisition in the Nuevo state is saved; one read with RecuperarRegistro is
            // Recuperado and refused.
            if (estado != EstadoRegistro.Nuevo)
                throw new GalnelinException("Solo se pueden guardar requisiciones nuevas.");
            if (detalle.Count == 0)
                throw new GalnelinException("La requisicion no tiene productos.");
            // The header function takes the destination before the origin; its result is the
            // requisition number that each line below is filed under.
            object numero = Datos.Escalar(pscConnection, "SELECT funciones.header_requisicion_sp_v4(:solicitante, :jefe, ''::varchar, now(), current_date, " +
                "null::date, :destino, :origen, 1, true, null::integer, false)", "solicitante", sCodigoSolicitante, "jefe", sCodigoJefe,
                "destino", sSucursalDestino, "origen", sSucursalOrigen);
            int numeroRequisicion = Convert.ToInt32(numero);
            // One call per line, with the description looked up in public.producto by the same
            // code; a failing line throws before the number is stored.
            foreach (KeyValuePair<string, int> d in detalle)
                Datos.Escalar(pscConnection, "SELECT funciones.ingreso_requisicion_sp(:codigo, (SELECT descripcion FROM public.producto WHERE codigoproducto = :codigo), " +
                    ":cantidad, :numero)", "codigo", d.Key, "cantidad", d.Value, "numero", numeroRequisicion);
            // The number and the Recuperado state are set only after every line was inserted, so a
            // second SalvarBaseDatos is refused.
            iNumeroRequisicion = numeroRequisicion;
            estado = EstadoRegistro.Recuperado;
        }
    }
}
