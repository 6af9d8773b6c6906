// Typed DataSet dsListaCorreos (its designer code is not in src/): the tables, columns and members used by frmOrdenCompraProForma.
namespace Galnelin.Bodega.V2.OrdenCompra.DataSet {

    public partial class dsListaCorreos : global::System.Data.DataSet {

        /// <summary>
        /// Both tables are created here, so the dtCorreosPara and dtCorreosCC properties find them
        /// by name.
        /// </summary>
        public dsListaCorreos() {
            this.DataSetName = "dsListaCorreos";
            this.Tables.Add(new dtCorreosParaDataTable());
            this.Tables.Add(new dtCorreosCCDataTable());
        }

        public dtCorreosParaDataTable dtCorreosPara {
            get { return ((dtCorreosParaDataTable)(this.Tables["dtCorreosPara"])); }
        }

        public dtCorreosCCDataTable dtCorreosCC {
            get { return ((dtCorreosCCDataTable)(this.Tables["dtCorreosCC"])); }
        }

        public partial class dtCorreosParaDataTable : global::System.Data.DataTable {

            /// <summary>
            /// The agregar column has no default value, so a row added without setting it holds
            /// DBNull there.
            /// </summary>
            public dtCorreosParaDataTable() {
                this.TableName = "dtCorreosPara";
                this.Columns.Add("correo", typeof(string));
                this.Columns.Add("nombre", typeof(string));
                this.Columns.Add("agregar", typeof(bool));
            }

            /// <summary>
            /// Each call looks the column up by name, so it depends on the name "correo" used in
            /// the constructor.
            /// </summary>
            public global::System.Data.DataColumn correoColumn {
                get { return this.Columns["correo"]; }
            }

            public global::System.Data.DataColumn agregarColumn {
                get { return this.Columns["agregar"]; }
            }

            /// <summary>
            /// A public GetEnumerator lets foreach run over the table itself and get typed rows. It
            /// walks Rows, so rows marked deleted are included, and reading their fields throws.
            /// Adding or removing rows during the loop breaks the enumeration.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<dtCorreosParaRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtCorreosParaRow)(row));
                }
            }

            /// <summary>
            /// Every row in this table is built here as a dtCorreosParaRow, which is what makes the
            /// cast in GetEnumerator hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtCorreosParaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(dtCorreosParaRow);
            }
        }

        public partial class dtCorreosParaRow : global::System.Data.DataRow {

            private dtCorreosParaDataTable tabledtCorreosPara;

            internal dtCorreosParaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabledtCorreosPara = ((dtCorreosParaDataTable)(this.Table));
            }

            /// <summary>
            /// Casting DBNull to bool raises InvalidCastException, which is rethrown as
            /// StrongTypingException. A row whose agregar was never set throws on read, so test
            /// IsagregarNull first.
            /// </summary>
            public bool agregar {
                get {
                    try {
                        return ((bool)(this[this.tabledtCorreosPara.agregarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'agregar\' de la tabla \'dtCorreosPara\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCorreosPara.agregarColumn] = value;
                }
            }

            /// <summary>
            /// Read this the same way as agregar: a DBNull address throws StrongTypingException. No
            /// IsNull test is provided for this column.
            /// </summary>
            public string correo {
                get {
                    try {
                        return ((string)(this[this.tabledtCorreosPara.correoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'correo\' de la tabla \'dtCorreosPara\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCorreosPara.correoColumn] = value;
                }
            }

            /// <summary>
            /// Returns true for a row that was added without setting agregar; it is the check to
            /// make before reading the agregar property.
            /// </summary>
            public bool IsagregarNull() {
                return this.IsNull(this.tabledtCorreosPara.agregarColumn);
            }
        }

        public partial class dtCorreosCCDataTable : global::System.Data.DataTable {

            /// <summary>
            /// The address column here is named "email", not "correo" as in dtCorreosPara, so code
            /// handling both tables must use the email property on this one.
            /// </summary>
            public dtCorreosCCDataTable() {
                this.TableName = "dtCorreosCC";
                this.Columns.Add("email", typeof(string));
                this.Columns.Add("nombre", typeof(string));
                this.Columns.Add("agregar", typeof(bool));
            }

            public global::System.Data.DataColumn emailColumn {
                get { return this.Columns["email"]; }
            }

            public global::System.Data.DataColumn agregarColumn {
                get { return this.Columns["agregar"]; }
            }

            /// <summary>
            /// Same behaviour as the dtCorreosPara enumerator: deleted rows are included, and the
            /// table must not change during the loop.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<dtCorreosCCRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtCorreosCCRow)(row));
                }
            }

            /// <summary>
            /// Rows are built as dtCorreosCCRow, which keeps the casts in GetEnumerator valid.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtCorreosCCRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(dtCorreosCCRow);
            }
        }

        public partial class dtCorreosCCRow : global::System.Data.DataRow {

            private dtCorreosCCDataTable tabledtCorreosCC;

            internal dtCorreosCCRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabledtCorreosCC = ((dtCorreosCCDataTable)(this.Table));
            }

            /// <summary>
            /// A DBNull value raises StrongTypingException, as in dtCorreosParaRow, so call
            /// IsagregarNull before reading.
            /// </summary>
            public bool agregar {
                get {
                    try {
                        return ((bool)(this[this.tabledtCorreosCC.agregarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'agregar\' de la tabla \'dtCorreosCC\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCorreosCC.agregarColumn] = value;
                }
            }

            /// <summary>
            /// A DBNull address throws StrongTypingException; there is no IsNull test for this
            /// column.
            /// </summary>
            public string email {
                get {
                    try {
                        return ((string)(this[this.tabledtCorreosCC.emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'email\' de la tabla \'dtCorreosCC\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCorreosCC.emailColumn] = value;
                }
            }

            public bool IsagregarNull() {
                return this.IsNull(this.tabledtCorreosCC.agregarColumn);
            }
        }
    }
}

// Imported by src/ with `using` (frmOrdenCompraProForma.CorreosCCYAutorizacion.cs); no TableAdapter is used.
namespace Galnelin.Bodega.V2.OrdenCompra.DataSet.dsPreciosProveedorTableAdapters { }
