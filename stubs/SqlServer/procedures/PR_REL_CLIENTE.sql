-- Relatórios > Cadastros > Cliente: the customers (of the company, when the invoicing layout sends it) filtered as the
-- screen sends (name and company name contain the text; CPF/CNPJ, seller, area, sub-area, active flag equal; the state
-- and city of the commercial address; aniversariantes 'S': born/founded in the current month; com_faturamento 'S'/'N':
-- with/without invoices), each with its city and state (uf_com), seller, area and sub-area names and its invoices' count
-- and total (NOTA_FISCAL).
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
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(100));
CREATE TABLE IF NOT EXISTS AREA (seq_area INT, nome_area VARCHAR(100));
CREATE TABLE IF NOT EXISTS SUB_AREA (fk_seq_area INT, seq_sub_area INT, nome_sub_area VARCHAR(100));
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf INT, fk_cod_emp INT, fk_cod_clie INT, total_nf DECIMAL(18,2));

SELECT C.*, cc.uf AS uf_com, cc.nome_cida AS nome_cida, cc.cod_municipio AS cod_municipio_comr,
  v.nome_vendedor, a.nome_area, sa.nome_sub_area,
  (SELECT COUNT(*) FROM NOTA_FISCAL n WHERE n.fk_cod_clie = C.cod_clie AND n.fk_cod_emp = C.fk_cod_emp) AS qtde_nf,
  (SELECT IFNULL(SUM(n.total_nf), 0) FROM NOTA_FISCAL n WHERE n.fk_cod_clie = C.cod_clie AND n.fk_cod_emp = C.fk_cod_emp) AS total_faturado
FROM CLIENTE C
  LEFT JOIN CIDADE cc ON cc.cod_cida = C.fk_cod_cida_comr
  LEFT JOIN REPRESENTANTE v ON v.cod_vendedor = C.fk_cod_vendedor
  LEFT JOIN AREA a ON a.seq_area = C.fk_seq_area
  LEFT JOIN SUB_AREA sa ON sa.fk_seq_area = C.fk_seq_area AND sa.seq_sub_area = C.fk_seq_sub_area
WHERE (IFNULL(@fk_cod_emp, 0) = 0 OR C.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@cod_clie, 0) = 0 OR C.cod_clie = @cod_clie)
  AND (IFNULL(@nome_fant_clie, '') = '' OR C.nome_fant_clie LIKE '%' || @nome_fant_clie || '%')
  AND (IFNULL(@razao_soc_clie, '') = '' OR C.razao_soc_clie LIKE '%' || @razao_soc_clie || '%')
  AND (IFNULL(@cpf_cnpj_clie, '') = '' OR C.cpf_cnpj_clie LIKE @cpf_cnpj_clie || '%')
  AND (IFNULL(@tipo_clie, '') = '' OR C.tipo_clie = @tipo_clie)
  AND (IFNULL(@desativado, '') = '' OR IFNULL(C.desativado, 'N') = @desativado)
  AND (IFNULL(@fk_cod_vendedor, '') IN ('', '0') OR C.fk_cod_vendedor = @fk_cod_vendedor)
  AND (IFNULL(@fk_seq_area, 0) = 0 OR C.fk_seq_area = @fk_seq_area)
  AND (IFNULL(@fk_seq_sub_area, 0) = 0 OR C.fk_seq_sub_area = @fk_seq_sub_area)
  AND (IFNULL(@uf_com, '') = '' OR cc.uf = @uf_com)
  AND (IFNULL(@cod_cida, '') = '' OR C.fk_cod_cida_comr = @cod_cida)
  AND (IFNULL(@fk_adm_cli, 0) = 0 OR C.fk_adm_cli = @fk_adm_cli)
  AND (IFNULL(@fk_grupo_emp, 0) = 0 OR C.fk_grupo_emp = @fk_grupo_emp)
  AND (IFNULL(@aniversariantes, '') <> 'S' OR strftime('%m', C.dt_nasc_ativ) = strftime('%m', 'now', 'localtime'))
  AND (IFNULL(@com_faturamento, '') NOT IN ('S', 'N')
       OR (@com_faturamento = 'S') = EXISTS (SELECT 1 FROM NOTA_FISCAL n WHERE n.fk_cod_clie = C.cod_clie AND n.fk_cod_emp = C.fk_cod_emp))
ORDER BY C.nome_fant_clie;
