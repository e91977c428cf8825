-- Stand-in for Microsoft SQL Server: the invoiced products by customer (Relatórios > Faturamento > Nota Fiscal/Cliente/Produto;
-- NotaFiscalFacade.ListaNotaFiscalProdutoCliente): one row per item of the company's invoices issued (dt_criacao) between
-- the two days, cancelled ones left out, with the invoice, its customer, the product, quantity, unit value, total
-- (total_item), CFOP, ICMS and IPI; @fk_cod_clie keeps one customer's, @fk_cod_produto (the product's code) one product's.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), serie_nf CHAR(1), fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200),
    total_nf DECIMAL(18,2), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, cod_produto VARCHAR(200),
    fk_cod_unidade VARCHAR(200), qtde DECIMAL(18,4), unitario DECIMAL(18,4), cod_cfop VARCHAR(200), vlr_icms DECIMAL(18,2),
    vlr_ipi DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_tecnico VARCHAR(200), nome_grupo VARCHAR(200));
SELECT CAST(n.nf AS INTEGER) AS nf, n.serie_nf, n.dt_criacao AS dt_emissao, n.fk_cod_emp, n.fk_cod_clie,
       c.nome_fant_clie, c.razao_soc_clie, c.cpf_cnpj_clie,
       i.item, i.fk_seq_cod_produto, p.cod_produto, p.cod_produto AS fk_cod_produto, COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS nome_produto,
       i.fk_cod_unidade, i.qtde, i.unitario, ROUND(i.qtde * i.unitario, 2) AS total_item, i.cod_cfop, i.vlr_icms, i.vlr_ipi,
       n.total_nf, n.status
  FROM NOTA_FISCAL n
  JOIN NOTA_FISCAL_ITEM i ON i.nf = n.nf AND i.fk_cod_emp = n.fk_cod_emp
  LEFT JOIN CLIENTE c ON c.cod_clie = n.fk_cod_clie
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
 WHERE (@fk_cod_emp IS NULL OR n.fk_cod_emp = @fk_cod_emp)
   AND IFNULL(n.status, '1') <> '3'
   AND (@dt_emissao_ini IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini)))
   AND (@dt_emissao_fim IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_emissao_fim)))
   AND (IFNULL(@fk_cod_clie, 0) = 0 OR n.fk_cod_clie = @fk_cod_clie)
   AND (IFNULL(@fk_cod_produto, '') = '' OR p.cod_produto = @fk_cod_produto)
 ORDER BY c.nome_fant_clie, n.fk_cod_clie, nome_produto, n.dt_criacao, CAST(n.nf AS INTEGER), i.item;
