// Typed DataSet dsAportaciones (designer class missing from src): contribution files found on disk, their parsed lines, the watched folders and the contributions already stored (frmRegistroDeAportaciones).
namespace Galnelin.Bodega.ModuloAportaciones {
    
    
    public partial class dsAportaciones : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed handle on the "procesamiento_archivos_log" table, the parent side of the relation
        /// built in InitClass. InitClass sets it when the set is built, and InitVars re-reads it
        /// after a clone.
        /// </summary>
        private procesamiento_archivos_logDataTable tableprocesamiento_archivos_log;
        
        /// <summary>
        /// Typed handle on "detalle_aportaciones", the child side of that relation; kept the same
        /// way as the field above.
        /// </summary>
        private detalle_aportacionesDataTable tabledetalle_aportaciones;
        
        /// <summary>
        /// Typed handle on "directorios"; null only if InitVars runs on a set holding no table of
        /// that name.
        /// </summary>
        private directoriosDataTable tabledirectorios;
        
        /// <summary>
        /// Typed handle on "aportaciones_base_datos"; kept the same way as the other three.
        /// </summary>
        private aportaciones_base_datosDataTable tableaportaciones_base_datos;
        
        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so the four tables and the relation are set up
        /// as one initialization batch. The set starts empty.
        /// </summary>
        public dsAportaciones() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field directly; on a cloned set it is correct only because Clone
        /// calls InitVars.
        /// </summary>
        public procesamiento_archivos_logDataTable procesamiento_archivos_log {
            get {
                return this.tableprocesamiento_archivos_log;
            }
        }
        
        public detalle_aportacionesDataTable detalle_aportaciones {
            get {
                return this.tabledetalle_aportaciones;
            }
        }
        
        public directoriosDataTable directorios {
            get {
                return this.tabledirectorios;
            }
        }
        
        public aportaciones_base_datosDataTable aportaciones_base_datos {
            get {
                return this.tableaportaciones_base_datos;
            }
        }
        
        /// <summary>
        /// DataSet.Clone copies tables and relations but no rows, and base.Clone fills the copy's
        /// Tables itself. InitVars re-points the four typed fields at the copy's own tables. The
        /// serialization mode is then copied across explicitly.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsAportaciones cln = ((dsAportaciones)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Each table is found by its exact name and cast to its typed class. A missing name leaves
        /// the field null and skips that table's column refresh. A same-named plain DataTable makes
        /// the cast throw InvalidCastException. The relation itself is not rebuilt here.
        /// </summary>
        internal void InitVars() {
            this.tableprocesamiento_archivos_log = ((procesamiento_archivos_logDataTable)(base.Tables["procesamiento_archivos_log"]));
            if ((this.tableprocesamiento_archivos_log != null)) {
                this.tableprocesamiento_archivos_log.InitVars();
            }
            this.tabledetalle_aportaciones = ((detalle_aportacionesDataTable)(base.Tables["detalle_aportaciones"]));
            if ((this.tabledetalle_aportaciones != null)) {
                this.tabledetalle_aportaciones.InitVars();
            }
            this.tabledirectorios = ((directoriosDataTable)(base.Tables["directorios"]));
            if ((this.tabledirectorios != null)) {
                this.tabledirectorios.InitVars();
            }
            this.tableaportaciones_base_datos = ((aportaciones_base_datosDataTable)(base.Tables["aportaciones_base_datos"]));
            if ((this.tableaportaciones_base_datos != null)) {
                this.tableaportaciones_base_datos.InitVars();
            }
        }
        
