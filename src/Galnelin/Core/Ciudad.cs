// Galnelin.Core.Ciudad: a city (public.ciudades) with its tax percentage.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// The city code has no public setter and is fixed only by RecuperarRegistro or
    /// AgregarRegistro, so the code that is saved is the one loaded or started with.
    /// </summary>
    public class Ciudad : Entidad
    {
        private int iCodigoCiudad;
        private string sNombre = "";
        private decimal dImpuesto;

        public Ciudad(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        internal int CodigoCiudad { get { return iCodigoCiudad; } }
        public string Nombre { get { return sNombre; } set { sNombre = value; } }
        public decimal Impuesto { get { return dImpuesto; } set { dImpuesto = value; } }

        public bool RecuperarRegistro(int codigoCiudad)
        {
            // A missing row returns false and keeps the previous values, including iCodigoCiudad.
            DataRow f = Datos.Fila(pscConnection, "SELECT nombre, impuesto FROM public.ciudades WHERE codigociudad = :codigo", "codigo", codigoCiudad);
            if (f == null)
                return false;
            iCodigoCiudad = codigoCiudad;
            sNombre = Datos.Texto(f, "nombre");
            dImpuesto = Datos.Numero(f, "impuesto");
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        public void AgregarRegistro(int codigoCiudad)
        {
            iCodigoCiudad = codigoCiudad;
            sNombre = "";
            // A new city starts with no name and a tax of 0 until Nombre and Impuesto are set.
            dImpuesto = 0m;
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos()
        {
            return Salvar(delegate
            {
                // The same alternating name/value list goes to whichever statement runs; a state
                // other than Nuevo, Modificado or Borrado throws GalnelinException.
                object[] parametros = { "codigo", iCodigoCiudad, "nombre", sNombre, "impuesto", dImpuesto };
                if (estado == EstadoRegistro.Nuevo)
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.ciudades (codigociudad, nombre, impuesto) VALUES (:codigo, :nombre, :impuesto)", parametros);
                else if (estado == EstadoRegistro.Modificado)
                    Datos.Ejecutar(pscConnection, "UPDATE public.ciudades SET nombre = :nombre, impuesto = :impuesto WHERE codigociudad = :codigo", parametros);
                else if (estado == EstadoRegistro.Borrado)
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.ciudades WHERE codigociudad = :codigo", parametros);
                else
                    throw new GalnelinException("No hay una ciudad cargada para guardar.");
            });
        }
    }
}
