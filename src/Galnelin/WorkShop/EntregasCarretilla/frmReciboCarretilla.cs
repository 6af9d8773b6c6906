/*
 * Runs the receiving screen for a workshop cart. The user scans a cart label, the cart's pending
 * product lines load into the grid, and each product scan adds to or subtracts from the quantity
 * read on the matching lines. All input goes through txtCommando, and Enter_Generico sends focus
 * back to it whenever another control is entered, so scanner input lands there. EfectuarLectura
 * decides whether the input is a product code read through LectorCodigoBarra or a CART$$ label,
 * then EvaluarDiferencias recomputes delivered minus read for each row and colours it. Saving
 * needs a cart loaded by a scan (CarretillaID), no remaining differences and level 19
 * authorization, and runs the database calls in one transaction before closing.
 */
using Core.BarcodeReader;
using Core.Clases.CajaDialogo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core.Users_Login;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using System.Configuration;

namespace Galnelin.WorkShop.EntregasCarretilla {
    public partial class frmReciboCarretilla : Form {

        /// <summary>
        /// Values match the DataValue of the two opOperacion items (1 Sumando, 2 Restando), so the
        /// option set's Value can be cast straight to this enum. The designer starts the set on its
        /// second item, so reads subtract until F1 is pressed.
        /// </summary>
        enum Operacion {
            Sumar = 1,
            Restar = 2,
        }
        /// <summary>
        /// The connection is kept for every load, read and save, and is opened on demand by those
        /// methods rather than here. EmpleadoResponsable starts as an Empleado built on the same
        /// connection and is replaced by the cart's responsible employee when a cart is scanned.
        /// </summary>
        public frmReciboCarretilla(PgSqlConnection pConnection, String pSucursal,UsersLogin pUserLogin) {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            UsuarioLogueado = pUserLogin;

            EmpleadoResponsable = new Planillass.Clases.Empleado(psConnection);
        }

        /// <summary>
        /// Fills the grid from the function keyed on sSucursal instead of on a cart id. The open
        /// check sits before the try, so an error while opening the connection goes to the caller
        /// rather than to CajaDialogo.
        /// </summary>
        void CargarDetalleCarretilla()
        {
            if(psConnection.State!=ConnectionState.Open)
                psConnection.Open();
            try
            {
                PgSqlCommand cmdCargarDetalle = new PgSqlCommand(@"select * from taller.ft_carga_detalle_carretilla (:p_sucursal);", psConnection);
                (cmdCargarDetalle.Parameters.Add("p_sucursal", PgSqlType.VarChar)).Value = sSucursal;

                PgSqlDataAdapter da = new PgSqlDataAdapter(cmdCargarDetalle);
                // Clearing first means rows that have disappeared from the database do not linger,
                // and rows are not doubled if the table has no primary key.
                dsRechequeoCarretilla2.rechequeo.Clear();
                da.Fill(dsRechequeoCarretilla2.rechequeo);
                // Recomputes diferencia and the row colours for the freshly filled rows, because
                // later reads rely on the diferencia cells.
                EvaluarDiferencias();
            }
            catch(Exception ex)
            {
                CajaDialogo.Error("¡No se pudo cargar el detalle de productos de la carretilla actual!",ex);
            }
        }

        /// <summary>
        /// Loads the lines of one cart by id. It runs after a cart scan and from Recargar and
        /// Limpiar, and each call discards reads in the grid that were not saved.
        /// </summary>
        void CargarDetalleCarretillaReciboProducto(Int32 pCarretillaID)
        {
            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();
            try
            {
                PgSqlCommand cmdCargarDetalle = new PgSqlCommand(@"select * from taller.ft_carga_detalle_carretilla_id (:p_carretilla_id);", psConnection);
                (cmdCargarDetalle.Parameters.Add("p_carretilla_id", PgSqlType.Integer)).Value = pCarretillaID;

                PgSqlDataAdapter da = new PgSqlDataAdapter(cmdCargarDetalle);
                dsRechequeoCarretilla2.rechequeo.Clear();
                da.Fill(dsRechequeoCarretilla2.rechequeo);
                EvaluarDiferencias();

                // An empty result means nothing of this cart is pending, so the image and label
                // are shown and the save runs at once. With no rows, cmdGuardar_Click only calls
                // ft_autorizar_liberar_carrettilla_cerrar. If CarretillaID is still 0, the save
                // stops with its no-cart message.
                if(grDetalle.Rows.Count==0)
                {
                    lblNoHayPendienteImagen.Visible = true;
                    lblNohayPendienteLabel.Visible = true;
                    cmdGuardar_Click(this,new EventArgs());
                }

                txtCommando.Text = "";
                txtCommando.Focus();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo cargar el detalle de productos de la carretilla actual!", ex);
            }
        }

