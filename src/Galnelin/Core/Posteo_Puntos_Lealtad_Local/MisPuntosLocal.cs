// Galnelin.Core.Posteo_Puntos_Lealtad_Local.MisPuntosLocal: the codes sent with a loyalty-points credit.
namespace Galnelin.Core.Posteo_Puntos_Lealtad_Local
{
    public static class MisPuntosLocal
    {
        public enum TipoDocumento
        {
            DocumentoSinRelacionService = 0
        }

        public enum ConceptoAcreditacionPuntos
        {
            AutomaticoPorCompraRepuestos = 1
        }
    }
}
