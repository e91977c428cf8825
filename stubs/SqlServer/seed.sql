-- Stand-in for Microsoft SQL Server: starting data of the stand-in's store (SQLite syntax with SQL Server
-- column types). Loaded by stubs/SqlServer when its store is empty. Tables are named after the entity part of
-- the stored procedures that read them (PR_EMPRESA_LISTA -> EMPRESA, PR_USUARIO_LISTAR -> USUARIO).
-- One company and one user who can log in to it (login admin, password admin). Nothing else: no licence,
-- package, contract or access-restriction rows. Besides, the reference tables a SQL Server install ships filled and
-- no screen of the program writes: countries (PAIS, read by PR_PAIS_LISTA), states (UF) and the company's city.

CREATE TABLE "EMPRESA" (
    "cod_emp" INT,
    "nome_emp" VARCHAR(200),
    "cnpj_emp" VARCHAR(200),
    "possui_of" VARCHAR(200),
    "caminho_imagem" VARCHAR(200),
    "uf" VARCHAR(200),
    "IE" VARCHAR(200),
    "pregao" VARCHAR(200),
    "plano_contas" VARCHAR(200),
    "endereco" VARCHAR(200),
    "complemento" VARCHAR(200),
    "bairro" VARCHAR(200),
    "telefone" VARCHAR(200),
    "responsavel" VARCHAR(200),
    "simples" VARCHAR(200),
    "fk_cod_cida" VARCHAR(200),
    "cep" VARCHAR(200),
    "ddd" VARCHAR(200),
    "dias_val_orcamento" INT,
    "perc_desc_max" FLOAT,
    "limite_itens_faturamento" INT,
    "tipo_comissao" VARCHAR(200),
    "impres_cupom_final" VARCHAR(200),
    "smtp_envio_email" VARCHAR(200),
    "conta_email" VARCHAR(200),
    "senha_conta_email" VARCHAR(200),
    "tipo_comissao_venda" VARCHAR(200),
    "emite_nfe" VARCHAR(200),
    "layout_danfe" VARCHAR(200),
    "cod_municipio" VARCHAR(200),
    "numero" VARCHAR(200),
    "comissao_gerente" VARCHAR(200),
    "nome_cida" VARCHAR(200),
    "caminho_certificado" VARCHAR(200),
    "senha_certificado" VARCHAR(200),
    "tipo_ambiente_nfe" VARCHAR(200),
    "email_filial" VARCHAR(200),
    "sugerir_tribut_produto" VARCHAR(200),
    "fk_inf_complementar" INT,
    "descricao" VARCHAR(200),
    "versao_nfe" VARCHAR(200),
    "industria" VARCHAR(200),
    "porta_smpt" INT,
    "simples_exced_fat" VARCHAR(200),
    "simples_mei" VARCHAR(200),
    "simples_apurar_ibscbs" VARCHAR(200),
    "controle_pesagem" VARCHAR(200),
    "gera_contas_receber" VARCHAR(200),
    "exibe_inf_estoque" VARCHAR(200),
    "controla_limite_credito" VARCHAR(200),
    "tipo_rel_pedido_vendas" INT,
    "cnae" VARCHAR(200),
    "inscr_municip" VARCHAR(200),
    "regime_espec_tribut" VARCHAR(200),
    "exigibilidade_iss" VARCHAR(200),
    "incent_cult" VARCHAR(200),
    "tp_ambiente_nfse" VARCHAR(200),
    "casas_decimais" INT,
    "gera_contas_receber_srv" VARCHAR(200),
    "numr_form_pedido_compras" VARCHAR(200),
    "numr_form_pedido_vendas" VARCHAR(200),
    "conexao_ssl_email" VARCHAR(200),
    "exibe_datahora_imp_danfe" VARCHAR(200),
    "controla_reserva" VARCHAR(200),
    "perc_imposto_simples" FLOAT,
    "tp_calc_lei_transp" VARCHAR(200),
    "perc_inss_ret" FLOAT,
    "perc_irrf_ret" FLOAT,
    "perc_pis_ret" FLOAT,
    "perc_cofins_ret" FLOAT,
    "perc_cssl_ret" FLOAT,
    "not_boleto_vencer" VARCHAR(200),
    "dias_not_boleto_vencer" INT,
    "envia_cean_xml" VARCHAR(200),
    "serie_nf" VARCHAR(200),
    "cpf_cnpj_download_xml" VARCHAR(200),
    "site" VARCHAR(200),
    "email" VARCHAR(200),
    "controle_resp_faturamento" VARCHAR(200),
    "senha_nfse" VARCHAR(200),
    "restricao_usu_fin" VARCHAR(200),
    "faturamento_por_usuario" VARCHAR(200),
    "altera_desc_produto" VARCHAR(200),
    "num_contrato" VARCHAR(200),
    "partilha_simples" VARCHAR(200),
    "obriga_min_filtro" VARCHAR(200),
    "iss" VARCHAR(200),
    "icms" VARCHAR(200),
    "ipi" VARCHAR(200),
    "regime_trib" INT,
    "lista_cfop_ncm" VARCHAR(200),
    "fk_adm_cli" INT,
    "gerar_nf_outra_emp" VARCHAR(200),
    "tipo_rel_os" INT,
    "deduzir_prod_os" VARCHAR(200),
    "exibe_lanc_kit" VARCHAR(200),
    "fk_grupo_emp" INT,
    "slogan" VARCHAR(200),
    "decimais_unitario" VARCHAR(200),
    "exibe_transparencia_fiscal" VARCHAR(200),
    "excluir_icms_base_pis_cofins" VARCHAR(200),
    "somar_total_icms" VARCHAR(200),
    "somar_total_pis_cofins" VARCHAR(200),
    "somar_total_siscomex" VARCHAR(200),
    "somar_total_marinha_mercante" VARCHAR(200),
    "not_contrato_vencer" VARCHAR(200),
    "dias_not_contrato_vencer" INT,
    "enviar_nota_crm" VARCHAR(200)
);
INSERT INTO "EMPRESA" ("cod_emp", "nome_emp", "cnpj_emp", "possui_of", "uf", "IE", "pregao", "plano_contas", "endereco", "complemento", "bairro", "telefone", "responsavel", "simples", "fk_cod_cida", "cep", "ddd", "dias_val_orcamento", "perc_desc_max", "limite_itens_faturamento", "tipo_comissao", "impres_cupom_final", "tipo_comissao_venda", "emite_nfe", "layout_danfe", "cod_municipio", "numero", "comissao_gerente", "nome_cida", "tipo_ambiente_nfe", "email_filial", "sugerir_tribut_produto", "versao_nfe", "industria", "porta_smpt", "simples_exced_fat", "simples_mei", "simples_apurar_ibscbs", "controle_pesagem", "gera_contas_receber", "exibe_inf_estoque", "controla_limite_credito", "tipo_rel_pedido_vendas", "cnae", "casas_decimais", "controla_reserva", "serie_nf", "email", "regime_trib", "tipo_rel_os", "slogan", "decimais_unitario")
VALUES (1, 'EMPRESA EXEMPLO LTDA', '11222333000181', 'N', 'SP', '110042490114', 'N', 'N', 'RUA DAS FLORES', 'SALA 1', 'CENTRO', '33334444', 'ADMINISTRADOR', 'S', '3550308', '01001000', '11', 30, 10, 990, '1', 'N', '1', 'N', '1', '3550308', '100', 'N', 'SAO PAULO', '2', 'contato@empresaexemplo.com.br', 'N', '4.00', 'N', 587, 'N', 'N', 'N', 'N', 'S', 'S', 'N', 1, '4751201', 2, 'N', '1', 'contato@empresaexemplo.com.br', 1, 1, 'SEU PARCEIRO EM SOLUCOES', '2');

