// Typed DataSet dsEstado (designer class missing from src): work-order states (taller.estado) for the delivery screens.
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsEstado : global::System.Data.DataSet {
        
        private estadoDataTable tableestado;
        
        public dsEstado() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public estadoDataTable estado {
            get {
                return this.tableestado;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsEstado cln = ((dsEstado)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableestado = ((estadoDataTable)(base.Tables["estado"]));
            if ((this.tableestado != null)) {
                this.tableestado.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsEstado";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableestado = new estadoDataTable();
            base.Tables.Add(this.tableestado);
        }
        
        public partial class estadoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnestadoid;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnmax_minutes;
            
            public estadoDataTable() {
                this.TableName = "estado";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn estadoidColumn {
                get {
                    return this.columnestadoid;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn max_minutesColumn {
                get {
                    return this.columnmax_minutes;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                estadoDataTable cln = ((estadoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new estadoDataTable();
            }
            
            internal void InitVars() {
                this.columnestadoid = base.Columns["estadoid"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnmax_minutes = base.Columns["max_minutes"];
            }
            
            private void InitClass() {
                this.columnestadoid = new global::System.Data.DataColumn("estadoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestadoid);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnmax_minutes = new global::System.Data.DataColumn("max_minutes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmax_minutes);
            }
        }
    }
}
