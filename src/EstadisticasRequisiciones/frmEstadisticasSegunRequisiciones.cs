/*
 * Builds a requisition statistics report from three PostgreSQL functions, each called with the
 * same from-date, to-date and branch parameters. The constructor fills the branch combo and sets
 * up footer totals on the summary grid. A Cargar Datos click then fills three things in turn: the
 * chart's data table, the OtrasEstadisticas summary table, and a hidden grid. The two export
 * buttons write Excel files. One exports that hidden grid, so it reflects the last load. The other
 * runs its own query at export time.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;

namespace Galnelin.Bodega.EstadisticasRequisiciones
{
    public partial class frmEstadisticasSegunRequisiciones : Form
    {
        /// <summary>
        /// Every query in the form runs on this connection; the form receives it from the caller
        /// and never opens or closes it itself.
        /// </summary>
        PgSqlConnection psConnection;
        string sSucursal;
        public frmEstadisticasSegunRequisiciones(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            CargarSucursales();     
            // Adds a placeholder row to the chart table so it holds data before the first query;
            // the next load or Nuevo clears it.
            dsEstadisticasRequisiciones1.EstadisticasRequisicionesDataTable.Rows.Add("", "", 0);

            // Walks the summary grid's columns once at construction time. Each column whose data
            // type is Int32 gets a Sum footer total formatted with thousands separators. Columns
            // of any other type get no total.
            foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn columna in this.grdDetalle.DisplayLayout.Bands[0].Columns)
            {
                string stipo;
                stipo = columna.DataType.ToString();
                switch (stipo)
                {
                    case "System.Int32":
                        Infragistics.Win.UltraWinGrid.SummarySettings oSummarySetting1;
                        oSummarySetting1 = this.grdDetalle.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, columna);
                        oSummarySetting1.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        oSummarySetting1.DisplayFormat = "{0:#,##0}";
                        break;
                }
            }


        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            // Clears every table in the dataset, which empties both the chart source and the
            // summary grid. The filters and the hidden export grid keep their current contents.
            dsEstadisticasRequisiciones1.Clear();
            cmbDesde.Focus();
        }

        private void cmbDesde_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                // Pressing Enter walks focus from Desde to Hasta, then to Sucursal, then to the
                // Cargar Datos button.
                case Keys.Return:
                    cmbHasta.Focus();
                    break;
            }

        }

        private void cmbHasta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cmbSucursal.Focus();
                    break;
            }
        }

        private void cmbSucursal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cmdCargarDatos.Focus();
                    break;
            }
        }

        private void CargarSucursales()
        {
            String sBusqueda;

            // The union adds one row with a null sucursal labelled as all branches. In PostgreSQL
            // an ascending sort puts nulls last, so that entry appears at the bottom of the list.
            sBusqueda = "select sucursal ,descripcion from public.localidades where activa union select null,'Todos las Sucursales' order by sucursal";
            PgSqlDataAdapter adapter = new PgSqlDataAdapter(sBusqueda, psConnection);
            DataTable dt12 = new DataTable("dt12");
            adapter.Fill(dt12);
            cmbSucursal.DataSource = dt12;
            cmbSucursal.ValueMember = "sucursal";
            cmbSucursal.DisplayMember = "descripcion";
      
            // Starts with the null entry selected. That value is what gets passed as the sucursal
            // parameter until the user picks a branch.
            cmbSucursal.Value = DBNull.Value;

        }

        private void cmdCargarDatos_Click(object sender, EventArgs e)
        {

            PgSqlDataAdapter adapter;
            PgSqlCommand cmd;

            cmd = new PgSqlCommand("select * from public.sp_estadisticas_requisiciones_grafico (:desde, :hasta, :sucursal)", psConnection);
            // The combo values are passed as they are. The branch parameter receives DBNull when
            // the all-branches entry is selected.
            cmd.Parameters.Add("desde", PgSqlType.Date).Value = cmbDesde.Value;
            cmd.Parameters.Add("hasta", PgSqlType.Date).Value = cmbHasta.Value;
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
            adapter = new PgSqlDataAdapter(cmd);

            // Clear empties every table in the dataset before the refill, so rows from an earlier
            // query never mix with the new ones.
            dsEstadisticasRequisiciones1.Clear();
            adapter.Fill(dsEstadisticasRequisiciones1.EstadisticasRequisicionesDataTable);

            // The chart binds to the dataset and uses the table name as its member. The actual
            // DataBind call comes only after the labels below are set.
            ucGraficoBarra.DataSource = dsEstadisticasRequisiciones1;
            ucGraficoBarra.DataMember = dsEstadisticasRequisiciones1.EstadisticasRequisicionesDataTable.TableName;
            String[] sEjeY;
            sEjeY = new string[dsEstadisticasRequisiciones1.EstadisticasRequisicionesDataTable.Rows.Count];
            var iCantidad = 0;
            foreach (dsEstadisticasRequisiciones.EstadisticasRequisicionesDataTableRow dr in dsEstadisticasRequisiciones1.EstadisticasRequisicionesDataTable)
            {



                sEjeY[iCantidad++] = dr.codigoobservacion;
            }
            // The chart receives one fixed column label, Tipos de Observacion.
            sEjeY = new String[1];
            sEjeY[0] = "Tipos de Observacion";
            ucGraficoBarra.Data.SetColumnLabels(sEjeY);
            // Each row's label column supplies the chart's row labels.
            ucGraficoBarra.Data.UseRowLabelsColumn = true;


            // Rebinding here makes the chart pick up the new rows and label settings in one pass.
            ucGraficoBarra.DataBind();

            //Cargar detalle de totales
            CargarDetallesEstadisticos();

            //Cargar datos que son exportados a excel
            CargarDatos();
        }

        private void CargarDetallesEstadisticos()
        {
            PgSqlCommand cmd;
            // Fills the OtrasEstadisticas table behind grdDetalle; the Int32 sums set up in the
            // constructor then total its rows in the footer.
            cmd = new PgSqlCommand("select * from public.sp_resumen_estadistico_requisiciones (:desde, :hasta, :sucursal)", psConnection);
            cmd.Parameters.Add("desde", PgSqlType.Date).Value = cmbDesde.Value;
            cmd.Parameters.Add("hasta", PgSqlType.Date).Value = cmbHasta.Value;
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
            PgSqlDataAdapter adapter;
            adapter = new PgSqlDataAdapter(cmd);

            // Clears only this table, so the method can run on its own without wiping the chart
            // data.
            dsEstadisticasRequisiciones1.OtrasEstadisticas.Clear();
            adapter.Fill(dsEstadisticasRequisiciones1.OtrasEstadisticas);
        }


        private void cmbTipoGrafica_ValueChanged(object sender, EventArgs e)
        {
            // The designer list offers six values. Any value that matches no case leaves the chart
            // type as it was.
            switch (cmbTipoGrafica.Value.ToString())
            {
                case "ColumnChart":
                    ucGraficoBarra.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
                    break;
                case "BarChart":
                    ucGraficoBarra.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart;
                    break;
                case "AreaChart":
                    ucGraficoBarra.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.AreaChart;
                    break;
                case "LineChart":
                    ucGraficoBarra.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
                    break;
                case "PieChart":
                    ucGraficoBarra.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
                    break;
                case "BubbleChart":
                    ucGraficoBarra.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.BubbleChart;
                    break;
                case "BarChart3D":
                    ucGraficoBarra.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart3D;
                    break;
                case "ColumnChart3D":
                    ucGraficoBarra.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart3D;
                    break;
            }
        }

        private void chkSwapAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means rows and columns are swapped.
            ucGraficoBarra.Data.SwapRowsAndColumns = chkSwapAxis.Checked;
        }

        private void cmdExportar_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Builds the file name from unpadded day, month and year parts. For example, a range
            // from 6 March 2018 to 7 March 2018 gives "del 6_3_2018 al 7_3_2018".
            saveFileDialog1.FileName = "Detalle para Estadisticas segun Requisiciones del " + ((DateTime)cmbDesde.Value).Day + "_" + ((DateTime)cmbDesde.Value).Month + "_" + ((DateTime)cmbDesde.Value).Year + " al " + ((DateTime)cmbHasta.Value).Day + "_" + ((DateTime)cmbHasta.Value).Month + "_" + ((DateTime)cmbHasta.Value).Year;
            if (saveFileDialog1.ShowDialog(this) != DialogResult.Cancel)
            {
                try
                {
                    // Removes any file already at the chosen path before exporting. A failed
                    // delete is ignored, and the export then tries the path anyway.
                    System.IO.File.Delete(saveFileDialog1.FileName);
                }
                catch { }
                // Unlike the other export, this one queries the v2 detail function at click time.
                // It fills the hidden gridExportadorNuevo and exports that grid, so it does not
                // depend on Cargar Datos having run.
                PgSqlCommand cmd = new PgSqlCommand("select * from sp_detalle_requisiciones_para_estadisticav2(:desde, :hasta, :sucursal)", psConnection);

                cmd.Parameters.Add("desde", PgSqlType.Date).Value = (DateTime)cmbDesde.Value;
                cmd.Parameters.Add("hasta", PgSqlType.Date).Value = (DateTime)cmbHasta.Value;

                cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;


                DataTable dt1 = new DataTable("dt1");
                PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmd);

                adapter.Fill(dt1);
                gridExportadorNuevo.DataSource = dt1;
                ultraGridExcelExporter1.Export(gridExportadorNuevo, saveFileDialog1.FileName);
                if (   MessageBox.Show("Desea Abrir el Documento?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==     DialogResult.Yes)
                {
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    System.Diagnostics.Process process = new System.Diagnostics.Process();

                    // With UseShellExecute, the exported file opens in whatever application the
                    // system associates with its extension.
                    startInfo.FileName = saveFileDialog1.FileName;
                    startInfo.UseShellExecute = true;
                    process.StartInfo = startInfo;
                    process.Start();
                }
            }

        }

        private void ultraLabel7_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel11_Click(object sender, EventArgs e)
        {

        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog1.FileName = "Detalle para Estadisticas segun Requisiciones del " + ((DateTime)cmbDesde.Value).Day + "_" + ((DateTime)cmbDesde.Value).Month + "_" + ((DateTime)cmbDesde.Value).Year + " al " + ((DateTime)cmbHasta.Value).Day + "_" + ((DateTime)cmbHasta.Value).Month + "_" + ((DateTime)cmbHasta.Value).Year;
            if (saveFileDialog1.ShowDialog(this) != DialogResult.Cancel)
            {
                try
                {
                    System.IO.File.Delete(saveFileDialog1.FileName);
                }
                catch { }
                // Exports the hidden ugUltraGrid, which holds the rows CargarDatos loaded during
                // the most recent Cargar Datos click.
                ultraGridExcelExporter1.Export(ugUltraGrid, saveFileDialog1.FileName);

                if (MessageBox.Show("Desea Abrir el Documento?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Use ProcessStartInfo class.
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    System.Diagnostics.Process process = new System.Diagnostics.Process();

                    startInfo.FileName = saveFileDialog1.FileName;
                    startInfo.UseShellExecute = true;
                    process.StartInfo = startInfo;
                    process.Start();
                }
            }
        }

        //Cargar Datos para exportar a excel

        private void CargarDatos()
        {
            // Runs the non-v2 detail function with the same filters as the chart. The result is
            // bound to the invisible ugUltraGrid, whose only use in this form is the Excel export
            // under ultraButton1.
            PgSqlCommand cmd = new PgSqlCommand("select * from sp_detalle_requisiciones_para_estadistica(:desde, :hasta, :sucursal)", psConnection);

            cmd.Parameters.Add("desde", PgSqlType.Date).Value = cmbDesde.Value;
            cmd.Parameters.Add("hasta", PgSqlType.Date).Value = cmbHasta.Value;

            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
            

            DataTable dt1 = new DataTable("dt1");
            PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmd);

            adapter.Fill(dt1);
            // A new DataTable is created on each load, so earlier detail rows are replaced rather
            // than appended.
            ugUltraGrid.DataSource = dt1;
        }

    }
}
