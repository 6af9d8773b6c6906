/*
 * Loads and updates one workshop delivery cart record through PostgreSQL functions and the
 * taller.entregas_carretilla table, using a connection the caller supplies. RecuperarRegistro
 * fills the public fields from one row and then loads the responsible and authorizing employees.
 * SalvarCantidadEntregadaEnTaller works on the CarretillaID set that way. Only the static lookup
 * of an employee's latest cart opens the connection itself; the instance methods expect it to be
 * open already.
 */
#region using
using System;
using System.Linq;
using System.Text;
using Devart.Data.PostgreSql;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Planillass.Clases;
using Devart.Data;

#endregion

namespace Galnelin.Bodega.Entregas
{
    public class Carretilla_Taller
    {
        #region Properties
        /// <summary>
        /// Stored as an integer in the estado column. The cast in RecuperarRegistro accepts any
        /// integer, so a value other than 0, 1 or 2 becomes an unnamed enum value rather than an
        /// error.
        /// </summary>
        public enum Estado_Carretilla
        {
            NUEVA = 1,
            EN_PROCESO_ENTREGA_TALLER = 2,
            LIBERADA = 0
        };

        /// <summary>
        /// Passed as the operation option to taller.sp_update_entregada_taller_carretilla by
        /// SalvarCantidadEntregadaEnTaller.
        /// </summary>
        public enum Sumar_Restar_Lecturas
        {
            SUMAR = 1,
            RESTAR = 2
        }

        /// <summary>
        /// Shared by every query in the class and by the Empleado objects created in
        /// RecuperarRegistro; the class never closes it.
        /// </summary>
        private PgSqlConnection psConnection; 
        public int CarretillaID;
        public DateTime Fecha_Hora_Creacion;
        public String Sucursal;
        public String CodigoEmpleado_Responsable;
        public String CodigoEmpleado_Autorizo ;
        public DateTime Fecha_Hora_Autorizacion ;
        public bool Carretilla_Bloqueada;
        /// <summary>
        /// A new instance starts as NUEVA until RecuperarRegistro overwrites it from the row.
        /// </summary>
        public Estado_Carretilla Estado = Estado_Carretilla.NUEVA;
        public bool Nula;
        public DateTime Fecha_Hora_Liberacion;
        public String CodigoEmpleado_Libero_Carretilla;
        public Empleado Empleado_Responsable;
        public Empleado Empleado_Autorizo;
        /// <summary>
        /// Reset to false at the start of each RecuperarRegistro call and set to true only when a
        /// row was read.
        /// </summary>
        public bool Recuperado;
        #endregion

        #region Methods
        public Carretilla_Taller(PgSqlConnection pConnection)
        {
            this.psConnection = pConnection;
        }

