/*
 * Nota_Gerada is 2 here but 4 in StatusOS, so casting between them by number mismatches.
 */
namespace DrasaZa.business
{
    public enum StatusPreNS
    {
        Aberta = 1,
        Nota_Gerada = 2,
        Cancelada = 3
    }
}
