// Typed DataSet dsDatosAdministradorComprasProforma (designer class missing from src): products bought (with one column per branch added at run time) and their equivalents, for frmAdministracionComprasProFormas.
namespace Galnelin.Bodega {
    
    
    public partial class dsDatosAdministradorComprasProforma : global::System.Data.DataSet {
        
        private productosDataTable tableproductos;
        
        private equivalentesDataTable tableequivalentes;
        
        public dsDatosAdministradorComprasProforma() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public productosDataTable productos {
            get {
                return this.tableproductos;
            }
        }
        
        public equivalentesDataTable equivalentes {
            get {
                return this.tableequivalentes;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsDatosAdministradorComprasProforma cln = ((dsDatosAdministradorComprasProforma)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableproductos = ((productosDataTable)(base.Tables["productos"]));
            if ((this.tableproductos != null)) {
                this.tableproductos.InitVars();
            }
            this.tableequivalentes = ((equivalentesDataTable)(base.Tables["equivalentes"]));
            if ((this.tableequivalentes != null)) {
                this.tableequivalentes.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsDatosAdministradorComprasProforma";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableproductos = new productosDataTable();
            base.Tables.Add(this.tableproductos);
            this.tableequivalentes = new equivalentesDataTable();
            base.Tables.Add(this.tableequivalentes);
            this.Relations.Add(new global::System.Data.DataRelation("FK_productos_equivalentes", new global::System.Data.DataColumn[] {
                        this.tableproductos.codigoproductoColumn}, new global::System.Data.DataColumn[] {
                        this.tableequivalentes.codigoproducto_bColumn}, false));
        }
        
        public partial class productosDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidadtotal;
            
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
            
            public global::System.Data.DataColumn cantidadtotalColumn {
                get {
                    return this.columncantidadtotal;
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
                this.columncantidadtotal = base.Columns["cantidadtotal"];
            }
            
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidadtotal = new global::System.Data.DataColumn("cantidadtotal", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadtotal);
            }
        }
        
        public partial class equivalentesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigoproducto_b;
            
            private global::System.Data.DataColumn columncodigoproducto_r;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public equivalentesDataTable() {
                this.TableName = "equivalentes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoproducto_bColumn {
                get {
                    return this.columncodigoproducto_b;
                }
            }
            
            public global::System.Data.DataColumn codigoproducto_rColumn {
                get {
                    return this.columncodigoproducto_r;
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
            
            public override global::System.Data.DataTable Clone() {
                equivalentesDataTable cln = ((equivalentesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new equivalentesDataTable();
            }
            
            internal void InitVars() {
                this.columncodigoproducto_b = base.Columns["codigoproducto_b"];
                this.columncodigoproducto_r = base.Columns["codigoproducto_r"];
                this.columnoem = base.Columns["oem"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columncodigoproducto_b = new global::System.Data.DataColumn("codigoproducto_b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto_b);
                this.columncodigoproducto_r = new global::System.Data.DataColumn("codigoproducto_r", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto_r);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
    }
}
