// Typed DataSet dsAportacionManual (its designer code is not in src/): the tables, columns and members used by frmAportacionManual.
namespace Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales {

    public partial class dsAportacionManual : global::System.Data.DataSet {

        public dsAportacionManual() {
            this.DataSetName = "dsAportacionManual";
            // The table is registered under the name 'aportador', the key that the typed property
            // looks up; without this line that property returns null.
            this.Tables.Add(new aportadorDataTable());
        }

        public aportadorDataTable aportador {
            get { return ((aportadorDataTable)(this.Tables["aportador"])); }
        }

        public partial class aportadorDataTable : global::System.Data.DataTable {

            public aportadorDataTable() {
                this.TableName = "aportador";
                // Both columns are strings with no primary key or unique constraint, so two rows
                // may share a code.
                this.Columns.Add("codigo", typeof(string));
                this.Columns.Add("nombre", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes NewRow and Fill build aportadorRow objects instead of plain DataRow;
                // GetRowType below must name the same class.
                return new aportadorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(aportadorRow);
            }
        }

        public partial class aportadorRow : global::System.Data.DataRow {

            private aportadorDataTable tableaportador;

            internal aportadorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Keeps the owning table already cast, so row members can reach its columns
                // without casting again.
                this.tableaportador = ((aportadorDataTable)(this.Table));
            }
        }
    }
}
