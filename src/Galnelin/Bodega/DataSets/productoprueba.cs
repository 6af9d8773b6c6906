// Typed DataSet productoprueba (designer class missing from src): the legacy product tree (family, category, class, subclass, product, equivalents) of frmConsulta_Producto; codigo is the concatenated code whose length tells the level.
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class productoprueba : global::System.Data.DataSet {
        
        private familiaDataTable tablefamilia;
        
        private categoriaDataTable tablecategoria;
        
        private claseDataTable tableclase;
        
        private subclaseDataTable tablesubclase;
        
        private productoDataTable tableproducto;
        
        private t_producto_productoDataTable tablet_producto_producto;
        
        public productoprueba() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public familiaDataTable familia {
            get {
                return this.tablefamilia;
            }
        }
        
        public categoriaDataTable categoria {
            get {
                return this.tablecategoria;
            }
        }
        
        public claseDataTable clase {
            get {
                return this.tableclase;
            }
        }
        
        public subclaseDataTable subclase {
            get {
                return this.tablesubclase;
            }
        }
        
        public productoDataTable producto {
            get {
                return this.tableproducto;
            }
        }
        
        public t_producto_productoDataTable t_producto_producto {
            get {
                return this.tablet_producto_producto;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            productoprueba cln = ((productoprueba)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tablefamilia = ((familiaDataTable)(base.Tables["familia"]));
            if ((this.tablefamilia != null)) {
                this.tablefamilia.InitVars();
            }
            this.tablecategoria = ((categoriaDataTable)(base.Tables["categoria"]));
            if ((this.tablecategoria != null)) {
                this.tablecategoria.InitVars();
            }
            this.tableclase = ((claseDataTable)(base.Tables["clase"]));
            if ((this.tableclase != null)) {
                this.tableclase.InitVars();
            }
            this.tablesubclase = ((subclaseDataTable)(base.Tables["subclase"]));
            if ((this.tablesubclase != null)) {
                this.tablesubclase.InitVars();
            }
            this.tableproducto = ((productoDataTable)(base.Tables["producto"]));
            if ((this.tableproducto != null)) {
                this.tableproducto.InitVars();
            }
            this.tablet_producto_producto = ((t_producto_productoDataTable)(base.Tables["t_producto_producto"]));
            if ((this.tablet_producto_producto != null)) {
                this.tablet_producto_producto.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "productoprueba";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablefamilia = new familiaDataTable();
            base.Tables.Add(this.tablefamilia);
            this.tablecategoria = new categoriaDataTable();
            base.Tables.Add(this.tablecategoria);
            this.tableclase = new claseDataTable();
            base.Tables.Add(this.tableclase);
            this.tablesubclase = new subclaseDataTable();
            base.Tables.Add(this.tablesubclase);
            this.tableproducto = new productoDataTable();
            base.Tables.Add(this.tableproducto);
            this.tablet_producto_producto = new t_producto_productoDataTable();
            base.Tables.Add(this.tablet_producto_producto);
            this.Relations.Add(new global::System.Data.DataRelation("familiacategoria", new global::System.Data.DataColumn[] {
                        this.tablefamilia.codigofamiliaColumn}, new global::System.Data.DataColumn[] {
                        this.tablecategoria.codigofamiliaColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("categoriaclase", new global::System.Data.DataColumn[] {
                        this.tablecategoria.codigofamiliaColumn, this.tablecategoria.codigocategoriaColumn}, new global::System.Data.DataColumn[] {
                        this.tableclase.codigofamiliaColumn, this.tableclase.codigocategoriaColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("clasesubclase", new global::System.Data.DataColumn[] {
                        this.tableclase.codigofamiliaColumn, this.tableclase.codigocategoriaColumn, this.tableclase.codigoclaseColumn}, new global::System.Data.DataColumn[] {
                        this.tablesubclase.codigofamiliaColumn, this.tablesubclase.codigocategoriaColumn, this.tablesubclase.codigoclaseColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("subclaseproducto", new global::System.Data.DataColumn[] {
                        this.tablesubclase.codigofamiliaColumn, this.tablesubclase.codigocategoriaColumn, this.tablesubclase.codigoclaseColumn, this.tablesubclase.codigosubclaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableproducto.codigofamiliaColumn, this.tableproducto.codigocategoriaColumn, this.tableproducto.codigoclaseColumn, this.tableproducto.codigosubclaseColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("productot_producto_producto", new global::System.Data.DataColumn[] {
                        this.tableproducto.codigoproductoColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_producto_producto.codigoproducto_bColumn}, false));
        }
        
        public partial class familiaDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncodigo;
            
            public familiaDataTable() {
                this.TableName = "familia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn codigoColumn {
                get {
                    return this.columncodigo;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                familiaDataTable cln = ((familiaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new familiaDataTable();
            }
            
            internal void InitVars() {
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncodigo = base.Columns["codigo"];
            }
            
            private void InitClass() {
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncodigo = new global::System.Data.DataColumn("codigo", typeof(string), "codigofamilia", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo);
            }
        }
        
        public partial class categoriaDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columncodigocategoria;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncodigo;
            
            public categoriaDataTable() {
                this.TableName = "categoria";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            public global::System.Data.DataColumn codigocategoriaColumn {
                get {
                    return this.columncodigocategoria;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn codigoColumn {
                get {
                    return this.columncodigo;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                categoriaDataTable cln = ((categoriaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new categoriaDataTable();
            }
            
            internal void InitVars() {
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columncodigocategoria = base.Columns["codigocategoria"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncodigo = base.Columns["codigo"];
            }
            
            private void InitClass() {
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columncodigocategoria = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocategoria);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncodigo = new global::System.Data.DataColumn("codigo", typeof(string), "codigofamilia+codigocategoria", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo);
            }
        }
        
        public partial class claseDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columncodigocategoria;
            
            private global::System.Data.DataColumn columncodigoclase;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncodigo;
            
            public claseDataTable() {
                this.TableName = "clase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            public global::System.Data.DataColumn codigocategoriaColumn {
                get {
                    return this.columncodigocategoria;
                }
            }
            
            public global::System.Data.DataColumn codigoclaseColumn {
                get {
                    return this.columncodigoclase;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn codigoColumn {
                get {
                    return this.columncodigo;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                claseDataTable cln = ((claseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new claseDataTable();
            }
            
            internal void InitVars() {
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columncodigocategoria = base.Columns["codigocategoria"];
                this.columncodigoclase = base.Columns["codigoclase"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncodigo = base.Columns["codigo"];
            }
            
            private void InitClass() {
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columncodigocategoria = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocategoria);
                this.columncodigoclase = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoclase);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncodigo = new global::System.Data.DataColumn("codigo", typeof(string), "codigofamilia+codigocategoria+codigoclase", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo);
            }
        }
        
        public partial class subclaseDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columncodigocategoria;
            
            private global::System.Data.DataColumn columncodigoclase;
            
            private global::System.Data.DataColumn columncodigosubclase;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncodigo;
            
            public subclaseDataTable() {
                this.TableName = "subclase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            public global::System.Data.DataColumn codigocategoriaColumn {
                get {
                    return this.columncodigocategoria;
                }
            }
            
            public global::System.Data.DataColumn codigoclaseColumn {
                get {
                    return this.columncodigoclase;
                }
            }
            
            public global::System.Data.DataColumn codigosubclaseColumn {
                get {
                    return this.columncodigosubclase;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn codigoColumn {
                get {
                    return this.columncodigo;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                subclaseDataTable cln = ((subclaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new subclaseDataTable();
            }
            
            internal void InitVars() {
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columncodigocategoria = base.Columns["codigocategoria"];
                this.columncodigoclase = base.Columns["codigoclase"];
                this.columncodigosubclase = base.Columns["codigosubclase"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncodigo = base.Columns["codigo"];
            }
            
            private void InitClass() {
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columncodigocategoria = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocategoria);
                this.columncodigoclase = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoclase);
                this.columncodigosubclase = new global::System.Data.DataColumn("codigosubclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigosubclase);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncodigo = new global::System.Data.DataColumn("codigo", typeof(string), "codigofamilia+codigocategoria+codigoclase+codigosubclase", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo);
            }
        }
        
        public partial class productoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columncodigocategoria;
            
            private global::System.Data.DataColumn columncodigoclase;
            
            private global::System.Data.DataColumn columncodigosubclase;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columnprecio;
            
            private global::System.Data.DataColumn columnclavecosto;
            
            private global::System.Data.DataColumn columncosto;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnestante;
            
            private global::System.Data.DataColumn columndescuento;
            
            private global::System.Data.DataColumn columnbodega;
            
            private global::System.Data.DataColumn columnvalue1;
            
            private global::System.Data.DataColumn columnsubclase;
            
            private global::System.Data.DataColumn columnb_oemsec;
            
            private global::System.Data.DataColumn columntipo_descuento;
            
            public productoDataTable() {
                this.TableName = "producto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            public global::System.Data.DataColumn codigocategoriaColumn {
                get {
                    return this.columncodigocategoria;
                }
            }
            
            public global::System.Data.DataColumn codigoclaseColumn {
                get {
                    return this.columncodigoclase;
                }
            }
            
            public global::System.Data.DataColumn codigosubclaseColumn {
                get {
                    return this.columncodigosubclase;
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
            
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
                }
            }
            
            public global::System.Data.DataColumn precioColumn {
                get {
                    return this.columnprecio;
                }
            }
            
            public global::System.Data.DataColumn clavecostoColumn {
                get {
                    return this.columnclavecosto;
                }
            }
            
            public global::System.Data.DataColumn costoColumn {
                get {
                    return this.columncosto;
                }
            }
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public global::System.Data.DataColumn estanteColumn {
                get {
                    return this.columnestante;
                }
            }
            
            public global::System.Data.DataColumn descuentoColumn {
                get {
                    return this.columndescuento;
                }
            }
            
            public global::System.Data.DataColumn bodegaColumn {
                get {
                    return this.columnbodega;
                }
            }
            
            public global::System.Data.DataColumn value1Column {
                get {
                    return this.columnvalue1;
                }
            }
            
            public global::System.Data.DataColumn subclaseColumn {
                get {
                    return this.columnsubclase;
                }
            }
            
            public global::System.Data.DataColumn b_oemsecColumn {
                get {
                    return this.columnb_oemsec;
                }
            }
            
            public global::System.Data.DataColumn tipo_descuentoColumn {
                get {
                    return this.columntipo_descuento;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                productoDataTable cln = ((productoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new productoDataTable();
            }
            
            internal void InitVars() {
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columncodigocategoria = base.Columns["codigocategoria"];
                this.columncodigoclase = base.Columns["codigoclase"];
                this.columncodigosubclase = base.Columns["codigosubclase"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnoem = base.Columns["oem"];
                this.columnprecio = base.Columns["precio"];
                this.columnclavecosto = base.Columns["clavecosto"];
                this.columncosto = base.Columns["costo"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnestante = base.Columns["estante"];
                this.columndescuento = base.Columns["descuento"];
                this.columnbodega = base.Columns["bodega"];
                this.columnvalue1 = base.Columns["value1"];
                this.columnsubclase = base.Columns["subclase"];
                this.columnb_oemsec = base.Columns["b_oemsec"];
                this.columntipo_descuento = base.Columns["tipo_descuento"];
            }
            
            private void InitClass() {
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columncodigocategoria = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocategoria);
                this.columncodigoclase = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoclase);
                this.columncodigosubclase = new global::System.Data.DataColumn("codigosubclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigosubclase);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columnprecio = new global::System.Data.DataColumn("precio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprecio);
                this.columnclavecosto = new global::System.Data.DataColumn("clavecosto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclavecosto);
                this.columncosto = new global::System.Data.DataColumn("costo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncosto);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnestante = new global::System.Data.DataColumn("estante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestante);
                this.columndescuento = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuento);
                this.columnbodega = new global::System.Data.DataColumn("bodega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbodega);
                this.columnvalue1 = new global::System.Data.DataColumn("value1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue1);
                this.columnsubclase = new global::System.Data.DataColumn("subclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubclase);
                this.columnb_oemsec = new global::System.Data.DataColumn("b_oemsec", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb_oemsec);
                this.columntipo_descuento = new global::System.Data.DataColumn("tipo_descuento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_descuento);
            }
        }
        
        public partial class t_producto_productoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigoproducto_b;
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columncodigocategoria;
            
            private global::System.Data.DataColumn columncodigoclase;
            
            private global::System.Data.DataColumn columncodigosubclase;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columnprecio;
            
            private global::System.Data.DataColumn columnclavecosto;
            
            private global::System.Data.DataColumn columncosto;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnestante;
            
            private global::System.Data.DataColumn columndescuento;
            
            private global::System.Data.DataColumn columnbodega;
            
            private global::System.Data.DataColumn columnvalue1;
            
            private global::System.Data.DataColumn columnsubclase;
            
            private global::System.Data.DataColumn columnb_oemsec;
            
            private global::System.Data.DataColumn columntipo_descuento;
            
            public t_producto_productoDataTable() {
                this.TableName = "t_producto_producto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoproducto_bColumn {
                get {
                    return this.columncodigoproducto_b;
                }
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            public global::System.Data.DataColumn codigocategoriaColumn {
                get {
                    return this.columncodigocategoria;
                }
            }
            
            public global::System.Data.DataColumn codigoclaseColumn {
                get {
                    return this.columncodigoclase;
                }
            }
            
            public global::System.Data.DataColumn codigosubclaseColumn {
                get {
                    return this.columncodigosubclase;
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
            
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
                }
            }
            
            public global::System.Data.DataColumn precioColumn {
                get {
                    return this.columnprecio;
                }
            }
            
            public global::System.Data.DataColumn clavecostoColumn {
                get {
                    return this.columnclavecosto;
                }
            }
            
            public global::System.Data.DataColumn costoColumn {
                get {
                    return this.columncosto;
                }
            }
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public global::System.Data.DataColumn estanteColumn {
                get {
                    return this.columnestante;
                }
            }
            
            public global::System.Data.DataColumn descuentoColumn {
                get {
                    return this.columndescuento;
                }
            }
            
            public global::System.Data.DataColumn bodegaColumn {
                get {
                    return this.columnbodega;
                }
            }
            
            public global::System.Data.DataColumn value1Column {
                get {
                    return this.columnvalue1;
                }
            }
            
            public global::System.Data.DataColumn subclaseColumn {
                get {
                    return this.columnsubclase;
                }
            }
            
            public global::System.Data.DataColumn b_oemsecColumn {
                get {
                    return this.columnb_oemsec;
                }
            }
            
            public global::System.Data.DataColumn tipo_descuentoColumn {
                get {
                    return this.columntipo_descuento;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                t_producto_productoDataTable cln = ((t_producto_productoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_producto_productoDataTable();
            }
            
            internal void InitVars() {
                this.columncodigoproducto_b = base.Columns["codigoproducto_b"];
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columncodigocategoria = base.Columns["codigocategoria"];
                this.columncodigoclase = base.Columns["codigoclase"];
                this.columncodigosubclase = base.Columns["codigosubclase"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnoem = base.Columns["oem"];
                this.columnprecio = base.Columns["precio"];
                this.columnclavecosto = base.Columns["clavecosto"];
                this.columncosto = base.Columns["costo"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnestante = base.Columns["estante"];
                this.columndescuento = base.Columns["descuento"];
                this.columnbodega = base.Columns["bodega"];
                this.columnvalue1 = base.Columns["value1"];
                this.columnsubclase = base.Columns["subclase"];
                this.columnb_oemsec = base.Columns["b_oemsec"];
                this.columntipo_descuento = base.Columns["tipo_descuento"];
            }
            
            private void InitClass() {
                this.columncodigoproducto_b = new global::System.Data.DataColumn("codigoproducto_b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto_b);
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columncodigocategoria = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocategoria);
                this.columncodigoclase = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoclase);
                this.columncodigosubclase = new global::System.Data.DataColumn("codigosubclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigosubclase);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columnprecio = new global::System.Data.DataColumn("precio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprecio);
                this.columnclavecosto = new global::System.Data.DataColumn("clavecosto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclavecosto);
                this.columncosto = new global::System.Data.DataColumn("costo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncosto);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnestante = new global::System.Data.DataColumn("estante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestante);
                this.columndescuento = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuento);
                this.columnbodega = new global::System.Data.DataColumn("bodega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbodega);
                this.columnvalue1 = new global::System.Data.DataColumn("value1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue1);
                this.columnsubclase = new global::System.Data.DataColumn("subclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubclase);
                this.columnb_oemsec = new global::System.Data.DataColumn("b_oemsec", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb_oemsec);
                this.columntipo_descuento = new global::System.Data.DataColumn("tipo_descuento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_descuento);
            }
        }
    }
}
