-- Stand-in for SQL Server: the items of production orders (the rows PR_ORDEM_PRODUCAO_SALVAR's lists saved,
-- details.txt) with their product's code and name, the order's lot, what was produced of each (its stock entries,
-- ESTOQUE rows 'E' naming the order and item) and what is left to produce, and the sales order made from the same
-- quote item; filtered by order, item, the item's status and the order's creation period (by day, both included).
CREATE TABLE IF NOT EXISTS ORDEM_PRODUCAO_ITENS (numr_op VARCHAR(200), fk_cod_emp INT, item_op INT, fk_seq_cod_produto INT,
    qtde FLOAT, status_item VARCHAR(200), fk_cod_orcamento INT, fk_item_orcamento INT);
CREATE TABLE IF NOT EXISTS ORDEM_PRODUCAO (numr_op VARCHAR(200), fk_cod_emp INT, lote VARCHAR(200), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    fk_numr_op VARCHAR(200), fk_item_op INT);
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_VENDAS (cod_pedido VARCHAR(200), fk_cod_emp INT, fk_cod_orcamento INT,
    fk_item_orcamento INT);
SELECT i.*, p.nome_grupo AS nome_produto, p.nome_grupo AS dsc_produto, o.lote,
       IFNULL(pr.qtde_produzido, 0) AS qtde_produzido,
       MAX(i.qtde - IFNULL(pr.qtde_produzido, 0), 0) AS qtde_produzir,
       (SELECT MIN(CAST(it.cod_pedido AS INTEGER)) FROM PEDIDO_ITENS_VENDAS it
        WHERE it.fk_cod_emp = i.fk_cod_emp AND it.fk_cod_orcamento = i.fk_cod_orcamento
          AND it.fk_item_orcamento = i.fk_item_orcamento) AS cod_pedido_vendas
FROM ORDEM_PRODUCAO_ITENS i
LEFT JOIN ORDEM_PRODUCAO o ON o.numr_op = i.numr_op AND o.fk_cod_emp = i.fk_cod_emp
LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
LEFT JOIN (SELECT fk_cod_emp, fk_numr_op, fk_item_op, SUM(qtde) AS qtde_produzido FROM ESTOQUE
           WHERE entrada_saida = 'E' AND fk_numr_op IS NOT NULL GROUP BY fk_cod_emp, fk_numr_op, fk_item_op) pr
       ON pr.fk_cod_emp = i.fk_cod_emp AND pr.fk_numr_op = i.numr_op AND pr.fk_item_op = i.item_op
WHERE (@fk_cod_emp IS NULL OR i.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@numr_op, '') = '' OR i.numr_op = @numr_op)
  AND (IFNULL(@item_op, 0) = 0 OR i.item_op = @item_op)
  AND (IFNULL(@status_item, '') = '' OR CAST(IFNULL(i.status_item, 0) AS TEXT) = CAST(@status_item AS TEXT))
  AND (@dt_criacao_ini IS NULL OR o.dt_criacao >= to_date(@dt_criacao_ini))
  AND (@dt_criacao_fim IS NULL OR date(o.dt_criacao) <= date(to_date(@dt_criacao_fim)))
ORDER BY i.numr_op, i.item_op;