        /// <summary>
        /// Returns Cancel to the caller whether or not anything was saved; the empty-cart save path
        /// sets the same result.
        /// </summary>
        private void cmdCerrar_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }
       private void grDetalle_AfterCellUpdate(object sender, CellEventArgs e) {
           // The key test also keeps the diferencia write below from re-entering this branch,
           // should that write raise AfterCellUpdate again.
           if (e.Cell.Column.Key == "cantidad_en_rechequeo") {
               // This is delivered minus read, the same as EvaluarDiferencias computes after
               // every read.
               e.Cell.Row.Cells["diferencia"].Value = Convert.ToInt32(e.Cell.Row.Cells["cantidad_entregada_en_taller"].Value) - Convert.ToInt32(e.Cell.Row.Cells["cantidad_en_rechequeo"].Value);
               // Sends focus back to the scan box so the next scan lands there.
               txtCommando.Focus();
           }
        }

       /// <summary>
       /// Clears the error icon and the number label but keeps CarretillaID and lblresponsable, so
       /// the same cart reloads from the database and any reads not yet saved are lost.
       /// </summary>
       private void cmdLimpiar_Click(object sender, EventArgs e)
       {
           errorProvider1.Clear();
           lblNumeroCarretilla.Text = "";
           CargarDetalleCarretillaReciboProducto(CarretillaID);
           EvaluarDiferencias();

           txtCommando.Focus();
       }

       /// <summary>
       /// Every time the form is activated, focus returns to the scan box.
       /// </summary>
       private void frmReciboCarretilla_Activated(object sender, EventArgs e)
       {
           txtCommando.Focus();
       }

       /// <summary>
       /// Sets diferencia = cantidad_entregada_en_taller − cantidad_en_rechequeo on every row and
       /// colours it: white when equal, yellow when reads are still missing, light coral when more
       /// was read than delivered. For example, 10 delivered and 7 read gives 3 and a yellow row;
       /// 10 and 12 gives −2 and a coral row. EfectuarLectura and LecturasTerminadas both read the
       /// diferencia cells kept current here.
       /// </summary>
       void EvaluarDiferencias()
       {
           foreach(UltraGridRow row in grDetalle.Rows)
           {
               Int32 diferencia = Convert.ToInt32(row.Cells["cantidad_entregada_en_taller"].Value) - Convert.ToInt32(row.Cells["cantidad_en_rechequeo"].Value);
               row.Cells["diferencia"].Value = diferencia;

               if (diferencia == 0)
               {
                   row.CellAppearance.BackColor = Color.White;
                   row.CellAppearance.ForeColor = Color.Black;
               }
               else if (diferencia > 0)
               {
                   row.CellAppearance.BackColor = Color.Yellow;
                   row.CellAppearance.ForeColor = Color.Black;
               }
               else
               {
                   row.CellAppearance.BackColor = Color.LightCoral;
                   row.CellAppearance.ForeColor = Color.Black;
               }
           }

           // Also empties and refocuses the scan box, so each load or read leaves it ready for the
           // next input.
           txtCommando.Text = "";
           txtCommando.Focus();

       }

