/*
 * Fills a side bar with the workshop cones of one branch and raises an event when one is clicked.
 * CargarConos needs psConnection and sSucursal set first. It runs a listing query for the branch,
 * and for each row with a shown state it runs a second query by work order id to build the
 * tooltip. Each new item goes into the first group of the bar and copies its icon from an entry of
 * the second, fixed group built in InitializeComponent, chosen by position, so the order of that
 * group's items ties states to icons. Item clicks are passed on unchanged through OnConoPinchado.
 */
namespace Galnelin.Bodega.Entregas
{
    using global::Core.BarcodeReader;
    using Devart.Data.PostgreSql;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinExplorerBar;
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Drawing;
    using System.Windows.Forms;

    public class cBarraTallerListadoConos : UserControl
    {
        private IContainer components;
        private UltraExplorerBar ExplorerTaller;

        public cBarraTallerListadoConos()
        {
            this.InitializeComponent();
        }

        public event ItemClickEventHandler OnConoPinchado;

        public void CargarConos()
        {
            // Clearing first makes each call a full reload; it runs before the connection and
            // branch checks, so a failed check leaves the cone group empty.
            this.ExplorerTaller.Groups[0].Items.Clear();
            if (this.psConnection != null)
            {
                // A missing (null or empty) branch stops the load.
                if (!string.IsNullOrEmpty(this.sSucursal))
                {
                    // Column order matters below: 0 is the cone label, 1 the state as text, 2 the
                    // work order id; columns 3 and 4 are fetched but not read here.
                    string cmdText = "select \r\n\t                        conito,\r\n                            estado,\r\n                            ordentrabajoid,\r\n                            clienteid,\r\n                            vehiculoid                            \r\n                        from taller.sp_devuelve_listado_conos(:suc)";
                    // Gives the client's full name, the vehicle description and the salesperson
                    // name in upper case for one work order. In PostgreSQL, || with a null operand
                    // yields null, so a client with no second name gives a null name column, which
                    // TextoDetalle turns into an empty string.
                    string cmdTextDetalle = "select p.nombre1 ||' '  || p.nombre2 || ' ' || p.apellido1 || ' ' || p.apellido2,                                                    \r\n                                                    (area_servicio.ft_mant_devuelve_descripcion_especificacion (q.vehiculoid))::VARCHAR,\r\n                                                    upper(l.nombre) \r\n                                             from taller.ordentrabajo o, \r\n                                                  taller.vehiculo q,\r\n                                                  taller.cliente p, \r\n                                                  public.vendedores l \r\n                                             where o.ordentrabajoid = :otid and \r\n                                                   o.vehiculoid = q.vehiculoid and                                                    \r\n                                                   p.clienteid = o.clienteid and \r\n                                                   l.codigovendedor = o.vendedorid";
                    PgSqlCommand command = new PgSqlCommand(cmdText, this.psConnection);
                    command.Parameters.Add("suc", PgSqlType.VarChar).Value = this.sSucursal;
                    // Both readers are declared outside the try so the finally block can close
                    // whichever one was open when a query or read failed part way.
                    PgSqlDataReader reader = null;
                    PgSqlDataReader readerDetalle = null;
                    try
                    {
                        reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem item;
                            // The state arrives as text and is parsed to pick a case; for example
                            // "3" becomes 3 and selects the third legend icon.
                            int estado = Convert.ToInt32(reader.GetString(1));
                            // State to legend index: 1→0, 2→1, 3→2, 5→3, 6→4, 8→5. State 4 and any
                            // value not listed skip the row, and no case uses the seventh legend
                            // entry (index 6).
                            switch (estado)
                            {
                                case 1:
                                    item = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
                                    // Legend icons are fetched by position in group 1, so
                                    // reordering or removing legend items in InitializeComponent
                                    // changes which icon a state shows, or throws for an index out
                                    // of range.
                                    item.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[0].Settings.AppearancesSmall.Appearance.Image;
                                    // A new command per listing row, bound to the order id from
                                    // column 2, fetches that order's detail.
                                    PgSqlCommand command2 = new PgSqlCommand(cmdTextDetalle, this.psConnection);
                                    command2.Parameters.Add("otid", PgSqlType.VarChar).Value = reader.GetString(2);
                                    readerDetalle = command2.ExecuteReader();
                                    // The tooltip reads below use the row from the detail query, if any.
                                    // The tables are inner-joined, so a row comes back only when
                                    // the order, its vehicle, client and salesperson all match.
                                    readerDetalle.Read();
                                    // With no detail row, HasRows is false and the three fields
                                    // come out empty, so the tooltip still carries the order id,
                                    // e.g. "O/T: 123\nCliente: \nVehiculo: \nVendedor: ".
                                    item.ToolTipText = string.Concat(new object[] { "O/T: ", reader.GetString(2), "\nCliente: ", TextoDetalle(readerDetalle, 0), "\nVehiculo: ", TextoDetalle(readerDetalle, 1), "\nVendedor: ", TextoDetalle(readerDetalle, 2) });
                                    // Closed before moving to the next listing row, which opens
                                    // its own detail reader; the finally block also closes it when
                                    // an exception skips this line.
                                    readerDetalle.Close();
                                    // The key is the work order id, so OnConoPinchado handlers can
                                    // find the order from the clicked item's Key.
                                    item.Key = reader.GetString(2);
                                    item.Text = reader.GetString(0);
                                    this.ExplorerTaller.Groups[0].Items.Add(item);
                                    break;

                                // Cases 2, 3, 5, 6 and 8 repeat case 1 step for step and differ
                                // only in the legend index they take the icon from.
                                case 2:
                                {
                                    Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem item2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
                                    item2.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[1].Settings.AppearancesSmall.Appearance.Image;
                                    PgSqlCommand command3 = new PgSqlCommand(cmdTextDetalle, this.psConnection);
                                    command3.Parameters.Add("otid", PgSqlType.VarChar).Value = reader.GetString(2);
                                    readerDetalle = command3.ExecuteReader();
                                    readerDetalle.Read();
                                    item2.ToolTipText = string.Concat(new object[] { "O/T: ", reader.GetString(2), "\nCliente: ", TextoDetalle(readerDetalle, 0), "\nVehiculo: ", TextoDetalle(readerDetalle, 1), "\nVendedor: ", TextoDetalle(readerDetalle, 2) });
                                    readerDetalle.Close();
                                    item2.Key = reader.GetString(2);
                                    item2.Text = reader.GetString(0);
                                    this.ExplorerTaller.Groups[0].Items.Add(item2);
                                    break;
                                }
                                case 3:
                                {
                                    Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem item3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
                                    item3.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[2].Settings.AppearancesSmall.Appearance.Image;
                                    PgSqlCommand command4 = new PgSqlCommand(cmdTextDetalle, this.psConnection);
                                    command4.Parameters.Add("otid", PgSqlType.VarChar).Value = reader.GetString(2);
                                    readerDetalle = command4.ExecuteReader();
                                    readerDetalle.Read();
                                    item3.ToolTipText = string.Concat(new object[] { "O/T: ", reader.GetString(2), "\nCliente: ", TextoDetalle(readerDetalle, 0), "\nVehiculo: ", TextoDetalle(readerDetalle, 1), "\nVendedor: ", TextoDetalle(readerDetalle, 2) });
                                    readerDetalle.Close();
                                    item3.Key = reader.GetString(2);
                                    item3.Text = reader.GetString(0);
                                    this.ExplorerTaller.Groups[0].Items.Add(item3);
                                    break;
                                }
                                case 4:
                                default:
                                    // continue moves to the next listing row without creating an
                                    // item or running the detail query.
                                    continue;

                                case 5:
                                {
                                    Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem item4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
                                    item4.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[3].Settings.AppearancesSmall.Appearance.Image;
                                    PgSqlCommand command5 = new PgSqlCommand(cmdTextDetalle, this.psConnection);
                                    command5.Parameters.Add("otid", PgSqlType.VarChar).Value = reader.GetString(2);
                                    readerDetalle = command5.ExecuteReader();
                                    readerDetalle.Read();
                                    item4.ToolTipText = string.Concat(new object[] { "O/T: ", reader.GetString(2), "\nCliente: ", TextoDetalle(readerDetalle, 0), "\nVehiculo: ", TextoDetalle(readerDetalle, 1), "\nVendedor: ", TextoDetalle(readerDetalle, 2) });
                                    readerDetalle.Close();
                                    item4.Key = reader.GetString(2);
                                    item4.Text = reader.GetString(0);
                                    this.ExplorerTaller.Groups[0].Items.Add(item4);
                                    break;
                                }
                                case 6:
                                {
                                    Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem item5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
                                    item5.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[4].Settings.AppearancesSmall.Appearance.Image;
                                    PgSqlCommand command6 = new PgSqlCommand(cmdTextDetalle, this.psConnection);
                                    command6.Parameters.Add("otid", PgSqlType.VarChar).Value = reader.GetString(2);
                                    readerDetalle = command6.ExecuteReader();
                                    readerDetalle.Read();
                                    item5.ToolTipText = string.Concat(new object[] { "O/T: ", reader.GetString(2), "\nCliente: ", TextoDetalle(readerDetalle, 0), "\nVehiculo: ", TextoDetalle(readerDetalle, 1), "\nVendedor: ", TextoDetalle(readerDetalle, 2) });
                                    readerDetalle.Close();
                                    item5.Key = reader.GetString(2);
                                    item5.Text = reader.GetString(0);
                                    this.ExplorerTaller.Groups[0].Items.Add(item5);
                                    break;
                                }
                                case 8:
                                {
                                    Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem item6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
                                    item6.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[5].Settings.AppearancesSmall.Appearance.Image;
                                    PgSqlCommand command7 = new PgSqlCommand(cmdTextDetalle, this.psConnection);
                                    command7.Parameters.Add("otid", PgSqlType.VarChar).Value = reader.GetString(2);
                                    readerDetalle = command7.ExecuteReader();
                                    readerDetalle.Read();
                                    item6.ToolTipText = string.Concat(new object[] { "O/T: ", reader.GetString(2), "\nCliente: ", TextoDetalle(readerDetalle, 0), "\nVehiculo: ", TextoDetalle(readerDetalle, 1), "\nVendedor: ", TextoDetalle(readerDetalle, 2) });
                                    readerDetalle.Close();
                                    item6.Key = reader.GetString(2);
                                    item6.Text = reader.GetString(0);
                                    this.ExplorerTaller.Groups[0].Items.Add(item6);
                                    break;
                                }
                            }
                        }
                        reader.Close();
                    }
                    catch (PgSqlException exception)
                    {
                        // Only database errors are caught and shown as a message; items added
                        // before the failure stay in the group.
                        AlertasSistema.Error(exception.Message);
                    }
                    finally
                    {
                        // Either reader may still be open when an exception jumped past its Close
                        // call.
                        if (readerDetalle != null) readerDetalle.Close();
                        if (reader != null) reader.Close();
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoError("¡No ha asignado la sucursal de la barra de taller!");
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("¡No se ha inicializado la conexión con la base de datos!");
            }
        }

        private void ExplorerTaller_ItemClick(object sender, ItemEventArgs e)
        {
            // Any item click from the bar is passed on unchanged, including clicks on the legend
            // items keyed "-1" to "-7"; the null-conditional call skips raising when no handler is
            // attached.
            this.OnConoPinchado?.Invoke(sender, e);
        }

        /// <summary>
        /// Reads one text column of the detail row, giving an empty string when the query returned
        /// no row or the column is null.
        /// </summary>
        private static string TextoDetalle(PgSqlDataReader lector, int columna)
        {
            return (lector.HasRows && !lector.IsDBNull(columna)) ? lector.GetString(columna) : "";
        }

        /// <summary>
        /// Must be non-null before CargarConos runs; otherwise a message is shown and only the
        /// clearing of the cone group happens.
        /// </summary>
        public PgSqlConnection psConnection { get; set; }

        /// <summary>
        /// Branch code sent as the :suc parameter of the listing query; null or empty stops
        /// CargarConos with a message.
        /// </summary>
        public string sSucursal { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two groups: the first, "Conos", starts empty and receives the loaded items; the
        /// second holds seven fixed legend items keyed "-1" to "-7" whose icons CargarConos copies
        /// by position.
        /// </summary>
        private void InitializeComponent()
        {
            UltraExplorerBarGroup ultraExplorerBarGroup1 = new UltraExplorerBarGroup();
            UltraExplorerBarGroup ultraExplorerBarGroup2 = new UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(cBarraTallerListadoConos));
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ExplorerTaller = new UltraExplorerBar();
            ((ISupportInitialize)(this.ExplorerTaller)).BeginInit();
            this.SuspendLayout();
            // 
            // ExplorerTaller
            // 
            this.ExplorerTaller.ColumnSpacing = 2;
            this.ExplorerTaller.Dock = DockStyle.Fill;
            this.ExplorerTaller.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ultraExplorerBarGroup1.Settings.HeaderVisible = DefaultableBoolean.True;
            ultraExplorerBarGroup1.Text = "Conos";
            ultraExplorerBarGroup1.ToolTipText = "Conos asignados al taller";
            ultraExplorerBarItem1.Key = "-1";
            appearance1.Image = resources.GetObject("appearance1.Image");
            ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance1;
            ultraExplorerBarItem1.Text = "Ing";
            ultraExplorerBarItem1.ToolTipText = "Ingreso";
            ultraExplorerBarItem2.Key = "-2";
            appearance2.Image = resources.GetObject("appearance2.Image");
            ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance2;
            ultraExplorerBarItem2.Text = "Ins";
            ultraExplorerBarItem2.ToolTipText = "Inspección";
            ultraExplorerBarItem3.Key = "-3";
            appearance3.Image = resources.GetObject("appearance3.Image");
            ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance3;
            ultraExplorerBarItem3.Text = "Cot";
            ultraExplorerBarItem3.ToolTipText = "Cotización";
            ultraExplorerBarItem4.Key = "-4";
            appearance4.Image = resources.GetObject("appearance4.Image");
            ultraExplorerBarItem4.Settings.AppearancesSmall.Appearance = appearance4;
            ultraExplorerBarItem4.Text = "Pro";
            ultraExplorerBarItem4.ToolTipText = "Proceso";
            ultraExplorerBarItem5.Key = "-5";
            appearance5.Image = resources.GetObject("appearance5.Image");
            ultraExplorerBarItem5.Settings.AppearancesSmall.Appearance = appearance5;
            ultraExplorerBarItem5.Text = "Fac";
            ultraExplorerBarItem5.ToolTipText = "Facturado";
            ultraExplorerBarItem6.Key = "-6";
            appearance6.Image = resources.GetObject("appearance6.Image");
            ultraExplorerBarItem6.Settings.AppearancesSmall.Appearance = appearance6;
            ultraExplorerBarItem6.Text = "Ter";
            ultraExplorerBarItem6.ToolTipText = "Terminado";
            ultraExplorerBarItem7.Key = "-7";
            appearance7.Image = resources.GetObject("appearance7.Image");
            ultraExplorerBarItem7.Settings.AppearancesSmall.Appearance = appearance7;
            ultraExplorerBarItem7.Text = "Sin";
            ultraExplorerBarItem7.ToolTipText = "Sin Orden de Trabajo";
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4,
            ultraExplorerBarItem5,
            ultraExplorerBarItem6,
            ultraExplorerBarItem7});
            ultraExplorerBarGroup2.Settings.HeaderVisible = DefaultableBoolean.False;
            ultraExplorerBarGroup2.Text = "Info";
            ultraExplorerBarGroup2.ToolTipText = "Despliega informacion del color de los conos";
            this.ExplorerTaller.Groups.AddRange(new UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2});
            this.ExplorerTaller.GroupSettings.AllowDrag = DefaultableBoolean.False;
            this.ExplorerTaller.GroupSettings.AllowEdit = DefaultableBoolean.False;
            this.ExplorerTaller.GroupSettings.AllowItemDrop = DefaultableBoolean.False;
            this.ExplorerTaller.GroupSettings.HeaderVisible = DefaultableBoolean.False;
            this.ExplorerTaller.GroupSettings.ShowToolTips = DefaultableBoolean.True;
            this.ExplorerTaller.GroupSettings.Style = GroupStyle.LargeImagesWithText;
            this.ExplorerTaller.GroupSpacing = 5;
            this.ExplorerTaller.Location = new Point(0, 0);
            this.ExplorerTaller.Name = "ExplorerTaller";
            this.ExplorerTaller.Size = new Size(94, 424);
            this.ExplorerTaller.Style = UltraExplorerBarStyle.OutlookNavigationPane;
            this.ExplorerTaller.TabIndex = 1;
            this.ExplorerTaller.ViewStyle = UltraExplorerBarViewStyle.Office2000;
            this.ExplorerTaller.ItemClick += new ItemClickEventHandler(this.ExplorerTaller_ItemClick);
            // 
            // cBarraTallerListadoConos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ExplorerTaller);
            this.Name = "cBarraTallerListadoConos";
            this.Size = new Size(94, 424);
            ((ISupportInitialize)(this.ExplorerTaller)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
