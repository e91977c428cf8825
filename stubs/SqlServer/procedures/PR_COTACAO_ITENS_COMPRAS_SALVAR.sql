-- Stand-in for Microsoft SQL Server: saves a purchase quotation (Compras > Cotação de Compras) from the screen's lists:
-- the header (COTACAO_COMPRAS, a new one numbered when no cod_cotacao comes), its items (COTACAO_ITENS_COMPRAS, one per
-- entry of relacao_cod_item_compras / _Produto / _Qtde / _status / _fk_cod_cc / _fk_sub_cod_cc; an item kept keeps what
-- it was made from, e.g. its requisition item) and each supplier's price of each item (COTACAO_ITENS_FORNECEDOR_COMPRAS,
-- one per entry of the ..._forn lists, _vlr_unit, _ipi, _icms, _check_forn). When an approval marks items
-- (status 5, Aguardando geração do pedido), the items left awaiting approval (4) are rejected (6). Answers the
-- quotation's code.
CREATE TABLE IF NOT EXISTS COTACAO_COMPRAS (fk_cod_emp INT, cod_cotacao INT, data_criacao DATETIME, data_alteracao DATETIME, criado_por VARCHAR(50), alterado_por VARCHAR(50), observacao VARCHAR(500), pregao VARCHAR(1), origem_requisicao VARCHAR(1), fk_numr_op VARCHAR(20));
CREATE TABLE IF NOT EXISTS COTACAO_ITENS_COMPRAS (fk_cod_emp INT, cod_cotacao INT, cod_item_compras INT, fk_seq_cod_produto INT, qtde FLOAT, status VARCHAR(2), fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20), cod_pedido INT, fk_cod_requisicao INT, fk_cod_item_requisicao INT);
CREATE TABLE IF NOT EXISTS COTACAO_ITENS_FORNECEDOR_COMPRAS (fk_cod_emp INT, cod_cotacao INT, cod_item_compras INT, fk_cod_forn INT, sequencia_forn INT, vlr_unit FLOAT, ipi FLOAT, icms FLOAT, check_forn VARCHAR(1));

INSERT INTO COTACAO_COMPRAS (fk_cod_emp, cod_cotacao, data_criacao, criado_por, alterado_por, observacao, origem_requisicao, fk_numr_op)
SELECT @fk_cod_emp, IFNULL((SELECT MAX(cod_cotacao) FROM COTACAO_COMPRAS), 0) + 1, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'),
       @criado_por, @alterado_por, @observacao, 'N', NULLIF(@fk_numr_op, '')
 WHERE IFNULL(@cod_cotacao, 0) = 0;

UPDATE COTACAO_COMPRAS SET observacao = @observacao, alterado_por = @alterado_por, data_alteracao = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
 WHERE IFNULL(@cod_cotacao, 0) <> 0 AND cod_cotacao = @cod_cotacao AND fk_cod_emp = @fk_cod_emp;

DROP TABLE IF EXISTS temp.cotacao_salvar;
CREATE TEMP TABLE cotacao_salvar AS
WITH RECURSIVE lista(k, l) AS (
    SELECT 'item', @relacao_cod_item_compras UNION ALL SELECT 'produto', @relacao_Produto UNION ALL SELECT 'qtde', @relacao_Qtde
    UNION ALL SELECT 'status', @relacao_status UNION ALL SELECT 'cc', @relacao_fk_cod_cc UNION ALL SELECT 'sub_cc', @relacao_fk_sub_cod_cc),
parte(k, n, v, r) AS (
    SELECT k, 0, NULL, l || '|' FROM lista WHERE l IS NOT NULL AND l <> ''
    UNION ALL SELECT k, n + 1, substr(r, 1, instr(r, '|') - 1), substr(r, instr(r, '|') + 1) FROM parte WHERE r <> '')
SELECT IFNULL(NULLIF(@cod_cotacao, 0), (SELECT MAX(cod_cotacao) FROM COTACAO_COMPRAS)) AS cod_cotacao, n,
       CAST(MAX(CASE k WHEN 'item' THEN v END) AS INTEGER) AS cod_item_compras,
       CAST(MAX(CASE k WHEN 'produto' THEN v END) AS INTEGER) AS fk_seq_cod_produto,
       CAST(MAX(CASE k WHEN 'qtde' THEN v END) AS REAL) AS qtde,
       MAX(CASE k WHEN 'status' THEN v END) AS status,
       NULLIF(MAX(CASE k WHEN 'cc' THEN v END), '--##--') AS fk_cod_cc,
       NULLIF(MAX(CASE k WHEN 'sub_cc' THEN v END), '--##--') AS fk_sub_cod_cc
  FROM parte WHERE n > 0 GROUP BY n;

