// Typed DataSet dsLecturasCajas (designer class missing from src): the boxes of a transport guide and whether each was scanned (ctlGuiaDeTransporte); the table is sent as JSON.
namespace Galnelin.Bodega.Entregas.Entregas_V2.DataSet {
    
    
    public partial class dsLecturasCajas : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the only table in the set; InitClass sets it on construction and
        /// InitVars sets it again after Clone, so the dtlecturas property stays bound to a table
        /// that is actually in Tables.
        /// </summary>
        private dtlecturasDataTable tabledtlecturas;
        
        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so the table is added while the set is in its
        /// initializing state and any pending setup is applied once EndInit runs.
        /// </summary>
        public dsLecturasCajas() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public dtlecturasDataTable dtlecturas {
            get {
                return this.tabledtlecturas;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema without rows. InitVars then looks the table up again by
        /// name, so the clone's dtlecturas returns the clone's own table. SchemaSerializationMode
        /// is copied by hand so the clone serializes its schema the same way as the source.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsLecturasCajas cln = ((dsLecturasCajas)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// The table is looked up by the name "dtlecturas"; if no table with that name exists, the
        /// field is left null and dtlecturas returns null.
        /// </summary>
        internal void InitVars() {
            this.tabledtlecturas = ((dtlecturasDataTable)(base.Tables["dtlecturas"]));
            if ((this.tabledtlecturas != null)) {
                this.tabledtlecturas.InitVars();
            }
        }
        
        /// <summary>
        /// IncludeSchema makes serialization write the table and column definitions along with the
        /// data. Only one table is added, so Tables holds exactly dtlecturas after construction.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsLecturasCajas";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtlecturas = new dtlecturasDataTable();
            base.Tables.Add(this.tabledtlecturas);
        }
        
        public partial class dtlecturasDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtlecturasRow> {
            
            public dtlecturasDataTable() {
                this.TableName = "dtlecturas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The three column properties are set in InitClass and set again by name in InitVars,
            /// so row accessors always index the columns that belong to this table instance.
            /// </summary>
            public global::System.Data.DataColumn cajaColumn { get; private set; }
            
            public global::System.Data.DataColumn leidaColumn { get; private set; }
            
            public global::System.Data.DataColumn imagenColumn { get; private set; }
            
            /// <summary>
            /// Counts every row in Rows, and that includes rows marked deleted until AcceptChanges
            /// removes them.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the stored row to the typed row; an index outside 0..Count-1 throws from Rows.
            /// </summary>
            public dtlecturasRow this[int index] {
                get {
                    return ((dtlecturasRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row must come from NewdtlecturasRow on this same table; a row that belongs to
            /// another table is rejected by Rows.Add.
            /// </summary>
            public void AdddtlecturasRow(dtlecturasRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<dtlecturasRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtlecturasRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so the cast holds; InitVars then
            /// points the column properties at the clone's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtlecturasDataTable cln = ((dtlecturasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets Clone and Copy produce a dtlecturasDataTable instead of a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtlecturasDataTable();
            }
            
            internal void InitVars() {
                this.cajaColumn = base.Columns["caja"];
                this.leidaColumn = base.Columns["leida"];
                this.imagenColumn = base.Columns["imagen"];
            }
            
            /// <summary>
            /// No column gets a default value and all allow DBNull, so a new row holds DBNull in
            /// caja, leida and imagen until each is assigned; reading any of them earlier throws
            /// StrongTypingException.
            /// </summary>
            private void InitClass() {
                this.cajaColumn = new global::System.Data.DataColumn("caja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cajaColumn);
                this.leidaColumn = new global::System.Data.DataColumn("leida", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.leidaColumn);
                this.imagenColumn = new global::System.Data.DataColumn("imagen", typeof(global::System.Drawing.Bitmap), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.imagenColumn);
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds; the row stays
            /// detached until AdddtlecturasRow adds it.
            /// </summary>
            public dtlecturasRow NewdtlecturasRow() {
                return ((dtlecturasRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by NewRow and by the load paths, so every row in this table is a
            /// dtlecturasRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtlecturasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(dtlecturasRow);
            }
        }
        
        public class dtlecturasRow : global::System.Data.DataRow {
            
            private dtlecturasDataTable tabledtlecturas;
            
            internal dtlecturasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning table so each accessor can reach its column object without a
                // name lookup.
                this.tabledtlecturas = ((dtlecturasDataTable)(this.Table));
            }
            
            /// <summary>
            /// Casting DBNull to int throws InvalidCastException, which is rethrown as
            /// StrongTypingException. For example, a row created by NewdtlecturasRow whose caja was
            /// never assigned fails here instead of returning 0.
            /// </summary>
            public int caja {
                get {
                    try {
                        return ((int)(this[this.tabledtlecturas.cajaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'caja\' de la tabla \'dtlecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtlecturas.cajaColumn] = value;
                }
            }
            
            /// <summary>
            /// An unassigned image cell holds DBNull, and the cast to Bitmap turns that into
            /// StrongTypingException, so callers never get null back from this getter.
            /// </summary>
            public global::System.Drawing.Bitmap imagen {
                get {
                    try {
                        return ((global::System.Drawing.Bitmap)(this[this.tabledtlecturas.imagenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'imagen\' de la tabla \'dtlecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtlecturas.imagenColumn] = value;
                }
            }
            
            /// <summary>
            /// An unset leida throws StrongTypingException rather than reading as false, so code
            /// that builds a row has to assign leida explicitly.
            /// </summary>
            public bool leida {
                get {
                    try {
                        return ((bool)(this[this.tabledtlecturas.leidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'leida\' de la tabla \'dtlecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtlecturas.leidaColumn] = value;
                }
            }
        }
    }
}
