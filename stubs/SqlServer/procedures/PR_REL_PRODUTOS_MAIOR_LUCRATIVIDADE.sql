-- Stand-in for SQL Server: Relatórios > Faturamento > Vendas por Lucratividade (frmRelVendasLucratividade, which sorts
-- by lucratividade_produto): one row per product sold on the company's invoices issued (dt_criacao) between the two
-- days, cancelled ones (status 3) left out: the quantity and value sold, its cost (the quantity at the product's average
-- entry cost: its stock entries' vlr_unitario weighted by their quantities, 0 when it has none), the profit and the
-- profitability (profit / value sold, %).
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200), cod_vendedor INT,
    total_nf DECIMAL(18,2), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4),
    unitario DECIMAL(18,4), fk_cod_unidade VARCHAR(200), cod_cfop VARCHAR(200), fk_cod_pedido INT);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200),
    nome_tecnico VARCHAR(200), fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    vlr_unitario DECIMAL(18,4));
SELECT v.fk_seq_cod_produto, p.cod_produto, COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS nome_produto, p.fk_cod_unidade,
       v.qtde, v.vlr_venda, ROUND(v.vlr_venda / v.qtde, 4) AS vlr_unitario_medio,
       IFNULL(k.custo_medio, 0) AS vlr_custo_unitario, ROUND(v.qtde * IFNULL(k.custo_medio, 0), 2) AS vlr_custo,
       ROUND(v.vlr_venda - v.qtde * IFNULL(k.custo_medio, 0), 2) AS vlr_lucro,
       ROUND(CASE WHEN v.vlr_venda = 0 THEN 0 ELSE (v.vlr_venda - v.qtde * IFNULL(k.custo_medio, 0)) * 100.0 / v.vlr_venda END, 2) AS lucratividade_produto
FROM (SELECT i.fk_seq_cod_produto, SUM(i.qtde) AS qtde, ROUND(SUM(i.qtde * i.unitario), 2) AS vlr_venda
      FROM NOTA_FISCAL n JOIN NOTA_FISCAL_ITEM i ON i.nf = n.nf AND i.fk_cod_emp = n.fk_cod_emp
      WHERE n.fk_cod_emp = @fk_cod_emp AND IFNULL(n.status, '1') <> '3'
        AND (@dt_criacao_ini IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_criacao_ini)))
        AND (@dt_criacao_fim IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_criacao_fim)))
      GROUP BY i.fk_seq_cod_produto) v
LEFT JOIN PRODUTO p ON p.seq_cod_produto = v.fk_seq_cod_produto
LEFT JOIN (SELECT fk_seq_cod_produto, SUM(qtde * vlr_unitario) / SUM(qtde) AS custo_medio FROM ESTOQUE
           WHERE fk_cod_emp = @fk_cod_emp AND entrada_saida = 'E' AND IFNULL(vlr_unitario, 0) > 0 AND qtde > 0
           GROUP BY fk_seq_cod_produto) k ON k.fk_seq_cod_produto = v.fk_seq_cod_produto
ORDER BY lucratividade_produto DESC, nome_produto;
