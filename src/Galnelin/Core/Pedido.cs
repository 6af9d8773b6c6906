// Galnelin.Core.Pedido: a purchase order to a supplier (public.pedidos + public.pedidosdetalle) with its state history (e, p, c, i).
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Core
{
    /// <summary>
    /// A supplier order header together with its lines. It is either loaded by supplier and number
    /// or started with AgregarRegistro, then written by SalvarBaseDatos, which branches on
    /// EstadoRegistro. State changes to an order already stored go through ActualizarEstado, which
    /// also writes a history row.
    /// </summary>
    public class Pedido : Entidad
    {
        private string sNumeroPedido = "", sCodigoProveedor = "", sEstado = "e", sPreFactura = "";
        private DateTime dtFecha = DateTime.Today, dtFechaPedido, dtFechaConfirmado, dtFechaIngresado, dtPFechaIngreso;
        private bool bConseguidoPedido;
        private readonly PedidoDetalleCollection pdcDetalle;

        public Pedido(PgSqlConnection pConnection)
            : base(pConnection)
        {
            pdcDetalle = new PedidoDetalleCollection(pConnection);
        }

        public string NumeroPedido { get { return sNumeroPedido; } }
        public string CodigoProveedor { get { return sCodigoProveedor; } }
        // e: in preparation, p: ordered, c: confirmed, i: received.
        public string Estado { get { return sEstado; } set { sEstado = value; } }
        public string PreFactura { get { return sPreFactura; } set { sPreFactura = value; } }
        public DateTime Fecha { get { return dtFecha; } set { dtFecha = value; } }
        public DateTime FechaPedido { get { return dtFechaPedido; } set { dtFechaPedido = value; } }
        public DateTime FechaConfirmado { get { return dtFechaConfirmado; } set { dtFechaConfirmado = value; } }
        public DateTime FechaIngresado { get { return dtFechaIngresado; } set { dtFechaIngresado = value; } }
        public DateTime PFechaIngreso { get { return dtPFechaIngreso; } set { dtPFechaIngreso = value; } }
        public bool bConseguido { get { return bConseguidoPedido; } }
        public PedidoDetalleCollection Detalle { get { return pdcDetalle; } }

        public bool RecuperarRegistro(string codigoProveedor, string numeroPedido)
        {
            // Both key columns are compared trimmed, as in every query of this class, so stored
            // values padded with spaces still match trimmed input.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.pedidos WHERE btrim(codigoproveedor) = :proveedor AND btrim(numeropedido) = :numero",
                "proveedor", (codigoProveedor ?? "").Trim(), "numero", (numeroPedido ?? "").Trim());
            if (f == null)
            {
                // On a miss only the state changes; the fields keep the values of any order loaded
                // earlier.
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            sNumeroPedido = Datos.Texto(f, "numeropedido");
            sCodigoProveedor = Datos.Texto(f, "codigoproveedor");
            sEstado = Datos.Texto(f, "estado");
            sPreFactura = Datos.Texto(f, "prefactura");
            dtFecha = Datos.Fecha(f, "fecha");
            dtFechaPedido = Datos.Fecha(f, "fechapedido");
            dtFechaConfirmado = Datos.Fecha(f, "fechaconfirmado");
            dtFechaIngresado = Datos.Fecha(f, "fechaingresado");
            // A null pfechaingreso reads as today, the same value AgregarRegistro starts with.
            dtPFechaIngreso = f["pfechaingreso"] == DBNull.Value ? DateTime.Today : Datos.Fecha(f, "pfechaingreso");
            bConseguidoPedido = Datos.Logico(f, "conseguido");
            // The lines are loaded only once the header is found, keyed by the supplier and number
            // just read from that row.
            pdcDetalle.RecuperarRegistros(sCodigoProveedor, sNumeroPedido);
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        public bool IsValid(string codigoProveedor, string numeroPedido)
        {
            // True when at least one row matches. SalvarBaseDatos uses this check to refuse
            // inserting a pair that already exists.
            return Datos.Escalar(pscConnection, "SELECT 1 FROM public.pedidos WHERE btrim(codigoproveedor) = :proveedor AND btrim(numeropedido) = :numero",
                "proveedor", (codigoProveedor ?? "").Trim(), "numero", (numeroPedido ?? "").Trim()) != null;
        }

        // Branch orders of a supplier order are stored as "<number>-<branch>".
        public int CantidadPedidosPorSucursal(string codigoProveedor, string numeroPedido)
        {
            // For order 120 the pattern is '120-%', which counts 120-1, 120-2 and so on but not
            // order 120 itself.
            return Convert.ToInt32(Datos.Escalar(pscConnection, "SELECT count(*) FROM public.pedidos WHERE btrim(codigoproveedor) = :proveedor " +
                "AND btrim(numeropedido) LIKE :patron", "proveedor", (codigoProveedor ?? "").Trim(), "patron", (numeroPedido ?? "").Trim() + "-%"));
        }

        public void AgregarRegistro(string codigoProveedor, string numeroPedido)
        {
            sCodigoProveedor = (codigoProveedor ?? "").Trim();
            sNumeroPedido = (numeroPedido ?? "").Trim();
            sEstado = "e";
            sPreFactura = "";
            dtFecha = DateTime.Today;
            // not yet ordered, confirmed or received: the 01/01/1800 that frmCrearPedido writes (the order screens read these dates)
            dtFechaPedido = dtFechaConfirmado = dtFechaIngresado = new DateTime(1800, 1, 1);
            dtPFechaIngreso = DateTime.Today;
            bConseguidoPedido = false;
            // Clearing the lines keeps a reused object from carrying the lines of a previously
            // loaded order into the new one.
            pdcDetalle.Clear();
            // Nuevo makes the next save insert the order and run the supplier and duplicate checks
            // first.
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            return Salvar(delegate
            {
                // Dates are cut to their day with .Date before Datos.FechaONulo. The same
                // name/value list is handed to every statement in the switch, including the
                // supplier check.
                object[] parametros = { "numero", sNumeroPedido, "proveedor", sCodigoProveedor, "estado", sEstado, "prefactura", sPreFactura,
                    "fecha", Datos.FechaONulo(dtFecha.Date), "fpedido", Datos.FechaONulo(dtFechaPedido.Date), "fconfirmado", Datos.FechaONulo(dtFechaConfirmado.Date),
                    "fingresado", Datos.FechaONulo(dtFechaIngresado.Date), "pfecha", Datos.FechaONulo(dtPFechaIngreso.Date) };
                switch (estado)
                {
                    case EstadoRegistro.Nuevo:
                        // An insert needs both key parts, a supplier that exists and a pair not
                        // already used. The checks run in that order and throw before anything is
                        // written.
                        if (sNumeroPedido == "" || sCodigoProveedor == "")
                            throw new GalnelinException("Falta el proveedor o el numero del pedido.");
                        if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.proveedores WHERE btrim(codigoproveedor) = :proveedor", parametros) == null)
                            throw new GalnelinException("El proveedor " + sCodigoProveedor + " no existe.");
                        if (IsValid(sCodigoProveedor, sNumeroPedido))
                            throw new GalnelinException("El pedido " + sNumeroPedido + " ya existe para el proveedor " + sCodigoProveedor + ".");
                        Datos.Ejecutar(pscConnection, "INSERT INTO public.pedidos (numeropedido, codigoproveedor, estado, prefactura, fecha, fechapedido, fechaconfirmado, " +
                            "fechaingresado, pfechaingreso, conseguido) VALUES (:numero, :proveedor, :estado, :prefactura, :fecha, :fpedido, :fconfirmado, :fingresado, " +
                            ":pfecha, false)", parametros);
                        break;
                    // A loaded order is updated even when nothing changed. The key columns are not
                    // in the SET list, so this path never changes the number or the supplier.
                    case EstadoRegistro.Recuperado:
                    case EstadoRegistro.Modificado:
                        Datos.Ejecutar(pscConnection, "UPDATE public.pedidos SET estado = :estado, prefactura = :prefactura, fecha = :fecha, fechapedido = :fpedido, " +
                            "fechaconfirmado = :fconfirmado, fechaingresado = :fingresado, pfechaingreso = :pfecha " +
                            "WHERE btrim(numeropedido) = :numero AND btrim(codigoproveedor) = :proveedor", parametros);
                        break;
                    // Lines are deleted before the header, and the return skips writing lines that
                    // were just removed.
                    case EstadoRegistro.Borrado:
                        Datos.Ejecutar(pscConnection, "DELETE FROM public.pedidosdetalle WHERE btrim(numeropedido) = :numero AND btrim(codigoproveedor) = :proveedor", parametros);
                        Datos.Ejecutar(pscConnection, "DELETE FROM public.pedidos WHERE btrim(numeropedido) = :numero AND btrim(codigoproveedor) = :proveedor", parametros);
                        return;
                    // This case covers Ninguno, which a failed RecuperarRegistro sets, so saving
                    // after a miss throws.
                    default:
                        throw new GalnelinException("No hay un pedido cargado para guardar.");
                }
                // Lines are written after the header, under its number and supplier, for both
                // inserts and updates.
                pdcDetalle.Escribir(sNumeroPedido, sCodigoProveedor);
            });
        }

        // Moves the stored order to a new state (dating it) and logs who did it; errors are thrown to the caller's transaction.
        public void ActualizarEstado(string nuevoEstado, string codigoEmpleado)
        {
            // Only p, c and i stamp a date column; any other state, e included, changes estado
            // alone. The column name is always one of these fixed strings and is never taken from
            // the argument.
            string columna = nuevoEstado == "p" ? "fechapedido" : nuevoEstado == "c" ? "fechaconfirmado" : nuevoEstado == "i" ? "fechaingresado" : null;
            // Zero affected rows means no order is stored under this key. In that case the
            // in-memory fields stay unchanged and no history row is written.
            if (Datos.Ejecutar(pscConnection, "UPDATE public.pedidos SET estado = :estado" + (columna == null ? "" : ", " + columna + " = current_date") +
                " WHERE btrim(numeropedido) = :numero AND btrim(codigoproveedor) = :proveedor",
                "estado", nuevoEstado, "numero", sNumeroPedido, "proveedor", sCodigoProveedor) == 0)
                throw new GalnelinException("El pedido " + sNumeroPedido + " no existe.");
            sEstado = nuevoEstado;
            if (columna != null)
            {
                // The in-memory dates mirror the update. The day comes from Tools.Now on this
                // connection rather than from DateTime.Today.
                DateTime hoy = Tools.Now(pscConnection).Date;
                // The final else can only mean i, because columna is null for every other state.
                if (nuevoEstado == "p") dtFechaPedido = hoy;
                else if (nuevoEstado == "c") dtFechaConfirmado = hoy;
                else dtFechaIngresado = hoy;
            }
            // The history row is written only after the update succeeds, and it records the new
            // estado.
            Historial(codigoEmpleado);
        }

        public void RegistrarHistorialEstado(UsersLogin usuario)
        {
            // A null user is logged with an empty employee code, alongside the current in-memory
            // estado.
            Historial(usuario == null ? "" : usuario.CodigoEmpleado);
        }

        private void Historial(string codigoEmpleado)
        {
            // Records number, supplier, current estado and employee, without checking that the
            // order exists.
            Datos.Ejecutar(pscConnection, "INSERT INTO public.pedidos_historial_estado (numeropedido, codigoproveedor, estado, codigoempleado) " +
                "VALUES (:numero, :proveedor, :estado, :empleado)", "numero", sNumeroPedido, "proveedor", sCodigoProveedor, "estado", sEstado, "empleado", codigoEmpleado);
        }
    }
}
