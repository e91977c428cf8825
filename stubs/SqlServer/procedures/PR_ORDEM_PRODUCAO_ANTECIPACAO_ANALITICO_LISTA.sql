-- Stand-in for SQL Server: Relatórios > Faturamento > Antecipação de Insumos, analytic (frmRelOPAntecipacao "A"): for
-- each item of the company's open production orders not closed or cancelled (status 2/3) and each input of its product's
-- composition (PRODUTO_COMPOSICAO: prod_pai, prod_filho, qtde per unit), what is left to produce (its quantity less its
-- stock entries), the input's quantity needed for it and the input's stock balance (ESTOQUE in − out); filtered by order,
-- customer and the orders' creation period.
CREATE TABLE IF NOT EXISTS ORDEM_PRODUCAO (numr_op VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT, dt_criacao DATETIME, lote VARCHAR(200));
CREATE TABLE IF NOT EXISTS ORDEM_PRODUCAO_ITENS (numr_op VARCHAR(200), fk_cod_emp INT, item_op INT, fk_seq_cod_produto INT,
    qtde FLOAT, status_item VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO_COMPOSICAO (prod_pai INT, prod_filho INT, qtde FLOAT);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    fk_numr_op VARCHAR(200), fk_item_op INT);
DROP TABLE IF EXISTS temp.antecipacao;
CREATE TEMP TABLE antecipacao AS
SELECT o.numr_op, o.fk_cod_emp, o.dt_criacao, o.fk_cod_clie, o.lote, i.item_op, i.fk_seq_cod_produto, i.qtde,
       MAX(i.qtde - IFNULL((SELECT SUM(e.qtde) FROM ESTOQUE e WHERE e.fk_cod_emp = i.fk_cod_emp AND e.fk_numr_op = i.numr_op
                                AND e.fk_item_op = i.item_op AND e.entrada_saida = 'E'), 0), 0) AS qtde_produzir,
       k.prod_filho, k.qtde AS qtde_por_unidade
FROM ORDEM_PRODUCAO o
JOIN ORDEM_PRODUCAO_ITENS i ON i.numr_op = o.numr_op AND i.fk_cod_emp = o.fk_cod_emp
JOIN PRODUTO_COMPOSICAO k ON k.prod_pai = i.fk_seq_cod_produto
WHERE o.fk_cod_emp = @fk_cod_emp AND CAST(IFNULL(i.status_item, 0) AS INTEGER) NOT IN (2, 3)
  AND (IFNULL(@numr_op, '') = '' OR o.numr_op = @numr_op)
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR o.fk_cod_clie = @fk_cod_clie)
  AND (@dt_criacao_ini IS NULL OR o.dt_criacao >= to_date(@dt_criacao_ini))
  AND (@dt_criacao_fim IS NULL OR o.dt_criacao <= to_date(@dt_criacao_fim));
SELECT a.numr_op, a.dt_criacao, a.fk_cod_clie, c.nome_fant_clie, a.lote, a.item_op, a.fk_seq_cod_produto,
       pp.cod_produto, pp.nome_grupo AS nome_produto, a.qtde, a.qtde_produzir,
       a.prod_filho AS fk_seq_cod_insumo, p.cod_produto AS cod_insumo, p.nome_grupo AS nome_insumo, p.fk_cod_unidade,
       a.qtde_por_unidade, ROUND(a.qtde_produzir * a.qtde_por_unidade, 4) AS qtde_necessaria,
       IFNULL((SELECT SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END)
               FROM ESTOQUE e WHERE e.fk_seq_cod_produto = a.prod_filho AND e.fk_cod_emp = @fk_cod_emp), 0) AS saldo_estoque
FROM antecipacao a
LEFT JOIN PRODUTO pp ON pp.seq_cod_produto = a.fk_seq_cod_produto
LEFT JOIN PRODUTO p ON p.seq_cod_produto = a.prod_filho
LEFT JOIN CLIENTE c ON c.cod_clie = a.fk_cod_clie
WHERE a.qtde_produzir > 0
ORDER BY CAST(a.numr_op AS INTEGER), a.item_op, p.nome_grupo;