       /// <summary>
       /// Keeps only the ASCII digits 0–9 and parses them, so "00125" and "A1-25" both give 125.
       /// Input with no digits becomes "" and Convert.ToInt32 throws FormatException. More digits
       /// than an Int32 holds throws OverflowException. EfectuarLectura catches both and asks for a
       /// new scan.
       /// </summary>
       Int32 LimpiarCadenaCarritoCodigoBarra(string cadena_carrito_codigobarra)
       {
           string temp_codigo = "";

           foreach(char letra in cadena_carrito_codigobarra)
           {
               switch(letra)
               {
                   case '0':case '1':case '2':case '3':case '4':case '5':case '6':case '7':case '8':case '9':
                       temp_codigo += letra.ToString();
                       break;
               }
           }
           return Convert.ToInt32(temp_codigo.Trim());
       }


       /// <summary>
       /// Reloads the current cart from the database, dropping unsaved reads just as Limpiar does.
       /// </summary>
       private void cmdRecargar_Click(object sender, EventArgs e)
       {
           CargarDetalleCarretillaReciboProducto( CarretillaID);
       }

       /// <summary>
       /// Runs when focus leaves the box, and also from txtCommando_KeyDown on Enter. Blank input
       /// does nothing, so once a read has emptied the box a later Validated does not process the
       /// same input a second time.
       /// </summary>
       private void txtCommando_Validated(object sender, EventArgs e)
       {
           if (txtCommando.Text.Trim() == "")
               return;

           EfectuarLectura();
       }

       /// <summary>
       /// Scrolls so the given row sits near the middle of the visible area, by making a row about
       /// half a screen above it the first visible row. It returns without scrolling if the grid
       /// has no UI element yet or the row/column region element is not found.
       /// </summary>
       private void ScrollRowToMiddle(UltraGridRow row)
       {
           UltraGrid grid = (UltraGrid)row.Band.Layout.Grid;
           UIElement uiElem = grid.DisplayLayout.UIElement;

           if (uiElem == null)
               return;

           UIElement gridElem = uiElem.GetDescendant(typeof(RowColRegionIntersectionUIElement));

           if (gridElem == null)
               return;

           // how many visible rows there are
           int visibleRows = gridElem.Rect.Height / row.Height;
           // target first row

           UltraGridRow newFirstRowScroll = row;

           // choose specific row that will appear in middle
           for (int i = 0; i < visibleRows / 2; i++)
           {
               // Stops moving up at the first row of the band, so rows near the top are not
               // centred. For example, a 300-pixel region with 30-pixel rows holds 10 rows, so up
               // to 5 previous siblings are walked and the target ends up sixth from the top.
               if (newFirstRowScroll.HasPrevSibling(false, true))
               {
                   newFirstRowScroll = newFirstRowScroll.GetSibling(SiblingRow.Previous, false, true);
               }
           }

           // change scroll position
           grid.ActiveRowScrollRegion.FirstRow = newFirstRowScroll;
       }


