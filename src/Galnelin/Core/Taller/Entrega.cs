// Galnelin.Core.Taller.Entrega: a delivery (type 1) or return (type 2) of parts of a work-order line (taller.entregas_ordentrabajo).
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Records one movement of parts against a work-order line and adjusts that line's delivered
    /// quantity. Only new records can be saved, and the INSERT and the UPDATE run inside the same
    /// Salvar delegate.
    /// </summary>
    public class Entrega : Entidad
    {
        /// <summary>
        /// iTipo 2 counts as a return, and any other value counts as a delivery.
        /// </summary>
        private int iDetalleId, iCantidad, iMecanico, iTipo;
        /// <summary>
        /// The date defaults to the moment the object was created.
        /// </summary>
        private DateTime dtFecha = DateTime.Now;
        private string sCodigoEmpleado = "";

        public Entrega(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public int DetalleId { set { iDetalleId = value; } }
        public int Cantidad { set { iCantidad = value; } }
        public int Mecanico { set { iMecanico = value; } }
        public int Tipo { set { iTipo = value; } }
        public DateTime Fecha { set { dtFecha = value; } }
        public string CodigoEmpleadoEntrego { set { sCodigoEmpleado = value; } }

        // Inserts the movement and keeps the line's delivered quantity (taller.ordentrabajodetalle.cantidadentregada) in step.
        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            return Salvar(delegate
            {
                if (estado != EstadoRegistro.Nuevo)
                    throw new GalnelinException("Solo se pueden registrar entregas nuevas.");
                if (iCantidad <= 0)
                    throw new GalnelinException("La cantidad entregada debe ser mayor que cero.");
                // The stored cantidad stays positive and tipo gives the direction. The signed
                // value only moves the delivered total: 3 units of type 1 give +3, and 3 units of
                // type 2 give -3.
                int movimiento = iTipo == 2 ? -iCantidad : iCantidad;
                // A null result means the line does not exist. coalesce makes a null delivered
                // quantity count as 0.
                object entregada = Datos.Escalar(pscConnection, "SELECT coalesce(cantidadentregada, 0) FROM taller.ordentrabajodetalle WHERE ordentrabajodetalleid = :id",
                    "id", iDetalleId);
                if (entregada == null)
                    throw new GalnelinException("No existe la linea " + iDetalleId + " de la orden de trabajo.");
                // With 5 already delivered, returning 7 gives 5 - 7 = -2 and is refused, while
                // returning 5 gives 0 and is allowed.
                if (Convert.ToInt32(entregada) + movimiento < 0)
                    throw new GalnelinException("No se puede devolver mas de lo entregado.");
                Datos.Ejecutar(pscConnection, "INSERT INTO taller.entregas_ordentrabajo (detalleid, cantidad, fecha, mecanico, tipo, codigoempleadoentrego) " +
                    "VALUES (:id, :cantidad, :fecha, :mecanico, :tipo, :empleado)", "id", iDetalleId, "cantidad", iCantidad, "fecha", dtFecha,
                    "mecanico", iMecanico, "tipo", iTipo, "empleado", sCodigoEmpleado);
                // The UPDATE adds the movement to the column's current value in SQL, rather than
                // writing back the value read above.
                Datos.Ejecutar(pscConnection, "UPDATE taller.ordentrabajodetalle SET cantidadentregada = coalesce(cantidadentregada, 0) + :movimiento " +
                    "WHERE ordentrabajodetalleid = :id", "movimiento", movimiento, "id", iDetalleId);
            });
        }
    }
}
