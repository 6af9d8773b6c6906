/*
 * Strongly typed row classes for a work-order data set, each a DataRow subclass whose properties
 * read and write cells through column objects held by the row's own table. A row keeps its table
 * reference, cast to the typed table, and every property goes through it. Getters cast the boxed
 * cell value to the property type; a DBNull cell makes that cast fail, and most getters rethrow
 * the failure as StrongTypingException. That is why each nullable column has a matching Is…Null
 * test, which callers should use before reading, and a Set…Null method to clear the cell. Rows are
 * linked through relations looked up by name: an order row returns arrays of its child rows, and a
 * trabajosugerido row returns its parent order row.
 */
namespace Galnelin.WorkShop.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsOrdenTrabajo : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ordentrabajoRow : global::System.Data.DataRow {

            /// <summary>
            /// Reads the cell through the table's column object and casts it to string. A DBNull
            /// cell cannot be cast to string, so callers that may meet an empty cell should test
            /// IsnombremecanicoNull first instead of catching the exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nombremecanico {
                get {
                    try {
                        // Indexing by a DataColumn object skips the by-name column lookup that a
                        // string index would do on every read.
                        return ((string)(this[this.tableordentrabajo.nombremecanicoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The caught InvalidCastException is passed as the inner exception, so the
                        // caller gets both the typed-data message and the failed cast that caused
                        // it.
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'nombremecanico\' de la tabla \'ordentrabajo\' es DBNull.", e);
                    }
                }
                set {
                    // Writing through the indexer raises the table's ColumnChanging and
                    // ColumnChanged events and moves an Unchanged row to Modified. If the column
                    // forbids nulls or is read-only, the assignment throws instead of storing the
                    // value.
                    this[this.tableordentrabajo.nombremecanicoColumn] = value;
                }
            }
            
            /// <summary>
            /// Same read and write pattern as nombremecanico, on the nombrevendedor column.
            /// IsnombrevendedorNull is its guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nombrevendedor {
                get {
                    try {
                        return ((string)(this[this.tableordentrabajo.nombrevendedorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'nombrevendedor\' de la tabla \'ordentrabajo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajo.nombrevendedorColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull checks the current cell against DBNull and returns a bool without
            /// throwing, so it is the safe probe to run before a typed getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclienteidNull() {
                return this.IsNull(this.tableordentrabajo.clienteidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclienteidNull() {
                // Convert.DBNull is the same singleton as DBNull.Value. Storing it marks the cell
                // as having no value, and IsclienteidNull then returns true.
                this[this.tableordentrabajo.clienteidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvehiculoidNull() {
                // Same DBNull probe for vehiculoid. Each Is…Null method reads only its own column,
                // so testing one says nothing about the others.
                return this.IsNull(this.tableordentrabajo.vehiculoidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvehiculoidNull() {
                this[this.tableordentrabajo.vehiculoidColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A property of a value type cannot return null, so for such a column this probe is
            /// the only way to detect an absent value without an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfechaNull() {
                return this.IsNull(this.tableordentrabajo.fechaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfechaNull() {
                // The cleared value stays a pending change. RejectChanges brings back the earlier
                // value, and AcceptChanges or a successful adapter update commits the DBNull.
                this[this.tableordentrabajo.fechaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscontactoidNull() {
                return this.IsNull(this.tableordentrabajo.contactoidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcontactoidNull() {
                this[this.tableordentrabajo.contactoidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnotasNull() {
                // Reads this order's notas column. trabajosugeridoRow has its own notas column and
                // its own IsnotasNull, and each one checks only its own table.
                return this.IsNull(this.tableordentrabajo.notasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnotasNull() {
                this[this.tableordentrabajo.notasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssucursalNull() {
                return this.IsNull(this.tableordentrabajo.sucursalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsucursalNull() {
                // On a row marked Deleted, writing a cell throws DeletedRowInaccessibleException.
                // A deleted order's columns therefore cannot be cleared this way.
                this[this.tableordentrabajo.sucursalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmecanicoidNull() {
                return this.IsNull(this.tableordentrabajo.mecanicoidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmecanicoidNull() {
                this[this.tableordentrabajo.mecanicoidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsconitoNull() {
                return this.IsNull(this.tableordentrabajo.conitoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetconitoNull() {
                this[this.tableordentrabajo.conitoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestadoNull() {
                return this.IsNull(this.tableordentrabajo.estadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestadoNull() {
                this[this.tableordentrabajo.estadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskilometrajeNull() {
                // Same probe for kilometraje. It returns false for any stored value, including
                // zero, so a zero reading and an empty cell can be told apart.
                return this.IsNull(this.tableordentrabajo.kilometrajeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkilometrajeNull() {
                this[this.tableordentrabajo.kilometrajeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstipofacturaNull() {
                return this.IsNull(this.tableordentrabajo.tipofacturaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettipofacturaNull() {
                this[this.tableordentrabajo.tipofacturaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstipoclienteNull() {
                return this.IsNull(this.tableordentrabajo.tipoclienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettipoclienteNull() {
                this[this.tableordentrabajo.tipoclienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstipopagoNull() {
                return this.IsNull(this.tableordentrabajo.tipopagoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettipopagoNull() {
                this[this.tableordentrabajo.tipopagoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscuentacreditoNull() {
                return this.IsNull(this.tableordentrabajo.cuentacreditoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcuentacreditoNull() {
                this[this.tableordentrabajo.cuentacreditoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscarnetexoneracionNull() {
                return this.IsNull(this.tableordentrabajo.carnetexoneracionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcarnetexoneracionNull() {
                this[this.tableordentrabajo.carnetexoneracionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsordencompraNull() {
                return this.IsNull(this.tableordentrabajo.ordencompraColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetordencompraNull() {
                this[this.tableordentrabajo.ordencompraColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiascreditoNull() {
                return this.IsNull(this.tableordentrabajo.diascreditoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiascreditoNull() {
                this[this.tableordentrabajo.diascreditoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ises_exoneradaNull() {
                // The cell can hold DBNull besides its typed values. This probe is what separates
                // an unset es_exonerada from a stored value.
                return this.IsNull(this.tableordentrabajo.es_exoneradaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setes_exoneradaNull() {
                this[this.tableordentrabajo.es_exoneradaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ises_vipNull() {
                // Same probe for es_vip. It is independent of es_exonerada, and either one may be
                // empty while the other is set.
                return this.IsNull(this.tableordentrabajo.es_vipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setes_vipNull() {
                this[this.tableordentrabajo.es_vipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismonto_entregadoNull() {
                return this.IsNull(this.tableordentrabajo.monto_entregadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmonto_entregadoNull() {
                this[this.tableordentrabajo.monto_entregadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmontoNull() {
                // Same probe for monto. A stored zero counts as a value, so this returns false for
                // it.
                return this.IsNull(this.tableordentrabajo.montoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmontoNull() {
                this[this.tableordentrabajo.montoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstipoordenNull() {
                return this.IsNull(this.tableordentrabajo.tipoordenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettipoordenNull() {
                this[this.tableordentrabajo.tipoordenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreclamo_ordentrabajoidNull() {
                return this.IsNull(this.tableordentrabajo.reclamo_ordentrabajoidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreclamo_ordentrabajoidNull() {
                this[this.tableordentrabajo.reclamo_ordentrabajoidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigolistaprecioNull() {
                return this.IsNull(this.tableordentrabajo.codigolistaprecioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodigolistaprecioNull() {
                this[this.tableordentrabajo.codigolistaprecioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvinNull() {
                return this.IsNull(this.tableordentrabajo.vinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvinNull() {
                this[this.tableordentrabajo.vinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvendedoridNull() {
                return this.IsNull(this.tableordentrabajo.vendedoridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvendedoridNull() {
                this[this.tableordentrabajo.vendedoridColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the nombremecanico getter above. For example, after SetnombremecanicoNull
            /// this returns true, and reading nombremecanico would throw StrongTypingException
            /// until a string is written again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnombremecanicoNull() {
                return this.IsNull(this.tableordentrabajo.nombremecanicoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnombremecanicoNull() {
                this[this.tableordentrabajo.nombremecanicoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnombrevendedorNull() {
                return this.IsNull(this.tableordentrabajo.nombrevendedorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnombrevendedorNull() {
                // After this call, reading nombrevendedor throws until a new string is assigned.
                // The assignment through the property also clears the null state.
                this[this.tableordentrabajo.nombrevendedorColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Looks up the child relation by its name on this row's table. If no relation has that
            /// name, the method returns an empty array rather than null, so callers can loop over
            /// the result without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_ordentrabajo_plantillaRow[] Gett_ordentrabajo_plantillaRows() {
                // The string indexer of DataRelationCollection returns null for an unknown name.
                // The same name is looked up again on the fetch line, so the two lookups must use
                // the same string.
                if ((this.Table.ChildRelations["ordentrabajot_ordentrabajo_plantilla"] == null)) {
                    // An order with no such relation and an order with no matching child rows look
                    // the same to the caller, because both give a zero-length array.
                    return new t_ordentrabajo_plantillaRow[0];
                }
                else {
                    // GetChildRows returns the child-table rows whose related columns match this
                    // row's key, then casts them to the typed array. The cast expects the child
                    // table to produce arrays of its typed row class.
                    return ((t_ordentrabajo_plantillaRow[])(base.GetChildRows(this.Table.ChildRelations["ordentrabajot_ordentrabajo_plantilla"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_ordentrabajo_cotizacionRow[] Gett_ordentrabajo_cotizacionRows() {
                // Same relation lookup and empty-array fallback, here for the
                // ordentrabajot_ordentrabajo_cotizacion relation.
                if ((this.Table.ChildRelations["ordentrabajot_ordentrabajo_cotizacion"] == null)) {
                    return new t_ordentrabajo_cotizacionRow[0];
                }
                else {
                    return ((t_ordentrabajo_cotizacionRow[])(base.GetChildRows(this.Table.ChildRelations["ordentrabajot_ordentrabajo_cotizacion"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_ordentrabajo_estadoRow[] Gett_ordentrabajo_estadoRows() {
                // Returns the rows linked through ordentrabajot_ordentrabajo_estado, or an empty
                // array when the relation name is not found.
                if ((this.Table.ChildRelations["ordentrabajot_ordentrabajo_estado"] == null)) {
                    return new t_ordentrabajo_estadoRow[0];
                }
                else {
                    return ((t_ordentrabajo_estadoRow[])(base.GetChildRows(this.Table.ChildRelations["ordentrabajot_ordentrabajo_estado"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public hojainspeccionRow[] GethojainspeccionRows() {
                // Navigates the ordentrabajohojainspeccion relation. Renaming that relation in the
                // schema without updating this string makes the method quietly return an empty
                // array.
                if ((this.Table.ChildRelations["ordentrabajohojainspeccion"] == null)) {
                    return new hojainspeccionRow[0];
                }
                else {
                    return ((hojainspeccionRow[])(base.GetChildRows(this.Table.ChildRelations["ordentrabajohojainspeccion"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ordentrabajodetalleRow[] GetordentrabajodetalleRows() {
                // Each call builds a new array. Adding or removing entries in it does not add or
                // remove rows in the data set; that is done through the child table.
                if ((this.Table.ChildRelations["ordentrabajoordentrabajodetalle"] == null)) {
                    return new ordentrabajodetalleRow[0];
                }
                else {
                    return ((ordentrabajodetalleRow[])(base.GetChildRows(this.Table.ChildRelations["ordentrabajoordentrabajodetalle"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public trabajosugeridoRow[] GettrabajosugeridoRows() {
                // Uses the same relation name, ordentrabajotrabajosugerido, as
                // trabajosugeridoRow.ordentrabajoRow, so the two navigate one link in opposite
                // directions.
                if ((this.Table.ChildRelations["ordentrabajotrabajosugerido"] == null)) {
                    return new trabajosugeridoRow[0];
                }
                else {
                    return ((trabajosugeridoRow[])(base.GetChildRows(this.Table.ChildRelations["ordentrabajotrabajosugerido"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class trabajosugeridoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference, set once in the constructor. Every property of this row uses
            /// it to reach its column objects.
            /// </summary>
            private trabajosugeridoDataTable tabletrabajosugerido;
            
            /// <summary>
            /// Internal because rows are created by their table through a DataRowBuilder, not by
            /// callers. base(rb) runs first so that this.Table is set before it is cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal trabajosugeridoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // If the builder belonged to a table of any other type, this cast would throw
                // InvalidCastException.
                this.tabletrabajosugerido = ((trabajosugeridoDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the other getters here, this one has no catch, so a DBNull cell surfaces as a
            /// plain InvalidCastException. No IstrabajosugeridoidNull probe is defined in this
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int trabajosugeridoid {
                get {
                    return ((int)(this[this.tabletrabajosugerido.trabajosugeridoidColumn]));
                }
                set {
                    this[this.tabletrabajosugerido.trabajosugeridoidColumn] = value;
                }
            }
            
            /// <summary>
            /// An int cannot hold DBNull, so an empty cell makes the unboxing cast fail. The
            /// failure is rethrown as StrongTypingException; IsordentrabajoidNull is the guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ordentrabajoid {
                get {
                    try {
                        return ((int)(this[this.tabletrabajosugerido.ordentrabajoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ordentrabajoid\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.ordentrabajoidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string numerocotizacion {
                get {
                    try {
                        // Casts to string; only a DBNull cell fails the cast, and that case is
                        // reported by the catch below.
                        return ((string)(this[this.tabletrabajosugerido.numerocotizacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numerocotizacion\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.numerocotizacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tabletrabajosugerido.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.codigoproductoColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds cantidadsugerida, which is kept separately from cantidadautorizada further
            /// down. Writing one does not change the other in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadsugerida {
                get {
                    try {
                        return ((int)(this[this.tabletrabajosugerido.cantidadsugeridaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadsugerida\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.cantidadsugeridaColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing to decimal needs a boxed decimal; a DBNull cell fails and is reported
            /// through StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal precio {
                get {
                    try {
                        return ((decimal)(this[this.tabletrabajosugerido.precioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'precio\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.precioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal descuento {
                get {
                    try {
                        return ((decimal)(this[this.tabletrabajosugerido.descuentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuento\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.descuentoColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter never returns false for an empty cell; it throws instead.
            /// IsautorizadoNull tells an unset flag apart from a stored false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool autorizado {
                get {
                    try {
                        return ((bool)(this[this.tabletrabajosugerido.autorizadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'autorizado\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.autorizadoColumn] = value;
                }
            }
            
            /// <summary>
            /// Read and written independently of autorizado. Nothing in this row keeps the two
            /// consistent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadautorizada {
                get {
                    try {
                        return ((int)(this[this.tabletrabajosugerido.cantidadautorizadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadautorizada\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.cantidadautorizadaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tabletrabajosugerido.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.descripcionColumn] = value;
                }
            }
            
            /// <summary>
            /// Bool column read with the same DBNull-to-StrongTypingException handling.
            /// IsservicioNull guards it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool servicio {
                get {
                    try {
                        return ((bool)(this[this.tabletrabajosugerido.servicioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'servicio\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.servicioColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored cancelado flag as-is; an empty cell throws rather than defaulting
            /// to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool cancelado {
                get {
                    try {
                        return ((bool)(this[this.tabletrabajosugerido.canceladoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cancelado\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.canceladoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string notas {
                get {
                    try {
                        return ((string)(this[this.tabletrabajosugerido.notasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'notas\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.notasColumn] = value;
                }
            }
            
            /// <summary>
            /// Same bool pattern for requerido. It is independent of sugerido, autorizado and
            /// cancelado.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool requerido {
                get {
                    try {
                        return ((bool)(this[this.tabletrabajosugerido.requeridoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'requerido\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.requeridoColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the sugerido flag; use IssugeridoNull first when the cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sugerido {
                get {
                    try {
                        return ((bool)(this[this.tabletrabajosugerido.sugeridoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sugerido\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.sugeridoColumn] = value;
                }
            }
            
            /// <summary>
            /// Bool column with the same handling. Setting it does not by itself link the row to an
            /// order; the parent link goes through the relation used by ordentrabajoRow below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool en_ordentrabajo {
                get {
                    try {
                        return ((bool)(this[this.tabletrabajosugerido.en_ordentrabajoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'en_ordentrabajo\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.en_ordentrabajoColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored value only. Nothing in this row derives subtotal from precio,
            /// cantidadsugerida or descuento, so changing precio from 10 to 12 leaves subtotal as
            /// it was until it is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal subtotal {
                get {
                    try {
                        return ((decimal)(this[this.tabletrabajosugerido.subtotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'subtotal\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.subtotalColumn] = value;
                }
            }
            
            /// <summary>
            /// Also stored as-is. It does not follow cantidadautorizada or autorizado unless a
            /// caller writes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal subtotal_autorizado {
                get {
                    try {
                        return ((decimal)(this[this.tabletrabajosugerido.subtotal_autorizadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'subtotal_autorizado\' de la tabla \'trabajosugerido\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletrabajosugerido.subtotal_autorizadoColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the parent order through the ordentrabajotrabajosugerido relation. The
            /// getter yields null when no order row matches this row's related columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ordentrabajoRow ordentrabajoRow {
                get {
                    // GetParentRow matches this row's child-side columns against the parent
                    // table's key columns in the named relation.
                    return ((ordentrabajoRow)(this.GetParentRow(this.Table.ParentRelations["ordentrabajotrabajosugerido"])));
                }
                set {
                    // SetParentRow copies the given order's key values into this row's child-side
                    // columns of the relation, which re-links the row under that order.
                    this.SetParentRow(value, this.Table.ParentRelations["ordentrabajotrabajosugerido"]);
                }
            }
            
            /// <summary>
            /// Guard for the ordentrabajoid getter, which throws StrongTypingException on an empty
            /// cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsordentrabajoidNull() {
                return this.IsNull(this.tabletrabajosugerido.ordentrabajoidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetordentrabajoidNull() {
                // Clears the cell to DBNull. This changes a stored column value, so any relation
                // that uses this column matches against the empty cell from then on.
                this[this.tabletrabajosugerido.ordentrabajoidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumerocotizacionNull() {
                // Guard for numerocotizacion; returns true only when the cell holds DBNull, not
                // when it holds an empty string.
                return this.IsNull(this.tabletrabajosugerido.numerocotizacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumerocotizacionNull() {
                this[this.tabletrabajosugerido.numerocotizacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigoproductoNull() {
                return this.IsNull(this.tabletrabajosugerido.codigoproductoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodigoproductoNull() {
                this[this.tabletrabajosugerido.codigoproductoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for cantidadsugerida; a stored zero is a value and returns false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadsugeridaNull() {
                return this.IsNull(this.tabletrabajosugerido.cantidadsugeridaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadsugeridaNull() {
                this[this.tabletrabajosugerido.cantidadsugeridaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprecioNull() {
                // Guard for the precio getter, which can only return a decimal and throws on an
                // empty cell.
                return this.IsNull(this.tabletrabajosugerido.precioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprecioNull() {
                this[this.tabletrabajosugerido.precioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescuentoNull() {
                return this.IsNull(this.tabletrabajosugerido.descuentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescuentoNull() {
                this[this.tabletrabajosugerido.descuentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsautorizadoNull() {
                // Lets callers tell an unset autorizado from a stored false without catching an
                // exception.
                return this.IsNull(this.tabletrabajosugerido.autorizadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetautorizadoNull() {
                this[this.tabletrabajosugerido.autorizadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadautorizadaNull() {
                // Probe for cantidadautorizada, kept separate from the cantidadsugerida probe
                // above.
                return this.IsNull(this.tabletrabajosugerido.cantidadautorizadaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadautorizadaNull() {
                this[this.tabletrabajosugerido.cantidadautorizadaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tabletrabajosugerido.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tabletrabajosugerido.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsservicioNull() {
                return this.IsNull(this.tabletrabajosugerido.servicioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetservicioNull() {
                this[this.tabletrabajosugerido.servicioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscanceladoNull() {
                // Probe for cancelado. A true result means the flag was never set or was cleared,
                // which is not the same as a stored false.
                return this.IsNull(this.tabletrabajosugerido.canceladoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcanceladoNull() {
                this[this.tabletrabajosugerido.canceladoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnotasNull() {
                return this.IsNull(this.tabletrabajosugerido.notasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnotasNull() {
                this[this.tabletrabajosugerido.notasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrequeridoNull() {
                return this.IsNull(this.tabletrabajosugerido.requeridoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrequeridoNull() {
                this[this.tabletrabajosugerido.requeridoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssugeridoNull() {
                return this.IsNull(this.tabletrabajosugerido.sugeridoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsugeridoNull() {
                this[this.tabletrabajosugerido.sugeridoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isen_ordentrabajoNull() {
                // Probe for en_ordentrabajo; it reads only this row's own cell.
                return this.IsNull(this.tabletrabajosugerido.en_ordentrabajoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Seten_ordentrabajoNull() {
                this[this.tabletrabajosugerido.en_ordentrabajoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubtotalNull() {
                // Guard for subtotal. A cleared subtotal stays DBNull even when precio and the
                // quantities hold values, because nothing here recomputes it.
                return this.IsNull(this.tabletrabajosugerido.subtotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubtotalNull() {
                this[this.tabletrabajosugerido.subtotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issubtotal_autorizadoNull() {
                return this.IsNull(this.tabletrabajosugerido.subtotal_autorizadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsubtotal_autorizadoNull() {
                // Clears subtotal_autorizado only; subtotal is left as it is.
                this[this.tabletrabajosugerido.subtotal_autorizadoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ordentrabajodetalleRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference for this row, assigned once in the constructor and used by the
            /// id property below.
            /// </summary>
            private ordentrabajodetalleDataTable tableordentrabajodetalle;
            
            /// <summary>
            /// Built by its table through a DataRowBuilder, like trabajosugeridoRow; the base
            /// constructor must run before this.Table is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ordentrabajodetalleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableordentrabajodetalle = ((ordentrabajodetalleDataTable)(this.Table));
            }
            
            /// <summary>
            /// No catch block, so a DBNull cell throws a plain InvalidCastException. No null probe
            /// is defined for this column in the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ordentrabajodetalleid {
                get {
                    return ((int)(this[this.tableordentrabajodetalle.ordentrabajodetalleidColumn]));
                }
                set {
                    this[this.tableordentrabajodetalle.ordentrabajodetalleidColumn] = value;
                }
            }
        }
    }
}
