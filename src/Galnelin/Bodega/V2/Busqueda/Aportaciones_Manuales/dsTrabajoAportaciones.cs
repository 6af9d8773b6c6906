// Typed DataSet dsTrabajoAportaciones (its designer code is not in src/): the tables, columns and members used by frmTrabajarAportaciones.
namespace Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales {

    public partial class dsTrabajoAportaciones : global::System.Data.DataSet {

        public dsTrabajoAportaciones() {
            this.DataSetName = "dsTrabajoAportaciones";
            // The DataSet holds only one table; the aportaciones property finds it by the name
            // 'aportaciones', so renaming it here breaks that lookup.
            this.Tables.Add(new aportacionesDataTable());
        }

        public aportacionesDataTable aportaciones {
            get { return ((aportacionesDataTable)(this.Tables["aportaciones"])); }
        }

        public partial class aportacionesDataTable : global::System.Data.DataTable {

            public aportacionesDataTable() {
                this.TableName = "aportaciones";
                // The three string columns have no key, so the same OEM and brand pair can appear
                // on several rows, and any of these cells can be DBNull.
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // NewRow and Fill use this to create aportacionesRow objects; GetRowType must
                // return the same class.
                return new aportacionesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(aportacionesRow);
            }
        }

        public partial class aportacionesRow : global::System.Data.DataRow {

            private aportacionesDataTable tableaportaciones;

            internal aportacionesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Caches the owning table as its typed class for the row's members.
                this.tableaportaciones = ((aportacionesDataTable)(this.Table));
            }
        }
    }
}
