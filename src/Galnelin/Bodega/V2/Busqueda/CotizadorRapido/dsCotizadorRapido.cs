// Typed DataSet dsCotizadorRapido (its designer code is not in src/): the tables, columns and members used by frmMenuPrioridadCalidad.
namespace Galnelin.Bodega.V2.Busqueda.CotizadorRapido {

    public partial class dsCotizadorRapido : global::System.Data.DataSet {

        public dsCotizadorRapido() {
            this.DataSetName = "dsCotizadorRapido";
            // Registered as seleccion_calidad, the name the typed property looks up.
            this.Tables.Add(new seleccion_calidadDataTable());
        }

        public seleccion_calidadDataTable seleccion_calidad {
            get { return ((seleccion_calidadDataTable)(this.Tables["seleccion_calidad"])); }
        }

        public partial class seleccion_calidadDataTable : global::System.Data.DataTable {

            public seleccion_calidadDataTable() {
                this.TableName = "seleccion_calidad";
                // calidadorden is an int column, but the table has no key, sort or unique
                // constraint on it, so rows keep insertion order and two rows can carry the same
                // number.
                this.Columns.Add("calidadorden", typeof(int));
                this.Columns.Add("calidad", typeof(string));
                // moverarriba and moverabajo are string columns and hold DBNull until assigned.
                this.Columns.Add("moverarriba", typeof(string));
                this.Columns.Add("moverabajo", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes NewRow and Fill create seleccion_calidadRow; GetRowType names the same
                // class.
                return new seleccion_calidadRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(seleccion_calidadRow);
            }
        }

        public partial class seleccion_calidadRow : global::System.Data.DataRow {

            private seleccion_calidadDataTable tableseleccion_calidad;

            internal seleccion_calidadRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Keeps the owning table cast to its typed class for the row's members.
                this.tableseleccion_calidad = ((seleccion_calidadDataTable)(this.Table));
            }
        }
    }
}
