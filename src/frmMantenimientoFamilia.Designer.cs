namespace Galnelin.Bodega
{
    partial class frmMantenimientoFamilia
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(usandoPool)
            {
                cpPool.Close( pscConnection );
                pscConnection = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoFamilia));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMayorista = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtFlota = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDetalle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtImpuesto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoFamilia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList( this.components );
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoFamilia)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.txtMayorista );
            this.groupBox1.Controls.Add( this.txtFlota );
            this.groupBox1.Controls.Add( this.txtDetalle );
            this.groupBox1.Controls.Add( this.txtImpuesto );
            this.groupBox1.Controls.Add( this.txtDescripcion );
            this.groupBox1.Controls.Add( this.txtCodigoFamilia );
            this.groupBox1.Controls.Add( this.ultraLabel6 );
            this.groupBox1.Controls.Add( this.ultraLabel5 );
            this.groupBox1.Controls.Add( this.ultraLabel4 );
            this.groupBox1.Controls.Add( this.ultraLabel3 );
            this.groupBox1.Controls.Add( this.ultraLabel2 );
            this.groupBox1.Controls.Add( this.ultraLabel1 );
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(352, 208);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento Familia";
            // 
            // txtMayorista
            // 
            this.txtMayorista.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.txtMayorista.FormatString = "#,##0.0000";
            this.txtMayorista.Location = new System.Drawing.Point(144, 166);
            this.txtMayorista.MaskInput = "nnn,nnn.nnnn";
            this.txtMayorista.Name = "txtMayorista";
            this.txtMayorista.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtMayorista.Size = new System.Drawing.Size(188, 22);
            this.txtMayorista.TabIndex = 5;
            this.txtMayorista.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txtMayorista_KeyDown );
            // 
            // txtFlota
            // 
            this.txtFlota.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.txtFlota.FormatString = "#,##0.0000";
            this.txtFlota.Location = new System.Drawing.Point(144, 137);
            this.txtFlota.MaskInput = "nnn,nnn.nnnn";
            this.txtFlota.Name = "txtFlota";
            this.txtFlota.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtFlota.Size = new System.Drawing.Size(188, 22);
            this.txtFlota.TabIndex = 4;
            this.txtFlota.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txtFlota_KeyDown );
            // 
            // txtDetalle
            // 
            this.txtDetalle.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.txtDetalle.FormatString = "#,##0.0000";
            this.txtDetalle.Location = new System.Drawing.Point(144, 108);
            this.txtDetalle.MaskInput = "nnn,nnn.nnnn";
            this.txtDetalle.Name = "txtDetalle";
            this.txtDetalle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtDetalle.Size = new System.Drawing.Size(188, 22);
            this.txtDetalle.TabIndex = 3;
            this.txtDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txtDetalle_KeyDown );
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.txtImpuesto.FormatString = "#,##0.0000";
            this.txtImpuesto.Location = new System.Drawing.Point(144, 79);
            this.txtImpuesto.MaskInput = "nnn,nnn.nnnn";
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtImpuesto.Size = new System.Drawing.Size(188, 22);
            this.txtImpuesto.TabIndex = 2;
            this.txtImpuesto.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txtImpuesto_KeyDown );
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.txtDescripcion.Location = new System.Drawing.Point(144, 50);
            this.txtDescripcion.MaxLength = 200;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(188, 22);
            this.txtDescripcion.TabIndex = 1;
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txtDescripcion_KeyDown );
            // 
            // txtCodigoFamilia
            // 
            this.txtCodigoFamilia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.txtCodigoFamilia.Location = new System.Drawing.Point(144, 21);
            this.txtCodigoFamilia.MaxLength = 2;
            this.txtCodigoFamilia.Name = "txtCodigoFamilia";
            this.txtCodigoFamilia.Size = new System.Drawing.Size(188, 22);
            this.txtCodigoFamilia.TabIndex = 0;
            this.txtCodigoFamilia.Validated += new System.EventHandler( this.txtCodigoFamilia_Validated );
            this.txtCodigoFamilia.ValueChanged += new System.EventHandler(this.txtCodigoFamilia_ValueChanged);
            this.txtCodigoFamilia.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txtCodigoFamilia_KeyDown );
            // 
            // ultraLabel6
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.Location = new System.Drawing.Point(20, 170);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(116, 16);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "% Utilidad Mayorista:";
            // 
            // ultraLabel5
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(20, 141);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(116, 28);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "% Utilidad Flota:";
            // 
            // ultraLabel4
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(20, 113);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(116, 28);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "% Utilidad Detalle:";
            // 
            // ultraLabel3
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(20, 81);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(116, 16);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "% Impuesto:";
            // 
            // ultraLabel2
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 53);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(116, 16);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Descripción:";
            // 
            // ultraLabel1
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(20, 25);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(116, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "No. Familia:";
            // 
            // cmdCerrar
            // 
            appearance7.Image = 0;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance7;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(188, 264);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 9;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler( this.cmdCerrar_Click );
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName( 0, "New1Icon.gif" );
            this.ilImages.Images.SetKeyName( 1, "New2Small.gif" );
            this.ilImages.Images.SetKeyName( 2, "openfolderHS.gif" );
            this.ilImages.Images.SetKeyName( 3, "saveHS.gif" );
            this.ilImages.Images.SetKeyName( 4, "StopIcon.gif" );
            this.ilImages.Images.SetKeyName( 5, "RejectHS.gif" );
            // 
            // cmdBorrar
            // 
            appearance9.Image = 5;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance9;
            this.cmdBorrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBorrar.ImageList = this.ilImages;
            this.cmdBorrar.Location = new System.Drawing.Point(92, 264);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(92, 40);
            this.cmdBorrar.TabIndex = 8;
            this.cmdBorrar.Text = "Borrar (F7)";
            this.cmdBorrar.Click += new System.EventHandler( this.cmdBorrar_Click );
            // 
            // cmdSalvar
            // 
            appearance10.Image = 3;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSalvar.Appearance = appearance10;
            this.cmdSalvar.ImageList = this.ilImages;
            this.cmdSalvar.Location = new System.Drawing.Point(188, 220);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
            this.cmdSalvar.TabIndex = 6;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.Click += new System.EventHandler( this.cmdSalvar_Click );
            // 
            // cmdNuevo
            // 
            appearance8.Image = 1;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance8;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(92, 220);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
            this.cmdNuevo.TabIndex = 7;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler( this.cmdNuevo_Click );
            // 
            // frmMantenimientoFamilia
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(372, 314);
            this.Controls.Add( this.groupBox1 );
            this.Controls.Add( this.cmdSalvar );
            this.Controls.Add( this.cmdBorrar );
            this.Controls.Add( this.cmdCerrar );
            this.Controls.Add( this.cmdNuevo );
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmMantenimientoFamilia";
            this.Text = "Mantenimiento de Familias";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.frmMantenimientoFamilia_KeyDown );
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoFamilia)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoFamilia;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtImpuesto;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDetalle;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtFlota;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMayorista;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdSalvar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Galnelin.Core.Familia fFamilia;
        private System.Windows.Forms.ImageList ilImages;
    }
}
