// Galnelin.Core.Base: common base of the business objects (a connection and the record's edit state).
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public abstract class Base
    {
        public enum EstadoRegistro
        {
            Ninguno,
            Recuperado,
            Nuevo,
            Modificado,
            Borrado
        }

        protected PgSqlConnection pscConnection;
        protected EstadoRegistro estado = EstadoRegistro.Ninguno;

        protected Base()
        {
        }

        protected Base(PgSqlConnection pConnection)
        {
            this.pscConnection = pConnection;
        }

        public PgSqlConnection Connection
        {
            get { return pscConnection; }
        }

        // True once the record has been read from the database (and not replaced by a new one).
        public bool Recuperado
        {
            get { return estado == EstadoRegistro.Recuperado || estado == EstadoRegistro.Modificado || estado == EstadoRegistro.Borrado; }
        }

        // A stored record becomes modified; a new record stays new so that it is still inserted.
        public virtual void ModificarRegistro()
        {
            if (estado == EstadoRegistro.Recuperado)
                estado = EstadoRegistro.Modificado;
        }

        // A stored record is marked for deletion; a record never saved is simply dropped.
        public virtual void BorrarRegistro()
        {
            estado = estado == EstadoRegistro.Nuevo ? EstadoRegistro.Ninguno : EstadoRegistro.Borrado;
        }
    }
}
