/*
 * Two members with implicit values 0 and 1, so default(Acesso_Restrito) is Nao_Restrito.
 */
namespace DrasaZa.business
{
    public enum Acesso_Restrito
    {
        Nao_Restrito,      
        Restrito,         
    }
}
