// Typed DataSet dsTomaInventario (designer class missing from src): the lines of a stock count (public.tomainventariodetalle) in frmMantenimientoTomaInventario.
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsTomaInventario : global::System.Data.DataSet {
        
        /// <summary>
        /// Backs the TomaInventarioDetalle property. InitClass assigns it when the set is built and
        /// InitVars reassigns it when a clone is made.
        /// </summary>
        private TomaInventarioDetalleDataTable tableTomaInventarioDetalle;
        
        /// <summary>
        /// Wraps InitClass in BeginInit/EndInit. When it returns, the set holds one empty
        /// TomaInventarioDetalle table and EnforceConstraints is on, although no key or unique
        /// constraint is defined for it to check.
        /// </summary>
        public dsTomaInventario() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public TomaInventarioDetalleDataTable TomaInventarioDetalle {
            get {
                return this.tableTomaInventarioDetalle;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema without rows. InitVars then rebinds the field and the
        /// table's column properties to the clone's own objects, and SchemaSerializationMode is
        /// carried over explicitly.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsTomaInventario cln = ((dsTomaInventario)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            // The lookup uses the exact name set in the table's constructor. If the two names
            // differ, this field is null after a clone.
            this.tableTomaInventarioDetalle = ((TomaInventarioDetalleDataTable)(base.Tables["TomaInventarioDetalle"]));
            if ((this.tableTomaInventarioDetalle != null)) {
                this.tableTomaInventarioDetalle.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsTomaInventario";
            this.Prefix = "";
            this.EnforceConstraints = true;
            // IncludeSchema makes the serialized form of the set carry its schema along with the
            // data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTomaInventarioDetalle = new TomaInventarioDetalleDataTable();
            base.Tables.Add(this.tableTomaInventarioDetalle);
        }
        
        public partial class TomaInventarioDetalleDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Names the table "TomaInventarioDetalle", the key dsTomaInventario.InitVars finds it
            /// by, then adds the eight columns inside BeginInit/EndInit.
            /// </summary>
            public TomaInventarioDetalleDataTable() {
                this.TableName = "TomaInventarioDetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The column properties have private setters, so only InitClass and InitVars assign
            /// them.
            /// </summary>
            public global::System.Data.DataColumn numerotomainventarioColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursalColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn inventarioColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_rechequeoColumn { get; private set; }
            
            public global::System.Data.DataColumn inventario_rechequeoColumn { get; private set; }
            
            /// <summary>
            /// DataTable.Clone builds the copy through CreateInstance and copies columns but not
            /// rows. InitVars then points the eight column properties at the copy's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                TomaInventarioDetalleDataTable cln = ((TomaInventarioDetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes base cloning produce this typed table, so the cast in Clone succeeds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new TomaInventarioDetalleDataTable();
            }
            
            /// <summary>
            /// Each column is found by name. A missing name leaves that property null rather than
            /// throwing.
            /// </summary>
            internal void InitVars() {
                this.numerotomainventarioColumn = base.Columns["numerotomainventario"];
                this.sucursalColumn = base.Columns["sucursal"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.inventarioColumn = base.Columns["inventario"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.cantidad_rechequeoColumn = base.Columns["cantidad_rechequeo"];
                this.inventario_rechequeoColumn = base.Columns["inventario_rechequeo"];
            }
            
            /// <summary>
            /// Creates four string columns and then four Int32 columns. None has an expression, key
            /// or default, so the same product may appear in several rows and any quantity may be
            /// DBNull.
            /// </summary>
            private void InitClass() {
                this.numerotomainventarioColumn = new global::System.Data.DataColumn("numerotomainventario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerotomainventarioColumn);
                this.sucursalColumn = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                // The quantity columns are Int32. An unset value reads through the row indexer as
                // DBNull.Value, not 0, so it must be checked before casting.
                this.inventarioColumn = new global::System.Data.DataColumn("inventario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.inventarioColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.cantidad_rechequeoColumn = new global::System.Data.DataColumn("cantidad_rechequeo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_rechequeoColumn);
                this.inventario_rechequeoColumn = new global::System.Data.DataColumn("inventario_rechequeo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.inventario_rechequeoColumn);
            }
        }
    }
}
