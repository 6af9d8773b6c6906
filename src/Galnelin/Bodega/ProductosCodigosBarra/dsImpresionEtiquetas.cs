// Typed DataSet dsImpresionEtiquetas (designer class missing from src): products and label counts for bulk label printing (frmVentanaImpresionMasivaEtiquetas).
namespace Galnelin.Bodega.ProductosCodigosBarra {
    
    
    public partial class dsImpresionEtiquetas : global::System.Data.DataSet {
        
        private etiquetasDataTable tableetiquetas;
        
        public dsImpresionEtiquetas() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public etiquetasDataTable etiquetas {
            get {
                return this.tableetiquetas;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsImpresionEtiquetas cln = ((dsImpresionEtiquetas)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableetiquetas = ((etiquetasDataTable)(base.Tables["etiquetas"]));
            if ((this.tableetiquetas != null)) {
                this.tableetiquetas.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsImpresionEtiquetas";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableetiquetas = new etiquetasDataTable();
            base.Tables.Add(this.tableetiquetas);
        }
        
        public partial class etiquetasDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columndescripcion_oem;
            
            private global::System.Data.DataColumn columncantidad;
            
            public etiquetasDataTable() {
                this.TableName = "etiquetas";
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
            
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
                }
            }
            
            public global::System.Data.DataColumn descripcion_oemColumn {
                get {
                    return this.columndescripcion_oem;
                }
            }
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                etiquetasDataTable cln = ((etiquetasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new etiquetasDataTable();
            }
            
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnoem = base.Columns["oem"];
                this.columndescripcion_oem = base.Columns["descripcion_oem"];
                this.columncantidad = base.Columns["cantidad"];
            }
            
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columndescripcion_oem = new global::System.Data.DataColumn("descripcion_oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion_oem);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
            }
        }
    }
}
