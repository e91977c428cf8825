-- Stand-in for Microsoft SQL Server: records new product costs (Preço de Compra do Produto, the goods receipt's cost
-- update): one CUSTO_PRODUTO row per entry of relacao_fk_seq_cod_produto / _vlr_compra / _vlr_venda, dated now, with
-- the launch type sent; with flag_cadastro 'S' the product's sale price (PRODUTO.preco_venda) becomes the sale price
-- sent, when one is sent (above zero). No result set.
CREATE TABLE IF NOT EXISTS CUSTO_PRODUTO (seq_custo INT, fk_cod_emp INT, fk_seq_cod_produto INT, vlr_compra FLOAT, vlr_venda FLOAT, tipo_lancto VARCHAR(2), data_lancto DATETIME, criado_por VARCHAR(50), fk_adm_cli INT);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, preco_venda FLOAT);
DROP TABLE IF EXISTS temp.custo_salvar;
CREATE TEMP TABLE custo_salvar AS
WITH RECURSIVE lista(k, l) AS (
    SELECT 'produto', @relacao_fk_seq_cod_produto UNION ALL SELECT 'compra', @relacao_vlr_compra UNION ALL SELECT 'venda', @relacao_vlr_venda),
parte(k, n, v, r) AS (
    SELECT k, 0, NULL, l || '|' FROM lista WHERE l IS NOT NULL AND l <> ''
    UNION ALL SELECT k, n + 1, substr(r, 1, instr(r, '|') - 1), substr(r, instr(r, '|') + 1) FROM parte WHERE r <> '')
SELECT n, CAST(MAX(CASE k WHEN 'produto' THEN v END) AS INTEGER) AS fk_seq_cod_produto, CAST(MAX(CASE k WHEN 'compra' THEN v END) AS REAL) AS vlr_compra,
       CAST(MAX(CASE k WHEN 'venda' THEN v END) AS REAL) AS vlr_venda
  FROM parte WHERE n > 0 GROUP BY n;
INSERT INTO CUSTO_PRODUTO (seq_custo, fk_cod_emp, fk_seq_cod_produto, vlr_compra, vlr_venda, tipo_lancto, data_lancto, criado_por, fk_adm_cli)
SELECT IFNULL((SELECT MAX(seq_custo) FROM CUSTO_PRODUTO), 0) + n, @fk_cod_emp, fk_seq_cod_produto, vlr_compra, vlr_venda, TRIM(@tipo_lancto),
       strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), @criado_por, @fk_adm_cli
  FROM temp.custo_salvar;
UPDATE PRODUTO SET preco_venda = (SELECT c.vlr_venda FROM temp.custo_salvar c WHERE c.fk_seq_cod_produto = PRODUTO.seq_cod_produto)
 WHERE TRIM(@flag_cadastro) = 'S'
   AND EXISTS (SELECT 1 FROM temp.custo_salvar c WHERE c.fk_seq_cod_produto = PRODUTO.seq_cod_produto AND c.vlr_venda > 0);