CREATE TABLE "USUARIO" (
    "login_user" VARCHAR(50),
    "fk_cod_emp" INT,
    "nome_user" VARCHAR(100),
    "password_user" VARCHAR(50),
    "master" CHAR(1),
    "ativo" CHAR(1),
    "flag_inclusao" CHAR(1),
    "criacao_pedido" CHAR(1),
    "criacao_cotacao" CHAR(1),
    "criacao_item_venda" CHAR(1),
    "email" VARCHAR(100),
    "dt_ultimo_login" DATETIME,
    "grava_login" CHAR(1),
    "flg_pedidos_vendas" CHAR(1),
    "fk_vendedor" INT,
    "nome_vendedor" VARCHAR(100),
    "habilitar_permissoes_nfe" CHAR(1),
    "habilita_todas_empresa" CHAR(1),
    "limite_compra" DECIMAL(18,2),
    "limite_pagamento" DECIMAL(18,2),
    "url_foto" VARCHAR(200),
    "status" INT,
    "ip_acesso" VARCHAR(50),
    "fk_adm_cli" INT
);
INSERT INTO "USUARIO" ("login_user", "fk_cod_emp", "nome_user", "password_user", "master", "ativo", "criacao_pedido",
    "criacao_cotacao", "criacao_item_venda", "email", "grava_login", "flg_pedidos_vendas", "habilitar_permissoes_nfe",
    "habilita_todas_empresa", "limite_compra", "limite_pagamento", "status")
