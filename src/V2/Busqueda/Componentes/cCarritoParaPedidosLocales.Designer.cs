using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win.Misc;
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Busqueda.Componentes
{
    partial class cCarritoParaPedidosLocales
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PedidoLocal", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.txtNombreArchivoTexto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsDataPedidosLocales1 = new Galnelin.Bodega.V2.Busqueda.Componentes.dsDataPedidosLocales();
            this.cmdCargarDatosDesdeArchivo = new Infragistics.Win.Misc.UltraButton();
            this.cmdEscribirArchivoDesdeMemoria = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreArchivoTexto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDataPedidosLocales1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNombreArchivoTexto
            // 
            this.txtNombreArchivoTexto.Location = new System.Drawing.Point(3, 4);
            this.txtNombreArchivoTexto.Name = "txtNombreArchivoTexto";
            this.txtNombreArchivoTexto.Size = new System.Drawing.Size(118, 21);
            this.txtNombreArchivoTexto.TabIndex = 0;
            this.txtNombreArchivoTexto.Text = "ListaProductosEnCarritoPedidosLocales.lpl";
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = null;
            this.grdDetalle.DataSource = this.dsDataPedidosLocales1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdDetalle.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdDetalle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.grdDetalle.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdDetalle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.grdDetalle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdDetalle.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.grdDetalle.DisplayLayout.MaxColScrollRegions = 1;
            this.grdDetalle.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdDetalle.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.grdDetalle.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdDetalle.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.grdDetalle.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdDetalle.DisplayLayout.Override.CellAppearance = appearance8;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdDetalle.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.grdDetalle.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.grdDetalle.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.grdDetalle.DisplayLayout.Override.RowAppearance = appearance11;
            this.grdDetalle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdDetalle.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.grdDetalle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdDetalle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdDetalle.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdDetalle.Location = new System.Drawing.Point(125, 3);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(54, 112);
            this.grdDetalle.TabIndex = 1;
            this.grdDetalle.Text = "ultraGrid1";
            // 
            // dsDataPedidosLocales1
            // 
            this.dsDataPedidosLocales1.DataSetName = "dsDataPedidosLocales";
            this.dsDataPedidosLocales1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdCargarDatosDesdeArchivo
            // 
            this.cmdCargarDatosDesdeArchivo.Location = new System.Drawing.Point(3, 29);
            this.cmdCargarDatosDesdeArchivo.Name = "cmdCargarDatosDesdeArchivo";
            this.cmdCargarDatosDesdeArchivo.Size = new System.Drawing.Size(118, 39);
            this.cmdCargarDatosDesdeArchivo.TabIndex = 2;
            this.cmdCargarDatosDesdeArchivo.Text = "Cargar Datos desde Archivo";
            this.cmdCargarDatosDesdeArchivo.Click += new System.EventHandler(this.cmdCargarDatosDesdeArchivo_Click);
            // 
            // cmdEscribirArchivoDesdeMemoria
            // 
            this.cmdEscribirArchivoDesdeMemoria.Location = new System.Drawing.Point(3, 74);
            this.cmdEscribirArchivoDesdeMemoria.Name = "cmdEscribirArchivoDesdeMemoria";
            this.cmdEscribirArchivoDesdeMemoria.Size = new System.Drawing.Size(118, 39);
            this.cmdEscribirArchivoDesdeMemoria.TabIndex = 3;
            this.cmdEscribirArchivoDesdeMemoria.Text = "Escribir a Archivo desde Memoria";
            this.cmdEscribirArchivoDesdeMemoria.Click += new System.EventHandler(this.cmdEscribirArchivoDesdeMemoria_Click);
            // 
            // cCarritoParaPedidosLocales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdEscribirArchivoDesdeMemoria);
            this.Controls.Add(this.cmdCargarDatosDesdeArchivo);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.txtNombreArchivoTexto);
            this.Name = "cCarritoParaPedidosLocales";
            this.Size = new System.Drawing.Size(182, 118);
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreArchivoTexto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDataPedidosLocales1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreArchivoTexto;
        public dsDataPedidosLocales dsDataPedidosLocales1;
        public Infragistics.Win.Misc.UltraButton cmdCargarDatosDesdeArchivo;
        public Infragistics.Win.Misc.UltraButton cmdEscribirArchivoDesdeMemoria;
        public Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
    }
}
