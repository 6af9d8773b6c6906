// Typed DataSet dsDatosAportaciones (its designer code is not in src/): the tables, columns and members used by frmAportacionManual, frmAportacionLaserCat and frmTrabajarAportaciones.
namespace Galnelin.Bodega.V2.Busqueda.DataSets {

    public partial class dsDatosAportaciones : global::System.Data.DataSet {

        public dsDatosAportaciones() {
            this.DataSetName = "dsDatosAportaciones";
            this.Tables.Add(new categoriasDataTable());
            // No DataRelation joins the two tables on codigocategoria, so a categorias row has no
            // child rows here; matching clases rows must be found by value, for example with
            // clases.Select("codigocategoria = 'X'").
            this.Tables.Add(new clasesDataTable());
        }

        /// <summary>
        /// Both typed properties find their table by the name given in that table's constructor.
        /// </summary>
        public categoriasDataTable categorias {
            get { return ((categoriasDataTable)(this.Tables["categorias"])); }
        }

        public clasesDataTable clases {
            get { return ((clasesDataTable)(this.Tables["clases"])); }
        }

        public partial class categoriasDataTable : global::System.Data.DataTable {

            public categoriasDataTable() {
                this.TableName = "categorias";
                // The two string columns have no key, so a category code may repeat and Rows.Find
                // throws on this table.
                this.Columns.Add("codigocategoria", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes NewRow and Fill create categoriasRow, the type GetRowType also returns.
                return new categoriasRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(categoriasRow);
            }
        }

        public partial class categoriasRow : global::System.Data.DataRow {

            private categoriasDataTable tablecategorias;

            internal categoriasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Holds the owning table already cast to categoriasDataTable.
                this.tablecategorias = ((categoriasDataTable)(this.Table));
            }
        }

        public partial class clasesDataTable : global::System.Data.DataTable {

            public clasesDataTable() {
                this.TableName = "clases";
                // The four string columns have no key or unique constraint, so the same
                // codigoclase may appear under different categories or families, and nothing
                // checks that codigocategoria exists in categorias.
                this.Columns.Add("codigofamilia", typeof(string));
                this.Columns.Add("codigocategoria", typeof(string));
                this.Columns.Add("codigoclase", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Produces clasesRow for NewRow and Fill, matching GetRowType.
                return new clasesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(clasesRow);
            }
        }

        public partial class clasesRow : global::System.Data.DataRow {

            private clasesDataTable tableclases;

            internal clasesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Caches the owning table already cast to clasesDataTable.
                this.tableclases = ((clasesDataTable)(this.Table));
            }
        }
    }
}
