// Typed DataSet productoprueba (designer class missing from src): the legacy product tree (family, category, class, subclass, product, equivalents) of frmConsulta_Producto; codigo is the concatenated code whose length tells the level.
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class productoprueba : global::System.Data.DataSet {
        
        /// <summary>
        /// Top of the tree and parent side of familiacategoria. Like the five fields below,
        /// InitClass assigns it and InitVars re-reads it by name.
        /// </summary>
        private familiaDataTable tablefamilia;
        
        /// <summary>
        /// Child of familia and parent of clase. Its two-column key (codigofamilia,
        /// codigocategoria) is what categoriaclase matches on.
        /// </summary>
        private categoriaDataTable tablecategoria;
        
        /// <summary>
        /// Child of categoria and parent of subclase through the three-column key of clasesubclase.
        /// </summary>
        private claseDataTable tableclase;
        
        /// <summary>
        /// Child of clase and parent of producto. subclaseproducto matches its four code columns
        /// against the same four columns in producto.
        /// </summary>
        private subclaseDataTable tablesubclase;
        
        /// <summary>
        /// Child of subclase by the four hierarchy codes, and parent of t_producto_producto by
        /// codigoproducto alone.
        /// </summary>
        private productoDataTable tableproducto;
        
        /// <summary>
        /// Leaf of the tree. Its rows hang from a product through their codigoproducto_b column,
        /// not through their own codigoproducto.
        /// </summary>
        private t_producto_productoDataTable tablet_producto_producto;
        
        /// <summary>
        /// Builds all six tables and the five relations inside BeginInit/EndInit. Rows can go into
        /// any table in any order, because the relations create no foreign key constraint that
        /// would reject a child whose parent is not loaded.
        /// </summary>
        public productoprueba() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Each table property returns its field. After a Clone it reflects what InitVars found,
        /// and it is null for a name the cloned set lacks.
        /// </summary>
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
        
        /// <summary>
        /// base.Clone copies tables, columns and relations without rows. InitVars then rebinds the
        /// six fields, and each table's column properties, to the objects inside the clone. The
        /// serialization mode is copied explicitly.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            productoprueba cln = ((productoprueba)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Each table is looked up by name and, if present, rebinds its own column properties. The
        /// six lookups are independent, so one missing table leaves the others bound. The relations
        /// are not held in fields and need no rebinding.
        /// </summary>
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
            // The lookup key must match the TableName set in t_producto_productoDataTable's
            // constructor; otherwise this field stays null after a clone.
            this.tablet_producto_producto = ((t_producto_productoDataTable)(base.Tables["t_producto_producto"]));
            if ((this.tablet_producto_producto != null)) {
                this.tablet_producto_producto.InitVars();
            }
        }
        
        /// <summary>
        /// Adds all six tables to Tables before creating any relation. Relations.Add needs the
        /// parent and child columns to belong to tables of this DataSet, so moving a relation above
        /// its tables would make the add fail.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "productoprueba";
            this.Prefix = "";
            // EnforceConstraints is on, but all five relations below pass false for
            // createConstraints and no table has a primary key. No UniqueConstraint or
            // ForeignKeyConstraint is created, so duplicate parent keys and orphan child rows are
            // accepted.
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
            // Links a family to its categories by codigofamilia alone. For a familia row with
            // codigofamilia "A", GetChildRows("familiacategoria") returns the categoria rows whose
            // codigofamilia is "A".
            this.Relations.Add(new global::System.Data.DataRelation("familiacategoria", new global::System.Data.DataColumn[] {
                        this.tablefamilia.codigofamiliaColumn}, new global::System.Data.DataColumn[] {
                        this.tablecategoria.codigofamiliaColumn}, false));
            // Composite key: a clase row is a child only when both codigofamilia and
            // codigocategoria match. Categoria "01" under family "A" and categoria "01" under
            // family "B" therefore keep separate children.
            this.Relations.Add(new global::System.Data.DataRelation("categoriaclase", new global::System.Data.DataColumn[] {
                        this.tablecategoria.codigofamiliaColumn, this.tablecategoria.codigocategoriaColumn}, new global::System.Data.DataColumn[] {
                        this.tableclase.codigofamiliaColumn, this.tableclase.codigocategoriaColumn}, false));
            // Extends the key to three columns. The two column arrays pair by position, so the
            // parent and child lists must keep the same order.
            this.Relations.Add(new global::System.Data.DataRelation("clasesubclase", new global::System.Data.DataColumn[] {
                        this.tableclase.codigofamiliaColumn, this.tableclase.codigocategoriaColumn, this.tableclase.codigoclaseColumn}, new global::System.Data.DataColumn[] {
                        this.tablesubclase.codigofamiliaColumn, this.tablesubclase.codigocategoriaColumn, this.tablesubclase.codigoclaseColumn}, false));
            // Four-column match from subclase to producto. A product whose codigosubclase agrees
            // but whose family, category or class code differs is not that subclase's child.
            this.Relations.Add(new global::System.Data.DataRelation("subclaseproducto", new global::System.Data.DataColumn[] {
                        this.tablesubclase.codigofamiliaColumn, this.tablesubclase.codigocategoriaColumn, this.tablesubclase.codigoclaseColumn, this.tablesubclase.codigosubclaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableproducto.codigofamiliaColumn, this.tableproducto.codigocategoriaColumn, this.tableproducto.codigoclaseColumn, this.tableproducto.codigosubclaseColumn}, false));
            // The equivalents relation skips the hierarchy and matches producto.codigoproducto
            // against codigoproducto_b. The child's own codigoproducto and code columns play no
            // part in the join.
            this.Relations.Add(new global::System.Data.DataRelation("productot_producto_producto", new global::System.Data.DataColumn[] {
                        this.tableproducto.codigoproductoColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_producto_producto.codigoproducto_bColumn}, false));
        }
        
        public partial class familiaDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Names the table "familia", the key productoprueba.InitVars finds it by, and creates
            /// its three columns.
            /// </summary>
            public familiaDataTable() {
                this.TableName = "familia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Single-column parent key of familiacategoria and the only input of the codigo
            /// expression.
            /// </summary>
            public global::System.Data.DataColumn codigofamiliaColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Expression column, recomputed by the table from codigofamilia. It is read-only, so
            /// assigning it directly throws.
            /// </summary>
            public global::System.Data.DataColumn codigoColumn { get; private set; }
            
            /// <summary>
            /// DataTable.Clone produces the copy through CreateInstance and copies the columns
            /// without rows. InitVars then points the three column properties at the copy's
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                familiaDataTable cln = ((familiaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes DataTable.Clone create a familiaDataTable, which the cast in Clone relies on.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new familiaDataTable();
            }
            
            /// <summary>
            /// Name lookups return null for a missing column instead of throwing. A schema without
            /// "codigo" leaves codigoColumn null.
            /// </summary>
            internal void InitVars() {
                this.codigofamiliaColumn = base.Columns["codigofamilia"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.codigoColumn = base.Columns["codigo"];
            }
            
            private void InitClass() {
                this.codigofamiliaColumn = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigofamiliaColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                // The expression "codigofamilia" makes codigo equal the family code: family "A"
                // gets codigo "A", the first segment the deeper tables extend by appending their
                // own codes.
                this.codigoColumn = new global::System.Data.DataColumn("codigo", typeof(string), "codigofamilia", global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoColumn);
            }
        }
        
        public partial class categoriaDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Names the table "categoria" and builds its four columns, the last of them computed.
            /// </summary>
            public categoriaDataTable() {
                this.TableName = "categoria";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Child side of familiacategoria and first half of the parent key of categoriaclase.
            /// </summary>
            public global::System.Data.DataColumn codigofamiliaColumn { get; private set; }
            
            /// <summary>
            /// Second half of the key categoriaclase matches on; it only identifies a category
            /// together with codigofamilia.
            /// </summary>
            public global::System.Data.DataColumn codigocategoriaColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Computed from the two key columns and read-only like every expression column.
            /// </summary>
            public global::System.Data.DataColumn codigoColumn { get; private set; }
            
            /// <summary>
            /// After base.Clone, InitVars rebinds the four column properties on the copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                categoriaDataTable cln = ((categoriaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new categoriaDataTable();
            }
            
            /// <summary>
            /// Called from Clone and from productoprueba.InitVars. The relations hold column
            /// objects directly, so these properties only matter to code that reaches columns
            /// through them.
            /// </summary>
            internal void InitVars() {
                this.codigofamiliaColumn = base.Columns["codigofamilia"];
                this.codigocategoriaColumn = base.Columns["codigocategoria"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.codigoColumn = base.Columns["codigo"];
            }
            
            private void InitClass() {
                this.codigofamiliaColumn = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigofamiliaColumn);
                this.codigocategoriaColumn = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigocategoriaColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                // With codigofamilia "A" and codigocategoria "01", the expression joins the two
                // strings into codigo "A01". Both operands are strings, so + concatenates even for
                // digit codes: "1" and "2" give "12", not 3.
                this.codigoColumn = new global::System.Data.DataColumn("codigo", typeof(string), "codigofamilia+codigocategoria", global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoColumn);
            }
        }
        
        public partial class claseDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Names the table "clase" and builds its five columns.
            /// </summary>
            public claseDataTable() {
                this.TableName = "clase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigocategoriaColumn { get; private set; }
            
            /// <summary>
            /// Third key column; clasesubclase pairs it with the two codes above it.
            /// </summary>
            public global::System.Data.DataColumn codigoclaseColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Expression over the three code columns, recomputed when any of them changes.
            /// </summary>
            public global::System.Data.DataColumn codigoColumn { get; private set; }
            
            /// <summary>
            /// The copy comes from CreateInstance; InitVars then rebinds all five column
            /// properties.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                claseDataTable cln = ((claseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new claseDataTable();
            }
            
            /// <summary>
            /// Rebinds each column by name, leaving null for any that is absent.
            /// </summary>
            internal void InitVars() {
                this.codigofamiliaColumn = base.Columns["codigofamilia"];
                this.codigocategoriaColumn = base.Columns["codigocategoria"];
                this.codigoclaseColumn = base.Columns["codigoclase"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.codigoColumn = base.Columns["codigo"];
            }
            
            /// <summary>
            /// Adds the three code columns, then descripcion, then the computed codigo. This order
            /// sets each column's ordinal in the table.
            /// </summary>
            private void InitClass() {
                this.codigofamiliaColumn = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigofamiliaColumn);
                this.codigocategoriaColumn = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigocategoriaColumn);
                this.codigoclaseColumn = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoclaseColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                // Example: codigofamilia "A", codigocategoria "01" and codigoclase "3" give codigo
                // "A013", one segment longer than its parent categoria's "A01".
                this.codigoColumn = new global::System.Data.DataColumn("codigo", typeof(string), "codigofamilia+codigocategoria+codigoclase", global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoColumn);
            }
        }
        
        public partial class subclaseDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Names the table "subclase" and builds its six columns.
            /// </summary>
            public subclaseDataTable() {
                this.TableName = "subclase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigocategoriaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoclaseColumn { get; private set; }
            
            /// <summary>
            /// Fourth and last hierarchy code; subclaseproducto matches all four codes against
            /// producto.
            /// </summary>
            public global::System.Data.DataColumn codigosubclaseColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Expression over the four code columns; read-only.
            /// </summary>
            public global::System.Data.DataColumn codigoColumn { get; private set; }
            
            /// <summary>
            /// After the base copy, InitVars re-points the six column properties.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                subclaseDataTable cln = ((subclaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new subclaseDataTable();
            }
            
            /// <summary>
            /// Six independent name lookups; one missing column does not stop the others from
            /// binding.
            /// </summary>
            internal void InitVars() {
                this.codigofamiliaColumn = base.Columns["codigofamilia"];
                this.codigocategoriaColumn = base.Columns["codigocategoria"];
                this.codigoclaseColumn = base.Columns["codigoclase"];
                this.codigosubclaseColumn = base.Columns["codigosubclase"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.codigoColumn = base.Columns["codigo"];
            }
            
            /// <summary>
            /// The four code columns come first and codigo last, matching the other hierarchy
            /// tables' layout.
            /// </summary>
            private void InitClass() {
                this.codigofamiliaColumn = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigofamiliaColumn);
                this.codigocategoriaColumn = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigocategoriaColumn);
                this.codigoclaseColumn = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoclaseColumn);
                this.codigosubclaseColumn = new global::System.Data.DataColumn("codigosubclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigosubclaseColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                // Example: "A", "01", "3" and "2" yield codigo "A0132", extending the parent
                // clase's "A013".
                this.codigoColumn = new global::System.Data.DataColumn("codigo", typeof(string), "codigofamilia+codigocategoria+codigoclase+codigosubclase", global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoColumn);
            }
        }
        
        public partial class productoDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Names the table "producto" and builds eighteen columns. Unlike the four tables above
            /// it, it has no computed codigo column.
            /// </summary>
            public productoDataTable() {
                this.TableName = "producto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// First of the four code columns that make producto the child side of
            /// subclaseproducto. A product row links to a subclase only when all four match.
            /// </summary>
            public global::System.Data.DataColumn codigofamiliaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigocategoriaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoclaseColumn { get; private set; }
            
            public global::System.Data.DataColumn codigosubclaseColumn { get; private set; }
            
            /// <summary>
            /// Parent key of productot_producto_producto. No unique constraint exists, so two
            /// product rows with the same codigoproducto both return the same equivalent rows from
            /// GetChildRows.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn oemColumn { get; private set; }
            
            /// <summary>
            /// precio, costo and descuento are decimal, so their values keep exact decimal digits
            /// rather than binary floating-point ones.
            /// </summary>
            public global::System.Data.DataColumn precioColumn { get; private set; }
            
            public global::System.Data.DataColumn clavecostoColumn { get; private set; }
            
            public global::System.Data.DataColumn costoColumn { get; private set; }
            
            /// <summary>
            /// cantidad is Int32. Like every column here it allows DBNull and has no default, so an
            /// unset value reads as DBNull.Value.
            /// </summary>
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            public global::System.Data.DataColumn estanteColumn { get; private set; }
            
            public global::System.Data.DataColumn descuentoColumn { get; private set; }
            
            public global::System.Data.DataColumn bodegaColumn { get; private set; }
            
            public global::System.Data.DataColumn value1Column { get; private set; }
            
            /// <summary>
            /// This string column is separate from codigosubclase and takes no part in any
            /// relation.
            /// </summary>
            public global::System.Data.DataColumn subclaseColumn { get; private set; }
            
            /// <summary>
            /// b_oemsec is a bool column; when unset it reads as DBNull.Value rather than false.
            /// </summary>
            public global::System.Data.DataColumn b_oemsecColumn { get; private set; }
            
            public global::System.Data.DataColumn tipo_descuentoColumn { get; private set; }
            
            /// <summary>
            /// The copy comes from CreateInstance; InitVars then rebinds all eighteen column
            /// properties.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                productoDataTable cln = ((productoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new productoDataTable();
            }
            
            /// <summary>
            /// Eighteen independent lookups by name, each leaving null if its column is absent.
            /// </summary>
            internal void InitVars() {
                this.codigofamiliaColumn = base.Columns["codigofamilia"];
                this.codigocategoriaColumn = base.Columns["codigocategoria"];
                this.codigoclaseColumn = base.Columns["codigoclase"];
                this.codigosubclaseColumn = base.Columns["codigosubclase"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.oemColumn = base.Columns["oem"];
                this.precioColumn = base.Columns["precio"];
                this.clavecostoColumn = base.Columns["clavecosto"];
                this.costoColumn = base.Columns["costo"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.estanteColumn = base.Columns["estante"];
                this.descuentoColumn = base.Columns["descuento"];
                this.bodegaColumn = base.Columns["bodega"];
                this.value1Column = base.Columns["value1"];
                this.subclaseColumn = base.Columns["subclase"];
                this.b_oemsecColumn = base.Columns["b_oemsec"];
                this.tipo_descuentoColumn = base.Columns["tipo_descuento"];
            }
            
            /// <summary>
            /// Column order sets the ordinals: the four hierarchy codes first, then codigoproducto,
            /// descripcion and the detail columns.
            /// </summary>
            private void InitClass() {
                this.codigofamiliaColumn = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigofamiliaColumn);
                this.codigocategoriaColumn = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigocategoriaColumn);
                this.codigoclaseColumn = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoclaseColumn);
                this.codigosubclaseColumn = new global::System.Data.DataColumn("codigosubclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigosubclaseColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.oemColumn = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.oemColumn);
                this.precioColumn = new global::System.Data.DataColumn("precio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.precioColumn);
                this.clavecostoColumn = new global::System.Data.DataColumn("clavecosto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clavecostoColumn);
                this.costoColumn = new global::System.Data.DataColumn("costo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.costoColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.estanteColumn = new global::System.Data.DataColumn("estante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estanteColumn);
                this.descuentoColumn = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descuentoColumn);
                this.bodegaColumn = new global::System.Data.DataColumn("bodega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bodegaColumn);
                this.value1Column = new global::System.Data.DataColumn("value1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.value1Column);
                this.subclaseColumn = new global::System.Data.DataColumn("subclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.subclaseColumn);
                this.b_oemsecColumn = new global::System.Data.DataColumn("b_oemsec", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.b_oemsecColumn);
                this.tipo_descuentoColumn = new global::System.Data.DataColumn("tipo_descuento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipo_descuentoColumn);
            }
        }
        
        public partial class t_producto_productoDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Names the table "t_producto_producto" and builds nineteen columns: codigoproducto_b
            /// followed by the same eighteen names and types as producto.
            /// </summary>
            public t_producto_productoDataTable() {
                this.TableName = "t_producto_producto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Child key of productot_producto_producto; it holds the codigoproducto of the
            /// producto row this row hangs under.
            /// </summary>
            public global::System.Data.DataColumn codigoproducto_bColumn { get; private set; }
            
            /// <summary>
            /// This and the next three code columns repeat producto's layout, but no relation ties
            /// them to subclase or any other table.
            /// </summary>
            public global::System.Data.DataColumn codigofamiliaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigocategoriaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoclaseColumn { get; private set; }
            
            public global::System.Data.DataColumn codigosubclaseColumn { get; private set; }
            
            /// <summary>
            /// Not part of the relation. It is distinct from codigoproducto_b, which carries the
            /// link to the parent product.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn oemColumn { get; private set; }
            
            public global::System.Data.DataColumn precioColumn { get; private set; }
            
            public global::System.Data.DataColumn clavecostoColumn { get; private set; }
            
            public global::System.Data.DataColumn costoColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            public global::System.Data.DataColumn estanteColumn { get; private set; }
            
            public global::System.Data.DataColumn descuentoColumn { get; private set; }
            
            public global::System.Data.DataColumn bodegaColumn { get; private set; }
            
            public global::System.Data.DataColumn value1Column { get; private set; }
            
            public global::System.Data.DataColumn subclaseColumn { get; private set; }
            
            public global::System.Data.DataColumn b_oemsecColumn { get; private set; }
            
            public global::System.Data.DataColumn tipo_descuentoColumn { get; private set; }
            
            /// <summary>
            /// The copy comes from CreateInstance; InitVars then re-points all nineteen column
            /// properties.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                t_producto_productoDataTable cln = ((t_producto_productoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes base cloning create this typed table, so the cast in Clone succeeds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_producto_productoDataTable();
            }
            
            /// <summary>
            /// Rebinds codigoproducto_b first, then the eighteen product columns, each by name.
            /// </summary>
            internal void InitVars() {
                this.codigoproducto_bColumn = base.Columns["codigoproducto_b"];
                this.codigofamiliaColumn = base.Columns["codigofamilia"];
                this.codigocategoriaColumn = base.Columns["codigocategoria"];
                this.codigoclaseColumn = base.Columns["codigoclase"];
                this.codigosubclaseColumn = base.Columns["codigosubclase"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.oemColumn = base.Columns["oem"];
                this.precioColumn = base.Columns["precio"];
                this.clavecostoColumn = base.Columns["clavecosto"];
                this.costoColumn = base.Columns["costo"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.estanteColumn = base.Columns["estante"];
                this.descuentoColumn = base.Columns["descuento"];
                this.bodegaColumn = base.Columns["bodega"];
                this.value1Column = base.Columns["value1"];
                this.subclaseColumn = base.Columns["subclase"];
                this.b_oemsecColumn = base.Columns["b_oemsec"];
                this.tipo_descuentoColumn = base.Columns["tipo_descuento"];
            }
            
            /// <summary>
            /// Puts codigoproducto_b at ordinal 0, ahead of the columns that mirror producto. Every
            /// shared column therefore sits one position later here than in producto.
            /// </summary>
            private void InitClass() {
                this.codigoproducto_bColumn = new global::System.Data.DataColumn("codigoproducto_b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproducto_bColumn);
                this.codigofamiliaColumn = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigofamiliaColumn);
                this.codigocategoriaColumn = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigocategoriaColumn);
                this.codigoclaseColumn = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoclaseColumn);
                this.codigosubclaseColumn = new global::System.Data.DataColumn("codigosubclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigosubclaseColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.oemColumn = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.oemColumn);
                // precio, costo and descuento are decimal here too, so values copied from producto
                // rows keep their type without conversion.
                this.precioColumn = new global::System.Data.DataColumn("precio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.precioColumn);
                this.clavecostoColumn = new global::System.Data.DataColumn("clavecosto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clavecostoColumn);
                this.costoColumn = new global::System.Data.DataColumn("costo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.costoColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.estanteColumn = new global::System.Data.DataColumn("estante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estanteColumn);
                this.descuentoColumn = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descuentoColumn);
                this.bodegaColumn = new global::System.Data.DataColumn("bodega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bodegaColumn);
                this.value1Column = new global::System.Data.DataColumn("value1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.value1Column);
                this.subclaseColumn = new global::System.Data.DataColumn("subclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.subclaseColumn);
                this.b_oemsecColumn = new global::System.Data.DataColumn("b_oemsec", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.b_oemsecColumn);
                this.tipo_descuentoColumn = new global::System.Data.DataColumn("tipo_descuento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipo_descuentoColumn);
            }
        }
    }
}
