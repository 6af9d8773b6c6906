// Typed DataSet dsMarcasProducto (designer class missing from src): product brands and their quality classes with colours (frmMantenimientoProductosMarcas).
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsMarcasProducto : global::System.Data.DataSet {
        
        /// <summary>
        /// Set by InitClass and set again by InitVars after Clone. It is looked up by name, so its
        /// value does not depend on where the table sits in Tables.
        /// </summary>
        private clasificacionDataTable tableclasificacion;
        
        private marcasDataTable tablemarcas;
        
        public dsMarcasProducto() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public clasificacionDataTable clasificacion {
            get {
                return this.tableclasificacion;
            }
        }
        
        public marcasDataTable marcas {
            get {
                return this.tablemarcas;
            }
        }
        
        /// <summary>
        /// The clone holds copies of marcas and clasificacion without rows. InitVars then points
        /// both typed fields and their column properties at those copies.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsMarcasProducto cln = ((dsMarcasProducto)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Tables are found by name, so the order here may differ from the order in which InitClass
        /// adds them.
        /// </summary>
        internal void InitVars() {
            this.tableclasificacion = ((clasificacionDataTable)(base.Tables["clasificacion"]));
            if ((this.tableclasificacion != null)) {
                this.tableclasificacion.InitVars();
            }
            this.tablemarcas = ((marcasDataTable)(base.Tables["marcas"]));
            if ((this.tablemarcas != null)) {
                this.tablemarcas.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsMarcasProducto";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // marcas first: the brands grid is bound to the DataSet without a DataMember.
            this.tablemarcas = new marcasDataTable();
            // This order puts marcas at Tables[0] and clasificacion at Tables[1]; any code that
            // reaches the tables by index depends on it.
            base.Tables.Add(this.tablemarcas);
            this.tableclasificacion = new clasificacionDataTable();
            base.Tables.Add(this.tableclasificacion);
        }
        
        public partial class clasificacionDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<clasificacionRow> {
            
            public clasificacionDataTable() {
                this.TableName = "clasificacion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn clasificacion_calidadColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn colorColumn { get; private set; }
            
            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that AcceptChanges has not
            /// yet removed.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at that position. An index outside 0 to Count-1 makes Rows throw
            /// instead of returning null.
            /// </summary>
            public clasificacionRow this[int index] {
                get {
                    return ((clasificacionRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Because clasificacion_calidad is the primary key, Rows.Add throws
            /// ConstraintException for a code already present and NoNullAllowedException for a null
            /// code.
            /// </summary>
            public void AddclasificacionRow(clasificacionRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Searches the primary-key index and returns null when no row has that code. With the
            /// DataSet's default CaseSensitive value of false, "a" and "A" find the same row, and
            /// the key does not allow both to be stored.
            /// </summary>
            public clasificacionRow FindByclasificacion_calidad(string clasificacion_calidad) {
                return ((clasificacionRow)(this.Rows.Find(new object[] {
                            clasificacion_calidad})));
            }
            
            /// <summary>
            /// Yields rows one at a time straight from Rows. Adding or removing rows during a
            /// foreach throws InvalidOperationException, and reading a field of a Deleted row
            /// throws DeletedRowInaccessibleException.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<clasificacionRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((clasificacionRow)(row));
                }
            }
            
            /// <summary>
            /// The non-generic interface reuses the typed enumerator, so both forms of foreach see
            /// the same rows in the same order.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                clasificacionDataTable cln = ((clasificacionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new clasificacionDataTable();
            }
            
            internal void InitVars() {
                this.clasificacion_calidadColumn = base.Columns["clasificacion_calidad"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.colorColumn = base.Columns["color"];
            }
            
            /// <summary>
            /// Setting PrimaryKey makes clasificacion_calidad unique and non-nullable; descripcion
            /// and color remain nullable.
            /// </summary>
            private void InitClass() {
                this.clasificacion_calidadColumn = new global::System.Data.DataColumn("clasificacion_calidad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clasificacion_calidadColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.colorColumn = new global::System.Data.DataColumn("color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.colorColumn);
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        this.clasificacion_calidadColumn};
            }
            
            /// <summary>
            /// Returns a detached clasificacionRow. It joins the table only when passed to
            /// AddclasificacionRow or Rows.Add.
            /// </summary>
            public clasificacionRow NewclasificacionRow() {
                return ((clasificacionRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates goes through this hook, so each row is a
            /// clasificacionRow and the casts in the indexer and the enumerator hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new clasificacionRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row class to use when it builds row arrays, such as the one
            /// Select returns.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(clasificacionRow);
            }
        }
        
        public partial class marcasDataTable : global::System.Data.DataTable {
            
            public marcasDataTable() {
                this.TableName = "marcas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn marcaColumn { get; private set; }
            
            public global::System.Data.DataColumn clasificacion_calidadColumn { get; private set; }
            
            public global::System.Data.DataColumn marcaidColumn { get; private set; }
            
            public global::System.Data.DataColumn colorColumn { get; private set; }
            
            public global::System.Data.DataColumn imagenColumn { get; private set; }
            
            public global::System.Data.DataColumn borrarColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                marcasDataTable cln = ((marcasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new marcasDataTable();
            }
            
            internal void InitVars() {
                this.marcaColumn = base.Columns["marca"];
                this.clasificacion_calidadColumn = base.Columns["clasificacion_calidad"];
                this.marcaidColumn = base.Columns["marcaid"];
                this.colorColumn = base.Columns["color"];
                this.imagenColumn = base.Columns["imagen"];
                this.borrarColumn = base.Columns["borrar"];
            }
            
            /// <summary>
            /// Ordinals are marca 0, clasificacion_calidad 1, marcaid 2, color 3, imagen 4 and
            /// borrar 5. marcas has no primary key and no relation to clasificacion, so a brand may
            /// name a quality code that does not appear there. Its rows are plain DataRow objects
            /// because this table does not override NewRowFromBuilder.
            /// </summary>
            private void InitClass() {
                this.marcaColumn = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.marcaColumn);
                this.clasificacion_calidadColumn = new global::System.Data.DataColumn("clasificacion_calidad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clasificacion_calidadColumn);
                this.marcaidColumn = new global::System.Data.DataColumn("marcaid", typeof(int), null, global::System.Data.MappingType.Element);
                // New brands get negative ids until saved (the screen inserts rows whose id is not positive).
                this.marcaidColumn.AutoIncrement = true;
                // For example, three brands added in one session get marcaid -1, -2 and -3, while
                // a row that arrives with a marcaid keeps that value. The column has no unique
                // constraint.
                this.marcaidColumn.AutoIncrementSeed = -1;
                this.marcaidColumn.AutoIncrementStep = -1;
                base.Columns.Add(this.marcaidColumn);
                this.colorColumn = new global::System.Data.DataColumn("color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.colorColumn);
                // imagen holds raw bytes with no size limit set here, and is DBNull for a brand
                // with no image.
                this.imagenColumn = new global::System.Data.DataColumn("imagen", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.imagenColumn);
                this.borrarColumn = new global::System.Data.DataColumn("borrar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.borrarColumn);
            }
        }
        
        /// <summary>
        /// Typed wrapper for one clasificacion row. It exposes only color, so the other fields are
        /// read through the DataRow indexer with the table's column properties.
        /// </summary>
        public class clasificacionRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached once in the constructor from this.Table, so color does not need to cast the
            /// table again on each call.
            /// </summary>
            private clasificacionDataTable tableclasificacion;
            
            internal clasificacionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableclasificacion = ((clasificacionDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reading a DBNull color fails the string cast, and the InvalidCastException is
            /// rethrown as StrongTypingException with the original kept as the inner exception. A
            /// missing color can be checked first with IsNull on colorColumn.
            /// </summary>
            public string color {
                get {
                    try {
                        return ((string)(this[this.tableclasificacion.colorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'color\' de la tabla \'clasificacion\' es DBNull.", e);
                    }
                }
                set {
                    // Writes straight into the column with no checks, so any string is stored
                    // whether or not it describes a colour.
                    this[this.tableclasificacion.colorColumn] = value;
                }
            }
        }
    }
}
