namespace VendaBalcao
{
    /// <summary>
    /// Modo da consulta de movimentação de estoque: movimentação ou acerto de saldos.
    /// </summary>
    public enum ConfigTelaRelMovEstoque
    {
        Movimentacao_Estoque,
        Acerto_Saldos
    }
}