VALUES ('admin', 1, 'ADMINISTRADOR', 'admin', 'S', 'S', 'S',
    'S', 'S', 'contato@empresaexemplo.com.br', 'N', 'N', 'S',
    'S', 0, 0, 2);

CREATE TABLE "PAIS" (
    "cod_pais" CHAR(4),
    "dsc_pais" VARCHAR(100)
);
INSERT INTO "PAIS" ("cod_pais", "dsc_pais") VALUES ('1058', 'BRASIL');

CREATE TABLE "UF" (
    "uf" CHAR(2)
);
INSERT INTO "UF" ("uf") VALUES ('AC'), ('AL'), ('AM'), ('AP'), ('BA'), ('CE'), ('DF'), ('ES'), ('GO'), ('MA'), ('MG'), ('MS'), ('MT'), ('PA'), ('PB'), ('PE'), ('PI'), ('PR'), ('RJ'), ('RN'), ('RO'), ('RR'), ('RS'), ('SC'), ('SE'), ('SP'), ('TO');

CREATE TABLE "CIDADE" (
    "cod_cida" VARCHAR(10),
    "nome_cida" VARCHAR(100),
    "cod_municipio" CHAR(7),
    "uf" CHAR(2)
);
INSERT INTO "CIDADE" ("cod_cida", "nome_cida", "cod_municipio", "uf") VALUES ('3550308', 'SAO PAULO', '3550308', 'SP');

-- Tax situation codes (the standard tables of the NFe layout) and the stock-movement reasons: reference data the
-- database ships and no screen writes. PR_SIT_TRIBUT_ICMS_LISTA / _IPI_ / _PIS_ / _COFINS_LISTA read them (the goods
-- receipt, the invoice, the service receipt and the product screen validate and offer these codes). The ICMS table
-- holds the CSTs of the normal regime (tipo_regime 'N') and the CSOSNs of Simples Nacional (tipo_regime 'S'), the
-- regime the screens send as @tipo_regime. PR_MOTIVO_MOVIMENTACAO_ESTOQUE_LISTAR gives the reasons Estoque > Acerto
-- de Saldos offers, PR_MOTIVO_REQUISICAO_ESTOQUE_LISTAR those of a stock requisition.
CREATE TABLE "SIT_TRIBUT_ICMS" (
    "sit_tribut_icms" CHAR(3),
    "descr" VARCHAR(200),
    "tipo_regime" CHAR(1)
);
INSERT INTO "SIT_TRIBUT_ICMS" ("sit_tribut_icms", "descr", "tipo_regime") VALUES
    ('00', 'TRIBUTADA INTEGRALMENTE', 'N'),
    ('10', 'TRIBUTADA E COM COBRANCA DO ICMS POR SUBSTITUICAO TRIBUTARIA', 'N'),
    ('20', 'COM REDUCAO DE BASE DE CALCULO', 'N'),
    ('30', 'ISENTA OU NAO TRIBUTADA E COM COBRANCA DO ICMS POR SUBSTITUICAO TRIBUTARIA', 'N'),
    ('40', 'ISENTA', 'N'),
    ('41', 'NAO TRIBUTADA', 'N'),
    ('50', 'SUSPENSAO', 'N'),
    ('51', 'DIFERIMENTO', 'N'),
    ('60', 'ICMS COBRADO ANTERIORMENTE POR SUBSTITUICAO TRIBUTARIA', 'N'),
    ('70', 'COM REDUCAO DE BASE DE CALCULO E COBRANCA DO ICMS POR SUBSTITUICAO TRIBUTARIA', 'N'),
    ('90', 'OUTRAS', 'N'),
    ('101', 'TRIBUTADA PELO SIMPLES NACIONAL COM PERMISSAO DE CREDITO', 'S'),
    ('102', 'TRIBUTADA PELO SIMPLES NACIONAL SEM PERMISSAO DE CREDITO', 'S'),
    ('103', 'ISENCAO DO ICMS NO SIMPLES NACIONAL PARA FAIXA DE RECEITA BRUTA', 'S'),
    ('201', 'TRIBUTADA PELO SIMPLES NACIONAL COM PERMISSAO DE CREDITO E COM COBRANCA DO ICMS POR SUBSTITUICAO TRIBUTARIA', 'S'),
    ('202', 'TRIBUTADA PELO SIMPLES NACIONAL SEM PERMISSAO DE CREDITO E COM COBRANCA DO ICMS POR SUBSTITUICAO TRIBUTARIA', 'S'),
    ('203', 'ISENCAO DO ICMS NO SIMPLES NACIONAL PARA FAIXA DE RECEITA BRUTA E COM COBRANCA DO ICMS POR SUBSTITUICAO TRIBUTARIA', 'S'),
    ('300', 'IMUNE', 'S'),
    ('400', 'NAO TRIBUTADA PELO SIMPLES NACIONAL', 'S'),
    ('500', 'ICMS COBRADO ANTERIORMENTE POR SUBSTITUICAO TRIBUTARIA OU POR ANTECIPACAO', 'S'),
    ('900', 'OUTROS', 'S');

