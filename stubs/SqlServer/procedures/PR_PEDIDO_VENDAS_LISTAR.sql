-- Stand-in for SQL Server: the company's sales orders (header, as PR_PEDIDO_VENDAS_SALVAR stores it, its totals in
-- total_pedido/total_prod) with their customer's name, tax id and state, the contact's, seller's and payment term's
-- names, filtered by what the order screen, the order list and the order report send (code, seller, manager, status,
-- customer name/code, emission period, cost centres).
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (fk_cod_emp INT, cod_pedido VARCHAR(200), fk_cod_clie INT, fk_cod_vendedor INT, cod_gerente INT,
    status VARCHAR(200), dt_emissao DATETIME, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fk_cod_contato INT,
    fk_cod_pgto INT, total_pedido FLOAT, total_prod FLOAT, contato VARCHAR(200), email VARCHAR(200), ddd VARCHAR(200),
    telefone VARCHAR(200), ddd_fax VARCHAR(200), fax VARCHAR(200), perc_comissao FLOAT, tipo_frete VARCHAR(200),
    fk_cod_transp INT, fk_cod_orcamento INT, origem_orcamento VARCHAR(200), completo VARCHAR(200), nota_gerada INT,
    dt_criacao DATETIME, criado_por VARCHAR(200), dt_alteracao DATETIME, alterado_por VARCHAR(200),
    tipo_comissao VARCHAR(200), item_transp INT, motorista_transp VARCHAR(200), vlr_frete DECIMAL(18,2),
    vlr_seguro DECIMAL(18,2), outras_desp DECIMAL(18,2), resp_frete VARCHAR(200), controle_pesagem VARCHAR(200),
    controle_pesagem_fazenda VARCHAR(200), contra_apresentacao VARCHAR(200), fk_seq_banco INT, calcula_imposto VARCHAR(200),
    observacao VARCHAR(200), consumidor_final VARCHAR(200), fk_id_lista_preco INT, peso_bruto DECIMAL(18,3),
    peso_liquido DECIMAL(18,3), despesa_compor_bc VARCHAR(200), volume DECIMAL(18,2), numr_ped_compra VARCHAR(200),
    iesubtribut VARCHAR(200), fk_cod_vendedor_3 INT, fk_cod_vendedor_4 INT);
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200),
    cpf_cnpj_clie VARCHAR(200), fk_cod_cida_comr VARCHAR(200));
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), cod_municipio CHAR(7), uf CHAR(2));
CREATE TABLE IF NOT EXISTS CLIENTE_CONTATOS (fk_cod_clie INT, cod_contato INT, nome_contato VARCHAR(200));
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONDICAO_PAGAMENTO (cod_pgto VARCHAR(200), nome_pgto VARCHAR(200));
SELECT p.*, c.cpf_cnpj_clie AS fk_cpf_cnpj_clie, c.nome_fant_clie, c.razao_soc_clie, cid.uf AS uf, ct.nome_contato,
       v.nome_vendedor, cp.nome_pgto
FROM PEDIDO_VENDAS p
LEFT JOIN CLIENTE c ON c.cod_clie = p.fk_cod_clie
LEFT JOIN CIDADE cid ON cid.cod_cida = c.fk_cod_cida_comr
LEFT JOIN CLIENTE_CONTATOS ct ON ct.fk_cod_clie = p.fk_cod_clie AND ct.cod_contato = p.fk_cod_contato
LEFT JOIN REPRESENTANTE v ON v.cod_vendedor = p.fk_cod_vendedor
LEFT JOIN CONDICAO_PAGAMENTO cp ON cp.cod_pgto = p.fk_cod_pgto
WHERE p.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@cod_pedido, 0) = 0 OR p.cod_pedido = @cod_pedido)
  AND (IFNULL(@fk_cod_vendedor, 0) = 0 OR p.fk_cod_vendedor = @fk_cod_vendedor)
  AND (IFNULL(@vendedor_logado, 0) = 0 OR p.fk_cod_vendedor = @vendedor_logado)
  AND (IFNULL(@cod_gerente, 0) = 0 OR p.cod_gerente = @cod_gerente)
  AND (IFNULL(@status, 0) = 0 OR p.status = @status)
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR p.fk_cod_clie = @fk_cod_clie)
  AND (IFNULL(@nome_fant_clie, '') = '' OR c.nome_fant_clie LIKE '%' || @nome_fant_clie || '%' OR c.razao_soc_clie LIKE '%' || @nome_fant_clie || '%')
  AND (IFNULL(@fk_cod_cc, '') = '' OR p.fk_cod_cc = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR p.fk_sub_cod_cc = @fk_sub_cod_cc)
  AND (@dt_emissao_ini IS NULL OR date(p.dt_emissao) >= date(to_date(@dt_emissao_ini)))
  AND (@dt_emissao_fim IS NULL OR date(p.dt_emissao) <= date(to_date(@dt_emissao_fim)))
ORDER BY CAST(p.cod_pedido AS INTEGER);