-- an approval: what is left awaiting approval is rejected
UPDATE temp.cotacao_salvar SET status = '6'
 WHERE status = '4' AND EXISTS (SELECT 1 FROM temp.cotacao_salvar a WHERE a.status = '5'
       AND EXISTS (SELECT 1 FROM COTACAO_ITENS_COMPRAS s WHERE s.cod_cotacao = a.cod_cotacao AND s.fk_cod_emp = @fk_cod_emp
                   AND s.cod_item_compras = a.cod_item_compras AND s.status = '4'));

DELETE FROM COTACAO_ITENS_COMPRAS
 WHERE fk_cod_emp = @fk_cod_emp AND cod_cotacao = (SELECT cod_cotacao FROM temp.cotacao_salvar LIMIT 1)
   AND cod_item_compras NOT IN (SELECT cod_item_compras FROM temp.cotacao_salvar);

UPDATE COTACAO_ITENS_COMPRAS
   SET fk_seq_cod_produto = (SELECT t.fk_seq_cod_produto FROM temp.cotacao_salvar t WHERE t.cod_item_compras = COTACAO_ITENS_COMPRAS.cod_item_compras),
       qtde = (SELECT t.qtde FROM temp.cotacao_salvar t WHERE t.cod_item_compras = COTACAO_ITENS_COMPRAS.cod_item_compras),
       status = (SELECT t.status FROM temp.cotacao_salvar t WHERE t.cod_item_compras = COTACAO_ITENS_COMPRAS.cod_item_compras),
       fk_cod_cc = (SELECT t.fk_cod_cc FROM temp.cotacao_salvar t WHERE t.cod_item_compras = COTACAO_ITENS_COMPRAS.cod_item_compras),
       fk_sub_cod_cc = (SELECT t.fk_sub_cod_cc FROM temp.cotacao_salvar t WHERE t.cod_item_compras = COTACAO_ITENS_COMPRAS.cod_item_compras)
 WHERE fk_cod_emp = @fk_cod_emp AND cod_cotacao = (SELECT cod_cotacao FROM temp.cotacao_salvar LIMIT 1);

INSERT INTO COTACAO_ITENS_COMPRAS (fk_cod_emp, cod_cotacao, cod_item_compras, fk_seq_cod_produto, qtde, status, fk_cod_cc, fk_sub_cod_cc)
SELECT @fk_cod_emp, t.cod_cotacao, t.cod_item_compras, t.fk_seq_cod_produto, t.qtde, t.status, t.fk_cod_cc, t.fk_sub_cod_cc
  FROM temp.cotacao_salvar t
 WHERE NOT EXISTS (SELECT 1 FROM COTACAO_ITENS_COMPRAS c WHERE c.fk_cod_emp = @fk_cod_emp AND c.cod_cotacao = t.cod_cotacao AND c.cod_item_compras = t.cod_item_compras);

DELETE FROM COTACAO_ITENS_FORNECEDOR_COMPRAS
 WHERE fk_cod_emp = @fk_cod_emp AND cod_cotacao = (SELECT cod_cotacao FROM temp.cotacao_salvar LIMIT 1);

INSERT INTO COTACAO_ITENS_FORNECEDOR_COMPRAS (fk_cod_emp, cod_cotacao, cod_item_compras, fk_cod_forn, sequencia_forn, vlr_unit, ipi, icms, check_forn)
WITH RECURSIVE lista(k, l) AS (
    SELECT 'item', @relacao_cod_item_compras_forn UNION ALL SELECT 'forn', @relacao_cod_forn UNION ALL SELECT 'seq', @relacao_sequencia_forn
    UNION ALL SELECT 'unit', @relacao_vlr_unit UNION ALL SELECT 'ipi', @relacao_ipi UNION ALL SELECT 'icms', @relacao_icms
    UNION ALL SELECT 'check', @relacao_check_forn),
parte(k, n, v, r) AS (
    SELECT k, 0, NULL, l || '|' FROM lista WHERE l IS NOT NULL AND l <> ''
    UNION ALL SELECT k, n + 1, substr(r, 1, instr(r, '|') - 1), substr(r, instr(r, '|') + 1) FROM parte WHERE r <> '')
SELECT @fk_cod_emp, (SELECT cod_cotacao FROM temp.cotacao_salvar LIMIT 1),
       CAST(MAX(CASE k WHEN 'item' THEN v END) AS INTEGER), CAST(MAX(CASE k WHEN 'forn' THEN v END) AS INTEGER),
       CAST(MAX(CASE k WHEN 'seq' THEN v END) AS INTEGER), CAST(MAX(CASE k WHEN 'unit' THEN v END) AS REAL),
       CAST(MAX(CASE k WHEN 'ipi' THEN v END) AS REAL), CAST(MAX(CASE k WHEN 'icms' THEN v END) AS REAL),
       IFNULL(NULLIF(MAX(CASE k WHEN 'check' THEN v END), ''), 'N')
  FROM parte WHERE n > 0 GROUP BY n;

SELECT cod_cotacao FROM temp.cotacao_salvar LIMIT 1;
