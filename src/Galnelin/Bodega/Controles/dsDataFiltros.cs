// Typed DataSet dsDataFiltros (designer class missing from src): the filter lines of the price-list query builder (cControlQueryFilterBuilderListaPrecio).
namespace Galnelin.Bodega.Controles {
    
    
    public partial class dsDataFiltros : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the single table; InitVars refreshes it after cloning so the
        /// property points at this instance's own table.
        /// </summary>
        private DetalleFiltrosDataTable tableDetalleFiltros;
        
        /// <summary>
        /// Builds the schema in code between BeginInit and EndInit; no rows are loaded here.
        /// </summary>
        public dsDataFiltros() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public DetalleFiltrosDataTable DetalleFiltros {
            get {
                return this.tableDetalleFiltros;
            }
        }
        
        /// <summary>
        /// base.Clone copies the structure but not the rows; InitVars then rebinds the clone's
        /// cached table field, and the schema serialization mode is copied by hand.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsDataFiltros cln = ((dsDataFiltros)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Looks the table up by name; if it is absent the field becomes null and DetalleFiltros
        /// returns null.
        /// </summary>
        internal void InitVars() {
            this.tableDetalleFiltros = ((DetalleFiltrosDataTable)(base.Tables["DetalleFiltros"]));
            if ((this.tableDetalleFiltros != null)) {
                this.tableDetalleFiltros.InitVars();
            }
        }
        
        /// <summary>
        /// Constraints are enforced, yet none are defined, so no constraint checks apply to these
        /// rows; IncludeSchema writes the schema along with the data when the set is serialized.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsDataFiltros";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDetalleFiltros = new DetalleFiltrosDataTable();
            base.Tables.Add(this.tableDetalleFiltros);
        }
        
        public partial class DetalleFiltrosDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<DetalleFiltrosRow> {
            
            public DetalleFiltrosDataTable() {
                this.TableName = "DetalleFiltros";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The column properties have private setters so InitClass and InitVars can rebind
            /// them; callers can use them to read or write a row by column object.
            /// </summary>
            public global::System.Data.DataColumn fieldnameColumn { get; private set; }
            
            public global::System.Data.DataColumn signoColumn { get; private set; }
            
            public global::System.Data.DataColumn valorColumn { get; private set; }
            
            public global::System.Data.DataColumn condicion_booleanColumn { get; private set; }
            
            public global::System.Data.DataColumn cadenaColumn { get; private set; }
            
            public global::System.Data.DataColumn query_predefinidoColumn { get; private set; }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at that position; an index outside 0 to Count - 1 throws from the row
            /// collection.
            /// </summary>
            public DetalleFiltrosRow this[int index] {
                get {
                    return ((DetalleFiltrosRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row must come from this table's NewRow or NewDetalleFiltrosRow; a row belonging
            /// to another table is refused by the row collection.
            /// </summary>
            public void AddDetalleFiltrosRow(DetalleFiltrosRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and attaches the row in one call; cadena is typed object so any value
            /// may be passed, while query_predefinido is stored as a bool.
            /// </summary>
            public DetalleFiltrosRow AddDetalleFiltrosRow(string fieldname, string signo, string valor, string condicion_boolean, object cadena, bool query_predefinido) {
                DetalleFiltrosRow rowDetalleFiltros = ((DetalleFiltrosRow)(this.NewRow()));
                rowDetalleFiltros[this.fieldnameColumn] = fieldname;
                rowDetalleFiltros[this.signoColumn] = signo;
                rowDetalleFiltros[this.valorColumn] = valor;
                rowDetalleFiltros[this.condicion_booleanColumn] = condicion_boolean;
                rowDetalleFiltros[this.cadenaColumn] = cadena;
                rowDetalleFiltros[this.query_predefinidoColumn] = query_predefinido;
                this.Rows.Add(rowDetalleFiltros);
                return rowDetalleFiltros;
            }
            
            /// <summary>
            /// Walks the live Rows collection, so adding or removing rows during a foreach over the
            /// table stops the loop with an exception.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<DetalleFiltrosRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((DetalleFiltrosRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                DetalleFiltrosDataTable cln = ((DetalleFiltrosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Used by DataTable.Clone and Copy so the new table is of this typed class rather than
            /// a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetalleFiltrosDataTable();
            }
            
            /// <summary>
            /// Rebinds each column property by name so it refers to this table's own column; a
            /// column that is absent leaves its property null.
            /// </summary>
            internal void InitVars() {
                this.fieldnameColumn = base.Columns["fieldname"];
                this.signoColumn = base.Columns["signo"];
                this.valorColumn = base.Columns["valor"];
                this.condicion_booleanColumn = base.Columns["condicion_boolean"];
                this.cadenaColumn = base.Columns["cadena"];
                this.query_predefinidoColumn = base.Columns["query_predefinido"];
            }
            
            /// <summary>
            /// Column order here sets the positional indexes 0 to 5, from fieldname to
            /// query_predefinido, which ItemArray follows.
            /// </summary>
            private void InitClass() {
                this.fieldnameColumn = new global::System.Data.DataColumn("fieldname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fieldnameColumn);
                this.signoColumn = new global::System.Data.DataColumn("signo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.signoColumn);
                this.valorColumn = new global::System.Data.DataColumn("valor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.valorColumn);
                this.condicion_booleanColumn = new global::System.Data.DataColumn("condicion_boolean", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.condicion_booleanColumn);
                this.cadenaColumn = new global::System.Data.DataColumn("cadena", typeof(object), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cadenaColumn);
                this.query_predefinidoColumn = new global::System.Data.DataColumn("query_predefinido", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.query_predefinidoColumn);
            }
            
            /// <summary>
            /// Returns a detached row; it joins the table only when passed to AddDetalleFiltrosRow.
            /// </summary>
            public DetalleFiltrosRow NewDetalleFiltrosRow() {
                return ((DetalleFiltrosRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow return DetalleFiltrosRow, which the casts in NewDetalleFiltrosRow and
            /// the six-argument AddDetalleFiltrosRow depend on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetalleFiltrosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DetalleFiltrosRow);
            }
        }
        
        public class DetalleFiltrosRow : global::System.Data.DataRow {
            
            private DetalleFiltrosDataTable tableDetalleFiltros;
            
            internal DetalleFiltrosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has already linked the row to its table, so this cast
                // yields the typed table whose column properties the accessors use.
                this.tableDetalleFiltros = ((DetalleFiltrosDataTable)(this.Table));
            }
            
            public object cadena {
                get {
                    // A stored DBNull comes back as DBNull.Value, not null, because the cast to
                    // object accepts it.
                    try {
                        return ((object)(this[this.tableDetalleFiltros.cadenaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cadena\' de la tabla \'DetalleFiltros\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetalleFiltros.cadenaColumn] = value;
                }
            }
        }
    }
}
