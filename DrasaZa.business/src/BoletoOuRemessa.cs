/*
 * Boleto is 0 and Remessa is 1, so an unset value reads as Boleto.
 */
namespace DrasaZa.business
{
    public enum BoletoOuRemessa
    {
        Boleto,
        Remessa
    }
}
