/*
 * Statuses run from 1 to 3, so an unassigned value (0) matches no named member.
 */
namespace DrasaZa.business
{
    public enum StatusNFServico
    {
        Cadastrada = 1,
        Enviada = 2,
        Cancelada = 3
    }
}
