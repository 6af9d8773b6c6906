namespace Galnelin.Bodega.AdminProductos
{
	partial class frmAutorizarRequisicion
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClaveAutorizado;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClaveSolicitante;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.Misc.UltraButton cmdAceptar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private System.Windows.Forms.ToolTip Tips;
		public Infragistics.Win.UltraWinGrid.UltraCombo cmdAutorizado;
		public Infragistics.Win.UltraWinGrid.UltraCombo cmbSolicitante;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutorizarRequisicion));
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.txtClaveAutorizado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtClaveSolicitante = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.cmdAutorizado = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbSolicitante = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Tips = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtClaveAutorizado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClaveSolicitante)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdAutorizado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSolicitante)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.cmdAceptar);
			this.groupBox1.Controls.Add(this.cmdCancelar);
			this.groupBox1.Controls.Add(this.txtClaveAutorizado);
			this.groupBox1.Controls.Add(this.txtClaveSolicitante);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.cmdAutorizado);
			this.groupBox1.Controls.Add(this.cmbSolicitante);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(2, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(494, 114);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Detalle";
			// 
			// cmdAceptar
			// 
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.Image = resources.GetObject("appearance3.Image");
			this.cmdAceptar.Appearance = appearance3;
			this.cmdAceptar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.cmdAceptar.Enabled = false;
			this.cmdAceptar.Location = new System.Drawing.Point(272, 78);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(98, 30);
			this.cmdAceptar.TabIndex = 9;
			this.cmdAceptar.Text = "Aceptar";
			this.Tips.SetToolTip(this.cmdAceptar, "Click aqui para Generar las Requsiciiones.\r\n");
			this.cmdAceptar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdAceptar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdAceptar.Click += new System.EventHandler(this.ultraButton2_Click);
			// 
			// cmdCancelar
			// 
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.Image = resources.GetObject("appearance4.Image");
			this.cmdCancelar.Appearance = appearance4;
			this.cmdCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.cmdCancelar.Location = new System.Drawing.Point(378, 78);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(98, 30);
			this.cmdCancelar.TabIndex = 8;
			this.cmdCancelar.Text = "Cancelar";
			this.Tips.SetToolTip(this.cmdCancelar, "Click aqui para Cancelar la Operación.");
			this.cmdCancelar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdCancelar.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// txtClaveAutorizado
			// 
			this.txtClaveAutorizado.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtClaveAutorizado.Location = new System.Drawing.Point(376, 44);
			this.txtClaveAutorizado.Name = "txtClaveAutorizado";
			this.txtClaveAutorizado.PasswordChar = '●';
			this.txtClaveAutorizado.Size = new System.Drawing.Size(100, 21);
			this.txtClaveAutorizado.TabIndex = 7;
			this.Tips.SetToolTip(this.txtClaveAutorizado, "Contraseña de la Persona que autoriza la Requisición.");
			this.txtClaveAutorizado.Validating += new System.ComponentModel.CancelEventHandler(this.txtClaveAutorizado_Validating);
			this.txtClaveAutorizado.Enter += new System.EventHandler(this.txtClaveSolicitante_Enter);
			this.txtClaveAutorizado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
			// 
			// txtClaveSolicitante
			// 
			this.txtClaveSolicitante.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtClaveSolicitante.Location = new System.Drawing.Point(376, 17);
			this.txtClaveSolicitante.Name = "txtClaveSolicitante";
			this.txtClaveSolicitante.PasswordChar = '●';
			this.txtClaveSolicitante.Size = new System.Drawing.Size(100, 21);
			this.txtClaveSolicitante.TabIndex = 6;
			this.Tips.SetToolTip(this.txtClaveSolicitante, "Contraseña de la Persona que solicita la Requisición.");
			this.txtClaveSolicitante.Validating += new System.ComponentModel.CancelEventHandler(this.txtClaveSolicitante_Validating);
			this.txtClaveSolicitante.Enter += new System.EventHandler(this.txtClaveSolicitante_Enter);
			this.txtClaveSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(306, 52);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Contraseña:";
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(306, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Contraseña:";
			// 
			// cmdAutorizado
			// 
			this.cmdAutorizado.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cmdAutorizado.CheckedListSettings.CheckStateMember = "";
			this.cmdAutorizado.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cmdAutorizado.Location = new System.Drawing.Point(100, 44);
			this.cmdAutorizado.Name = "cmdAutorizado";
			this.cmdAutorizado.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cmdAutorizado.Size = new System.Drawing.Size(200, 22);
			this.cmdAutorizado.TabIndex = 3;
			this.Tips.SetToolTip(this.cmdAutorizado, "Personal que autoriza la Requisición.");
			this.cmdAutorizado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
			// 
			// cmbSolicitante
			// 
			this.cmbSolicitante.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cmbSolicitante.CheckedListSettings.CheckStateMember = "";
			this.cmbSolicitante.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cmbSolicitante.Location = new System.Drawing.Point(100, 17);
			this.cmbSolicitante.Name = "cmbSolicitante";
			this.cmbSolicitante.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cmbSolicitante.Size = new System.Drawing.Size(200, 22);
			this.cmbSolicitante.TabIndex = 2;
			this.Tips.SetToolTip(this.cmbSolicitante, "Persona que solicita la Requisición.");
			this.cmbSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(18, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(79, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Autorizado Por:";
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(18, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Solicitante:";
			// 
			// Tips
			// 
			this.Tips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.Tips.ToolTipTitle = "GALNELIN";
			// 
			// frmAutorizarRequisicion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(499, 118);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmAutorizarRequisicion";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Autorizar Requisición";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtClaveAutorizado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClaveSolicitante)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdAutorizado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSolicitante)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
