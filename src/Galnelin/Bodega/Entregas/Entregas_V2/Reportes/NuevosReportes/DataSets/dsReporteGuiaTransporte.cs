// Typed DataSet dsReporteGuiaTransporte (designer class missing from src): the packages (boxes) of a transport guide printed by rptGuiaTransporte.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes.DataSets {
    
    
    public partial class dsReporteGuiaTransporte : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the "paquetes" table. InitVars re-reads it after cloning.
        /// </summary>
        private paquetesDataTable tablepaquetes;
        
        /// <summary>
        /// BeginInit/EndInit bracket InitClass so the schema is built as one initialization step.
        /// </summary>
        public dsReporteGuiaTransporte() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public paquetesDataTable paquetes {
            get {
                return this.tablepaquetes;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema only. InitVars then points the cached table field at the
        /// clone's own "paquetes" table, and the serialization mode is carried over by hand.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsReporteGuiaTransporte cln = ((dsReporteGuiaTransporte)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Looks the table up by name, so the field becomes null if no "paquetes" table exists.
        /// When the table is found, its column cache is refreshed as well.
        /// </summary>
        internal void InitVars() {
            this.tablepaquetes = ((paquetesDataTable)(base.Tables["paquetes"]));
            if ((this.tablepaquetes != null)) {
                this.tablepaquetes.InitVars();
            }
        }
        
        /// <summary>
        /// With IncludeSchema, serializing the set writes the table and column definitions along
        /// with the data.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsReporteGuiaTransporte";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablepaquetes = new paquetesDataTable();
            base.Tables.Add(this.tablepaquetes);
        }
        
        public partial class paquetesDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<paquetesRow> {
            
            public paquetesDataTable() {
                this.TableName = "paquetes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// caja_id is the table's only column.
            /// </summary>
            public global::System.Data.DataColumn caja_idColumn { get; private set; }
            
            /// <summary>
            /// Row count, mirrored from Rows.Count.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// paquetesRow.
            /// </summary>
            public paquetesRow this[int index] {
                get {
                    return ((paquetesRow)(this.Rows[index]));
                }
            }
            
            public void AddpaquetesRow(paquetesRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Walks Rows lazily and casts each row, so foreach over the table yields typed rows.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<paquetesRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((paquetesRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// Same as the set's Clone: InitVars rebinds caja_idColumn to the clone's own column.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                paquetesDataTable cln = ((paquetesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable.Clone and Copy call this, so their results are paquetesDataTable instead
            /// of plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new paquetesDataTable();
            }
            
            /// <summary>
            /// Looks the column up by name and gives null if it is absent.
            /// </summary>
            internal void InitVars() {
                this.caja_idColumn = base.Columns["caja_id"];
            }
            
            /// <summary>
            /// caja_id is an int column with no default and no constraint.
            /// </summary>
            private void InitClass() {
                this.caja_idColumn = new global::System.Data.DataColumn("caja_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.caja_idColumn);
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always holds. The row is still
            /// detached until AddpaquetesRow is called.
            /// </summary>
            public paquetesRow NewpaquetesRow() {
                return ((paquetesRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row created for this table, including rows created by Clone or Load, is built
            /// as a paquetesRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new paquetesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(paquetesRow);
            }
        }
        
        public class paquetesRow : global::System.Data.DataRow {
            
            private paquetesDataTable tablepaquetes;
            
            internal paquetesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Keeps the owning table typed, taken from the builder's table at creation.
                this.tablepaquetes = ((paquetesDataTable)(this.Table));
            }
        }
    }
}
