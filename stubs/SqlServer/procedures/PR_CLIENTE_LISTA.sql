-- Cadastros > Cliente (and every customer list): the customers, filtered as the callers send (the company and a code,
-- 0 or none: any; the names contain the text; CPF/CNPJ, type, seller, active flag equal), each with the state, name and
-- IBGE code of the city of its commercial, delivery and invoicing address (CIDADE through fk_cod_cida_comr/_entr/_fatr:
-- uf_com, uf_res, uf_fat, as ClienteFacade's own SQL reads the state), the names of the users who created and last
-- changed it, its open and overdue receivables (CONTAS_RECEBER of status 1), its smallest and largest invoice
-- (NOTA_FISCAL), its account (PLANO_CONTAS) and the customer responsible for it.
CREATE TABLE IF NOT EXISTS CLIENTE (fk_cod_emp INT, cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200),
  cpf_cnpj_clie VARCHAR(20), rg_ie_clie VARCHAR(20), tipo_clie VARCHAR(1), endereco_comr VARCHAR(200), bairro_comr VARCHAR(100),
  cep_comr VARCHAR(10), fk_cod_cida_comr VARCHAR(10), ddd_comr VARCHAR(5), telefone_comr VARCHAR(20), fax_comr VARCHAR(20),
  endereco_entr VARCHAR(200), bairro_entr VARCHAR(100), cep_entr VARCHAR(10), fk_cod_cida_entr VARCHAR(10), ddd_entr VARCHAR(5),
  telefone_entr VARCHAR(20), fax_entr VARCHAR(20), endereco_fatr VARCHAR(200), bairro_fatr VARCHAR(100), cep_fatr VARCHAR(10),
  fk_cod_cida_fatr VARCHAR(10), ddd_fatr VARCHAR(5), telefone_fatr VARCHAR(20), fax_fatr VARCHAR(20), contato VARCHAR(100),
  contato1 VARCHAR(100), email VARCHAR(200), email1 VARCHAR(200), fk_cod_transp VARCHAR(20), fk_cod_vendedor VARCHAR(10),
  fk_cod_pgto INT, desativado VARCHAR(1), dt_criacao DATETIME, dt_alteracao DATETIME, criado_por VARCHAR(50),
  alterado_por VARCHAR(50), numero VARCHAR(20), complemento VARCHAR(100), cod_pais VARCHAR(10), numr_fatr VARCHAR(20),
  numr_entr VARCHAR(20), suframa VARCHAR(1), inscricao_suframa VARCHAR(20), fk_cod_plano INT, limite_credito DECIMAL(18,2),
  email_financeiro VARCHAR(200), complemento_entr VARCHAR(100), complemento_fatr VARCHAR(100), contato_entr VARCHAR(100),
  contato_fatr VARCHAR(100), email_entr VARCHAR(200), email_fatr VARCHAR(200), cod_pais_entr VARCHAR(10),
  cod_pais_fatr VARCHAR(10), fk_seq_area INT, fk_seq_sub_area INT, nome_banco VARCHAR(100), agencia VARCHAR(10),
  agencia_digito VARCHAR(2), conta VARCHAR(20), conta_digito VARCHAR(2), desativado_motivo VARCHAR(200), fk_id_lista_preco INT,
  historico VARCHAR(1000), cod_out_sist VARCHAR(50), opt_simples VARCHAR(1), cta_cont_reduzida VARCHAR(20),
  inscr_municipal VARCHAR(20), inf_adicionais VARCHAR(1000), indIEDest VARCHAR(1), fk_cod_clie_resp INT, dt_nasc_ativ DATETIME,
  genero VARCHAR(1), ddd2 VARCHAR(5), telefone2 VARCHAR(20), ddd3 VARCHAR(5), telefone3 VARCHAR(20), cnae VARCHAR(20),
  fk_id_tipo_pagto INT, fk_adm_cli INT, fk_grupo_emp INT, fk_cod_gerente INT, cnpj_entr VARCHAR(20), rg_ie_entr VARCHAR(20),
  razao_soc_entr VARCHAR(200));
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), cod_municipio CHAR(7), uf CHAR(2));
CREATE TABLE IF NOT EXISTS USUARIO (login_user VARCHAR(50), fk_cod_emp INT, nome_user VARCHAR(100));
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf INT, fk_cod_emp INT, fk_cod_clie INT, total_nf DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS PLANO_CONTAS (cod_seq_plano INT, reduzida VARCHAR(20), desc_conta VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONTAS_RECEBER (fk_cod_clie INT, fk_cod_emp INT, valor_receber DECIMAL(18,2), status INT,
  data_vencimento DATETIME);

SELECT C.*,
  cc.uf AS uf_com, ce.uf AS uf_res, cf.uf AS uf_fat,
  cc.nome_cida AS nome_cida, ce.nome_cida AS nome_cida_entr, cf.nome_cida AS nome_cida_fatr,
  cc.cod_municipio AS cod_municipio_comr, ce.cod_municipio AS cod_municipio_entr, cf.cod_municipio AS cod_municipio_fatr,
  (SELECT u.nome_user FROM USUARIO u WHERE u.login_user = C.criado_por AND u.fk_cod_emp = C.fk_cod_emp) AS usuario_criacao,
  (SELECT u.nome_user FROM USUARIO u WHERE u.login_user = C.alterado_por AND u.fk_cod_emp = C.fk_cod_emp) AS usuario_alteracao,
  (SELECT IFNULL(SUM(r.valor_receber), 0) FROM CONTAS_RECEBER r
    WHERE r.fk_cod_clie = C.cod_clie AND r.fk_cod_emp = C.fk_cod_emp AND r.status = 1) AS tot_aberto,
  (SELECT IFNULL(SUM(r.valor_receber), 0) FROM CONTAS_RECEBER r
    WHERE r.fk_cod_clie = C.cod_clie AND r.fk_cod_emp = C.fk_cod_emp AND r.status = 1
      AND date(r.data_vencimento) < date('now', 'localtime')) AS tot_vencidas,
  (SELECT MIN(n.total_nf) FROM NOTA_FISCAL n WHERE n.fk_cod_clie = C.cod_clie AND n.fk_cod_emp = C.fk_cod_emp) AS menor_compra,
  (SELECT MAX(n.total_nf) FROM NOTA_FISCAL n WHERE n.fk_cod_clie = C.cod_clie AND n.fk_cod_emp = C.fk_cod_emp) AS maior_compra,
  (SELECT n.nf FROM NOTA_FISCAL n WHERE n.fk_cod_clie = C.cod_clie AND n.fk_cod_emp = C.fk_cod_emp ORDER BY n.total_nf, n.nf LIMIT 1) AS nf_menor_compra,
  (SELECT n.nf FROM NOTA_FISCAL n WHERE n.fk_cod_clie = C.cod_clie AND n.fk_cod_emp = C.fk_cod_emp ORDER BY n.total_nf DESC, n.nf LIMIT 1) AS nf_maior_compra,
  NULL AS nfse_menor_compra, NULL AS vlr_nfse_menor_compra, NULL AS nfse_maior_compra, NULL AS vlr_nfse_maior_compra,
  pc.reduzida, pc.desc_conta, resp.razao_soc_clie AS razao_soc_clie_resp, resp.cpf_cnpj_clie AS cpf_cnpj_clie_resp,
  C.cpf_cnpj_clie AS cnpj_destinatario
FROM CLIENTE C
  LEFT JOIN CIDADE cc ON cc.cod_cida = C.fk_cod_cida_comr
  LEFT JOIN CIDADE ce ON ce.cod_cida = C.fk_cod_cida_entr
  LEFT JOIN CIDADE cf ON cf.cod_cida = C.fk_cod_cida_fatr
  LEFT JOIN PLANO_CONTAS pc ON pc.cod_seq_plano = C.fk_cod_plano
  LEFT JOIN CLIENTE resp ON resp.cod_clie = C.fk_cod_clie_resp
WHERE (IFNULL(@fk_cod_emp, '') IN ('', '0', 0) OR C.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@cod_clie, 0) = 0 OR C.cod_clie = @cod_clie)
  AND (IFNULL(@nome_fant_clie, '') = '' OR C.nome_fant_clie LIKE '%' || @nome_fant_clie || '%')
  AND (IFNULL(@razao_soc_clie, '') = '' OR C.razao_soc_clie LIKE '%' || @razao_soc_clie || '%')
  AND (IFNULL(@cpf_cnpj_clie, '') = '' OR C.cpf_cnpj_clie LIKE @cpf_cnpj_clie)
  AND (IFNULL(@tipo_clie, '') = '' OR C.tipo_clie = @tipo_clie)
  AND (IFNULL(@desativado, '') = '' OR IFNULL(C.desativado, 'N') = @desativado)
  AND (IFNULL(@fk_cod_vendedor, '') IN ('', '0', 0) OR C.fk_cod_vendedor = @fk_cod_vendedor)
  AND (IFNULL(@fk_adm_cli, 0) = 0 OR C.fk_adm_cli = @fk_adm_cli)
  AND (IFNULL(@fk_grupo_emp, 0) = 0 OR C.fk_grupo_emp = @fk_grupo_emp)
ORDER BY C.nome_fant_clie;
