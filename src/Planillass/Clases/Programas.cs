// Planillass.Clases.Programas: authorisation levels (public.autorizaciones_sistema.nivelautorizacion) of payroll programs.
namespace Planillass.Clases
{
    public static class Programas
    {
        public enum Digitos_autorizacion
        {
            clave_digitos_entrega = 28
        }
    }
}
