// Typed DataSet ConsultaSolicitudes (its designer code is not in src/): the tables, columns and members used by frmConsultaGridSolicitudes.
namespace Galnelin.Bodega.V2.ResumenSolicitudes {

    public partial class ConsultaSolicitudes : global::System.Data.DataSet {

        /// <summary>
        /// Builds the schema in code with the single table DataTable1, found later by that name.
        /// </summary>
        public ConsultaSolicitudes() {
            this.DataSetName = "ConsultaSolicitudes";
            this.Tables.Add(new DataTable1DataTable());
        }

        /// <summary>
        /// Cast lookup by name; returns null if no table called DataTable1 is in the set.
        /// </summary>
        public DataTable1DataTable DataTable1 {
            get { return ((DataTable1DataTable)(this.Tables["DataTable1"])); }
        }

        public partial class DataTable1DataTable : global::System.Data.DataTable {

            public DataTable1DataTable() {
                this.TableName = "DataTable1";
                // The three count columns are long, not int, and porcentaje is decimal; filled
                // values are converted to these types.
                this.Columns.Add("sucursal", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("producto_no_entregado", typeof(long));
                this.Columns.Add("producto_no_devuelto", typeof(long));
                this.Columns.Add("solicitudes", typeof(long));
                this.Columns.Add("porcentaje", typeof(decimal));
            }

            /// <summary>
            /// Makes NewRow create DataTable1Row objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataTable1Row(builder);
            }

            /// <summary>
            /// Tells the table which row class it holds, for the row arrays it builds.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(DataTable1Row);
            }
        }

        public partial class DataTable1Row : global::System.Data.DataRow {

            private DataTable1DataTable tableDataTable1;

            /// <summary>
            /// Keeps the owning table typed for later column access.
            /// </summary>
            internal DataTable1Row(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDataTable1 = ((DataTable1DataTable)(this.Table));
            }
        }
    }
}