       /// <summary>
       /// Handles one entry from txtCommando, tried in this order: a product code that
       /// LectorCodigoBarra accepts, then input containing CART$$, and otherwise an error icon on
       /// the box. Product reads change only the in-memory grid; nothing is written until the save.
       /// </summary>
       void EfectuarLectura()
       {
           //Recuperar el codigo y marcar este
           errorProvider1.Clear();
           // A new reader is built for each entry. Its options are set each time:
           // Mostrar_Mensaje_Codigo_No_Encontrado and PuedeAsociarNuevosCodigosBarra are off, and
           // LeerCantidadManualmente follows the F4 checkbox.
           LectorCodigoBarra lectorCodigoBarra = new LectorCodigoBarra(psConnection, sSucursal);
           lectorCodigoBarra.Mostrar_Mensaje_Codigo_No_Encontrado = false;
           lectorCodigoBarra.LeerCantidadManualmente = chkLeerCantidadManualmente.Checked;
           lectorCodigoBarra.PuedeAsociarNuevosCodigosBarra = false;

           // On success DetallesLecturaActual supplies CodigoProducto, which picks the grid rows,
           // and CantidadLeida, the amount to spread. The loop below lowers CantidadLeida as it
           // hands units to rows.
           if(lectorCodigoBarra.Leer(txtCommando.Text.Trim()))
           {
               

               // ultimaFila holds the last matching row, which receives whatever is left of a
               // Sumar read. It is set to null once a read is fully placed.
               Boolean encontrado = false;
               UltraGridRow ultimaFila = null;
               foreach(UltraGridRow row in grDetalle.Rows)
               {
                   // encontrado stays true once any row has matched.
                   if(row.Cells["codigoproducto"].Value.ToString().Trim() == lectorCodigoBarra.DetallesLecturaActual.CodigoProducto.Trim())
                   {
                       encontrado = true;
                       ultimaFila = row;
                        // Scrolling and activating only show the operator the row; any exception
                        // there is swallowed so the count update below still runs.
                        try
                       {
                           this.ScrollRowToMiddle(row);
                           row.Activate();
                           row.Selected = true;
                           row.Cells["cantidad_en_rechequeo"].Activate();

                       }
                       catch
                       {
                       }


                       // In Sumar mode a row with a positive gap takes up to Math.Abs(diferencia)
                       // units and passes the rest to the next row with the same product code. For
                       // example, with a gap of 3 and 5 read, the row gets 3 and 2 carry on. When
                       // the read fits in the gap it is all added and the loop stops.
                       Int32 diferencia = Convert.ToInt32(row.Cells["diferencia"].Value);

                       // In Sumar mode a row whose gap is already zero or negative takes nothing, so the read
                       // falls through to the next row of the same product, and what is left after the last one stays on it.
                       if (diferencia > 0 && ((Operacion)opOperacion.Value) == Operacion.Sumar)
                       {
                           if (lectorCodigoBarra.DetallesLecturaActual.CantidadLeida > Math.Abs(diferencia))
                           {
                               // The remainder left in CantidadLeida is what the next matching
                               // row, or ultimaFila after the loop, receives.
                               lectorCodigoBarra.DetallesLecturaActual.CantidadLeida -= Math.Abs(diferencia);
                               switch (((Operacion)opOperacion.Value))
                               {
                                   case Operacion.Sumar:
                                       row.Cells["cantidad_en_rechequeo"].Value = (Convert.ToInt32(row.Cells["cantidad_en_rechequeo"].Value) + Math.Abs(diferencia));
                                       break;
                                   case Operacion.Restar:
                                       row.Cells["cantidad_en_rechequeo"].Value = 0;
                                       break;
                               }
                           }
                           else
                           {
                               switch (((Operacion)opOperacion.Value))
                               {
                                   case Operacion.Sumar:
                                       row.Cells["cantidad_en_rechequeo"].Value = (Convert.ToInt32(row.Cells["cantidad_en_rechequeo"].Value) + lectorCodigoBarra.DetallesLecturaActual.CantidadLeida);
                                       break;
                                   case Operacion.Restar:
                                       row.Cells["cantidad_en_rechequeo"].Value = (Convert.ToInt32(row.Cells["cantidad_en_rechequeo"].Value) - lectorCodigoBarra.DetallesLecturaActual.CantidadLeida);
                                       break;
                               }
                               // Clearing ultimaFila keeps the step after the loop from adding
                               // this fully placed read a second time.
                               ultimaFila = null;
                               break;
                           }
                       }
                       else if (((Operacion)opOperacion.Value) == Operacion.Restar)
                       {
                           // In Restar mode each matching row gives back at most what it has read,
                           // in grid order, and never goes below 0. For example, with reads of 2
                           // and 4 on two rows of the same product and a subtraction of 5, the
                           // first row drops to 0 leaving 3, the second goes from 4 to 1 and the
                           // loop stops. Whatever remains after the last matching row is not
                           // applied anywhere.
                           Int32 cantidad_en_rechequeo_antes_de_restar = (Int32)row.Cells["cantidad_en_rechequeo"].Value;
                           if (lectorCodigoBarra.DetallesLecturaActual.CantidadLeida > cantidad_en_rechequeo_antes_de_restar)
                           {
                               row.Cells["cantidad_en_rechequeo"].Value = 0;
                               lectorCodigoBarra.DetallesLecturaActual.CantidadLeida -= cantidad_en_rechequeo_antes_de_restar;
                               
                           }
                           else
                           {
                               row.Cells["cantidad_en_rechequeo"].Value = (Int32)(row.Cells["cantidad_en_rechequeo"].Value) - lectorCodigoBarra.DetallesLecturaActual.CantidadLeida;
                               break;
                           }
                       }
                   }
               }
               // In Sumar mode what no row's gap took stays on the last row of the product, as an over-read.
               if (ultimaFila != null && ((Operacion)opOperacion.Value) == Operacion.Sumar)
                   ultimaFila.Cells["cantidad_en_rechequeo"].Value = Convert.ToInt32(ultimaFila.Cells["cantidad_en_rechequeo"].Value) + lectorCodigoBarra.DetallesLecturaActual.CantidadLeida;
               // Only a product missing from every row of the cart gets this error; its read
               // changes nothing and the grid is still re-evaluated below.
               if(!encontrado)
               {
                   errorProvider1.SetError(txtCommando, "Error no se encuentra este producto en la carreta, dejelo pendiente para la siguiente, no puede entregarlo al taller.");
               }

               // Refreshes diferencia from the new counts, which the next read's gap logic depends
               // on.
               EvaluarDiferencias();
               txtCommando.Text = "";
               txtCommando.Focus();
               
           }
           else if(txtCommando.Text.Contains("CART$$"))
           {
               // Removes the first six characters, the length of CART$$, and
               // LimpiarCadenaCarritoCodigoBarra drops any non-digits that remain. For example,
               // "CART$$00125" gives "00125" and cart 125.
               string codigo_barra = txtCommando.Text.ToString().Remove(0,6);
               Int32 carretilla_id;
               try
               {
                   carretilla_id = LimpiarCadenaCarritoCodigoBarra(codigo_barra);
               }
               catch (Exception ex)
               {
                   CajaDialogo.Error("No se pudo leer el codigo de la carretilla. Intentelo nuevamente.", ex);
                   txtCommando.Text = "";
                   txtCommando.Focus();
                   return;
               }

               // A cart is accepted only if it is recovered, belongs to sSucursal and is in
               // EN_PROCESO_ENTREGA_TALLER. Each refusal shows the reason and empties the box for
               // the next scan.
               Galnelin.Bodega.Entregas.Carretilla_Taller carretilla = new Galnelin.Bodega.Entregas.Carretilla_Taller(psConnection);
               carretilla.RecuperarRegistro(carretilla_id);
               if(carretilla.Recuperado)
               {
                   if(carretilla.Sucursal == sSucursal)
                   {
                       if (carretilla.Estado == Galnelin.Bodega.Entregas.Carretilla_Taller.Estado_Carretilla.EN_PROCESO_ENTREGA_TALLER)
                       {
                           lblresponsable.Text = carretilla.Empleado_Responsable.Primernombre + " " + carretilla.Empleado_Responsable.Primerapellido;
                           lblNumeroCarretilla.Text = "No. " + carretilla.CarretillaID;
                           EmpleadoResponsable = carretilla.Empleado_Responsable;
                           // CarretillaID must be set before the load, because an empty cart
                           // starts the save from inside CargarDetalleCarretillaReciboProducto,
                           // and the save refuses while CarretillaID is 0.
                           CarretillaID = carretilla_id;
                           CargarDetalleCarretillaReciboProducto(carretilla_id);
                       }
                       else
                       {
                           CajaDialogo.Error("Proceso actual de carreta = " + carretilla.Estado +
                                             ", Esta carretilla no esta en proceso de entrega a taller.");
                           txtCommando.Text = "";
                           txtCommando.Focus();
                       }
                   }
                   else
                   {
                       CajaDialogo.Error("No esta permitido recibir esta carretilla, ya que pertenece a otra sucursal. Sucursal a la que pertenece = " + carretilla.Sucursal);
                       txtCommando.Text = "";
                       txtCommando.Focus();
                   }
               }
               else
               {
                   CajaDialogo.Error("No se pudo recuperar la carretilla o no existe");
                   txtCommando.Text = "";
                   txtCommando.Focus();
               }
           }
           else
           {
               // Input that is neither a known product nor a cart label gets only an error icon,
               // with no dialog.
               errorProvider1.SetError(txtCommando, "No se pudo evaluar la entrada. Intentelo nuevamente.");
               txtCommando.Text = "";
               txtCommando.Focus();
           }
       }

