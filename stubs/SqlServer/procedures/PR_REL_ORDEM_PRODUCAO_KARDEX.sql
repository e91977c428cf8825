-- Stand-in for Microsoft SQL Server: PR_REL_ORDEM_PRODUCAO_KARDEX (OrdemProducaoFacade.ListaOrdemProducaoRelKardex, Estoque > Ordem
-- de Produção (Kardex) and Relatórios > Estoque > Kardex): the production steps of the orders, one row per item of an order
-- (ORDEM_PRODUCAO_ITENS, else the item lists its save keeps: relacao_fk_seq_cod_produto / relacao_qtde / relacao_status_item)
-- with the order's day, customer, lot and department, the product, the quantity to make, the quantity made (the order's
-- production entries: APONTAMENTO_PRODUCAO, and the stock entries of the order that no entry made, ESTOQUE 'E' rows with its
-- fk_numr_op and no fk_item_apontamento: an entry's own stock row is counted once) and what is left; filters: order, company,
-- department. A period (@dh_inicio/@dh_fim, by day) or an employee (@fk_cod_func) keeps the orders with entries in it or by
-- him, the quantity made counting those entries only (an entry's dt_criacao and fk_cod_func; a stock entry's day, no one).
CREATE TABLE IF NOT EXISTS ORDEM_PRODUCAO (numr_op INT, fk_cod_emp INT, fk_cod_clie INT, dt_criacao DATETIME, criado_por VARCHAR(200),
    status VARCHAR(200), observacao VARCHAR(200), lote VARCHAR(200), fk_id_depto INT, relacao_fk_seq_cod_produto VARCHAR(200),
    relacao_qtde VARCHAR(200), relacao_status_item VARCHAR(200));
CREATE TABLE IF NOT EXISTS ORDEM_PRODUCAO_ITENS (numr_op INT, fk_cod_emp INT, item_op INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4),
    status_item VARCHAR(200));
CREATE TABLE IF NOT EXISTS APONTAMENTO_PRODUCAO (fk_numr_op VARCHAR(200), fk_cod_emp INT, fk_item_op INT, qtde_produzido DECIMAL(18,4),
    fk_cod_func INT, dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_numr_op VARCHAR(200), fk_item_op INT, fk_item_apontamento INT, qtde DECIMAL(18,4),
    entrada_saida VARCHAR(200), dt_entrada DATETIME, dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200));

WITH RECURSIVE feito AS (
    SELECT * FROM (SELECT CAST(a.fk_numr_op AS TEXT) AS numr_op, a.fk_item_op AS item_op, a.fk_cod_emp, a.qtde_produzido AS qtde, a.fk_cod_func, a.dt_criacao AS dia
                   FROM APONTAMENTO_PRODUCAO a
                   UNION ALL
                   SELECT CAST(e.fk_numr_op AS TEXT), e.fk_item_op, e.fk_cod_emp, e.qtde, NULL, IFNULL(e.dt_entrada, e.dt_criacao) FROM ESTOQUE e
                   WHERE e.entrada_saida = 'E' AND e.fk_numr_op IS NOT NULL AND e.fk_item_apontamento IS NULL)
    WHERE (IFNULL(@fk_cod_func, 0) = 0 OR fk_cod_func = @fk_cod_func)
      AND (@dh_inicio IS NULL OR date(dia) >= date(to_date(@dh_inicio))) AND (@dh_fim IS NULL OR date(dia) <= date(to_date(@dh_fim)))
), ops AS (
    SELECT * FROM ORDEM_PRODUCAO o
    WHERE (IFNULL(@fk_cod_emp, 0) = 0 OR o.fk_cod_emp = @fk_cod_emp)
      AND (IFNULL(@numr_op, '') IN ('', '0') OR CAST(o.numr_op AS TEXT) = CAST(@numr_op AS TEXT))
      AND (IFNULL(@fk_id_depto, 0) = 0 OR o.fk_id_depto = @fk_id_depto)
      AND (IFNULL(@fk_cod_func, 0) = 0 AND @dh_inicio IS NULL AND @dh_fim IS NULL
           OR EXISTS (SELECT 1 FROM feito f WHERE f.numr_op = CAST(o.numr_op AS TEXT) AND f.fk_cod_emp = o.fk_cod_emp))
), lista(numr_op, fk_cod_emp, n, rp, rq, rs, p, q, s) AS (
    SELECT o.numr_op, o.fk_cod_emp, 0, o.relacao_fk_seq_cod_produto || '|', IFNULL(o.relacao_qtde, '') || '|', IFNULL(o.relacao_status_item, '') || '|', NULL, NULL, NULL
    FROM ops o WHERE IFNULL(o.relacao_fk_seq_cod_produto, '') <> ''
      AND NOT EXISTS (SELECT 1 FROM ORDEM_PRODUCAO_ITENS i WHERE i.numr_op = o.numr_op AND i.fk_cod_emp = o.fk_cod_emp)
    UNION ALL
    SELECT numr_op, fk_cod_emp, n + 1, substr(rp, instr(rp, '|') + 1), substr(rq, instr(rq, '|') + 1), substr(rs, instr(rs, '|') + 1),
           substr(rp, 1, instr(rp, '|') - 1), substr(rq, 1, instr(rq, '|') - 1), substr(rs, 1, instr(rs, '|') - 1)
    FROM lista WHERE rp <> '' AND instr(rp, '|') > 0
), itens AS (
    SELECT i.numr_op, i.fk_cod_emp, i.item_op, i.fk_seq_cod_produto, i.qtde, i.status_item FROM ORDEM_PRODUCAO_ITENS i
    WHERE EXISTS (SELECT 1 FROM ops o WHERE CAST(o.numr_op AS TEXT) = CAST(i.numr_op AS TEXT) AND o.fk_cod_emp = i.fk_cod_emp)
    UNION ALL
    SELECT numr_op, fk_cod_emp, n, CAST(p AS INT), CAST(REPLACE(q, ',', '.') AS REAL), NULLIF(s, '') FROM lista WHERE n > 0 AND p <> ''
)
SELECT o.numr_op, i.item_op, o.fk_cod_emp, o.dt_criacao, o.criado_por, o.status, o.lote, o.observacao, o.fk_id_depto, o.fk_cod_clie,
       (SELECT c.nome_fant_clie FROM CLIENTE c WHERE c.cod_clie = o.fk_cod_clie) AS nome_fant_clie,
       i.fk_seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.fk_cod_unidade, i.qtde AS qtde_produzir, i.status_item,
       IFNULL((SELECT SUM(f.qtde) FROM feito f WHERE f.numr_op = CAST(o.numr_op AS TEXT) AND f.item_op = i.item_op
               AND f.fk_cod_emp = o.fk_cod_emp), 0) AS qtde_produzido
FROM itens i JOIN ops o ON CAST(o.numr_op AS TEXT) = CAST(i.numr_op AS TEXT) AND o.fk_cod_emp = i.fk_cod_emp
LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
ORDER BY o.numr_op, i.item_op;