CREATE TABLE "SIT_TRIBUT_IPI" (
    "sit_tribut_ipi" CHAR(2),
    "descr" VARCHAR(200)
);
INSERT INTO "SIT_TRIBUT_IPI" ("sit_tribut_ipi", "descr") VALUES
    ('00', 'ENTRADA COM RECUPERACAO DE CREDITO'),
    ('01', 'ENTRADA TRIBUTADA COM ALIQUOTA ZERO'),
    ('02', 'ENTRADA ISENTA'),
    ('03', 'ENTRADA NAO TRIBUTADA'),
    ('04', 'ENTRADA IMUNE'),
    ('05', 'ENTRADA COM SUSPENSAO'),
    ('49', 'OUTRAS ENTRADAS'),
    ('50', 'SAIDA TRIBUTADA'),
    ('51', 'SAIDA TRIBUTADA COM ALIQUOTA ZERO'),
    ('52', 'SAIDA ISENTA'),
    ('53', 'SAIDA NAO TRIBUTADA'),
    ('54', 'SAIDA IMUNE'),
    ('55', 'SAIDA COM SUSPENSAO'),
    ('99', 'OUTRAS SAIDAS');

CREATE TABLE "SIT_TRIBUT_PIS" (
    "sit_tribut_pis" CHAR(2),
    "descr" VARCHAR(200)
);
CREATE TABLE "SIT_TRIBUT_COFINS" (
    "sit_tribut_cofins" CHAR(2),
    "descr" VARCHAR(200)
);
-- PIS and COFINS share the one code table of the NFe layout.
CREATE TEMP TABLE "CST_PIS_COFINS" ("cst" CHAR(2), "descr" VARCHAR(200));
INSERT INTO "CST_PIS_COFINS" ("cst", "descr") VALUES
    ('01', 'OPERACAO TRIBUTAVEL COM ALIQUOTA BASICA'),
    ('02', 'OPERACAO TRIBUTAVEL COM ALIQUOTA DIFERENCIADA'),
    ('03', 'OPERACAO TRIBUTAVEL COM ALIQUOTA POR UNIDADE DE MEDIDA DE PRODUTO'),
    ('04', 'OPERACAO TRIBUTAVEL MONOFASICA - REVENDA A ALIQUOTA ZERO'),
    ('05', 'OPERACAO TRIBUTAVEL POR SUBSTITUICAO TRIBUTARIA'),
    ('06', 'OPERACAO TRIBUTAVEL A ALIQUOTA ZERO'),
    ('07', 'OPERACAO ISENTA DA CONTRIBUICAO'),
    ('08', 'OPERACAO SEM INCIDENCIA DA CONTRIBUICAO'),
    ('09', 'OPERACAO COM SUSPENSAO DA CONTRIBUICAO'),
    ('49', 'OUTRAS OPERACOES DE SAIDA'),
    ('50', 'OPERACAO COM DIREITO A CREDITO - VINCULADA EXCLUSIVAMENTE A RECEITA TRIBUTADA NO MERCADO INTERNO'),
    ('51', 'OPERACAO COM DIREITO A CREDITO - VINCULADA EXCLUSIVAMENTE A RECEITA NAO TRIBUTADA NO MERCADO INTERNO'),
    ('52', 'OPERACAO COM DIREITO A CREDITO - VINCULADA EXCLUSIVAMENTE A RECEITA DE EXPORTACAO'),
    ('53', 'OPERACAO COM DIREITO A CREDITO - VINCULADA A RECEITAS TRIBUTADAS E NAO-TRIBUTADAS NO MERCADO INTERNO'),
    ('54', 'OPERACAO COM DIREITO A CREDITO - VINCULADA A RECEITAS TRIBUTADAS NO MERCADO INTERNO E DE EXPORTACAO'),
    ('55', 'OPERACAO COM DIREITO A CREDITO - VINCULADA A RECEITAS NAO-TRIBUTADAS NO MERCADO INTERNO E DE EXPORTACAO'),
    ('56', 'OPERACAO COM DIREITO A CREDITO - VINCULADA A RECEITAS TRIBUTADAS E NAO-TRIBUTADAS NO MERCADO INTERNO E DE EXPORTACAO'),
    ('60', 'CREDITO PRESUMIDO - OPERACAO DE AQUISICAO VINCULADA EXCLUSIVAMENTE A RECEITA TRIBUTADA NO MERCADO INTERNO'),
    ('61', 'CREDITO PRESUMIDO - OPERACAO DE AQUISICAO VINCULADA EXCLUSIVAMENTE A RECEITA NAO-TRIBUTADA NO MERCADO INTERNO'),
    ('62', 'CREDITO PRESUMIDO - OPERACAO DE AQUISICAO VINCULADA EXCLUSIVAMENTE A RECEITA DE EXPORTACAO'),
    ('63', 'CREDITO PRESUMIDO - OPERACAO DE AQUISICAO VINCULADA A RECEITAS TRIBUTADAS E NAO-TRIBUTADAS NO MERCADO INTERNO'),
    ('64', 'CREDITO PRESUMIDO - OPERACAO DE AQUISICAO VINCULADA A RECEITAS TRIBUTADAS NO MERCADO INTERNO E DE EXPORTACAO'),
    ('65', 'CREDITO PRESUMIDO - OPERACAO DE AQUISICAO VINCULADA A RECEITAS NAO-TRIBUTADAS NO MERCADO INTERNO E DE EXPORTACAO'),
    ('66', 'CREDITO PRESUMIDO - OPERACAO DE AQUISICAO VINCULADA A RECEITAS TRIBUTADAS E NAO-TRIBUTADAS NO MERCADO INTERNO E DE EXPORTACAO'),
    ('67', 'CREDITO PRESUMIDO - OUTRAS OPERACOES'),
    ('70', 'OPERACAO DE AQUISICAO SEM DIREITO A CREDITO'),
    ('71', 'OPERACAO DE AQUISICAO COM ISENCAO'),
    ('72', 'OPERACAO DE AQUISICAO COM SUSPENSAO'),
    ('73', 'OPERACAO DE AQUISICAO A ALIQUOTA ZERO'),
    ('74', 'OPERACAO DE AQUISICAO SEM INCIDENCIA DA CONTRIBUICAO'),
    ('75', 'OPERACAO DE AQUISICAO POR SUBSTITUICAO TRIBUTARIA'),
    ('98', 'OUTRAS OPERACOES DE ENTRADA'),
    ('99', 'OUTRAS OPERACOES');
