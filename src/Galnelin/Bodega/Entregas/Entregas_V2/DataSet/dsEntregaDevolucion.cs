// Typed DataSet dsEntregaDevolucion (designer class missing from src): parts of a re-invoice or return being delivered and received, barcode look-ups and the reading history (ctl_EntregaRefacturaAndDevolucion*).
namespace Galnelin.Bodega.Entregas.Entregas_V2.DataSet {
    
    
    public partial class dsEntregaDevolucion : global::System.Data.DataSet {
        
        private dtLecturasCodigoBarraDataTable tabledtLecturasCodigoBarra;
        
        private RepuestoHistorialLecturaDataTable tableRepuestoHistorialLectura;
        
        private RepuestosDataTable tableRepuestos;
        
        public dsEntregaDevolucion() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public dtLecturasCodigoBarraDataTable dtLecturasCodigoBarra {
            get {
                return this.tabledtLecturasCodigoBarra;
            }
        }
        
        public RepuestoHistorialLecturaDataTable RepuestoHistorialLectura {
            get {
                return this.tableRepuestoHistorialLectura;
            }
        }
        
        public RepuestosDataTable Repuestos {
            get {
                return this.tableRepuestos;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsEntregaDevolucion cln = ((dsEntregaDevolucion)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tabledtLecturasCodigoBarra = ((dtLecturasCodigoBarraDataTable)(base.Tables["dtLecturasCodigoBarra"]));
            if ((this.tabledtLecturasCodigoBarra != null)) {
                this.tabledtLecturasCodigoBarra.InitVars();
            }
            this.tableRepuestoHistorialLectura = ((RepuestoHistorialLecturaDataTable)(base.Tables["RepuestoHistorialLectura"]));
            if ((this.tableRepuestoHistorialLectura != null)) {
                this.tableRepuestoHistorialLectura.InitVars();
            }
            this.tableRepuestos = ((RepuestosDataTable)(base.Tables["Repuestos"]));
            if ((this.tableRepuestos != null)) {
                this.tableRepuestos.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsEntregaDevolucion";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtLecturasCodigoBarra = new dtLecturasCodigoBarraDataTable();
            base.Tables.Add(this.tabledtLecturasCodigoBarra);
            this.tableRepuestoHistorialLectura = new RepuestoHistorialLecturaDataTable();
            base.Tables.Add(this.tableRepuestoHistorialLectura);
            this.tableRepuestos = new RepuestosDataTable();
            base.Tables.Add(this.tableRepuestos);
        }
        
        public partial class dtLecturasCodigoBarraDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtLecturasCodigoBarraRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad;
            
            public dtLecturasCodigoBarraDataTable() {
                this.TableName = "dtLecturasCodigoBarra";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public dtLecturasCodigoBarraRow this[int index] {
                get {
                    return ((dtLecturasCodigoBarraRow)(this.Rows[index]));
                }
            }
            
            public void AdddtLecturasCodigoBarraRow(dtLecturasCodigoBarraRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<dtLecturasCodigoBarraRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtLecturasCodigoBarraRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                dtLecturasCodigoBarraDataTable cln = ((dtLecturasCodigoBarraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtLecturasCodigoBarraDataTable();
            }
            
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad = base.Columns["cantidad"];
            }
            
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
            }
            
            public dtLecturasCodigoBarraRow NewdtLecturasCodigoBarraRow() {
                return ((dtLecturasCodigoBarraRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtLecturasCodigoBarraRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(dtLecturasCodigoBarraRow);
            }
        }
        
        public partial class RepuestoHistorialLecturaDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid_detalle;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnfecha_hora;
            
            private global::System.Data.DataColumn columnnombre_empleado;
            
            private global::System.Data.DataColumn columntipo_lectura;
            
            public RepuestoHistorialLecturaDataTable() {
                this.TableName = "RepuestoHistorialLectura";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn id_detalleColumn {
                get {
                    return this.columnid_detalle;
                }
            }
            
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public global::System.Data.DataColumn fecha_horaColumn {
                get {
                    return this.columnfecha_hora;
                }
            }
            
            public global::System.Data.DataColumn nombre_empleadoColumn {
                get {
                    return this.columnnombre_empleado;
                }
            }
            
            public global::System.Data.DataColumn tipo_lecturaColumn {
                get {
                    return this.columntipo_lectura;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                RepuestoHistorialLecturaDataTable cln = ((RepuestoHistorialLecturaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RepuestoHistorialLecturaDataTable();
            }
            
            internal void InitVars() {
                this.columnid_detalle = base.Columns["id_detalle"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnfecha_hora = base.Columns["fecha_hora"];
                this.columnnombre_empleado = base.Columns["nombre_empleado"];
                this.columntipo_lectura = base.Columns["tipo_lectura"];
            }
            
            private void InitClass() {
                this.columnid_detalle = new global::System.Data.DataColumn("id_detalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_detalle);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnfecha_hora = new global::System.Data.DataColumn("fecha_hora", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha_hora);
                this.columnnombre_empleado = new global::System.Data.DataColumn("nombre_empleado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre_empleado);
                this.columntipo_lectura = new global::System.Data.DataColumn("tipo_lectura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_lectura);
            }
        }
        
        public partial class RepuestosDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<RepuestosRow> {
            
            private global::System.Data.DataColumn columnnumerodocumento;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columnid_detalle;
            
            private global::System.Data.DataColumn columnimagen_estado;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad_solicitada;
            
            private global::System.Data.DataColumn columncantidad_lectura;
            
            private global::System.Data.DataColumn columndiferencia;
            
            private global::System.Data.DataColumn columncantidad_entregada;
            
            private global::System.Data.DataColumn columnesta_en_documento;
            
            private global::System.Data.DataColumn columnid_estado;
            
            private global::System.Data.DataColumn columnes_especial;
            
            private global::System.Data.DataColumn columnes_servicio;
            
            private global::System.Data.DataColumn columnfotos;
            
            public RepuestosDataTable() {
                this.TableName = "Repuestos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numerodocumentoColumn {
                get {
                    return this.columnnumerodocumento;
                }
            }
            
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            public global::System.Data.DataColumn id_detalleColumn {
                get {
                    return this.columnid_detalle;
                }
            }
            
            public global::System.Data.DataColumn imagen_estadoColumn {
                get {
                    return this.columnimagen_estado;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn cantidad_solicitadaColumn {
                get {
                    return this.columncantidad_solicitada;
                }
            }
            
            public global::System.Data.DataColumn cantidad_lecturaColumn {
                get {
                    return this.columncantidad_lectura;
                }
            }
            
            public global::System.Data.DataColumn diferenciaColumn {
                get {
                    return this.columndiferencia;
                }
            }
            
            public global::System.Data.DataColumn cantidad_entregadaColumn {
                get {
                    return this.columncantidad_entregada;
                }
            }
            
            public global::System.Data.DataColumn esta_en_documentoColumn {
                get {
                    return this.columnesta_en_documento;
                }
            }
            
            public global::System.Data.DataColumn id_estadoColumn {
                get {
                    return this.columnid_estado;
                }
            }
            
            public global::System.Data.DataColumn es_especialColumn {
                get {
                    return this.columnes_especial;
                }
            }
            
            public global::System.Data.DataColumn es_servicioColumn {
                get {
                    return this.columnes_servicio;
                }
            }
            
            public global::System.Data.DataColumn fotosColumn {
                get {
                    return this.columnfotos;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public RepuestosRow this[int index] {
                get {
                    return ((RepuestosRow)(this.Rows[index]));
                }
            }
            
            public void AddRepuestosRow(RepuestosRow row) {
                this.Rows.Add(row);
            }
            
            public RepuestosRow AddRepuestosRow(string numerodocumento, string codigoproducto, int id_detalle, global::System.Drawing.Bitmap imagen_estado, string descripcion, int cantidad_solicitada, int cantidad_lectura, int diferencia, int cantidad_entregada, bool esta_en_documento, int id_estado, bool es_especial, bool es_servicio, bool fotos) {
                RepuestosRow rowRepuestos = ((RepuestosRow)(this.NewRow()));
                rowRepuestos[this.columnnumerodocumento] = numerodocumento;
                rowRepuestos[this.columncodigoproducto] = codigoproducto;
                rowRepuestos[this.columnid_detalle] = id_detalle;
                rowRepuestos[this.columnimagen_estado] = imagen_estado;
                rowRepuestos[this.columndescripcion] = descripcion;
                rowRepuestos[this.columncantidad_solicitada] = cantidad_solicitada;
                rowRepuestos[this.columncantidad_lectura] = cantidad_lectura;
                rowRepuestos[this.columndiferencia] = diferencia;
                rowRepuestos[this.columncantidad_entregada] = cantidad_entregada;
                rowRepuestos[this.columnesta_en_documento] = esta_en_documento;
                rowRepuestos[this.columnid_estado] = id_estado;
                rowRepuestos[this.columnes_especial] = es_especial;
                rowRepuestos[this.columnes_servicio] = es_servicio;
                rowRepuestos[this.columnfotos] = fotos;
                this.Rows.Add(rowRepuestos);
                return rowRepuestos;
            }
            
            public global::System.Collections.Generic.IEnumerator<RepuestosRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((RepuestosRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                RepuestosDataTable cln = ((RepuestosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RepuestosDataTable();
            }
            
            internal void InitVars() {
                this.columnnumerodocumento = base.Columns["numerodocumento"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columnid_detalle = base.Columns["id_detalle"];
                this.columnimagen_estado = base.Columns["imagen_estado"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad_solicitada = base.Columns["cantidad_solicitada"];
                this.columncantidad_lectura = base.Columns["cantidad_lectura"];
                this.columndiferencia = base.Columns["diferencia"];
                this.columncantidad_entregada = base.Columns["cantidad_entregada"];
                this.columnesta_en_documento = base.Columns["esta_en_documento"];
                this.columnid_estado = base.Columns["id_estado"];
                this.columnes_especial = base.Columns["es_especial"];
                this.columnes_servicio = base.Columns["es_servicio"];
                this.columnfotos = base.Columns["fotos"];
            }
            
            private void InitClass() {
                this.columnnumerodocumento = new global::System.Data.DataColumn("numerodocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerodocumento);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columnid_detalle = new global::System.Data.DataColumn("id_detalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_detalle);
                this.columnimagen_estado = new global::System.Data.DataColumn("imagen_estado", typeof(global::System.Drawing.Bitmap), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimagen_estado);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad_solicitada = new global::System.Data.DataColumn("cantidad_solicitada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_solicitada);
                this.columncantidad_lectura = new global::System.Data.DataColumn("cantidad_lectura", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_lectura);
                this.columndiferencia = new global::System.Data.DataColumn("diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiferencia);
                this.columncantidad_entregada = new global::System.Data.DataColumn("cantidad_entregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_entregada);
                this.columnesta_en_documento = new global::System.Data.DataColumn("esta_en_documento", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesta_en_documento);
                this.columnid_estado = new global::System.Data.DataColumn("id_estado", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_estado);
                this.columnes_especial = new global::System.Data.DataColumn("es_especial", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes_especial);
                this.columnes_servicio = new global::System.Data.DataColumn("es_servicio", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes_servicio);
                this.columnfotos = new global::System.Data.DataColumn("fotos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfotos);
            }
            
            public RepuestosRow NewRepuestosRow() {
                return ((RepuestosRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RepuestosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RepuestosRow);
            }
        }
        
        public class dtLecturasCodigoBarraRow : global::System.Data.DataRow {
            
            private dtLecturasCodigoBarraDataTable tabledtLecturasCodigoBarra;
            
            internal dtLecturasCodigoBarraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtLecturasCodigoBarra = ((dtLecturasCodigoBarraDataTable)(this.Table));
            }
            
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tabledtLecturasCodigoBarra.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'dtLecturasCodigoBarra\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLecturasCodigoBarra.codigoproductoColumn] = value;
                }
            }
            
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tabledtLecturasCodigoBarra.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'dtLecturasCodigoBarra\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLecturasCodigoBarra.descripcionColumn] = value;
                }
            }
        }
        
        public class RepuestosRow : global::System.Data.DataRow {
            
            private RepuestosDataTable tableRepuestos;
            
            internal RepuestosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRepuestos = ((RepuestosDataTable)(this.Table));
            }
            
            public int cantidad_lectura {
                get {
                    try {
                        return ((int)(this[this.tableRepuestos.cantidad_lecturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_lectura\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.cantidad_lecturaColumn] = value;
                }
            }
            
            public int cantidad_solicitada {
                get {
                    try {
                        return ((int)(this[this.tableRepuestos.cantidad_solicitadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_solicitada\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.cantidad_solicitadaColumn] = value;
                }
            }
            
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableRepuestos.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.codigoproductoColumn] = value;
                }
            }
            
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableRepuestos.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.descripcionColumn] = value;
                }
            }
            
            public int diferencia {
                get {
                    try {
                        return ((int)(this[this.tableRepuestos.diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'diferencia\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.diferenciaColumn] = value;
                }
            }
            
            public bool es_especial {
                get {
                    try {
                        return ((bool)(this[this.tableRepuestos.es_especialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'es_especial\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.es_especialColumn] = value;
                }
            }
            
            public bool es_servicio {
                get {
                    try {
                        return ((bool)(this[this.tableRepuestos.es_servicioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'es_servicio\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.es_servicioColumn] = value;
                }
            }
            
            public bool esta_en_documento {
                get {
                    try {
                        return ((bool)(this[this.tableRepuestos.esta_en_documentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'esta_en_documento\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.esta_en_documentoColumn] = value;
                }
            }
            
            public bool fotos {
                get {
                    try {
                        return ((bool)(this[this.tableRepuestos.fotosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fotos\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.fotosColumn] = value;
                }
            }
            
            public int id_detalle {
                get {
                    try {
                        return ((int)(this[this.tableRepuestos.id_detalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_detalle\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.id_detalleColumn] = value;
                }
            }
            
            public global::System.Drawing.Bitmap imagen_estado {
                get {
                    try {
                        return ((global::System.Drawing.Bitmap)(this[this.tableRepuestos.imagen_estadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'imagen_estado\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.imagen_estadoColumn] = value;
                }
            }
        }
    }
}
