/*
 * Operations are numbered 1 to 5, so the default value 0 matches no named member.
 */
namespace DrasaZa.business
{
    public enum FuncionalidadeNFE
    {
        Envio = 1,
        Cancelar = 2,
        Inutilizar = 3,
        Atualizar = 4,
        CartaCorrecao = 5
    
    }
}
