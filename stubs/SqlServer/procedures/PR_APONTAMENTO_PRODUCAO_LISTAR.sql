-- Stand-in for Microsoft SQL Server: PR_APONTAMENTO_PRODUCAO_LISTAR (ApontamentoProducaoFacade.ListApontamentoProducao,
-- Estoque > Ordem de Produção (Kardex)): the production entries of an order's item (one entry when item_apontamento is
-- sent), in order, with the product's code and name and the employee's name.
CREATE TABLE IF NOT EXISTS APONTAMENTO_PRODUCAO (fk_numr_op VARCHAR(200), fk_cod_emp INT, fk_item_op INT, item_apontamento INT,
    fk_seq_cod_produto INT, prod_pai INT, qtde_produzido DECIMAL(18,4), tp_movimento VARCHAR(200), lote VARCHAR(200),
    numr_lote_op INT, fk_cod_func INT, nf_entrada_terceiros INT, criado_por VARCHAR(200), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200));
CREATE TABLE IF NOT EXISTS FUNCIONARIO (cod_func INT, nome_func VARCHAR(200));

SELECT a.fk_numr_op, a.fk_cod_emp, a.fk_item_op, a.item_apontamento, a.criado_por, a.dt_criacao, a.qtde_produzido,
    a.nf_entrada_terceiros, a.fk_seq_cod_produto, p.nome_grupo AS nome_produto, p.cod_produto, a.lote, a.numr_lote_op,
    a.fk_cod_func, (SELECT f.nome_func FROM FUNCIONARIO f WHERE f.cod_func = a.fk_cod_func) AS nome_func, a.tp_movimento
FROM APONTAMENTO_PRODUCAO a
LEFT JOIN PRODUTO p ON p.seq_cod_produto = a.fk_seq_cod_produto
WHERE (IFNULL(@fk_cod_emp, 0) = 0 OR a.fk_cod_emp = @fk_cod_emp)
  AND CAST(a.fk_numr_op AS TEXT) = CAST(@fk_numr_op AS TEXT)
  AND (IFNULL(@fk_item_op, 0) = 0 OR a.fk_item_op = @fk_item_op)
  AND (IFNULL(@item_apontamento, 0) = 0 OR a.item_apontamento = @item_apontamento)
ORDER BY a.fk_item_op, a.item_apontamento;
