-- Stand-in for SQL Server: PR_PEDIDO_VENDAS_CANCELAR (PedidoVendasFacade.CancelarPedidoVendas: Faturamento > Pedido de
-- Vendas, "Cancelar"). The order @cod_pedido of @fk_cod_emp is cancelled (status 3, StatusVenda.Cancelado). Answers no
-- result set (the screen shows an answer that is not a number as its message).
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (fk_cod_emp INT, cod_pedido VARCHAR(200), status VARCHAR(200));
UPDATE PEDIDO_VENDAS SET status = 3
WHERE CAST(cod_pedido AS TEXT) = CAST(@cod_pedido AS TEXT) AND fk_cod_emp = @fk_cod_emp;