       /// <summary>
       /// True only when the absolute differences of all rows add up to 0, so every row must match
       /// exactly. The absolute value keeps a short row and an over-read row from cancelling each
       /// other: +3 and −3 sum to 6, not 0. An empty grid counts as finished.
       /// </summary>
       public Boolean LecturasTerminadas()
       {
           Boolean result = false;

           Int32 total_a_devolver_a_carretilla_sin_leer = 0;

           foreach (UltraGridRow row in grDetalle.Rows)
           {
               total_a_devolver_a_carretilla_sin_leer += Math.Abs(Convert.ToInt32(row.Cells["diferencia"].Value));
           }

           if(total_a_devolver_a_carretilla_sin_leer==0)
           {
               result = true;
           }
           else
           {
               result = false;
           }

           return result;
       }


       /// <summary>
       /// Saves the received cart. It needs a CarretillaID from a cart scan, balanced reads, and
       /// level 19 authorization from either the logged-in user or an employee validated in
       /// frmValidarNivelAutorizacionConClave.
       /// </summary>
       private void cmdGuardar_Click(object sender, EventArgs e)
       {
           if(CarretillaID==0)
           {
               CajaDialogo.Error("¡No hay ninguna carretilla cargada actualmente!");
               return;
           }

           if(psConnection.State!=ConnectionState.Open)
               psConnection.Open();

           Boolean hay_autorizado = true;
           string codigoempleado_applicant_login = "";
           if(grDetalle.Rows.Count>0)
           {
               // The balance check comes before authorization, so no one is asked for a password
               // while reads are pending; an empty grid skips the check.
               if (!LecturasTerminadas())
               {
                   CajaDialogo.Error("Hay lectura pendientes!");
                   return;
               }
           }

           //Confirmar que el usuario que esta logueado tenga acceso de nivel 19 si no hacer 
           // que ingrese el password de un usuario que tenga el acceso para continar.
           if(!UsuarioLogueado.TieneAutorizacionEnEsteNivel(UsuarioLogueado.CodigoEmpleado,19,sSucursal))
           {
               // From here on, the authorizing employee code comes from the dialog's
               // CodigoEmpleadoSeleccionado instead of the logged-in user.
               hay_autorizado = false;

               Galnelin.Core.Users_Login.frmValidarNivelAutorizacionConClave autorizacie = new Core.Users_Login.frmValidarNivelAutorizacionConClave(psConnection,19,sSucursal);
               if(autorizacie.ShowDialog()==DialogResult.OK)
               {
                   codigoempleado_applicant_login = autorizacie.CodigoEmpleadoSeleccionado;
               }
               else
               {
                   CajaDialogo.Error("¡Usted no tiene Autorizacion del Nivel: 19 No puede Efectuar ésta Acción!");
                   txtCommando.Text = "";
                   txtCommando.Focus();
                   return;
               }
           }

           // With no rows left, only the closing function runs, and on success the form closes
           // with Cancel as its result.
           if(grDetalle.Rows.Count ==0)
           {
               PgSqlTransaction transaccion = psConnection.BeginTransaction();
               try {

                   PgSqlCommand cmdFinalizarCarretilla = new PgSqlCommand(@"select * from taller.ft_autorizar_liberar_carrettilla_cerrar (
                                                                                              :pcarretillaid,
                                                                                              :pcodigoempleado_autorizo);",psConnection);
                   (cmdFinalizarCarretilla.Parameters.Add("pcarretillaid",PgSqlType.Integer)).Value = CarretillaID;

                   // The employee recorded as authorizing is the logged-in user when they hold
                   // level 19, otherwise the one validated in the dialog.
                   if(hay_autorizado)
                   {
                       (cmdFinalizarCarretilla.Parameters.Add("pcodigoempleado_autorizo", PgSqlType.VarChar)).Value = UsuarioLogueado.CodigoEmpleado;
                   }
                   else
                   {
                       (cmdFinalizarCarretilla.Parameters.Add("pcodigoempleado_autorizo", PgSqlType.VarChar)).Value = codigoempleado_applicant_login;
                   }
                    cmdFinalizarCarretilla.ExecuteNonQuery();

                   transaccion.Commit();
                   
                   CajaDialogo.Information("Carretilla Recibida con exito!");
                   DialogResult = DialogResult.Cancel;
                   Close();
               }
               catch(Exception ex)
               {
                   // A failure rolls back and leaves the form open with focus on the scan box.
                   transaccion.Rollback();
                   CajaDialogo.Error("¡No se pudo Guardar el detalle de lecturas Ni el Estado de la Carretilla!",ex);
               }
               txtCommando.Text = "";
               txtCommando.Focus();
           }
           else
           {
               Boolean pasarAProximo = false;

                PgSqlTransaction transaccion = psConnection.BeginTransaction();
               try {
                   // Makes one call per grid row, passing only its detalleid, and then the closing
                   // call. All of them run between BeginTransaction and Commit, and any exception
                   // leads to Rollback.
                   foreach (UltraGridRow row in grDetalle.Rows)
                   {
                       PgSqlCommand cmd = new PgSqlCommand(@"select * from taller.ft_actualiza_cantidad_devuelta_entregas_carretilla (:pdetalleid);", psConnection);
                       (cmd.Parameters.Add("pdetalleid", PgSqlType.Integer)).Value = Convert.ToInt32(row.Cells["detalleid"].Value);
                       cmd.ExecuteNonQuery();
                   }

                   PgSqlCommand cmdFinalizarCarretilla = new PgSqlCommand(@"select * from taller.ft_autorizar_liberar_carrettilla_cerrar (
                                                                                              :pcarretillaid,
                                                                                              :pcodigoempleado_autorizo);",psConnection);
                   (cmdFinalizarCarretilla.Parameters.Add("pcarretillaid",PgSqlType.Integer)).Value = CarretillaID;

                   if(hay_autorizado)
                   {
                       (cmdFinalizarCarretilla.Parameters.Add("pcodigoempleado_autorizo", PgSqlType.VarChar)).Value = UsuarioLogueado.CodigoEmpleado;
                   }
                   else
                   {
                       (cmdFinalizarCarretilla.Parameters.Add("pcodigoempleado_autorizo", PgSqlType.VarChar)).Value = codigoempleado_applicant_login;
                   }
                    cmdFinalizarCarretilla.ExecuteNonQuery();
                   
                   dsRechequeoCarretilla2.rechequeo.Clear();
                   transaccion.Commit();
                   pasarAProximo = true;

                   CajaDialogo.Information("Carretilla Recibida con exito!");
               }
                catch (Exception ex)
                {
                   transaccion.Rollback();
                   CajaDialogo.Error("¡No se pudo Guardar el detalle de lecturas Ni el Estado de la Carretilla!", ex);
               }

               // The form closes only after Commit has succeeded; on failure it stays open.
               if (pasarAProximo)
               {
                   Close();
               }
           }
       }

