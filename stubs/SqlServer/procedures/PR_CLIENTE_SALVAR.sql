-- Stand-in for Microsoft SQL Server: PR_CLIENTE_SALVAR (ClienteFacade.SalvarCliente: Cadastros > Cliente "Salvar", and the
-- customers the imports make). As the plain rule did: the customer (CLIENTE) is saved under its code @cod_clie with the
-- values sent (a customer sent without one gets the next code) and the code is answered. Besides, the lists the screen
-- sends (one entry per grid row, '|' between, "--##--" for an empty cell) become the rows its lists read:
-- - the contacts (tab Contatos; PR_CLIENTE_CONTATOS_LISTA, the contact pickers) in CLIENTE_CONTATOS, by their flag
--   relacao_flag_contato: 1 adds the row's contact under the next cod_contato (the screen sends code 0), 2 changes the
--   contact of the code sent, 3 removes it (those come last, in the flag and code lists only); a contact keeps its code,
--   which sales orders and follow-ups keep (fk_cod_contato);
-- - the customer's product codes (tab Produtos do cliente; PR_CLIENTE_PRODUTOS_LISTAR) in CLIENTE_PRODUTOS and its commercial
--   references (tab Demais informações; PR_CLIENTE_REFERENCIA_COMERCIAL_LISTA) in CLIENTE_REFERENCIA_COMERCIAL (each
--   its next id): the grid as sent replaces the customer's rows.
CREATE TABLE IF NOT EXISTS CLIENTE (fk_cod_emp VARCHAR, cod_clie INT, nome_fant_clie VARCHAR, razao_soc_clie VARCHAR,
    cpf_cnpj_clie VARCHAR, rg_ie_clie VARCHAR, tipo_clie VARCHAR, endereco_comr VARCHAR, bairro_comr VARCHAR,
    cep_comr VARCHAR, fk_cod_cida_comr VARCHAR, ddd_comr VARCHAR, telefone_comr VARCHAR, fax_comr VARCHAR,
    endereco_entr VARCHAR, bairro_entr VARCHAR, cep_entr VARCHAR, fk_cod_cida_entr VARCHAR, ddd_entr VARCHAR,
    telefone_entr VARCHAR, fax_entr VARCHAR, endereco_fatr VARCHAR, bairro_fatr VARCHAR, cep_fatr VARCHAR,
    fk_cod_cida_fatr VARCHAR, ddd_fatr VARCHAR, telefone_fatr VARCHAR, fax_fatr VARCHAR, contato VARCHAR, contato1 VARCHAR,
    email VARCHAR, email1 VARCHAR, fk_cod_transp VARCHAR, fk_cod_vendedor VARCHAR, fk_cod_pgto INT, desativado VARCHAR,
    criado_por VARCHAR, alterado_por VARCHAR, flag_inclusao CHAR, numero VARCHAR, complemento VARCHAR, cod_pais CHAR,
    numr_fatr VARCHAR, numr_entr VARCHAR, suframa CHAR, inscricao_suframa VARCHAR, fk_cod_plano INT,
    limite_credito DECIMAL(18,2), email_financeiro VARCHAR, complemento_entr VARCHAR, complemento_fatr VARCHAR,
    contato_entr VARCHAR, contato_fatr VARCHAR, email_entr VARCHAR, email_fatr VARCHAR, cod_pais_entr VARCHAR,
    cod_pais_fatr VARCHAR, fk_seq_area INT, fk_seq_sub_area INT, nome_banco VARCHAR, agencia VARCHAR,
    agencia_digito VARCHAR, conta VARCHAR, conta_digito VARCHAR, desativado_motivo VARCHAR, fk_id_lista_preco INT,
    historico VARCHAR, cod_out_sist VARCHAR, opt_simples CHAR, cta_cont_reduzida VARCHAR, inscr_municipal VARCHAR,
    inf_adicionais VARCHAR, indIEDest CHAR, fk_cod_clie_resp INT, dt_nasc_ativ DATETIME, genero VARCHAR, ddd2 VARCHAR,
    telefone2 VARCHAR, ddd3 VARCHAR, telefone3 VARCHAR, cli_origem VARCHAR, cnae VARCHAR, fk_id_tipo_pagto INT,
    fk_adm_cli INT, fk_grupo_emp INT, cod_prospeccao INT, fk_cod_gerente INT, cnpj_entr VARCHAR, rg_ie_entr VARCHAR,
    razao_soc_entr VARCHAR);

