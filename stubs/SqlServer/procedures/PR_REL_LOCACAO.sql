-- Relatórios > Customizados > Relatório de Locação (analytic): the items of the company's invoices issued in the period
-- (creation day, as the invoice list reads its issue date) for the cost centre and sub-centre sent (none: all centres;
-- an invoice without a centre is no rental), with the customer, centres, product, quantity, unit price and item total.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf INT, fk_cod_emp INT, fk_cod_clie INT, serie_nf VARCHAR(5), dt_criacao DATETIME,
  total_nf DECIMAL(18,2), fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20), status VARCHAR(5));
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, cod_produto VARCHAR(50),
  qtde DECIMAL(18,4), unitario DECIMAL(18,4), cod_cfop VARCHAR(10));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, fk_cod_emp INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(20), nome_cc VARCHAR(100));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (fk_cod_cc VARCHAR(20), sub_cod_cc VARCHAR(20), nome_cc VARCHAR(100));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(50), nome_grupo VARCHAR(200), fk_cod_unidade VARCHAR(10));

SELECT n.nf, n.serie_nf, n.dt_criacao AS dt_emissao, n.fk_cod_clie, cl.nome_fant_clie, cl.razao_soc_clie,
  n.fk_cod_cc, cc.nome_cc, n.fk_sub_cod_cc, sc.nome_cc AS nome_sub_cc,
  i.item, i.fk_seq_cod_produto, IFNULL(i.cod_produto, p.cod_produto) AS cod_produto, p.nome_grupo AS nome_produto,
  p.fk_cod_unidade, i.cod_cfop, i.qtde, i.unitario, i.qtde * i.unitario AS total_item, n.total_nf
FROM NOTA_FISCAL n
  JOIN NOTA_FISCAL_ITEM i ON i.nf = n.nf AND i.fk_cod_emp = n.fk_cod_emp
  LEFT JOIN CLIENTE cl ON cl.cod_clie = n.fk_cod_clie AND cl.fk_cod_emp = n.fk_cod_emp
  LEFT JOIN CENTRO_CUSTO cc ON cc.cod_cc = n.fk_cod_cc
  LEFT JOIN SUB_CENTRO_CUSTO sc ON sc.fk_cod_cc = n.fk_cod_cc AND sc.sub_cod_cc = n.fk_sub_cod_cc
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
WHERE n.fk_cod_emp = @fk_cod_emp
  AND IFNULL(n.fk_cod_cc, '') <> ''
  AND (IFNULL(@fk_cod_cc, '') = '' OR n.fk_cod_cc = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR n.fk_sub_cod_cc = @fk_sub_cod_cc)
  AND (to_date(@dt_emissao_ini) IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini)))
  AND (to_date(@dt_emissao_fim) IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_emissao_fim)))
ORDER BY cc.nome_cc, sc.nome_cc, n.nf, i.item;
