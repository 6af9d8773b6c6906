// Typed DataSet dsRequisicion (designer class missing from src): a requisition with its transfers and their lines (frmConsultaRequisiciones fills Tables[0..2] by position, so the order matters), requisition lines with their observations, and the requisition reasons.
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsRequisicion : global::System.Data.DataSet {
        
        /// <summary>
        /// The six table fields are assigned by InitClass and read again by name in InitVars. They
        /// must match the instances in Tables, because the three relations in InitClass are built
        /// from these instances' columns.
        /// </summary>
        private requisicionDataTable tablerequisicion;
        
        private transferenciaDataTable tabletransferencia;
        
        private transferenciadetalleDataTable tabletransferenciadetalle;
        
        private requisiciondetalleDataTable tablerequisiciondetalle;
        
        private requisicion_detalle_estadisticaDataTable tablerequisicion_detalle_estadistica;
        
        private dtRazonesDataTable tabledtRazones;
        
        /// <summary>
        /// When the constructor returns, the DataSet has six empty tables and three relations.
        /// BeginInit and EndInit bracket their creation as a single initialization.
        /// </summary>
        public dsRequisicion() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The property returns the cached field; it does not look the table up in Tables by name
        /// or by position.
        /// </summary>
        public requisicionDataTable requisicion {
            get {
                return this.tablerequisicion;
            }
        }
        
        public transferenciaDataTable transferencia {
            get {
                return this.tabletransferencia;
            }
        }
        
        public transferenciadetalleDataTable transferenciadetalle {
            get {
                return this.tabletransferenciadetalle;
            }
        }
        
        public requisiciondetalleDataTable requisiciondetalle {
            get {
                return this.tablerequisiciondetalle;
            }
        }
        
        public requisicion_detalle_estadisticaDataTable requisicion_detalle_estadistica {
            get {
                return this.tablerequisicion_detalle_estadistica;
            }
        }
        
        public dtRazonesDataTable dtRazones {
            get {
                return this.tabledtRazones;
            }
        }
        
        /// <summary>
        /// base.Clone creates a dsRequisicion and copies its tables and relations as structure,
        /// without rows. InitVars then points the table fields at the copies. The relations are
        /// reached through Relations by name and need no fields here.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsRequisicion cln = ((dsRequisicion)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Each lookup by name returns null when the table is missing, which leaves that field
        /// null. The cast throws InvalidCastException when a plain DataTable holds the name.
        /// </summary>
        internal void InitVars() {
            this.tablerequisicion = ((requisicionDataTable)(base.Tables["requisicion"]));
            if ((this.tablerequisicion != null)) {
                this.tablerequisicion.InitVars();
            }
            this.tabletransferencia = ((transferenciaDataTable)(base.Tables["transferencia"]));
            if ((this.tabletransferencia != null)) {
                this.tabletransferencia.InitVars();
            }
            this.tabletransferenciadetalle = ((transferenciadetalleDataTable)(base.Tables["transferenciadetalle"]));
            if ((this.tabletransferenciadetalle != null)) {
                this.tabletransferenciadetalle.InitVars();
            }
            this.tablerequisiciondetalle = ((requisiciondetalleDataTable)(base.Tables["requisiciondetalle"]));
            if ((this.tablerequisiciondetalle != null)) {
                this.tablerequisiciondetalle.InitVars();
            }
            this.tablerequisicion_detalle_estadistica = ((requisicion_detalle_estadisticaDataTable)(base.Tables["requisicion_detalle_estadistica"]));
            if ((this.tablerequisicion_detalle_estadistica != null)) {
                this.tablerequisicion_detalle_estadistica.InitVars();
            }
            this.tabledtRazones = ((dtRazonesDataTable)(base.Tables["dtRazones"]));
            if ((this.tabledtRazones != null)) {
                this.tabledtRazones.InitVars();
            }
        }
        
        /// <summary>
        /// Tables are added in the order requisicion 0, transferencia 1, transferenciadetalle 2,
        /// requisiciondetalle 3, requisicion_detalle_estadistica 4 and dtRazones 5. Relations come
        /// last because each one needs columns of tables that already belong to this DataSet.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsRequisicion";
            this.Prefix = "";
            // The relations below pass false for createConstraints, so they create no unique or
            // foreign-key constraint. That leaves nothing for this setting to enforce on them.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablerequisicion = new requisicionDataTable();
            base.Tables.Add(this.tablerequisicion);
            this.tabletransferencia = new transferenciaDataTable();
            base.Tables.Add(this.tabletransferencia);
            this.tabletransferenciadetalle = new transferenciadetalleDataTable();
            base.Tables.Add(this.tabletransferenciadetalle);
            this.tablerequisiciondetalle = new requisiciondetalleDataTable();
            base.Tables.Add(this.tablerequisiciondetalle);
            this.tablerequisicion_detalle_estadistica = new requisicion_detalle_estadisticaDataTable();
            base.Tables.Add(this.tablerequisicion_detalle_estadistica);
            this.tabledtRazones = new dtRazonesDataTable();
            base.Tables.Add(this.tabledtRazones);
            // This relation links requisicion.numerorequisicion to
            // transferencia.numerorequisicion; both are int, and the DataRelation constructor
            // throws if the types differ. Child rows are found by value: for a requisicion with
            // 15, GetChildRows("requisiciontransferencia") returns the transferencia rows holding
            // 15 and skips those holding 16. Without constraints, parents may repeat, children may
            // have no parent, and deleting a parent deletes no children.
            this.Relations.Add(new global::System.Data.DataRelation("requisiciontransferencia", new global::System.Data.DataColumn[] {
                        this.tablerequisicion.numerorequisicionColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransferencia.numerorequisicionColumn}, false));
            // Transfers link to their lines through the text column numerotransferencia. String
            // keys are compared under the DataSet's CaseSensitive setting, which defaults to
            // false, so keys that differ only in letter case match.
            this.Relations.Add(new global::System.Data.DataRelation("transferenciatransferenciadetalle", new global::System.Data.DataColumn[] {
                        this.tabletransferencia.numerotransferenciaColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransferenciadetalle.numerotransferenciaColumn}, false));
            // No foreign-key constraint is created here either. One requisiciondetalleid can have
            // many observation rows: a line with 42 and two requisicion_detalle_estadistica rows
            // holding 42 returns both from GetChildRows. No relation joins requisiciondetalle to
            // requisicion; match on numerorequisicion by value when that is needed.
            this.Relations.Add(new global::System.Data.DataRelation("FK_requisiciondetalle_requisicion_detalle_estadistica", new global::System.Data.DataColumn[] {
                        this.tablerequisiciondetalle.requisiciondetalleidColumn}, new global::System.Data.DataColumn[] {
                        this.tablerequisicion_detalle_estadistica.requisiciondetalleidColumn}, false));
        }
        
        public partial class requisicionDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// requisicion is the parent in requisiciontransferencia and has no typed row class, so
            /// rows are plain DataRow objects read through the column properties.
            /// </summary>
            public requisicionDataTable() {
                this.TableName = "requisicion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numerorequisicionColumn { get; private set; }
            
            public global::System.Data.DataColumn origenColumn { get; private set; }
            
            public global::System.Data.DataColumn destinoColumn { get; private set; }
            
            public global::System.Data.DataColumn fechasolicitadaColumn { get; private set; }
            
            /// <summary>
            /// Cloning a single table copies its columns but not the DataSet relations, so the
            /// cloned table has no link to transferencia.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                requisicionDataTable cln = ((requisicionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new requisicionDataTable();
            }
            
            internal void InitVars() {
                this.numerorequisicionColumn = base.Columns["numerorequisicion"];
                this.origenColumn = base.Columns["origen"];
                this.destinoColumn = base.Columns["destino"];
                this.fechasolicitadaColumn = base.Columns["fechasolicitada"];
            }
            
            private void InitClass() {
                // numerorequisicion is the parent key and has no uniqueness check. Two rows with
                // the same number are both treated as parents of the same transfers.
                this.numerorequisicionColumn = new global::System.Data.DataColumn("numerorequisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerorequisicionColumn);
                this.origenColumn = new global::System.Data.DataColumn("origen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.origenColumn);
                this.destinoColumn = new global::System.Data.DataColumn("destino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.destinoColumn);
                this.fechasolicitadaColumn = new global::System.Data.DataColumn("fechasolicitada", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechasolicitadaColumn);
            }
        }
        
        public partial class transferenciaDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Each transferencia row is a child of requisicion by numerorequisicion and a parent
            /// of transferenciadetalle by numerotransferencia.
            /// </summary>
            public transferenciaDataTable() {
                this.TableName = "transferencia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numerorequisicionColumn { get; private set; }
            
            public global::System.Data.DataColumn numerotransferenciaColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaColumn { get; private set; }
            
            public global::System.Data.DataColumn tipoColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                transferenciaDataTable cln = ((transferenciaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new transferenciaDataTable();
            }
            
            internal void InitVars() {
                this.numerorequisicionColumn = base.Columns["numerorequisicion"];
                this.numerotransferenciaColumn = base.Columns["numerotransferencia"];
                this.fechaColumn = base.Columns["fecha"];
                this.tipoColumn = base.Columns["tipo"];
            }
            
            private void InitClass() {
                // This int column must keep the same type as requisicion.numerorequisicion, or
                // adding the relation in InitClass throws.
                this.numerorequisicionColumn = new global::System.Data.DataColumn("numerorequisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerorequisicionColumn);
                // numerotransferencia is text, while the requisition number is int. Filters on it
                // need quotes, as in Select("numerotransferencia = 'T1'").
                this.numerotransferenciaColumn = new global::System.Data.DataColumn("numerotransferencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerotransferenciaColumn);
                this.fechaColumn = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaColumn);
                this.tipoColumn = new global::System.Data.DataColumn("tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoColumn);
            }
        }
        
        public partial class transferenciadetalleDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// transferenciadetalle lines are reached from a transfer row through the
            /// transferenciatransferenciadetalle relation.
            /// </summary>
            public transferenciadetalleDataTable() {
                this.TableName = "transferenciadetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numerotransferenciaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            /// <summary>
            /// The clone of this table alone keeps its four columns but is not connected to any
            /// transferencia table.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                transferenciadetalleDataTable cln = ((transferenciadetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new transferenciadetalleDataTable();
            }
            
            internal void InitVars() {
                this.numerotransferenciaColumn = base.Columns["numerotransferencia"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidadColumn = base.Columns["cantidad"];
            }
            
            private void InitClass() {
                this.numerotransferenciaColumn = new global::System.Data.DataColumn("numerotransferencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerotransferenciaColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                // cantidad is an int column, so fractional quantities cannot be stored. A value
                // that cannot be converted makes the assignment throw.
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
            }
        }
        
        public partial class requisiciondetalleDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// requisiciondetalle has its own numerorequisicion column. It is the parent of
            /// requisicion_detalle_estadistica only, through requisiciondetalleid.
            /// </summary>
            public requisiciondetalleDataTable() {
                this.TableName = "requisiciondetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn requisiciondetalleidColumn { get; private set; }
            
            public global::System.Data.DataColumn numerorequisicionColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            public global::System.Data.DataColumn pendienteColumn { get; private set; }
            
            public global::System.Data.DataColumn pendiente_transColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadinventarioColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                requisiciondetalleDataTable cln = ((requisiciondetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new requisiciondetalleDataTable();
            }
            
            /// <summary>
            /// All eight column properties are bound again by name. requisiciondetalleidColumn must
            /// be found, because that relation in a cloned DataSet uses the copied column.
            /// </summary>
            internal void InitVars() {
                this.requisiciondetalleidColumn = base.Columns["requisiciondetalleid"];
                this.numerorequisicionColumn = base.Columns["numerorequisicion"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.pendienteColumn = base.Columns["pendiente"];
                this.pendiente_transColumn = base.Columns["pendiente_trans"];
                this.cantidadinventarioColumn = base.Columns["cantidadinventario"];
            }
            
            /// <summary>
            /// Ordinals follow the order in which columns are added: requisiciondetalleid 0 through
            /// cantidadinventario 7. All columns are int except codigoproducto and descripcion,
            /// which are text.
            /// </summary>
            private void InitClass() {
                this.requisiciondetalleidColumn = new global::System.Data.DataColumn("requisiciondetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.requisiciondetalleidColumn);
                this.numerorequisicionColumn = new global::System.Data.DataColumn("numerorequisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerorequisicionColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                // pendiente, pendiente_trans and cantidadinventario have no expression. They keep
                // the values that were loaded or assigned and are not recomputed when cantidad
                // changes.
                this.pendienteColumn = new global::System.Data.DataColumn("pendiente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pendienteColumn);
                this.pendiente_transColumn = new global::System.Data.DataColumn("pendiente_trans", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pendiente_transColumn);
                this.cantidadinventarioColumn = new global::System.Data.DataColumn("cantidadinventario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadinventarioColumn);
            }
        }
        
        public partial class requisicion_detalle_estadisticaDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Each observation row belongs to a requisiciondetalle line through
            /// requisiciondetalleid. Several rows may share the same line.
            /// </summary>
            public requisicion_detalle_estadisticaDataTable() {
                this.TableName = "requisicion_detalle_estadistica";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn requisiciondetalleidColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoobservacionColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            public global::System.Data.DataColumn transaccionidColumn { get; private set; }
            
            /// <summary>
            /// The clone keeps the four columns. The relation to requisiciondetalle is copied only
            /// when the whole DataSet is cloned.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                requisicion_detalle_estadisticaDataTable cln = ((requisicion_detalle_estadisticaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new requisicion_detalle_estadisticaDataTable();
            }
            
            internal void InitVars() {
                this.requisiciondetalleidColumn = base.Columns["requisiciondetalleid"];
                this.codigoobservacionColumn = base.Columns["codigoobservacion"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.transaccionidColumn = base.Columns["transaccionid"];
            }
            
            private void InitClass() {
                // This int column must keep the same type as
                // requisiciondetalle.requisiciondetalleid for the relation in InitClass to be
                // created.
                this.requisiciondetalleidColumn = new global::System.Data.DataColumn("requisiciondetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.requisiciondetalleidColumn);
                // codigoobservacion is text and transaccionid is int. Neither is linked to another
                // table here.
                this.codigoobservacionColumn = new global::System.Data.DataColumn("codigoobservacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoobservacionColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.transaccionidColumn = new global::System.Data.DataColumn("transaccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.transaccionidColumn);
            }
        }
        
        public partial class dtRazonesDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// dtRazones stands alone, with no relation. It pairs an int id_tipo_requisicion with
            /// its text description, as plain DataRow rows.
            /// </summary>
            public dtRazonesDataTable() {
                this.TableName = "dtRazones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn id_tipo_requisicionColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcion_tipo_requisicionColumn { get; private set; }
            
            /// <summary>
            /// The clone copies both columns without rows, and InitVars binds the two column
            /// properties to them.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtRazonesDataTable cln = ((dtRazonesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtRazonesDataTable();
            }
            
            internal void InitVars() {
                this.id_tipo_requisicionColumn = base.Columns["id_tipo_requisicion"];
                this.descripcion_tipo_requisicionColumn = base.Columns["descripcion_tipo_requisicion"];
            }
            
            private void InitClass() {
                // Without a primary key, Rows.Find throws on this table; look values up with
                // Select("id_tipo_requisicion = 2") instead.
                this.id_tipo_requisicionColumn = new global::System.Data.DataColumn("id_tipo_requisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_tipo_requisicionColumn);
                this.descripcion_tipo_requisicionColumn = new global::System.Data.DataColumn("descripcion_tipo_requisicion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcion_tipo_requisicionColumn);
            }
        }
    }
}
