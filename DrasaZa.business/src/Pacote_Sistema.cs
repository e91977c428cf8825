/*
 * Same members and values as Pacote, but a separate type that needs an explicit cast to convert.
 */
namespace DrasaZa.business
{
    public enum Pacote_Sistema
    {
        PME,
        NFE        
    }
}
