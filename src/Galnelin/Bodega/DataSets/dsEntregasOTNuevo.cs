// Typed DataSet dsEntregasOTNuevo (designer class missing from src): invoices, loyalty redemptions and work-order lines of a vehicle being handed over (frmEntregarVehiculoOT).
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsEntregasOTNuevo : global::System.Data.DataSet {
        
        /// <summary>
        /// Set by InitClass when the DataSet is built and set again by InitVars after Clone. The
        /// facturas property returns this field, so if it fell out of step it would expose a table
        /// the DataSet no longer holds.
        /// </summary>
        private facturasDataTable tablefacturas;
        
        private canjesDataTable tablecanjes;
        
        private ordentrabajodetalleDataTable tableordentrabajodetalle;
        
        /// <summary>
        /// BeginInit and EndInit wrap InitClass so the DataSet completes its setup once, after all
        /// three tables are added. facturas, canjes and ordentrabajodetalle are all present when
        /// the constructor returns.
        /// </summary>
        public dsEntregasOTNuevo() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field instead of looking up Tables["facturas"], so it matches the
        /// DataSet's contents only while InitClass or InitVars keeps the field up to date.
        /// </summary>
        public facturasDataTable facturas {
            get {
                return this.tablefacturas;
            }
        }
        
        public canjesDataTable canjes {
            get {
                return this.tablecanjes;
            }
        }
        
        public ordentrabajodetalleDataTable ordentrabajodetalle {
            get {
                return this.tableordentrabajodetalle;
            }
        }
        
        /// <summary>
        /// base.Clone returns a new dsEntregasOTNuevo that holds copies of the table schemas and no
        /// rows. InitVars then points the three typed fields at those copies by name. The
        /// serialization mode is copied across so the clone writes its schema the same way.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsEntregasOTNuevo cln = ((dsEntregasOTNuevo)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Looks up each table by name. A missing name leaves the field null and skips the column
        /// refresh. A table with that name that is not of the typed class makes the cast throw
        /// InvalidCastException. The names here must match the TableName each table sets in its
        /// constructor.
        /// </summary>
        internal void InitVars() {
            this.tablefacturas = ((facturasDataTable)(base.Tables["facturas"]));
            if ((this.tablefacturas != null)) {
                this.tablefacturas.InitVars();
            }
            this.tablecanjes = ((canjesDataTable)(base.Tables["canjes"]));
            if ((this.tablecanjes != null)) {
                this.tablecanjes.InitVars();
            }
            this.tableordentrabajodetalle = ((ordentrabajodetalleDataTable)(base.Tables["ordentrabajodetalle"]));
            if ((this.tableordentrabajodetalle != null)) {
                this.tableordentrabajodetalle.InitVars();
            }
        }
        
        /// <summary>
        /// Tables are added in the order facturas, canjes, ordentrabajodetalle, so Tables[0],
        /// Tables[1] and Tables[2] are those tables in that order. EnforceConstraints is on, but no
        /// keys, unique constraints or relations are declared among these tables, so there is
        /// nothing for it to check.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsEntregasOTNuevo";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablefacturas = new facturasDataTable();
            base.Tables.Add(this.tablefacturas);
            this.tablecanjes = new canjesDataTable();
            base.Tables.Add(this.tablecanjes);
            this.tableordentrabajodetalle = new ordentrabajodetalleDataTable();
            base.Tables.Add(this.tableordentrabajodetalle);
        }
        
        public partial class facturasDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The name is set before InitClass, so the table is already called facturas when the
            /// DataSet adds it and when InitVars looks it up.
            /// </summary>
            public facturasDataTable() {
                this.TableName = "facturas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// InitClass sets each column property and InitVars reads it again; if a cloned table
            /// lacks a column, that property is left null.
            /// </summary>
            public global::System.Data.DataColumn numerofacturaColumn { get; private set; }
            
            public global::System.Data.DataColumn ordentrabajoidColumn { get; private set; }
            
            public global::System.Data.DataColumn nombreclienteColumn { get; private set; }
            
            public global::System.Data.DataColumn totalColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaemisionColumn { get; private set; }
            
            public global::System.Data.DataColumn pendienteColumn { get; private set; }
            
            /// <summary>
            /// base.Clone copies the columns but not the rows. InitVars is needed so the column
            /// properties point at the columns the clone actually holds, not at objects that are
            /// not part of it.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                facturasDataTable cln = ((facturasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable cloning creates its new table through this method, which is why base.Clone
            /// returns a facturasDataTable and the cast in Clone succeeds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new facturasDataTable();
            }
            
            /// <summary>
            /// Each name must match the one given in InitClass exactly; a mismatch leaves that
            /// property null and raises no error.
            /// </summary>
            internal void InitVars() {
                this.numerofacturaColumn = base.Columns["numerofactura"];
                this.ordentrabajoidColumn = base.Columns["ordentrabajoid"];
                this.nombreclienteColumn = base.Columns["nombrecliente"];
                this.totalColumn = base.Columns["total"];
                this.fechaemisionColumn = base.Columns["fechaemision"];
                this.pendienteColumn = base.Columns["pendiente"];
            }
            
            /// <summary>
            /// Columns are added in this order, giving ordinals 0 to 5, from numerofactura at 0 to
            /// pendiente at 5. No column sets AllowDBNull to false and none forms a primary key, so
            /// any field may be DBNull, repeated invoice numbers are accepted, and Rows.Find on
            /// this table throws MissingPrimaryKeyException.
            /// </summary>
            private void InitClass() {
                this.numerofacturaColumn = new global::System.Data.DataColumn("numerofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerofacturaColumn);
                // ordentrabajoid is a plain int column with no AutoIncrement, so a new row holds
                // DBNull here until the caller sets a value.
                this.ordentrabajoidColumn = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajoidColumn);
                this.nombreclienteColumn = new global::System.Data.DataColumn("nombrecliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombreclienteColumn);
                this.totalColumn = new global::System.Data.DataColumn("total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.totalColumn);
                this.fechaemisionColumn = new global::System.Data.DataColumn("fechaemision", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaemisionColumn);
                // pendiente is a nullable bool, so a row may hold true, false or DBNull.
                this.pendienteColumn = new global::System.Data.DataColumn("pendiente", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pendienteColumn);
            }
        }
        
        public partial class canjesDataTable : global::System.Data.DataTable {
            
            public canjesDataTable() {
                this.TableName = "canjes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn canjeidColumn { get; private set; }
            
            public global::System.Data.DataColumn nombreclienteColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaColumn { get; private set; }
            
            /// <summary>
            /// Same as the facturas clone: base.Clone copies the schema only, and InitVars points
            /// the four column properties at the copied columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                canjesDataTable cln = ((canjesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new canjesDataTable();
            }
            
            internal void InitVars() {
                this.canjeidColumn = base.Columns["canjeid"];
                this.nombreclienteColumn = base.Columns["nombrecliente"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.fechaColumn = base.Columns["fecha"];
            }
            
            /// <summary>
            /// Ordinals are canjeid 0, nombrecliente 1, descripcion 2 and fecha 3. canjeid is
            /// neither AutoIncrement nor a key, so new rows get DBNull and repeated ids are
            /// accepted.
            /// </summary>
            private void InitClass() {
                this.canjeidColumn = new global::System.Data.DataColumn("canjeid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.canjeidColumn);
                this.nombreclienteColumn = new global::System.Data.DataColumn("nombrecliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombreclienteColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.fechaColumn = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaColumn);
            }
        }
        
        public partial class ordentrabajodetalleDataTable : global::System.Data.DataTable {
            
            public ordentrabajodetalleDataTable() {
                this.TableName = "ordentrabajodetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ordentrabajodetalleidColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadordentrabajoColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadentregadaColumn { get; private set; }
            
            public global::System.Data.DataColumn facturadoColumn { get; private set; }
            
            public global::System.Data.DataColumn numerofacturaColumn { get; private set; }
            
            public global::System.Data.DataColumn canjeidColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                ordentrabajodetalleDataTable cln = ((ordentrabajodetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ordentrabajodetalleDataTable();
            }
            
            /// <summary>
            /// Reads the eight columns by the same names used in InitClass below; a name missing
            /// from the table leaves its property null.
            /// </summary>
            internal void InitVars() {
                this.ordentrabajodetalleidColumn = base.Columns["ordentrabajodetalleid"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidadordentrabajoColumn = base.Columns["cantidadordentrabajo"];
                this.cantidadentregadaColumn = base.Columns["cantidadentregada"];
                this.facturadoColumn = base.Columns["facturado"];
                this.numerofacturaColumn = base.Columns["numerofactura"];
                this.canjeidColumn = base.Columns["canjeid"];
            }
            
            /// <summary>
            /// Ordinals run from ordentrabajodetalleid at 0 to canjeid at 7. numerofactura and
            /// canjeid share names and types with columns in facturas and canjes, but no
            /// DataRelation links them. A line can therefore name an invoice or redemption with no
            /// row in those tables, and removing a facturas row leaves the lines unchanged.
            /// </summary>
            private void InitClass() {
                this.ordentrabajodetalleidColumn = new global::System.Data.DataColumn("ordentrabajodetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajodetalleidColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.cantidadordentrabajoColumn = new global::System.Data.DataColumn("cantidadordentrabajo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadordentrabajoColumn);
                // cantidadordentrabajo and cantidadentregada are independent ints. Nothing here
                // keeps the delivered amount at or below the ordered amount, or keeps either value
                // at zero or above; for example, 3 ordered and 5 delivered is accepted.
                this.cantidadentregadaColumn = new global::System.Data.DataColumn("cantidadentregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadentregadaColumn);
                // facturado is a nullable bool with no link to numerofactura. A line can be
                // flagged as invoiced with no invoice number, or carry a number while the flag is
                // DBNull.
                this.facturadoColumn = new global::System.Data.DataColumn("facturado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.facturadoColumn);
                this.numerofacturaColumn = new global::System.Data.DataColumn("numerofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerofacturaColumn);
                this.canjeidColumn = new global::System.Data.DataColumn("canjeid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.canjeidColumn);
            }
        }
    }
}
