-- Stand-in for Microsoft SQL Server: a purchase order from a quotation (Cotação de Compras > Gerar Pedido): the chosen
-- supplier's items (relacao_cod_cotacao / relacao_cod_item_compras, approved with this supplier marked) become a new
-- open order of that supplier (PEDIDO_COMPRAS, origem_cotacao 'S', its payment term) whose items (PEDIDO_ITENS_COMPRAS,
-- numbered 1, 2, ...) carry the supplier's quoted unit price, IPI and ICMS, the quantity, unit, cost centres and the
-- quotation item they came from; those quotation items close (status 2, Encerrado) with the order's number.
-- Answers the order's number.
CREATE TABLE IF NOT EXISTS COTACAO_ITENS_COMPRAS (fk_cod_emp INT, cod_cotacao INT, cod_item_compras INT, fk_seq_cod_produto INT, qtde FLOAT, status VARCHAR(2), fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20), cod_pedido INT);
CREATE TABLE IF NOT EXISTS COTACAO_ITENS_FORNECEDOR_COMPRAS (fk_cod_emp INT, cod_cotacao INT, cod_item_compras INT, fk_cod_forn INT, sequencia_forn INT, vlr_unit FLOAT, ipi FLOAT, icms FLOAT, check_forn VARCHAR(1));
CREATE TABLE IF NOT EXISTS PEDIDO_COMPRAS (fk_cod_emp INT, cod_pedido INT, fk_cod_forn INT, contato VARCHAR(100), email VARCHAR(100), seq_cod_pgto INT, observacao VARCHAR(1000), criado_por VARCHAR(50), alterado_por VARCHAR(50), calcula_imposto VARCHAR(1), total_prod DECIMAL(18,2), total_icms DECIMAL(18,2), total_ipi DECIMAL(18,2), status VARCHAR(2), vlr_frete DECIMAL(18,2), vlr_seguro DECIMAL(18,2), vlr_outras_despesas DECIMAL(18,2), total_pedido DECIMAL(18,2), dt_criacao DATETIME, origem_cotacao VARCHAR(1));
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_COMPRAS (fk_cod_emp INT, cod_pedido INT, seq_item_compras INT, fk_seq_cod_produto INT, fk_cod_unidade VARCHAR(10), qtde FLOAT, fk_cod_cc VARCHAR(20), fk_cod_sub_cc VARCHAR(20), unitario FLOAT, percent_ipi FLOAT, percent_icms FLOAT, status VARCHAR(2), fk_cod_cotacao INT, fk_cod_item_cotacao INT, vlr_ipi FLOAT, vlr_icms FLOAT, vlr_icms_st FLOAT, base_icms FLOAT, base_ipi FLOAT, desconto FLOAT, origem VARCHAR(2));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, fk_cod_unidade VARCHAR(10), origem_merc VARCHAR(2));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, fk_cod_pgto INT, email VARCHAR(100), contato VARCHAR(60));

DROP TABLE IF EXISTS temp.gera_pedido;
CREATE TEMP TABLE gera_pedido AS
WITH RECURSIVE lista(k, l) AS (SELECT 'cotacao', @relacao_cod_cotacao UNION ALL SELECT 'item', @relacao_cod_item_compras),
parte(k, n, v, r) AS (
    SELECT k, 0, NULL, l || '|' FROM lista WHERE l IS NOT NULL AND l <> ''
    UNION ALL SELECT k, n + 1, substr(r, 1, instr(r, '|') - 1), substr(r, instr(r, '|') + 1) FROM parte WHERE r <> ''),
escolha AS (SELECT n, CAST(MAX(CASE k WHEN 'cotacao' THEN v END) AS INTEGER) AS cod_cotacao,
                   CAST(MAX(CASE k WHEN 'item' THEN v END) AS INTEGER) AS cod_item_compras FROM parte WHERE n > 0 GROUP BY n)
