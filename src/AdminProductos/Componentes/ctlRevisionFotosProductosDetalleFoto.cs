/*
 * Shows one product photo for review, with the employee, product and photo type, and lets a
 * supervisor mark it good or bad, after which the choice is locked. Checking a box calls
 * PonerFotoBuenaMala. For good, it copies the photo to the approved path and writes a JPEG
 * thumbnail. For bad, it deletes the photo, its crop and its unformatted copy. The decision is
 * then saved through a PostgreSQL function on the connection the host supplies, and
 * OnPasarSiguiente is raised; validarFoto reports whether a box has been checked.
 */
using Galnelin.Bodega;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Galnelin.Bodega.AdminProductos.Componentes
{
    public class ctlRevisionFotosProductosDetalleFoto : UserControl
    {
        #region Enumerados
        /// <summary>
        /// The numeric values are sent as p_estado to the database function; the check handlers
        /// only ever pass BUENO (1) and MALO (2).
        /// </summary>
        public enum TipoEstado
        {
            NINGUNO = 0,
            BUENO = 1,
            MALO = 2,
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Raised with null sender and arguments, and only after the database update succeeds; a
        /// failed thumbnail step or a failed query leaves it unraised.
        /// </summary>
        public event EventHandler OnPasarSiguiente;
        #endregion

        #region Propiedades
        public TipoEstado Pro_TipoEstado { get; set; }
        public int Pro_idFoto { get; set; }
        public PgSqlConnection Pro_pgsConnection { get; set; }
        public string Pro_CodigoEmpleadoSupervisa { get; set; }

        #region Variables de Clase
        /// <summary>
        /// File paths are set once by the constructor and used by PonerFotoBuenaMala: the shown
        /// photo plus its crop and unformatted copies are deleted on MALO, and the approved and
        /// thumbnail targets are written on BUENO.
        /// </summary>
        string v_ubicacion_foto;
        string v_ubicacion_recorte;
        string v_ubicacion_sin_formato;
        string v_ubicacion_aprobadas;
        string v_ubicacion_aprobadas_thumbnails;
        #endregion
        #endregion
        #region Metodos y Funciones
        public ctlRevisionFotosProductosDetalleFoto(PgSqlConnection p_pgsConnection,
                                                    string p_codigoempleado_supervisa,
                                                    int p_id_foto,
                                                    string p_nombre_empleado, 
                                                    string p_producto,
                                                    string p_tipo_foto,
                                                    string p_ubicacion_foto,
                                                    string p_ubicacion_recorte,
                                                    string p_ubicacion_sin_formato,
                                                    string p_ubicacion_aprobadas,
                                                    string p_ubicacion_aprobadas_thumbnails)
        {

            InitializeComponent();

            Pro_pgsConnection = p_pgsConnection;
            Pro_CodigoEmpleadoSupervisa = p_codigoempleado_supervisa;
            Pro_idFoto = p_id_foto;
            lblNombreEmpleado.Text = p_nombre_empleado;
            lblProducto.Text = p_producto;
            lblTipoFoto.Text = p_tipo_foto;
            v_ubicacion_foto = p_ubicacion_foto;
            v_ubicacion_recorte = p_ubicacion_recorte;
            v_ubicacion_sin_formato = p_ubicacion_sin_formato;
            v_ubicacion_aprobadas = p_ubicacion_aprobadas;
            v_ubicacion_aprobadas_thumbnails = p_ubicacion_aprobadas_thumbnails;
            try
            {
                // The file is opened only to be copied into a new Bitmap; disposing the
                // file-backed bitmap releases the GDI+ lock on the file, which lets the MALO path
                // delete it later while the copy stays on screen.
                using (Bitmap v_bitmap_archivo = new Bitmap(p_ubicacion_foto))
                {
                    picFoto.Image = new Bitmap(v_bitmap_archivo);
                }
            }
            catch (Exception ex_error)
            {
                // A missing or unreadable file leaves the picture empty instead of making
                // construction fail.
                picFoto.Image = null;
            }            
        }

        private void picEstado_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// True once either box is checked; since chkMala_EditValueChanging blocks unchecking, this
        /// stays true from then on.
        /// </summary>
        internal bool validarFoto()
        {
            if (chkBuena.Checked || chkMala.Checked)
            {
                return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Acts only on checking, not unchecking; CheckedChanged fires only after
        /// chkMala_EditValueChanging has let the change through.
        /// </summary>
        private void chkBuena_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBuena.Checked)
            {
                PonerFotoBuenaMala(TipoEstado.BUENO);
            }           
        }

        private void chkMala_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMala.Checked)
            {
                PonerFotoBuenaMala(TipoEstado.MALO);                
            }
        }
        /// <summary>
        /// Este Sub se llama cuando un check es marcado
        /// </summary>
        private void PonerFotoBuenaMala(TipoEstado p_estado)
        {
            // In the BUENO branch, any failure shows an error and returns before the database
            // update, so the photo's state is not saved and OnPasarSiguiente is not raised.
            if (p_estado == TipoEstado.BUENO)
            {
                try
                {
                    // An approved file already at the target is kept rather than replaced.
                    if (!System.IO.File.Exists(v_ubicacion_aprobadas))
                    {
                        System.IO.File.Copy(v_ubicacion_foto, v_ubicacion_aprobadas);
                    }

                    // The thumbnail is always 250x160 whatever the source's aspect ratio, and it
                    // is built from the in-memory copy shown in picFoto, not re-read from disk.
                    using (Image Th = picFoto.Image.GetThumbnailImage(250, 160, null, new IntPtr()))
                    {
                        ImageCodecInfo myImageCodecInfo;
                        Encoder myEncoder;
                        EncoderParameter myEncoderParameter;
                        EncoderParameters myEncoderParameters;

                        // Get an ImageCodecInfo object that represents the JPEG codec.
                        myImageCodecInfo = ft_GetEncoder(ImageFormat.Jpeg);

                        // Create an Encoder object based on the GUID

                        // for the Quality parameter category.
                        myEncoder = Encoder.Quality;

                        // Create an EncoderParameters object.

                        // An EncoderParameters object has an array of EncoderParameter

                        // objects. In this case, there is only

                        // one EncoderParameter object in the array.
                        myEncoderParameters = new EncoderParameters(1);

                        // Save the bitmap as a JPEG file with quality level 50.
                        myEncoderParameter = new EncoderParameter(myEncoder, 50L);
                        myEncoderParameters.Param[0] = myEncoderParameter;
                        Th.Save(v_ubicacion_aprobadas_thumbnails, myImageCodecInfo, myEncoderParameters);
                        Th.Dispose();
                    }
                }
                catch (Exception ex_error)
                {
                    CajaDialogo.Error("Error al intentar crear la imagen thumbnails, Error:", ex_error);
                    return;
                }
            }
            else if (p_estado == TipoEstado.MALO)
            {
                // In the MALO branch, a deletion error is reported but does not stop the database
                // update below, unlike the BUENO branch.
                try
                {
                    // Each of the three files is deleted only if present, so a missing crop or
                    // unformatted copy is not an error.
                    if (System.IO.File.Exists(v_ubicacion_foto))
                    {
                        System.IO.File.Delete(v_ubicacion_foto);
                    }

                    if (System.IO.File.Exists(v_ubicacion_sin_formato))
                    {
                        System.IO.File.Delete(v_ubicacion_sin_formato);
                    }

                    if (System.IO.File.Exists(v_ubicacion_recorte))
                    {
                        System.IO.File.Delete(v_ubicacion_recorte);
                    }
                }
                catch (Exception ex_error)
                {
                    CajaDialogo.Error("Error al intentar eliminar las imagenes, Error:", ex_error);
                }
            }

            // Calls the stored function with the photo id, the state as its integer (for example
            // BUENO sends 1) and the supervising employee code.
            PgSqlCommand pgsconsulta = new PgSqlCommand(@"select * from public.ft_actualiza_productos_pendientes_revisar_fotos(:p_id_foto,
                                                                                                :p_estado,
                                                                                                :p_codigoempleado);", Pro_pgsConnection);
            pgsconsulta.Parameters.Add("p_id_foto", PgSqlType.Int).Value = Pro_idFoto;
            pgsconsulta.Parameters.Add("p_estado", PgSqlType.Int).Value = (int)p_estado;
            pgsconsulta.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleadoSupervisa;

            try
            {
                // On failure the error is shown and the method returns, so OnPasarSiguiente is not
                // raised.
                pgsconsulta.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al intentar cargar el listado de fotos, Error: ", ex);
                return;
            }


            // Copying the delegate to a local before the null check keeps a handler removed
            // between the check and the call from causing a null invocation.
            EventHandler handler = this.OnPasarSiguiente;
            if (handler != null)
            {
                handler(null, null);
            }

        }

        /// <summary>
        /// Scans the installed decoder list for the entry whose FormatID equals the format's Guid;
        /// returns null when none matches.
        /// </summary>
        private ImageCodecInfo ft_GetEncoder(ImageFormat format)
        {

            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        /// <summary>
        /// Wired to both checks: once either is checked, every further change to either is
        /// cancelled, so the decision cannot be unchecked or switched; with neither checked, the
        /// first change goes through.
        /// </summary>
        private void chkMala_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (chkBuena.Checked == true || chkMala.Checked == true)
            {
                e.Cancel = true;
            }
        }

        #region Diseñador
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private DevExpress.XtraEditors.PictureEdit picFoto;
        private Panel panel6;
        private Panel panel3;
        private Panel panel2;
        private Panel panel4;
        private Panel panel5;
        private DevExpress.XtraEditors.LabelControl lblTipoFoto;
        public DevExpress.XtraEditors.MemoEdit txtObservacionesFotos;
        private Panel panel7;
        private DevExpress.XtraEditors.LabelControl lblProducto;
        private DevExpress.XtraEditors.LabelControl lblNombreEmpleado;
        public DevExpress.XtraEditors.CheckEdit chkBuena;
        public DevExpress.XtraEditors.CheckEdit chkMala;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// picFoto fills the space left by the docked header panel, the photo type label and the
        /// bottom panel holding the two checks; both checks share one EditValueChanging handler,
        /// and txtObservacionesFotos is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.txtObservacionesFotos = new DevExpress.XtraEditors.MemoEdit();
            this.panel6 = new Panel();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.picFoto = new DevExpress.XtraEditors.PictureEdit();
            this.lblTipoFoto = new DevExpress.XtraEditors.LabelControl();
            this.chkMala = new DevExpress.XtraEditors.CheckEdit();
            this.chkBuena = new DevExpress.XtraEditors.CheckEdit();
            this.panel7 = new Panel();
            this.lblNombreEmpleado = new DevExpress.XtraEditors.LabelControl();
            this.lblProducto = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionesFotos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMala.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuena.Properties)).BeginInit();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkBuena);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.chkMala);
            this.panel1.Controls.Add(this.txtObservacionesFotos);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 486);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(729, 63);
            this.panel1.TabIndex = 0;
            // 
            // txtObservacionesFotos
            // 
            this.txtObservacionesFotos.Dock = DockStyle.Left;
            this.txtObservacionesFotos.Location = new Point(18, 10);
            this.txtObservacionesFotos.Name = "txtObservacionesFotos";
            this.txtObservacionesFotos.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.txtObservacionesFotos.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtObservacionesFotos.Size = new Size(68, 43);
            this.txtObservacionesFotos.TabIndex = 0;
            this.txtObservacionesFotos.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Dock = DockStyle.Right;
            this.panel6.Location = new Point(517, 10);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(41, 43);
            this.panel6.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(18, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(693, 10);
            this.panel3.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(18, 53);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(693, 10);
            this.panel2.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Dock = DockStyle.Left;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(18, 63);
            this.panel4.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.Dock = DockStyle.Right;
            this.panel5.Location = new Point(711, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(18, 63);
            this.panel5.TabIndex = 5;
            // 
            // picFoto
            // 
            this.picFoto.Cursor = Cursors.Default;
            this.picFoto.Dock = DockStyle.Fill;
            this.picFoto.Location = new Point(0, 101);
            this.picFoto.Name = "picFoto";
            this.picFoto.Properties.AllowScrollOnMouseWheel = DefaultBoolean.False;
            this.picFoto.Properties.AllowScrollViaMouseDrag = true;
            this.picFoto.Properties.AllowZoomOnMouseWheel = DefaultBoolean.True;
            this.picFoto.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.picFoto.Properties.ShowScrollBars = true;
            this.picFoto.Properties.ShowZoomSubMenu = DefaultBoolean.True;
            this.picFoto.Properties.SizeMode = PictureSizeMode.Stretch;
            this.picFoto.Properties.ZoomAcceleration = 3D;
            this.picFoto.Size = new Size(729, 385);
            this.picFoto.TabIndex = 7;
            // 
            // lblTipoFoto
            // 
            this.lblTipoFoto.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoFoto.Appearance.Options.UseFont = true;
            this.lblTipoFoto.Appearance.Options.UseTextOptions = true;
            this.lblTipoFoto.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblTipoFoto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipoFoto.Dock = DockStyle.Top;
            this.lblTipoFoto.Location = new Point(0, 74);
            this.lblTipoFoto.Name = "lblTipoFoto";
            this.lblTipoFoto.Size = new Size(729, 27);
            this.lblTipoFoto.TabIndex = 8;
            this.lblTipoFoto.Text = "FOTO LADO FRONTAL";
            // 
            // chkMala
            // 
            this.chkMala.Dock = DockStyle.Right;
            this.chkMala.Location = new Point(558, 10);
            this.chkMala.Name = "chkMala";
            this.chkMala.Properties.Appearance.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkMala.Properties.Appearance.Options.UseFont = true;
            this.chkMala.Properties.Appearance.Options.UseTextOptions = true;
            this.chkMala.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.chkMala.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            this.chkMala.Properties.Caption = "MALA (DELETE)";
            this.chkMala.Properties.CheckStyle = CheckStyles.UserDefined;
            this.chkMala.Properties.ImageOptions.ImageChecked = Galnelin.Bodega.Properties.Resources.x_mala;
            this.chkMala.Properties.ImageOptions.ImageUnchecked = Galnelin.Bodega.Properties.Resources.x_malo_off;
            this.chkMala.Size = new Size(153, 43);
            this.chkMala.TabIndex = 7;
            this.chkMala.CheckedChanged += new EventHandler(this.chkMala_CheckedChanged);
            this.chkMala.EditValueChanging += new ChangingEventHandler(this.chkMala_EditValueChanging);
            // 
            // chkBuena
            // 
            this.chkBuena.Dock = DockStyle.Right;
            this.chkBuena.Location = new Point(364, 10);
            this.chkBuena.Name = "chkBuena";
            this.chkBuena.Properties.Appearance.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkBuena.Properties.Appearance.Options.UseFont = true;
            this.chkBuena.Properties.Appearance.Options.UseTextOptions = true;
            this.chkBuena.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.chkBuena.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            this.chkBuena.Properties.Caption = "BUENA (ESPACIO)";
            this.chkBuena.Properties.CheckStyle = CheckStyles.UserDefined;
            this.chkBuena.Properties.ImageOptions.ImageChecked = Galnelin.Bodega.Properties.Resources.check_bueno;
            this.chkBuena.Properties.ImageOptions.ImageUnchecked = Galnelin.Bodega.Properties.Resources.check_bueno_off;
            this.chkBuena.Size = new Size(153, 43);
            this.chkBuena.TabIndex = 8;
            this.chkBuena.CheckedChanged += new EventHandler(this.chkBuena_CheckedChanged);
            this.chkBuena.EditValueChanging += new ChangingEventHandler(this.chkMala_EditValueChanging);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblProducto);
            this.panel7.Controls.Add(this.lblNombreEmpleado);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(729, 74);
            this.panel7.TabIndex = 9;
            // 
            // lblNombreEmpleado
            // 
            this.lblNombreEmpleado.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreEmpleado.Appearance.Options.UseFont = true;
            this.lblNombreEmpleado.Appearance.Options.UseTextOptions = true;
            this.lblNombreEmpleado.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNombreEmpleado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNombreEmpleado.Dock = DockStyle.Top;
            this.lblNombreEmpleado.Location = new Point(0, 0);
            this.lblNombreEmpleado.Name = "lblNombreEmpleado";
            this.lblNombreEmpleado.Size = new Size(729, 27);
            this.lblNombreEmpleado.TabIndex = 9;
            this.lblNombreEmpleado.Text = "CARLOS RUIZ MORA";
            // 
            // lblProducto
            // 
            this.lblProducto.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblProducto.Appearance.Options.UseFont = true;
            this.lblProducto.Appearance.Options.UseTextOptions = true;
            this.lblProducto.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblProducto.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.lblProducto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProducto.Dock = DockStyle.Fill;
            this.lblProducto.Location = new Point(0, 27);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new Size(729, 47);
            this.lblProducto.TabIndex = 10;
            this.lblProducto.Text = "01-011005-1050";
            // 
            // ctlRevisionFotosProductosDetalleFoto
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.picFoto);
            this.Controls.Add(this.lblTipoFoto);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel7);
            this.Name = "ctlRevisionFotosProductosDetalleFoto";
            this.Size = new Size(729, 549);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionesFotos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMala.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuena.Properties)).EndInit();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
