-- Stand-in for Microsoft SQL Server: PR_NOTA_SERVICOS_SALVAR (NotaServicosFacade.SalvarNotaServicos: Serviços > Nota Fiscal
-- "Salvar", and the invoices Gerenciador de Contratos makes). As the plain rules did: the service invoice (NOTA_SERVICOS) is
-- saved under its number @id (sent without one, the next number) and its items, sent as relacao_ lists (one entry per
-- item, '|' between), replace the earlier ones in NOTA_ITEM_SERVICOS (numbered in item, the service's cod_servico beside
-- its id); the number is answered. Besides, its installments (relacao_duplicatas, relacao_valores_dupl,
-- relacao_venctos_dupl: one entry per installment, the due dates yyyyMMdd joined by ','; "0" for none) are the invoice's
-- receivable title: CONTAS_RECEBER rows as Financeiro > Contas a Receber keeps them (title id_cta_receber, installment
-- cod_dupl 1..n, numr_dupl as sent or "<invoice>/NS", the customer, company and cost centre, emitted on the invoice's
-- day, open), tied to the invoice by fk_id_nf_serv (and to the receipt it came from by fk_id_pre_nota_serv). Saved
-- again, the invoice's open installments take the values sent, those no longer sent go, a settled one stays.
CREATE TABLE IF NOT EXISTS NOTA_SERVICOS (id INT, fk_cod_emp INT, status CHAR(1), fk_cod_clie INT, fk_tomador INT, fk_cod_cc VARCHAR(200),
    fk_sub_cod_cc VARCHAR(200), criado_por VARCHAR(200), alterado_por VARCHAR(200), observacao VARCHAR(200), fk_cod_pgto VARCHAR(200),
    vlr_total DECIMAL(18,2), contra_apresentacao CHAR(1), reter_impostos CHAR(1), dt_criacao DATETIME, vlr_deducao DECIMAL(18,2),
    vlr_produtos DECIMAL(18,2), cod_art VARCHAR(200), cod_obra VARCHAR(200), cod_municipio_local_prestacao VARCHAR(200),
    desc_incondic DECIMAL(18,2), fk_seq_banco INT, fk_id_pre_nota_serv INT, fk_adm_cli INT);
CREATE TABLE IF NOT EXISTS NOTA_ITEM_SERVICOS (fk_id_nf_serv INT, fk_cod_emp INT, item INT, qtde DECIMAL(18,3), status VARCHAR(200), fk_id_servico INT,
    cod_servico VARCHAR(200), descricao VARCHAR(200), unitario DECIMAL(18,2), dt_orcamento DATETIME, dt_garantia DATETIME,
    sit_tribut_pis VARCHAR(200), sit_tribut_cofins VARCHAR(200), perc_pis DECIMAL(18,2), vlr_pis DECIMAL(18,2), perc_cofins DECIMAL(18,2),
    vlr_cofins DECIMAL(18,2), perc_iss DECIMAL(18,2), vlr_iss DECIMAL(18,2), perc_pis_ret DECIMAL(18,2), vlr_pis_ret DECIMAL(18,2),
    perc_cofins_ret DECIMAL(18,2), vlr_cofins_ret DECIMAL(18,2), perc_csll_ret DECIMAL(18,2), vlr_csll_ret DECIMAL(18,2),
    perc_irpj_ret DECIMAL(18,2), vlr_irpj_ret DECIMAL(18,2), perc_iss_ret DECIMAL(18,2), vlr_iss_ret DECIMAL(18,2),
    perc_inss_ret DECIMAL(18,2), vlr_inss_ret DECIMAL(18,2), fk_id_ord_serv INT, fk_item_ord_serv INT, calculo_manual CHAR(1));
CREATE TABLE IF NOT EXISTS SERVICOS (id INT, cod_servico VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONTAS_RECEBER (id_cta_receber INT, cod_dupl INT, numr_dupl VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT,
    data_emissao DATETIME, data_vencimento DATETIME, valor_receber DECIMAL(18,2), juros DECIMAL(18,2), desconto DECIMAL(18,2),
    multa DECIMAL(18,2), status VARCHAR(200), seq_banco INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), dia_vencto INT,
    criado_por VARCHAR(200), alterado_por VARCHAR(200), fk_adm_cli INT, fk_id_pre_nota_serv INT, fk_id_nf_serv INT,
    dt_criacao DATETIME, dt_alteracao DATETIME);

