/*
 * Drives a product lookup form: switching tabs, filling cascading category lists, and opening
 * detail windows for the row selected in the results grid of cConsultaProducto1. On a tab change
 * the grid columns of both bands go back to a base layout, the grouping options are adjusted, a
 * layout for the chosen grouping is applied, and a database function decides whether cost columns
 * appear. The family, category, class and subclass combos form a chain: changing one clears every
 * lower combo and reloads only the next table in dsProducto1, filtered by all the codes above it.
 * Buttons open modal dialogs on click, and modeless previews on hover that hide when the mouse
 * leaves.
 */
using Galnelin.Core;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Galnelin.Bodega.V2.Busqueda
{
public partial class frmConsultaProducto : Form
{
private void cbxGrupo_ValueChanged(object sender, EventArgs e)
{
// Clearing the subgroup may raise cbxSubGrupo_ValueChanged, but that handler loads nothing while
// the subgroup is empty. Only the group-level load below then runs, passing the now-empty subgroup
// (DBNull).
cbxSubGrupo.Value = DBNull.Value;
if ((cbxGrupo.Value != null) && (cbxGrupo.Value != DBNull.Value))
{
CargarProductosCatalogo(cbxGrupo.Value, cbxSubGrupo.Value);
}
}
private void cbxSubGrupo_ValueChanged(object sender, EventArgs e)
{
// Both group and subgroup must hold real values. The reset made by cbxGrupo_ValueChanged therefore
// does not cause a second catalog load.
if ((cbxGrupo.Value != null) && (cbxGrupo.Value != DBNull.Value) &&
(cbxSubGrupo.Value != null) && (cbxSubGrupo.Value != DBNull.Value))
{
CargarProductosCatalogo(cbxGrupo.Value, cbxSubGrupo.Value);
}
}
private void cmdVerOemSecundarios_Click(object sender, EventArgs e)
{
// Only a data row qualifies, not a group-by header row, and it needs a non-empty product code.
// Otherwise the click does nothing.
if (cConsultaProducto1.grdDetalle.ActiveRow != null && !cConsultaProducto1.grdDetalle.ActiveRow.IsGroupByRow
&& cConsultaProducto1.CodigoProducto != null && cConsultaProducto1.CodigoProducto != "")
{
frmOemsec OemSec = new frmOemsec(cConsultaProducto1.CodigoProducto, pscConnection);
OemSec.StartPosition = FormStartPosition.CenterScreen;
// Modal and owned by ParentForm, so the dialog has to close before the lookup can be used again.
OemSec.ShowDialog(this.ParentForm);
}
}
private void cmdVerImagen_Click(object sender, EventArgs e)
{
// The row must be marked facturable and have at least one image. CantidadImagenesProducto queries
// the count on every click, so a row with zero images opens nothing.
if (cConsultaProducto1.grdDetalle.ActiveRow != null && !cConsultaProducto1.grdDetalle.ActiveRow.IsGroupByRow &&
 Convert.ToBoolean(cConsultaProducto1.grdDetalle.ActiveRow.Cells["facturable"].Value) &&
CantidadImagenesProducto(cConsultaProducto1.grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim()) > 0)
{
frmImagen Imagenes = new frmImagen(this.pscConnection, cConsultaProducto1.grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim(), sSucursal);
Imagenes.StartPosition = FormStartPosition.CenterScreen;
Imagenes.ShowDialog(this.ParentForm);
}
}
private void cmdPropiedadesFisicas_Click(object sender, EventArgs e)
{
// Same row check as the image button, but without the image count.
if (cConsultaProducto1.grdDetalle.ActiveRow != null && !cConsultaProducto1.grdDetalle.ActiveRow.IsGroupByRow && Convert.ToBoolean(cConsultaProducto1.grdDetalle.ActiveRow.Cells["facturable"].Value))
{
frmPropiedadesProducto PropiedadesProductos = new frmPropiedadesProducto(this.pscConnection, cConsultaProducto1.grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim());
PropiedadesProductos.StartPosition = FormStartPosition.CenterScreen;
PropiedadesProductos.ShowDialog(this.ParentForm);
}
}
private void cmdVerOemSecundarios_MouseEnter(object sender, EventArgs e)
{
// Beyond the click handler's checks, the hover preview needs the active row's "oem" cell to have a
// SkyBlue background. Rows without that colour get no preview, although clicking still opens the
// dialog.
if (cConsultaProducto1.grdDetalle.ActiveRow != null && !cConsultaProducto1.grdDetalle.ActiveRow.IsGroupByRow
&& cConsultaProducto1.CodigoProducto != null && cConsultaProducto1.CodigoProducto != "" && cConsultaProducto1.grdDetalle.ActiveRow.Cells["oem"].Appearance.BackColor == Color.SkyBlue)
{
// MouseLeave only hides the preview, so it stays alive until the next MouseEnter disposes it here.
// At most one OEM preview instance exists at a time.
if (frmO != null) { frmO.Dispose(); }
frmO = new frmOemsec(cConsultaProducto1.CodigoProducto, pscConnection);
frmO.StartPosition = FormStartPosition.CenterScreen;
// Show is modeless, unlike the click handler's ShowDialog, so MouseLeave can run and hide the
// window.
frmO.Show();
}
}
private void cmdVerOemSecundarios_MouseLeave(object sender, EventArgs e)
{
// Hide keeps the instance in frmO for the next MouseEnter to dispose.
if (frmO != null && frmO.Visible)
{
frmO.Hide();
}
}
private void cmdVerImagen_MouseEnter(object sender, EventArgs e)
{
if (cConsultaProducto1.grdDetalle.ActiveRow != null && !cConsultaProducto1.grdDetalle.ActiveRow.IsGroupByRow &&
 Convert.ToBoolean(cConsultaProducto1.grdDetalle.ActiveRow.Cells["facturable"].Value) &&
CantidadImagenesProducto(cConsultaProducto1.grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim()) > 0)
{
// Same dispose-then-recreate pattern as the OEM preview, kept in frmImagenesProductos.
if (frmImagenesProductos != null) { frmImagenesProductos.Dispose(); }
frmImagenesProductos = new frmImagen(this.pscConnection, cConsultaProducto1.grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim(), sSucursal);
frmImagenesProductos.StartPosition = FormStartPosition.CenterScreen;
frmImagenesProductos.Show();
}
}
private void cmdVerImagen_MouseLeave(object sender, EventArgs e)
{
if (frmImagenesProductos != null && frmImagenesProductos.Visible)
{
// Only hides; disposal happens on the next MouseEnter.
frmImagenesProductos.Hide();
}
}
private void uTabPrincipal_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
{
// The shared connection is opened here because CargarDatosPropiedades, CargarFamiliaProducto and
// the permission query at the end all use it.
if (pscConnection.State != ConnectionState.Open) { pscConnection.Open(); }
// The search button is hidden only on the Aplicacion tab.
switch (e.Tab.Key)
{
case "Aplicacion":
cmdBuscar.Visible = false;
break;
default:
cmdBuscar.Visible = true;
break;
}
// Resets both bands to the base layout: descripcion shown; subclase,
// descripcion_adicional_producto, alto_bajo and the classification icon hidden; row layout 0
// applied. Only the Aplicacion branch below changes this again.
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["icono_clasificacion_item_catalogo"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["icono_clasificacion_item_catalogo"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].RowLayouts[0].Apply();
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].RowLayouts[0].Apply();
cConsultaProducto1.TabKeySeleccionado = uTabPrincipal.SelectedTab.Key;
if (uTabPrincipal.SelectedTab.Key == "Aplicacion")
{
// On the Aplicacion tab the third grouping option is taken out. Value is set to 2 while three
// items still exist, the item at index 2 is parked in Tag, and it is then removed. Example: 3
// items become 2, and Tag holds the removed one.
if (cConsultaProducto1.OpcionesAgrupado.Items.Count == 3)
{
cConsultaProducto1.OpcionesAgrupado.Value = 2;
cConsultaProducto1.OpcionesAgrupado.Tag = cConsultaProducto1.OpcionesAgrupado.Items[2];
cConsultaProducto1.OpcionesAgrupado.Items.RemoveAt(2);
}
}
else
{
// On any other tab the parked item is added back, at the end of the list, if fewer than three
// remain. Entering Aplicacion again removes it again, because the count is back to three.
if (cConsultaProducto1.OpcionesAgrupado.Items.Count < 3)
{
cConsultaProducto1.OpcionesAgrupado.Items.Add(cConsultaProducto1.OpcionesAgrupado.Tag);
}
}
switch (uTabPrincipal.SelectedTab.Key)
{
case "Aplicacion":
// Value is cast straight to int. Grouping 1 uses row layout 1 and hides marca when grouped.
// Grouping 2 uses layout 2 and keeps marca. Grouping 3 keeps descripcion and layout 0 but shows
// alto_bajo and the icon. Any other value leaves the base reset in place.
switch (((int)cConsultaProducto1.OpcionesAgrupado.Value))
{
case 1:
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = false;
// With HiddenWhenGroupBy true, marca disappears from the rows while the grid is grouped by it.
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.True;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.True;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["icono_clasificacion_item_catalogo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["icono_clasificacion_item_catalogo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].RowLayouts[1].Apply();
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].RowLayouts[1].Apply();
break;
case 2:
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.False;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.False;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["icono_clasificacion_item_catalogo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["icono_clasificacion_item_catalogo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].RowLayouts[2].Apply();
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].RowLayouts[2].Apply();
break;
case 3:
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.False;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.False;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["icono_clasificacion_item_catalogo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["icono_clasificacion_item_catalogo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].RowLayouts[0].Apply();
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].RowLayouts[0].Apply();
break;
}
// Each tab moves focus to its main input control.
cmdBuscarVehiculo.Focus();
break;
case "Normal":
txtCodigo.Focus();
break;
case "ReferenciaCruzada":
txtNumeroParte.Focus();
break;
case "PropiedadesProducto":
// Property data is reloaded on every visit to this tab.
CargarDatosPropiedades();
cmbCategoriaPropiedad.Focus();
break;
case "BusquedaCategorizada":
// The chained assignment clears all four combos from right to left, and each may fire its
// ValueChanged handler, which clears the lower tables. Families are then reloaded from scratch, so
// this tab always starts with nothing selected.
cmbFamilia.Value = cmbCategoria.Value = cmbClase.Value = cmbSubClase.Value = DBNull.Value;
CargarFamiliaProducto();
cmbFamilia.Focus();
break;
}
try
{
PgSqlCommand cmd = new PgSqlCommand("select * from public.ft_puede_ver_columnas_de_costo_y_origen_consulta_producto (:p_usuario);", pscConnection);
cmd.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = sUser.Trim();
// True shows costo and oem on both bands and origen on band 0 only. False hides those same
// columns.
if (System.Convert.ToBoolean(cmd.ExecuteScalar()))
{
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["costo"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["oem"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["oem"].Hidden = false;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["origen"].Hidden = false;
}
else
{
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["costo"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["oem"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["oem"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["origen"].Hidden = true;
}
}
catch (System.Exception)
{
// Any error in the query, including a value that cannot convert to boolean, leaves the cost and
// origin columns hidden, just like a denial.
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["costo"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["oem"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[1].Columns["oem"].Hidden = true;
cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["origen"].Hidden = true;
}
}
private void frmConsultaProducto_Load(object sender, EventArgs e)
{
// Passes the login object to the embedded lookup control when the form loads.
cConsultaProducto1.ulUserLogin = ulUserLogin;
}
private void cmbFamilia_ValueChanged(object sender, EventArgs e)
{
// A new family invalidates every lower level. The chained reset may also fire the category and
// class handlers, which clear their own tables.
cmbCategoria.Value = cmbClase.Value = cmbSubClase.Value = DBNull.Value;
if (cmbFamilia.Value != null && cmbFamilia.Value != DBNull.Value)
{
// cargar categorias.
this.CargarCategorias(cmbFamilia.Value.ToString());
}
else
{
// With no family selected, the category list is emptied instead of queried.
this.dsProducto1.categoria.Clear();
}
}
private void CargarCategorias(string pCodigoFamilia)
{
// Clears first, so the table holds only the categories of the given family. The query is
// parameterized and ordered by family and category code.
this.dsProducto1.categoria.Clear();
PgSqlDataAdapter daCategoria =
new PgSqlDataAdapter(
@" select codigofamilia,
	                               codigocategoria,
	                               descripcion
                            from public.categoria
                            where codigofamilia = :codigofamilia
                            order by codigofamilia, codigocategoria", pscConnection);
daCategoria.SelectCommand.Parameters.Add("codigofamilia", PgSqlType.VarChar).Value = pCodigoFamilia;
daCategoria.Fill(this.dsProducto1.categoria);
}
private void cmbCategoria_ValueChanged(object sender, EventArgs e)
{
// Class and subclass depend on the category, so both are cleared before reloading.
cmbClase.Value = cmbSubClase.Value = DBNull.Value;
if (cmbCategoria.Value != null && cmbCategoria.Value != DBNull.Value)
{
// Cargar Clases
this.CargarClase(cmbFamilia.Value.ToString(), cmbCategoria.Value.ToString());
}
else
{
this.dsProducto1.clase.Clear();
}
}
private void CargarClase(string pCodigoFamilia, string pCodigoCategoria)
{
// Clears the table and fills it with the classes matching both codes, ordered by family, category
// and class.
this.dsProducto1.clase.Clear();
PgSqlDataAdapter daClase =
new PgSqlDataAdapter(
@" select codigofamilia,
                                   codigocategoria,
                                   codigoclase,
                                   descripcion
                            from public.clase
                            where codigofamilia = :codigofamilia and
                                  codigocategoria = :codigocategoria
                            order by codigofamilia, codigocategoria, codigoclase", pscConnection);
daClase.SelectCommand.Parameters.Add("codigofamilia", PgSqlType.VarChar).Value = pCodigoFamilia;
daClase.SelectCommand.Parameters.Add("codigocategoria", PgSqlType.VarChar).Value = pCodigoCategoria;
daClase.Fill(this.dsProducto1.clase);
}
private void cmbClase_ValueChanged(object sender, EventArgs e)
{
// Only the subclass depends on the class, so only it is reset.
cmbSubClase.Value = DBNull.Value;
if (cmbClase.Value != null && cmbClase.Value != DBNull.Value)
{
// Cargar SubClase.
this.CargarSubClase(cmbFamilia.Value.ToString(), cmbCategoria.Value.ToString(), cmbClase.Value.ToString());
}
else
{
this.dsProducto1.subclase.Clear();
}
}
private void CargarSubClase(string pCodigoFamilia, string pCodigoCategoria, string pCodigoClase)
{
// Clears the table and fills it with the subclasses matching family, category and class, ordered
// by all four codes.
this.dsProducto1.subclase.Clear();
PgSqlDataAdapter daSubClase =
new PgSqlDataAdapter(
@" select codigofamilia,
                                   codigocategoria,
                                   codigoclase,
                                   codigosubclase,
                                   descripcion
                            from public.subclase
                            where codigofamilia = :codigofamilia and
                                  codigocategoria = :codigocategoria and
                                  codigoclase = :codigoclase
                            order by codigofamilia,codigocategoria,codigoclase,codigosubclase", pscConnection);
daSubClase.SelectCommand.Parameters.Add("codigofamilia", PgSqlType.VarChar).Value = pCodigoFamilia;
daSubClase.SelectCommand.Parameters.Add("codigocategoria", PgSqlType.VarChar).Value = pCodigoCategoria;
daSubClase.SelectCommand.Parameters.Add("codigoclase", PgSqlType.VarChar).Value = pCodigoClase;
daSubClase.Fill(this.dsProducto1.subclase);
}
private void txtNumeroParte_KeyDown(object sender, KeyEventArgs e)
{
// Enter only moves focus to the search button; the user still has to press it to run the search.
if (e.KeyCode == Keys.Enter)
{
cmdBuscar.Focus();
}
}
}
}
