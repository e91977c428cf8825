/*
 * Nao_Restrito is 0 and Restrito is 1, matching Acesso_Restrito value for value.
 */
namespace DrasaZa.business
{   
    public enum Restrito
    {
        Nao_Restrito,
        Restrito
  
    }
}
