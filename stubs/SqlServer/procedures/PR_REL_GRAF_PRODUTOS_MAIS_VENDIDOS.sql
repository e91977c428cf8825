-- Stand-in for SQL Server: Gráficos > Faturamento > Produtos Mais Vendidos: the quantity and value of each product sold
-- on the company's invoices issued (dt_criacao) between the two days, cancelled ones (status 3) left out, ranked by the
-- quantity (posicao 1 the most sold); @fk_cod_clie keeps one customer's.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200), cod_vendedor INT,
    total_nf DECIMAL(18,2), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4),
    unitario DECIMAL(18,4), fk_cod_unidade VARCHAR(200), cod_cfop VARCHAR(200), fk_cod_pedido INT);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200),
    nome_tecnico VARCHAR(200), fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));
SELECT ROW_NUMBER() OVER (ORDER BY s.qtde DESC, s.total DESC, p.cod_produto) AS posicao, s.fk_seq_cod_produto,
       p.cod_produto, COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS nome_produto, p.fk_cod_unidade, s.qtde, s.total
FROM (SELECT i.fk_seq_cod_produto, SUM(i.qtde) AS qtde, ROUND(SUM(i.qtde * i.unitario), 2) AS total
      FROM NOTA_FISCAL n JOIN NOTA_FISCAL_ITEM i ON i.nf = n.nf AND i.fk_cod_emp = n.fk_cod_emp
      WHERE n.fk_cod_emp = @fk_cod_emp AND IFNULL(n.status, '1') <> '3'
        AND (@dt_emissao_ini IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini)))
        AND (@dt_emissao_fim IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_emissao_fim)))
        AND (IFNULL(@fk_cod_clie, 0) = 0 OR n.fk_cod_clie = @fk_cod_clie)
      GROUP BY i.fk_seq_cod_produto) s
LEFT JOIN PRODUTO p ON p.seq_cod_produto = s.fk_seq_cod_produto
ORDER BY posicao;
