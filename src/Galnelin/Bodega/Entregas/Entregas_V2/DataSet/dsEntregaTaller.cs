// Typed DataSet dsEntregaTaller (designer class missing from src): the workshop trolley, the parts per cone, the voucher reprint queue, the authorisers and trolleys for reprinting, a part's delivery history and the technicians' board (ctl_EntregaTaller, ctlContenedorPrincipal).
namespace Galnelin.Bodega.Entregas.Entregas_V2.DataSet {
    
    
    public partial class dsEntregaTaller : global::System.Data.DataSet {
        
        private carretillaDataTable tablecarretilla;
        
        private cono_productoDataTable tablecono_producto;
        
        private dtImpresionVouchersDataTable tabledtImpresionVouchers;
        
        private dtNivelAutorizacionReimprimirCarretillaDataTable tabledtNivelAutorizacionReimprimirCarretilla;
        
        private dtReimprimirCarretillaDataTable tabledtReimprimirCarretilla;
        
        private historial_productoDataTable tablehistorial_producto;
        
        private playTecnicosDataTable tableplayTecnicos;
        
        public dsEntregaTaller() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public carretillaDataTable carretilla {
            get {
                return this.tablecarretilla;
            }
        }
        
        public cono_productoDataTable cono_producto {
            get {
                return this.tablecono_producto;
            }
        }
        
        public dtImpresionVouchersDataTable dtImpresionVouchers {
            get {
                return this.tabledtImpresionVouchers;
            }
        }
        
        public dtNivelAutorizacionReimprimirCarretillaDataTable dtNivelAutorizacionReimprimirCarretilla {
            get {
                return this.tabledtNivelAutorizacionReimprimirCarretilla;
            }
        }
        
        public dtReimprimirCarretillaDataTable dtReimprimirCarretilla {
            get {
                return this.tabledtReimprimirCarretilla;
            }
        }
        
        public historial_productoDataTable historial_producto {
            get {
                return this.tablehistorial_producto;
            }
        }
        
