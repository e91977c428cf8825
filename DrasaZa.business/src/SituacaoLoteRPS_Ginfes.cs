/*
 * The four states are numbered 1 to 4, so zero matches no named state.
 */
namespace DrasaZa.business
{
    public enum SituacaoLoteRPS_Ginfes
    {
        Nao_Recebido = 1,
        Nao_Processado = 2,
        Processado_com_Erro = 3,
        Processado_com_Sucesso = 4
    }
}
