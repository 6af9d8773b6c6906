// Galnelin.Bodega.V2.Compra.Pantallas.RecursosPantallas: the toolbar images of the pro-forma purchase screens; they are the
// program's own images, so each property forwards to Properties.Resources.
using System.Drawing;
using Galnelin.Bodega.Properties;

namespace Galnelin.Bodega.V2.Compra.Pantallas
{
	internal static class RecursosPantallas
	{
		internal static Image camera_error { get { return Resources.camera_error; } }
		internal static Image cancel { get { return Resources.cancel; } }
		internal static Image delete { get { return Resources.delete; } }
		internal static Image disk { get { return Resources.disk; } }
		internal static Image disk_multiple { get { return Resources.disk_multiple; } }
		internal static Image lightning { get { return Resources.lightning; } }
		internal static Image page_white { get { return Resources.page_white; } }
		internal static Image printer { get { return Resources.printer; } }
	}
}
