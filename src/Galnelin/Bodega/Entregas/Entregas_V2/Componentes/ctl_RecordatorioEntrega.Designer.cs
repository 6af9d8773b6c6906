// Designer part of ctl_RecordatorioEntrega: title bar (drag/close), reminder grid and the "new reminder" row.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctl_RecordatorioEntrega
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dsRecordatorio1 = new Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsRecordatorio();
            this.pnlTitulo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.picCerrar = new System.Windows.Forms.Button();
            this.gridRecordatorios = new System.Windows.Forms.DataGridView();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObservacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpleado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlNuevo = new System.Windows.Forms.Panel();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.numMinutos = new System.Windows.Forms.NumericUpDown();
            this.txtObservacion = new System.Windows.Forms.TextBox();
            this.cmdAgregar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecordatorio1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecordatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinutos)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            this.pnlNuevo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsRecordatorio1
            // 
            this.dsRecordatorio1.DataSetName = "dsRecordatorio";
            this.dsRecordatorio1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.pnlTitulo.Controls.Add(this.lblTitulo);
            this.pnlTitulo.Controls.Add(this.picCerrar);
            this.pnlTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitulo.Name = "pnlTitulo";
            this.pnlTitulo.Size = new System.Drawing.Size(955, 36);
            this.pnlTitulo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitulo_MouseDown);
            this.pnlTitulo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitulo_MouseMove);
            this.pnlTitulo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlTitulo_MouseUp);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "RECORDATORIOS DE ENTREGA";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitulo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitulo_MouseDown);
            this.lblTitulo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitulo_MouseMove);
            this.lblTitulo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlTitulo_MouseUp);
            // 
            // picCerrar
            // 
            this.picCerrar.Dock = System.Windows.Forms.DockStyle.Right;
            this.picCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picCerrar.ForeColor = System.Drawing.Color.White;
            this.picCerrar.Name = "picCerrar";
            this.picCerrar.Size = new System.Drawing.Size(40, 36);
            this.picCerrar.Text = "X";
            this.picCerrar.Click += new System.EventHandler(this.picCerrar_Click);
            // 
            // gridRecordatorios
            // 
            this.gridRecordatorios.AllowUserToAddRows = false;
            this.gridRecordatorios.AllowUserToDeleteRows = false;
            this.gridRecordatorios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRecordatorios.BackgroundColor = System.Drawing.Color.White;
            this.gridRecordatorios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colDocumento, this.colTipo, this.colFecha, this.colObservacion, this.colEmpleado });
            this.gridRecordatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRecordatorios.Name = "gridRecordatorios";
            this.gridRecordatorios.ReadOnly = true;
            this.gridRecordatorios.RowHeadersVisible = false;
            this.gridRecordatorios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRecordatorios.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRecordatorios_CellDoubleClick);
            this.colDocumento.HeaderText = "DOCUMENTO";
            this.colTipo.HeaderText = "TIPO ENTREGA";
            this.colFecha.HeaderText = "RECORDAR";
            this.colObservacion.HeaderText = "OBSERVACION";
            this.colEmpleado.HeaderText = "EMPLEADO";
            // 
            // pnlNuevo
            // 
            this.pnlNuevo.Controls.Add(this.txtObservacion);
            this.pnlNuevo.Controls.Add(this.numMinutos);
            this.pnlNuevo.Controls.Add(this.cmdAgregar);
            this.pnlNuevo.Controls.Add(this.lblDocumento);
            this.pnlNuevo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNuevo.Name = "pnlNuevo";
            this.pnlNuevo.Padding = new System.Windows.Forms.Padding(5);
            this.pnlNuevo.Size = new System.Drawing.Size(955, 36);
            // 
            // lblDocumento
            // 
            this.lblDocumento.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(260, 26);
            this.lblDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMinutos
            // 
            this.numMinutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.numMinutos.Maximum = new decimal(new int[] { 10080, 0, 0, 0 });
            this.numMinutos.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numMinutos.Name = "numMinutos";
            this.numMinutos.Size = new System.Drawing.Size(70, 20);
            this.numMinutos.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // txtObservacion
            // 
            this.txtObservacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservacion.Name = "txtObservacion";
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(150, 26);
            this.cmdAgregar.Text = "RECORDAR (MINUTOS)";
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // ctl_RecordatorioEntrega
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gridRecordatorios);
            this.Controls.Add(this.pnlNuevo);
            this.Controls.Add(this.pnlTitulo);
            this.Name = "ctl_RecordatorioEntrega";
            this.Size = new System.Drawing.Size(955, 442);
            ((System.ComponentModel.ISupportInitialize)(this.dsRecordatorio1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecordatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinutos)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlNuevo.ResumeLayout(false);
            this.pnlNuevo.PerformLayout();
            this.ResumeLayout(false);
        }

        private Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsRecordatorio dsRecordatorio1;
        private System.Windows.Forms.Panel pnlTitulo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Button picCerrar;
        private System.Windows.Forms.DataGridView gridRecordatorios;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObservacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpleado;
        private System.Windows.Forms.Panel pnlNuevo;
        private System.Windows.Forms.Label lblDocumento;
        private System.Windows.Forms.NumericUpDown numMinutos;
        private System.Windows.Forms.TextBox txtObservacion;
        private System.Windows.Forms.Button cmdAgregar;
    }
}
