// Typed DataSet dsConsultaProductoCAAP (designer class missing from src): products of the advanced product query, pending requisitions of a product, and the origin/destination/product tree of requested transfers (cListadoProductosSolicitados). Also stands for Galnelin.Bodega.AdminProductos.Componentes.dsConsultaProductoCAAP.
namespace Galnelin.Bodega.AdminProductos {
    
    
    public partial class dsConsultaProductoCAAP : global::System.Data.DataSet {
        
        private productosDataTable tableproductos;
        
        private tablaRequisicionesDataTable tabletablaRequisiciones;
        
        private dtRequisicionTemporalDataTable tabledtRequisicionTemporal;
        
        private tablaOrigenDataTable tabletablaOrigen;
        
        private tablaDestinoDataTable tabletablaDestino;
        
        private tablaOrigenDestinoDetalleProductosDataTable tabletablaOrigenDestinoDetalleProductos;
        
        public dsConsultaProductoCAAP() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public productosDataTable productos {
            get {
                return this.tableproductos;
            }
        }
        
        public tablaRequisicionesDataTable tablaRequisiciones {
            get {
                return this.tabletablaRequisiciones;
            }
        }
        
        public dtRequisicionTemporalDataTable dtRequisicionTemporal {
            get {
                return this.tabledtRequisicionTemporal;
            }
        }
        
        public tablaOrigenDataTable tablaOrigen {
            get {
                return this.tabletablaOrigen;
            }
        }
        
        public tablaDestinoDataTable tablaDestino {
            get {
                return this.tabletablaDestino;
            }
        }
        
