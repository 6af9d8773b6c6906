// Typed DataSet dsEstadisticasRequisiciones (designer class missing from src): requisition counts per observation code (chart) and fill rates per branch (frmEstadisticasSegunRequisiciones).
namespace Galnelin.Bodega.EstadisticasRequisiciones {
    
    
    public partial class dsEstadisticasRequisiciones : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed handle on the table registered under the name
        /// "EstadisticasRequisicionesDataTable". InitClass sets it when the set is built, and
        /// InitVars re-reads it from Tables after a clone, so it refers to the table this set
        /// actually holds.
        /// </summary>
        private EstadisticasRequisicionesDataTableDataTable tableEstadisticasRequisicionesDataTable;
        
        /// <summary>
        /// Typed handle on the "OtrasEstadisticas" table, kept the same way as the field above; it
        /// is null only if InitVars runs on a set holding no table of that name.
        /// </summary>
        private OtrasEstadisticasDataTable tableOtrasEstadisticas;
        
        /// <summary>
        /// BeginInit and EndInit bracket InitClass so the whole schema is set up as one
        /// initialization batch. Afterwards the set holds both tables with their columns defined
        /// and no rows.
        /// </summary>
        public dsEstadisticasRequisiciones() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field without any lookup, so on a cloned set it is correct only
        /// because Clone calls InitVars.
        /// </summary>
        public EstadisticasRequisicionesDataTableDataTable EstadisticasRequisicionesDataTable {
            get {
                return this.tableEstadisticasRequisicionesDataTable;
            }
        }
        
        public OtrasEstadisticasDataTable OtrasEstadisticas {
            get {
                return this.tableOtrasEstadisticas;
            }
        }
        
        /// <summary>
        /// DataSet.Clone copies structure but no rows, and base.Clone fills the copy's Tables
        /// itself. The copy's typed fields would otherwise keep pointing at tables it does not
        /// hold, so InitVars re-reads them by name. The serialization mode is assigned explicitly
        /// so the copy serializes the same way as this set.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsEstadisticasRequisiciones cln = ((dsEstadisticasRequisiciones)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Looks up each table by its exact name and casts it to the typed class. A name that is
        /// not found leaves the field null and skips that table's column refresh. A table that has
        /// the name but is a plain DataTable makes the cast throw InvalidCastException. Each table
        /// that is found then refreshes its own column properties through its InitVars.
        /// </summary>
        internal void InitVars() {
            this.tableEstadisticasRequisicionesDataTable = ((EstadisticasRequisicionesDataTableDataTable)(base.Tables["EstadisticasRequisicionesDataTable"]));
            if ((this.tableEstadisticasRequisicionesDataTable != null)) {
                this.tableEstadisticasRequisicionesDataTable.InitVars();
            }
            this.tableOtrasEstadisticas = ((OtrasEstadisticasDataTable)(base.Tables["OtrasEstadisticas"]));
            if ((this.tableOtrasEstadisticas != null)) {
                this.tableOtrasEstadisticas.InitVars();
            }
        }
        
