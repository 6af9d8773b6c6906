// Typed DataSet dsRecordatorio (designer class missing from src): delivery reminders (a document and its delivery type) raised by ctl_RecordatorioEntrega.
namespace Galnelin.Bodega.Entregas.Entregas_V2.DataSet {
    
    
    public partial class dsRecordatorio : global::System.Data.DataSet {
        
        /// <summary>
        /// The only table of the set, assigned in InitClass and reassigned by InitVars after Clone
        /// so that alarma returns the table held in Tables.
        /// </summary>
        private alarmaDataTable tablealarma;
        
        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the table and its columns exist before
        /// the constructor returns.
        /// </summary>
        public dsRecordatorio() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public alarmaDataTable alarma {
            get {
                return this.tablealarma;
            }
        }
        
        /// <summary>
        /// The base clone carries the schema but no rows. InitVars rebinds the alarma field and its
        /// column properties to the copy, and the serialization mode is copied across explicitly.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsRecordatorio cln = ((dsRecordatorio)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// The lookup is by the name "alarma"; when it finds nothing, the field stays null and no
        /// column binding is attempted.
        /// </summary>
        internal void InitVars() {
            this.tablealarma = ((alarmaDataTable)(base.Tables["alarma"]));
            if ((this.tablealarma != null)) {
                this.tablealarma.InitVars();
            }
        }
        
        /// <summary>
        /// The set is named dsRecordatorio and serializes with its schema included; alarma is the
        /// single table it contains.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsRecordatorio";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablealarma = new alarmaDataTable();
            base.Tables.Add(this.tablealarma);
        }
        
        public partial class alarmaDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<alarmaRow> {
            
            public alarmaDataTable() {
                this.TableName = "alarma";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// These are assigned in InitClass and reassigned in InitVars, so after a clone they
            /// name columns of the clone and not of the source.
            /// </summary>
            public global::System.Data.DataColumn numero_documentoColumn { get; private set; }
            
            public global::System.Data.DataColumn id_tipo_entregaColumn { get; private set; }
            
            /// <summary>
            /// Rows.Count, so rows deleted but not yet accepted are still counted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// An index outside 0..Count-1 throws from the underlying Rows collection.
            /// </summary>
            public alarmaRow this[int index] {
                get {
                    return ((alarmaRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Accepts only detached rows made by NewalarmaRow on this table.
            /// </summary>
            public void AddalarmaRow(alarmaRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<alarmaRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((alarmaRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// CreateInstance supplies the typed instance that base.Clone fills, and InitVars then
            /// rebinds numero_documento and id_tipo_entrega to its columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                alarmaDataTable cln = ((alarmaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new alarmaDataTable();
            }
            
            /// <summary>
            /// A column missing under the expected name leaves its property null.
            /// </summary>
            internal void InitVars() {
                this.numero_documentoColumn = base.Columns["numero_documento"];
                this.id_tipo_entregaColumn = base.Columns["id_tipo_entrega"];
            }
            
            /// <summary>
            /// Neither column has a default, so a fresh row holds DBNull in both until it is
            /// assigned.
            /// </summary>
            private void InitClass() {
                this.numero_documentoColumn = new global::System.Data.DataColumn("numero_documento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numero_documentoColumn);
                this.id_tipo_entregaColumn = new global::System.Data.DataColumn("id_tipo_entrega", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_tipo_entregaColumn);
            }
            
            /// <summary>
            /// The cast is valid because NewRow creates rows through NewRowFromBuilder.
            /// </summary>
            public alarmaRow NewalarmaRow() {
                return ((alarmaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new alarmaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(alarmaRow);
            }
        }
        
        public class alarmaRow : global::System.Data.DataRow {
            
            private alarmaDataTable tablealarma;
            
            internal alarmaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cached once, so each accessor reads its column through the
                // typed properties.
                this.tablealarma = ((alarmaDataTable)(this.Table));
            }
            
            /// <summary>
            /// An unassigned id_tipo_entrega is DBNull, and the int cast turns that into
            /// StrongTypingException instead of a zero.
            /// </summary>
            public int id_tipo_entrega {
                get {
                    try {
                        return ((int)(this[this.tablealarma.id_tipo_entregaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_tipo_entrega\' de la tabla \'alarma\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablealarma.id_tipo_entregaColumn] = value;
                }
            }
            
            /// <summary>
            /// An empty string is stored and returned as is, but a DBNull cell fails the string
            /// cast and comes back as StrongTypingException, so this getter never returns null.
            /// </summary>
            public string numero_documento {
                get {
                    try {
                        return ((string)(this[this.tablealarma.numero_documentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numero_documento\' de la tabla \'alarma\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablealarma.numero_documentoColumn] = value;
                }
            }
        }
    }
}