        /// <summary>
        /// Sets name, prefix, constraint enforcement and IncludeSchema serialization, then
        /// registers the tables in a fixed order. The order is the log, the detail, the folders and
        /// the stored contributions, so Tables[0] to Tables[3] follow it. The relation comes last
        /// because it needs the log and detail columns to exist.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsAportaciones";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableprocesamiento_archivos_log = new procesamiento_archivos_logDataTable();
            base.Tables.Add(this.tableprocesamiento_archivos_log);
            this.tabledetalle_aportaciones = new detalle_aportacionesDataTable();
            base.Tables.Add(this.tabledetalle_aportaciones);
            this.tabledirectorios = new directoriosDataTable();
            base.Tables.Add(this.tabledirectorios);
            this.tableaportaciones_base_datos = new aportaciones_base_datosDataTable();
            base.Tables.Add(this.tableaportaciones_base_datos);
            // Links each log row (parent, fileid) to its detail rows (child, archivoid); both
            // columns are int, which DataRelation requires. The final false creates no unique or
            // foreign-key constraint, so EnforceConstraints checks neither side. A duplicate
            // fileid or a detail whose archivoid matches no log row is accepted. The link is used
            // only for navigation: a log row with fileid -1 returns, through GetChildRows, every
            // detail row whose archivoid is -1.
            this.Relations.Add(new global::System.Data.DataRelation("FK_procesamiento_archivos_log_detalle_aportaciones", new global::System.Data.DataColumn[] {
                        this.tableprocesamiento_archivos_log.fileidColumn}, new global::System.Data.DataColumn[] {
                        this.tabledetalle_aportaciones.archivoidColumn}, false));
        }
        
        public partial class procesamiento_archivos_logDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<procesamiento_archivos_logRow> {
            
            /// <summary>
            /// The name set here is the key that the dataset's InitVars uses to find this table.
            /// </summary>
            public procesamiento_archivos_logDataTable() {
                this.TableName = "procesamiento_archivos_log";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Key of a log row and the parent column of the relation; its values are generated as
            /// set up at the end of InitClass.
            /// </summary>
            public global::System.Data.DataColumn fileidColumn { get; private set; }
            
            public global::System.Data.DataColumn ruta_archivoColumn { get; private set; }
            
            public global::System.Data.DataColumn fecha_archivoColumn { get; private set; }
            
            public global::System.Data.DataColumn aportanteColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursalColumn { get; private set; }
            
            public global::System.Data.DataColumn observacionesColumn { get; private set; }
            
            public global::System.Data.DataColumn procesadoColumn { get; private set; }
            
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
            /// Casts the row at a zero-based position. Positions outside 0 to Count-1 throw from
            /// Rows before the cast runs.
            /// </summary>
            public procesamiento_archivos_logRow this[int index] {
                get {
                    return ((procesamiento_archivos_logRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row must come from Newprocesamiento_archivos_logRow on this table; Rows.Add
            /// rejects a row that belongs to another table.
            /// </summary>
            public void Addprocesamiento_archivos_logRow(procesamiento_archivos_logRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Yields each row lazily, cast to the typed row. Rows created by this table come from
            /// NewRowFromBuilder, so the cast holds.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<procesamiento_archivos_logRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((procesamiento_archivos_logRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// The copy comes from CreateInstance and has the same columns, including the fileid
            /// auto-increment settings, but no rows. Its column properties are re-read so they
            /// refer to the copy's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                procesamiento_archivos_logDataTable cln = ((procesamiento_archivos_logDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base-class Clone and Copy produce this typed table instead of a plain
            /// DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new procesamiento_archivos_logDataTable();
            }
            
            /// <summary>
            /// Re-binds the seven column properties by name. An absent name leaves that property
            /// null.
            /// </summary>
            internal void InitVars() {
                this.fileidColumn = base.Columns["fileid"];
                this.ruta_archivoColumn = base.Columns["ruta_archivo"];
                this.fecha_archivoColumn = base.Columns["fecha_archivo"];
                this.aportanteColumn = base.Columns["aportante"];
                this.sucursalColumn = base.Columns["sucursal"];
                this.observacionesColumn = base.Columns["observaciones"];
                this.procesadoColumn = base.Columns["procesado"];
            }
            
            /// <summary>
            /// Defines seven columns. fileid is int and procesado is bool; the rest, including
            /// fecha_archivo, are text. All are nullable with no default value, so procesado is
            /// DBNull on a new row until it is assigned.
            /// </summary>
            private void InitClass() {
                this.fileidColumn = new global::System.Data.DataColumn("fileid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fileidColumn);
                this.ruta_archivoColumn = new global::System.Data.DataColumn("ruta_archivo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ruta_archivoColumn);
                this.fecha_archivoColumn = new global::System.Data.DataColumn("fecha_archivo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fecha_archivoColumn);
                this.aportanteColumn = new global::System.Data.DataColumn("aportante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.aportanteColumn);
                this.sucursalColumn = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalColumn);
                this.observacionesColumn = new global::System.Data.DataColumn("observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.observacionesColumn);
                this.procesadoColumn = new global::System.Data.DataColumn("procesado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.procesadoColumn);
                // fileid numbers rows by itself: seed -1 and step -1 give -1 to the first row
                // created, then -2, -3 and so on. Locally created keys are therefore negative, and
                // a detail row is linked to its file by copying this value into its archivoid.
                this.fileidColumn.AutoIncrement = true;
                this.fileidColumn.AutoIncrementSeed = -1;
                this.fileidColumn.AutoIncrementStep = -1;
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast succeeds. The new row already
            /// carries its fileid and stays detached until Addprocesamiento_archivos_logRow.
            /// </summary>
            public procesamiento_archivos_logRow Newprocesamiento_archivos_logRow() {
                return ((procesamiento_archivos_logRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes this table build procesamiento_archivos_logRow instead of a plain DataRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new procesamiento_archivos_logRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(procesamiento_archivos_logRow);
            }
        }
        
        public partial class detalle_aportacionesDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<detalle_aportacionesRow> {
            
            /// <summary>
            /// The name set here is the key that the dataset's InitVars uses to find this table.
            /// </summary>
            public detalle_aportacionesDataTable() {
                this.TableName = "detalle_aportaciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Child column of the relation. A detail row belongs to the log row whose fileid
            /// equals this value; if it is left DBNull, the row has no parent.
            /// </summary>
            public global::System.Data.DataColumn archivoidColumn { get; private set; }
            
            /// <summary>
            /// Own key of a detail row; its values are generated as set up at the end of InitClass,
            /// separately from fileid.
            /// </summary>
            public global::System.Data.DataColumn detalleidColumn { get; private set; }
            
            public global::System.Data.DataColumn marcaColumn { get; private set; }
            
            public global::System.Data.DataColumn numero_parteColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcion_parteColumn { get; private set; }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public detalle_aportacionesRow this[int index] {
                get {
                    return ((detalle_aportacionesRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row must come from Newdetalle_aportacionesRow on this table; Rows.Add rejects a
            /// row from another table.
            /// </summary>
            public void Adddetalle_aportacionesRow(detalle_aportacionesRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<detalle_aportacionesRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((detalle_aportacionesRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// The copy has the same columns and auto-increment settings but no rows; its column
            /// properties are re-read so they refer to the copy's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                detalle_aportacionesDataTable cln = ((detalle_aportacionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new detalle_aportacionesDataTable();
            }
            
            /// <summary>
            /// Re-binds the five column properties by name; an absent name leaves that property
            /// null.
            /// </summary>
            internal void InitVars() {
                this.archivoidColumn = base.Columns["archivoid"];
                this.detalleidColumn = base.Columns["detalleid"];
                this.marcaColumn = base.Columns["marca"];
                this.numero_parteColumn = base.Columns["numero_parte"];
                this.descripcion_parteColumn = base.Columns["descripcion_parte"];
            }
            
            /// <summary>
            /// archivoid and detalleid are int, and marca, numero_parte and descripcion_parte are
            /// text. All are nullable with no default value.
            /// </summary>
            private void InitClass() {
                this.archivoidColumn = new global::System.Data.DataColumn("archivoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.archivoidColumn);
                this.detalleidColumn = new global::System.Data.DataColumn("detalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detalleidColumn);
                this.marcaColumn = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.marcaColumn);
                this.numero_parteColumn = new global::System.Data.DataColumn("numero_parte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numero_parteColumn);
                this.descripcion_parteColumn = new global::System.Data.DataColumn("descripcion_parte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcion_parteColumn);
                // detalleid counts down on its own, independently of fileid: the first detail row
                // created gets -1, the next -2. A detail row's detalleid can therefore equal its
                // archivoid without any link between the two.
                this.detalleidColumn.AutoIncrement = true;
                this.detalleidColumn.AutoIncrementSeed = -1;
                this.detalleidColumn.AutoIncrementStep = -1;
            }
            
            /// <summary>
            /// The cast succeeds because NewRow builds through NewRowFromBuilder. archivoid is
            /// still DBNull on the returned row and must be set to the parent's fileid.
            /// </summary>
            public detalle_aportacionesRow Newdetalle_aportacionesRow() {
                return ((detalle_aportacionesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new detalle_aportacionesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(detalle_aportacionesRow);
            }
        }
        
        public partial class directoriosDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This table has no typed row class, so its rows are plain DataRow objects read
            /// through the two column properties.
            /// </summary>
            public directoriosDataTable() {
                this.TableName = "directorios";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn directorio_raizColumn { get; private set; }
            
            /// <summary>
            /// borrar is stored as text, not bool, so any yes-or-no reading of it depends on the
            /// string values the code that fills the table writes.
            /// </summary>
            public global::System.Data.DataColumn borrarColumn { get; private set; }
            
            /// <summary>
            /// The copy has both columns and no rows; the column properties are re-read so they
            /// refer to the copy's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                directoriosDataTable cln = ((directoriosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new directoriosDataTable();
            }
            
            internal void InitVars() {
                this.directorio_raizColumn = base.Columns["directorio_raiz"];
                this.borrarColumn = base.Columns["borrar"];
            }
            
            /// <summary>
            /// Both columns are string and nullable.
            /// </summary>
            private void InitClass() {
                this.directorio_raizColumn = new global::System.Data.DataColumn("directorio_raiz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.directorio_raizColumn);
                this.borrarColumn = new global::System.Data.DataColumn("borrar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.borrarColumn);
            }
        }
        
        public partial class aportaciones_base_datosDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Holds contribution lines as stored rows, one per line, with the file data repeated
            /// on each. It has no typed row class and takes no part in the relation, so rows are
            /// plain DataRow objects read through the column properties.
            /// </summary>
            public aportaciones_base_datosDataTable() {
                this.TableName = "aportaciones_base_datos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn marcaColumn { get; private set; }
            
            public global::System.Data.DataColumn numero_parteColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn aportanteColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursalColumn { get; private set; }
            
            /// <summary>
            /// Unlike the log table's fecha_archivo, which is text, fecha_archivo here is DateTime,
            /// so a value moved between the two tables must be converted.
            /// </summary>
            public global::System.Data.DataColumn fecha_archivoColumn { get; private set; }
            
            public global::System.Data.DataColumn fecha_hora_posteoColumn { get; private set; }
            
            public global::System.Data.DataColumn nombre_archivoColumn { get; private set; }
            
            public global::System.Data.DataColumn nombre_archivo_fisicoColumn { get; private set; }
            
            /// <summary>
            /// archivoid and aportacion_detalle_id are plain int columns. Nothing in this set ties
            /// them to the log or detail keys.
            /// </summary>
            public global::System.Data.DataColumn archivoidColumn { get; private set; }
            
            public global::System.Data.DataColumn aportacion_detalle_idColumn { get; private set; }
            
            /// <summary>
            /// The copy has all eleven columns and no rows; the column properties are re-read so
            /// they refer to the copy's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                aportaciones_base_datosDataTable cln = ((aportaciones_base_datosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new aportaciones_base_datosDataTable();
            }
            
            /// <summary>
            /// Re-binds the eleven column properties by name; an absent name leaves that property
            /// null.
            /// </summary>
            internal void InitVars() {
                this.marcaColumn = base.Columns["marca"];
                this.numero_parteColumn = base.Columns["numero_parte"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.aportanteColumn = base.Columns["aportante"];
                this.sucursalColumn = base.Columns["sucursal"];
                this.fecha_archivoColumn = base.Columns["fecha_archivo"];
                this.fecha_hora_posteoColumn = base.Columns["fecha_hora_posteo"];
                this.nombre_archivoColumn = base.Columns["nombre_archivo"];
                this.nombre_archivo_fisicoColumn = base.Columns["nombre_archivo_fisico"];
                this.archivoidColumn = base.Columns["archivoid"];
                this.aportacion_detalle_idColumn = base.Columns["aportacion_detalle_id"];
            }
            
            /// <summary>
            /// Defines eleven nullable columns: the two dates are DateTime, archivoid and
            /// aportacion_detalle_id are int, and the rest are text.
            /// </summary>
            private void InitClass() {
                this.marcaColumn = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.marcaColumn);
                this.numero_parteColumn = new global::System.Data.DataColumn("numero_parte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numero_parteColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.aportanteColumn = new global::System.Data.DataColumn("aportante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.aportanteColumn);
                this.sucursalColumn = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalColumn);
                this.fecha_archivoColumn = new global::System.Data.DataColumn("fecha_archivo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fecha_archivoColumn);
                this.fecha_hora_posteoColumn = new global::System.Data.DataColumn("fecha_hora_posteo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fecha_hora_posteoColumn);
                this.nombre_archivoColumn = new global::System.Data.DataColumn("nombre_archivo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre_archivoColumn);
                this.nombre_archivo_fisicoColumn = new global::System.Data.DataColumn("nombre_archivo_fisico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre_archivo_fisicoColumn);
                this.archivoidColumn = new global::System.Data.DataColumn("archivoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.archivoidColumn);
                this.aportacion_detalle_idColumn = new global::System.Data.DataColumn("aportacion_detalle_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.aportacion_detalle_idColumn);
            }
        }
        
        /// <summary>
        /// Row type for procesamiento_archivos_log. It exposes aportante, fecha_archivo, procesado,
        /// ruta_archivo and sucursal as properties; fileid and observaciones are read through the
        /// table's columns.
        /// </summary>
        public class procesamiento_archivos_logRow : global::System.Data.DataRow {
            
            private procesamiento_archivos_logDataTable tableprocesamiento_archivos_log;
            
            /// <summary>
            /// Caches the owning table, cast to its typed class, so the accessors can reach its
            /// column properties.
            /// </summary>
            internal procesamiento_archivos_logRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableprocesamiento_archivos_log = ((procesamiento_archivos_logDataTable)(this.Table));
            }
            
            /// <summary>
            /// When the value is DBNull the string cast fails, and the error is rethrown as
            /// StrongTypingException with the cast error as inner exception. This rule holds for
            /// every getter of this row.
            /// </summary>
            public string aportante {
                get {
                    try {
                        return ((string)(this[this.tableprocesamiento_archivos_log.aportanteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'aportante\' de la tabla \'procesamiento_archivos_log\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableprocesamiento_archivos_log.aportanteColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds text, so reading it needs no date conversion; turning it into a DateTime is
            /// left to the caller.
            /// </summary>
            public string fecha_archivo {
                get {
                    try {
                        return ((string)(this[this.tableprocesamiento_archivos_log.fecha_archivoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha_archivo\' de la tabla \'procesamiento_archivos_log\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableprocesamiento_archivos_log.fecha_archivoColumn] = value;
                }
            }
            
            /// <summary>
            /// A new row's procesado is DBNull, so reading it before it is assigned fails the bool
            /// cast and throws StrongTypingException. Test row.IsNull(table.procesadoColumn) first,
            /// or set it to false when the row is created.
            /// </summary>
            public bool procesado {
                get {
                    try {
                        return ((bool)(this[this.tableprocesamiento_archivos_log.procesadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'procesado\' de la tabla \'procesamiento_archivos_log\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableprocesamiento_archivos_log.procesadoColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, the same way as aportante.
            /// </summary>
            public string ruta_archivo {
                get {
                    try {
                        return ((string)(this[this.tableprocesamiento_archivos_log.ruta_archivoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ruta_archivo\' de la tabla \'procesamiento_archivos_log\' es DBNull.", e);
                    }
                }
                // Writes straight into the column; DataRow applies the column's conversion and
                // constraints.
                set {
                    this[this.tableprocesamiento_archivos_log.ruta_archivoColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, the same way as the other getters.
            /// </summary>
            public string sucursal {
                get {
                    try {
                        return ((string)(this[this.tableprocesamiento_archivos_log.sucursalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursal\' de la tabla \'procesamiento_archivos_log\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableprocesamiento_archivos_log.sucursalColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Row type for detalle_aportaciones. It exposes archivoid, descripcion_parte, marca and
        /// numero_parte as properties; detalleid is read through the table's column.
        /// </summary>
        public class detalle_aportacionesRow : global::System.Data.DataRow {
            
            private detalle_aportacionesDataTable tabledetalle_aportaciones;
            
            /// <summary>
            /// Caches the owning table, cast to its typed class, so the accessors can reach its
            /// column properties.
            /// </summary>
            internal detalle_aportacionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledetalle_aportaciones = ((detalle_aportacionesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxing DBNull to int fails, so reading archivoid on a row where it was never set
            /// throws StrongTypingException.
            /// </summary>
            public int archivoid {
                get {
                    try {
                        return ((int)(this[this.tabledetalle_aportaciones.archivoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'archivoid\' de la tabla \'detalle_aportaciones\' es DBNull.", e);
                    }
                }
                // Setting this to a log row's fileid, for example -1, attaches the row to that
                // file through the relation. No constraint checks that such a log row exists.
                set {
                    this[this.tabledetalle_aportaciones.archivoidColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, the same way as archivoid.
            /// </summary>
            public string descripcion_parte {
                get {
                    try {
                        return ((string)(this[this.tabledetalle_aportaciones.descripcion_parteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion_parte\' de la tabla \'detalle_aportaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledetalle_aportaciones.descripcion_parteColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, the same way as the other getters.
            /// </summary>
            public string marca {
                get {
                    try {
                        return ((string)(this[this.tabledetalle_aportaciones.marcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'marca\' de la tabla \'detalle_aportaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledetalle_aportaciones.marcaColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, the same way as the other getters.
            /// </summary>
            public string numero_parte {
                get {
                    try {
                        return ((string)(this[this.tabledetalle_aportaciones.numero_parteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numero_parte\' de la tabla \'detalle_aportaciones\' es DBNull.", e);
                    }
                }
                set {
                    // Writes straight into the column; DataRow applies the column's conversion.
                    this[this.tabledetalle_aportaciones.numero_parteColumn] = value;
                }
            }
        }
    }
}
