// Control (Galnelin.Reportes.V2.Componentes.cImprimirRequisicion) with the print options of a requisition (sort order, locations) that builds its report (rptRequisicion) for the number its host sets.
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;

namespace Galnelin.Reportes.V2.Componentes
{
    public class cImprimirRequisicion : UserControl
    {
        private Label lblOrden;
        private ComboBox cmbOrden;
        private CheckBox chkUbicacion;

        public event EventHandler EdicionFinalizada;

        public cImprimirRequisicion()
        {
            InitializeComponent();
            // The sort order starts at code, so OrdenamientoDefault reads 1 until changed.
            cmbOrden.SelectedIndex = 0;
        }

        public PgSqlConnection Conexion { get; set; }
        public string Sucursal { get; set; }
        public int NumeroRequisicion { get; set; }
        public bool FiltrarLlantas { get; set; }
        public string MensajeError { get; set; }

        // 1 code, 2 description, 3 location.
        public int OrdenamientoDefault
        {
            get { return cmbOrden.SelectedIndex + 1; }
            // Out-of-range values are clamped to 1..3 before the shift to a zero-based index. For
            // example, 0 selects code and 7 selects location.
            set { cmbOrden.SelectedIndex = Math.Max(1, Math.Min(3, value)) - 1; }
        }

        // 1 prints the location of every product in the supplying branch.
        public int Detalle
        {
            get { return chkUbicacion.Checked ? 1 : 0; }
            // Any value other than 1, including 2, unchecks the option.
            set { chkUbicacion.Checked = value == 1; }
        }

        // The report of the requisition set in NumeroRequisicion, with the chosen options; null (after showing
        // MensajeError) when no number is set.
        public SectionReport ReporteRequisicion
        {
            get
            {
                // When no number is set, the host's MensajeError is shown as given and no report
                // is built.
                if (NumeroRequisicion <= 0)
                {
                    MessageBox.Show(this, MensajeError, "Requisición", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return null;
                }
                // FiltrarLlantas is not a constructor argument, so it is assigned on the new
                // report right after it is built.
                return new rptRequisicion(Conexion, Sucursal, NumeroRequisicion, chkUbicacion.Checked, OrdenamientoDefault) { FiltrarLlantas = FiltrarLlantas };
            }
        }

        private void InitializeComponent()
        {
            this.lblOrden = new Label();
            this.cmbOrden = new ComboBox();
            this.chkUbicacion = new CheckBox();
            this.SuspendLayout();
            // 
            // lblOrden
            // 
            this.lblOrden.AutoSize = true;
            this.lblOrden.Location = new Point(4, 10);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Text = "Ordenar requisición por:";
            // 
            // cmbOrden
            // 
            this.cmbOrden.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOrden.Items.AddRange(new object[] { "Código", "Descripción", "Ubicación" });
            this.cmbOrden.Location = new Point(140, 6);
            this.cmbOrden.Name = "cmbOrden";
            this.cmbOrden.Size = new Size(150, 21);
            this.cmbOrden.TabIndex = 0;
            this.cmbOrden.SelectionChangeCommitted += new EventHandler(this.Opcion_Finalizada);
            this.cmbOrden.KeyDown += new KeyEventHandler(this.Opcion_KeyDown);
            // 
            // chkUbicacion
            // 
            this.chkUbicacion.AutoSize = true;
            this.chkUbicacion.Checked = true;
            this.chkUbicacion.Location = new Point(140, 36);
            this.chkUbicacion.Name = "chkUbicacion";
            this.chkUbicacion.TabIndex = 1;
            this.chkUbicacion.Text = "Imprimir ubicación y piso";
            this.chkUbicacion.KeyDown += new KeyEventHandler(this.Opcion_KeyDown);
            // 
            // cImprimirRequisicion
            // 
            this.Controls.Add(this.lblOrden);
            this.Controls.Add(this.cmbOrden);
            this.Controls.Add(this.chkUbicacion);
            this.Name = "cImprimirRequisicion";
            this.Size = new Size(349, 74);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Opcion_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in either option raises EdicionFinalizada, the same as committing a choice in
            // the sort list, so the host can move on without the mouse.
            if (e.KeyCode == Keys.Return) Opcion_Finalizada(sender, EventArgs.Empty);
        }

        private void Opcion_Finalizada(object sender, EventArgs e)
        {
            EdicionFinalizada?.Invoke(this, EventArgs.Empty);
        }
    }
}