        /// <summary>
        /// Any failure is shown in an error dialog and reported as false, so a caller cannot tell
        /// an error from a cart with nothing to receive. A database NULL result makes
        /// Convert.ToBoolean throw, and it ends the same way.
        /// </summary>
        public bool HayProductoParaReciboEnEntregas(Int32 pCarretillaId)
        {
            bool mRetorno = false;

            try
            {
                PgSqlCommand psCommand = new PgSqlCommand("select * from taller.ft_hay_productos_para_recibir_entregas_carretilla (:p_carretilla_id);", this.psConnection);
                psCommand.Parameters.Add("p_carretilla_id", PgSqlType.Int).Value = pCarretillaId;

                mRetorno = Convert.ToBoolean(psCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo recuperar si hay productos que Recibir de la Carretilla! ", ex);
            }

            return mRetorno;
        }

        /// <summary>
        /// Returns whether a row with this id exists; when none does, the fields keep their earlier
        /// values. Columns are read by position and must match the order of the SELECT list. A NULL
        /// in any column makes its typed getter throw, which leaves Recuperado false and passes the
        /// exception on after the reader is closed.
        /// </summary>
        public bool RecuperarRegistro(Int32 pCarretillaID)
        {
            Recuperado = false;
            
            PgSqlCommand pgCommand = new PgSqlCommand(@"SELECT 
                              carretillaid,
                              fecha_hora_creacion,
                              sucursal,
                              codigoempleado_responsable,
                              codigoempleado_autorizo,
                              fecha_hora_autorizacion,
                              carretilla_bloqueada,
                              estado,
                              nula,
                              fecha_hora_liberacion,
                              codigoempleado_libero
                            FROM 
                              taller.entregas_carretilla
                            where carretillaid = :carretillaid;", this.psConnection);

            pgCommand.Parameters.Add("carretillaid", PgSqlType.Int).Value = pCarretillaID;
            // The reader is opened outside the try, so a failing query throws before there is
            // anything to close.
            PgSqlDataReader reader = pgCommand.ExecuteReader();

            try
            {
            if (reader.Read())
            {
                CarretillaID = reader.GetInt32(0);
                Fecha_Hora_Creacion = reader.GetDateTime(1);
                Sucursal = reader.GetString(2);
                CodigoEmpleado_Responsable = reader.GetString(3);
                CodigoEmpleado_Autorizo = reader.GetString(4);
                Fecha_Hora_Autorizacion = reader.GetDateTime(5);
                Carretilla_Bloqueada = reader.GetBoolean(6);
                Estado = (Estado_Carretilla)reader.GetInt32(7);
                Nula = reader.GetBoolean(8);
                Fecha_Hora_Liberacion = reader.GetDateTime(9);
                CodigoEmpleado_Libero_Carretilla = reader.GetString(10);
                Recuperado = true;
            }
            }
            finally
            {
	        reader.Close();
            }

            // The employee lookups run only after the reader has been closed, because they query
            // through the same connection.
            if (Recuperado)
            {
                Empleado_Responsable = new Empleado(psConnection);
                Empleado_Responsable.CargarDatosEmpleado(CodigoEmpleado_Responsable);

                Empleado_Autorizo = new Empleado(psConnection);
                Empleado_Autorizo.CargarDatosEmpleado(CodigoEmpleado_Autorizo);
            }

            return Recuperado;
        }

        /// <summary>
        /// Records one read quantity of a product for a work order against the cart in
        /// CarretillaID. The record must be loaded, or its id set, first; on a fresh object the id
        /// is 0. Errors are not caught here and reach the caller.
        /// </summary>
        internal void SalvarCantidadEntregadaEnTaller(String pCodigoProducto, Int32  pCantidadLeida, Int32 pOrdenTrabajoID, Sumar_Restar_Lecturas pSumar_Restar_Lecturas)
        {
            PgSqlCommand pgCommand = new PgSqlCommand("select * from taller.sp_update_entregada_taller_carretilla( :carretillaid, :codigoproducto, :cantidadleida, :ordentrabajoid, :opcionoperacion )", this.psConnection);
            pgCommand.Parameters.Add("carretillaid", PgSqlType.Int).Value = this.CarretillaID;
            pgCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            pgCommand.Parameters.Add("cantidadleida", PgSqlType.Int).Value = pCantidadLeida;
            pgCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = pOrdenTrabajoID;
            pgCommand.Parameters.Add("opcionoperacion", PgSqlType.VarChar).Value = pSumar_Restar_Lecturas;
            pgCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Opens the connection if it is not open and leaves it open. A missing scalar (null)
        /// converts to 0, but a database NULL makes Convert.ToInt32 throw.
        /// </summary>
        internal static int Obtener_Ultima_Carretilla_Responsable(PgSqlConnection psConnection, string pCodigoEmpleado, string sSucursal)
        {
            if (psConnection.State != System.Data.ConnectionState.Open)
                psConnection.Open();

            PgSqlCommand psCommand = new PgSqlCommand("select * from taller.sp_devuelve_ultima_carretilla_responsable ( :codigoempleado, :sucursal)", psConnection);
            psCommand.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
            psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;

            return Convert.ToInt32(psCommand.ExecuteScalar());
        }
        #endregion

    }
}
