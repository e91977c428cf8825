/*
 * Emitida, Impressa and Cancelada hold 1 to 3, and zero is left unnamed.
 */
namespace DrasaZa.business
{
    public enum StatusNotaFiscal
    {
        Emitida = 1,
        Impressa = 2,
        Cancelada = 3
    }
}
