-- Stand-in for Microsoft SQL Server: Custo do Produto's "Atualizar": the chosen products' sale price computed from their
-- cost and the cost list's expenses (relacao_fk_seq_cod_produto / _vlr_compra / _vlr_venda) goes where the cost list
-- says (ListaCusto.AtualizaCadastro). To the products (1): the sale price is that price plus the maximum sale margin
-- (perc_venda_max) and the lowest sale price is that price. To a price list (0, the one chosen, or a new one of the name
-- typed): each product's row holds that price as its minimum and that price plus the average / maximum margins as its
-- average / maximum price (replacing the product's earlier row there). With flag_cadastro_custo_produto 'S' the costs
-- are also recorded (CUSTO_PRODUTO). No result set (an answer would be read as an error).
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(60), preco_venda FLOAT, preco_menor_venda FLOAT);
CREATE TABLE IF NOT EXISTS LISTA_PRECO (id INT, dsc_lista VARCHAR(100), fk_cod_pgto INT, dt_criacao DATETIME, criado_por VARCHAR(50), fk_adm_cli INT);
CREATE TABLE IF NOT EXISTS LISTA_PRECO_ITENS (fk_id_lista_preco INT, item INT, fk_seq_cod_produto INT, cod_produto VARCHAR(60), vlr_min FLOAT, vlr_med FLOAT, vlr_max FLOAT);
CREATE TABLE IF NOT EXISTS CUSTO_PRODUTO (seq_custo INT, fk_cod_emp INT, fk_seq_cod_produto INT, vlr_compra FLOAT, vlr_venda FLOAT, tipo_lancto VARCHAR(2), data_lancto DATETIME, criado_por VARCHAR(50), fk_adm_cli INT);
DROP TABLE IF EXISTS temp.custo_atualizar;
CREATE TEMP TABLE custo_atualizar AS
WITH RECURSIVE lista(k, l) AS (
    SELECT 'produto', @relacao_fk_seq_cod_produto UNION ALL SELECT 'compra', @relacao_vlr_compra UNION ALL SELECT 'venda', @relacao_vlr_venda),
parte(k, n, v, r) AS (
    SELECT k, 0, NULL, l || '|' FROM lista WHERE l IS NOT NULL AND l <> ''
    UNION ALL SELECT k, n + 1, substr(r, 1, instr(r, '|') - 1), substr(r, instr(r, '|') + 1) FROM parte WHERE r <> '')
SELECT n, CAST(MAX(CASE k WHEN 'produto' THEN v END) AS INTEGER) AS fk_seq_cod_produto, CAST(MAX(CASE k WHEN 'compra' THEN v END) AS REAL) AS vlr_compra,
       CAST(MAX(CASE k WHEN 'venda' THEN v END) AS REAL) AS vlr_venda,
       CASE WHEN IFNULL(@id_lista_preco, 0) <> 0 THEN @id_lista_preco ELSE IFNULL((SELECT MAX(id) FROM LISTA_PRECO), 0) + 1 END AS id_lista
  FROM parte WHERE n > 0 GROUP BY n;

UPDATE PRODUTO
   SET preco_menor_venda = (SELECT ROUND(c.vlr_venda, 2) FROM temp.custo_atualizar c WHERE c.fk_seq_cod_produto = PRODUTO.seq_cod_produto),
       preco_venda = (SELECT ROUND(c.vlr_venda * (1 + IFNULL(@perc_venda_max, 0) / 100.0), 2) FROM temp.custo_atualizar c WHERE c.fk_seq_cod_produto = PRODUTO.seq_cod_produto)
 WHERE TRIM(@atualizar_cadastro) = '1' AND seq_cod_produto IN (SELECT fk_seq_cod_produto FROM temp.custo_atualizar);

INSERT INTO LISTA_PRECO (id, dsc_lista, dt_criacao, criado_por, fk_adm_cli)
SELECT id_lista, @dsc_lista_preco, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), @criado_por, @fk_adm_cli FROM temp.custo_atualizar
 WHERE TRIM(@atualizar_cadastro) = '0' AND IFNULL(@id_lista_preco, 0) = 0 AND IFNULL(@dsc_lista_preco, '') <> '' LIMIT 1;

DELETE FROM LISTA_PRECO_ITENS
 WHERE TRIM(@atualizar_cadastro) = '0' AND fk_id_lista_preco = (SELECT id_lista FROM temp.custo_atualizar LIMIT 1)
   AND fk_seq_cod_produto IN (SELECT fk_seq_cod_produto FROM temp.custo_atualizar);

INSERT INTO LISTA_PRECO_ITENS (fk_id_lista_preco, item, fk_seq_cod_produto, cod_produto, vlr_min, vlr_med, vlr_max)
SELECT c.id_lista, IFNULL((SELECT MAX(item) FROM LISTA_PRECO_ITENS WHERE fk_id_lista_preco = c.id_lista), 0) + c.n, c.fk_seq_cod_produto, p.cod_produto,
       ROUND(c.vlr_venda, 2), ROUND(c.vlr_venda * (1 + IFNULL(@perc_venda_med, 0) / 100.0), 2), ROUND(c.vlr_venda * (1 + IFNULL(@perc_venda_max, 0) / 100.0), 2)
  FROM temp.custo_atualizar c LEFT JOIN PRODUTO p ON p.seq_cod_produto = c.fk_seq_cod_produto
 WHERE TRIM(@atualizar_cadastro) = '0' AND EXISTS (SELECT 1 FROM LISTA_PRECO l WHERE l.id = c.id_lista);

INSERT INTO CUSTO_PRODUTO (seq_custo, fk_cod_emp, fk_seq_cod_produto, vlr_compra, vlr_venda, tipo_lancto, data_lancto, criado_por, fk_adm_cli)
SELECT IFNULL((SELECT MAX(seq_custo) FROM CUSTO_PRODUTO), 0) + n, @fk_cod_emp, fk_seq_cod_produto, vlr_compra, vlr_venda, 'C',
       strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), @criado_por, @fk_adm_cli
  FROM temp.custo_atualizar WHERE TRIM(@flag_cadastro_custo_produto) = 'S';
