// Typed DataSet dsAportaciones (designer class missing from src): contribution files found on disk, their parsed lines, the watched folders and the contributions already stored (frmRegistroDeAportaciones).
namespace Galnelin.Bodega.ModuloAportaciones {
    
    
    public partial class dsAportaciones : global::System.Data.DataSet {
        
        private procesamiento_archivos_logDataTable tableprocesamiento_archivos_log;
        
        private detalle_aportacionesDataTable tabledetalle_aportaciones;
        
        private directoriosDataTable tabledirectorios;
        
        private aportaciones_base_datosDataTable tableaportaciones_base_datos;
        
        public dsAportaciones() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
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
        
        public override global::System.Data.DataSet Clone() {
            dsAportaciones cln = ((dsAportaciones)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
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
            this.Relations.Add(new global::System.Data.DataRelation("FK_procesamiento_archivos_log_detalle_aportaciones", new global::System.Data.DataColumn[] {
                        this.tableprocesamiento_archivos_log.fileidColumn}, new global::System.Data.DataColumn[] {
                        this.tabledetalle_aportaciones.archivoidColumn}, false));
        }
        
        public partial class procesamiento_archivos_logDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<procesamiento_archivos_logRow> {
            
            private global::System.Data.DataColumn columnfileid;
            
            private global::System.Data.DataColumn columnruta_archivo;
            
            private global::System.Data.DataColumn columnfecha_archivo;
            
            private global::System.Data.DataColumn columnaportante;
            
            private global::System.Data.DataColumn columnsucursal;
            
            private global::System.Data.DataColumn columnobservaciones;
            
            private global::System.Data.DataColumn columnprocesado;
            
            public procesamiento_archivos_logDataTable() {
                this.TableName = "procesamiento_archivos_log";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn fileidColumn {
                get {
                    return this.columnfileid;
                }
            }
            
            public global::System.Data.DataColumn ruta_archivoColumn {
                get {
                    return this.columnruta_archivo;
                }
            }
            
            public global::System.Data.DataColumn fecha_archivoColumn {
                get {
                    return this.columnfecha_archivo;
                }
            }
            
            public global::System.Data.DataColumn aportanteColumn {
                get {
                    return this.columnaportante;
                }
            }
            
            public global::System.Data.DataColumn sucursalColumn {
                get {
                    return this.columnsucursal;
                }
            }
            
            public global::System.Data.DataColumn observacionesColumn {
                get {
                    return this.columnobservaciones;
                }
            }
            
            public global::System.Data.DataColumn procesadoColumn {
                get {
                    return this.columnprocesado;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public procesamiento_archivos_logRow this[int index] {
                get {
                    return ((procesamiento_archivos_logRow)(this.Rows[index]));
                }
            }
            
            public void Addprocesamiento_archivos_logRow(procesamiento_archivos_logRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<procesamiento_archivos_logRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((procesamiento_archivos_logRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                procesamiento_archivos_logDataTable cln = ((procesamiento_archivos_logDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new procesamiento_archivos_logDataTable();
            }
            
            internal void InitVars() {
                this.columnfileid = base.Columns["fileid"];
                this.columnruta_archivo = base.Columns["ruta_archivo"];
                this.columnfecha_archivo = base.Columns["fecha_archivo"];
                this.columnaportante = base.Columns["aportante"];
                this.columnsucursal = base.Columns["sucursal"];
                this.columnobservaciones = base.Columns["observaciones"];
                this.columnprocesado = base.Columns["procesado"];
            }
            
            private void InitClass() {
                this.columnfileid = new global::System.Data.DataColumn("fileid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfileid);
                this.columnruta_archivo = new global::System.Data.DataColumn("ruta_archivo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnruta_archivo);
                this.columnfecha_archivo = new global::System.Data.DataColumn("fecha_archivo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha_archivo);
                this.columnaportante = new global::System.Data.DataColumn("aportante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaportante);
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
                this.columnobservaciones = new global::System.Data.DataColumn("observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobservaciones);
                this.columnprocesado = new global::System.Data.DataColumn("procesado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprocesado);
                this.columnfileid.AutoIncrement = true;
                this.columnfileid.AutoIncrementSeed = -1;
                this.columnfileid.AutoIncrementStep = -1;
            }
            
            public procesamiento_archivos_logRow Newprocesamiento_archivos_logRow() {
                return ((procesamiento_archivos_logRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new procesamiento_archivos_logRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(procesamiento_archivos_logRow);
            }
        }
        
        public partial class detalle_aportacionesDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<detalle_aportacionesRow> {
            
            private global::System.Data.DataColumn columnarchivoid;
            
            private global::System.Data.DataColumn columndetalleid;
            
            private global::System.Data.DataColumn columnmarca;
            
            private global::System.Data.DataColumn columnnumero_parte;
            
            private global::System.Data.DataColumn columndescripcion_parte;
            
            public detalle_aportacionesDataTable() {
                this.TableName = "detalle_aportaciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn archivoidColumn {
                get {
                    return this.columnarchivoid;
                }
            }
            
            public global::System.Data.DataColumn detalleidColumn {
                get {
                    return this.columndetalleid;
                }
            }
            
            public global::System.Data.DataColumn marcaColumn {
                get {
                    return this.columnmarca;
                }
            }
            
            public global::System.Data.DataColumn numero_parteColumn {
                get {
                    return this.columnnumero_parte;
                }
            }
            
            public global::System.Data.DataColumn descripcion_parteColumn {
                get {
                    return this.columndescripcion_parte;
                }
            }
            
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
            
            public override global::System.Data.DataTable Clone() {
                detalle_aportacionesDataTable cln = ((detalle_aportacionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new detalle_aportacionesDataTable();
            }
            
            internal void InitVars() {
                this.columnarchivoid = base.Columns["archivoid"];
                this.columndetalleid = base.Columns["detalleid"];
                this.columnmarca = base.Columns["marca"];
                this.columnnumero_parte = base.Columns["numero_parte"];
                this.columndescripcion_parte = base.Columns["descripcion_parte"];
            }
            
            private void InitClass() {
                this.columnarchivoid = new global::System.Data.DataColumn("archivoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarchivoid);
                this.columndetalleid = new global::System.Data.DataColumn("detalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndetalleid);
                this.columnmarca = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarca);
                this.columnnumero_parte = new global::System.Data.DataColumn("numero_parte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumero_parte);
                this.columndescripcion_parte = new global::System.Data.DataColumn("descripcion_parte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion_parte);
                this.columndetalleid.AutoIncrement = true;
                this.columndetalleid.AutoIncrementSeed = -1;
                this.columndetalleid.AutoIncrementStep = -1;
            }
            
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
            
            private global::System.Data.DataColumn columndirectorio_raiz;
            
            private global::System.Data.DataColumn columnborrar;
            
            public directoriosDataTable() {
                this.TableName = "directorios";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn directorio_raizColumn {
                get {
                    return this.columndirectorio_raiz;
                }
            }
            
            public global::System.Data.DataColumn borrarColumn {
                get {
                    return this.columnborrar;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                directoriosDataTable cln = ((directoriosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new directoriosDataTable();
            }
            
            internal void InitVars() {
                this.columndirectorio_raiz = base.Columns["directorio_raiz"];
                this.columnborrar = base.Columns["borrar"];
            }
            
            private void InitClass() {
                this.columndirectorio_raiz = new global::System.Data.DataColumn("directorio_raiz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndirectorio_raiz);
                this.columnborrar = new global::System.Data.DataColumn("borrar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnborrar);
            }
        }
        
        public partial class aportaciones_base_datosDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnmarca;
            
            private global::System.Data.DataColumn columnnumero_parte;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnaportante;
            
            private global::System.Data.DataColumn columnsucursal;
            
            private global::System.Data.DataColumn columnfecha_archivo;
            
            private global::System.Data.DataColumn columnfecha_hora_posteo;
            
            private global::System.Data.DataColumn columnnombre_archivo;
            
            private global::System.Data.DataColumn columnnombre_archivo_fisico;
            
            private global::System.Data.DataColumn columnarchivoid;
            
            private global::System.Data.DataColumn columnaportacion_detalle_id;
            
            public aportaciones_base_datosDataTable() {
                this.TableName = "aportaciones_base_datos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn marcaColumn {
                get {
                    return this.columnmarca;
                }
            }
            
            public global::System.Data.DataColumn numero_parteColumn {
                get {
                    return this.columnnumero_parte;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn aportanteColumn {
                get {
                    return this.columnaportante;
                }
            }
            
            public global::System.Data.DataColumn sucursalColumn {
                get {
                    return this.columnsucursal;
                }
            }
            
            public global::System.Data.DataColumn fecha_archivoColumn {
                get {
                    return this.columnfecha_archivo;
                }
            }
            
            public global::System.Data.DataColumn fecha_hora_posteoColumn {
                get {
                    return this.columnfecha_hora_posteo;
                }
            }
            
            public global::System.Data.DataColumn nombre_archivoColumn {
                get {
                    return this.columnnombre_archivo;
                }
            }
            
            public global::System.Data.DataColumn nombre_archivo_fisicoColumn {
                get {
                    return this.columnnombre_archivo_fisico;
                }
            }
            
            public global::System.Data.DataColumn archivoidColumn {
                get {
                    return this.columnarchivoid;
                }
            }
            
            public global::System.Data.DataColumn aportacion_detalle_idColumn {
                get {
                    return this.columnaportacion_detalle_id;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                aportaciones_base_datosDataTable cln = ((aportaciones_base_datosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new aportaciones_base_datosDataTable();
            }
            
            internal void InitVars() {
                this.columnmarca = base.Columns["marca"];
                this.columnnumero_parte = base.Columns["numero_parte"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnaportante = base.Columns["aportante"];
                this.columnsucursal = base.Columns["sucursal"];
                this.columnfecha_archivo = base.Columns["fecha_archivo"];
                this.columnfecha_hora_posteo = base.Columns["fecha_hora_posteo"];
                this.columnnombre_archivo = base.Columns["nombre_archivo"];
                this.columnnombre_archivo_fisico = base.Columns["nombre_archivo_fisico"];
                this.columnarchivoid = base.Columns["archivoid"];
                this.columnaportacion_detalle_id = base.Columns["aportacion_detalle_id"];
            }
            
            private void InitClass() {
                this.columnmarca = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarca);
                this.columnnumero_parte = new global::System.Data.DataColumn("numero_parte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumero_parte);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnaportante = new global::System.Data.DataColumn("aportante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaportante);
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
                this.columnfecha_archivo = new global::System.Data.DataColumn("fecha_archivo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha_archivo);
                this.columnfecha_hora_posteo = new global::System.Data.DataColumn("fecha_hora_posteo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha_hora_posteo);
                this.columnnombre_archivo = new global::System.Data.DataColumn("nombre_archivo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre_archivo);
                this.columnnombre_archivo_fisico = new global::System.Data.DataColumn("nombre_archivo_fisico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre_archivo_fisico);
                this.columnarchivoid = new global::System.Data.DataColumn("archivoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarchivoid);
                this.columnaportacion_detalle_id = new global::System.Data.DataColumn("aportacion_detalle_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaportacion_detalle_id);
            }
        }
        
        public class procesamiento_archivos_logRow : global::System.Data.DataRow {
            
            private procesamiento_archivos_logDataTable tableprocesamiento_archivos_log;
            
            internal procesamiento_archivos_logRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableprocesamiento_archivos_log = ((procesamiento_archivos_logDataTable)(this.Table));
            }
            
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
            
            public string ruta_archivo {
                get {
                    try {
                        return ((string)(this[this.tableprocesamiento_archivos_log.ruta_archivoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ruta_archivo\' de la tabla \'procesamiento_archivos_log\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableprocesamiento_archivos_log.ruta_archivoColumn] = value;
                }
            }
            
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
        
        public class detalle_aportacionesRow : global::System.Data.DataRow {
            
            private detalle_aportacionesDataTable tabledetalle_aportaciones;
            
            internal detalle_aportacionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledetalle_aportaciones = ((detalle_aportacionesDataTable)(this.Table));
            }
            
            public int archivoid {
                get {
                    try {
                        return ((int)(this[this.tabledetalle_aportaciones.archivoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'archivoid\' de la tabla \'detalle_aportaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledetalle_aportaciones.archivoidColumn] = value;
                }
            }
            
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
                    this[this.tabledetalle_aportaciones.numero_parteColumn] = value;
                }
            }
        }
    }
}
