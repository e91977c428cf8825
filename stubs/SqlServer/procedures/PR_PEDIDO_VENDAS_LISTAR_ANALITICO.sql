-- Stand-in for SQL Server: the analytic sales order report (Relatórios > Faturamento > Pedido de Vendas;
-- PedidoVendasFacade.RelatorioPedidoVendas "A"): one row per item of the company's orders, with the order's header
-- (customer, seller, status, emission, payment term, totals) and the item's product, quantity, unit price, line total,
-- discount, taxes and CFOP; filtered by order, customer (code or name), seller, manager, status, emission period and
-- cost centres.
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (fk_cod_emp INT, cod_pedido VARCHAR(200), fk_cod_clie INT, fk_cod_vendedor INT,
    cod_gerente INT, status VARCHAR(200), dt_emissao DATETIME, dt_criacao DATETIME, fk_cod_pgto INT, fk_cod_cc VARCHAR(200),
    fk_sub_cod_cc VARCHAR(200), total_prod DECIMAL(18,2), total_pedido DECIMAL(18,2), vlr_frete DECIMAL(18,2),
    observacao VARCHAR(200), numr_ped_compra VARCHAR(200), origem_orcamento VARCHAR(200));
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_VENDAS (cod_pedido VARCHAR(200), fk_cod_emp INT, item_pedido INT,
    fk_seq_cod_produto INT, nome_produto VARCHAR(200), qtde FLOAT, vlr_unitario FLOAT, desconto FLOAT, vlr_icms FLOAT,
    vlr_ipi FLOAT, fk_cod_cfop INT, status INT, dt_entrega DATETIME);
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200),
    cpf_cnpj_clie VARCHAR(200), fk_cod_cida_comr VARCHAR(200));
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), cod_municipio CHAR(7), uf CHAR(2));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200),
    fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(200));
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONDICAO_PAGAMENTO (cod_pgto VARCHAR(200), nome_pgto VARCHAR(200));
SELECT p.fk_cod_emp, CAST(p.cod_pedido AS INTEGER) AS cod_pedido, p.dt_emissao, p.dt_criacao, CAST(p.status AS INTEGER) AS status,
       CASE CAST(p.status AS INTEGER) WHEN 1 THEN 'ABERTO' WHEN 2 THEN 'ENCERRADO' WHEN 3 THEN 'CANCELADO'
            WHEN 4 THEN 'EFETIVADO' WHEN 5 THEN 'NOTA GERADA EM OUTRA EMPRESA' END AS dsc_status,
       p.fk_cod_clie, c.nome_fant_clie, c.razao_soc_clie, c.cpf_cnpj_clie, cid.uf AS uf,
       p.fk_cod_vendedor, v.nome_vendedor, p.cod_gerente, p.fk_cod_pgto, cp.nome_pgto, p.fk_cod_cc, p.fk_sub_cod_cc,
       p.total_prod, p.total_pedido, p.vlr_frete, p.observacao, p.numr_ped_compra, p.origem_orcamento,
       i.item_pedido, i.fk_seq_cod_produto, pr.cod_produto, COALESCE(NULLIF(i.nome_produto, ''), pr.nome_grupo) AS nome_produto,
       pr.fk_cod_unidade AS cod_unidade, i.qtde, i.vlr_unitario, i.qtde * i.vlr_unitario AS total,
       i.qtde * i.vlr_unitario - IFNULL(i.desconto, 0) AS total_item, i.desconto, i.vlr_icms, i.vlr_ipi,
       f.cod_cfop, i.status AS status_item, i.dt_entrega
FROM PEDIDO_VENDAS p
JOIN PEDIDO_ITENS_VENDAS i ON i.cod_pedido = p.cod_pedido AND i.fk_cod_emp = p.fk_cod_emp
LEFT JOIN CLIENTE c ON c.cod_clie = p.fk_cod_clie
LEFT JOIN CIDADE cid ON cid.cod_cida = c.fk_cod_cida_comr
LEFT JOIN PRODUTO pr ON pr.seq_cod_produto = i.fk_seq_cod_produto
LEFT JOIN CFOP f ON f.cod_tipo = i.fk_cod_cfop
LEFT JOIN REPRESENTANTE v ON v.cod_vendedor = p.fk_cod_vendedor
LEFT JOIN CONDICAO_PAGAMENTO cp ON cp.cod_pgto = p.fk_cod_pgto
WHERE p.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@cod_pedido, 0) = 0 OR p.cod_pedido = @cod_pedido)
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR p.fk_cod_clie = @fk_cod_clie)
  AND (IFNULL(@nome_fant_clie, '') = '' OR c.nome_fant_clie LIKE '%' || @nome_fant_clie || '%')
  AND (IFNULL(@fk_cod_vendedor, 0) = 0 OR p.fk_cod_vendedor = @fk_cod_vendedor)
  AND (IFNULL(@vendedor_logado, 0) = 0 OR p.fk_cod_vendedor = @vendedor_logado)
  AND (IFNULL(@cod_gerente, 0) = 0 OR p.cod_gerente = @cod_gerente)
  AND (IFNULL(@status, 0) = 0 OR CAST(p.status AS INTEGER) = CAST(@status AS INTEGER))
  AND (IFNULL(@fk_cod_cc, '') = '' OR p.fk_cod_cc = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR p.fk_sub_cod_cc = @fk_sub_cod_cc)
  AND (@dt_emissao_ini IS NULL OR date(p.dt_emissao) >= date(to_date(@dt_emissao_ini)))
  AND (@dt_emissao_fim IS NULL OR date(p.dt_emissao) <= date(to_date(@dt_emissao_fim)))
ORDER BY CAST(p.cod_pedido AS INTEGER), i.item_pedido;
