-- Relatórios > Customizados > Devolução do Contrato: the company's contracts (Gerenciador de Contrato) of the cost centre
-- and sub-centre sent (none: all), one row per product of the contract as its save handed them over (the relacao_ lists
-- of seq_cod_produto, quantidade, quantidade_devolvida, valor_unitario, '|' between): what was delivered, what came
-- back and what is still out, with the customer, cost centre and product names.
CREATE TABLE IF NOT EXISTS CONTRATO_GERENCIADOR (id INT, codigo VARCHAR(50), fk_cod_emp INT, fk_cod_clie INT,
  fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20), relacao_seq_cod_produto VARCHAR(4000), relacao_quantidade VARCHAR(4000),
  relacao_quantidade_devolvida VARCHAR(4000), relacao_valor_unitario VARCHAR(4000));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, fk_cod_emp INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(20), nome_cc VARCHAR(100));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (fk_cod_cc VARCHAR(20), sub_cod_cc VARCHAR(20), nome_cc VARCHAR(100));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(50), nome_grupo VARCHAR(200), fk_cod_unidade VARCHAR(10));

WITH RECURSIVE listas(id, k, x) AS (
  SELECT id, 'seq', relacao_seq_cod_produto FROM CONTRATO_GERENCIADOR UNION ALL
  SELECT id, 'qtde', relacao_quantidade FROM CONTRATO_GERENCIADOR UNION ALL
  SELECT id, 'devolvida', relacao_quantidade_devolvida FROM CONTRATO_GERENCIADOR UNION ALL
  SELECT id, 'unitario', relacao_valor_unitario FROM CONTRATO_GERENCIADOR),
entradas(id, k, n, v, resto) AS (
  SELECT id, k, 0, NULL, CAST(x AS TEXT) || '|' FROM listas WHERE IFNULL(x, '') <> ''
  UNION ALL
  SELECT id, k, n + 1, NULLIF(substr(resto, 1, instr(resto, '|') - 1), ''), substr(resto, instr(resto, '|') + 1)
  FROM entradas WHERE resto <> ''),
itens AS (
  SELECT id, n AS item,
    CAST(MAX(CASE k WHEN 'seq' THEN v END) AS INTEGER) AS seq_cod_produto,
    CAST(IFNULL(MAX(CASE k WHEN 'qtde' THEN v END), 0) AS REAL) AS quantidade,
    CAST(IFNULL(MAX(CASE k WHEN 'devolvida' THEN v END), 0) AS REAL) AS quantidade_devolvida,
    CAST(IFNULL(MAX(CASE k WHEN 'unitario' THEN v END), 0) AS REAL) AS valor_unitario
  FROM entradas WHERE n > 0 GROUP BY id, n)
SELECT c.id AS id_contrato, c.codigo AS contrato, c.fk_cod_clie, cl.nome_fant_clie, cl.razao_soc_clie,
  c.fk_cod_cc, cc.nome_cc, c.fk_sub_cod_cc, sc.nome_cc AS nome_sub_cc,
  i.item, i.seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.fk_cod_unidade,
  i.quantidade, i.quantidade_devolvida, i.quantidade - i.quantidade_devolvida AS saldo,
  i.valor_unitario, (i.quantidade - i.quantidade_devolvida) * i.valor_unitario AS valor_saldo
FROM CONTRATO_GERENCIADOR c
  JOIN itens i ON i.id = c.id
  LEFT JOIN CLIENTE cl ON cl.cod_clie = c.fk_cod_clie AND cl.fk_cod_emp = c.fk_cod_emp
  LEFT JOIN CENTRO_CUSTO cc ON cc.cod_cc = c.fk_cod_cc
  LEFT JOIN SUB_CENTRO_CUSTO sc ON sc.fk_cod_cc = c.fk_cod_cc AND sc.sub_cod_cc = c.fk_sub_cod_cc
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.seq_cod_produto
WHERE c.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@fk_cod_cc, '') = '' OR c.fk_cod_cc = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR c.fk_sub_cod_cc = @fk_sub_cod_cc)
ORDER BY cc.nome_cc, sc.nome_cc, c.codigo, i.item;
