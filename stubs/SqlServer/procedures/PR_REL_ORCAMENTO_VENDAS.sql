-- Stand-in for SQL Server: the printed sales quote (the quote screen's Imprimir, frmRelPedidoVendas in quote mode; the
-- columns of dsRelPedidoVendas.PR_REL_PEDIDO_VENDAS, with the quote's number in cod_orcamento and cod_pedido and its
-- validity): one row per item of the company's quotes, with the quote's header (status, dates, totals, payment term and
-- its installments' days, seller, carrier, freight responsibility, cost centres, contact, notes), the customer's
-- registration (tax ids, addresses with their cities, phones, e-mails; a pre-quote's own name and tax id when its
-- customer is not registered) and the item's product, CFOP and taxes; filtered by quote, customer, status, seller name
-- and creation period.
CREATE TABLE IF NOT EXISTS ORCAMENTO_VENDAS (fk_cod_emp INT, cod_orcamento INT, fk_cod_clie INT, status INT,
    dt_validade DATETIME, dt_criacao DATETIME, criado_por VARCHAR(200), dt_alteracao DATETIME, alterado_por VARCHAR(200),
    fk_cod_pgto INT, fk_cod_vendedor INT, cod_gerente INT, fk_cod_transp INT, fk_cod_contato INT, fk_cod_cc VARCHAR(200),
    fk_sub_cod_cc VARCHAR(200), resp_frete VARCHAR(200), tipo_frete VARCHAR(200), contato VARCHAR(200), email VARCHAR(200),
    ddd VARCHAR(200), telefone VARCHAR(200), ddd_fax VARCHAR(200), fax VARCHAR(200), perc_comissao FLOAT,
    consumidor_final VARCHAR(200), observacao VARCHAR(200), numr_ped_compra VARCHAR(200), vlr_frete FLOAT,
    vlr_seguro FLOAT, outras_desp FLOAT, total_prod FLOAT, total_orcamento FLOAT, peso_bruto FLOAT, peso_liquido FLOAT,
    volume FLOAT, despesa_compor_bc VARCHAR(200), nome_fant_clie VARCHAR(200), fk_cpf_cnpj_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS ORCAMENTO_ITENS_VENDAS (fk_cod_emp INT, cod_orcamento INT, item_orcamento INT,
    fk_seq_cod_produto INT, fk_cod_kit VARCHAR(200), dsc_produto VARCHAR(200), qtde FLOAT, vlr_unitario FLOAT,
    dt_entrega DATETIME, fk_cod_cfop INT, perc_icms FLOAT, vlr_icms FLOAT, perc_ipi FLOAT, vlr_ipi FLOAT, status INT,
    base_icms_st FLOAT, vlr_icms_st FLOAT, sit_tributaria_ICMS VARCHAR(200), perc_red_bc FLOAT, base_icms FLOAT,
    origem VARCHAR(200), desconto FLOAT, perc_icms_st FLOAT, sit_tributaria_IPI VARCHAR(200), base_ipi FLOAT,
    sit_tributaria_PIS VARCHAR(200), base_pis FLOAT, vlr_aliq_pis FLOAT, perc_pis FLOAT, vlr_pis FLOAT,
    sit_tributaria_Cofins VARCHAR(200), base_cofins FLOAT, vlr_aliq_cofins FLOAT, perc_cofins FLOAT, vlr_cofins FLOAT,
    iva FLOAT, qtde_confronto FLOAT, perc_desconto FLOAT);
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200),
    cpf_cnpj_clie VARCHAR(200), rg_ie_clie VARCHAR(200), endereco_comr VARCHAR(200), numero VARCHAR(200),
    complemento VARCHAR(200), bairro_comr VARCHAR(200), cep_comr VARCHAR(200), fk_cod_cida_comr VARCHAR(200),
    ddd_comr VARCHAR(200), telefone_comr VARCHAR(200), email VARCHAR(200),
    email_financeiro VARCHAR(200), endereco_entr VARCHAR(200), numr_entr VARCHAR(200), complemento_entr VARCHAR(200),
    bairro_entr VARCHAR(200), cep_entr VARCHAR(200), fk_cod_cida_entr VARCHAR(200),
    ddd_entr VARCHAR(200), telefone_entr VARCHAR(200), contato_entr VARCHAR(200), email_entr VARCHAR(200),
    endereco_fatr VARCHAR(200), numr_fatr VARCHAR(200), complemento_fatr VARCHAR(200), bairro_fatr VARCHAR(200),
    cep_fatr VARCHAR(200), fk_cod_cida_fatr VARCHAR(200), ddd_fatr VARCHAR(200), telefone_fatr VARCHAR(200),
    contato_fatr VARCHAR(200), email_fatr VARCHAR(200), dt_nasc_ativ DATETIME);
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), cod_municipio CHAR(7), uf CHAR(2));
CREATE TABLE IF NOT EXISTS CLIENTE_CONTATOS (fk_cod_clie INT, cod_contato INT, nome_contato VARCHAR(200),
    ddd_contato VARCHAR(200), telefone_contato VARCHAR(200), email_contato VARCHAR(200), complemento_contato VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200),
    fk_cod_unidade VARCHAR(200), caminho_foto VARCHAR(200), especific_tecnica VARCHAR(200), ncm VARCHAR(200));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(200), dsc_cfop VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONDICAO_PAGAMENTO (cod_pgto VARCHAR(200), nome_pgto VARCHAR(200), relacao_dias VARCHAR(200));
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(200));
CREATE TABLE IF NOT EXISTS TRANSPORTADORA (cod_transp INT, nome_fant_transp VARCHAR(200), razao_soc_transp VARCHAR(200),
    cnpj_transp VARCHAR(200), ddd VARCHAR(200), telefone VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (fk_cod_cc VARCHAR(200), sub_cod_cc VARCHAR(200), nome_cc VARCHAR(200));
SELECT p.fk_cod_emp, p.cod_orcamento, p.cod_orcamento AS cod_pedido, COALESCE(c.cpf_cnpj_clie, p.fk_cpf_cnpj_clie) AS fk_cpf_cnpj_clie,
       COALESCE(NULLIF(p.contato, ''), ct.nome_contato) AS contato, COALESCE(NULLIF(p.email, ''), c.email) AS email,
       COALESCE(NULLIF(p.ddd, ''), c.ddd_comr) AS ddd, COALESCE(NULLIF(p.telefone, ''), c.telefone_comr) AS telefone,
       p.ddd_fax, p.fax, p.fk_cod_pgto, p.fk_cod_vendedor, p.perc_comissao, p.tipo_frete, p.fk_cod_transp, p.status,
       p.cod_orcamento AS fk_cod_orcamento, p.dt_criacao, p.criado_por, p.dt_alteracao, p.alterado_por,
       i.fk_cod_emp AS fk_cod_emp1, i.cod_orcamento AS cod_pedido1, i.item_orcamento, i.item_orcamento AS item_pedido,
       i.fk_seq_cod_produto, i.qtde, i.vlr_unitario, i.dt_entrega, i.fk_cod_cfop, i.perc_icms, i.vlr_icms, i.perc_ipi,
       i.vlr_ipi, i.status AS status1, i.fk_cod_kit, v.nome_vendedor, COALESCE(NULLIF(i.dsc_produto, ''), pr.nome_grupo) AS nome_grupo,
       COALESCE(c.nome_fant_clie, p.nome_fant_clie) AS nome_fant_clie, c.cod_clie,
       CASE p.status WHEN 1 THEN 'EM ABERTO' WHEN 2 THEN 'ENCERRADO' WHEN 3 THEN 'CANCELADO'
            WHEN 4 THEN 'AGUARDANDO GERAÇÃO DO PEDIDO' WHEN 5 THEN 'AGUARDANDO CONFIRMAÇÃO' WHEN 6 THEN 'PRÉ-ORÇAMENTO' END AS dsc_status,
       NULL AS completo, p.total_orcamento, p.total_orcamento AS total_pedido, p.fk_cod_clie, p.vlr_frete, p.vlr_seguro,
       p.outras_desp, p.total_prod, p.fk_cod_vendedor AS cod_vendedor, p.cod_gerente, p.consumidor_final,
       NULL AS contra_apresentacao, NULL AS iesubtribut, t.total_icms, t.total_ipi, t.total_pis, NULL AS item_transp,
       NULL AS motorista_transp, p.fk_cod_cc, p.fk_sub_cod_cc, p.resp_frete,
       i.base_icms_st, i.vlr_icms_st, i.sit_tributaria_ICMS, i.perc_red_bc, i.base_icms, i.origem, i.desconto, i.perc_icms_st,
       i.sit_tributaria_IPI, i.base_ipi, i.sit_tributaria_PIS, i.base_pis, i.vlr_aliq_pis, i.perc_pis, i.vlr_pis,
       i.sit_tributaria_Cofins, i.base_cofins, i.vlr_aliq_cofins, i.perc_cofins, i.vlr_cofins, i.iva,
       f.cod_tipo AS fk_cod_tipo, i.qtde_confronto, i.perc_desconto, NULL AS controle_pesagem,
       c.endereco_comr, c.numero, c.cep_comr, c.bairro_comr, cp.nome_pgto AS dsc_pagto, cc1.nome_cida,
       cc1.uf AS uf, NULL AS placa, NULL AS marca_modelo,
       CASE p.resp_frete WHEN '0' THEN '0 - Emitente (CIF)' WHEN '1' THEN '1 - Destinatário (FOB)'
            WHEN '2' THEN '2 - Por conta de terceiros' WHEN '3' THEN '3 - Transporte Próprio Remetente'
            WHEN '4' THEN '4 - Transporte Próprio Destinatário' WHEN '9' THEN '9 - Sem frete' END AS dsc_resp_frete,
       ccu.nome_cc, scc.nome_cc AS nome_sub_cc, COALESCE(c.cpf_cnpj_clie, p.fk_cpf_cnpj_clie) AS cpf_cnpj_clie,
       tr.razao_soc_transp, REPLACE(cp.relacao_dias, '|', '/') AS dsc_parcelas, pr.cod_produto, pr.fk_cod_unidade,
       pr.caminho_foto, c.email_financeiro, c.endereco_entr, c.numr_entr, c.bairro_entr, c.email_entr, c.ddd_entr,
       c.telefone_entr, c.contato_entr, c.endereco_fatr, c.numr_fatr, c.bairro_fatr, c.email_fatr, c.ddd_fatr,
       c.telefone_fatr, c.contato_fatr, cc2.nome_cida AS nome_cida_entr, cc2.uf AS uf_res,
       cc3.nome_cida AS nome_cida_fatr, cc3.uf AS uf_fat, p.observacao, pr.especific_tecnica, p.numr_ped_compra,
       ct.ddd_contato, ct.telefone_contato, ct.email_contato, c.complemento, c.complemento_entr, c.cep_entr,
       c.complemento_fatr, c.cep_fatr, tr.nome_fant_transp, tr.cnpj_transp, ct.complemento_contato,
       NULL AS cod_produto_clie, NULL AS dt_efetivacao, NULL AS dt_liberacao, i.dt_entrega AS dt_entrega1, c.dt_nasc_ativ,
       NULL AS nome_prospeccao, NULL AS endereco_prospeccao, NULL AS numero_prospeccao, NULL AS bairro_prospeccao,
       NULL AS cidade_prospeccao, NULL AS uf_prospeccao, NULL AS ddd1_prospeccao, NULL AS telefone1_prospeccao,
       NULL AS cpf_cnpj_prospeccao, NULL AS rg_ie_prospeccao, NULL AS dt_nascimento_prospeccao, NULL AS cep_prospeccao,
       NULL AS idade_prospeccao, c.rg_ie_clie, pr.ncm, p.peso_bruto, p.peso_liquido, p.volume,
       replace(printf('%.3f', i.qtde), '.', ',') AS qtde_formatado, c.razao_soc_clie, p.dt_validade,
       tr.ddd AS ddd_transp, tr.telefone AS telefone_transp, p.despesa_compor_bc,
       i.qtde * i.vlr_unitario AS total_item, f.cod_cfop, f.dsc_cfop
FROM ORCAMENTO_VENDAS p
JOIN ORCAMENTO_ITENS_VENDAS i ON i.cod_orcamento = p.cod_orcamento AND i.fk_cod_emp = p.fk_cod_emp
JOIN (SELECT cod_orcamento, fk_cod_emp, SUM(IFNULL(vlr_icms, 0)) AS total_icms, SUM(IFNULL(vlr_ipi, 0)) AS total_ipi,
             SUM(IFNULL(vlr_pis, 0)) AS total_pis FROM ORCAMENTO_ITENS_VENDAS GROUP BY cod_orcamento, fk_cod_emp) t
  ON t.cod_orcamento = p.cod_orcamento AND t.fk_cod_emp = p.fk_cod_emp
LEFT JOIN CLIENTE c ON c.cod_clie = p.fk_cod_clie
LEFT JOIN CIDADE cc1 ON cc1.cod_cida = c.fk_cod_cida_comr
LEFT JOIN CIDADE cc2 ON cc2.cod_cida = c.fk_cod_cida_entr
LEFT JOIN CIDADE cc3 ON cc3.cod_cida = c.fk_cod_cida_fatr
LEFT JOIN CLIENTE_CONTATOS ct ON ct.fk_cod_clie = p.fk_cod_clie AND ct.cod_contato = p.fk_cod_contato
LEFT JOIN PRODUTO pr ON pr.seq_cod_produto = i.fk_seq_cod_produto
LEFT JOIN CFOP f ON f.cod_tipo = i.fk_cod_cfop
LEFT JOIN CONDICAO_PAGAMENTO cp ON cp.cod_pgto = p.fk_cod_pgto
LEFT JOIN REPRESENTANTE v ON v.cod_vendedor = p.fk_cod_vendedor
LEFT JOIN TRANSPORTADORA tr ON tr.cod_transp = p.fk_cod_transp
LEFT JOIN CENTRO_CUSTO ccu ON ccu.cod_cc = p.fk_cod_cc
LEFT JOIN SUB_CENTRO_CUSTO scc ON scc.fk_cod_cc = p.fk_cod_cc AND scc.sub_cod_cc = p.fk_sub_cod_cc
WHERE p.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@cod_orcamento, 0) = 0 OR p.cod_orcamento = @cod_orcamento)
  AND (IFNULL(@cod_clie, 0) = 0 OR p.fk_cod_clie = @cod_clie)
  AND (IFNULL(@status, 0) = 0 OR p.status = @status)
  AND (IFNULL(@nome_vendedor, '') = '' OR v.nome_vendedor LIKE '%' || @nome_vendedor || '%')
  AND (@dt_criacao_ini IS NULL OR date(p.dt_criacao) >= date(to_date(@dt_criacao_ini)))
  AND (@dt_criacao_fim IS NULL OR date(p.dt_criacao) <= date(to_date(@dt_criacao_fim)))
ORDER BY p.cod_orcamento, i.item_orcamento;
