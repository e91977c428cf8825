-- Stand-in for Microsoft SQL Server: PR_APONTAMENTO_PRODUCAO_SALVAR (ApontamentoProducaoFacade.SalvarApontamentoProducao,
-- Estoque > Ordem de Produção (Kardex) "Apontar"): one production entry of an order's item. The entry is a new
-- APONTAMENTO_PRODUCAO row, numbered in item_apontamento within the order and item (the next number), with the quantity
-- made, lot, production batch (numr_lote_op), employee, who and when; the product made (@prod_pai) enters stock (an
-- ESTOQUE 'E' row naming the order, item and entry, as PR_ESTOQUE_SALVAR keeps a movement), and each component sent
-- (@relacao_prod_filho, with its quantity in @relacao_prod_filho_qtde, '|' between) leaves it (an 'S' row), less what was
-- already taken out for the order (@relacao_prod_filho_qtde_reservada). Answers the entry's number.
CREATE TABLE IF NOT EXISTS APONTAMENTO_PRODUCAO (fk_numr_op VARCHAR(200), fk_cod_emp INT, fk_item_op INT, item_apontamento INT,
    fk_seq_cod_produto INT, prod_pai INT, qtde_produzido DECIMAL(18,4), tp_movimento VARCHAR(200), lote VARCHAR(200),
    numr_lote_op INT, fk_cod_func INT, nf_entrada_terceiros INT, criado_por VARCHAR(200), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, tp_movimento VARCHAR(200), qtde DECIMAL(18,4),
    entrada_saida VARCHAR(200), fk_numr_op VARCHAR(200), fk_item_op INT, fk_item_apontamento INT, lote VARCHAR(200),
    criado_por VARCHAR(200), numr_lote_op VARCHAR(200), nf_entrada_terceiros INT, dt_entrada DATETIME, status VARCHAR(200));

INSERT INTO APONTAMENTO_PRODUCAO (fk_numr_op, fk_cod_emp, fk_item_op, item_apontamento, fk_seq_cod_produto, prod_pai, qtde_produzido,
    tp_movimento, lote, numr_lote_op, fk_cod_func, nf_entrada_terceiros, criado_por, dt_criacao)
SELECT CAST(@fk_numr_op AS TEXT), @fk_cod_emp, @fk_item_op,
    (SELECT IFNULL(MAX(a.item_apontamento), 0) + 1 FROM APONTAMENTO_PRODUCAO a WHERE a.fk_cod_emp = @fk_cod_emp
        AND CAST(a.fk_numr_op AS TEXT) = CAST(@fk_numr_op AS TEXT) AND a.fk_item_op = @fk_item_op),
    IFNULL(@fk_seq_cod_produto, @prod_pai), IFNULL(@prod_pai, @fk_seq_cod_produto), ABS(@qtde_produzido), @tp_movimento,
    NULLIF(@lote, ''), @numr_lote_op, NULLIF(@fk_cod_func, 0), NULLIF(@nf_entrada_terceiros, 0), @criado_por,
    strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime');

INSERT INTO ESTOQUE (id, fk_cod_emp, fk_seq_cod_produto, tp_movimento, qtde, entrada_saida, fk_numr_op, fk_item_op, fk_item_apontamento,
    lote, criado_por, numr_lote_op, nf_entrada_terceiros, dt_entrada, status)
SELECT (SELECT IFNULL(MAX(id), 0) + 1 FROM ESTOQUE), @fk_cod_emp, IFNULL(@prod_pai, @fk_seq_cod_produto), IFNULL(@tp_movimento, 'PRODUCAO'),
    ABS(@qtde_produzido), 'E', CAST(@fk_numr_op AS TEXT), @fk_item_op,
    (SELECT MAX(a.item_apontamento) FROM APONTAMENTO_PRODUCAO a WHERE a.fk_cod_emp = @fk_cod_emp
        AND CAST(a.fk_numr_op AS TEXT) = CAST(@fk_numr_op AS TEXT) AND a.fk_item_op = @fk_item_op),
    NULLIF(@lote, ''), @criado_por, @numr_lote_op, NULLIF(@nf_entrada_terceiros, 0), strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), 'F';

WITH RECURSIVE comp(n, rp, rq, rr, p, q, r) AS (
    SELECT 0, IFNULL(@relacao_prod_filho, '') || '|', IFNULL(@relacao_prod_filho_qtde, '') || '|',
        IFNULL(@relacao_prod_filho_qtde_reservada, '') || '|', NULL, NULL, NULL
    WHERE IFNULL(@relacao_prod_filho, '') <> ''
    UNION ALL
    SELECT n + 1, substr(rp, instr(rp, '|') + 1), substr(rq, instr(rq, '|') + 1), substr(rr, instr(rr, '|') + 1),
        substr(rp, 1, instr(rp, '|') - 1), substr(rq, 1, instr(rq, '|') - 1), substr(rr, 1, instr(rr, '|') - 1)
    FROM comp WHERE rp <> '' AND instr(rp, '|') > 0
), consumo AS (
    SELECT n, CAST(p AS INTEGER) AS produto,
        MAX(CAST(REPLACE(IFNULL(NULLIF(q, ''), '0'), ',', '.') AS REAL) - CAST(REPLACE(IFNULL(NULLIF(r, ''), '0'), ',', '.') AS REAL), 0) AS qtde
    FROM comp WHERE n > 0 AND IFNULL(p, '') <> ''
)
INSERT INTO ESTOQUE (id, fk_cod_emp, fk_seq_cod_produto, tp_movimento, qtde, entrada_saida, fk_numr_op, fk_item_op, fk_item_apontamento,
    lote, criado_por, numr_lote_op, dt_entrada, status)
SELECT (SELECT IFNULL(MAX(id), 0) FROM ESTOQUE) + c.n, @fk_cod_emp, c.produto, IFNULL(@tp_movimento, 'PRODUCAO'), c.qtde, 'S',
    CAST(@fk_numr_op AS TEXT), @fk_item_op,
    (SELECT MAX(a.item_apontamento) FROM APONTAMENTO_PRODUCAO a WHERE a.fk_cod_emp = @fk_cod_emp
        AND CAST(a.fk_numr_op AS TEXT) = CAST(@fk_numr_op AS TEXT) AND a.fk_item_op = @fk_item_op),
    NULL, @criado_por, @numr_lote_op, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), 'F'
FROM consumo c WHERE c.qtde > 0;

SELECT MAX(a.item_apontamento) AS item_apontamento FROM APONTAMENTO_PRODUCAO a
WHERE a.fk_cod_emp = @fk_cod_emp AND CAST(a.fk_numr_op AS TEXT) = CAST(@fk_numr_op AS TEXT) AND a.fk_item_op = @fk_item_op;
