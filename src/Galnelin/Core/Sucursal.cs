// Galnelin.Core.Sucursal: a branch (public.localidades): name, address, currency, tax, fiscal data and logo.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A branch record with contact, currency, tax and fiscal fields, a logo and a linked Ciudad.
    /// The city is held twice: sCiudad keeps the stored name, and cCiudad is the object that
    /// SalvarBaseDatos uses to refresh that name and the city code when it is loaded.
    /// </summary>
    public class Sucursal : Entidad
    {
        private string sNumSucursal = "", sDescripcion = "", sNombreCorto = "", sDireccion = "", sTelefono = "", sFax = "", sEmail = "";
        private string sPais = "", sTipo = "", sRtn = "", sCiudad = "";
        /// <summary>
        /// Currency 1 is both the default and the value read for a null moneda column.
        /// </summary>
        private int iMoneda = 1;
        private decimal dImpuesto, dRetencionIsr;
        private byte[] bImagen;
        private Ciudad cCiudad;

        public Sucursal(PgSqlConnection pConnection)
            : base(pConnection)
        {
            // Starting with an empty Ciudad keeps CCiudad non-null before any record is loaded.
            cCiudad = new Ciudad(pConnection);
        }

        public string NumSucursal { get { return sNumSucursal; } }
        public string Descripcion { get { return sDescripcion; } set { sDescripcion = value; } }
        /// <summary>
        /// NumSucursal and Nombre_Corto have no setter. The short name is set to the branch code on
        /// insert, and the UPDATE leaves it alone.
        /// </summary>
        public string Nombre_Corto { get { return sNombreCorto; } }
        public string Direccion { get { return sDireccion; } set { sDireccion = value; } }
        public string Telefono { get { return sTelefono; } set { sTelefono = value; } }
        public string Fax { get { return sFax; } set { sFax = value; } }
        public string Email { get { return sEmail; } set { sEmail = value; } }
        public string Pais { get { return sPais; } set { sPais = value; } }
        public string Tipo { get { return sTipo; } set { sTipo = value; } }
        public string Rtn { get { return sRtn; } set { sRtn = value; } }
        public int Moneda { get { return iMoneda; } set { iMoneda = value; } }
        public decimal Impuesto { get { return dImpuesto; } set { dImpuesto = value; } }
        public decimal Porcentaje_Retencion_ISR_Proveedores { get { return dRetencionIsr; } set { dRetencionIsr = value; } }
        // The city's name as stored; CCiudad is the city chosen on the screen (saved with the branch when loaded).
        public string Ciudad { get { return sCiudad; } }
        public Ciudad CCiudad { get { return cCiudad; } }
        public byte[] Imagen_Sucursal { get { return bImagen; } set { bImagen = value; } }
        // Clears the logo before a new one is assigned through Imagen_Sucursal.
        public byte[] Imagen { set { bImagen = value; } }

        // The branch code, as the messages that name the branch show it ("... en la Sucursal: 01.").
        public override string ToString()
        {
            return sNumSucursal;
        }

        public bool RecuperarRegistro(string sucursal)
        {
            // A null code becomes an empty string before Trim, so it does not throw.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.localidades WHERE sucursal = :sucursal", "sucursal", (sucursal ?? "").Trim());
            if (f == null)
                return false;
            sNumSucursal = Datos.Texto(f, "sucursal");
            sDescripcion = Datos.Texto(f, "descripcion");
            sNombreCorto = Datos.Texto(f, "nombrecorto");
            sDireccion = Datos.Texto(f, "direccion");
            sTelefono = Datos.Texto(f, "telefono");
            sFax = Datos.Texto(f, "fax");
            sEmail = Datos.Texto(f, "email");
            sPais = Datos.Texto(f, "pais");
            sTipo = Datos.Texto(f, "tipo");
            sRtn = Datos.Texto(f, "rtn");
            sCiudad = Datos.Texto(f, "ciudad");
            // DBNull is tested before Datos.Entero, so a missing currency reads as 1.
            iMoneda = f["moneda"] == System.DBNull.Value ? 1 : Datos.Entero(f, "moneda");
            dImpuesto = Datos.Numero(f, "impuesto");
            dRetencionIsr = Datos.Numero(f, "porcentaje_retencion_isr_proveedores");
            // The as cast turns a DBNull column into null, so a branch without a logo has
            // Imagen_Sucursal null.
            bImagen = f["imagen_sucursal"] as byte[];
            // A fresh Ciudad replaces the one from any branch loaded before. It stays unloaded
            // when codigociudad is null.
            cCiudad = new Ciudad(pscConnection);
            if (f["codigociudad"] != System.DBNull.Value)
                cCiudad.RecuperarRegistro(Datos.Entero(f, "codigociudad"));
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        public void AgregarRegistro(string sucursal)
        {
            // Unlike RecuperarRegistro, the code passed here must not be null, because Trim is
            // called on it directly.
            sNumSucursal = sucursal.Trim();
            sDescripcion = sNombreCorto = sDireccion = sTelefono = sFax = sEmail = sPais = sTipo = sRtn = sCiudad = "";
            iMoneda = 1;
            dImpuesto = dRetencionIsr = 0m;
            bImagen = null;
            cCiudad = new Ciudad(pscConnection);
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos()
        {
            return Salvar(delegate
            {
                // When the chosen city is loaded, its name overwrites the stored one. When it is
                // not, the old name is written unchanged and codigociudad is written as null.
                if (cCiudad.Recuperado)
                    sCiudad = cCiudad.Nombre;
                object[] parametros = { "sucursal", sNumSucursal, "descripcion", sDescripcion, "direccion", sDireccion, "telefono", sTelefono, "fax", sFax,
                    "email", sEmail, "pais", sPais, "tipo", sTipo, "rtn", sRtn, "moneda", iMoneda, "impuesto", dImpuesto, "isr", dRetencionIsr,
                    "imagen", bImagen, "ciudad", sCiudad, "codigociudad", cCiudad.Recuperado ? (object)cCiudad.CodigoCiudad : null };
                // The INSERT binds :sucursal twice, so nombrecorto starts equal to the branch
                // code; branch "01" gets the short name "01". Only Nuevo, Modificado and Borrado
                // write, and any other state throws.
                if (estado == EstadoRegistro.Nuevo)
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.localidades (sucursal, descripcion, nombrecorto, direccion, telefono, fax, email, pais, tipo, rtn, " +
                        "moneda, impuesto, porcentaje_retencion_isr_proveedores, imagen_sucursal, ciudad, codigociudad) VALUES (:sucursal, :descripcion, :sucursal, " +
                        ":direccion, :telefono, :fax, :email, :pais, :tipo, :rtn, :moneda, :impuesto, :isr, :imagen, :ciudad, :codigociudad)", parametros);
                else if (estado == EstadoRegistro.Modificado)
                    Datos.Ejecutar(pscConnection, "UPDATE public.localidades SET descripcion = :descripcion, direccion = :direccion, telefono = :telefono, fax = :fax, " +
                        "email = :email, pais = :pais, tipo = :tipo, rtn = :rtn, moneda = :moneda, impuesto = :impuesto, porcentaje_retencion_isr_proveedores = :isr, " +
                        "imagen_sucursal = :imagen, ciudad = :ciudad, codigociudad = :codigociudad WHERE sucursal = :sucursal", parametros);
                else if (estado == EstadoRegistro.Borrado)
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.localidades WHERE sucursal = :sucursal", parametros);
                else
                    throw new GalnelinException("No hay una sucursal cargada para guardar.");
            });
        }
    }
}
