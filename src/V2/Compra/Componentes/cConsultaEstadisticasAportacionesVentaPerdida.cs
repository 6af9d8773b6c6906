/*
 * Shows per-branch contribution and lost-sales statistics for one product in a grid bound to a
 * typed dataset table. The caller assigns the public connection and calls the load method with
 * OEM, brand and product code. Those values are kept so a double click on any cell can open a
 * modal detail form for the same product. Clear empties the table without querying.
 */
using Galnelin.Bodega.V2.Base.Controles;
using Galnelin.Bodega.V2.Base.Form;
using Galnelin.Core.Compras_Otros;
using Galnelin.Core.Userinterface;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
    public class cConsultaEstadisticasAportacionesVentaPerdida : UserControl
    {
        /// <summary>
        /// Must be assigned by the host before CargarEstadisticasSucursales or a double click uses
        /// it; this control does not open it.
        /// </summary>
        public PgSqlConnection psConnection;
        private string CodigoProducto;
        private string OEM;
        private string Marca;
        private System.ComponentModel.IContainer components;
        private Galnelin.Bodega.V2.Compra.DataSets.dsAportacionesVP dsAportacionesVP1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSucursal;

        public void Clear()
        {
            dsAportacionesVP1.EstadisticaPorSucursal.Clear();
        }

        public cConsultaEstadisticasAportacionesVentaPerdida()
        {
            InitializeComponent();
        }

        public void CargarEstadisticasSucursales(String pOEM, String pMarca, String pCodigoProducto)
        {
            OEM = pOEM;
            Marca = pMarca;
            CodigoProducto = pCodigoProducto;

            PgSqlCommand comando = new PgSqlCommand("select * from aportaciones.v2_sp_devuelve_estadistica_aportacion_por_sucursal (:p_oem, :p_marca, :codigoproducto);", psConnection);
            comando.Parameters.Add("p_oem", PgSqlType.VarChar).Value = pOEM;
            comando.Parameters.Add("p_marca", PgSqlType.VarChar).Value = pMarca;
            comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;

            // Cleared before filling so rows from a previous product do not remain; if the query
            // fails, the grid stays empty.
            dsAportacionesVP1.EstadisticaPorSucursal.Clear();

            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(comando);

            try
            {
                adaptador.Fill(dsAportacionesVP1.EstadisticaPorSucursal);
                // Summaries are removed and re-added on each load so repeated loads do not stack
                // duplicate totals.
                this.grdSucursal.DisplayLayout.Bands[0].Summaries.Clear();
                
                foreach (UltraGridColumn column in grdSucursal.DisplayLayout.Bands[0].Columns)
                {
                    // Only int columns get a Sum total; under a culture with comma grouping, 12345
                    // shows as 12,345.
                    if (column.DataType == typeof(int))
                    {
                        SummarySettings totals1 = this.grdSucursal.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                        totals1.DisplayFormat = "{0:#,###0}";
                        totals1.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        totals1.Appearance.BackColor = System.Drawing.Color.LightYellow;
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Aportaciones por Sucursal", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdSucursal_ClickCell(object sender, ClickCellEventArgs e)
        {

        }

        /// <summary>
        /// Uses the arguments stored by the last load, not the clicked row; before any load they
        /// are null.
        /// </summary>
        private void grdSucursal_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            frmDetalleAportadoresFechasYCantidades detalle = new frmDetalleAportadoresFechasYCantidades(psConnection, OEM, Marca, CodigoProducto);
            detalle.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// The band's columns map the result fields to short headers such as AP3 and VP Total, and
        /// RowSelect makes a cell click select the whole row.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EstadisticaPorSucursal", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("aportaciones_3_meses");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("aportaciones_1_anio");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ventas_perdidas_3_meses");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ventas_perdidas_1_anio");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("aportaciones_total");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ventas_perdidas_total");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.dsAportacionesVP1 = new Galnelin.Bodega.V2.Compra.DataSets.dsAportacionesVP();
            this.grdSucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dsAportacionesVP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSucursal)).BeginInit();
            this.SuspendLayout();
            // 
            // dsAportacionesVP1
            // 
            this.dsAportacionesVP1.DataSetName = "dsAportacionesVP";
            this.dsAportacionesVP1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdSucursal
            // 
            this.grdSucursal.DataMember = "EstadisticaPorSucursal";
            this.grdSucursal.DataSource = this.dsAportacionesVP1;
            ultraGridColumn1.Header.Caption = "Sucursal";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 39;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance1;
            ultraGridColumn2.Header.Caption = "AP3";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 32;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance2;
            ultraGridColumn3.Header.Caption = "AP1";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 33;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance3;
            ultraGridColumn4.Header.Caption = "VP3";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 32;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance4;
            ultraGridColumn5.Header.Caption = "VP1";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 33;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance5;
            ultraGridColumn6.Header.Caption = "AP Total";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 51;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance6;
            ultraGridColumn7.Header.Caption = "VP Total";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 52;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.grdSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdSucursal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdSucursal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSucursal.Location = new System.Drawing.Point(0, 0);
            this.grdSucursal.Name = "grdSucursal";
            this.grdSucursal.Size = new System.Drawing.Size(382, 224);
            this.grdSucursal.TabIndex = 1;
            this.grdSucursal.Text = "Aportaciones por Sucursal";
            this.grdSucursal.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grdSucursal_ClickCell);
            this.grdSucursal.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.grdSucursal_DoubleClickCell);
            // 
            // cConsultaEstadisticasAportacionesVentaPerdida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdSucursal);
            this.Name = "cConsultaEstadisticasAportacionesVentaPerdida";
            this.Size = new System.Drawing.Size(382, 224);
            ((System.ComponentModel.ISupportInitialize)(this.dsAportacionesVP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSucursal)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
