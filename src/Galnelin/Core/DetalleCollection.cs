// Galnelin.Core.DetalleCollection: base of the line collections of a document (grid table, new/removed lines, Commit/Rollback).
using System.Collections.Generic;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public abstract class DetalleCollection<T> where T : Entidad
    {
        protected readonly PgSqlConnection pscConnection;
        protected readonly List<T> detalles = new List<T>();
        protected readonly List<T> borrados = new List<T>();
        private readonly List<T> quitados = new List<T>();

        protected DetalleCollection(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public T this[int indice]
        {
            get { return detalles[indice]; }
        }

        public int Count
        {
            get { return detalles.Count; }
        }

        public Iterator Iterator()
        {
            return new Iterator(detalles);
        }

        internal IEnumerable<T> Items
        {
            get { return detalles; }
        }

        internal void Add(T detalle)
        {
            detalles.Add(detalle);
        }

        internal void Clear()
        {
            detalles.Clear();
            borrados.Clear();
            quitados.Clear();
        }

        // The line behind grid row indice is dropped; a stored line is deleted on the next save.
        public void RemoveDetalle(int indice)
        {
            if (indice < 0 || indice >= detalles.Count)
                return;
            T detalle = detalles[indice];
            detalles.RemoveAt(indice);
            detalle.BorrarRegistro();
            if (detalle.Estado == Base.EstadoRegistro.Borrado)
                borrados.Add(detalle);
        }

        public void DeleteRow(int indice)
        {
            RemoveDetalle(indice);
        }

        protected abstract void Columnas(DataTable tabla);

        protected abstract object[] Fila(T detalle);

        // A fresh table over the lines, one row per line in the same order as the indexer.
        public DataTable GetTable()
        {
            detalles.RemoveAll(d => quitados.Contains(d));
            quitados.Clear();
            DataTable tabla = new DataTable();
            Columnas(tabla);
            foreach (T detalle in detalles)
                tabla.Rows.Add(Fila(detalle));
            tabla.AcceptChanges();
            return tabla;
        }

        public virtual void Commit()
        {
            // lines deleted in place (marked on the grid) keep their place behind the grid's rows until a fresh table is made
            quitados.AddRange(detalles.FindAll(d => d.BorradoAlSalvar));
            foreach (T detalle in borrados)
                detalle.Commit();
            borrados.RemoveAll(d => d.Estado != Base.EstadoRegistro.Borrado);
            foreach (T detalle in detalles)
                detalle.Commit();
        }

        public virtual void Rollback()
        {
            foreach (T detalle in borrados)
                detalle.Rollback();
            foreach (T detalle in detalles)
                detalle.Rollback();
        }
    }
}
