// Dialog (Galnelin.Reportes.frmrptrequisicion) that asks for a requisition number of the branch and shows that requisition's report (rptRequisicion) in the report viewer.
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    /// <summary>
    /// Asks for a requisition number, then shows the rptRequisicion report built from the
    /// connection, the branch and that number in a modal viewer, which is disposed as soon as it
    /// closes.
    /// </summary>
    public class frmrptrequisicion : Form
    {
        private readonly PgSqlConnection pscConnection;
        private readonly string sSucursal;

        private Label lblNumReq;
        public NumericUpDown txtNumReq;
        public Button cmdAceptar;
        private Button cmdCerrar;

        public frmrptrequisicion(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            pscConnection = pConnection;
            sSucursal = pSucursal;
        }

        private void InitializeComponent()
        {
            this.lblNumReq = new Label();
            this.txtNumReq = new NumericUpDown();
            this.cmdAceptar = new Button();
            this.cmdCerrar = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumReq)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNumReq
            // 
            this.lblNumReq.AutoSize = true;
            this.lblNumReq.Location = new Point(12, 19);
            this.lblNumReq.Name = "lblNumReq";
            this.lblNumReq.Text = "Número de requisición:";
            // 
            // txtNumReq
            // 
            this.txtNumReq.Location = new Point(150, 16);
            this.txtNumReq.Maximum = int.MaxValue;
            this.txtNumReq.Name = "txtNumReq";
            this.txtNumReq.Size = new Size(110, 20);
            this.txtNumReq.TabIndex = 0;
            this.txtNumReq.KeyDown += new KeyEventHandler(this.txtNumReq_KeyDown);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new Point(94, 52);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new Size(80, 24);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.DialogResult = DialogResult.Cancel;
            this.cmdCerrar.Location = new Point(180, 52);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new Size(80, 24);
            this.cmdCerrar.TabIndex = 2;
            this.cmdCerrar.Text = "Cerrar";
            // 
            // frmrptrequisicion
            // 
            this.AcceptButton = this.cmdAceptar;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new Size(274, 88);
            this.Controls.Add(this.lblNumReq);
            this.Controls.Add(this.txtNumReq);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCerrar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmrptrequisicion";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Imprimir requisición";
            ((System.ComponentModel.ISupportInitialize)(this.txtNumReq)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void txtNumReq_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves the focus to Aceptar instead of accepting right away.
            if (e.KeyCode == Keys.Return) cmdAceptar.Focus();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Zero, the lowest value the box allows, counts as no number entered; the dialog stays
            // open so the number can be corrected.
            if (txtNumReq.Value <= 0)
            {
                MessageBox.Show(this, "Ingrese el número de la requisición.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtNumReq.Focus();
                return;
            }
            // The box's maximum is int.MaxValue, so the cast to int cannot overflow.
            using (frmReporteador visor = new frmReporteador(new rptRequisicion(pscConnection, sSucursal, (int)txtNumReq.Value)))
                visor.ShowDialog(this);
        }
    }
}