-- the invoice: its number (the next one when none is sent) and whether it is new
CREATE TEMP TABLE IF NOT EXISTS nota_serv_salvar (id INT, novo INT);
DELETE FROM nota_serv_salvar;
INSERT INTO nota_serv_salvar
SELECT COALESCE(NULLIF(@id, 0), (SELECT IFNULL(MAX(CAST(id AS INTEGER)), 0) + 1 FROM NOTA_SERVICOS)),
       NOT EXISTS (SELECT 1 FROM NOTA_SERVICOS WHERE id = NULLIF(@id, 0));

UPDATE NOTA_SERVICOS
   SET fk_cod_emp = @fk_cod_emp, status = @status, fk_cod_clie = @fk_cod_clie, fk_tomador = @fk_tomador, fk_cod_cc = @fk_cod_cc,
       fk_sub_cod_cc = @fk_sub_cod_cc, criado_por = @criado_por, alterado_por = @alterado_por, observacao = @observacao,
       fk_cod_pgto = @fk_cod_pgto, vlr_total = @vlr_total, contra_apresentacao = @contra_apresentacao, reter_impostos = @reter_impostos,
       dt_criacao = COALESCE(to_date(@dt_criacao), dt_criacao), vlr_deducao = @vlr_deducao, vlr_produtos = @vlr_produtos, cod_art = @cod_art,
       cod_obra = @cod_obra, cod_municipio_local_prestacao = @cod_municipio_local_prestacao, desc_incondic = @vlr_desc_incondic
 WHERE id = (SELECT id FROM nota_serv_salvar);
INSERT INTO NOTA_SERVICOS (id, fk_cod_emp, status, fk_cod_clie, fk_tomador, fk_cod_cc, fk_sub_cod_cc, criado_por, alterado_por, observacao,
    fk_cod_pgto, vlr_total, contra_apresentacao, reter_impostos, dt_criacao, vlr_deducao, vlr_produtos, cod_art, cod_obra,
    cod_municipio_local_prestacao, desc_incondic)
