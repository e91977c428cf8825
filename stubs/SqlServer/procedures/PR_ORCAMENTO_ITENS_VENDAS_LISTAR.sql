-- Stand-in for SQL Server: the items of sales quotes (the rows PR_ORCAMENTO_VENDAS_SALVAR's lists saved, details.txt)
-- with their product's name and prices, their ICMS rate also as perc_icems (the quote screen's grid column, as the
-- order items list gives it), their CFOP (the item keeps the CFOP's cod_tipo), the line total, a kit item's kit name
-- (dsc_kit), no lot (no save keeps a quote item's lot), the quote's customer and commission type, and for turning a
-- quote into an order: the quantity already ordered from the item (order items that name it, orders not cancelled),
-- what is left of it, the product's stock balance (ESTOQUE: in − out) and what production orders made for it produced
-- (their items' stock entries). Filtered by quote, item, product, customer and the quote's status.
CREATE TABLE IF NOT EXISTS ORCAMENTO_ITENS_VENDAS (fk_cod_emp INT, cod_orcamento INT, item_orcamento INT,
    fk_seq_cod_produto INT, fk_cod_kit VARCHAR(200), qtde FLOAT, vlr_unitario FLOAT, fk_cod_cfop INT, dsc_produto VARCHAR(200),
    perc_icms FLOAT);
CREATE TABLE IF NOT EXISTS ORCAMENTO_VENDAS (fk_cod_emp INT, cod_orcamento INT, fk_cod_clie INT, status INT, tipo_comissao VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200), preco_venda DECIMAL(18,2),
    preco_menor_venda DECIMAL(18,2), cest VARCHAR(200), desativado VARCHAR(200), desativado_motivo VARCHAR(200));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(200), dsc_cfop VARCHAR(200));
CREATE TABLE IF NOT EXISTS COMPOSICAO_PRODUTO (cod_kit VARCHAR(200), dsc_kit VARCHAR(200));
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (fk_cod_emp INT, cod_pedido INT, status INT);
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_VENDAS (fk_cod_emp INT, cod_pedido INT, item_pedido INT, qtde FLOAT,
    fk_cod_orcamento INT, fk_item_orcamento INT);
CREATE TABLE IF NOT EXISTS ESTOQUE (fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    fk_numr_op VARCHAR(200), fk_item_op INT);
CREATE TABLE IF NOT EXISTS ORDEM_PRODUCAO_ITENS (fk_cod_emp INT, numr_op VARCHAR(200), item_op INT, fk_cod_orcamento INT,
    fk_item_orcamento INT);
SELECT i.*,
       COALESCE(NULLIF(i.dsc_produto, ''), p.nome_grupo) AS nome_produto, i.perc_icms AS perc_icems,
       p.preco_venda, p.preco_menor_venda, p.cest AS cod_cest, p.desativado_motivo,
       f.cod_tipo AS fk_cod_tipo, f.cod_cfop, f.dsc_cfop,
       i.qtde * i.vlr_unitario AS total,
       (SELECT k.dsc_kit FROM COMPOSICAO_PRODUTO k WHERE k.cod_kit = i.fk_cod_kit LIMIT 1) AS dsc_kit, NULL AS lote,
       o.fk_cod_clie, c.nome_fant_clie, o.tipo_comissao,
       IFNULL(pe.qtde_pedido, 0) AS qtde_pedido,
       i.qtde - IFNULL(pe.qtde_pedido, 0) AS qtde_disponivel,
       IFNULL((SELECT SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde ELSE -e.qtde END) FROM ESTOQUE e
               WHERE e.fk_seq_cod_produto = i.fk_seq_cod_produto AND e.fk_cod_emp = i.fk_cod_emp), 0) AS qtde_estoque,
       IFNULL((SELECT SUM(e.qtde) FROM ORDEM_PRODUCAO_ITENS op JOIN ESTOQUE e
               ON e.fk_numr_op = op.numr_op AND e.fk_item_op = op.item_op AND e.fk_cod_emp = op.fk_cod_emp AND e.entrada_saida = 'E'
               WHERE op.fk_cod_emp = i.fk_cod_emp AND op.fk_cod_orcamento = i.cod_orcamento
                 AND op.fk_item_orcamento = i.item_orcamento), 0) AS qtde_produzido
FROM ORCAMENTO_ITENS_VENDAS i
JOIN ORCAMENTO_VENDAS o ON o.cod_orcamento = i.cod_orcamento AND o.fk_cod_emp = i.fk_cod_emp
LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
LEFT JOIN CFOP f ON f.cod_tipo = i.fk_cod_cfop
LEFT JOIN CLIENTE c ON c.cod_clie = o.fk_cod_clie
LEFT JOIN (SELECT it.fk_cod_emp, it.fk_cod_orcamento, it.fk_item_orcamento, SUM(it.qtde) AS qtde_pedido
           FROM PEDIDO_ITENS_VENDAS it JOIN PEDIDO_VENDAS pv ON pv.cod_pedido = it.cod_pedido AND pv.fk_cod_emp = it.fk_cod_emp
           WHERE CAST(IFNULL(pv.status, 0) AS INTEGER) <> 3
           GROUP BY it.fk_cod_emp, it.fk_cod_orcamento, it.fk_item_orcamento) pe
       ON pe.fk_cod_emp = i.fk_cod_emp AND pe.fk_cod_orcamento = i.cod_orcamento AND pe.fk_item_orcamento = i.item_orcamento
WHERE (@fk_cod_emp IS NULL OR i.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@cod_orcamento, 0) = 0 OR i.cod_orcamento = @cod_orcamento)
  AND (IFNULL(@item_orcamento, 0) = 0 OR i.item_orcamento = @item_orcamento)
  AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR i.fk_seq_cod_produto = @fk_seq_cod_produto)
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR o.fk_cod_clie = @fk_cod_clie)
  AND (IFNULL(@status, 0) = 0 OR o.status = @status)
  AND (IFNULL(@listar_inativos, 'S') = 'S' OR IFNULL(p.desativado, 'N') <> 'S')
ORDER BY i.cod_orcamento, i.item_orcamento;
