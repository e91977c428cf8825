-- Stand-in for SQL Server: Relatórios > Faturamento > Vendas por Produtos/Vendedor, synthetic (frmRelVendasProdutos,
-- which sorts by qtde, cod_produto and nome_grupo): one row per product sold on the company's invoices issued
-- (dt_criacao) between the two days, cancelled ones (status 3) left out, with the quantity, the value sold and the mean
-- unit value; per customer too with @agrupar_por_cliente 'S'; @fk_cod_vendedor keeps one salesman's sales (the
-- invoice's salesman, else that of the order its item came from).
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200), cod_vendedor INT,
    total_nf DECIMAL(18,2), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4),
    unitario DECIMAL(18,4), fk_cod_unidade VARCHAR(200), cod_cfop VARCHAR(200), fk_cod_pedido INT);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200),
    nome_tecnico VARCHAR(200), fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (fk_cod_emp INT, cod_pedido VARCHAR(200), fk_cod_vendedor INT);
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(200));
SELECT s.fk_seq_cod_produto, p.cod_produto, COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS nome_grupo,
       COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS nome_produto, p.fk_cod_unidade, s.fk_cod_clie, c.nome_fant_clie,
       s.qtde, s.total, ROUND(s.total / s.qtde, 4) AS vlr_medio, @fk_cod_vendedor AS fk_cod_vendedor, r.nome_vendedor
FROM (SELECT i.fk_seq_cod_produto, CASE WHEN @agrupar_por_cliente = 'S' THEN n.fk_cod_clie END AS fk_cod_clie,
             SUM(i.qtde) AS qtde, ROUND(SUM(i.qtde * i.unitario), 2) AS total
      FROM NOTA_FISCAL n
      JOIN NOTA_FISCAL_ITEM i ON i.nf = n.nf AND i.fk_cod_emp = n.fk_cod_emp
      LEFT JOIN PEDIDO_VENDAS pv ON pv.cod_pedido = i.fk_cod_pedido AND pv.fk_cod_emp = i.fk_cod_emp
      WHERE n.fk_cod_emp = @fk_cod_emp AND IFNULL(n.status, '1') <> '3'
        AND (@dt_criacao_ini IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_criacao_ini)))
        AND (@dt_criacao_fim IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_criacao_fim)))
        AND (IFNULL(@fk_cod_vendedor, 0) = 0 OR COALESCE(n.cod_vendedor, pv.fk_cod_vendedor) = @fk_cod_vendedor)
      GROUP BY i.fk_seq_cod_produto, CASE WHEN @agrupar_por_cliente = 'S' THEN n.fk_cod_clie END) s
LEFT JOIN PRODUTO p ON p.seq_cod_produto = s.fk_seq_cod_produto
LEFT JOIN CLIENTE c ON c.cod_clie = s.fk_cod_clie
LEFT JOIN REPRESENTANTE r ON r.cod_vendedor = @fk_cod_vendedor
ORDER BY s.qtde DESC, p.cod_produto;
