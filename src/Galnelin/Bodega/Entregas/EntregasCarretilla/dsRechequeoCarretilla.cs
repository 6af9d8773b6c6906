// Typed DataSet dsRechequeoCarretilla (designer class missing from src): the lines of a workshop trolley being dispatched or re-checked (frmDespachoCarretilla, frmReciboCarretilla).
namespace Galnelin.Bodega.Entregas.EntregasCarretilla {
    
    
    public partial class dsRechequeoCarretilla : global::System.Data.DataSet {
        
        private rechequeoDataTable tablerechequeo;
        
        public dsRechequeoCarretilla() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public rechequeoDataTable rechequeo {
            get {
                return this.tablerechequeo;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsRechequeoCarretilla cln = ((dsRechequeoCarretilla)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tablerechequeo = ((rechequeoDataTable)(base.Tables["rechequeo"]));
            if ((this.tablerechequeo != null)) {
                this.tablerechequeo.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsRechequeoCarretilla";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablerechequeo = new rechequeoDataTable();
            base.Tables.Add(this.tablerechequeo);
        }
        
        public partial class rechequeoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncarretillaid;
            
            private global::System.Data.DataColumn columndetalleid;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columnordentrabajoid;
            
            private global::System.Data.DataColumn columncantidad_en_carretilla;
            
            private global::System.Data.DataColumn columncantidad_en_rechequeo;
            
            private global::System.Data.DataColumn columncantidad_entregada_en_taller;
            
            private global::System.Data.DataColumn columndiferencia;
            
            private global::System.Data.DataColumn columncono;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public rechequeoDataTable() {
                this.TableName = "rechequeo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn carretillaidColumn {
                get {
                    return this.columncarretillaid;
                }
            }
            
            public global::System.Data.DataColumn detalleidColumn {
                get {
                    return this.columndetalleid;
                }
            }
            
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn {
                get {
                    return this.columnordentrabajoid;
                }
            }
            
            public global::System.Data.DataColumn cantidad_en_carretillaColumn {
                get {
                    return this.columncantidad_en_carretilla;
                }
            }
            
            public global::System.Data.DataColumn cantidad_en_rechequeoColumn {
                get {
                    return this.columncantidad_en_rechequeo;
                }
            }
            
            public global::System.Data.DataColumn cantidad_entregada_en_tallerColumn {
                get {
                    return this.columncantidad_entregada_en_taller;
                }
            }
            
            public global::System.Data.DataColumn diferenciaColumn {
                get {
                    return this.columndiferencia;
                }
            }
            
            public global::System.Data.DataColumn conoColumn {
                get {
                    return this.columncono;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                rechequeoDataTable cln = ((rechequeoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new rechequeoDataTable();
            }
            
            internal void InitVars() {
                this.columncarretillaid = base.Columns["carretillaid"];
                this.columndetalleid = base.Columns["detalleid"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columnordentrabajoid = base.Columns["ordentrabajoid"];
                this.columncantidad_en_carretilla = base.Columns["cantidad_en_carretilla"];
                this.columncantidad_en_rechequeo = base.Columns["cantidad_en_rechequeo"];
                this.columncantidad_entregada_en_taller = base.Columns["cantidad_entregada_en_taller"];
                this.columndiferencia = base.Columns["diferencia"];
                this.columncono = base.Columns["cono"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columncarretillaid = new global::System.Data.DataColumn("carretillaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncarretillaid);
                this.columndetalleid = new global::System.Data.DataColumn("detalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndetalleid);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columnordentrabajoid = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajoid);
                this.columncantidad_en_carretilla = new global::System.Data.DataColumn("cantidad_en_carretilla", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_en_carretilla);
                this.columncantidad_en_rechequeo = new global::System.Data.DataColumn("cantidad_en_rechequeo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_en_rechequeo);
                this.columncantidad_entregada_en_taller = new global::System.Data.DataColumn("cantidad_entregada_en_taller", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_entregada_en_taller);
                this.columndiferencia = new global::System.Data.DataColumn("diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiferencia);
                this.columncono = new global::System.Data.DataColumn("cono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncono);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
    }
}