       /// <summary>
       /// Runs rptListinCarretilla for the cart and prints it through PrintExtension.Print. If
       /// anything throws, a new report instance opens in frmReporteador under the same MDI parent
       /// instead.
       /// </summary>
       private void ImprimirListinComprobante(Int32 pCarretillaID)
       {

                   try
                   {
                       Galnelin.Bodega.Entregas.Carretilla.rptListinCarretilla rptComprobanteEntrega = new global::Galnelin.Bodega.Entregas.Carretilla.rptListinCarretilla(psConnection,pCarretillaID);

                       String rutaimp = System.Configuration.ConfigurationSettings.AppSettings["impresora_termica_caja"];

                       rptComprobanteEntrega.Run();
#pragma warning disable CA1416 // Esta llamada de validación es específica de la plataforma
                       GrapeCity.ActiveReports.PrintExtension.Print(rptComprobanteEntrega.Document, false, false);
#pragma warning restore CA1416 // Esta llamada de validación es específica de la plataforma
                   }
                   catch
                   {
                       Galnelin.Reportes.frmReporteador viewer = new Galnelin.Reportes.frmReporteador(new Galnelin.Bodega.Entregas.Carretilla.rptListinCarretilla(psConnection,pCarretillaID));
                       viewer.MdiParent = this.MdiParent;
                       viewer.Show();
                   }
       }

