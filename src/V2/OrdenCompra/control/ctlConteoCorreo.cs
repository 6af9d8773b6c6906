/*
 * Shows a mail icon with a red count label and a caption below it, and raises one On_Click event
 * for clicks on the icon, either label or the control itself. ConstruirControl sets both texts,
 * while Pro_cantidad sets only the count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.OrdenCompra.control
{
    public class ctlConteoCorreo : UserControl
    {
        private int vCantidad;
        private IContainer components;
        private PictureBox imgEmail;
        private Label lblContador;
        private Label lblNombre;

        public ctlConteoCorreo()
        {
            InitializeComponent();
        }

        public void ConstruirControl(string pContador,string pNombre)
        {
            lblContador.Text = pContador;
            lblNombre.Text = pNombre;
        }

        #region "Propiedades"

        /// <summary>
        /// Independent of lblNombre, so setting it does not change the caption.
        /// </summary>
        public string Pro_Nombre
        {
            get;
            set;
        }
        public int Pro_cantidad
        {
            // Parses the label text back, so it throws FormatException if ConstruirControl set a
            // non-numeric count such as "9+".
            get { return Convert.ToInt32(this.lblContador.Text); }
            set{ this.lblContador.Text =value.ToString(); }

        }



        #endregion

        #region "Eventos"

        public event EventHandler On_Click;
        #endregion

        private void ctlConteoCorreo_Click(object sender, EventArgs e)
        {
            On_Click?.Invoke(sender, e);
        }

        /// <summary>
        /// Both labels are also wired here, so the sender passed on may be a Label rather than this
        /// control.
        /// </summary>
        private void imgEmail_Click(object sender, EventArgs e)
        {
            On_Click?.Invoke(sender, e);
        }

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
            this.lblContador = new Label();
            this.lblNombre = new Label();
            this.imgEmail = new PictureBox();
            ((ISupportInitialize)this.imgEmail).BeginInit();
            this.SuspendLayout();
            // 
            // lblContador
            // 
            this.lblContador.AutoSize = true;
            this.lblContador.BackColor = Color.Red;
            this.lblContador.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblContador.ForeColor = Color.White;
            this.lblContador.Location = new Point(24, 9);
            this.lblContador.Name = "lblContador";
            this.lblContador.Size = new Size(18, 20);
            this.lblContador.TabIndex = 1;
            this.lblContador.Text = "8";
            this.lblContador.Click += new EventHandler(this.imgEmail_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.Location = new Point(4, 30);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new Size(37, 15);
            this.lblNombre.TabIndex = 2;
            this.lblNombre.Text = "PARA";
            this.lblNombre.Click += new EventHandler(this.imgEmail_Click);
            // 
            // imgEmail
            // 
            this.imgEmail.Image = Galnelin.Bodega.Properties.Resources.mail;
            this.imgEmail.Location = new Point(0, 0);
            this.imgEmail.Name = "imgEmail";
            this.imgEmail.Size = new Size(41, 27);
            this.imgEmail.SizeMode = PictureBoxSizeMode.Zoom;
            this.imgEmail.TabIndex = 0;
            this.imgEmail.TabStop = false;
            this.imgEmail.Click += new EventHandler(this.imgEmail_Click);
            // 
            // ctlConteoCorreo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.lblContador);
            this.Controls.Add(this.imgEmail);
            this.Name = "ctlConteoCorreo";
            this.Size = new Size(45, 48);
            this.Click += new EventHandler(this.ctlConteoCorreo_Click);
            ((ISupportInitialize)this.imgEmail).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
