// Typed DataSet dsDatosAdministradorComprasProforma (designer class missing from src): products bought (with one column per branch added at run time) and their equivalents, for frmAdministracionComprasProFormas.
namespace Galnelin.Bodega {
    
    
    public partial class dsDatosAdministradorComprasProforma : global::System.Data.DataSet {
        
        /// <summary>
        /// Parent table of FK_productos_equivalentes; InitClass sets it and InitVars re-binds it
        /// after Clone.
        /// </summary>
        private productosDataTable tableproductos;
        
        /// <summary>
        /// Child side of that relation, linked back to productos through codigoproducto_b.
        /// </summary>
        private equivalentesDataTable tableequivalentes;
        
        /// <summary>
        /// Builds both tables and the relation inside one BeginInit/EndInit pass, so a new set
        /// holds two empty tables already related.
        /// </summary>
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
        
        /// <summary>
        /// base.Clone copies tables, columns and the relation but no rows; InitVars then rebinds
        /// both typed fields by name, and the serialization mode is copied so the clone serializes
        /// like this set.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsDatosAdministradorComprasProforma cln = ((dsDatosAdministradorComprasProforma)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Each table is looked up and bound on its own, so a clone without one of them still binds
        /// the other; the names looked up here match the TableName values set in the two table
        /// constructors.
        /// </summary>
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
            // The relation is added only after both tables are in Tables, because a DataRelation
            // needs its columns in tables of the same set. The final false creates no
            // UniqueConstraint on codigoproducto and no ForeignKeyConstraint, so duplicate product
            // codes and equivalents whose codigoproducto_b matches no product are both accepted; a
            // child row then resolves to as many parent rows as share its code, from zero to many.
            this.Relations.Add(new global::System.Data.DataRelation("FK_productos_equivalentes", new global::System.Data.DataColumn[] {
                        this.tableproductos.codigoproductoColumn}, new global::System.Data.DataColumn[] {
                        this.tableequivalentes.codigoproducto_bColumn}, false));
        }
        
        public partial class productosDataTable : global::System.Data.DataTable {
            
            public productosDataTable() {
                this.TableName = "productos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn oemColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadtotalColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                productosDataTable cln = ((productosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable.Clone creates its copy through this override, so the copy keeps the typed
            /// class and can rebind its four column properties.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new productosDataTable();
            }
            
            /// <summary>
            /// Only the four columns defined in InitClass get typed properties; any other column on
            /// the table is reached through Columns by name and is still copied by Clone as part of
            /// the schema.
            /// </summary>
            internal void InitVars() {
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.oemColumn = base.Columns["oem"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidadtotalColumn = base.Columns["cantidadtotal"];
            }
            
            private void InitClass() {
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.oemColumn = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.oemColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                // cantidadtotal is Int64, so values past Int32.MaxValue (2,147,483,647), such as
                // 3,000,000,000, still fit.
                this.cantidadtotalColumn = new global::System.Data.DataColumn("cantidadtotal", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadtotalColumn);
            }
        }
        
        public partial class equivalentesDataTable : global::System.Data.DataTable {
            
            public equivalentesDataTable() {
                this.TableName = "equivalentes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoproducto_bColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproducto_rColumn { get; private set; }
            
            public global::System.Data.DataColumn oemColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                equivalentesDataTable cln = ((equivalentesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Same role as in productos: clones stay equivalentesDataTable so InitVars can rebind
            /// their columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new equivalentesDataTable();
            }
            
            /// <summary>
            /// A column absent from a cloned or loaded schema leaves its property null rather than
            /// failing here.
            /// </summary>
            internal void InitVars() {
                this.codigoproducto_bColumn = base.Columns["codigoproducto_b"];
                this.codigoproducto_rColumn = base.Columns["codigoproducto_r"];
                this.oemColumn = base.Columns["oem"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                // codigoproducto_b is the child key matched to productos.codigoproducto;
                // codigoproducto_r takes part in no relation in this set, and none of the four
                // columns is unique, so one product code may repeat across rows.
                this.codigoproducto_bColumn = new global::System.Data.DataColumn("codigoproducto_b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproducto_bColumn);
                this.codigoproducto_rColumn = new global::System.Data.DataColumn("codigoproducto_r", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproducto_rColumn);
                this.oemColumn = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.oemColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
    }
}