INSERT INTO "SIT_TRIBUT_PIS" ("sit_tribut_pis", "descr") SELECT "cst", "descr" FROM "CST_PIS_COFINS";
INSERT INTO "SIT_TRIBUT_COFINS" ("sit_tribut_cofins", "descr") SELECT "cst", "descr" FROM "CST_PIS_COFINS";
DROP TABLE "CST_PIS_COFINS";

CREATE TABLE "MOTIVO_MOVIMENTACAO_ESTOQUE" (
    "id" INT,
    "descricao" VARCHAR(200),
    "dt_criacao" DATETIME,
    "criado_por" VARCHAR(50),
    "dt_alteracao" DATETIME,
    "alterado_por" VARCHAR(50)
);
INSERT INTO "MOTIVO_MOVIMENTACAO_ESTOQUE" ("id", "descricao", "dt_criacao", "criado_por") VALUES
    (1, 'AJUSTE DE INVENTARIO', '2020-01-01 00:00:00.000', 'admin'),
    (2, 'SALDO INICIAL', '2020-01-01 00:00:00.000', 'admin'),
    (3, 'PERDA / QUEBRA', '2020-01-01 00:00:00.000', 'admin'),
    (4, 'PRODUTO VENCIDO', '2020-01-01 00:00:00.000', 'admin'),
    (5, 'DEVOLUCAO', '2020-01-01 00:00:00.000', 'admin'),
    (6, 'CONSUMO INTERNO', '2020-01-01 00:00:00.000', 'admin'),
    (7, 'TRANSFERENCIA', '2020-01-01 00:00:00.000', 'admin');

