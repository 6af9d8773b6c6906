// Typed DataSet dsRechequeoCarretilla (designer class missing from src): the lines of a workshop trolley being dispatched or re-checked (frmDespachoCarretilla, frmReciboCarretilla).
namespace Galnelin.Bodega.Entregas.EntregasCarretilla {
    
    
    public partial class dsRechequeoCarretilla : global::System.Data.DataSet {
        
        /// <summary>
        /// Backing field of the rechequeo property. InitClass creates it at construction, and
        /// InitVars looks it up again in Tables after cloning, so it points at the table held by
        /// this instance.
        /// </summary>
        private rechequeoDataTable tablerechequeo;
        
        /// <summary>
        /// BeginInit and EndInit wrap the schema setup, so the table is added while the DataSet is
        /// still initializing.
        /// </summary>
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
        
        /// <summary>
        /// InitVars runs on the copy, so its table field and column properties point at the copy's
        /// own table and not at nothing. SchemaSerializationMode is copied across explicitly.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsRechequeoCarretilla cln = ((dsRechequeoCarretilla)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// The table is found by the name "rechequeo". If no table has that name, the field becomes
        /// null, the column rebinding is skipped, and the rechequeo property returns null.
        /// </summary>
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
            // IncludeSchema means the serialized form carries the table and column definitions
            // with the data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablerechequeo = new rechequeoDataTable();
            base.Tables.Add(this.tablerechequeo);
        }
        
        public partial class rechequeoDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// TableName is set first so the table already has the name that the DataSet's InitVars
            /// looks up.
            /// </summary>
            public rechequeoDataTable() {
                this.TableName = "rechequeo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// All column properties have private setters. InitClass assigns them when the table is
            /// built, and InitVars assigns them again after a clone.
            /// </summary>
            public global::System.Data.DataColumn carretillaidColumn { get; private set; }
            
            public global::System.Data.DataColumn detalleidColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn ordentrabajoidColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_en_carretillaColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_en_rechequeoColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_entregada_en_tallerColumn { get; private set; }
            
            public global::System.Data.DataColumn diferenciaColumn { get; private set; }
            
            public global::System.Data.DataColumn conoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                rechequeoDataTable cln = ((rechequeoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Without this override, copying would produce a plain DataTable, and the cast in
            /// Clone would fail.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new rechequeoDataTable();
            }
            
            /// <summary>
            /// Each lookup is by name, so these names must match those in InitClass. A renamed
            /// column would leave its property null.
            /// </summary>
            internal void InitVars() {
                this.carretillaidColumn = base.Columns["carretillaid"];
                this.detalleidColumn = base.Columns["detalleid"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.ordentrabajoidColumn = base.Columns["ordentrabajoid"];
                this.cantidad_en_carretillaColumn = base.Columns["cantidad_en_carretilla"];
                this.cantidad_en_rechequeoColumn = base.Columns["cantidad_en_rechequeo"];
                this.cantidad_entregada_en_tallerColumn = base.Columns["cantidad_entregada_en_taller"];
                this.diferenciaColumn = base.Columns["diferencia"];
                this.conoColumn = base.Columns["cono"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                // The ten columns are created in this order, which fixes their ordinals 0 to 9.
                // None has a default, a key or a nullability rule, so every value may be DBNull.
                // Here ordentrabajoid is an int and cono is a string.
                this.carretillaidColumn = new global::System.Data.DataColumn("carretillaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.carretillaidColumn);
                this.detalleidColumn = new global::System.Data.DataColumn("detalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detalleidColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.ordentrabajoidColumn = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajoidColumn);
                this.cantidad_en_carretillaColumn = new global::System.Data.DataColumn("cantidad_en_carretilla", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_en_carretillaColumn);
                this.cantidad_en_rechequeoColumn = new global::System.Data.DataColumn("cantidad_en_rechequeo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_en_rechequeoColumn);
                this.cantidad_entregada_en_tallerColumn = new global::System.Data.DataColumn("cantidad_entregada_en_taller", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_entregada_en_tallerColumn);
                // diferencia is a stored value with no Expression. Whoever fills the row must set
                // it, because nothing derives it from the other quantities.
                this.diferenciaColumn = new global::System.Data.DataColumn("diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.diferenciaColumn);
                this.conoColumn = new global::System.Data.DataColumn("cono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.conoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
    }
}
