namespace Galnelin.Bodega.V2.Busqueda.Componentes
{
    public class cPanelColoresConsultaProducto : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public cPanelColoresConsultaProducto()
        {
            InitializeComponent();
        }
               
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.colorcelbl = new System.Windows.Forms.Label();
            this.lblColorCombo = new System.Windows.Forms.Label();
            this.oemseclbl = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.colorpolbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.YellowGreen;
            this.label5.Location = new System.Drawing.Point(75, -1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 18);
            this.label5.TabIndex = 23;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(20, -1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 18);
            this.label7.TabIndex = 30;
            this.label7.Text = "En Combo";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colorcelbl
            // 
            this.colorcelbl.BackColor = System.Drawing.Color.Yellow;
            this.colorcelbl.Location = new System.Drawing.Point(138, -1);
            this.colorcelbl.Name = "colorcelbl";
            this.colorcelbl.Size = new System.Drawing.Size(19, 18);
            this.colorcelbl.TabIndex = 21;
            // 
            // lblColorCombo
            // 
            this.lblColorCombo.BackColor = System.Drawing.Color.MediumOrchid;
            this.lblColorCombo.Location = new System.Drawing.Point(1, -1);
            this.lblColorCombo.Name = "lblColorCombo";
            this.lblColorCombo.Size = new System.Drawing.Size(19, 18);
            this.lblColorCombo.TabIndex = 29;
            // 
            // oemseclbl
            // 
            this.oemseclbl.BackColor = System.Drawing.Color.SkyBlue;
            this.oemseclbl.Location = new System.Drawing.Point(297, -1);
            this.oemseclbl.Name = "oemseclbl";
            this.oemseclbl.Size = new System.Drawing.Size(19, 18);
            this.oemseclbl.TabIndex = 27;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(316, -1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 18);
            this.label3.TabIndex = 28;
            this.label3.Text = "Oem Sec.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(157, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 18);
            this.label1.TabIndex = 22;
            this.label1.Text = "Precio Lista";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colorpolbl
            // 
            this.colorpolbl.BackColor = System.Drawing.Color.Orange;
            this.colorpolbl.Location = new System.Drawing.Point(218, -1);
            this.colorpolbl.Name = "colorpolbl";
            this.colorpolbl.Size = new System.Drawing.Size(19, 18);
            this.colorpolbl.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(237, -1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 18);
            this.label2.TabIndex = 25;
            this.label2.Text = "En Oferta";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(94, -1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 18);
            this.label4.TabIndex = 26;
            this.label4.Text = "Equiv.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cPanelColoresConsultaProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.colorcelbl);
            this.Controls.Add(this.lblColorCombo);
            this.Controls.Add(this.oemseclbl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.colorpolbl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Name = "cPanelColoresConsultaProducto";
            this.Size = new System.Drawing.Size(372, 19);
            this.ResumeLayout(false);

        }

        #endregion

        #region DECLARACION DE VARIABLES ***********************

        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label colorcelbl;
        public System.Windows.Forms.Label lblColorCombo;
        public System.Windows.Forms.Label oemseclbl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label colorpolbl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;

        #endregion

        #region Clean up any resources being used.
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