        public playTecnicosDataTable playTecnicos {
            get {
                return this.tableplayTecnicos;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsEntregaTaller cln = ((dsEntregaTaller)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tablecarretilla = ((carretillaDataTable)(base.Tables["carretilla"]));
            if ((this.tablecarretilla != null)) {
                this.tablecarretilla.InitVars();
            }
            this.tablecono_producto = ((cono_productoDataTable)(base.Tables["cono_producto"]));
            if ((this.tablecono_producto != null)) {
                this.tablecono_producto.InitVars();
            }
            this.tabledtImpresionVouchers = ((dtImpresionVouchersDataTable)(base.Tables["dtImpresionVouchers"]));
            if ((this.tabledtImpresionVouchers != null)) {
                this.tabledtImpresionVouchers.InitVars();
            }
            this.tabledtNivelAutorizacionReimprimirCarretilla = ((dtNivelAutorizacionReimprimirCarretillaDataTable)(base.Tables["dtNivelAutorizacionReimprimirCarretilla"]));
            if ((this.tabledtNivelAutorizacionReimprimirCarretilla != null)) {
                this.tabledtNivelAutorizacionReimprimirCarretilla.InitVars();
            }
            this.tabledtReimprimirCarretilla = ((dtReimprimirCarretillaDataTable)(base.Tables["dtReimprimirCarretilla"]));
            if ((this.tabledtReimprimirCarretilla != null)) {
                this.tabledtReimprimirCarretilla.InitVars();
            }
            this.tablehistorial_producto = ((historial_productoDataTable)(base.Tables["historial_producto"]));
            if ((this.tablehistorial_producto != null)) {
                this.tablehistorial_producto.InitVars();
            }
            this.tableplayTecnicos = ((playTecnicosDataTable)(base.Tables["playTecnicos"]));
            if ((this.tableplayTecnicos != null)) {
                this.tableplayTecnicos.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsEntregaTaller";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablecarretilla = new carretillaDataTable();
            base.Tables.Add(this.tablecarretilla);
            this.tablecono_producto = new cono_productoDataTable();
            base.Tables.Add(this.tablecono_producto);
            this.tabledtImpresionVouchers = new dtImpresionVouchersDataTable();
            base.Tables.Add(this.tabledtImpresionVouchers);
            this.tabledtNivelAutorizacionReimprimirCarretilla = new dtNivelAutorizacionReimprimirCarretillaDataTable();
            base.Tables.Add(this.tabledtNivelAutorizacionReimprimirCarretilla);
            this.tabledtReimprimirCarretilla = new dtReimprimirCarretillaDataTable();
            base.Tables.Add(this.tabledtReimprimirCarretilla);
            this.tablehistorial_producto = new historial_productoDataTable();
            base.Tables.Add(this.tablehistorial_producto);
            this.tableplayTecnicos = new playTecnicosDataTable();
            base.Tables.Add(this.tableplayTecnicos);
        }
        
        public partial class carretillaDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<carretillaRow> {
            
            private global::System.Data.DataColumn columnid_carretilla_detalle;
            
            private global::System.Data.DataColumn columncampo_unico;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncono;
            
            private global::System.Data.DataColumn columnid_ordentrabajo;
            
            private global::System.Data.DataColumn columnid_presupuesto;
            
            private global::System.Data.DataColumn columncantidad_solicitida;
            
            private global::System.Data.DataColumn columncantidad_enviar;
            
            private global::System.Data.DataColumn columncantidad_diferencia;
            
            private global::System.Data.DataColumn columnfotos;
            
            private global::System.Data.DataColumn columnorden;
            
            private global::System.Data.DataColumn columncantidad_devuelta_entregas;
            
            public carretillaDataTable() {
                this.TableName = "carretilla";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn id_carretilla_detalleColumn {
                get {
                    return this.columnid_carretilla_detalle;
                }
            }
            
            public global::System.Data.DataColumn campo_unicoColumn {
                get {
                    return this.columncampo_unico;
                }
            }
            
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            public global::System.Data.DataColumn conoColumn {
                get {
                    return this.columncono;
                }
            }
            
            public global::System.Data.DataColumn id_ordentrabajoColumn {
                get {
                    return this.columnid_ordentrabajo;
                }
            }
            
            public global::System.Data.DataColumn id_presupuestoColumn {
                get {
                    return this.columnid_presupuesto;
                }
            }
            
            public global::System.Data.DataColumn cantidad_solicitidaColumn {
                get {
                    return this.columncantidad_solicitida;
                }
            }
            
            public global::System.Data.DataColumn cantidad_enviarColumn {
                get {
                    return this.columncantidad_enviar;
                }
            }
            
            public global::System.Data.DataColumn cantidad_diferenciaColumn {
                get {
                    return this.columncantidad_diferencia;
                }
            }
            
            public global::System.Data.DataColumn fotosColumn {
                get {
                    return this.columnfotos;
                }
            }
            
            public global::System.Data.DataColumn ordenColumn {
                get {
                    return this.columnorden;
                }
            }
            
            public global::System.Data.DataColumn cantidad_devuelta_entregasColumn {
                get {
                    return this.columncantidad_devuelta_entregas;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public carretillaRow this[int index] {
                get {
                    return ((carretillaRow)(this.Rows[index]));
                }
            }
            
            public void AddcarretillaRow(carretillaRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<carretillaRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((carretillaRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                carretillaDataTable cln = ((carretillaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new carretillaDataTable();
            }
            
            internal void InitVars() {
                this.columnid_carretilla_detalle = base.Columns["id_carretilla_detalle"];
                this.columncampo_unico = base.Columns["campo_unico"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncono = base.Columns["cono"];
                this.columnid_ordentrabajo = base.Columns["id_ordentrabajo"];
                this.columnid_presupuesto = base.Columns["id_presupuesto"];
                this.columncantidad_solicitida = base.Columns["cantidad_solicitida"];
                this.columncantidad_enviar = base.Columns["cantidad_enviar"];
                this.columncantidad_diferencia = base.Columns["cantidad_diferencia"];
                this.columnfotos = base.Columns["fotos"];
                this.columnorden = base.Columns["orden"];
                this.columncantidad_devuelta_entregas = base.Columns["cantidad_devuelta_entregas"];
            }
            
            private void InitClass() {
                this.columnid_carretilla_detalle = new global::System.Data.DataColumn("id_carretilla_detalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_carretilla_detalle);
                this.columncampo_unico = new global::System.Data.DataColumn("campo_unico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncampo_unico);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columncono = new global::System.Data.DataColumn("cono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncono);
                this.columnid_ordentrabajo = new global::System.Data.DataColumn("id_ordentrabajo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ordentrabajo);
                this.columnid_presupuesto = new global::System.Data.DataColumn("id_presupuesto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_presupuesto);
                this.columncantidad_solicitida = new global::System.Data.DataColumn("cantidad_solicitida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_solicitida);
                this.columncantidad_enviar = new global::System.Data.DataColumn("cantidad_enviar", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_enviar);
                this.columncantidad_diferencia = new global::System.Data.DataColumn("cantidad_diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_diferencia);
                this.columnfotos = new global::System.Data.DataColumn("fotos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfotos);
                this.columnorden = new global::System.Data.DataColumn("orden", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorden);
                this.columncantidad_devuelta_entregas = new global::System.Data.DataColumn("cantidad_devuelta_entregas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_devuelta_entregas);
            }
            
            public carretillaRow NewcarretillaRow() {
                return ((carretillaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new carretillaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(carretillaRow);
            }
        }
        
        public partial class cono_productoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<cono_productoRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad_solicitado;
            
            private global::System.Data.DataColumn columncantidad_entregada;
            
            private global::System.Data.DataColumn columndiferencia;
            
            private global::System.Data.DataColumn columnid_ordentrabajodetalle;
            
            private global::System.Data.DataColumn columnid_presupuesto_detalle;
            
            private global::System.Data.DataColumn columnfotos;
            
            private global::System.Data.DataColumn columnid_mecanico;
            
            public cono_productoDataTable() {
                this.TableName = "cono_producto";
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
            
            public global::System.Data.DataColumn cantidad_solicitadoColumn {
                get {
                    return this.columncantidad_solicitado;
                }
            }
            
            public global::System.Data.DataColumn cantidad_entregadaColumn {
                get {
                    return this.columncantidad_entregada;
                }
            }
            
            public global::System.Data.DataColumn diferenciaColumn {
                get {
                    return this.columndiferencia;
                }
            }
            
            public global::System.Data.DataColumn id_ordentrabajodetalleColumn {
                get {
                    return this.columnid_ordentrabajodetalle;
                }
            }
            
            public global::System.Data.DataColumn id_presupuesto_detalleColumn {
                get {
                    return this.columnid_presupuesto_detalle;
                }
            }
            
            public global::System.Data.DataColumn fotosColumn {
                get {
                    return this.columnfotos;
                }
            }
            
            public global::System.Data.DataColumn id_mecanicoColumn {
                get {
                    return this.columnid_mecanico;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public cono_productoRow this[int index] {
                get {
                    return ((cono_productoRow)(this.Rows[index]));
                }
            }
            
            public void Addcono_productoRow(cono_productoRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<cono_productoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((cono_productoRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                cono_productoDataTable cln = ((cono_productoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new cono_productoDataTable();
            }
            
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad_solicitado = base.Columns["cantidad_solicitado"];
                this.columncantidad_entregada = base.Columns["cantidad_entregada"];
                this.columndiferencia = base.Columns["diferencia"];
                this.columnid_ordentrabajodetalle = base.Columns["id_ordentrabajodetalle"];
                this.columnid_presupuesto_detalle = base.Columns["id_presupuesto_detalle"];
                this.columnfotos = base.Columns["fotos"];
                this.columnid_mecanico = base.Columns["id_mecanico"];
            }
            
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad_solicitado = new global::System.Data.DataColumn("cantidad_solicitado", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_solicitado);
                this.columncantidad_entregada = new global::System.Data.DataColumn("cantidad_entregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_entregada);
                this.columndiferencia = new global::System.Data.DataColumn("diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiferencia);
                this.columnid_ordentrabajodetalle = new global::System.Data.DataColumn("id_ordentrabajodetalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ordentrabajodetalle);
                this.columnid_presupuesto_detalle = new global::System.Data.DataColumn("id_presupuesto_detalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_presupuesto_detalle);
                this.columnfotos = new global::System.Data.DataColumn("fotos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfotos);
                this.columnid_mecanico = new global::System.Data.DataColumn("id_mecanico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_mecanico);
            }
            
            public cono_productoRow Newcono_productoRow() {
                return ((cono_productoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new cono_productoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(cono_productoRow);
            }
        }
        
        public partial class dtImpresionVouchersDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtImpresionVouchersRow> {
            
            private global::System.Data.DataColumn columnid_registro;
            
            private global::System.Data.DataColumn columndocumento;
            
            private global::System.Data.DataColumn columnvendedor;
            
            private global::System.Data.DataColumn columntipo_solicitud;
            
            private global::System.Data.DataColumn columnfecha;
            
            private global::System.Data.DataColumn columnimg_imprimir;
            
            public dtImpresionVouchersDataTable() {
                this.TableName = "dtImpresionVouchers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn id_registroColumn {
                get {
                    return this.columnid_registro;
                }
            }
            
            public global::System.Data.DataColumn documentoColumn {
                get {
                    return this.columndocumento;
                }
            }
            
            public global::System.Data.DataColumn vendedorColumn {
                get {
                    return this.columnvendedor;
                }
            }
            
            public global::System.Data.DataColumn tipo_solicitudColumn {
                get {
                    return this.columntipo_solicitud;
                }
            }
            
            public global::System.Data.DataColumn fechaColumn {
                get {
                    return this.columnfecha;
                }
            }
            
            public global::System.Data.DataColumn img_imprimirColumn {
                get {
                    return this.columnimg_imprimir;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public dtImpresionVouchersRow this[int index] {
                get {
                    return ((dtImpresionVouchersRow)(this.Rows[index]));
                }
            }
            
            public void AdddtImpresionVouchersRow(dtImpresionVouchersRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<dtImpresionVouchersRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtImpresionVouchersRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                dtImpresionVouchersDataTable cln = ((dtImpresionVouchersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtImpresionVouchersDataTable();
            }
            
            internal void InitVars() {
                this.columnid_registro = base.Columns["id_registro"];
                this.columndocumento = base.Columns["documento"];
                this.columnvendedor = base.Columns["vendedor"];
                this.columntipo_solicitud = base.Columns["tipo_solicitud"];
                this.columnfecha = base.Columns["fecha"];
                this.columnimg_imprimir = base.Columns["img_imprimir"];
            }
            
            private void InitClass() {
                this.columnid_registro = new global::System.Data.DataColumn("id_registro", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_registro);
                this.columndocumento = new global::System.Data.DataColumn("documento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndocumento);
                this.columnvendedor = new global::System.Data.DataColumn("vendedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvendedor);
                this.columntipo_solicitud = new global::System.Data.DataColumn("tipo_solicitud", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_solicitud);
                this.columnfecha = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha);
                this.columnimg_imprimir = new global::System.Data.DataColumn("img_imprimir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimg_imprimir);
            }
            
            public dtImpresionVouchersRow NewdtImpresionVouchersRow() {
                return ((dtImpresionVouchersRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtImpresionVouchersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(dtImpresionVouchersRow);
            }
        }
        
        public partial class dtNivelAutorizacionReimprimirCarretillaDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigo;
            
            private global::System.Data.DataColumn columnnombre;
            
            public dtNivelAutorizacionReimprimirCarretillaDataTable() {
                this.TableName = "dtNivelAutorizacionReimprimirCarretilla";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoColumn {
                get {
                    return this.columncodigo;
                }
            }
            
            public global::System.Data.DataColumn nombreColumn {
                get {
                    return this.columnnombre;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                dtNivelAutorizacionReimprimirCarretillaDataTable cln = ((dtNivelAutorizacionReimprimirCarretillaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtNivelAutorizacionReimprimirCarretillaDataTable();
            }
            
            internal void InitVars() {
                this.columncodigo = base.Columns["codigo"];
                this.columnnombre = base.Columns["nombre"];
            }
            
            private void InitClass() {
                this.columncodigo = new global::System.Data.DataColumn("codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo);
                this.columnnombre = new global::System.Data.DataColumn("nombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre);
            }
        }
        
        public partial class dtReimprimirCarretillaDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncarretillaid;
            
            private global::System.Data.DataColumn columnid_carretilla;
            
            private global::System.Data.DataColumn columnfecha_hora_creacion;
            
            private global::System.Data.DataColumn columncodigoempleado_responsable;
            
            private global::System.Data.DataColumn columnnombre_responsable;
            
            private global::System.Data.DataColumn columnestado;
            
            private global::System.Data.DataColumn columncantidad_productos;
            
            public dtReimprimirCarretillaDataTable() {
                this.TableName = "dtReimprimirCarretilla";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn carretillaidColumn {
                get {
                    return this.columncarretillaid;
                }
            }
            
            public global::System.Data.DataColumn id_carretillaColumn {
                get {
                    return this.columnid_carretilla;
                }
            }
            
            public global::System.Data.DataColumn fecha_hora_creacionColumn {
                get {
                    return this.columnfecha_hora_creacion;
                }
            }
            
            public global::System.Data.DataColumn codigoempleado_responsableColumn {
                get {
                    return this.columncodigoempleado_responsable;
                }
            }
            
            public global::System.Data.DataColumn nombre_responsableColumn {
                get {
                    return this.columnnombre_responsable;
                }
            }
            
            public global::System.Data.DataColumn estadoColumn {
                get {
                    return this.columnestado;
                }
            }
            
            public global::System.Data.DataColumn cantidad_productosColumn {
                get {
                    return this.columncantidad_productos;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                dtReimprimirCarretillaDataTable cln = ((dtReimprimirCarretillaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtReimprimirCarretillaDataTable();
            }
            
            internal void InitVars() {
                this.columncarretillaid = base.Columns["carretillaid"];
                this.columnid_carretilla = base.Columns["id_carretilla"];
                this.columnfecha_hora_creacion = base.Columns["fecha_hora_creacion"];
                this.columncodigoempleado_responsable = base.Columns["codigoempleado_responsable"];
                this.columnnombre_responsable = base.Columns["nombre_responsable"];
                this.columnestado = base.Columns["estado"];
                this.columncantidad_productos = base.Columns["cantidad_productos"];
            }
            
            private void InitClass() {
                this.columncarretillaid = new global::System.Data.DataColumn("carretillaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncarretillaid);
                this.columnid_carretilla = new global::System.Data.DataColumn("id_carretilla", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_carretilla);
                this.columnfecha_hora_creacion = new global::System.Data.DataColumn("fecha_hora_creacion", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha_hora_creacion);
                this.columncodigoempleado_responsable = new global::System.Data.DataColumn("codigoempleado_responsable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoempleado_responsable);
                this.columnnombre_responsable = new global::System.Data.DataColumn("nombre_responsable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre_responsable);
                this.columnestado = new global::System.Data.DataColumn("estado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestado);
                this.columncantidad_productos = new global::System.Data.DataColumn("cantidad_productos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_productos);
            }
        }
        
        public partial class historial_productoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid_entrega;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columntipo;
            
            private global::System.Data.DataColumn columnfecha_hora;
            
            private global::System.Data.DataColumn columnnombre_mecanico;
            
            private global::System.Data.DataColumn columnnombre_empleado;
            
            public historial_productoDataTable() {
                this.TableName = "historial_producto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn id_entregaColumn {
                get {
                    return this.columnid_entrega;
                }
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
            
            public global::System.Data.DataColumn tipoColumn {
                get {
                    return this.columntipo;
                }
            }
            
            public global::System.Data.DataColumn fecha_horaColumn {
                get {
                    return this.columnfecha_hora;
                }
            }
            
            public global::System.Data.DataColumn nombre_mecanicoColumn {
                get {
                    return this.columnnombre_mecanico;
                }
            }
            
            public global::System.Data.DataColumn nombre_empleadoColumn {
                get {
                    return this.columnnombre_empleado;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                historial_productoDataTable cln = ((historial_productoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new historial_productoDataTable();
            }
            
            internal void InitVars() {
                this.columnid_entrega = base.Columns["id_entrega"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad = base.Columns["cantidad"];
                this.columntipo = base.Columns["tipo"];
                this.columnfecha_hora = base.Columns["fecha_hora"];
                this.columnnombre_mecanico = base.Columns["nombre_mecanico"];
                this.columnnombre_empleado = base.Columns["nombre_empleado"];
            }
            
            private void InitClass() {
                this.columnid_entrega = new global::System.Data.DataColumn("id_entrega", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_entrega);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columntipo = new global::System.Data.DataColumn("tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo);
                this.columnfecha_hora = new global::System.Data.DataColumn("fecha_hora", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha_hora);
                this.columnnombre_mecanico = new global::System.Data.DataColumn("nombre_mecanico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre_mecanico);
                this.columnnombre_empleado = new global::System.Data.DataColumn("nombre_empleado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre_empleado);
            }
        }
        
        public partial class playTecnicosDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<playTecnicosRow> {
            
            private global::System.Data.DataColumn columncono;
            
            private global::System.Data.DataColumn columnnombre_mecanico;
            
            private global::System.Data.DataColumn columncantidad_productos;
            
            private global::System.Data.DataColumn columntecnicos_esta_almorzando;
            
            private global::System.Data.DataColumn columntecnicos_esta_prueba;
            
            public playTecnicosDataTable() {
                this.TableName = "playTecnicos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn conoColumn {
                get {
                    return this.columncono;
                }
            }
            
            public global::System.Data.DataColumn nombre_mecanicoColumn {
                get {
                    return this.columnnombre_mecanico;
                }
            }
            
            public global::System.Data.DataColumn cantidad_productosColumn {
                get {
                    return this.columncantidad_productos;
                }
            }
            
            public global::System.Data.DataColumn tecnicos_esta_almorzandoColumn {
                get {
                    return this.columntecnicos_esta_almorzando;
                }
            }
            
            public global::System.Data.DataColumn tecnicos_esta_pruebaColumn {
                get {
                    return this.columntecnicos_esta_prueba;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public playTecnicosRow this[int index] {
                get {
                    return ((playTecnicosRow)(this.Rows[index]));
                }
            }
            
            public void AddplayTecnicosRow(playTecnicosRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<playTecnicosRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((playTecnicosRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                playTecnicosDataTable cln = ((playTecnicosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new playTecnicosDataTable();
            }
            
            internal void InitVars() {
                this.columncono = base.Columns["cono"];
                this.columnnombre_mecanico = base.Columns["nombre_mecanico"];
                this.columncantidad_productos = base.Columns["cantidad_productos"];
                this.columntecnicos_esta_almorzando = base.Columns["tecnicos_esta_almorzando"];
                this.columntecnicos_esta_prueba = base.Columns["tecnicos_esta_prueba"];
            }
            
            private void InitClass() {
                this.columncono = new global::System.Data.DataColumn("cono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncono);
                this.columnnombre_mecanico = new global::System.Data.DataColumn("nombre_mecanico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre_mecanico);
                this.columncantidad_productos = new global::System.Data.DataColumn("cantidad_productos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_productos);
                this.columntecnicos_esta_almorzando = new global::System.Data.DataColumn("tecnicos_esta_almorzando", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntecnicos_esta_almorzando);
                this.columntecnicos_esta_prueba = new global::System.Data.DataColumn("tecnicos_esta_prueba", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntecnicos_esta_prueba);
            }
            
            public playTecnicosRow NewplayTecnicosRow() {
                return ((playTecnicosRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new playTecnicosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(playTecnicosRow);
            }
        }
        
        public class carretillaRow : global::System.Data.DataRow {
            
            private carretillaDataTable tablecarretilla;
            
            internal carretillaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecarretilla = ((carretillaDataTable)(this.Table));
            }
            
            public string campo_unico {
                get {
                    try {
                        return ((string)(this[this.tablecarretilla.campo_unicoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'campo_unico\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.campo_unicoColumn] = value;
                }
            }
            
            public int cantidad_devuelta_entregas {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.cantidad_devuelta_entregasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_devuelta_entregas\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.cantidad_devuelta_entregasColumn] = value;
                }
            }
            
            public int cantidad_diferencia {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.cantidad_diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_diferencia\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.cantidad_diferenciaColumn] = value;
                }
            }
            
            public int cantidad_enviar {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.cantidad_enviarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_enviar\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.cantidad_enviarColumn] = value;
                }
            }
            
            public int cantidad_solicitida {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.cantidad_solicitidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_solicitida\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.cantidad_solicitidaColumn] = value;
                }
            }
            
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tablecarretilla.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.codigoproductoColumn] = value;
                }
            }
            
            public string cono {
                get {
                    try {
                        return ((string)(this[this.tablecarretilla.conoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cono\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.conoColumn] = value;
                }
            }
            
            public bool fotos {
                get {
                    try {
                        return ((bool)(this[this.tablecarretilla.fotosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fotos\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.fotosColumn] = value;
                }
            }
            
            public int id_carretilla_detalle {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.id_carretilla_detalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_carretilla_detalle\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.id_carretilla_detalleColumn] = value;
                }
            }
            
            public int id_ordentrabajo {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.id_ordentrabajoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_ordentrabajo\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.id_ordentrabajoColumn] = value;
                }
            }
            
            public int id_presupuesto {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.id_presupuestoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_presupuesto\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.id_presupuestoColumn] = value;
                }
            }
            
            public string orden {
                get {
                    try {
                        return ((string)(this[this.tablecarretilla.ordenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'orden\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.ordenColumn] = value;
                }
            }
        }
        
        public class cono_productoRow : global::System.Data.DataRow {
            
            private cono_productoDataTable tablecono_producto;
            
            internal cono_productoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecono_producto = ((cono_productoDataTable)(this.Table));
            }
            
            public int cantidad_entregada {
                get {
                    try {
                        return ((int)(this[this.tablecono_producto.cantidad_entregadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_entregada\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.cantidad_entregadaColumn] = value;
                }
            }
            
            public int cantidad_solicitado {
                get {
                    try {
                        return ((int)(this[this.tablecono_producto.cantidad_solicitadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_solicitado\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.cantidad_solicitadoColumn] = value;
                }
            }
            
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tablecono_producto.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.codigoproductoColumn] = value;
                }
            }
            
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tablecono_producto.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.descripcionColumn] = value;
                }
            }
            
            public bool fotos {
                get {
                    try {
                        return ((bool)(this[this.tablecono_producto.fotosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fotos\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.fotosColumn] = value;
                }
            }
            
            public int id_mecanico {
                get {
                    try {
                        return ((int)(this[this.tablecono_producto.id_mecanicoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_mecanico\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.id_mecanicoColumn] = value;
                }
            }
            
            public int id_ordentrabajodetalle {
                get {
                    try {
                        return ((int)(this[this.tablecono_producto.id_ordentrabajodetalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_ordentrabajodetalle\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.id_ordentrabajodetalleColumn] = value;
                }
            }
            
            public int id_presupuesto_detalle {
                get {
                    try {
                        return ((int)(this[this.tablecono_producto.id_presupuesto_detalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_presupuesto_detalle\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.id_presupuesto_detalleColumn] = value;
                }
            }
        }
        
        public class dtImpresionVouchersRow : global::System.Data.DataRow {
            
            private dtImpresionVouchersDataTable tabledtImpresionVouchers;
            
            internal dtImpresionVouchersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtImpresionVouchers = ((dtImpresionVouchersDataTable)(this.Table));
            }
            
            public string documento {
                get {
                    try {
                        return ((string)(this[this.tabledtImpresionVouchers.documentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'documento\' de la tabla \'dtImpresionVouchers\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImpresionVouchers.documentoColumn] = value;
                }
            }
            
            public int id_registro {
                get {
                    try {
                        return ((int)(this[this.tabledtImpresionVouchers.id_registroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_registro\' de la tabla \'dtImpresionVouchers\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImpresionVouchers.id_registroColumn] = value;
                }
            }
            
            public string tipo_solicitud {
                get {
                    try {
                        return ((string)(this[this.tabledtImpresionVouchers.tipo_solicitudColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipo_solicitud\' de la tabla \'dtImpresionVouchers\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImpresionVouchers.tipo_solicitudColumn] = value;
                }
            }
        }
        
        public class playTecnicosRow : global::System.Data.DataRow {
            
            private playTecnicosDataTable tableplayTecnicos;
            
            internal playTecnicosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableplayTecnicos = ((playTecnicosDataTable)(this.Table));
            }
            
            public string cono {
                get {
                    try {
                        return ((string)(this[this.tableplayTecnicos.conoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cono\' de la tabla \'playTecnicos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableplayTecnicos.conoColumn] = value;
                }
            }
        }
    }
}
