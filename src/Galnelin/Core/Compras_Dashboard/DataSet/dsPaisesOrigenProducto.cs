// Typed DataSet dsPaisesOrigenProducto (designer class missing from src): countries of origin with their tariff, for the tariff drop-down of frmMantenimientoPedidoAportaciones.
namespace Galnelin.Core.Compras_Dashboard.DataSet {
    
    
    public partial class dsPaisesOrigenProducto : global::System.Data.DataSet {
        
        /// <summary>
        /// This field is set by `InitClass` for a new instance and reset by `InitVars` on a clone,
        /// so `dtPaisesOrigen` returns the table that belongs to this set.
        /// </summary>
        private dtPaisesOrigenDataTable tabledtPaisesOrigen;
        
        /// <summary>
        /// `InitClass` runs between `BeginInit` and `EndInit`, so the set's properties and its
        /// single table are set up as one initialization.
        /// </summary>
        public dsPaisesOrigenProducto() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public dtPaisesOrigenDataTable dtPaisesOrigen {
            get {
                return this.tabledtPaisesOrigen;
            }
        }
        
        /// <summary>
        /// After `base.Clone`, `InitVars` rebinds the typed field to the copy's own table by name,
        /// so the clone's `dtPaisesOrigen` does not refer to the original's table.
        /// `SchemaSerializationMode` is copied explicitly.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsPaisesOrigenProducto cln = ((dsPaisesOrigenProducto)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// The table is looked up by the name "dtPaisesOrigen". If no table has that name, the
        /// field becomes null and its columns are not rebound.
        /// </summary>
        internal void InitVars() {
            this.tabledtPaisesOrigen = ((dtPaisesOrigenDataTable)(base.Tables["dtPaisesOrigen"]));
            if ((this.tabledtPaisesOrigen != null)) {
                this.tabledtPaisesOrigen.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsPaisesOrigenProducto";
            this.Prefix = "";
            this.EnforceConstraints = true;
            // With `IncludeSchema`, serialized data carries the table's schema along with the
            // rows.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtPaisesOrigen = new dtPaisesOrigenDataTable();
            base.Tables.Add(this.tabledtPaisesOrigen);
        }
        
        public partial class dtPaisesOrigenDataTable : global::System.Data.DataTable {
            
            public dtPaisesOrigenDataTable() {
                this.TableName = "dtPaisesOrigen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// These column properties are assigned by `InitClass` when the table is built, and by
            /// `InitVars` after cloning.
            /// </summary>
            public global::System.Data.DataColumn origenidColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn nombre_cortoColumn { get; private set; }
            
            public global::System.Data.DataColumn impuestoColumn { get; private set; }
            
            /// <summary>
            /// `base.Clone` builds the copy through `CreateInstance`, so it is a
            /// `dtPaisesOrigenDataTable`. `InitVars` then points the column properties at the
            /// copy's columns instead of the original's.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtPaisesOrigenDataTable cln = ((dtPaisesOrigenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtPaisesOrigenDataTable();
            }
            
            /// <summary>
            /// Columns are found by name. A renamed or missing column leaves its property null
            /// rather than failing here.
            /// </summary>
            internal void InitVars() {
                this.origenidColumn = base.Columns["origenid"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.nombre_cortoColumn = base.Columns["nombre_corto"];
                this.impuestoColumn = base.Columns["impuesto"];
            }
            
            private void InitClass() {
                // The four columns are origenid (int), descripcion and nombre_corto (string), and
                // impuesto (decimal). Renaming one here requires the same change in `InitVars`.
                this.origenidColumn = new global::System.Data.DataColumn("origenid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.origenidColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.nombre_cortoColumn = new global::System.Data.DataColumn("nombre_corto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre_cortoColumn);
                this.impuestoColumn = new global::System.Data.DataColumn("impuesto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.impuestoColumn);
            }
        }
    }
}
