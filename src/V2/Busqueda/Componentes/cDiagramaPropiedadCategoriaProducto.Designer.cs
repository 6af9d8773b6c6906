using System;

namespace Galnelin.Bodega.V2.Busqueda.Componentes
{
    public class cDiagramaPropiedadCategoriaProducto : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Collections.ArrayList ListadoImagenes { get; set; }
        public int CurrentArrayPosition = -1;

        public cDiagramaPropiedadCategoriaProducto()
        {
            InitializeComponent();
            psConnection = null;
            CodigoProducto = "";
            ListadoImagenes = new System.Collections.ArrayList();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cDiagramaPropiedadCategoriaProducto));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.cmdAnterior = new Infragistics.Win.Misc.UltraButton();
            this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.imgImagenCategoria = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblmostrando = new Infragistics.Win.Misc.UltraLabel();
            this.lblCategorias = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // cmdAnterior
            // 
            this.cmdAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.Image = global::Galnelin.Bodega.Properties.Resources.arrow_left;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.cmdAnterior.Appearance = appearance1;
            this.cmdAnterior.Location = new System.Drawing.Point(5, 322);
            this.cmdAnterior.Name = "cmdAnterior";
            this.cmdAnterior.Size = new System.Drawing.Size(76, 40);
            this.cmdAnterior.TabIndex = 1;
            this.cmdAnterior.Click += new System.EventHandler(this.cmdAnterior_Click);
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance2.Image = global::Galnelin.Bodega.Properties.Resources.arrow_right;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.cmdSiguiente.Appearance = appearance2;
            this.cmdSiguiente.Location = new System.Drawing.Point(82, 322);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(76, 40);
            this.cmdSiguiente.TabIndex = 2;
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // imgImagenCategoria
            // 
            this.imgImagenCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            |System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.imgImagenCategoria.BorderShadowColor = System.Drawing.Color.Empty;
            this.imgImagenCategoria.DefaultImage = global::Galnelin.Bodega.Properties.Resources.run_icon;
            this.imgImagenCategoria.Image = ((object)(resources.GetObject("imgImagenCategoria.Image")));
            this.imgImagenCategoria.Location = new System.Drawing.Point(5, 3);
            this.imgImagenCategoria.Name = "imgImagenCategoria";
            this.imgImagenCategoria.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.imgImagenCategoria.Size = new System.Drawing.Size(422, 288);
            this.imgImagenCategoria.TabIndex = 0;
            // 
            // lblmostrando
            // 
            this.lblmostrando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            appearance3.FontData.SizeInPoints = 11F;
            appearance3.TextHAlignAsString = "Center";
            this.lblmostrando.Appearance = appearance3;
            this.lblmostrando.Location = new System.Drawing.Point(160, 339);
            this.lblmostrando.Name = "lblmostrando";
            this.lblmostrando.Size = new System.Drawing.Size(267, 23);
            this.lblmostrando.TabIndex = 3;
            this.lblmostrando.Tag = "No se encontraron Diagramas";
            this.lblmostrando.Text = "No se encontraron Diagramas";
            // 
            // lblCategorias
            // 
            this.lblCategorias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.SizeInPoints = 13F;
            appearance4.ForeColor = System.Drawing.Color.Red;
            appearance4.TextHAlignAsString = "Center";
            this.lblCategorias.Appearance = appearance4;
            this.lblCategorias.Location = new System.Drawing.Point(5, 293);
            this.lblCategorias.Name = "lblCategorias";
            this.lblCategorias.Size = new System.Drawing.Size(424, 23);
            this.lblCategorias.TabIndex = 4;
            this.lblCategorias.Tag = "";
            // 
            // cDiagramaPropiedadCategoriaProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.cmdSiguiente);
            this.Controls.Add(this.cmdAnterior);
            this.Controls.Add(this.lblCategorias);
            this.Controls.Add(this.lblmostrando);
            this.Controls.Add(this.imgImagenCategoria);
            this.Name = "cDiagramaPropiedadCategoriaProducto";
            this.Size = new System.Drawing.Size(431, 367);
            this.ResumeLayout(false);

        }

        #endregion

        public Devart.Data.PostgreSql.PgSqlConnection psConnection { get; set; }
        public string CodigoProducto { get; set; }

        public void CargarImagenesCategorias(string pCodigoProducto)
        {
            if (psConnection == null)
            {
                AlertasSistema.Exclamation("¡No ha configurado la conexión en el control!");
                return;
            }

            string pSql = @" select dia.imagenid, 
                                   cat.categoriaid, 
                                   dia.imagen,
                                   cat.descripcion
                            from public.propiedades_producto_categorias_diagramas dia join
	                             public.propiedades_producto_categorias cat on dia.categoriaid = cat.categoriaid
                            where dia.categoriaid in
                            (
	                            select distinct det.categoriaid
                                from public.propiedades_producto pro join
    	                             public.propiedades_producto_categorias_detalle det on pro.propiedadid = det.propiedadid 
                                where pro.codigoproducto = :codigoproducto
                            ) order by cat.descripcion ";

            Devart.Data.PostgreSql.PgSqlCommand cmdPostgre = new Devart.Data.PostgreSql.PgSqlCommand(pSql, this.psConnection);
            cmdPostgre.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoProducto;

            using (cmdPostgre)
            using (Devart.Data.PostgreSql.PgSqlDataReader reader = cmdPostgre.ExecuteReader())
            {
                LiberarImagenes();

                while (reader.Read())
                {

                    int codigoimagen = reader.GetInt32(0);
                    int codigocategoria = reader.GetInt32(1);
                    Devart.Data.PostgreSql.PgSqlBlob blob = reader.GetPgSqlBlob(2);
                    string categoria = reader.GetString(3);
                    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(new System.IO.MemoryStream(blob.Value));

                    object[] objImagen = { codigoimagen, codigocategoria, bmp, categoria };
                    ListadoImagenes.Add(objImagen);
                }
                reader.Close();
            }

            if (ListadoImagenes.Count == 0)
            {
                this.cmdAnterior.Enabled = this.cmdSiguiente.Enabled = false;
                CurrentArrayPosition = -1;

                this.imgImagenCategoria.Image = this.imgImagenCategoria.DefaultImage;
                this.lblmostrando.Text = this.lblmostrando.Tag.ToString();
                this.lblCategorias.Text = "";
            }
            else
            {
                CurrentArrayPosition = 0;
                GetImageFromArray();

                if (ListadoImagenes.Count > 1)
                {
                    this.cmdAnterior.Enabled = this.cmdSiguiente.Enabled = true;
                }
            }
        }

        public void CargarImagenesCategoria(int pCodigoCategoria)
        {
            if (psConnection == null)
            {
                AlertasSistema.Exclamation("¡No ha configurado la conexión en el control!");
                return;
            }

            string pSql = @" select dia.imagenid, 
                                   cat.categoriaid, 
                                   dia.imagen,
                                   cat.descripcion
                            from public.propiedades_producto_categorias_diagramas dia join
	                             public.propiedades_producto_categorias cat on dia.categoriaid = cat.categoriaid
                            where dia.categoriaid = :codigocategoria
                            order by cat.descripcion ";


            Devart.Data.PostgreSql.PgSqlCommand cmdPostgre = new Devart.Data.PostgreSql.PgSqlCommand(pSql, this.psConnection);
            cmdPostgre.Parameters.Add("codigocategoria", Devart.Data.PostgreSql.PgSqlType.Int).Value = pCodigoCategoria;

            using (cmdPostgre)
            using (Devart.Data.PostgreSql.PgSqlDataReader reader = cmdPostgre.ExecuteReader())
            {
                LiberarImagenes();

                while (reader.Read())
                {

                    int codigoimagen = reader.GetInt32(0);
                    int codigocategoria = reader.GetInt32(1);
                    Devart.Data.PostgreSql.PgSqlBlob blob = reader.GetPgSqlBlob(2);
                    string categoria = reader.GetString(3);
                    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(new System.IO.MemoryStream(blob.Value));

                    object[] objImagen = { codigoimagen, codigocategoria, bmp, categoria };
                    ListadoImagenes.Add(objImagen);
                }
                reader.Close();
            }

            if (ListadoImagenes.Count == 0)
            {
                this.cmdAnterior.Enabled = this.cmdSiguiente.Enabled = false;
                CurrentArrayPosition = -1;

                this.imgImagenCategoria.Image = this.imgImagenCategoria.DefaultImage;
                this.lblmostrando.Text = this.lblmostrando.Tag.ToString();
                this.lblCategorias.Text = "";
            }
            else
            {
                CurrentArrayPosition = 0;
                GetImageFromArray();

                if (ListadoImagenes.Count > 1)
                {
                    this.cmdAnterior.Enabled = this.cmdSiguiente.Enabled = true;
                }
            }
        }

        private void GetImageFromArray()
        {
            this.imgImagenCategoria.Image = (System.Drawing.Bitmap)((object[])ListadoImagenes[CurrentArrayPosition])[2];
            this.lblCategorias.Text = "Diagrama de " + (string)((object[])ListadoImagenes[CurrentArrayPosition])[3];
            this.lblmostrando.Text = "Mostrando Diagrama " + Convert.ToInt32(CurrentArrayPosition + 1) + " de " + ListadoImagenes.Count;
        }

        private void LiberarImagenes()
        {
            this.imgImagenCategoria.Image = this.imgImagenCategoria.DefaultImage;
            foreach (object[] objImagen in ListadoImagenes)
            {
                ((System.Drawing.Bitmap)objImagen[2]).Dispose();
            }
            ListadoImagenes.Clear();
        }

        private void cmdSiguiente_Click(object sender, EventArgs e)
        {
            if (ListadoImagenes.Count == 0)
            {
                return;
            }

            if (CurrentArrayPosition < ListadoImagenes.Count - 1)
            {
                CurrentArrayPosition++;
            }
            else
            {
                CurrentArrayPosition = 0;
            }

            GetImageFromArray();
        }

        private void cmdAnterior_Click(object sender, EventArgs e)
        {
            if (ListadoImagenes.Count == 0)
            {
                return;
            }

            if (CurrentArrayPosition > 0)
            {
                CurrentArrayPosition--;
            }
            else
            {
                CurrentArrayPosition = ListadoImagenes.Count - 1;
            }

            GetImageFromArray();
        }

        #region DECLARACION DE VARIABLES **************

        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgImagenCategoria;
        private Infragistics.Win.Misc.UltraButton cmdAnterior;
        private Infragistics.Win.Misc.UltraButton cmdSiguiente;
        private Infragistics.Win.Misc.UltraLabel lblmostrando;
        private Infragistics.Win.Misc.UltraLabel lblCategorias;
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
