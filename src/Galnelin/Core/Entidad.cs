// Galnelin.Core.Entidad: base of the business objects saved inside a caller's transaction (Message, Commit, Rollback).
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public abstract class Entidad : Base
    {
        protected string sMessage = "";
        private EstadoRegistro estadoAntesDeSalvar;
        private bool salvadoSinConfirmar;
        private bool borradoSiendoNuevo;
        private long transaccion;

        protected Entidad()
        {
        }

        protected Entidad(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public string Message
        {
            get { return sMessage; }
        }

        // Runs the writes; on success the record counts as stored until Rollback undoes that (the caller's transaction
        // was rolled back), or the next save finds that transaction rolled back without it. On a database or business
        // error the message is kept and false is returned.
        protected bool Salvar(Action escribir)
        {
            EstadoRegistro antes;
            try
            {
                if (salvadoSinConfirmar)
                {
                    string fin = Convert.ToString(Datos.Escalar(pscConnection, "SELECT txid_status(:t)", "t", transaccion));
                    if (fin == "aborted")
                        estado = estadoAntesDeSalvar;
                    salvadoSinConfirmar = fin == "in progress";
                }
                antes = estado;
                escribir();
                if (!salvadoSinConfirmar)
                    transaccion = Convert.ToInt64(Datos.Escalar(pscConnection, "SELECT txid_current()"));
            }
            catch (PgSqlException e)
            {
                sMessage = e.Message;
                return false;
            }
            catch (GalnelinException e)
            {
                sMessage = e.Message;
                return false;
            }
            if (!salvadoSinConfirmar)
            {
                estadoAntesDeSalvar = antes;
                salvadoSinConfirmar = true;
            }
            if (estado == EstadoRegistro.Borrado)
                estado = EstadoRegistro.Ninguno;
            else if (estado != EstadoRegistro.Ninguno)
                estado = EstadoRegistro.Recuperado;
            sMessage = "";
            return true;
        }

        // Stages the write the next SalvarBaseDatos does (Insert, Update or Delete; Ninguna writes nothing).
        public Tools.OperacionSql OperacionSql
        {
            get
            {
                switch (estado)
                {
                    case EstadoRegistro.Nuevo: return Tools.OperacionSql.Insert;
                    case EstadoRegistro.Modificado: return Tools.OperacionSql.Update;
                    case EstadoRegistro.Borrado: return Tools.OperacionSql.Delete;
                    default: return Tools.OperacionSql.Ninguna;
                }
            }
            set
            {
                switch (value)
                {
                    case Tools.OperacionSql.Insert: estado = EstadoRegistro.Nuevo; break;
                    case Tools.OperacionSql.Update: estado = EstadoRegistro.Modificado; break;
                    case Tools.OperacionSql.Delete: estado = EstadoRegistro.Borrado; break;
                    default: estado = EstadoRegistro.Ninguno; break;
                }
            }
        }

        // A line marked for deletion on a grid and unmarked again is written again (updated, or inserted if it was new).
        public override void ModificarRegistro()
        {
            if (estado == EstadoRegistro.Borrado)
                estado = EstadoRegistro.Modificado;
            else if (estado == EstadoRegistro.Ninguno && borradoSiendoNuevo)
                estado = EstadoRegistro.Nuevo;
            else
                base.ModificarRegistro();
            borradoSiendoNuevo = false;
        }

        public override void BorrarRegistro()
        {
            borradoSiendoNuevo = estado == EstadoRegistro.Nuevo;
            base.BorrarRegistro();
        }

        // Deleted by the last save and not yet confirmed by Commit.
        internal bool BorradoAlSalvar
        {
            get { return salvadoSinConfirmar && estadoAntesDeSalvar == EstadoRegistro.Borrado; }
        }

        internal EstadoRegistro Estado
        {
            get { return estado; }
        }

        public virtual void Commit()
        {
            salvadoSinConfirmar = false;
        }

        public virtual void Rollback()
        {
            if (salvadoSinConfirmar)
                estado = estadoAntesDeSalvar;
            salvadoSinConfirmar = false;
        }
    }
}