       /// <summary>
       /// Enter starts the read at once; every other key goes to KeyDown_Generico, so the
       /// function-key shortcuts work while the scan box has focus.
       /// </summary>
       private void txtCommando_KeyDown(object sender, KeyEventArgs e)
       {
           if(e.KeyCode==Keys.Return)
           {
               this.txtCommando_Validated(sender,e);
           }
           else
           {
               this.KeyDown_Generico(sender,e);
           }
       }

       private void cmdAsignarResponsable_Click(object sender, EventArgs e)
       {

       }

       private void cmdSumar_Click(object sender, EventArgs e)
       {
           opOperacion.Value = (int) Operacion.Sumar;
       }

       private void cmdRestar_Click(object sender, EventArgs e)
       {
           opOperacion.Value = (int)Operacion.Restar;
       }

       /// <summary>
       /// A null value is reset to Sumar and the handler returns without restyling on that pass.
       /// Otherwise the active mode's button gets a coloured gradient and the other is greyed.
       /// </summary>
       private void opOperacion_ValueChanged(object sender, EventArgs e)
       {
           if (opOperacion.Value == null)
           {
               opOperacion.Value = (int)Operacion.Sumar;
               return;
           }
           
           switch ((int)opOperacion.Value)
           {
               case (int)Operacion.Sumar:
                   cmdSumar.Appearance.BackColor = Color.Lime;
                   cmdSumar.Appearance.BackColor2 = Color.White;
                   cmdSumar.Appearance.ForeColor = Color.Black;
                   
                   cmdRestar.Appearance.BackColor = SystemColors.Control;
                   cmdRestar.Appearance.ForeColor = Color.Gray;
                   break;
               case (int)Operacion.Restar:
                   cmdRestar.Appearance.BackColor = Color.Red;
                   cmdRestar.Appearance.BackColor2 = Color.White;
                   cmdRestar.Appearance.ForeColor = Color.Black;
                   cmdSumar.Appearance.BackColor = SystemColors.Control;
                   cmdSumar.Appearance.ForeColor = Color.Gray;
                   break;
           }
       }

