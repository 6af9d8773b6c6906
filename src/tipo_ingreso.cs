/*
 * Two kinds of entry, with NUEVO stored as 1 and ACTUALIZAR as 2.
 */
namespace Galnelin.Bodega
{
    public enum tipo_ingreso
    {
        NUEVO=1,
        ACTUALIZAR=2
    }
}
