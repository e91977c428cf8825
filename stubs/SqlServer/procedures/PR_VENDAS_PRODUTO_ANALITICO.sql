-- Stand-in for SQL Server: Relatórios > Faturamento > Vendas por Produtos/Vendedor, analytic (frmRelVendasProdutoAnalitico):
-- one row per item of the company's invoices issued (dt_criacao) between @dt_inicio and @dt_fim, cancelled ones
-- (status 3) left out, with the invoice, its customer and salesman (the invoice's, else that of the order its item came
-- from), the product and the quantity, unit value and total; filtered by salesman, family and product.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200), cod_vendedor INT,
    total_nf DECIMAL(18,2), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4),
    unitario DECIMAL(18,4), fk_cod_unidade VARCHAR(200), cod_cfop VARCHAR(200), fk_cod_pedido INT);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200),
    nome_tecnico VARCHAR(200), fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (fk_cod_emp INT, cod_pedido VARCHAR(200), fk_cod_vendedor INT);
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(200));
SELECT CAST(n.nf AS INTEGER) AS nf, n.dt_criacao AS dt_emissao, n.fk_cod_clie, c.nome_fant_clie,
       COALESCE(n.cod_vendedor, pv.fk_cod_vendedor) AS fk_cod_vendedor, r.nome_vendedor,
       i.item, i.fk_seq_cod_produto, p.cod_produto, COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS nome_produto,
       COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS nome_grupo, p.fk_cod_grupo,
       COALESCE(i.fk_cod_unidade, p.fk_cod_unidade) AS fk_cod_unidade, i.qtde, i.unitario AS vlr_unitario,
       ROUND(i.qtde * i.unitario, 2) AS total
FROM NOTA_FISCAL n
JOIN NOTA_FISCAL_ITEM i ON i.nf = n.nf AND i.fk_cod_emp = n.fk_cod_emp
LEFT JOIN PEDIDO_VENDAS pv ON pv.cod_pedido = i.fk_cod_pedido AND pv.fk_cod_emp = i.fk_cod_emp
LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
LEFT JOIN CLIENTE c ON c.cod_clie = n.fk_cod_clie
LEFT JOIN REPRESENTANTE r ON r.cod_vendedor = COALESCE(n.cod_vendedor, pv.fk_cod_vendedor)
WHERE n.fk_cod_emp = @fk_cod_emp AND IFNULL(n.status, '1') <> '3'
  AND (@dt_inicio IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_inicio)))
  AND (@dt_fim IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_fim)))
  AND (IFNULL(@fk_cod_vendedor, 0) = 0 OR COALESCE(n.cod_vendedor, pv.fk_cod_vendedor) = @fk_cod_vendedor)
  AND (IFNULL(@fk_cod_grupo, '') = '' OR p.fk_cod_grupo = @fk_cod_grupo)
  AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR i.fk_seq_cod_produto = @fk_seq_cod_produto)
ORDER BY nome_produto, n.dt_criacao, CAST(n.nf AS INTEGER), i.item;
