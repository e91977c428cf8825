namespace VendaBalcao
{
    /// <summary>
    /// Modo em que a tela de pedido de vendas (e o seu relatório) trabalha: pedido ou orçamento.
    /// </summary>
    public enum ConfigTelaFrmPedidoVendas
    {
        PedidoVendas,
        OrcamentoVendas
    }
}
