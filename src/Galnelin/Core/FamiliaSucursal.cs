// Galnelin.Core.FamiliaSucursal: a branch's margin and discount for a product family (public.familiasucursal).
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Holds one row of public.familiasucursal, keyed by branch and family code. Escribir turns the
    /// record's EstadoRegistro into an INSERT, UPDATE or DELETE, and Salvar passes Escribir to the
    /// inherited Salvar.
    /// </summary>
    public class FamiliaSucursal : Entidad
    {
        /// <summary>
        /// sFamiliaGuardada is the family code the row is stored under. UPDATE and DELETE match on
        /// it, so a row whose CodigoFamilia was edited is still found under its old code. It is set
        /// from the loaded row and after each Escribir.
        /// </summary>
        private string sSucursal = "", sCodigoFamilia = "", sFamiliaGuardada = "";
        private decimal dUtilidad, dDescuento;
        private DateTime dtFinDescuento = DateTime.MinValue;

        /// <summary>
        /// Creates a row in the Nuevo state with an empty family, which Escribir skips until
        /// CodigoFamilia is set. sucursal is trimmed, so it must not be null.
        /// </summary>
        internal FamiliaSucursal(PgSqlConnection pConnection, string sucursal)
            : base(pConnection)
        {
            sSucursal = sucursal.Trim();
            estado = EstadoRegistro.Nuevo;
        }

        internal FamiliaSucursal(PgSqlConnection pConnection, DataRow f)
            : base(pConnection)
        {
            sSucursal = Datos.Texto(f, "sucursal");
            sCodigoFamilia = sFamiliaGuardada = Datos.Texto(f, "familia");
            dUtilidad = Datos.Numero(f, "utilidad");
            dDescuento = Datos.Numero(f, "descuento");
            dtFinDescuento = Datos.Fecha(f, "f_final_descuento");
            estado = EstadoRegistro.Recuperado;
        }

        internal string Sucursal { get { return sSucursal; } }
        /// <summary>
        /// Null becomes "" and the value is trimmed, so Escribir's empty-string test also covers a
        /// null or blank code.
        /// </summary>
        public string CodigoFamilia { get { return sCodigoFamilia; } set { sCodigoFamilia = (value ?? "").Trim(); } }
        public decimal Utilidad { get { return dUtilidad; } set { dUtilidad = value; } }
        public decimal Descuento { get { return dDescuento; } set { dDescuento = value; } }
        public DateTime FinDescuento { get { return dtFinDescuento; } set { dtFinDescuento = value; } }

        internal void Escribir()
        {
            // Builds one flat name/value list that serves every statement below. .Date drops the
            // time of day from the end of the discount.
            object[] parametros = { "sucursal", sSucursal, "familia", sCodigoFamilia, "guardada", sFamiliaGuardada, "utilidad", dUtilidad, "descuento", dDescuento,
                "fin", Datos.FechaONulo(dtFinDescuento.Date) };
            switch (estado)
            {
                case EstadoRegistro.Nuevo:
                    // A new row with no family writes nothing. Returning here also leaves
                    // sFamiliaGuardada unchanged.
                    if (sCodigoFamilia == "")
                        return;
                    // Checks that the family exists before inserting, so an unknown code is
                    // reported as a GalnelinException that names it.
                    if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.familia WHERE codigofamilia = :familia", parametros) == null)
                        throw new GalnelinException("La familia " + sCodigoFamilia + " no existe.");
                    // f_inicio_descuento comes from the database's current_date, not from a field
                    // of this record.
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.familiasucursal (sucursal, familia, utilidad, descuento, f_inicio_descuento, f_final_descuento) " +
                        "VALUES (:sucursal, :familia, :utilidad, :descuento, current_date, :fin)", parametros);
                    break;
                case EstadoRegistro.Modificado:
                    // Matches on :guardada and sets familia to the current code, which moves the
                    // row to the new family. For example, a stored "A01" edited to "B02" updates
                    // the "A01" row.
                    Datos.Ejecutar(pscConnection, "UPDATE public.familiasucursal SET familia = :familia, utilidad = :utilidad, descuento = :descuento, " +
                        "f_final_descuento = :fin WHERE sucursal = :sucursal AND familia = :guardada", parametros);
                    break;
                case EstadoRegistro.Borrado:
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.familiasucursal WHERE sucursal = :sucursal AND familia = :guardada", parametros);
                    break;
            }
            // After a write the current code becomes the stored key. States with no case, such as
            // Recuperado, reach this line too, but no statement runs for them.
            sFamiliaGuardada = sCodigoFamilia;
        }

        internal bool Salvar()
        {
            return Salvar(Escribir);
        }
    }
}
