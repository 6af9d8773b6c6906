// Typed DataSet dsProveedores (designer class missing from src): supplier lookups (cities, classifications, contact types), the supplier's CAI numbers and its contacts (frmMantenimientoProveedor).
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsProveedores : global::System.Data.DataSet {
        
        /// <summary>
        /// Each of these six fields must hold the same table instance that sits in Tables.
        /// InitClass sets them when it creates and adds the tables, and InitVars reads them again
        /// by name. If a field and Tables disagree, the typed property returns a table that the
        /// DataSet no longer contains.
        /// </summary>
        private cai_proveedoresDataTable tablecai_proveedores;
        
        private ciudadDataTable tableciudad;
        
        private clasificacionDataTable tableclasificacion;
        
        private contactos_proveedoresDataTable tablecontactos_proveedores;
        
        private dtCargosDataTable tabledtCargos;
        
        private dtCiudadesDataTable tabledtCiudades;
        
        /// <summary>
        /// The constructor runs InitClass between BeginInit and EndInit, so all tables are built
        /// and added while the DataSet is marked as initializing. When it returns, all six tables
        /// exist with their columns and no rows, and each typed property returns a table that is
        /// already in Tables.
        /// </summary>
        public dsProveedores() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// This property returns the cached field, not a lookup in Tables. If a table is removed
        /// from Tables or replaced and InitVars is not called, the property still returns the old
        /// instance.
        /// </summary>
        public cai_proveedoresDataTable cai_proveedores {
            get {
                return this.tablecai_proveedores;
            }
        }
        
        public ciudadDataTable ciudad {
            get {
                return this.tableciudad;
            }
        }
        
        public clasificacionDataTable clasificacion {
            get {
                return this.tableclasificacion;
            }
        }
        
        public contactos_proveedoresDataTable contactos_proveedores {
            get {
                return this.tablecontactos_proveedores;
            }
        }
        
        /// <summary>
        /// dtCargos pairs an int tipocontacto with a text descripcion. Its tipocontacto has the
        /// same int type as contactos_proveedores.tipocontacto, so a contact's value can be matched
        /// with a filter such as Select("tipocontacto = 3"). No relation in this DataSet requires
        /// that value to exist here.
        /// </summary>
        public dtCargosDataTable dtCargos {
            get {
                return this.tabledtCargos;
            }
        }
        
        /// <summary>
        /// dtCiudades.codigo_ciudad has the same int type as contactos_proveedores.codigo_ciudad.
        /// For a contact with codigo_ciudad 7, dtCiudades.Select("codigo_ciudad = 7") returns the
        /// matching rows, or an empty array when there is none. No constraint checks that the city
        /// exists.
        /// </summary>
        public dtCiudadesDataTable dtCiudades {
            get {
                return this.tabledtCiudades;
            }
        }
        
        /// <summary>
        /// base.Clone builds a new instance of the runtime type, dsProveedores, which is why the
        /// cast holds. It copies the schema but no rows. The clone's Tables then hold the copied
        /// tables, so InitVars points its six fields at them. SchemaSerializationMode is copied
        /// here so that the clone serializes its schema the same way as the source.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsProveedores cln = ((dsProveedores)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Each table is looked up by its name string. Tables[name] returns null for an unknown
        /// name, which leaves that field null. A table with the right name that is a plain
        /// DataTable makes the cast throw InvalidCastException. Each table that is found then reads
        /// its own column properties again, so these strings must match the TableName set in each
        /// table constructor.
        /// </summary>
        internal void InitVars() {
            this.tablecai_proveedores = ((cai_proveedoresDataTable)(base.Tables["cai_proveedores"]));
            if ((this.tablecai_proveedores != null)) {
                this.tablecai_proveedores.InitVars();
            }
            this.tableciudad = ((ciudadDataTable)(base.Tables["ciudad"]));
            if ((this.tableciudad != null)) {
                this.tableciudad.InitVars();
            }
            this.tableclasificacion = ((clasificacionDataTable)(base.Tables["clasificacion"]));
            if ((this.tableclasificacion != null)) {
                this.tableclasificacion.InitVars();
            }
            this.tablecontactos_proveedores = ((contactos_proveedoresDataTable)(base.Tables["contactos_proveedores"]));
            if ((this.tablecontactos_proveedores != null)) {
                this.tablecontactos_proveedores.InitVars();
            }
            this.tabledtCargos = ((dtCargosDataTable)(base.Tables["dtCargos"]));
            if ((this.tabledtCargos != null)) {
                this.tabledtCargos.InitVars();
            }
            this.tabledtCiudades = ((dtCiudadesDataTable)(base.Tables["dtCiudades"]));
            if ((this.tabledtCiudades != null)) {
                this.tabledtCiudades.InitVars();
            }
        }
        
        /// <summary>
        /// The order in which tables are added fixes the Tables indexes: cai_proveedores 0, ciudad
        /// 1, clasificacion 2, contactos_proveedores 3, dtCargos 4, dtCiudades 5. Inserting a table
        /// earlier in this list shifts every later index that positional code relies on.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsProveedores";
            this.Prefix = "";
            // Constraints are enforced, but this DataSet adds no relations, and no table declares
            // a key or unique constraint in its InitClass. As shown, duplicate or unmatched codes
            // are therefore accepted.
            this.EnforceConstraints = true;
            // With IncludeSchema, the table and column definitions are written along with the data
            // when the DataSet is serialized.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each typed table sets its own TableName in its constructor before it is added. That
            // name becomes the key that InitVars and Tables[name] later use.
            this.tablecai_proveedores = new cai_proveedoresDataTable();
            base.Tables.Add(this.tablecai_proveedores);
            this.tableciudad = new ciudadDataTable();
            base.Tables.Add(this.tableciudad);
            this.tableclasificacion = new clasificacionDataTable();
            base.Tables.Add(this.tableclasificacion);
            this.tablecontactos_proveedores = new contactos_proveedoresDataTable();
            base.Tables.Add(this.tablecontactos_proveedores);
            this.tabledtCargos = new dtCargosDataTable();
            base.Tables.Add(this.tabledtCargos);
            this.tabledtCiudades = new dtCiudadesDataTable();
            base.Tables.Add(this.tabledtCiudades);
        }
        
        public partial class cai_proveedoresDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// TableName is set before InitClass adds the columns. The four columns have no
            /// expression and no primary key, and they allow DBNull by default. Rows may therefore
            /// repeat a codigoproveedor or cai, or leave any cell empty.
            /// </summary>
            public cai_proveedoresDataTable() {
                this.TableName = "cai_proveedores";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The column properties have private setters: only InitClass and InitVars assign them.
            /// They must refer to columns of this table, because reading a row with a column that
            /// belongs to another table throws an ArgumentException.
            /// </summary>
            public global::System.Data.DataColumn codigoproveedorColumn { get; private set; }
            
            public global::System.Data.DataColumn caiColumn { get; private set; }
            
            public global::System.Data.DataColumn fechainicioColumn { get; private set; }
            
            public global::System.Data.DataColumn fechafinColumn { get; private set; }
            
            /// <summary>
            /// base.Clone obtains the new table from CreateInstance, so the cast to
            /// cai_proveedoresDataTable succeeds. The copied columns are new objects, which is why
            /// InitVars reads them by name before the empty clone is returned.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                cai_proveedoresDataTable cln = ((cai_proveedoresDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returning the typed class here is what makes the base Clone produce a
            /// cai_proveedoresDataTable. If this returned a plain DataTable, the cast in Clone
            /// would throw InvalidCastException.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new cai_proveedoresDataTable();
            }
            
            /// <summary>
            /// Columns[name] returns null for an unknown name. A column renamed in InitClass but
            /// not here leaves its property null, and the mistake only shows at run time, when the
            /// null column is passed to a row indexer.
            /// </summary>
            internal void InitVars() {
                this.codigoproveedorColumn = base.Columns["codigoproveedor"];
                this.caiColumn = base.Columns["cai"];
                this.fechainicioColumn = base.Columns["fechainicio"];
                this.fechafinColumn = base.Columns["fechafin"];
            }
            
            /// <summary>
            /// Columns are added in this order, which gives the ordinals codigoproveedor 0, cai 1,
            /// fechainicio 2 and fechafin 3. ItemArray and row[int] follow these positions.
            /// </summary>
            private void InitClass() {
                this.codigoproveedorColumn = new global::System.Data.DataColumn("codigoproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproveedorColumn);
                this.caiColumn = new global::System.Data.DataColumn("cai", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.caiColumn);
                // fechainicio and fechafin are DateTime columns. A value assigned as text is
                // converted by the column when it is set, and text that cannot be converted makes
                // the assignment throw instead of storing the text.
                this.fechainicioColumn = new global::System.Data.DataColumn("fechainicio", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechainicioColumn);
                this.fechafinColumn = new global::System.Data.DataColumn("fechafin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechafinColumn);
            }
        }
        
        public partial class ciudadDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// ciudad has no typed row class, so its rows are plain DataRow objects. Read a cell as
            /// (int)row[table.idciudadColumn]; that cast throws InvalidCastException when the cell
            /// holds DBNull.
            /// </summary>
            public ciudadDataTable() {
                this.TableName = "ciudad";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn idciudadColumn { get; private set; }
            
            public global::System.Data.DataColumn nombreColumn { get; private set; }
            
            /// <summary>
            /// The clone copies idciudad and nombre without rows, and InitVars then binds the two
            /// column properties to the copied columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ciudadDataTable cln = ((ciudadDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ciudadDataTable();
            }
            
            internal void InitVars() {
                this.idciudadColumn = base.Columns["idciudad"];
                this.nombreColumn = base.Columns["nombre"];
            }
            
            private void InitClass() {
                // idciudad is int and nombre is text. There is no primary key, so Rows.Find throws
                // MissingPrimaryKeyException, and two rows may carry the same idciudad.
                this.idciudadColumn = new global::System.Data.DataColumn("idciudad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idciudadColumn);
                this.nombreColumn = new global::System.Data.DataColumn("nombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombreColumn);
            }
        }
        
        public partial class clasificacionDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// clasificacion holds code and description pairs as plain DataRow rows, with no typed
            /// accessors and no key.
            /// </summary>
            public clasificacionDataTable() {
                this.TableName = "clasificacion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn clasificacion_proveedorColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// The clone has the same two columns and no rows. InitVars reads
            /// clasificacion_proveedorColumn and descripcionColumn again from the copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                clasificacionDataTable cln = ((clasificacionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new clasificacionDataTable();
            }
            
            internal void InitVars() {
                this.clasificacion_proveedorColumn = base.Columns["clasificacion_proveedor"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                // clasificacion_proveedor is stored as text, unlike the int codes in ciudad,
                // dtCargos and dtCiudades. Filters must therefore quote it, as in
                // Select("clasificacion_proveedor = 'A'").
                this.clasificacion_proveedorColumn = new global::System.Data.DataColumn("clasificacion_proveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clasificacion_proveedorColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class contactos_proveedoresDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<contactos_proveedoresRow> {
            
            /// <summary>
            /// This is the only table in dsProveedores with a typed row class. NewRowFromBuilder
            /// makes every row the table creates or loads a contactos_proveedoresRow. That is what
            /// allows the indexer, the enumerator and Newcontactos_proveedoresRow to cast without a
            /// check.
            /// </summary>
            public contactos_proveedoresDataTable() {
                this.TableName = "contactos_proveedores";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn contacto_idColumn { get; private set; }
            
            public global::System.Data.DataColumn nombrecontactoColumn { get; private set; }
            
            public global::System.Data.DataColumn apellidocontactoColumn { get; private set; }
            
            public global::System.Data.DataColumn telefonoColumn { get; private set; }
            
            public global::System.Data.DataColumn extensionColumn { get; private set; }
            
            public global::System.Data.DataColumn celularColumn { get; private set; }
            
            public global::System.Data.DataColumn emailColumn { get; private set; }
            
            public global::System.Data.DataColumn tipocontactoColumn { get; private set; }
            
            public global::System.Data.DataColumn cargoColumn { get; private set; }
            
            public global::System.Data.DataColumn tiene_emailColumn { get; private set; }
            
            public global::System.Data.DataColumn codigo_ciudadColumn { get; private set; }
            
            /// <summary>
            /// Count reads Rows.Count, which still includes rows marked Deleted until AcceptChanges
            /// runs. A table of 3 rows in which one row was deleted with Delete() reports 3, and
            /// reading a column of the deleted row throws DeletedRowInaccessibleException.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The indexer casts Rows[index], and rows keep the order in which they were added or
            /// loaded. An index outside 0 to Count - 1 throws IndexOutOfRangeException from the row
            /// collection; it does not return null.
            /// </summary>
            public contactos_proveedoresRow this[int index] {
                get {
                    return ((contactos_proveedoresRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row stays detached, and is not counted, until this call adds it. Rows.Add throws
            /// if the row already belongs to this table or to another one, so a row made by a
            /// different table's NewRow cannot be added here.
            /// </summary>
            public void Addcontactos_proveedoresRow(contactos_proveedoresRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Each row is yielded in Rows order and already cast, so foreach and LINQ get typed
            /// rows without Cast&lt;T&gt;(). Rows marked Deleted are yielded too, so check RowState
            /// before reading their columns.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<contactos_proveedoresRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((contactos_proveedoresRow)(row));
                }
            }
            
            /// <summary>
            /// The non-generic enumerator delegates to the generic one, so both ways of enumerating
            /// yield the same rows in the same order.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone uses CreateInstance, so the result is a contactos_proveedoresDataTable
            /// with the same eleven columns and no rows. InitVars then binds the column properties
            /// to those copies.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                contactos_proveedoresDataTable cln = ((contactos_proveedoresDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new contactos_proveedoresDataTable();
            }
            
            /// <summary>
            /// All eleven columns are read back by the names given in InitClass. A name that
            /// differs between the two methods leaves that property null in clones only, while
            /// tables built by the constructor still work.
            /// </summary>
            internal void InitVars() {
                this.contacto_idColumn = base.Columns["contacto_id"];
                this.nombrecontactoColumn = base.Columns["nombrecontacto"];
                this.apellidocontactoColumn = base.Columns["apellidocontacto"];
                this.telefonoColumn = base.Columns["telefono"];
                this.extensionColumn = base.Columns["extension"];
                this.celularColumn = base.Columns["celular"];
                this.emailColumn = base.Columns["email"];
                this.tipocontactoColumn = base.Columns["tipocontacto"];
                this.cargoColumn = base.Columns["cargo"];
                this.tiene_emailColumn = base.Columns["tiene_email"];
                this.codigo_ciudadColumn = base.Columns["codigo_ciudad"];
            }
            
            /// <summary>
            /// Ordinals follow the order in which columns are added: contacto_id 0 through
            /// codigo_ciudad 10. contacto_id, tipocontacto and codigo_ciudad are int, tiene_email
            /// is bool and the rest are text. There is no primary key or auto-increment, so new
            /// rows keep DBNull in contacto_id until a value is assigned.
            /// </summary>
            private void InitClass() {
                this.contacto_idColumn = new global::System.Data.DataColumn("contacto_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contacto_idColumn);
                this.nombrecontactoColumn = new global::System.Data.DataColumn("nombrecontacto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombrecontactoColumn);
                this.apellidocontactoColumn = new global::System.Data.DataColumn("apellidocontacto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.apellidocontactoColumn);
                this.telefonoColumn = new global::System.Data.DataColumn("telefono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.telefonoColumn);
                this.extensionColumn = new global::System.Data.DataColumn("extension", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.extensionColumn);
                this.celularColumn = new global::System.Data.DataColumn("celular", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.celularColumn);
                this.emailColumn = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.emailColumn);
                this.tipocontactoColumn = new global::System.Data.DataColumn("tipocontacto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipocontactoColumn);
                this.cargoColumn = new global::System.Data.DataColumn("cargo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cargoColumn);
                // tiene_email has no expression, so it is not computed from email. It keeps
                // whatever value was last assigned.
                this.tiene_emailColumn = new global::System.Data.DataColumn("tiene_email", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tiene_emailColumn);
                this.codigo_ciudadColumn = new global::System.Data.DataColumn("codigo_ciudad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigo_ciudadColumn);
            }
            
            /// <summary>
            /// NewRow builds the row through NewRowFromBuilder, so the cast holds. No column sets a
            /// default, so every cell starts as DBNull. On a fresh row, contacto_id reads 0,
            /// tiene_email reads false and email reads null, while nombrecontacto and tipocontacto
            /// throw StrongTypingException. The row is not in the table until
            /// Addcontactos_proveedoresRow.
            /// </summary>
            public contactos_proveedoresRow Newcontactos_proveedoresRow() {
                return ((contactos_proveedoresRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base table calls this for every row it creates. DataRowBuilder has no public
            /// constructor, so rows of this type can only come from the table, through NewRow or
            /// loading.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new contactos_proveedoresRow(builder);
            }
            
            /// <summary>
            /// GetRowType tells the base table which class its rows have, for the row arrays the
            /// table creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(contactos_proveedoresRow);
            }
        }
        
        public partial class dtCargosDataTable : global::System.Data.DataTable {
            
            public dtCargosDataTable() {
                this.TableName = "dtCargos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn tipocontactoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                dtCargosDataTable cln = ((dtCargosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtCargosDataTable();
            }
            
            internal void InitVars() {
                this.tipocontactoColumn = base.Columns["tipocontacto"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.tipocontactoColumn = new global::System.Data.DataColumn("tipocontacto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipocontactoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class dtCiudadesDataTable : global::System.Data.DataTable {
            
            public dtCiudadesDataTable() {
                this.TableName = "dtCiudades";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigo_ciudadColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                dtCiudadesDataTable cln = ((dtCiudadesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtCiudadesDataTable();
            }
            
            internal void InitVars() {
                this.codigo_ciudadColumn = base.Columns["codigo_ciudad"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.codigo_ciudadColumn = new global::System.Data.DataColumn("codigo_ciudad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigo_ciudadColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        // The supplier screen's save reads every column of a contact: the optional ones read DBNull as null, false, or 0 (a contact not saved yet).
        public class contactos_proveedoresRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table is cached with its typed class when the row is built, because each
            /// property needs the table's column objects. A row never moves to another table, so
            /// the cache stays valid.
            /// </summary>
            private contactos_proveedoresDataTable tablecontactos_proveedores;
            
            internal contactos_proveedoresRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is already set by the base constructor from the builder, so the cast
                // reads the table that is creating this row.
                this.tablecontactos_proveedores = ((contactos_proveedoresDataTable)(this.Table));
            }
            
            /// <summary>
            /// This getter has no DBNull check. DBNull fails the string cast with
            /// InvalidCastException, which is rethrown as StrongTypingException with the original
            /// kept as the inner exception. Call IsapellidocontactoNull first when the cell may be
            /// empty.
            /// </summary>
            public string apellidocontacto {
                get {
                    try {
                        return ((string)(this[this.tablecontactos_proveedores.apellidocontactoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'apellidocontacto\' de la tabla \'contactos_proveedores\' es DBNull.", e);
                    }
                }
                // Assigning through the indexer changes the RowState of an attached Unchanged row
                // to Modified. A detached row stays Detached.
                set {
                    this[this.tablecontactos_proveedores.apellidocontactoColumn] = value;
                }
            }
            
            /// <summary>
            /// Like apellidocontacto, cargo throws StrongTypingException when it reads DBNull.
            /// IscargoNull tells whether the read is safe.
            /// </summary>
            public string cargo {
                get {
                    try {
                        return ((string)(this[this.tablecontactos_proveedores.cargoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cargo\' de la tabla \'contactos_proveedores\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecontactos_proveedores.cargoColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull returns null before the cast is tried. A null result therefore means DBNull,
            /// while an empty string is a value that was actually stored.
            /// </summary>
            public string celular {
                get {
                    if (this.IsNull(this.tablecontactos_proveedores.celularColumn)) return null;
                    try {
                        return ((string)(this[this.tablecontactos_proveedores.celularColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'celular\' de la tabla \'contactos_proveedores\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecontactos_proveedores.celularColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing DBNull to int throws InvalidCastException, surfaced as
            /// StrongTypingException. A contact loaded without a city makes this throw, so check
            /// Iscodigo_ciudadNull first.
            /// </summary>
            public int codigo_ciudad {
                get {
                    try {
                        return ((int)(this[this.tablecontactos_proveedores.codigo_ciudadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigo_ciudad\' de la tabla \'contactos_proveedores\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecontactos_proveedores.codigo_ciudadColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull reads as 0, so a stored 0 and an empty cell look the same here. Only
            /// Iscontacto_idNull tells them apart.
            /// </summary>
            public int contacto_id {
                get {
                    if (this.IsNull(this.tablecontactos_proveedores.contacto_idColumn)) return 0;
                    try {
                        return ((int)(this[this.tablecontactos_proveedores.contacto_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'contacto_id\' de la tabla \'contactos_proveedores\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecontactos_proveedores.contacto_idColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull reads as null. This row class declares no SetemailNull; to empty the cell,
            /// assign DBNull.Value through this[table.emailColumn].
            /// </summary>
            public string email {
                get {
                    if (this.IsNull(this.tablecontactos_proveedores.emailColumn)) return null;
                    try {
                        return ((string)(this[this.tablecontactos_proveedores.emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'email\' de la tabla \'contactos_proveedores\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecontactos_proveedores.emailColumn] = value;
                }
            }
            
            /// <summary>
            /// The null-on-DBNull read matches telefono, celular and email, so the four text fields
            /// can be read without checks.
            /// </summary>
            public string extension {
                get {
                    if (this.IsNull(this.tablecontactos_proveedores.extensionColumn)) return null;
                    try {
                        return ((string)(this[this.tablecontactos_proveedores.extensionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'extension\' de la tabla \'contactos_proveedores\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecontactos_proveedores.extensionColumn] = value;
                }
            }
            
            /// <summary>
            /// nombrecontacto throws StrongTypingException on DBNull. IsnombrecontactoNull guards
            /// the read.
            /// </summary>
            public string nombrecontacto {
                get {
                    try {
                        return ((string)(this[this.tablecontactos_proveedores.nombrecontactoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'nombrecontacto\' de la tabla \'contactos_proveedores\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecontactos_proveedores.nombrecontactoColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull reads as null, while a stored empty string comes back unchanged.
            /// </summary>
            public string telefono {
                get {
                    if (this.IsNull(this.tablecontactos_proveedores.telefonoColumn)) return null;
                    try {
                        return ((string)(this[this.tablecontactos_proveedores.telefonoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'telefono\' de la tabla \'contactos_proveedores\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecontactos_proveedores.telefonoColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull reads as false, so a stored false is indistinguishable from an empty cell.
            /// Use IsNull(table.tiene_emailColumn) when the difference matters.
            /// </summary>
            public bool tiene_email {
                get {
                    if (this.IsNull(this.tablecontactos_proveedores.tiene_emailColumn)) return false;
                    try {
                        return ((bool)(this[this.tablecontactos_proveedores.tiene_emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tiene_email\' de la tabla \'contactos_proveedores\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecontactos_proveedores.tiene_emailColumn] = value;
                }
            }
            
            /// <summary>
            /// tipocontacto throws on DBNull, and no IstipocontactoNull helper is declared. Check
            /// IsNull(table.tipocontactoColumn) before reading a row that may not have it set.
            /// </summary>
            public int tipocontacto {
                get {
                    try {
                        return ((int)(this[this.tablecontactos_proveedores.tipocontactoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipocontacto\' de la tabla \'contactos_proveedores\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecontactos_proveedores.tipocontactoColumn] = value;
                }
            }
            
            public bool IsapellidocontactoNull() {
                return this.IsNull(this.tablecontactos_proveedores.apellidocontactoColumn);
            }
            
            /// <summary>
            /// After this call the apellidocontacto getter throws StrongTypingException, so every
            /// reader must test IsapellidocontactoNull.
            /// </summary>
            public void SetapellidocontactoNull() {
                this[this.tablecontactos_proveedores.apellidocontactoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IscargoNull() {
                return this.IsNull(this.tablecontactos_proveedores.cargoColumn);
            }
            
            /// <summary>
            /// After SetcargoNull, reading cargo throws until a value is assigned again.
            /// </summary>
            public void SetcargoNull() {
                this[this.tablecontactos_proveedores.cargoColumn] = global::System.Convert.DBNull;
            }
            
            public bool Iscodigo_ciudadNull() {
                return this.IsNull(this.tablecontactos_proveedores.codigo_ciudadColumn);
            }
            
            /// <summary>
            /// After this call codigo_ciudad throws on read, while Iscodigo_ciudadNull returns
            /// true.
            /// </summary>
            public void Setcodigo_ciudadNull() {
                this[this.tablecontactos_proveedores.codigo_ciudadColumn] = global::System.Convert.DBNull;
            }
            
            public bool Iscontacto_idNull() {
                return this.IsNull(this.tablecontactos_proveedores.contacto_idColumn);
            }
            
            /// <summary>
            /// After this call contacto_id reads 0 again. This is the state a row built by
            /// Newcontactos_proveedoresRow starts in.
            /// </summary>
            public void Setcontacto_idNull() {
                this[this.tablecontactos_proveedores.contacto_idColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsnombrecontactoNull() {
                return this.IsNull(this.tablecontactos_proveedores.nombrecontactoColumn);
            }
            
            /// <summary>
            /// After this call the nombrecontacto getter throws until a name is stored again.
            /// </summary>
            public void SetnombrecontactoNull() {
                this[this.tablecontactos_proveedores.nombrecontactoColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

namespace Galnelin.Bodega.DataSets.dsProveedoresTableAdapters {
}
