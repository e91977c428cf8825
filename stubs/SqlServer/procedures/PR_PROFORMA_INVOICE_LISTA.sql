-- Stand-in for Microsoft SQL Server: the proforma invoices (Compras > Proforma Invoice, its list and its print) with
-- the status's description and what the print shows of the customer, the supplier, the carrier, the salesman and the
-- currency (their addresses, city, state and country, contact); filtered by number, status and issue period.
CREATE TABLE IF NOT EXISTS PROFORMA_INVOICE (numr_proforma VARCHAR(20), fk_cod_emp INT, fk_cod_clie INT, fk_cod_forn INT, fk_cod_transp INT, status VARCHAR(2), dt_emissao DATETIME, dt_criacao DATETIME, criado_por VARCHAR(50), dt_alteracao DATETIME, alterado_por VARCHAR(50), dt_cancelamento DATETIME, cancelado_por VARCHAR(50), dt_efetivacao DATETIME, efetivado_por VARCHAR(50), prazo_entrega VARCHAR(100), dt_validade DATETIME, fk_cod_vendedor INT, fk_moeda_origem INT, resp_frete VARCHAR(2), vlr_frete DECIMAL(18,2), vlr_seguro DECIMAL(18,2), outras_desp DECIMAL(18,2), total_prod DECIMAL(18,2), total_proforma DECIMAL(18,2), observacao VARCHAR(1000), fk_cod_contato_forn INT, fk_cod_contato_clie INT, processo VARCHAR(50), fob_fca VARCHAR(50));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, razao_soc_clie VARCHAR(100), nome_fant_clie VARCHAR(100), endereco_comr VARCHAR(100), numero VARCHAR(20), bairro_comr VARCHAR(60), fk_cod_cida_comr VARCHAR(10), cod_pais VARCHAR(4), contato VARCHAR(60), email VARCHAR(100));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, razao_soc_forn VARCHAR(100), nome_fant_forn VARCHAR(100), endereco VARCHAR(100), numero VARCHAR(20), complemento VARCHAR(60), cep VARCHAR(10), fk_cod_cida VARCHAR(10), cod_pais VARCHAR(4), ddi VARCHAR(4), ddd VARCHAR(4), telefone VARCHAR(20), site VARCHAR(100), contato VARCHAR(60), email VARCHAR(100));
CREATE TABLE IF NOT EXISTS TRANSPORTADORA (cod_transp INT, razao_soc_transp VARCHAR(100), nome_fant_transp VARCHAR(100), endereco VARCHAR(100), bairro VARCHAR(60), cep VARCHAR(10), fk_cod_cida VARCHAR(10), uf VARCHAR(2));
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(100));
CREATE TABLE IF NOT EXISTS MOEDA (id INT, simbolo VARCHAR(10), dsc_moeda VARCHAR(50));
CREATE TABLE IF NOT EXISTS CLIENTE_CONTATOS (fk_cod_clie INT, cod_contato INT, nome_contato VARCHAR(60), email_contato VARCHAR(100));
CREATE TABLE IF NOT EXISTS FORNECEDOR_CONTATOS (fk_cod_forn INT, cod_contato INT, nome_contato VARCHAR(60), email_contato VARCHAR(100));
SELECT * FROM (
SELECT p.numr_proforma, p.fk_cod_emp, p.fk_cod_clie, p.fk_cod_forn, p.fk_cod_transp, p.dt_emissao, p.dt_criacao, p.criado_por,
       p.dt_alteracao, p.alterado_por, p.dt_cancelamento, p.cancelado_por, p.dt_efetivacao, p.efetivado_por, p.prazo_entrega,
       p.dt_validade, p.fk_moeda_origem, m.simbolo AS simbolo_moeda, TRIM(p.resp_frete) AS resp_frete, p.vlr_frete, p.vlr_seguro,
       p.outras_desp, p.total_prod, p.total_proforma, p.observacao,
       IFNULL(TRIM(p.status), '1') AS status,
       CASE IFNULL(TRIM(p.status), '1') WHEN '1' THEN 'Cadastrado' WHEN '2' THEN 'Efetivado' WHEN '3' THEN 'Cancelado' END AS status_dsc,
       c.razao_soc_clie, c.nome_fant_clie, c.endereco_comr AS endereco_clie, c.numero AS numero_clie, c.bairro_comr AS bairro_clie,
       cc.nome_cida AS nome_cida_clie, cc.uf AS uf_clie, pc.dsc_pais AS dsc_pais_clie, c.contato AS contato_geral_clie,
       c.email AS email_geral_clie, p.fk_cod_contato_clie, ctc.nome_contato AS nome_contato_clie, ctc.email_contato AS email_contato_clie,
       f.razao_soc_forn, f.nome_fant_forn, f.endereco AS endereco_forn, f.numero AS numero_forn, f.complemento AS complemento_forn,
       f.cep AS cep_forn, cf.nome_cida AS nome_cidade_forn, cf.uf AS uf_forn, pf.dsc_pais AS dsc_pais_forn, f.ddi AS ddi_forn,
       f.ddd AS ddd_forn, f.telefone AS telefone_forn, f.site AS site_forn, f.contato AS contato_geral_forn, f.email AS email_geral_forn,
       p.fk_cod_vendedor, v.nome_vendedor, p.fk_cod_contato_forn, ctf.nome_contato AS nome_contato_forn, ctf.email_contato AS email_contato_forn,
       t.razao_soc_transp, t.nome_fant_transp, t.endereco AS endereco_transp, t.bairro AS bairro_transp, t.cep AS cep_transp,
       ct.nome_cida AS cidade_transp, IFNULL(t.uf, ct.uf) AS uf_transp, p.processo, p.fob_fca
  FROM PROFORMA_INVOICE p
  LEFT JOIN CLIENTE c ON c.cod_clie = p.fk_cod_clie
  LEFT JOIN CIDADE cc ON cc.cod_cida = c.fk_cod_cida_comr
  LEFT JOIN PAIS pc ON pc.cod_pais = c.cod_pais
  LEFT JOIN CLIENTE_CONTATOS ctc ON ctc.fk_cod_clie = p.fk_cod_clie AND ctc.cod_contato = p.fk_cod_contato_clie
  LEFT JOIN FORNECEDOR f ON f.cod_forn = p.fk_cod_forn
  LEFT JOIN CIDADE cf ON cf.cod_cida = f.fk_cod_cida
  LEFT JOIN PAIS pf ON pf.cod_pais = f.cod_pais
  LEFT JOIN FORNECEDOR_CONTATOS ctf ON ctf.fk_cod_forn = p.fk_cod_forn AND ctf.cod_contato = p.fk_cod_contato_forn
  LEFT JOIN TRANSPORTADORA t ON t.cod_transp = p.fk_cod_transp
  LEFT JOIN CIDADE ct ON ct.cod_cida = t.fk_cod_cida
  LEFT JOIN REPRESENTANTE v ON v.cod_vendedor = p.fk_cod_vendedor
  LEFT JOIN MOEDA m ON m.id = p.fk_moeda_origem
 WHERE p.fk_cod_emp = @fk_cod_emp
   AND (IFNULL(@numr_proforma, '') = '' OR p.numr_proforma = @numr_proforma)
   AND (to_date(@dt_emissao_ini) IS NULL OR p.dt_emissao >= to_date(@dt_emissao_ini))
   AND (to_date(@dt_emissao_fim) IS NULL OR p.dt_emissao <= to_date(@dt_emissao_fim))
) WHERE IFNULL(@status, '') = '' OR status = @status
 ORDER BY CAST(numr_proforma AS INTEGER) DESC;
