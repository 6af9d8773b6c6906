// Typed DataSet dsEstadisticasRequisiciones (designer class missing from src): requisition counts per observation code (chart) and fill rates per branch (frmEstadisticasSegunRequisiciones).
namespace Galnelin.Bodega.EstadisticasRequisiciones {
    
    
    public partial class dsEstadisticasRequisiciones : global::System.Data.DataSet {
        
        private EstadisticasRequisicionesDataTableDataTable tableEstadisticasRequisicionesDataTable;
        
        private OtrasEstadisticasDataTable tableOtrasEstadisticas;
        
        public dsEstadisticasRequisiciones() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public EstadisticasRequisicionesDataTableDataTable EstadisticasRequisicionesDataTable {
            get {
                return this.tableEstadisticasRequisicionesDataTable;
            }
        }
        
        public OtrasEstadisticasDataTable OtrasEstadisticas {
            get {
                return this.tableOtrasEstadisticas;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsEstadisticasRequisiciones cln = ((dsEstadisticasRequisiciones)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableEstadisticasRequisicionesDataTable = ((EstadisticasRequisicionesDataTableDataTable)(base.Tables["EstadisticasRequisicionesDataTable"]));
            if ((this.tableEstadisticasRequisicionesDataTable != null)) {
                this.tableEstadisticasRequisicionesDataTable.InitVars();
            }
            this.tableOtrasEstadisticas = ((OtrasEstadisticasDataTable)(base.Tables["OtrasEstadisticas"]));
            if ((this.tableOtrasEstadisticas != null)) {
                this.tableOtrasEstadisticas.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsEstadisticasRequisiciones";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableEstadisticasRequisicionesDataTable = new EstadisticasRequisicionesDataTableDataTable();
            base.Tables.Add(this.tableEstadisticasRequisicionesDataTable);
            this.tableOtrasEstadisticas = new OtrasEstadisticasDataTable();
            base.Tables.Add(this.tableOtrasEstadisticas);
        }
        
        public partial class EstadisticasRequisicionesDataTableDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<EstadisticasRequisicionesDataTableRow> {
            
            private global::System.Data.DataColumn columncodigoobservacion;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad;
            
            public EstadisticasRequisicionesDataTableDataTable() {
                this.TableName = "EstadisticasRequisicionesDataTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoobservacionColumn {
                get {
                    return this.columncodigoobservacion;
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
            
            public EstadisticasRequisicionesDataTableRow this[int index] {
                get {
                    return ((EstadisticasRequisicionesDataTableRow)(this.Rows[index]));
                }
            }
            
            public void AddEstadisticasRequisicionesDataTableRow(EstadisticasRequisicionesDataTableRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<EstadisticasRequisicionesDataTableRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((EstadisticasRequisicionesDataTableRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                EstadisticasRequisicionesDataTableDataTable cln = ((EstadisticasRequisicionesDataTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new EstadisticasRequisicionesDataTableDataTable();
            }
            
            internal void InitVars() {
                this.columncodigoobservacion = base.Columns["codigoobservacion"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad = base.Columns["cantidad"];
            }
            
            private void InitClass() {
                this.columncodigoobservacion = new global::System.Data.DataColumn("codigoobservacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoobservacion);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
            }
            
            public EstadisticasRequisicionesDataTableRow NewEstadisticasRequisicionesDataTableRow() {
                return ((EstadisticasRequisicionesDataTableRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstadisticasRequisicionesDataTableRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstadisticasRequisicionesDataTableRow);
            }
        }
        
        public partial class OtrasEstadisticasDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnsucursal;
            
            private global::System.Data.DataColumn columncantidad_unidades_pedidas;
            
            private global::System.Data.DataColumn columncantidad_unidades_enviadas;
            
            private global::System.Data.DataColumn columnfillrateunidades;
            
            private global::System.Data.DataColumn columncantidadlineas_pedidas;
            
            private global::System.Data.DataColumn columncantidadlineas_completadas;
            
            private global::System.Data.DataColumn columnfillratelineas;
            
            private global::System.Data.DataColumn columncantidadrequisiciones_pedidas;
            
            private global::System.Data.DataColumn columncantidadrequisiciones_completadas;
            
            private global::System.Data.DataColumn columnfillraterequisiciones;
            
            public OtrasEstadisticasDataTable() {
                this.TableName = "OtrasEstadisticas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn sucursalColumn {
                get {
                    return this.columnsucursal;
                }
            }
            
            public global::System.Data.DataColumn cantidad_unidades_pedidasColumn {
                get {
                    return this.columncantidad_unidades_pedidas;
                }
            }
            
            public global::System.Data.DataColumn cantidad_unidades_enviadasColumn {
                get {
                    return this.columncantidad_unidades_enviadas;
                }
            }
            
            public global::System.Data.DataColumn fillrateunidadesColumn {
                get {
                    return this.columnfillrateunidades;
                }
            }
            
            public global::System.Data.DataColumn cantidadlineas_pedidasColumn {
                get {
                    return this.columncantidadlineas_pedidas;
                }
            }
            
            public global::System.Data.DataColumn cantidadlineas_completadasColumn {
                get {
                    return this.columncantidadlineas_completadas;
                }
            }
            
            public global::System.Data.DataColumn fillratelineasColumn {
                get {
                    return this.columnfillratelineas;
                }
            }
            
            public global::System.Data.DataColumn cantidadrequisiciones_pedidasColumn {
                get {
                    return this.columncantidadrequisiciones_pedidas;
                }
            }
            
            public global::System.Data.DataColumn cantidadrequisiciones_completadasColumn {
                get {
                    return this.columncantidadrequisiciones_completadas;
                }
            }
            
            public global::System.Data.DataColumn fillraterequisicionesColumn {
                get {
                    return this.columnfillraterequisiciones;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                OtrasEstadisticasDataTable cln = ((OtrasEstadisticasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new OtrasEstadisticasDataTable();
            }
            
            internal void InitVars() {
                this.columnsucursal = base.Columns["sucursal"];
                this.columncantidad_unidades_pedidas = base.Columns["cantidad_unidades_pedidas"];
                this.columncantidad_unidades_enviadas = base.Columns["cantidad_unidades_enviadas"];
                this.columnfillrateunidades = base.Columns["fillrateunidades"];
                this.columncantidadlineas_pedidas = base.Columns["cantidadlineas_pedidas"];
                this.columncantidadlineas_completadas = base.Columns["cantidadlineas_completadas"];
                this.columnfillratelineas = base.Columns["fillratelineas"];
                this.columncantidadrequisiciones_pedidas = base.Columns["cantidadrequisiciones_pedidas"];
                this.columncantidadrequisiciones_completadas = base.Columns["cantidadrequisiciones_completadas"];
                this.columnfillraterequisiciones = base.Columns["fillraterequisiciones"];
            }
            
            private void InitClass() {
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
                this.columncantidad_unidades_pedidas = new global::System.Data.DataColumn("cantidad_unidades_pedidas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_unidades_pedidas);
                this.columncantidad_unidades_enviadas = new global::System.Data.DataColumn("cantidad_unidades_enviadas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_unidades_enviadas);
                this.columnfillrateunidades = new global::System.Data.DataColumn("fillrateunidades", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfillrateunidades);
                this.columncantidadlineas_pedidas = new global::System.Data.DataColumn("cantidadlineas_pedidas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadlineas_pedidas);
                this.columncantidadlineas_completadas = new global::System.Data.DataColumn("cantidadlineas_completadas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadlineas_completadas);
                this.columnfillratelineas = new global::System.Data.DataColumn("fillratelineas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfillratelineas);
                this.columncantidadrequisiciones_pedidas = new global::System.Data.DataColumn("cantidadrequisiciones_pedidas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadrequisiciones_pedidas);
                this.columncantidadrequisiciones_completadas = new global::System.Data.DataColumn("cantidadrequisiciones_completadas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadrequisiciones_completadas);
                this.columnfillraterequisiciones = new global::System.Data.DataColumn("fillraterequisiciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfillraterequisiciones);
            }
        }
        
        public class EstadisticasRequisicionesDataTableRow : global::System.Data.DataRow {
            
            private EstadisticasRequisicionesDataTableDataTable tableEstadisticasRequisicionesDataTable;
            
            internal EstadisticasRequisicionesDataTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstadisticasRequisicionesDataTable = ((EstadisticasRequisicionesDataTableDataTable)(this.Table));
            }
            
            public string codigoobservacion {
                get {
                    try {
                        return ((string)(this[this.tableEstadisticasRequisicionesDataTable.codigoobservacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoobservacion\' de la tabla \'EstadisticasRequisicionesDataTable\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEstadisticasRequisicionesDataTable.codigoobservacionColumn] = value;
                }
            }
        }
    }
}
