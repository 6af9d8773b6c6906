// Typed DataSet dsDataFiltros (designer class missing from src): the filter lines of the price-list query builder (cControlQueryFilterBuilderListaPrecio).
namespace Galnelin.Bodega.Controles {
    
    
    public partial class dsDataFiltros : global::System.Data.DataSet {
        
        private DetalleFiltrosDataTable tableDetalleFiltros;
        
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
        
        public override global::System.Data.DataSet Clone() {
            dsDataFiltros cln = ((dsDataFiltros)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableDetalleFiltros = ((DetalleFiltrosDataTable)(base.Tables["DetalleFiltros"]));
            if ((this.tableDetalleFiltros != null)) {
                this.tableDetalleFiltros.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsDataFiltros";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDetalleFiltros = new DetalleFiltrosDataTable();
            base.Tables.Add(this.tableDetalleFiltros);
        }
        
        public partial class DetalleFiltrosDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<DetalleFiltrosRow> {
            
            private global::System.Data.DataColumn columnfieldname;
            
            private global::System.Data.DataColumn columnsigno;
            
            private global::System.Data.DataColumn columnvalor;
            
            private global::System.Data.DataColumn columncondicion_boolean;
            
            private global::System.Data.DataColumn columncadena;
            
            private global::System.Data.DataColumn columnquery_predefinido;
            
            public DetalleFiltrosDataTable() {
                this.TableName = "DetalleFiltros";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn fieldnameColumn {
                get {
                    return this.columnfieldname;
                }
            }
            
            public global::System.Data.DataColumn signoColumn {
                get {
                    return this.columnsigno;
                }
            }
            
            public global::System.Data.DataColumn valorColumn {
                get {
                    return this.columnvalor;
                }
            }
            
            public global::System.Data.DataColumn condicion_booleanColumn {
                get {
                    return this.columncondicion_boolean;
                }
            }
            
            public global::System.Data.DataColumn cadenaColumn {
                get {
                    return this.columncadena;
                }
            }
            
            public global::System.Data.DataColumn query_predefinidoColumn {
                get {
                    return this.columnquery_predefinido;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DetalleFiltrosRow this[int index] {
                get {
                    return ((DetalleFiltrosRow)(this.Rows[index]));
                }
            }
            
            public void AddDetalleFiltrosRow(DetalleFiltrosRow row) {
                this.Rows.Add(row);
            }
            
            public DetalleFiltrosRow AddDetalleFiltrosRow(string fieldname, string signo, string valor, string condicion_boolean, object cadena, bool query_predefinido) {
                DetalleFiltrosRow rowDetalleFiltros = ((DetalleFiltrosRow)(this.NewRow()));
                rowDetalleFiltros[this.columnfieldname] = fieldname;
                rowDetalleFiltros[this.columnsigno] = signo;
                rowDetalleFiltros[this.columnvalor] = valor;
                rowDetalleFiltros[this.columncondicion_boolean] = condicion_boolean;
                rowDetalleFiltros[this.columncadena] = cadena;
                rowDetalleFiltros[this.columnquery_predefinido] = query_predefinido;
                this.Rows.Add(rowDetalleFiltros);
                return rowDetalleFiltros;
            }
            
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
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetalleFiltrosDataTable();
            }
            
            internal void InitVars() {
                this.columnfieldname = base.Columns["fieldname"];
                this.columnsigno = base.Columns["signo"];
                this.columnvalor = base.Columns["valor"];
                this.columncondicion_boolean = base.Columns["condicion_boolean"];
                this.columncadena = base.Columns["cadena"];
                this.columnquery_predefinido = base.Columns["query_predefinido"];
            }
            
            private void InitClass() {
                this.columnfieldname = new global::System.Data.DataColumn("fieldname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfieldname);
                this.columnsigno = new global::System.Data.DataColumn("signo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsigno);
                this.columnvalor = new global::System.Data.DataColumn("valor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalor);
                this.columncondicion_boolean = new global::System.Data.DataColumn("condicion_boolean", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncondicion_boolean);
                this.columncadena = new global::System.Data.DataColumn("cadena", typeof(object), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncadena);
                this.columnquery_predefinido = new global::System.Data.DataColumn("query_predefinido", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnquery_predefinido);
            }
            
            public DetalleFiltrosRow NewDetalleFiltrosRow() {
                return ((DetalleFiltrosRow)(this.NewRow()));
            }
            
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
                this.tableDetalleFiltros = ((DetalleFiltrosDataTable)(this.Table));
            }
            
            public object cadena {
                get {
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