SELECT IFNULL((SELECT MAX(cod_pedido) FROM PEDIDO_COMPRAS), 0) + 1 AS cod_pedido,
       ROW_NUMBER() OVER (ORDER BY e.n) AS seq_item_compras, i.cod_cotacao, i.cod_item_compras, i.fk_seq_cod_produto, i.qtde,
       i.fk_cod_cc, i.fk_sub_cod_cc, f.vlr_unit, IFNULL(f.ipi, 0) AS ipi, IFNULL(f.icms, 0) AS icms
  FROM escolha e
  JOIN COTACAO_ITENS_COMPRAS i ON i.cod_cotacao = e.cod_cotacao AND i.cod_item_compras = e.cod_item_compras AND i.fk_cod_emp = @fk_cod_emp
  JOIN COTACAO_ITENS_FORNECEDOR_COMPRAS f ON f.cod_cotacao = i.cod_cotacao AND f.cod_item_compras = i.cod_item_compras
       AND f.fk_cod_emp = i.fk_cod_emp AND f.fk_cod_forn = @fk_cod_forn AND f.check_forn = 'S'
 WHERE i.status = '5';

INSERT INTO PEDIDO_COMPRAS (fk_cod_emp, cod_pedido, fk_cod_forn, contato, email, seq_cod_pgto, observacao, criado_por, alterado_por,
       calcula_imposto, total_prod, total_icms, total_ipi, status, vlr_frete, vlr_seguro, vlr_outras_despesas, total_pedido, dt_criacao, origem_cotacao)
SELECT @fk_cod_emp, g.cod_pedido, @fk_cod_forn, fo.contato, fo.email, fo.fk_cod_pgto, 'Cotação ' || group_concat(DISTINCT g.cod_cotacao),
       @criado_por, @criado_por, 'N', ROUND(SUM(g.qtde * g.vlr_unit), 2), ROUND(SUM(g.qtde * g.vlr_unit * g.icms / 100.0), 2),
       ROUND(SUM(g.qtde * g.vlr_unit * g.ipi / 100.0), 2), '0', 0, 0, 0, ROUND(SUM(g.qtde * g.vlr_unit * (1 + g.ipi / 100.0)), 2),
       strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), 'S'
  FROM temp.gera_pedido g LEFT JOIN FORNECEDOR fo ON fo.cod_forn = @fk_cod_forn
 GROUP BY g.cod_pedido;

INSERT INTO PEDIDO_ITENS_COMPRAS (fk_cod_emp, cod_pedido, seq_item_compras, fk_seq_cod_produto, fk_cod_unidade, qtde, fk_cod_cc, fk_cod_sub_cc,
       unitario, percent_ipi, percent_icms, status, fk_cod_cotacao, fk_cod_item_cotacao, vlr_ipi, vlr_icms, vlr_icms_st, base_icms, base_ipi, desconto, origem)
SELECT @fk_cod_emp, g.cod_pedido, g.seq_item_compras, g.fk_seq_cod_produto, p.fk_cod_unidade, g.qtde, g.fk_cod_cc, g.fk_sub_cod_cc,
       g.vlr_unit, g.ipi, g.icms, '0', g.cod_cotacao, g.cod_item_compras, ROUND(g.qtde * g.vlr_unit * g.ipi / 100.0, 2),
       ROUND(g.qtde * g.vlr_unit * g.icms / 100.0, 2), 0, CASE WHEN g.icms > 0 THEN ROUND(g.qtde * g.vlr_unit, 2) ELSE 0 END,
       CASE WHEN g.ipi > 0 THEN ROUND(g.qtde * g.vlr_unit, 2) ELSE 0 END, 0, IFNULL(p.origem_merc, '0')
  FROM temp.gera_pedido g LEFT JOIN PRODUTO p ON p.seq_cod_produto = g.fk_seq_cod_produto;

UPDATE COTACAO_ITENS_COMPRAS SET status = '2', cod_pedido = (SELECT g.cod_pedido FROM temp.gera_pedido g LIMIT 1)
 WHERE fk_cod_emp = @fk_cod_emp
   AND EXISTS (SELECT 1 FROM temp.gera_pedido g WHERE g.cod_cotacao = COTACAO_ITENS_COMPRAS.cod_cotacao AND g.cod_item_compras = COTACAO_ITENS_COMPRAS.cod_item_compras);

SELECT cod_pedido FROM temp.gera_pedido LIMIT 1;