SELECT id, @fk_cod_emp, @status, @fk_cod_clie, @fk_tomador, @fk_cod_cc, @fk_sub_cod_cc, @criado_por, @alterado_por, @observacao,
       @fk_cod_pgto, @vlr_total, @contra_apresentacao, @reter_impostos,
       COALESCE(to_date(@dt_criacao), strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')), @vlr_deducao, @vlr_produtos, @cod_art, @cod_obra,
       @cod_municipio_local_prestacao, @vlr_desc_incondic
FROM nota_serv_salvar WHERE novo;

-- the lists, one row per entry: empty or "--##--" is NULL, a dt_ entry a date ("0" none), whole numbers and numbers with
-- '.' numbers (a code with a leading zero stays text), as the plain rules typed them
CREATE TEMP TABLE IF NOT EXISTS nota_serv_listas (nome TEXT, n INT, v);
DELETE FROM nota_serv_listas;
WITH RECURSIVE src(nome, resto) AS (
    VALUES ('fk_id_servico', @relacao_servico), ('descricao', @relacao_desc_servicos), ('qtde', @relacao_qtde), ('unitario', @relacao_unitario),
           ('status', @relacao_status), ('dt_orcamento', @relacao_dt_orcamento), ('dt_garantia', @relacao_dt_garantia),
           ('sit_tribut_pis', @relacao_sit_tribut_pis), ('sit_tribut_cofins', @relacao_sit_tribut_cofins), ('perc_pis', @relacao_perc_pis),
           ('vlr_pis', @relacao_vlr_pis), ('perc_cofins', @relacao_perc_cofins), ('vlr_cofins', @relacao_vlr_cofins),
           ('perc_iss', @relacao_perc_iss), ('vlr_iss', @relacao_vlr_iss), ('perc_pis_ret', @relacao_perc_ret_pis),
           ('vlr_pis_ret', @relacao_vlr_ret_pis), ('perc_cofins_ret', @relacao_perc_ret_cofins), ('vlr_cofins_ret', @relacao_vlr_ret_cofins),
           ('perc_csll_ret', @relacao_perc_ret_csll), ('vlr_csll_ret', @relacao_vlr_ret_csll), ('perc_irpj_ret', @relacao_perc_ret_irpj),
           ('vlr_irpj_ret', @relacao_vlr_ret_irpj), ('perc_iss_ret', @relacao_perc_ret_iss), ('vlr_iss_ret', @relacao_vlr_ret_iss),
           ('perc_inss_ret', @relacao_perc_ret_inss), ('vlr_inss_ret', @relacao_vlr_ret_inss), ('fk_id_ord_serv', @relacao_id_ord_serv),
           ('fk_item_ord_serv', @relacao_item_ord_serv), ('calculo_manual', @relacao_calculo_manual),
           ('dupl_numr', @relacao_duplicatas), ('dupl_valor', @relacao_valores_dupl), ('dt_dupl_vencto', replace(@relacao_venctos_dupl, ',', '|'))),
parte(nome, n, v, resto) AS (
    SELECT nome, 0, NULL, CAST(resto AS TEXT) || '|' FROM src WHERE IFNULL(CAST(resto AS TEXT), '') <> ''
    UNION ALL
    SELECT nome, n + 1, trim(substr(resto, 1, instr(resto, '|') - 1)), substr(resto, instr(resto, '|') + 1) FROM parte WHERE resto <> '')
INSERT INTO nota_serv_listas
SELECT nome, n,
       CASE WHEN v IN ('', '--##--') THEN NULL
            WHEN nome LIKE 'dt%' THEN CASE WHEN v = '0' THEN NULL ELSE to_date(v) END
            WHEN CAST(CAST(v AS INTEGER) AS TEXT) = v THEN CAST(v AS INTEGER)
            WHEN v GLOB '*[0-9]*' AND v GLOB '*.*' AND v NOT GLOB '*[^0-9.-]*' THEN CAST(v AS REAL)
            ELSE v END
FROM parte WHERE n > 0;

-- the items: the lists sent replace the invoice's earlier items
DELETE FROM NOTA_ITEM_SERVICOS
 WHERE fk_id_nf_serv = (SELECT id FROM nota_serv_salvar) AND fk_cod_emp = @fk_cod_emp
   AND EXISTS (SELECT 1 FROM nota_serv_listas WHERE nome NOT LIKE '%dupl%');
INSERT INTO NOTA_ITEM_SERVICOS (fk_id_nf_serv, fk_cod_emp, item, qtde, status, fk_id_servico, cod_servico, descricao, unitario, dt_orcamento,
    dt_garantia, sit_tribut_pis, sit_tribut_cofins, perc_pis, vlr_pis, perc_cofins, vlr_cofins, perc_iss, vlr_iss, perc_pis_ret,
    vlr_pis_ret, perc_cofins_ret, vlr_cofins_ret, perc_csll_ret, vlr_csll_ret, perc_irpj_ret, vlr_irpj_ret, perc_iss_ret, vlr_iss_ret,
    perc_inss_ret, vlr_inss_ret, fk_id_ord_serv, fk_item_ord_serv, calculo_manual)
SELECT (SELECT id FROM nota_serv_salvar), @fk_cod_emp, i.n, i.qtde, i.status, i.fk_id_servico,
       (SELECT s.cod_servico FROM SERVICOS s WHERE s.id = i.fk_id_servico), i.descricao, i.unitario, i.dt_orcamento, i.dt_garantia,
       i.sit_tribut_pis, i.sit_tribut_cofins, i.perc_pis, i.vlr_pis, i.perc_cofins, i.vlr_cofins, i.perc_iss, i.vlr_iss, i.perc_pis_ret,
       i.vlr_pis_ret, i.perc_cofins_ret, i.vlr_cofins_ret, i.perc_csll_ret, i.vlr_csll_ret, i.perc_irpj_ret, i.vlr_irpj_ret,
       i.perc_iss_ret, i.vlr_iss_ret, i.perc_inss_ret, i.vlr_inss_ret, i.fk_id_ord_serv, i.fk_item_ord_serv, i.calculo_manual
FROM (SELECT n,
             MAX(CASE nome WHEN 'fk_id_servico' THEN v END) AS fk_id_servico, MAX(CASE nome WHEN 'descricao' THEN v END) AS descricao,
             MAX(CASE nome WHEN 'qtde' THEN v END) AS qtde, MAX(CASE nome WHEN 'unitario' THEN v END) AS unitario,
             MAX(CASE nome WHEN 'status' THEN v END) AS status,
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
             MAX(CASE nome WHEN 'fk_id_ord_serv' THEN v END) AS fk_id_ord_serv, MAX(CASE nome WHEN 'fk_item_ord_serv' THEN v END) AS fk_item_ord_serv,
             MAX(CASE nome WHEN 'calculo_manual' THEN v END) AS calculo_manual
      FROM nota_serv_listas WHERE nome NOT LIKE '%dupl%' GROUP BY n) i
ORDER BY i.n;

-- the installments sent (those with a due date and an amount), numbered 1..n
CREATE TEMP TABLE IF NOT EXISTS nota_serv_dupl (cod_dupl INT, numr_dupl TEXT, data_vencimento DATETIME, valor_receber REAL);
DELETE FROM nota_serv_dupl;
INSERT INTO nota_serv_dupl
SELECT ROW_NUMBER() OVER (ORDER BY n), numr, venc, valor
FROM (SELECT n, MAX(CASE nome WHEN 'dupl_numr' THEN v END) AS numr, MAX(CASE nome WHEN 'dt_dupl_vencto' THEN v END) AS venc,
             MAX(CASE nome WHEN 'dupl_valor' THEN v END) AS valor
      FROM nota_serv_listas WHERE nome LIKE '%dupl%' GROUP BY n)
WHERE venc IS NOT NULL AND valor IS NOT NULL;

-- the invoice's title: the one its receivables already have (those it carried from its receipt), else the next number
CREATE TEMP TABLE IF NOT EXISTS nota_serv_titulo (id_cta_receber INT, data_emissao DATETIME, fk_id_pre_nota_serv INT, seq_banco INT, fk_adm_cli INT);
DELETE FROM nota_serv_titulo;
INSERT INTO nota_serv_titulo
SELECT COALESCE((SELECT MAX(id_cta_receber) FROM CONTAS_RECEBER WHERE fk_id_nf_serv = n.id AND fk_cod_emp = @fk_cod_emp),
                (SELECT IFNULL(MAX(CAST(id_cta_receber AS INTEGER)), 0) + 1 FROM CONTAS_RECEBER)),
       h.dt_criacao, h.fk_id_pre_nota_serv, h.fk_seq_banco, h.fk_adm_cli
FROM nota_serv_salvar n LEFT JOIN NOTA_SERVICOS h ON h.id = n.id;

DELETE FROM CONTAS_RECEBER
 WHERE fk_id_nf_serv = (SELECT id FROM nota_serv_salvar) AND fk_cod_emp = @fk_cod_emp AND IFNULL(CAST(status AS TEXT), '1') = '1'
   AND cod_dupl NOT IN (SELECT cod_dupl FROM nota_serv_dupl);
UPDATE CONTAS_RECEBER
   SET numr_dupl = COALESCE((SELECT d.numr_dupl FROM nota_serv_dupl d WHERE d.cod_dupl = CONTAS_RECEBER.cod_dupl), (SELECT id FROM nota_serv_salvar) || '/NS'),
       data_vencimento = (SELECT d.data_vencimento FROM nota_serv_dupl d WHERE d.cod_dupl = CONTAS_RECEBER.cod_dupl),
       valor_receber = (SELECT d.valor_receber FROM nota_serv_dupl d WHERE d.cod_dupl = CONTAS_RECEBER.cod_dupl),
       fk_cod_clie = @fk_cod_clie, fk_cod_cc = @fk_cod_cc, fk_sub_cod_cc = @fk_sub_cod_cc,
       alterado_por = @alterado_por, dt_alteracao = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
 WHERE fk_id_nf_serv = (SELECT id FROM nota_serv_salvar) AND fk_cod_emp = @fk_cod_emp AND IFNULL(CAST(status AS TEXT), '1') = '1'
   AND cod_dupl IN (SELECT cod_dupl FROM nota_serv_dupl);
INSERT INTO CONTAS_RECEBER (id_cta_receber, cod_dupl, numr_dupl, fk_cod_emp, fk_cod_clie, data_emissao, data_vencimento, valor_receber,
    juros, desconto, multa, status, seq_banco, fk_cod_cc, fk_sub_cod_cc, dia_vencto, criado_por, fk_adm_cli, fk_id_pre_nota_serv,
    fk_id_nf_serv, dt_criacao)
SELECT t.id_cta_receber, d.cod_dupl, COALESCE(d.numr_dupl, n.id || '/NS'), @fk_cod_emp, @fk_cod_clie, t.data_emissao, d.data_vencimento,
       d.valor_receber, 0, 0, 0, '1', t.seq_banco, @fk_cod_cc, @fk_sub_cod_cc, 0, @criado_por, t.fk_adm_cli, t.fk_id_pre_nota_serv, n.id,
       strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
FROM nota_serv_dupl d, nota_serv_titulo t, nota_serv_salvar n
WHERE NOT EXISTS (SELECT 1 FROM CONTAS_RECEBER c WHERE c.fk_id_nf_serv = n.id AND c.fk_cod_emp = @fk_cod_emp AND c.cod_dupl = d.cod_dupl)
ORDER BY d.cod_dupl;

SELECT id FROM nota_serv_salvar;
