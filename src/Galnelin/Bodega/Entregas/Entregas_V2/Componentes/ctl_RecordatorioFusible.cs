// Reminder badge of the reading bar (ctlLecturas_Notificaciones): shows how many delivery reminders of the branch are due (lblCountAlarma), refreshes every minute, and a click raises OnMostrarRecordatorios.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctl_RecordatorioFusible : UserControl
    {
        /// <summary>
        /// Raised with this control as sender when the count label is clicked.
        /// </summary>
        public event EventHandler OnMostrarRecordatorios;

        public PgSqlConnection Pro_pgsConnection { get; set; }
        public string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }

        public ctl_RecordatorioFusible()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the context, counts at once, then starts tmrConteo. Its 60000 ms interval
        /// recounts once a minute.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, string pCodigoEmpleado)
        {
            Pro_pgsConnection = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_CodigoEmpleado = pCodigoEmpleado;
            ContarRecordatorios();
            tmrConteo.Start();
        }

        private void ContarRecordatorios()
        {
            // Until a connection is set, counting does nothing and the label keeps its current
            // text.
            if (Pro_pgsConnection == null) return;
            if (Pro_pgsConnection.State != System.Data.ConnectionState.Open) Pro_pgsConnection.Open();
            // Counts unattended reminders of the branch, of any type, that are already due. Future
            // reminders, which the popup list still shows, are not counted.
            PgSqlCommand cmd = new PgSqlCommand("select count(*) from entregas.recordatorios_entrega where sucursal = :p_sucursal and not atendido and fecha_recordar <= now()", Pro_pgsConnection);
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            try
            {
                // The host parses this text as a number.
                lblCountAlarma.Text = Convert.ToInt32(cmd.ExecuteScalar()).ToString("00");
            }
            catch (Exception)
            {
                // Any query failure shows "00", the same as zero due.
                lblCountAlarma.Text = "00";
            }
            // Grey for zero and red otherwise: 3 due shows "03" on red. The "00" format only pads
            // to two digits, so 123 shows "123".
            lblCountAlarma.BackColor = lblCountAlarma.Text == "00" ? System.Drawing.Color.Gray : System.Drawing.Color.FromArgb(231, 76, 60);
        }

        private void tmrConteo_Tick(object sender, EventArgs e)
        {
            ContarRecordatorios();
        }

        private void lblCountAlarma_Click(object sender, EventArgs e)
        {
            OnMostrarRecordatorios?.Invoke(this, e);
        }
    }
}
