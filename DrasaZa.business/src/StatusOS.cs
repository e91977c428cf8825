/*
 * Five states are numbered 1 to 5, so the default value 0 matches none of them.
 */
namespace DrasaZa.business
{
    public enum StatusOS
    {
        Aberto = 1,
        Aprovado = 2,
        Cancelado = 3,
        Nota_Gerada = 4,
        Finalizado = 5      
    }
}