        public tablaOrigenDestinoDetalleProductosDataTable tablaOrigenDestinoDetalleProductos {
            get {
                return this.tabletablaOrigenDestinoDetalleProductos;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsConsultaProductoCAAP cln = ((dsConsultaProductoCAAP)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableproductos = ((productosDataTable)(base.Tables["productos"]));
            if ((this.tableproductos != null)) {
                this.tableproductos.InitVars();
            }
            this.tabletablaRequisiciones = ((tablaRequisicionesDataTable)(base.Tables["tablaRequisiciones"]));
            if ((this.tabletablaRequisiciones != null)) {
                this.tabletablaRequisiciones.InitVars();
            }
            this.tabledtRequisicionTemporal = ((dtRequisicionTemporalDataTable)(base.Tables["dtRequisicionTemporal"]));
            if ((this.tabledtRequisicionTemporal != null)) {
                this.tabledtRequisicionTemporal.InitVars();
            }
            this.tabletablaOrigen = ((tablaOrigenDataTable)(base.Tables["tablaOrigen"]));
            if ((this.tabletablaOrigen != null)) {
                this.tabletablaOrigen.InitVars();
            }
            this.tabletablaDestino = ((tablaDestinoDataTable)(base.Tables["tablaDestino"]));
            if ((this.tabletablaDestino != null)) {
                this.tabletablaDestino.InitVars();
            }
            this.tabletablaOrigenDestinoDetalleProductos = ((tablaOrigenDestinoDetalleProductosDataTable)(base.Tables["tablaOrigenDestinoDetalleProductos"]));
            if ((this.tabletablaOrigenDestinoDetalleProductos != null)) {
                this.tabletablaOrigenDestinoDetalleProductos.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsConsultaProductoCAAP";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableproductos = new productosDataTable();
            base.Tables.Add(this.tableproductos);
            this.tabletablaRequisiciones = new tablaRequisicionesDataTable();
            base.Tables.Add(this.tabletablaRequisiciones);
            this.tabledtRequisicionTemporal = new dtRequisicionTemporalDataTable();
            base.Tables.Add(this.tabledtRequisicionTemporal);
            this.tabletablaOrigen = new tablaOrigenDataTable();
            base.Tables.Add(this.tabletablaOrigen);
            this.tabletablaDestino = new tablaDestinoDataTable();
            base.Tables.Add(this.tabletablaDestino);
            this.tabletablaOrigenDestinoDetalleProductos = new tablaOrigenDestinoDetalleProductosDataTable();
            base.Tables.Add(this.tabletablaOrigenDestinoDetalleProductos);
            this.Relations.Add(new global::System.Data.DataRelation("FK_tablaPadre_tablaHijo", new global::System.Data.DataColumn[] {
                        this.tabletablaOrigen.sucursalorigenColumn}, new global::System.Data.DataColumn[] {
                        this.tabletablaDestino.sucursalorigenColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("FK_tablaHijo_tablaProductosPadreHijo", new global::System.Data.DataColumn[] {
                        this.tabletablaDestino.sucursalorigenColumn, this.tabletablaDestino.sucursaldestinoColumn}, new global::System.Data.DataColumn[] {
                        this.tabletablaOrigenDestinoDetalleProductos.sucursalorigenColumn, this.tabletablaOrigenDestinoDetalleProductos.sucursaldestinoColumn}, false));
        }
        
        public partial class productosDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnestado_inhabilitacion;
            
            private global::System.Data.DataColumn columnaportacion_procesada;
            
            public productosDataTable() {
                this.TableName = "productos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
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
            
            public global::System.Data.DataColumn estado_inhabilitacionColumn {
                get {
                    return this.columnestado_inhabilitacion;
                }
            }
            
            public global::System.Data.DataColumn aportacion_procesadaColumn {
                get {
                    return this.columnaportacion_procesada;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                productosDataTable cln = ((productosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new productosDataTable();
            }
            
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columnoem = base.Columns["oem"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnestado_inhabilitacion = base.Columns["estado_inhabilitacion"];
                this.columnaportacion_procesada = base.Columns["aportacion_procesada"];
            }
            
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnestado_inhabilitacion = new global::System.Data.DataColumn("estado_inhabilitacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestado_inhabilitacion);
                this.columnaportacion_procesada = new global::System.Data.DataColumn("aportacion_procesada", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaportacion_procesada);
            }
        }
        
        public partial class tablaRequisicionesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnnumpedido;
            
            private global::System.Data.DataColumn columnnumerorequisicion;
            
            private global::System.Data.DataColumn columnpendiente;
            
            private global::System.Data.DataColumn columnorigen;
            
            private global::System.Data.DataColumn columndestino;
            
            private global::System.Data.DataColumn columnfechasolicitada;
            
            public tablaRequisicionesDataTable() {
                this.TableName = "tablaRequisiciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numpedidoColumn {
                get {
                    return this.columnnumpedido;
                }
            }
            
            public global::System.Data.DataColumn numerorequisicionColumn {
                get {
                    return this.columnnumerorequisicion;
                }
            }
            
            public global::System.Data.DataColumn pendienteColumn {
                get {
                    return this.columnpendiente;
                }
            }
            
            public global::System.Data.DataColumn origenColumn {
                get {
                    return this.columnorigen;
                }
            }
            
            public global::System.Data.DataColumn destinoColumn {
                get {
                    return this.columndestino;
                }
            }
            
            public global::System.Data.DataColumn fechasolicitadaColumn {
                get {
                    return this.columnfechasolicitada;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                tablaRequisicionesDataTable cln = ((tablaRequisicionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tablaRequisicionesDataTable();
            }
            
            internal void InitVars() {
                this.columnnumpedido = base.Columns["numpedido"];
                this.columnnumerorequisicion = base.Columns["numerorequisicion"];
                this.columnpendiente = base.Columns["pendiente"];
                this.columnorigen = base.Columns["origen"];
                this.columndestino = base.Columns["destino"];
                this.columnfechasolicitada = base.Columns["fechasolicitada"];
            }
            
            private void InitClass() {
                this.columnnumpedido = new global::System.Data.DataColumn("numpedido", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumpedido);
                this.columnnumerorequisicion = new global::System.Data.DataColumn("numerorequisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerorequisicion);
                this.columnpendiente = new global::System.Data.DataColumn("pendiente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpendiente);
                this.columnorigen = new global::System.Data.DataColumn("origen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorigen);
                this.columndestino = new global::System.Data.DataColumn("destino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndestino);
                this.columnfechasolicitada = new global::System.Data.DataColumn("fechasolicitada", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechasolicitada);
            }
        }
        
        public partial class dtRequisicionTemporalDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnsucursaldestino;
            
            private global::System.Data.DataColumn columnsucursalorigen;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columnpiso;
            
            public dtRequisicionTemporalDataTable() {
                this.TableName = "dtRequisicionTemporal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn sucursaldestinoColumn {
                get {
                    return this.columnsucursaldestino;
                }
            }
            
            public global::System.Data.DataColumn sucursalorigenColumn {
                get {
                    return this.columnsucursalorigen;
                }
            }
            
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            public global::System.Data.DataColumn pisoColumn {
                get {
                    return this.columnpiso;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                dtRequisicionTemporalDataTable cln = ((dtRequisicionTemporalDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtRequisicionTemporalDataTable();
            }
            
            internal void InitVars() {
                this.columnsucursaldestino = base.Columns["sucursaldestino"];
                this.columnsucursalorigen = base.Columns["sucursalorigen"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columnpiso = base.Columns["piso"];
            }
            
            private void InitClass() {
                this.columnsucursaldestino = new global::System.Data.DataColumn("sucursaldestino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursaldestino);
                this.columnsucursalorigen = new global::System.Data.DataColumn("sucursalorigen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursalorigen);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columnpiso = new global::System.Data.DataColumn("piso", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpiso);
            }
        }
        
        public partial class tablaOrigenDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<tablaOrigenRow> {
            
            private global::System.Data.DataColumn columnsucursalorigen;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public tablaOrigenDataTable() {
                this.TableName = "tablaOrigen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn sucursalorigenColumn {
                get {
                    return this.columnsucursalorigen;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public tablaOrigenRow this[int index] {
                get {
                    return ((tablaOrigenRow)(this.Rows[index]));
                }
            }
            
            public void AddtablaOrigenRow(tablaOrigenRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<tablaOrigenRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((tablaOrigenRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                tablaOrigenDataTable cln = ((tablaOrigenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tablaOrigenDataTable();
            }
            
            internal void InitVars() {
                this.columnsucursalorigen = base.Columns["sucursalorigen"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columnsucursalorigen = new global::System.Data.DataColumn("sucursalorigen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursalorigen);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
            
            public tablaOrigenRow NewtablaOrigenRow() {
                return ((tablaOrigenRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tablaOrigenRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tablaOrigenRow);
            }
        }
        
        public partial class tablaDestinoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<tablaDestinoRow> {
            
            private global::System.Data.DataColumn columnsucursalorigen;
            
            private global::System.Data.DataColumn columnsucursaldestino;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public tablaDestinoDataTable() {
                this.TableName = "tablaDestino";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn sucursalorigenColumn {
                get {
                    return this.columnsucursalorigen;
                }
            }
            
            public global::System.Data.DataColumn sucursaldestinoColumn {
                get {
                    return this.columnsucursaldestino;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public tablaDestinoRow this[int index] {
                get {
                    return ((tablaDestinoRow)(this.Rows[index]));
                }
            }
            
            public void AddtablaDestinoRow(tablaDestinoRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<tablaDestinoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((tablaDestinoRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                tablaDestinoDataTable cln = ((tablaDestinoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tablaDestinoDataTable();
            }
            
            internal void InitVars() {
                this.columnsucursalorigen = base.Columns["sucursalorigen"];
                this.columnsucursaldestino = base.Columns["sucursaldestino"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columnsucursalorigen = new global::System.Data.DataColumn("sucursalorigen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursalorigen);
                this.columnsucursaldestino = new global::System.Data.DataColumn("sucursaldestino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursaldestino);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
            
            public tablaDestinoRow NewtablaDestinoRow() {
                return ((tablaDestinoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tablaDestinoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tablaDestinoRow);
            }
        }
        
        public partial class tablaOrigenDestinoDetalleProductosDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<tablaOrigenDestinoDetalleProductosRow> {
            
            private global::System.Data.DataColumn columnsucursalorigen;
            
            private global::System.Data.DataColumn columnsucursaldestino;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnpiso;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public tablaOrigenDestinoDetalleProductosDataTable() {
                this.TableName = "tablaOrigenDestinoDetalleProductos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn sucursalorigenColumn {
                get {
                    return this.columnsucursalorigen;
                }
            }
            
            public global::System.Data.DataColumn sucursaldestinoColumn {
                get {
                    return this.columnsucursaldestino;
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
            
            public global::System.Data.DataColumn pisoColumn {
                get {
                    return this.columnpiso;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public tablaOrigenDestinoDetalleProductosRow this[int index] {
                get {
                    return ((tablaOrigenDestinoDetalleProductosRow)(this.Rows[index]));
                }
            }
            
            public void AddtablaOrigenDestinoDetalleProductosRow(tablaOrigenDestinoDetalleProductosRow row) {
                this.Rows.Add(row);
            }
            
            public tablaOrigenDestinoDetalleProductosRow FindBysucursalorigensucursaldestinocodigoproducto(string sucursalorigen, string sucursaldestino, string codigoproducto) {
                return ((tablaOrigenDestinoDetalleProductosRow)(this.Rows.Find(new object[] {
                            sucursalorigen, sucursaldestino, codigoproducto})));
            }
            
            public global::System.Collections.Generic.IEnumerator<tablaOrigenDestinoDetalleProductosRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((tablaOrigenDestinoDetalleProductosRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                tablaOrigenDestinoDetalleProductosDataTable cln = ((tablaOrigenDestinoDetalleProductosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tablaOrigenDestinoDetalleProductosDataTable();
            }
            
            internal void InitVars() {
                this.columnsucursalorigen = base.Columns["sucursalorigen"];
                this.columnsucursaldestino = base.Columns["sucursaldestino"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnpiso = base.Columns["piso"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columnsucursalorigen = new global::System.Data.DataColumn("sucursalorigen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursalorigen);
                this.columnsucursaldestino = new global::System.Data.DataColumn("sucursaldestino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursaldestino);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnpiso = new global::System.Data.DataColumn("piso", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpiso);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        this.columnsucursalorigen, this.columnsucursaldestino, this.columncodigoproducto};
            }
            
            public tablaOrigenDestinoDetalleProductosRow NewtablaOrigenDestinoDetalleProductosRow() {
                return ((tablaOrigenDestinoDetalleProductosRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tablaOrigenDestinoDetalleProductosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tablaOrigenDestinoDetalleProductosRow);
            }
        }
        
        public class tablaOrigenRow : global::System.Data.DataRow {
            
            private tablaOrigenDataTable tabletablaOrigen;
            
            internal tablaOrigenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletablaOrigen = ((tablaOrigenDataTable)(this.Table));
            }
        }
        
        public class tablaDestinoRow : global::System.Data.DataRow {
            
            private tablaDestinoDataTable tabletablaDestino;
            
            internal tablaDestinoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletablaDestino = ((tablaDestinoDataTable)(this.Table));
            }
            
            public string sucursalorigen {
                get {
                    try {
                        return ((string)(this[this.tabletablaDestino.sucursalorigenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursalorigen\' de la tabla \'tablaDestino\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaDestino.sucursalorigenColumn] = value;
                }
            }
            
            public string sucursaldestino {
                get {
                    try {
                        return ((string)(this[this.tabletablaDestino.sucursaldestinoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursaldestino\' de la tabla \'tablaDestino\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaDestino.sucursaldestinoColumn] = value;
                }
            }
            
            public tablaOrigenDestinoDetalleProductosRow[] GettablaOrigenDestinoDetalleProductosRows() {
                if ((this.Table.ChildRelations["FK_tablaHijo_tablaProductosPadreHijo"] == null)) {
                    return new tablaOrigenDestinoDetalleProductosRow[0];
                }
                else {
                    return ((tablaOrigenDestinoDetalleProductosRow[])(base.GetChildRows(this.Table.ChildRelations["FK_tablaHijo_tablaProductosPadreHijo"])));
                }
            }
        }
        
        public class tablaOrigenDestinoDetalleProductosRow : global::System.Data.DataRow {
            
            private tablaOrigenDestinoDetalleProductosDataTable tabletablaOrigenDestinoDetalleProductos;
            
            internal tablaOrigenDestinoDetalleProductosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletablaOrigenDestinoDetalleProductos = ((tablaOrigenDestinoDetalleProductosDataTable)(this.Table));
            }
            
            public string sucursalorigen {
                get {
                    try {
                        return ((string)(this[this.tabletablaOrigenDestinoDetalleProductos.sucursalorigenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursalorigen\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.sucursalorigenColumn] = value;
                }
            }
            
            public string sucursaldestino {
                get {
                    try {
                        return ((string)(this[this.tabletablaOrigenDestinoDetalleProductos.sucursaldestinoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursaldestino\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.sucursaldestinoColumn] = value;
                }
            }
            
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tabletablaOrigenDestinoDetalleProductos.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.codigoproductoColumn] = value;
                }
            }
            
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tabletablaOrigenDestinoDetalleProductos.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.cantidadColumn] = value;
                }
            }
            
            public int piso {
                get {
                    try {
                        return ((int)(this[this.tabletablaOrigenDestinoDetalleProductos.pisoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'piso\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.pisoColumn] = value;
                }
            }
            
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tabletablaOrigenDestinoDetalleProductos.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.descripcionColumn] = value;
                }
            }
            
            public bool IspisoNull() {
                return this.IsNull(this.tabletablaOrigenDestinoDetalleProductos.pisoColumn);
            }
            
            public void SetpisoNull() {
                this[this.tabletablaOrigenDestinoDetalleProductos.pisoColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

namespace Galnelin.Bodega.AdminProductos.dsConsultaProductoCAAPTableAdapters {
}
