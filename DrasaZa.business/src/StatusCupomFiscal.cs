/*
 * Emitido is 1 and Cancelado is 2, which leaves the default value 0 unnamed.
 */
namespace DrasaZa.business
{
    public enum StatusCupomFiscal
    {
        Emitido = 1,
        Cancelado = 2
    }
}