        /// <summary>
        /// Sets the set's name, an empty XML prefix and constraint enforcement, and uses
        /// IncludeSchema so the schema travels with serialized data. It then creates and registers
        /// the two tables in order: EstadisticasRequisicionesDataTable first, OtrasEstadisticas
        /// second. Tables[0] and Tables[1] follow that order.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsEstadisticasRequisiciones";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableEstadisticasRequisicionesDataTable = new EstadisticasRequisicionesDataTableDataTable();
            base.Tables.Add(this.tableEstadisticasRequisicionesDataTable);
            this.tableOtrasEstadisticas = new OtrasEstadisticasDataTable();
            base.Tables.Add(this.tableOtrasEstadisticas);
        }
        
        public partial class EstadisticasRequisicionesDataTableDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<EstadisticasRequisicionesDataTableRow> {
            
            /// <summary>
            /// The name set here is the key that the dataset's InitVars uses to find this table, so
            /// renaming it breaks that lookup after a clone.
            /// </summary>
            public EstadisticasRequisicionesDataTableDataTable() {
                this.TableName = "EstadisticasRequisicionesDataTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoobservacionColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            /// <summary>
            /// Counts the entries in Rows, which include rows marked deleted until their changes
            /// are accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at a zero-based position to the typed row. Positions outside 0 to
            /// Count-1 throw from Rows before the cast runs.
            /// </summary>
            public EstadisticasRequisicionesDataTableRow this[int index] {
                get {
                    return ((EstadisticasRequisicionesDataTableRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row must come from NewEstadisticasRequisicionesDataTableRow on this table;
            /// Rows.Add rejects a row that belongs to another table.
            /// </summary>
            public void AddEstadisticasRequisicionesDataTableRow(EstadisticasRequisicionesDataTableRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Walks Rows lazily and casts each row. The casts hold because every row this table
            /// creates comes from NewRowFromBuilder.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<EstadisticasRequisicionesDataTableRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((EstadisticasRequisicionesDataTableRow)(row));
                }
            }
            
            /// <summary>
            /// Non-generic enumeration forwards to the typed enumerator, so both yield the same
            /// rows in the same order.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// The copy is made through CreateInstance, so it has this class and the same columns
            /// but no rows. Its column properties are re-read by name so that they refer to the
            /// copy's own columns and not to this table's.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                EstadisticasRequisicionesDataTableDataTable cln = ((EstadisticasRequisicionesDataTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base-class Clone and Copy produce this typed table instead of a plain
            /// DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new EstadisticasRequisicionesDataTableDataTable();
            }
            
            /// <summary>
            /// Re-binds each column property by name. A name that is absent leaves its property
            /// null.
            /// </summary>
            internal void InitVars() {
                this.codigoobservacionColumn = base.Columns["codigoobservacion"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidadColumn = base.Columns["cantidad"];
            }
            
            /// <summary>
            /// Defines three columns in this order: codigoobservacion and descripcion as text,
            /// cantidad as int. They keep the DataColumn defaults, nullable with no default value,
            /// so a new row holds DBNull in each column until it is assigned.
            /// </summary>
            private void InitClass() {
                this.codigoobservacionColumn = new global::System.Data.DataColumn("codigoobservacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoobservacionColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
            }
            
            /// <summary>
            /// NewRow builds the row through NewRowFromBuilder, so the cast succeeds. The row stays
            /// detached until it is passed to AddEstadisticasRequisicionesDataTableRow.
            /// </summary>
            public EstadisticasRequisicionesDataTableRow NewEstadisticasRequisicionesDataTableRow() {
                return ((EstadisticasRequisicionesDataTableRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstadisticasRequisicionesDataTableRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstadisticasRequisicionesDataTableRow);
            }
        }
        
        public partial class OtrasEstadisticasDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This table has no typed row class, indexer or enumerator, so its rows are plain
            /// DataRow objects. Read them through the column properties, for example
            /// row[table.sucursalColumn]. The name set here is the key the dataset's InitVars looks
            /// up.
            /// </summary>
            public OtrasEstadisticasDataTable() {
                this.TableName = "OtrasEstadisticas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn sucursalColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_unidades_pedidasColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_unidades_enviadasColumn { get; private set; }
            
            /// <summary>
            /// The fill rate is held as text. This table does not compute it from the requested and
            /// sent unit counts beside it, so whatever fills the row supplies it.
            /// </summary>
            public global::System.Data.DataColumn fillrateunidadesColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadlineas_pedidasColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadlineas_completadasColumn { get; private set; }
            
            public global::System.Data.DataColumn fillratelineasColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadrequisiciones_pedidasColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadrequisiciones_completadasColumn { get; private set; }
            
            public global::System.Data.DataColumn fillraterequisicionesColumn { get; private set; }
            
            /// <summary>
            /// Works the same way as the other table's Clone: schema only, with the column
            /// properties re-read so they refer to the copy's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                OtrasEstadisticasDataTable cln = ((OtrasEstadisticasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new OtrasEstadisticasDataTable();
            }
            
            internal void InitVars() {
                this.sucursalColumn = base.Columns["sucursal"];
                this.cantidad_unidades_pedidasColumn = base.Columns["cantidad_unidades_pedidas"];
                this.cantidad_unidades_enviadasColumn = base.Columns["cantidad_unidades_enviadas"];
                this.fillrateunidadesColumn = base.Columns["fillrateunidades"];
                this.cantidadlineas_pedidasColumn = base.Columns["cantidadlineas_pedidas"];
                this.cantidadlineas_completadasColumn = base.Columns["cantidadlineas_completadas"];
                this.fillratelineasColumn = base.Columns["fillratelineas"];
                this.cantidadrequisiciones_pedidasColumn = base.Columns["cantidadrequisiciones_pedidas"];
                this.cantidadrequisiciones_completadasColumn = base.Columns["cantidadrequisiciones_completadas"];
                this.fillraterequisicionesColumn = base.Columns["fillraterequisiciones"];
            }
            
            /// <summary>
            /// Defines ten columns: sucursal, then three groups of a requested count, a sent or
            /// completed count and a fill rate. Counts are int and fill rates are string, and all
            /// columns are nullable.
            /// </summary>
            private void InitClass() {
                this.sucursalColumn = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalColumn);
                this.cantidad_unidades_pedidasColumn = new global::System.Data.DataColumn("cantidad_unidades_pedidas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_unidades_pedidasColumn);
                this.cantidad_unidades_enviadasColumn = new global::System.Data.DataColumn("cantidad_unidades_enviadas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_unidades_enviadasColumn);
                this.fillrateunidadesColumn = new global::System.Data.DataColumn("fillrateunidades", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fillrateunidadesColumn);
                this.cantidadlineas_pedidasColumn = new global::System.Data.DataColumn("cantidadlineas_pedidas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadlineas_pedidasColumn);
                this.cantidadlineas_completadasColumn = new global::System.Data.DataColumn("cantidadlineas_completadas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadlineas_completadasColumn);
                this.fillratelineasColumn = new global::System.Data.DataColumn("fillratelineas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fillratelineasColumn);
                this.cantidadrequisiciones_pedidasColumn = new global::System.Data.DataColumn("cantidadrequisiciones_pedidas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadrequisiciones_pedidasColumn);
                this.cantidadrequisiciones_completadasColumn = new global::System.Data.DataColumn("cantidadrequisiciones_completadas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadrequisiciones_completadasColumn);
                this.fillraterequisicionesColumn = new global::System.Data.DataColumn("fillraterequisiciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fillraterequisicionesColumn);
            }
        }
        
        /// <summary>
        /// Row type for EstadisticasRequisicionesDataTable. It exposes only codigoobservacion as a
        /// property, so descripcion and cantidad are read through the table's columns, for example
        /// row[table.cantidadColumn].
        /// </summary>
        public class EstadisticasRequisicionesDataTableRow : global::System.Data.DataRow {
            
            private EstadisticasRequisicionesDataTableDataTable tableEstadisticasRequisicionesDataTable;
            
            /// <summary>
            /// Caches the owning table, cast to its typed class, so each accessor can reach the
            /// column properties. Rows are created only through NewRowFromBuilder, so Table has
            /// that class here.
            /// </summary>
            internal EstadisticasRequisicionesDataTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstadisticasRequisicionesDataTable = ((EstadisticasRequisicionesDataTableDataTable)(this.Table));
            }
            
            /// <summary>
            /// A DBNull value fails the string cast, and that InvalidCastException is rethrown as
            /// StrongTypingException with the cast error kept as the inner exception. Callers
            /// should first test row.IsNull(table.codigoobservacionColumn) on rows where the value
            /// may be unset.
            /// </summary>
            public string codigoobservacion {
                get {
                    try {
                        return ((string)(this[this.tableEstadisticasRequisicionesDataTable.codigoobservacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoobservacion\' de la tabla \'EstadisticasRequisicionesDataTable\' es DBNull.", e);
                    }
                }
                // Writes straight into the column; DataRow applies the column's type conversion
                // and the set's constraints.
                set {
                    this[this.tableEstadisticasRequisicionesDataTable.codigoobservacionColumn] = value;
                }
            }
        }
    }
}
