-- Stand-in for Microsoft SQL Server: PR_PRE_NOTA_SERVICOS_SALVAR (PreNotaServicosFacade.SalvarPreNotaServicos: Serviços >
-- Recibo de Serviços "Salvar", and the receipt a service order makes in Gerar Recibo de Serviços). As the plain rules did:
-- the receipt (PRE_NOTA_SERVICOS) is saved under its number @id (a receipt sent without one gets the next number, dated
-- now) and its items, sent as relacao_ lists (one entry per item, '|' between), replace the earlier ones in
-- PRE_NOTA_ITENS_SERVICOS (numbered in item, the service's cod_servico beside its id); the number is answered.
-- Besides, its installments (relacao_duplicatas, relacao_valores_dupl, relacao_venctos_dupl: one entry per installment,
-- the due dates yyyyMMdd joined by ','; "0" for none) become the receipt's receivable title: CONTAS_RECEBER rows as
-- Financeiro > Contas a Receber keeps them (title id_cta_receber, installment cod_dupl 1..n, numr_dupl as sent or
-- "<receipt>/PNS", the customer, company, bank and cost centre, emitted on the receipt's day, open), tied to the
-- receipt by fk_id_pre_nota_serv. Saved again, the receipt's open installments take the values sent, those no longer
-- sent go, a settled one stays.
CREATE TABLE IF NOT EXISTS PRE_NOTA_SERVICOS (id INT, fk_cod_emp INT, status CHAR(1), fk_cod_clie INT, fk_tomador INT, fk_cod_pgto VARCHAR(200),
    contra_apresentacao CHAR(1), fk_seq_banco INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), vlr_total DECIMAL(18,2),
    observacao VARCHAR(200), criado_por VARCHAR(200), alterado_por VARCHAR(200), fk_id_servico INT, desc_servico VARCHAR(200),
    origem_OS CHAR(1), qtde DECIMAL(18,4), unitario DECIMAL(18,4), fk_adm_cli INT, dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS PRE_NOTA_ITENS_SERVICOS (fk_id_pre_nota_serv INT, fk_cod_emp INT, item INT, fk_id_servico INT, cod_servico VARCHAR(200),
    desc_servico VARCHAR(200), qtde DECIMAL(18,4), unitario DECIMAL(18,4), dt_orcamento DATETIME, dt_garantia DATETIME,
    sit_tribut_pis VARCHAR(200), sit_tribut_cofins VARCHAR(200), perc_pis DECIMAL(18,2), vlr_pis DECIMAL(18,2), perc_cofins DECIMAL(18,2),
    vlr_cofins DECIMAL(18,2), perc_iss DECIMAL(18,2), vlr_iss DECIMAL(18,2), perc_pis_ret DECIMAL(18,2), vlr_pis_ret DECIMAL(18,2),
    perc_cofins_ret DECIMAL(18,2), vlr_cofins_ret DECIMAL(18,2), perc_csll_ret DECIMAL(18,2), vlr_csll_ret DECIMAL(18,2),
    perc_irpj_ret DECIMAL(18,2), vlr_irpj_ret DECIMAL(18,2), perc_iss_ret DECIMAL(18,2), vlr_iss_ret DECIMAL(18,2),
    perc_inss_ret DECIMAL(18,2), vlr_inss_ret DECIMAL(18,2), defeito_encontrado VARCHAR(200), servico_executado VARCHAR(200),
    fk_id_ord_serv INT, fk_item_ord_serv INT, vlr_deducao DECIMAL(18,2), vlr_produtos DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS SERVICOS (id INT, cod_servico VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONTAS_RECEBER (id_cta_receber INT, cod_dupl INT, numr_dupl VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT,
    data_emissao DATETIME, data_vencimento DATETIME, valor_receber DECIMAL(18,2), juros DECIMAL(18,2), desconto DECIMAL(18,2),
    multa DECIMAL(18,2), status VARCHAR(200), seq_banco INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), dia_vencto INT,
    criado_por VARCHAR(200), alterado_por VARCHAR(200), fk_adm_cli INT, fk_id_pre_nota_serv INT, fk_id_nf_serv INT,
    dt_criacao DATETIME, dt_alteracao DATETIME);

-- the receipt: its number (the next one when none is sent) and whether it is new
CREATE TEMP TABLE IF NOT EXISTS pre_nota_salvar (id INT, novo INT);
DELETE FROM pre_nota_salvar;
INSERT INTO pre_nota_salvar
SELECT COALESCE(NULLIF(@id, 0), (SELECT IFNULL(MAX(CAST(id AS INTEGER)), 0) + 1 FROM PRE_NOTA_SERVICOS)),
       NOT EXISTS (SELECT 1 FROM PRE_NOTA_SERVICOS WHERE id = NULLIF(@id, 0));

UPDATE PRE_NOTA_SERVICOS
   SET fk_cod_emp = @fk_cod_emp, status = @status, fk_cod_clie = @fk_cod_clie, fk_tomador = @fk_tomador, fk_cod_pgto = @fk_cod_pgto,
       contra_apresentacao = @contra_apresentacao, fk_seq_banco = @fk_seq_banco, fk_cod_cc = @fk_cod_cc, fk_sub_cod_cc = @fk_sub_cod_cc,
       vlr_total = @vlr_total, observacao = @observacao, criado_por = @criado_por, alterado_por = @alterado_por,
       fk_id_servico = @fk_id_servico, desc_servico = @desc_servico, origem_OS = @origem_OS, qtde = @qtde, unitario = @unitario,
       fk_adm_cli = @fk_adm_cli
 WHERE id = (SELECT id FROM pre_nota_salvar);
INSERT INTO PRE_NOTA_SERVICOS (id, fk_cod_emp, status, fk_cod_clie, fk_tomador, fk_cod_pgto, contra_apresentacao, fk_seq_banco, fk_cod_cc,
    fk_sub_cod_cc, vlr_total, observacao, criado_por, alterado_por, fk_id_servico, desc_servico, origem_OS, qtde, unitario, fk_adm_cli, dt_criacao)
SELECT id, @fk_cod_emp, @status, @fk_cod_clie, @fk_tomador, @fk_cod_pgto, @contra_apresentacao, @fk_seq_banco, @fk_cod_cc,
       @fk_sub_cod_cc, @vlr_total, @observacao, @criado_por, @alterado_por, @fk_id_servico, @desc_servico, @origem_OS, @qtde, @unitario,
       @fk_adm_cli, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
FROM pre_nota_salvar WHERE novo;

-- the lists, one row per entry: empty or "--##--" is NULL, a dt_ entry a date ("0" none), whole numbers and numbers with
-- '.' numbers (a code with a leading zero stays text), as the plain rules typed them; a tax situation sent as "0" is
-- none (the screen sends "0" for an empty one, as it sends "0" for an empty date: no CST is "0")
CREATE TEMP TABLE IF NOT EXISTS pre_nota_listas (nome TEXT, n INT, v);
DELETE FROM pre_nota_listas;
WITH RECURSIVE src(nome, resto) AS (
    VALUES ('fk_id_servico', @relacao_fk_id_servico), ('desc_servico', @relacao_desc_servico), ('qtde', @relacao_qtde),
           ('unitario', @relacao_unitario), ('dt_orcamento', @relacao_dt_orcamento), ('dt_garantia', @relacao_dt_garantia),
           ('sit_tribut_pis', @relacao_sit_tribut_pis), ('sit_tribut_cofins', @relacao_sit_tribut_cofins), ('perc_pis', @relacao_perc_pis),
           ('vlr_pis', @relacao_vlr_pis), ('perc_cofins', @relacao_perc_cofins), ('vlr_cofins', @relacao_vlr_cofins),
           ('perc_iss', @relacao_perc_iss), ('vlr_iss', @relacao_vlr_iss), ('perc_pis_ret', @relacao_perc_ret_pis),
           ('vlr_pis_ret', @relacao_vlr_ret_pis), ('perc_cofins_ret', @relacao_perc_ret_cofins), ('vlr_cofins_ret', @relacao_vlr_ret_cofins),
           ('perc_csll_ret', @relacao_perc_ret_csll), ('vlr_csll_ret', @relacao_vlr_ret_csll), ('perc_irpj_ret', @relacao_perc_ret_irpj),
           ('vlr_irpj_ret', @relacao_vlr_ret_irpj), ('perc_iss_ret', @relacao_perc_ret_iss), ('vlr_iss_ret', @relacao_vlr_ret_iss),
           ('perc_inss_ret', @relacao_perc_ret_inss), ('vlr_inss_ret', @relacao_vlr_ret_inss), ('defeito_encontrado', @relacao_defeito_encontrado),
           ('servico_executado', @relacao_servico_executado), ('fk_id_ord_serv', @relacao_fk_id_ord_serv),
           ('fk_item_ord_serv', @relacao_fk_item_ord_serv), ('vlr_deducao', @relacao_vlr_deducao), ('vlr_produtos', @relacao_vlr_produtos),
           ('dupl_numr', @relacao_duplicatas), ('dupl_valor', @relacao_valores_dupl), ('dt_dupl_vencto', replace(@relacao_venctos_dupl, ',', '|'))),
parte(nome, n, v, resto) AS (
    SELECT nome, 0, NULL, CAST(resto AS TEXT) || '|' FROM src WHERE IFNULL(CAST(resto AS TEXT), '') <> ''
    UNION ALL
    SELECT nome, n + 1, trim(substr(resto, 1, instr(resto, '|') - 1)), substr(resto, instr(resto, '|') + 1) FROM parte WHERE resto <> '')
INSERT INTO pre_nota_listas
SELECT nome, n,
       CASE WHEN v IN ('', '--##--') THEN NULL
            WHEN nome LIKE 'dt%' THEN CASE WHEN v = '0' THEN NULL ELSE to_date(v) END
            WHEN nome LIKE 'sit_tribut%' AND v = '0' THEN NULL
            WHEN CAST(CAST(v AS INTEGER) AS TEXT) = v THEN CAST(v AS INTEGER)
            WHEN v GLOB '*[0-9]*' AND v GLOB '*.*' AND v NOT GLOB '*[^0-9.-]*' THEN CAST(v AS REAL)
            ELSE v END
FROM parte WHERE n > 0;

-- the items: the lists sent replace the receipt's earlier items
DELETE FROM PRE_NOTA_ITENS_SERVICOS
 WHERE fk_id_pre_nota_serv = (SELECT id FROM pre_nota_salvar) AND fk_cod_emp = @fk_cod_emp
   AND EXISTS (SELECT 1 FROM pre_nota_listas WHERE nome NOT LIKE '%dupl%');
INSERT INTO PRE_NOTA_ITENS_SERVICOS (fk_id_pre_nota_serv, fk_cod_emp, item, fk_id_servico, cod_servico, desc_servico, qtde, unitario,
    dt_orcamento, dt_garantia, sit_tribut_pis, sit_tribut_cofins, perc_pis, vlr_pis, perc_cofins, vlr_cofins, perc_iss, vlr_iss,
    perc_pis_ret, vlr_pis_ret, perc_cofins_ret, vlr_cofins_ret, perc_csll_ret, vlr_csll_ret, perc_irpj_ret, vlr_irpj_ret,
    perc_iss_ret, vlr_iss_ret, perc_inss_ret, vlr_inss_ret, defeito_encontrado, servico_executado, fk_id_ord_serv, fk_item_ord_serv,
    vlr_deducao, vlr_produtos)
SELECT (SELECT id FROM pre_nota_salvar), @fk_cod_emp, i.n, i.fk_id_servico, (SELECT s.cod_servico FROM SERVICOS s WHERE s.id = i.fk_id_servico),
       i.desc_servico, i.qtde, i.unitario, i.dt_orcamento, i.dt_garantia, i.sit_tribut_pis, i.sit_tribut_cofins, i.perc_pis, i.vlr_pis,
       i.perc_cofins, i.vlr_cofins, i.perc_iss, i.vlr_iss, i.perc_pis_ret, i.vlr_pis_ret, i.perc_cofins_ret, i.vlr_cofins_ret,
       i.perc_csll_ret, i.vlr_csll_ret, i.perc_irpj_ret, i.vlr_irpj_ret, i.perc_iss_ret, i.vlr_iss_ret, i.perc_inss_ret, i.vlr_inss_ret,
       i.defeito_encontrado, i.servico_executado, i.fk_id_ord_serv, i.fk_item_ord_serv, i.vlr_deducao, i.vlr_produtos
FROM (SELECT n,
             MAX(CASE nome WHEN 'fk_id_servico' THEN v END) AS fk_id_servico, MAX(CASE nome WHEN 'desc_servico' THEN v END) AS desc_servico,
             MAX(CASE nome WHEN 'qtde' THEN v END) AS qtde, MAX(CASE nome WHEN 'unitario' THEN v END) AS unitario,
             MAX(CASE nome WHEN 'dt_orcamento' THEN v END) AS dt_orcamento, MAX(CASE nome WHEN 'dt_garantia' THEN v END) AS dt_garantia,
             MAX(CASE nome WHEN 'sit_tribut_pis' THEN v END) AS sit_tribut_pis, MAX(CASE nome WHEN 'sit_tribut_cofins' THEN v END) AS sit_tribut_cofins,
             MAX(CASE nome WHEN 'perc_pis' THEN v END) AS perc_pis, MAX(CASE nome WHEN 'vlr_pis' THEN v END) AS vlr_pis,
             MAX(CASE nome WHEN 'perc_cofins' THEN v END) AS perc_cofins, MAX(CASE nome WHEN 'vlr_cofins' THEN v END) AS vlr_cofins,
             MAX(CASE nome WHEN 'perc_iss' THEN v END) AS perc_iss, MAX(CASE nome WHEN 'vlr_iss' THEN v END) AS vlr_iss,
             MAX(CASE nome WHEN 'perc_pis_ret' THEN v END) AS perc_pis_ret, MAX(CASE nome WHEN 'vlr_pis_ret' THEN v END) AS vlr_pis_ret,
             MAX(CASE nome WHEN 'perc_cofins_ret' THEN v END) AS perc_cofins_ret, MAX(CASE nome WHEN 'vlr_cofins_ret' THEN v END) AS vlr_cofins_ret,
             MAX(CASE nome WHEN 'perc_csll_ret' THEN v END) AS perc_csll_ret, MAX(CASE nome WHEN 'vlr_csll_ret' THEN v END) AS vlr_csll_ret,
             MAX(CASE nome WHEN 'perc_irpj_ret' THEN v END) AS perc_irpj_ret, MAX(CASE nome WHEN 'vlr_irpj_ret' THEN v END) AS vlr_irpj_ret,
             MAX(CASE nome WHEN 'perc_iss_ret' THEN v END) AS perc_iss_ret, MAX(CASE nome WHEN 'vlr_iss_ret' THEN v END) AS vlr_iss_ret,
             MAX(CASE nome WHEN 'perc_inss_ret' THEN v END) AS perc_inss_ret, MAX(CASE nome WHEN 'vlr_inss_ret' THEN v END) AS vlr_inss_ret,
             MAX(CASE nome WHEN 'defeito_encontrado' THEN v END) AS defeito_encontrado,
             MAX(CASE nome WHEN 'servico_executado' THEN v END) AS servico_executado,
             MAX(CASE nome WHEN 'fk_id_ord_serv' THEN v END) AS fk_id_ord_serv, MAX(CASE nome WHEN 'fk_item_ord_serv' THEN v END) AS fk_item_ord_serv,
             MAX(CASE nome WHEN 'vlr_deducao' THEN v END) AS vlr_deducao, MAX(CASE nome WHEN 'vlr_produtos' THEN v END) AS vlr_produtos
      FROM pre_nota_listas WHERE nome NOT LIKE '%dupl%' GROUP BY n) i
ORDER BY i.n;

-- the installments sent (those with a due date and an amount), numbered 1..n
CREATE TEMP TABLE IF NOT EXISTS pre_nota_dupl (cod_dupl INT, numr_dupl TEXT, data_vencimento DATETIME, valor_receber REAL);
DELETE FROM pre_nota_dupl;
INSERT INTO pre_nota_dupl
SELECT ROW_NUMBER() OVER (ORDER BY n), numr, venc, valor
FROM (SELECT n, MAX(CASE nome WHEN 'dupl_numr' THEN v END) AS numr, MAX(CASE nome WHEN 'dt_dupl_vencto' THEN v END) AS venc,
             MAX(CASE nome WHEN 'dupl_valor' THEN v END) AS valor
      FROM pre_nota_listas WHERE nome LIKE '%dupl%' GROUP BY n)
WHERE venc IS NOT NULL AND valor IS NOT NULL;

-- the receipt's title: the one its receivables already have, else the next title number
CREATE TEMP TABLE IF NOT EXISTS pre_nota_titulo (id_cta_receber INT, data_emissao DATETIME);
DELETE FROM pre_nota_titulo;
INSERT INTO pre_nota_titulo
SELECT COALESCE((SELECT MAX(id_cta_receber) FROM CONTAS_RECEBER WHERE fk_id_pre_nota_serv = p.id AND fk_cod_emp = @fk_cod_emp),
                (SELECT IFNULL(MAX(CAST(id_cta_receber AS INTEGER)), 0) + 1 FROM CONTAS_RECEBER)),
       (SELECT dt_criacao FROM PRE_NOTA_SERVICOS WHERE id = p.id)
FROM pre_nota_salvar p;

DELETE FROM CONTAS_RECEBER
 WHERE fk_id_pre_nota_serv = (SELECT id FROM pre_nota_salvar) AND fk_cod_emp = @fk_cod_emp AND IFNULL(CAST(status AS TEXT), '1') = '1'
   AND cod_dupl NOT IN (SELECT cod_dupl FROM pre_nota_dupl);
UPDATE CONTAS_RECEBER
   SET numr_dupl = COALESCE((SELECT d.numr_dupl FROM pre_nota_dupl d WHERE d.cod_dupl = CONTAS_RECEBER.cod_dupl), (SELECT id FROM pre_nota_salvar) || '/PNS'),
       data_vencimento = (SELECT d.data_vencimento FROM pre_nota_dupl d WHERE d.cod_dupl = CONTAS_RECEBER.cod_dupl),
       valor_receber = (SELECT d.valor_receber FROM pre_nota_dupl d WHERE d.cod_dupl = CONTAS_RECEBER.cod_dupl),
       fk_cod_clie = @fk_cod_clie, seq_banco = @fk_seq_banco, fk_cod_cc = @fk_cod_cc, fk_sub_cod_cc = @fk_sub_cod_cc,
       alterado_por = @alterado_por, dt_alteracao = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
 WHERE fk_id_pre_nota_serv = (SELECT id FROM pre_nota_salvar) AND fk_cod_emp = @fk_cod_emp AND IFNULL(CAST(status AS TEXT), '1') = '1'
   AND cod_dupl IN (SELECT cod_dupl FROM pre_nota_dupl);
INSERT INTO CONTAS_RECEBER (id_cta_receber, cod_dupl, numr_dupl, fk_cod_emp, fk_cod_clie, data_emissao, data_vencimento, valor_receber,
    juros, desconto, multa, status, seq_banco, fk_cod_cc, fk_sub_cod_cc, dia_vencto, criado_por, fk_adm_cli, fk_id_pre_nota_serv, dt_criacao)
SELECT t.id_cta_receber, d.cod_dupl, COALESCE(d.numr_dupl, p.id || '/PNS'), @fk_cod_emp, @fk_cod_clie, t.data_emissao, d.data_vencimento,
       d.valor_receber, 0, 0, 0, '1', @fk_seq_banco, @fk_cod_cc, @fk_sub_cod_cc, 0, @criado_por, @fk_adm_cli, p.id,
       strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
FROM pre_nota_dupl d, pre_nota_titulo t, pre_nota_salvar p
WHERE NOT EXISTS (SELECT 1 FROM CONTAS_RECEBER c WHERE c.fk_id_pre_nota_serv = p.id AND c.fk_cod_emp = @fk_cod_emp AND c.cod_dupl = d.cod_dupl)
ORDER BY d.cod_dupl;

SELECT id FROM pre_nota_salvar;
