-- Stand-in for SQL Server: the analytic sales quote report (Relatórios > Faturamento > Orçamento de Vendas, Analítico;
-- Orcamento_Vendas_Facade.ListaOrcamento_Vendas): one row per item of the company's quotes, with the quote's header
-- (customer, seller, status, creation and validity, totals) and the item's product, quantity, unit price, line total
-- and taxes; filtered as the quote list is (code, seller, status, customer name/code/tax id/state, creation period,
-- cost centres, customer's order number).
CREATE TABLE IF NOT EXISTS ORCAMENTO_VENDAS (fk_cod_emp INT, cod_orcamento INT, fk_cod_clie INT, fk_cod_vendedor INT,
    cod_gerente INT, status INT, dt_criacao DATETIME, dt_validade DATETIME, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200),
    numr_ped_compra VARCHAR(200), total_prod FLOAT, total_orcamento FLOAT, observacao VARCHAR(200),
    nome_fant_clie VARCHAR(200), fk_cpf_cnpj_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS ORCAMENTO_ITENS_VENDAS (fk_cod_emp INT, cod_orcamento INT, item_orcamento INT,
    fk_seq_cod_produto INT, dsc_produto VARCHAR(200), qtde FLOAT, vlr_unitario FLOAT, desconto FLOAT, vlr_icms FLOAT,
    vlr_ipi FLOAT, fk_cod_cfop INT, status INT);
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200),
    cpf_cnpj_clie VARCHAR(200), fk_cod_cida_comr VARCHAR(200));
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), cod_municipio CHAR(7), uf CHAR(2));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(200));
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(200));
SELECT o.fk_cod_emp, o.cod_orcamento, o.dt_criacao, o.dt_validade, o.status,
       CASE o.status WHEN 1 THEN 'EM ABERTO' WHEN 2 THEN 'ENCERRADO' WHEN 3 THEN 'CANCELADO'
            WHEN 4 THEN 'AGUARDANDO GERAÇÃO DO PEDIDO' WHEN 5 THEN 'AGUARDANDO CONFIRMAÇÃO' WHEN 6 THEN 'PRÉ-ORÇAMENTO' END AS dsc_status,
       o.fk_cod_clie, COALESCE(c.nome_fant_clie, o.nome_fant_clie) AS nome_fant_clie, c.razao_soc_clie,
       COALESCE(c.cpf_cnpj_clie, o.fk_cpf_cnpj_clie) AS fk_cpf_cnpj_clie, cid.uf AS uf,
       o.fk_cod_vendedor, v.nome_vendedor, o.cod_gerente, o.fk_cod_cc, o.fk_sub_cod_cc, o.numr_ped_compra,
       o.total_prod, o.total_orcamento, o.observacao,
       i.item_orcamento, i.fk_seq_cod_produto, pr.cod_produto, COALESCE(NULLIF(i.dsc_produto, ''), pr.nome_grupo) AS nome_produto,
       i.qtde, i.vlr_unitario, i.qtde * i.vlr_unitario AS total, i.qtde * i.vlr_unitario - IFNULL(i.desconto, 0) AS total_item,
       i.desconto, i.vlr_icms, i.vlr_ipi, f.cod_cfop, i.status AS status_item
FROM ORCAMENTO_VENDAS o
JOIN ORCAMENTO_ITENS_VENDAS i ON i.cod_orcamento = o.cod_orcamento AND i.fk_cod_emp = o.fk_cod_emp
LEFT JOIN CLIENTE c ON c.cod_clie = o.fk_cod_clie
LEFT JOIN CIDADE cid ON cid.cod_cida = c.fk_cod_cida_comr
LEFT JOIN PRODUTO pr ON pr.seq_cod_produto = i.fk_seq_cod_produto
LEFT JOIN CFOP f ON f.cod_tipo = i.fk_cod_cfop
LEFT JOIN REPRESENTANTE v ON v.cod_vendedor = o.fk_cod_vendedor
WHERE o.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@cod_orcamento, 0) = 0 OR o.cod_orcamento = @cod_orcamento)
  AND (IFNULL(@fk_cod_vendedor, 0) = 0 OR o.fk_cod_vendedor = @fk_cod_vendedor)
  AND (IFNULL(@vendedor_logado, 0) = 0 OR o.fk_cod_vendedor = @vendedor_logado)
  AND (IFNULL(@cod_gerente, 0) = 0 OR o.cod_gerente = @cod_gerente)
  AND (IFNULL(@status, 0) = 0 OR o.status = @status)
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR o.fk_cod_clie = @fk_cod_clie)
  AND (IFNULL(@nome_fant_clie, '') = '' OR COALESCE(c.nome_fant_clie, o.nome_fant_clie) LIKE '%' || @nome_fant_clie || '%')
  AND (IFNULL(@cpf_cnpj_clie, '') = '' OR COALESCE(c.cpf_cnpj_clie, o.fk_cpf_cnpj_clie) = @cpf_cnpj_clie)
  AND (IFNULL(@uf, '') = '' OR cid.uf = @uf)
  AND (IFNULL(@fk_cod_cc, '') = '' OR o.fk_cod_cc = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR o.fk_sub_cod_cc = @fk_sub_cod_cc)
  AND (IFNULL(@numr_ped_compra, '') = '' OR o.numr_ped_compra LIKE '%' || @numr_ped_compra || '%')
  AND (@dt_criacao_ini IS NULL OR date(o.dt_criacao) >= date(to_date(@dt_criacao_ini)))
  AND (@dt_criacao_fim IS NULL OR date(o.dt_criacao) <= date(to_date(@dt_criacao_fim)))
ORDER BY o.cod_orcamento, i.item_orcamento;
