// Typed DataSet dsOrigenesProducto (designer class missing from src): countries of origin of products and their tariff (public.productosorigenes), edited in frmMantenimientoOrigenesProducto.
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsOrigenesProducto : global::System.Data.DataSet {
        
        /// <summary>
        /// Set by InitClass and set again by InitVars after Clone; the origenesproducto property
        /// returns it unchanged.
        /// </summary>
        private origenesproductoDataTable tableorigenesproducto;
        
        public dsOrigenesProducto() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public origenesproductoDataTable origenesproducto {
            get {
                return this.tableorigenesproducto;
            }
        }
        
        /// <summary>
        /// The clone gets a copy of origenesproducto with no rows. InitVars points the typed field
        /// and its three column properties at that copy.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsOrigenesProducto cln = ((dsOrigenesProducto)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// A missing "origenesproducto" table leaves the field null, and the origenesproducto
        /// property then returns null.
        /// </summary>
        internal void InitVars() {
            this.tableorigenesproducto = ((origenesproductoDataTable)(base.Tables["origenesproducto"]));
            if ((this.tableorigenesproducto != null)) {
                this.tableorigenesproducto.InitVars();
            }
        }
        
        /// <summary>
        /// EnforceConstraints is on, but this table declares no key or unique constraint, so the
        /// setting has nothing to check.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsOrigenesProducto";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableorigenesproducto = new origenesproductoDataTable();
            base.Tables.Add(this.tableorigenesproducto);
        }
        
        public partial class origenesproductoDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The table name is set before InitClass, so it matches the name that InitVars in the
            /// DataSet looks up.
            /// </summary>
            public origenesproductoDataTable() {
                this.TableName = "origenesproducto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn origenproductoidColumn { get; private set; }
            
            public global::System.Data.DataColumn origenidColumn { get; private set; }
            
            public global::System.Data.DataColumn impuesto_arancelarioColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                origenesproductoDataTable cln = ((origenesproductoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new origenesproductoDataTable();
            }
            
            internal void InitVars() {
                this.origenproductoidColumn = base.Columns["origenproductoid"];
                this.origenidColumn = base.Columns["origenid"];
                this.impuesto_arancelarioColumn = base.Columns["impuesto_arancelario"];
            }
            
            /// <summary>
            /// Ordinals are origenproductoid 0, origenid 1 and impuesto_arancelario 2. No key is
            /// defined, so Rows.Find throws MissingPrimaryKeyException and the same origenid may
            /// appear on several rows.
            /// </summary>
            private void InitClass() {
                // origenproductoid is not AutoIncrement, so a row added here keeps DBNull in it
                // until a value is assigned.
                this.origenproductoidColumn = new global::System.Data.DataColumn("origenproductoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.origenproductoidColumn);
                this.origenidColumn = new global::System.Data.DataColumn("origenid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.origenidColumn);
                // impuesto_arancelario is a nullable decimal with no range set, so DBNull, zero
                // and negative rates are all accepted.
                this.impuesto_arancelarioColumn = new global::System.Data.DataColumn("impuesto_arancelario", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.impuesto_arancelarioColumn);
            }
        }
    }
}
