/*
 * Finds which products have a photo on disk and flags them in the database. The button handler
 * reads every product code, builds a path from the photo directory read from
 * planilla.configuracionciudades plus the trimmed code plus ".jpg", and, when that file exists,
 * sets the product's foto flag. The connection either comes from a pool, opened in the constructor
 * and returned in Dispose, or is supplied by the caller. The branch record is loaded at
 * construction.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using System.IO;

namespace Galnelin.Bodega.V2.Busqueda
{
    public class frmBuscarFotoProducto : System.Windows.Forms.Form
    {
        private UltraButton ultraButton1;
        private PgSqlConnection pscConnection;
        private ConnectionPool cpPool;
        private Sucursal sSucursal;
        private System.Drawing.Bitmap MyImage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Decides in Dispose whether the connection goes back to the pool; a caller-supplied
        /// connection is left open.
        /// </summary>
        private bool usandoPool = false;


        public frmBuscarFotoProducto(string sConnectionString, string psSucursal)
        {
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usandoPool = true;
            sSucursal = new Sucursal(pscConnection);
            sSucursal.RecuperarRegistro(psSucursal);
        }

        /// <summary>
        /// The caller keeps ownership of pConnection, so this form never closes it.
        /// </summary>
        public frmBuscarFotoProducto(PgSqlConnection pConnection, string psSucursal)
        {
            InitializeComponent();
            pscConnection = pConnection;
            usandoPool = false;
            sSucursal = new Sucursal(pscConnection);
            sSucursal.RecuperarRegistro(psSucursal);
        }

        protected override void Dispose(bool disposing)
        {
            // Only a pooled connection is released here, and the field is cleared afterwards.
            if (usandoPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(116, 28);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.TabIndex = 0;
            this.ultraButton1.Text = "Buscar foto";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(196, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // frmBuscarFotoProducto
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(312, 78);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ultraButton1);
            this.Name = "frmBuscarFotoProducto";
            this.Text = "Busqueda de Foto para Productos";
            this.ResumeLayout(false);
        }

        private void ultraButton1_Click(object sender, System.EventArgs e)
        {
            // Products are visited in code order, and the photo directory is queried again for
            // each product.
            using (PgSqlCommand psc = new PgSqlCommand("select codigoproducto from producto order by codigoproducto ",pscConnection))
            using (PgSqlDataReader psdr = psc.ExecuteReader())
            while (psdr.Read())
            {
                string path = "";

                PgSqlCommand psc2 = new PgSqlCommand("select directoriofoto from planilla.configuracionciudades where sucursal = :sucursal",pscConnection);
                psc2.Parameters.Add("sucursal",PgSqlType.Char).Value = "04";
                try
                {
                    // A directory of C:\fotos\ and a code of "A1  " give C:\fotos\A1.jpg; when no
                    // row is found the prefix is empty.
                    path = Convert.ToString(psc2.ExecuteScalar()) + psdr.GetString(0).Trim() + ".jpg";
                }
                catch (PgSqlException ex)
                {
                    // After an error, path stays empty, the existence check fails and the product
                    // is skipped.
                    AlertasSistema.Error(ex.Message);
                }
                finally
                {
                    psc2.Dispose();
                }
               
                if (ShowMyImage(path) == true)
                {
                    // The foto = false condition leaves already flagged products unchanged.
                    using (PgSqlCommand psc3 = new PgSqlCommand("update producto set foto = true where foto = false and codigoproducto = :codigoproducto", pscConnection))
                    {
                        psc3.Parameters.Add("codigoproducto", PgSqlType.Char).Value = psdr.GetString(0).Trim();
                        psc3.ExecuteScalar();
                    }
                }


            }
            
        }

        /// <summary>
        /// Returns true only when the file exists; an empty path gives false.
        /// </summary>
        public bool ShowMyImage(String fileToDisplay)
        {
            if (File.Exists(fileToDisplay))
                return true;
           else
	        {
                return false;
            }
        }



    }
}
