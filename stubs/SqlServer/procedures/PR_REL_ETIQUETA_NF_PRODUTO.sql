-- Stand-in for Microsoft SQL Server: the product labels of invoices (Relatórios > Etiquetas > Etiquetas de Apoio, by
-- product; NotaFiscalFacade.ListarEtiquetaApoioProduto): one label per item of the company's invoices that pass the
-- filters (@nf, @fk_cod_clie, issue day between @dt_emissao_ini and @dt_emissao_fim when sent; cancelled ones left out),
-- with the invoice, its customer and the item's product (code, name, bar code), unit and quantity.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), serie_nf CHAR(1), fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200),
    dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, fk_cod_unidade VARCHAR(200),
    qtde DECIMAL(18,4), unitario DECIMAL(18,4));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_tecnico VARCHAR(200), nome_grupo VARCHAR(200),
    cod_barras VARCHAR(200));
SELECT CAST(n.nf AS INTEGER) AS nf, n.serie_nf, n.dt_criacao AS dt_emissao, n.fk_cod_emp, n.fk_cod_clie,
       c.nome_fant_clie, c.razao_soc_clie, c.cpf_cnpj_clie,
       i.item, i.fk_seq_cod_produto, p.cod_produto, COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS nome_produto, p.cod_barras,
       i.fk_cod_unidade, i.qtde, i.unitario
  FROM NOTA_FISCAL n
  JOIN NOTA_FISCAL_ITEM i ON i.nf = n.nf AND i.fk_cod_emp = n.fk_cod_emp
  LEFT JOIN CLIENTE c ON c.cod_clie = n.fk_cod_clie
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
 WHERE (@fk_cod_emp IS NULL OR n.fk_cod_emp = @fk_cod_emp)
   AND IFNULL(n.status, '1') <> '3'
   AND (IFNULL(@nf, 0) = 0 OR n.nf = @nf)
   AND (IFNULL(@fk_cod_clie, 0) = 0 OR n.fk_cod_clie = @fk_cod_clie)
   AND (@dt_emissao_ini IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini)))
   AND (@dt_emissao_fim IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_emissao_fim)))
 ORDER BY CAST(n.nf AS INTEGER), i.item;
