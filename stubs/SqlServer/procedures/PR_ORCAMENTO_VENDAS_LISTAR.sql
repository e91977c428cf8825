-- Stand-in for SQL Server: the company's sales quotes (header) with their customer's name, tax id and state (a pre-quote's
-- own when its customer is not registered), the
-- contact's, seller's and cost centres' names and the status as the quote screen names it (desc_status: EM ABERTO ...
-- PRÉ-ORÇAMENTO, Orcamento_Vendas.StatusOrcamento), filtered by what the quote screen, the quote list and the
-- quote report send (code, seller, status, customer name/code/tax id/state, creation period, cost centres, customer's
-- order number).
CREATE TABLE IF NOT EXISTS ORCAMENTO_VENDAS (fk_cod_emp INT, cod_orcamento INT, fk_cod_clie INT, dt_validade DATETIME,
    contato VARCHAR(200), email VARCHAR(200), ddd VARCHAR(200), telefone VARCHAR(200), ddd_fax VARCHAR(200), fax VARCHAR(200),
    fk_cod_pgto INT, fk_cod_vendedor INT, cod_gerente INT, perc_comissao FLOAT, tipo_frete VARCHAR(200), fk_cod_transp INT,
    status INT, dt_criacao DATETIME, criado_por VARCHAR(200), dt_alteracao DATETIME, alterado_por VARCHAR(200),
    total_orcamento FLOAT, total_prod FLOAT, consumidor_final VARCHAR(200), calcula_imposto VARCHAR(200),
    tipo_comissao VARCHAR(200), fk_cod_contato INT, observacao VARCHAR(200), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200),
    numr_ped_compra VARCHAR(200), fk_id_lista_preco INT, resp_frete VARCHAR(200), despesa_compor_bc VARCHAR(200),
    vlr_frete FLOAT, vlr_seguro FLOAT, outras_desp FLOAT, peso_bruto FLOAT, peso_liquido FLOAT, volume FLOAT,
    nome_fant_clie VARCHAR(200), fk_cpf_cnpj_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200),
    cpf_cnpj_clie VARCHAR(200), fk_cod_cida_comr VARCHAR(200), email VARCHAR(200), fk_cod_vendedor VARCHAR(200));
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), cod_municipio CHAR(7), uf CHAR(2));
CREATE TABLE IF NOT EXISTS CLIENTE_CONTATOS (fk_cod_clie INT, cod_contato INT, nome_contato VARCHAR(200));
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (fk_cod_cc VARCHAR(200), sub_cod_cc VARCHAR(200), nome_cc VARCHAR(200));
SELECT o.fk_cod_emp, o.cod_orcamento, COALESCE(c.cpf_cnpj_clie, o.fk_cpf_cnpj_clie) AS fk_cpf_cnpj_clie, o.dt_validade, o.contato,
       COALESCE(NULLIF(o.email, ''), c.email) AS email, o.ddd, o.telefone, o.ddd_fax, o.fax, o.fk_cod_pgto, o.fk_cod_vendedor,
       o.cod_gerente, o.perc_comissao, o.tipo_frete, o.fk_cod_transp, o.status, o.dt_criacao, o.criado_por, o.dt_alteracao,
       o.alterado_por, COALESCE(c.nome_fant_clie, o.nome_fant_clie) AS nome_fant_clie, c.razao_soc_clie, o.total_orcamento, o.fk_cod_clie, o.total_prod, o.consumidor_final,
       o.calcula_imposto, cid.uf AS uf, o.tipo_comissao, o.fk_cod_contato, ct.nome_contato, o.observacao, o.fk_cod_cc,
       o.fk_sub_cod_cc, o.numr_ped_compra, cc.nome_cc, sc.nome_cc AS nome_sub_cc, o.fk_id_lista_preco, o.resp_frete,
       o.despesa_compor_bc, o.vlr_frete, o.vlr_seguro, o.outras_desp, o.peso_bruto, o.peso_liquido, o.volume,
       v.nome_vendedor, CASE o.status WHEN 1 THEN 'EM ABERTO' WHEN 2 THEN 'ENCERRADO' WHEN 3 THEN 'CANCELADO'
            WHEN 4 THEN 'AGUARDANDO GERAÇÃO DO PEDIDO' WHEN 5 THEN 'AGUARDANDO CONFIRMAÇÃO' WHEN 6 THEN 'PRÉ-ORÇAMENTO' END AS desc_status
FROM ORCAMENTO_VENDAS o
LEFT JOIN CLIENTE c ON c.cod_clie = o.fk_cod_clie
LEFT JOIN CIDADE cid ON cid.cod_cida = c.fk_cod_cida_comr
LEFT JOIN CLIENTE_CONTATOS ct ON ct.fk_cod_clie = o.fk_cod_clie AND ct.cod_contato = o.fk_cod_contato
LEFT JOIN REPRESENTANTE v ON v.cod_vendedor = o.fk_cod_vendedor
LEFT JOIN CENTRO_CUSTO cc ON cc.cod_cc = o.fk_cod_cc
LEFT JOIN SUB_CENTRO_CUSTO sc ON sc.fk_cod_cc = o.fk_cod_cc AND sc.sub_cod_cc = o.fk_sub_cod_cc
WHERE o.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@cod_orcamento, 0) = 0 OR o.cod_orcamento = @cod_orcamento)
  AND (IFNULL(@fk_cod_vendedor, 0) = 0 OR o.fk_cod_vendedor = @fk_cod_vendedor)
  AND (IFNULL(@vendedor_logado, 0) = 0 OR o.fk_cod_vendedor = @vendedor_logado)
  AND (IFNULL(@cod_gerente, 0) = 0 OR o.cod_gerente = @cod_gerente)
  AND (IFNULL(@status, 0) = 0 OR o.status = @status)
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR o.fk_cod_clie = @fk_cod_clie)
  AND (IFNULL(@nome_fant_clie, '') = '' OR COALESCE(c.nome_fant_clie, o.nome_fant_clie) LIKE '%' || @nome_fant_clie || '%' OR c.razao_soc_clie LIKE '%' || @nome_fant_clie || '%')
  AND (IFNULL(@cpf_cnpj_clie, '') = '' OR COALESCE(c.cpf_cnpj_clie, o.fk_cpf_cnpj_clie) = @cpf_cnpj_clie)
  AND (IFNULL(@uf, '') = '' OR cid.uf = @uf)
  AND (IFNULL(@fk_cod_cc, '') = '' OR o.fk_cod_cc = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR o.fk_sub_cod_cc = @fk_sub_cod_cc)
  AND (IFNULL(@numr_ped_compra, '') = '' OR o.numr_ped_compra LIKE '%' || @numr_ped_compra || '%')
  AND (@dt_criacao_ini IS NULL OR date(o.dt_criacao) >= date(to_date(@dt_criacao_ini)))
  AND (@dt_criacao_fim IS NULL OR date(o.dt_criacao) <= date(to_date(@dt_criacao_fim)))
ORDER BY o.cod_orcamento;
