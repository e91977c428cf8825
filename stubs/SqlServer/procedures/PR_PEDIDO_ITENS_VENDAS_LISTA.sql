-- Stand-in for SQL Server: the items of sales orders (the rows PR_PEDIDO_VENDAS_SALVAR's lists saved, details.txt)
-- with their product (name, unit, prices), their CFOP (the item keeps the CFOP's cod_tipo in fk_cod_cfop), the line
-- total and taxes, and their order's customer, payment term, carrier and completeness mark; filtered by order, customer, the order's emission
-- period and the weighing marks (controle_pesagem 'N': items not weighed yet).
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_VENDAS (fk_cod_emp INT, cod_pedido INT, item_pedido INT, fk_seq_cod_produto INT,
    qtde FLOAT, vlr_unitario FLOAT, fk_cod_cfop INT, perc_icms FLOAT, controle_pesagem VARCHAR(200),
    controle_pesagem_fazenda VARCHAR(200), qtde_confronto FLOAT, desconto FLOAT, nome_produto VARCHAR(200), vlr_icms FLOAT, vlr_ipi FLOAT);
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (fk_cod_emp INT, cod_pedido INT, fk_cod_clie INT, dt_emissao DATETIME,
    fk_cod_pgto INT, fk_cod_transp INT, vlr_frete FLOAT, motorista_transp VARCHAR(200), fk_cod_cc VARCHAR(200),
    completo VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), tipo_clie VARCHAR(200), fk_cod_cida_comr VARCHAR(200));
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), cod_municipio CHAR(7), uf CHAR(2));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200), preco_venda DECIMAL(18,2),
    preco_menor_venda DECIMAL(18,2), fk_cod_unidade VARCHAR(200), data_validade DATETIME, local_estoque VARCHAR(200),
    sub_local_estoque VARCHAR(200), ncm VARCHAR(200), cest VARCHAR(200));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(200), dsc_cfop VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONDICAO_PAGAMENTO (cod_pgto VARCHAR(200), nome_pgto VARCHAR(200));
CREATE TABLE IF NOT EXISTS TRANSPORTADORA (cod_transp INT, nome_fant_transp VARCHAR(200));
SELECT i.*,
       COALESCE(NULLIF(i.nome_produto, ''), p.nome_grupo) AS nome_grupo,
       p.preco_venda, p.preco_menor_venda, p.fk_cod_unidade AS cod_unidade, p.data_validade, p.local_estoque,
       p.sub_local_estoque, p.ncm AS class_fiscal, p.cest AS cod_cest,
       f.cod_tipo, f.cod_tipo AS fk_cod_tipo, f.cod_cfop, f.dsc_cfop,
       i.perc_icms AS perc_icems,
       i.qtde * i.vlr_unitario AS total, i.qtde * i.vlr_unitario - IFNULL(i.desconto, 0) AS total_item,
       i.vlr_icms AS total_icms, i.vlr_ipi AS total_ipi, pv.completo,
       c.cod_clie, c.nome_fant_clie, c.tipo_clie, cid.uf AS UF, c.fk_cod_cida_comr AS cod_cida,
       cp.cod_pgto, cp.nome_pgto, t.cod_transp, t.nome_fant_transp, pv.motorista_transp, pv.vlr_frete
FROM PEDIDO_ITENS_VENDAS i
JOIN PEDIDO_VENDAS pv ON pv.cod_pedido = i.cod_pedido AND pv.fk_cod_emp = i.fk_cod_emp
LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
LEFT JOIN CFOP f ON f.cod_tipo = i.fk_cod_cfop
LEFT JOIN CLIENTE c ON c.cod_clie = pv.fk_cod_clie
LEFT JOIN CIDADE cid ON cid.cod_cida = c.fk_cod_cida_comr
LEFT JOIN CONDICAO_PAGAMENTO cp ON cp.cod_pgto = pv.fk_cod_pgto
LEFT JOIN TRANSPORTADORA t ON t.cod_transp = pv.fk_cod_transp
WHERE i.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@cod_pedido, 0) = 0 OR i.cod_pedido = @cod_pedido)
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR pv.fk_cod_clie = @fk_cod_clie)
  AND (@dt_emiss_ini IS NULL OR date(pv.dt_emissao) >= date(to_date(@dt_emiss_ini)))
  AND (@dt_emiss_fim IS NULL OR date(pv.dt_emissao) <= date(to_date(@dt_emiss_fim)))
  AND (IFNULL(@controle_pesagem, '') = '' OR IFNULL(i.controle_pesagem, 'N') = @controle_pesagem)
  AND (IFNULL(@controle_pesagem_fazenda, '') = '' OR IFNULL(i.controle_pesagem_fazenda, 'N') = @controle_pesagem_fazenda)
ORDER BY i.cod_pedido, i.item_pedido;
