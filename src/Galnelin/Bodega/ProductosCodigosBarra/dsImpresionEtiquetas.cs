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
        
        /// <summary>
        /// base.Clone copies the schema into a new dsImpresionEtiquetas but leaves its
        /// tableetiquetas field unset, so InitVars looks the table up by name; without it the
        /// copy's etiquetas property would return null. The serialization mode is copied over
        /// explicitly.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsImpresionEtiquetas cln = ((dsImpresionEtiquetas)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// If Tables has no "etiquetas" entry, the field becomes null and the etiquetas property
        /// returns null; a table of that name but another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal void InitVars() {
            this.tableetiquetas = ((etiquetasDataTable)(base.Tables["etiquetas"]));
            if ((this.tableetiquetas != null)) {
                this.tableetiquetas.InitVars();
            }
        }
        
        /// <summary>
        /// With EnforceConstraints set, the primary key on codigoproducto is checked, so adding a
        /// second row with the same code throws a ConstraintException. IncludeSchema keeps the
        /// schema in serialized output.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsImpresionEtiquetas";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableetiquetas = new etiquetasDataTable();
            base.Tables.Add(this.tableetiquetas);
        }
        
        public partial class etiquetasDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The name is set before the columns are built, and InitVars in the DataSet finds the
            /// table through this same "etiquetas" name.
            /// </summary>
            public etiquetasDataTable() {
                this.TableName = "etiquetas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn oemColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcion_oemColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            /// <summary>
            /// InitVars points the column properties at the columns the copy holds, matching them
            /// by name.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                etiquetasDataTable cln = ((etiquetasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable.Clone and Copy build the new table through CreateInstance, so returning
            /// the typed class is what lets the casts in both Clone methods succeed.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new etiquetasDataTable();
            }
            
            /// <summary>
            /// Each column is matched by its exact name, so a column that is absent or renamed
            /// leaves its property null.
            /// </summary>
            internal void InitVars() {
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.oemColumn = base.Columns["oem"];
                this.descripcion_oemColumn = base.Columns["descripcion_oem"];
                this.cantidadColumn = base.Columns["cantidad"];
            }
            
            private void InitClass() {
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.oemColumn = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.oemColumn);
                this.descripcion_oemColumn = new global::System.Data.DataColumn("descripcion_oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcion_oemColumn);
                // cantidad is the only int column; the other four hold text.
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                // one row a product, so Recargar Datos refreshes the rows instead of adding them again
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.codigoproductoColumn };
            }
        }
    }
}
