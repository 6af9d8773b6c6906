// Galnelin.Core.Helpers.Cell: grid-cell helpers; src only names it in a using alias (cCompra_Detalle.cs) and uses no member.
namespace Galnelin.Core.Helpers
{
    public static class Cell
    {
    }
}
