/*
 * PME is 0 and NFE is 1, so an uninitialized field reads as PME.
 */
namespace DrasaZa.business
{
    public enum Pacote
    {
        PME,
        NFE
    }
}
