-- Stand-in for Microsoft SQL Server: turns the chosen requisition items (Requisição de Compras > Gerar Cotação; the
-- relacao_ lists give each item's requisition, item, product and quantity) into a new purchase quotation made from
-- requisitions (origem_requisicao 'S', open, its items numbered 10, 20, ... as the quotation screen numbers them and
-- linked to the requisition items), and closes those requisition items (status_item 4, Encerrado). Answers the
-- quotation's code.
CREATE TABLE IF NOT EXISTS COTACAO_COMPRAS (fk_cod_emp INT, cod_cotacao INT, data_criacao DATETIME, data_alteracao DATETIME, criado_por VARCHAR(50), alterado_por VARCHAR(50), observacao VARCHAR(500), pregao VARCHAR(1), origem_requisicao VARCHAR(1), fk_numr_op VARCHAR(20));
CREATE TABLE IF NOT EXISTS COTACAO_ITENS_COMPRAS (fk_cod_emp INT, cod_cotacao INT, cod_item_compras INT, fk_seq_cod_produto INT, qtde FLOAT, status VARCHAR(2), fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20), cod_pedido INT, fk_cod_requisicao INT, fk_cod_item_requisicao INT);
CREATE TABLE IF NOT EXISTS REQUISICAO_ITENS_COMPRAS (cod_requisicao INT, fk_cod_emp INT, item_requisicao INT, cod_item_requisicao INT, fk_seq_cod_produto INT, qtde FLOAT, status_item VARCHAR(2), check_aprov VARCHAR(1));

DROP TABLE IF EXISTS temp.gera_cotacao;
CREATE TEMP TABLE gera_cotacao AS
WITH RECURSIVE lista(k, l) AS (
    SELECT 'req', @relacao_cod_requisicao UNION ALL SELECT 'item', @relacao_cod_item_requisicao
    UNION ALL SELECT 'produto', @relacao_fk_seq_cod_produto UNION ALL SELECT 'qtde', @relacao_qtde),
parte(k, n, v, r) AS (
    SELECT k, 0, NULL, l || '|' FROM lista WHERE l IS NOT NULL AND l <> ''
    UNION ALL SELECT k, n + 1, substr(r, 1, instr(r, '|') - 1), substr(r, instr(r, '|') + 1) FROM parte WHERE r <> '')
SELECT IFNULL((SELECT MAX(cod_cotacao) FROM COTACAO_COMPRAS), 0) + 1 AS cod_cotacao, n * 10 AS cod_item_compras,
       CAST(MAX(CASE k WHEN 'req' THEN v END) AS INTEGER) AS cod_requisicao,
       CAST(MAX(CASE k WHEN 'item' THEN v END) AS INTEGER) AS cod_item_requisicao,
       CAST(MAX(CASE k WHEN 'produto' THEN v END) AS INTEGER) AS fk_seq_cod_produto,
       CAST(MAX(CASE k WHEN 'qtde' THEN v END) AS REAL) AS qtde
  FROM parte WHERE n > 0 GROUP BY n;

INSERT INTO COTACAO_COMPRAS (fk_cod_emp, cod_cotacao, data_criacao, criado_por, alterado_por, observacao, origem_requisicao)
SELECT @fk_cod_emp, cod_cotacao, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), @criado_por, @criado_por,
       'Requisição ' || group_concat(DISTINCT cod_requisicao), 'S'
  FROM temp.gera_cotacao GROUP BY cod_cotacao;

INSERT INTO COTACAO_ITENS_COMPRAS (fk_cod_emp, cod_cotacao, cod_item_compras, fk_seq_cod_produto, qtde, status, fk_cod_requisicao, fk_cod_item_requisicao)
SELECT @fk_cod_emp, cod_cotacao, cod_item_compras, fk_seq_cod_produto, qtde, '1', cod_requisicao, cod_item_requisicao FROM temp.gera_cotacao;

UPDATE REQUISICAO_ITENS_COMPRAS SET status_item = '4'
 WHERE fk_cod_emp = @fk_cod_emp
   AND EXISTS (SELECT 1 FROM temp.gera_cotacao g WHERE g.cod_requisicao = REQUISICAO_ITENS_COMPRAS.cod_requisicao
               AND g.cod_item_requisicao = REQUISICAO_ITENS_COMPRAS.cod_item_requisicao);

SELECT cod_cotacao FROM temp.gera_cotacao LIMIT 1;
