-- Stand-in for SQL Server: the production order report (frmRelOrdemProducao): the order's items whose status is one of
-- @relacao_status_item ('0|2': open and closed; none: every item), with the order's header (customer, lot, notes,
-- dates), the product's code, name and unit, the quantity produced (stock entries naming the order and item) and left to
-- produce, and the lots of inputs consumed for the item (ordem_producao_itens_composicao_por_lote, which the
-- composition screen writes), '/' between them.
CREATE TABLE IF NOT EXISTS ORDEM_PRODUCAO (numr_op VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT, dt_criacao DATETIME,
    criado_por VARCHAR(200), status VARCHAR(200), observacao VARCHAR(200), lote VARCHAR(200), fk_numr_op_pai VARCHAR(200));
CREATE TABLE IF NOT EXISTS ORDEM_PRODUCAO_ITENS (numr_op VARCHAR(200), fk_cod_emp INT, item_op INT, fk_seq_cod_produto INT,
    qtde FLOAT, status_item VARCHAR(200), fk_cod_orcamento INT, fk_item_orcamento INT);
CREATE TABLE IF NOT EXISTS ordem_producao_itens_composicao_por_lote (numr_op VARCHAR(200), fk_cod_emp INT, item_op INT,
    fk_seq_cod_produto INT, lote VARCHAR(200), qtde_consumida FLOAT, criado_por VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200),
    fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (fk_cod_emp INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200), fk_numr_op VARCHAR(200), fk_item_op INT);
SELECT o.numr_op, o.fk_cod_emp, o.fk_cod_clie, c.nome_fant_clie, c.cpf_cnpj_clie, o.dt_criacao, o.criado_por,
       IFNULL(o.status, '0') AS status, o.observacao, o.lote, o.fk_numr_op_pai,
       i.item_op, i.fk_seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.fk_cod_unidade AS cod_unidade,
       i.qtde, i.status_item, i.fk_cod_orcamento, i.fk_item_orcamento,
       IFNULL(pr.qtde, 0) AS qtde_produzido, MAX(i.qtde - IFNULL(pr.qtde, 0), 0) AS qtde_produzir,
       (SELECT group_concat(l.lote, ' / ') FROM ordem_producao_itens_composicao_por_lote l
        WHERE l.numr_op = i.numr_op AND l.fk_cod_emp = i.fk_cod_emp AND l.item_op = i.item_op) AS lote_item_composicao
FROM ORDEM_PRODUCAO o
JOIN ORDEM_PRODUCAO_ITENS i ON i.numr_op = o.numr_op AND i.fk_cod_emp = o.fk_cod_emp
LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
LEFT JOIN CLIENTE c ON c.cod_clie = o.fk_cod_clie
LEFT JOIN (SELECT fk_cod_emp, fk_numr_op, fk_item_op, SUM(qtde) AS qtde FROM ESTOQUE
           WHERE entrada_saida = 'E' AND fk_numr_op IS NOT NULL GROUP BY fk_cod_emp, fk_numr_op, fk_item_op) pr
       ON pr.fk_cod_emp = i.fk_cod_emp AND pr.fk_numr_op = i.numr_op AND pr.fk_item_op = i.item_op
WHERE (@fk_cod_emp IS NULL OR o.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@numr_op, '') = '' OR o.numr_op = @numr_op)
  AND (IFNULL(@relacao_status_item, '') = '' OR instr('|' || @relacao_status_item || '|', '|' || IFNULL(i.status_item, '0') || '|') > 0)
ORDER BY i.item_op;