CREATE TABLE "MOTIVO_REQUISICAO_ESTOQUE" (
    "id_motivo_req_est" INT,
    "dsc_motivo_req_est" VARCHAR(200),
    "criado_por" VARCHAR(50),
    "alterado_por" VARCHAR(50)
);
INSERT INTO "MOTIVO_REQUISICAO_ESTOQUE" ("id_motivo_req_est", "dsc_motivo_req_est", "criado_por") VALUES
    (1, 'CONSUMO INTERNO', 'admin'),
    (2, 'PRODUCAO', 'admin'),
    (3, 'MANUTENCAO', 'admin'),
    (4, 'USO E CONSUMO', 'admin');

-- Financeiro: a bank account of the company and one bank wallet (carteira) for it. Contas a Receber prints a title's bank
-- slip through a wallet of the title's bank, and no screen saves wallets (BANCO_CARTEIRA, read by PR_BANCO_CARTEIRA_LISTA).
CREATE TABLE "BANCO" (
    "seq_banco" INT,
    "cod_banco" VARCHAR(10),
    "nome_banco" VARCHAR(100),
    "agencia" VARCHAR(20),
    "agencia_digito" CHAR(2),
    "conta" VARCHAR(20),
    "conta_digito" CHAR(2),
    "codigo_boleto" VARCHAR(20),
    "nosso_numero" VARCHAR(20),
    "juros" DECIMAL(18,2),
    "multa" DECIMAL(18,2),
    "desconto" DECIMAL(18,2),
    "fk_cod_emp" INT,
    "criado_por" VARCHAR(50),
    "dt_criacao" DATETIME
);
INSERT INTO "BANCO" ("seq_banco", "cod_banco", "nome_banco", "agencia", "agencia_digito", "conta", "conta_digito", "codigo_boleto",
    "nosso_numero", "juros", "multa", "desconto", "fk_cod_emp", "criado_por", "dt_criacao")
VALUES (1, '001', 'BANCO DO BRASIL', '1234', '5', '12345', '6', '1234567', '0', 0, 0, 0, 1, 'admin', '2020-01-01 00:00:00.000');

CREATE TABLE "BANCO_CARTEIRA" (
    "fk_seq_banco" INT,
    "carteira" VARCHAR(10),
    "protesta" CHAR(1),
    "remessa" CHAR(1),
    "convenio" VARCHAR(20),
    "variacao" VARCHAR(10),
    "nosso_numero_inicial" VARCHAR(20),
    "especie_documento" VARCHAR(10)
);
INSERT INTO "BANCO_CARTEIRA" ("fk_seq_banco", "carteira", "protesta", "remessa", "convenio", "variacao", "nosso_numero_inicial", "especie_documento")
VALUES (1, '17', 'N', 'S', '1234567', '019', '1', 'DM');

-- The production entries of the orders (Estoque > Ordem de Produção (Kardex)), empty: the table the database ships, which
-- ApontamentoProducaoFacade.ObterUltimoNumeroLoteProducao reads in plain SQL before any entry is saved (the
-- PR_APONTAMENTO_PRODUCAO_ files declare the same columns).
CREATE TABLE "APONTAMENTO_PRODUCAO" (
    "fk_numr_op" VARCHAR(200),
    "fk_cod_emp" INT,
    "fk_item_op" INT,
    "item_apontamento" INT,
    "fk_seq_cod_produto" INT,
    "prod_pai" INT,
    "qtde_produzido" DECIMAL(18,4),
    "tp_movimento" VARCHAR(200),
    "lote" VARCHAR(200),
    "numr_lote_op" INT,
    "fk_cod_func" INT,
    "nf_entrada_terceiros" INT,
    "criado_por" VARCHAR(200),
    "dt_criacao" DATETIME
);