       /// <summary>
       /// Shared shortcut handler, wired to the grid, buttons, checkbox and form and reached from
       /// txtCommando_KeyDown. F1 and F2 switch the mode, F4 toggles manual quantity, F5 saves, F8
       /// reloads through Limpiar and F12 closes.
       /// </summary>
       private void KeyDown_Generico(object sender, KeyEventArgs e)
       {
           switch (e.KeyCode)
           {
               case Keys.F1:
                   opOperacion.Value = (int)Operacion.Sumar;
                   break;
               case Keys.F2:
                   opOperacion.Value = (int)Operacion.Restar;
                   break;
               case Keys.F4:
                   chkLeerCantidadManualmente.Checked = !chkLeerCantidadManualmente.Checked;
                   break;
               case Keys.F5:
                   this.cmdGuardar_Click(sender, e);
                   break;
               case Keys.F8:
                   this.cmdLimpiar_Click(sender, e);
                   break;
               case Keys.F12:
                   this.cmdCerrar_Click(sender, e);
                   break;
           }
       }

       /// <summary>
       /// Any control that gains focus sends it back to the scan box with its text selected, so the
       /// next scan replaces any leftover input.
       /// </summary>
       private void Enter_Generico(object sender, EventArgs e)
       {
           txtCommando.SelectAll();
           txtCommando.Focus();
       }
       
   }
}