CREATE TABLE IF NOT EXISTS CLIENTE_CONTATOS (fk_cod_clie INT, cod_contato INT, nome_contato VARCHAR(200), ddd_contato VARCHAR(200),
    telefone_contato VARCHAR(200), email_contato VARCHAR(200), ativo CHAR(1), socio CHAR(1), cpf_cnpj_contato VARCHAR(200),
    perc_capital DECIMAL(18,2), nome_banco_contato VARCHAR(200), agencia_contato VARCHAR(200), agencia_digito_contato VARCHAR(200),
    conta_contato VARCHAR(200), conta_digito_contato VARCHAR(200), complemento_contato VARCHAR(200),
    cod_prospeccao_contato VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE_PRODUTOS (fk_cod_clie INT, fk_seq_cod_produto INT, cod_produto_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE_REFERENCIA_COMERCIAL (id INT, fk_cod_clie INT, nome_fant_ref_com VARCHAR(200),
    telefone_ref_com VARCHAR(200), nome_contato_ref_com VARCHAR(200));

-- the customer: its code (the next one when none is sent) and whether it is new
CREATE TEMP TABLE IF NOT EXISTS cliente_salvar (cod_clie INT, novo INT);
DELETE FROM cliente_salvar;
INSERT INTO cliente_salvar
SELECT COALESCE(NULLIF(@cod_clie, 0), (SELECT IFNULL(MAX(CAST(cod_clie AS INTEGER)), 0) + 1 FROM CLIENTE)),
       NOT EXISTS (SELECT 1 FROM CLIENTE WHERE cod_clie = NULLIF(@cod_clie, 0));

UPDATE CLIENTE SET fk_cod_emp = @fk_cod_emp, nome_fant_clie = @nome_fant_clie, razao_soc_clie = @razao_soc_clie,
       cpf_cnpj_clie = @cpf_cnpj_clie, rg_ie_clie = @rg_ie_clie, tipo_clie = @tipo_clie, endereco_comr = @endereco_comr,
       bairro_comr = @bairro_comr, cep_comr = @cep_comr, fk_cod_cida_comr = @fk_cod_cida_comr, ddd_comr = @ddd_comr,
       telefone_comr = @telefone_comr, fax_comr = @fax_comr, endereco_entr = @endereco_entr, bairro_entr = @bairro_entr,
       cep_entr = @cep_entr, fk_cod_cida_entr = @fk_cod_cida_entr, ddd_entr = @ddd_entr, telefone_entr = @telefone_entr,
       fax_entr = @fax_entr, endereco_fatr = @endereco_fatr, bairro_fatr = @bairro_fatr, cep_fatr = @cep_fatr,
       fk_cod_cida_fatr = @fk_cod_cida_fatr, ddd_fatr = @ddd_fatr, telefone_fatr = @telefone_fatr, fax_fatr = @fax_fatr,
       contato = @contato, contato1 = @contato1, email = @email, email1 = @email1, fk_cod_transp = @fk_cod_transp,
       fk_cod_vendedor = @fk_cod_vendedor, fk_cod_pgto = @fk_cod_pgto, desativado = @desativado, criado_por = @criado_por,
       alterado_por = @alterado_por, flag_inclusao = @flag_inclusao, numero = @numero, complemento = @complemento,
       cod_pais = @cod_pais, numr_fatr = @numr_fatr, numr_entr = @numr_entr, suframa = @suframa,
       inscricao_suframa = @inscricao_suframa, fk_cod_plano = @fk_cod_plano, limite_credito = @limite_credito,
       email_financeiro = @email_financeiro, complemento_entr = @complemento_entr, complemento_fatr = @complemento_fatr,
       contato_entr = @contato_entr, contato_fatr = @contato_fatr, email_entr = @email_entr, email_fatr = @email_fatr,
       cod_pais_entr = @cod_pais_entr, cod_pais_fatr = @cod_pais_fatr, fk_seq_area = @fk_seq_area,
       fk_seq_sub_area = @fk_seq_sub_area, nome_banco = @nome_banco, agencia = @agencia, agencia_digito = @agencia_digito,
       conta = @conta, conta_digito = @conta_digito, desativado_motivo = @desativado_motivo,
       fk_id_lista_preco = @fk_id_lista_preco, historico = @historico, cod_out_sist = @cod_out_sist,
       opt_simples = @opt_simples, cta_cont_reduzida = @cta_cont_reduzida, inscr_municipal = @inscr_municipal,
       inf_adicionais = @inf_adicionais, indIEDest = @indIEDest, fk_cod_clie_resp = @fk_cod_clie_resp,
       dt_nasc_ativ = @dt_nasc_ativ, genero = @genero, ddd2 = @ddd2, telefone2 = @telefone2, ddd3 = @ddd3,
       telefone3 = @telefone3, cli_origem = @cli_origem, cnae = @cnae, fk_id_tipo_pagto = @fk_id_tipo_pagto,
       fk_adm_cli = @fk_adm_cli, fk_grupo_emp = @fk_grupo_emp, cod_prospeccao = @cod_prospeccao,
       fk_cod_gerente = @fk_cod_gerente, cnpj_entr = @cnpj_entr, rg_ie_entr = @rg_ie_entr, razao_soc_entr = @razao_soc_entr
 WHERE cod_clie = (SELECT cod_clie FROM cliente_salvar);
INSERT INTO CLIENTE (fk_cod_emp, cod_clie, nome_fant_clie, razao_soc_clie, cpf_cnpj_clie, rg_ie_clie, tipo_clie,
    endereco_comr, bairro_comr, cep_comr, fk_cod_cida_comr, ddd_comr, telefone_comr, fax_comr, endereco_entr, bairro_entr,
    cep_entr, fk_cod_cida_entr, ddd_entr, telefone_entr, fax_entr, endereco_fatr, bairro_fatr, cep_fatr, fk_cod_cida_fatr,
    ddd_fatr, telefone_fatr, fax_fatr, contato, contato1, email, email1, fk_cod_transp, fk_cod_vendedor, fk_cod_pgto,
    desativado, criado_por, alterado_por, flag_inclusao, numero, complemento, cod_pais, numr_fatr, numr_entr, suframa,
    inscricao_suframa, fk_cod_plano, limite_credito, email_financeiro, complemento_entr, complemento_fatr, contato_entr,
    contato_fatr, email_entr, email_fatr, cod_pais_entr, cod_pais_fatr, fk_seq_area, fk_seq_sub_area, nome_banco, agencia,
    agencia_digito, conta, conta_digito, desativado_motivo, fk_id_lista_preco, historico, cod_out_sist, opt_simples,
    cta_cont_reduzida, inscr_municipal, inf_adicionais, indIEDest, fk_cod_clie_resp, dt_nasc_ativ, genero, ddd2, telefone2,
    ddd3, telefone3, cli_origem, cnae, fk_id_tipo_pagto, fk_adm_cli, fk_grupo_emp, cod_prospeccao, fk_cod_gerente,
    cnpj_entr, rg_ie_entr, razao_soc_entr)
SELECT @fk_cod_emp, cod_clie, @nome_fant_clie, @razao_soc_clie, @cpf_cnpj_clie, @rg_ie_clie, @tipo_clie, @endereco_comr,
       @bairro_comr, @cep_comr, @fk_cod_cida_comr, @ddd_comr, @telefone_comr, @fax_comr, @endereco_entr, @bairro_entr,
       @cep_entr, @fk_cod_cida_entr, @ddd_entr, @telefone_entr, @fax_entr, @endereco_fatr, @bairro_fatr, @cep_fatr,
       @fk_cod_cida_fatr, @ddd_fatr, @telefone_fatr, @fax_fatr, @contato, @contato1, @email, @email1, @fk_cod_transp,
       @fk_cod_vendedor, @fk_cod_pgto, @desativado, @criado_por, @alterado_por, @flag_inclusao, @numero, @complemento,
       @cod_pais, @numr_fatr, @numr_entr, @suframa, @inscricao_suframa, @fk_cod_plano, @limite_credito, @email_financeiro,
       @complemento_entr, @complemento_fatr, @contato_entr, @contato_fatr, @email_entr, @email_fatr, @cod_pais_entr,
       @cod_pais_fatr, @fk_seq_area, @fk_seq_sub_area, @nome_banco, @agencia, @agencia_digito, @conta, @conta_digito,
       @desativado_motivo, @fk_id_lista_preco, @historico, @cod_out_sist, @opt_simples, @cta_cont_reduzida,
       @inscr_municipal, @inf_adicionais, @indIEDest, @fk_cod_clie_resp, @dt_nasc_ativ, @genero, @ddd2, @telefone2, @ddd3,
       @telefone3, @cli_origem, @cnae, @fk_id_tipo_pagto, @fk_adm_cli, @fk_grupo_emp, @cod_prospeccao, @fk_cod_gerente,
       @cnpj_entr, @rg_ie_entr, @razao_soc_entr
FROM cliente_salvar WHERE novo;

-- the lists, one row per entry (n: its place); empty or "--##--" is NULL
CREATE TEMP TABLE IF NOT EXISTS cliente_listas (nome TEXT, n INT, v TEXT);
DELETE FROM cliente_listas;
WITH RECURSIVE src(nome, resto) AS (
    VALUES ('flag', @relacao_flag_contato), ('cod_contato', @relacao_cod_contato), ('nome_contato', @relacao_nome_contato),
           ('ddd_contato', @relacao_ddd_contato), ('telefone_contato', @relacao_telefone_contato), ('email_contato', @relacao_email_contato),
           ('ativo', @relacao_ativo), ('socio', @relacao_socio), ('cpf_cnpj_contato', @relacao_cpf_cnpj_contato),
           ('perc_capital', @relacao_perc_capital), ('nome_banco_contato', @relacao_nome_banco_contato),
           ('agencia_contato', @relacao_agencia_contato), ('agencia_digito_contato', @relacao_agencia_digito_contato),
           ('conta_contato', @relacao_conta_contato), ('conta_digito_contato', @relacao_conta_digito_contato),
           ('complemento_contato', @relacao_complemento_contato), ('cod_prospeccao_contato', @relacao_cod_prospeccao_contato),
           ('fk_seq_cod_produto', @relacao_fk_seq_cod_produto), ('cod_produto_clie', @relacao_cod_produto_clie),
           ('nome_fant_ref_com', @relacao_nome_fant_ref_com), ('telefone_ref_com', @relacao_telefone_ref_com),
           ('nome_contato_ref_com', @relacao_nome_contato_ref_com)),
parte(nome, n, v, resto) AS (
    SELECT nome, 0, NULL, CAST(resto AS TEXT) || '|' FROM src WHERE IFNULL(CAST(resto AS TEXT), '') <> ''
    UNION ALL
    SELECT nome, n + 1, trim(substr(resto, 1, instr(resto, '|') - 1)), substr(resto, instr(resto, '|') + 1) FROM parte WHERE resto <> '')
INSERT INTO cliente_listas
SELECT nome, n, CASE WHEN v IN ('', '--##--') THEN NULL ELSE v END FROM parte WHERE n > 0;

-- the contacts sent, side by side: each with its flag and code (a new one's: the next codes, in the order sent)
CREATE TEMP TABLE IF NOT EXISTS contatos_enviados (n INT, flag INT, cod_contato INT, nome_contato TEXT, ddd_contato TEXT,
    telefone_contato TEXT, email_contato TEXT, ativo TEXT, socio TEXT, cpf_cnpj_contato TEXT, perc_capital REAL,
    nome_banco_contato TEXT, agencia_contato TEXT, agencia_digito_contato TEXT, conta_contato TEXT, conta_digito_contato TEXT,
    complemento_contato TEXT, cod_prospeccao_contato TEXT);
DELETE FROM contatos_enviados;
INSERT INTO contatos_enviados
SELECT n, flag,
       CASE WHEN flag = 1 THEN (SELECT IFNULL(MAX(CAST(cod_contato AS INTEGER)), 0) FROM CLIENTE_CONTATOS)
                               + ROW_NUMBER() OVER (PARTITION BY flag = 1 ORDER BY n)
            ELSE cod_contato END,
       nome_contato, ddd_contato, telefone_contato, email_contato, ativo, socio, cpf_cnpj_contato, perc_capital, nome_banco_contato,
       agencia_contato, agencia_digito_contato, conta_contato, conta_digito_contato, complemento_contato, cod_prospeccao_contato
FROM (SELECT n,
             CAST(MAX(CASE nome WHEN 'flag' THEN v END) AS INTEGER) AS flag,
             CAST(MAX(CASE nome WHEN 'cod_contato' THEN v END) AS INTEGER) AS cod_contato,
             MAX(CASE nome WHEN 'nome_contato' THEN v END) AS nome_contato, MAX(CASE nome WHEN 'ddd_contato' THEN v END) AS ddd_contato,
             MAX(CASE nome WHEN 'telefone_contato' THEN v END) AS telefone_contato,
             MAX(CASE nome WHEN 'email_contato' THEN v END) AS email_contato, MAX(CASE nome WHEN 'ativo' THEN v END) AS ativo,
             MAX(CASE nome WHEN 'socio' THEN v END) AS socio, MAX(CASE nome WHEN 'cpf_cnpj_contato' THEN v END) AS cpf_cnpj_contato,
             CAST(MAX(CASE nome WHEN 'perc_capital' THEN v END) AS REAL) AS perc_capital,
             MAX(CASE nome WHEN 'nome_banco_contato' THEN v END) AS nome_banco_contato,
             MAX(CASE nome WHEN 'agencia_contato' THEN v END) AS agencia_contato,
             MAX(CASE nome WHEN 'agencia_digito_contato' THEN v END) AS agencia_digito_contato,
             MAX(CASE nome WHEN 'conta_contato' THEN v END) AS conta_contato,
             MAX(CASE nome WHEN 'conta_digito_contato' THEN v END) AS conta_digito_contato,
             MAX(CASE nome WHEN 'complemento_contato' THEN v END) AS complemento_contato,
             MAX(CASE nome WHEN 'cod_prospeccao_contato' THEN v END) AS cod_prospeccao_contato
      FROM cliente_listas GROUP BY n)
WHERE flag IN (1, 2, 3);

DELETE FROM CLIENTE_CONTATOS
 WHERE fk_cod_clie = (SELECT cod_clie FROM cliente_salvar) AND cod_contato IN (SELECT cod_contato FROM contatos_enviados WHERE flag = 3);
UPDATE CLIENTE_CONTATOS
   SET (nome_contato, ddd_contato, telefone_contato, email_contato, ativo, socio, cpf_cnpj_contato, perc_capital, nome_banco_contato,
        agencia_contato, agencia_digito_contato, conta_contato, conta_digito_contato, complemento_contato, cod_prospeccao_contato) =
       (SELECT c.nome_contato, c.ddd_contato, c.telefone_contato, c.email_contato, c.ativo, c.socio, c.cpf_cnpj_contato, c.perc_capital,
               c.nome_banco_contato, c.agencia_contato, c.agencia_digito_contato, c.conta_contato, c.conta_digito_contato,
               c.complemento_contato, c.cod_prospeccao_contato
        FROM contatos_enviados c WHERE c.flag = 2 AND c.cod_contato = CLIENTE_CONTATOS.cod_contato)
 WHERE fk_cod_clie = (SELECT cod_clie FROM cliente_salvar) AND cod_contato IN (SELECT cod_contato FROM contatos_enviados WHERE flag = 2);
INSERT INTO CLIENTE_CONTATOS (fk_cod_clie, cod_contato, nome_contato, ddd_contato, telefone_contato, email_contato, ativo, socio,
    cpf_cnpj_contato, perc_capital, nome_banco_contato, agencia_contato, agencia_digito_contato, conta_contato, conta_digito_contato,
    complemento_contato, cod_prospeccao_contato)
SELECT s.cod_clie, c.cod_contato, c.nome_contato, c.ddd_contato, c.telefone_contato, c.email_contato, c.ativo, c.socio,
       c.cpf_cnpj_contato, c.perc_capital, c.nome_banco_contato, c.agencia_contato, c.agencia_digito_contato, c.conta_contato,
       c.conta_digito_contato, c.complemento_contato, c.cod_prospeccao_contato
FROM contatos_enviados c, cliente_salvar s WHERE c.flag = 1 ORDER BY c.n;

-- the product codes and the commercial references: the grids sent replace the customer's rows
DELETE FROM CLIENTE_PRODUTOS WHERE fk_cod_clie = (SELECT cod_clie FROM cliente_salvar);
INSERT INTO CLIENTE_PRODUTOS (fk_cod_clie, fk_seq_cod_produto, cod_produto_clie)
SELECT (SELECT cod_clie FROM cliente_salvar), CAST(MAX(CASE nome WHEN 'fk_seq_cod_produto' THEN v END) AS INTEGER),
       MAX(CASE nome WHEN 'cod_produto_clie' THEN v END)
FROM cliente_listas WHERE nome IN ('fk_seq_cod_produto', 'cod_produto_clie') GROUP BY n ORDER BY n;
DELETE FROM CLIENTE_REFERENCIA_COMERCIAL WHERE fk_cod_clie = (SELECT cod_clie FROM cliente_salvar);
INSERT INTO CLIENTE_REFERENCIA_COMERCIAL (id, fk_cod_clie, nome_fant_ref_com, telefone_ref_com, nome_contato_ref_com)
SELECT (SELECT IFNULL(MAX(CAST(id AS INTEGER)), 0) FROM CLIENTE_REFERENCIA_COMERCIAL) + ROW_NUMBER() OVER (ORDER BY n),
       (SELECT cod_clie FROM cliente_salvar), MAX(CASE nome WHEN 'nome_fant_ref_com' THEN v END),
       MAX(CASE nome WHEN 'telefone_ref_com' THEN v END), MAX(CASE nome WHEN 'nome_contato_ref_com' THEN v END)
FROM cliente_listas WHERE nome LIKE '%ref_com' GROUP BY n ORDER BY n;

SELECT cod_clie FROM cliente_salvar;
