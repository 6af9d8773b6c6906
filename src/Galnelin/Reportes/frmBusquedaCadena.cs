// Lookup dialog (Galnelin.Reportes.frmBusquedaCadena): shows the rows of the query its caller gives (a code and a description), filters them as the user types and returns the code of the chosen row.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public class frmBusquedaCadena : Form
    {
        /// <summary>
        /// Replaced by each RecuperarDatos call; the filter handler builds its expression from
        /// whatever columns this table holds, so before any query it yields no filter.
        /// </summary>
        private DataTable dtDatos = new DataTable("busqueda");
        /// <summary>
        /// Stays empty unless a row is chosen, so a cancelled dialog returns "".
        /// </summary>
        private string sCodigoSeleccionado = "";

        private Label lblBuscar;
        private TextBox txtBuscar;
        private DataGridView grdDatos;
        private Button cmdAceptar;
        private Button cmdCancelar;

        public frmBusquedaCadena()
        {
            InitializeComponent();
        }

        public string CodigoSeleccionado
        {
            get { return sCodigoSeleccionado; }
        }

        // Runs the caller's query; its first column is the code returned, the others are shown beside it.
        public void RecuperarDatos(string pConsulta, PgSqlConnection pConnection)
        {
            // A new table drops the columns and rows of any earlier query before filling.
            dtDatos = new DataTable("busqueda");
            new PgSqlDataAdapter(new PgSqlCommand(pConsulta, pConnection)).Fill(dtDatos);
            grdDatos.DataSource = dtDatos.DefaultView;
        }

        private void InitializeComponent()
        {
            this.lblBuscar = new Label();
            this.txtBuscar = new TextBox();
            this.grdDatos = new DataGridView();
            this.cmdAceptar = new Button();
            this.cmdCancelar = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDatos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new Point(8, 12);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Text = "Buscar:";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBuscar.Location = new Point(60, 9);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new Size(422, 20);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.TextChanged += new EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // grdDatos
            // 
            this.grdDatos.AllowUserToAddRows = false;
            this.grdDatos.AllowUserToDeleteRows = false;
            this.grdDatos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDatos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDatos.Location = new Point(8, 36);
            this.grdDatos.MultiSelect = false;
            this.grdDatos.Name = "grdDatos";
            this.grdDatos.ReadOnly = true;
            this.grdDatos.RowHeadersVisible = false;
            this.grdDatos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDatos.Size = new Size(474, 300);
            this.grdDatos.TabIndex = 1;
            this.grdDatos.CellDoubleClick += new DataGridViewCellEventHandler(this.grdDatos_CellDoubleClick);
            this.grdDatos.KeyDown += new KeyEventHandler(this.grdDatos_KeyDown);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdAceptar.Location = new Point(316, 344);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new Size(80, 24);
            this.cmdAceptar.TabIndex = 2;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancelar.DialogResult = DialogResult.Cancel;
            this.cmdCancelar.Location = new Point(402, 344);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new Size(80, 24);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            // 
            // frmBusquedaCadena
            // 
            this.AcceptButton = this.cmdAceptar;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new Size(490, 376);
            this.Controls.Add(this.lblBuscar);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.grdDatos);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBusquedaCadena";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Búsqueda";
            ((System.ComponentModel.ISupportInitialize)(this.grdDatos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Keeps the rows where any column contains the typed text.
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Escapes the text for a RowFilter LIKE: quotes are doubled, and [, * and % are
            // bracketed so they match literally. For example, 50% becomes 50[%]. Each column is
            // converted to a string and the conditions are joined with OR; blank text clears the
            // filter.
            string texto = txtBuscar.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            string filtro = "";
            if (texto != "")
                foreach (DataColumn col in dtDatos.Columns)
                    filtro += (filtro == "" ? "" : " OR ") + "CONVERT([" + col.ColumnName + "], 'System.String') LIKE '%" + texto + "%'";
            dtDatos.DefaultView.RowFilter = filtro;
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Moves focus to the grid only when there is a row for it to land on.
            if (e.KeyCode == Keys.Down && grdDatos.Rows.Count > 0)
            {
                grdDatos.Focus();
                e.Handled = true;
            }
        }

        private void grdDatos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Seleccionar();
                e.Handled = true;
            }
        }

        private void grdDatos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so double-clicking it selects nothing.
            if (e.RowIndex >= 0) Seleccionar();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            Seleccionar();
        }

        private void Seleccionar()
        {
            // With no current row, as when the filter leaves the grid empty, the dialog stays
            // open.
            if (grdDatos.CurrentRow == null || dtDatos.Columns.Count == 0) return;
            DataRowView fila = (DataRowView)grdDatos.CurrentRow.DataBoundItem;
            // Column 0 of the bound row is the code that is returned, trimmed.
            sCodigoSeleccionado = Convert.ToString(fila[0]).Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
