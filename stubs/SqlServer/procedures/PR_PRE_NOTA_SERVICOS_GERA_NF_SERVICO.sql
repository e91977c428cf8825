-- Serviços > Recibo de Serviços, "Gerar Nota": the open receipt @id of company @fk_cod_emp becomes a service invoice
-- (NOTA_SERVICOS, status 1 "Cadastrada", dated today, made by @criado_por) with the receipt's customer, payment,
-- bank, cost centre, notes and total, and its items (NOTA_ITEM_SERVICOS) with their quantities, prices, taxes and
-- withholdings; the receipt's receivables (CONTAS_RECEBER of fk_id_pre_nota_serv) become the invoice's too (fk_id_nf_serv,
-- which Serviços > Nota Fiscal lists them by); the receipt becomes "Nota Gerada" (2). Answers the new invoice's number, or a message when the
-- receipt is not an open one.
CREATE TABLE IF NOT EXISTS PRE_NOTA_SERVICOS (id INT, fk_cod_emp INT, status CHAR, fk_cod_clie INT, fk_tomador INT, fk_cod_pgto VARCHAR, contra_apresentacao CHAR, fk_seq_banco INT, fk_cod_cc VARCHAR, fk_sub_cod_cc VARCHAR, vlr_total DECIMAL(18,2), observacao VARCHAR, criado_por VARCHAR, alterado_por VARCHAR, fk_adm_cli INT, dt_criacao DATETIME, dt_alteracao DATETIME);
CREATE TABLE IF NOT EXISTS PRE_NOTA_ITENS_SERVICOS (fk_id_pre_nota_serv INT, fk_cod_emp INT, item INT, fk_id_servico INT, cod_servico VARCHAR, desc_servico VARCHAR, qtde DECIMAL(18,3), unitario DECIMAL(18,2), dt_orcamento DATETIME, dt_garantia DATETIME, sit_tribut_pis VARCHAR, sit_tribut_cofins VARCHAR, perc_pis DECIMAL(18,2), vlr_pis DECIMAL(18,2), perc_cofins DECIMAL(18,2), vlr_cofins DECIMAL(18,2), perc_iss DECIMAL(18,2), vlr_iss DECIMAL(18,2), perc_pis_ret DECIMAL(18,2), vlr_pis_ret DECIMAL(18,2), perc_cofins_ret DECIMAL(18,2), vlr_cofins_ret DECIMAL(18,2), perc_csll_ret DECIMAL(18,2), vlr_csll_ret DECIMAL(18,2), perc_irpj_ret DECIMAL(18,2), vlr_irpj_ret DECIMAL(18,2), perc_iss_ret DECIMAL(18,2), vlr_iss_ret DECIMAL(18,2), perc_inss_ret DECIMAL(18,2), vlr_inss_ret DECIMAL(18,2), fk_id_ord_serv INT, fk_item_ord_serv INT, vlr_deducao DECIMAL(18,2), vlr_produtos DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS NOTA_SERVICOS (id INT, fk_cod_emp INT, status CHAR, fk_cod_clie INT, fk_tomador INT, fk_cod_pgto VARCHAR, contra_apresentacao CHAR, fk_seq_banco INT, fk_cod_cc VARCHAR, fk_sub_cod_cc VARCHAR, observacao VARCHAR, vlr_total DECIMAL(18,2), criado_por VARCHAR, alterado_por VARCHAR, dt_criacao DATETIME, fk_id_pre_nota_serv INT, fk_adm_cli INT, reter_impostos CHAR, vlr_deducao DECIMAL(18,2), vlr_produtos DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS CONTAS_RECEBER (fk_cod_emp INT, fk_id_pre_nota_serv INT, fk_id_nf_serv INT);
CREATE TABLE IF NOT EXISTS NOTA_ITEM_SERVICOS (fk_id_nf_serv INT, fk_cod_emp INT, item INT, qtde DECIMAL(18,3), status VARCHAR, fk_id_servico INT, cod_servico VARCHAR, descricao VARCHAR, unitario DECIMAL(18,2), dt_orcamento DATETIME, dt_garantia DATETIME, sit_tribut_pis VARCHAR, sit_tribut_cofins VARCHAR, perc_pis DECIMAL(18,2), vlr_pis DECIMAL(18,2), perc_cofins DECIMAL(18,2), vlr_cofins DECIMAL(18,2), perc_iss DECIMAL(18,2), vlr_iss DECIMAL(18,2), perc_pis_ret DECIMAL(18,2), vlr_pis_ret DECIMAL(18,2), perc_cofins_ret DECIMAL(18,2), vlr_cofins_ret DECIMAL(18,2), perc_csll_ret DECIMAL(18,2), vlr_csll_ret DECIMAL(18,2), perc_irpj_ret DECIMAL(18,2), vlr_irpj_ret DECIMAL(18,2), perc_iss_ret DECIMAL(18,2), vlr_iss_ret DECIMAL(18,2), perc_inss_ret DECIMAL(18,2), vlr_inss_ret DECIMAL(18,2), fk_id_ord_serv INT, fk_item_ord_serv INT, calculo_manual CHAR);

INSERT INTO NOTA_SERVICOS (id, fk_cod_emp, status, fk_cod_clie, fk_tomador, fk_cod_pgto, contra_apresentacao, fk_seq_banco, fk_cod_cc, fk_sub_cod_cc,
                           observacao, vlr_total, criado_por, alterado_por, dt_criacao, fk_id_pre_nota_serv, fk_adm_cli, reter_impostos, vlr_deducao, vlr_produtos)
SELECT (SELECT COALESCE(MAX(id), 0) + 1 FROM NOTA_SERVICOS), p.fk_cod_emp, '1', p.fk_cod_clie, p.fk_tomador, p.fk_cod_pgto, p.contra_apresentacao,
       p.fk_seq_banco, p.fk_cod_cc, p.fk_sub_cod_cc, p.observacao, p.vlr_total, @criado_por, @criado_por,
       strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), p.id, p.fk_adm_cli, 'S',
       (SELECT COALESCE(SUM(i.vlr_deducao), 0) FROM PRE_NOTA_ITENS_SERVICOS i WHERE i.fk_id_pre_nota_serv = p.id AND i.fk_cod_emp = p.fk_cod_emp),
       (SELECT COALESCE(SUM(i.vlr_produtos), 0) FROM PRE_NOTA_ITENS_SERVICOS i WHERE i.fk_id_pre_nota_serv = p.id AND i.fk_cod_emp = p.fk_cod_emp)
FROM PRE_NOTA_SERVICOS p
WHERE p.id = @id AND p.fk_cod_emp = @fk_cod_emp AND p.status = '1';

INSERT INTO NOTA_ITEM_SERVICOS (fk_id_nf_serv, fk_cod_emp, item, qtde, status, fk_id_servico, cod_servico, descricao, unitario, dt_orcamento, dt_garantia,
                                sit_tribut_pis, sit_tribut_cofins, perc_pis, vlr_pis, perc_cofins, vlr_cofins, perc_iss, vlr_iss,
                                perc_pis_ret, vlr_pis_ret, perc_cofins_ret, vlr_cofins_ret, perc_csll_ret, vlr_csll_ret, perc_irpj_ret, vlr_irpj_ret,
                                perc_iss_ret, vlr_iss_ret, perc_inss_ret, vlr_inss_ret, fk_id_ord_serv, fk_item_ord_serv, calculo_manual)
SELECT n.id, i.fk_cod_emp, i.item, i.qtde, '1', i.fk_id_servico, i.cod_servico, i.desc_servico, i.unitario, i.dt_orcamento, i.dt_garantia,
       i.sit_tribut_pis, i.sit_tribut_cofins, i.perc_pis, i.vlr_pis, i.perc_cofins, i.vlr_cofins, i.perc_iss, i.vlr_iss,
       i.perc_pis_ret, i.vlr_pis_ret, i.perc_cofins_ret, i.vlr_cofins_ret, i.perc_csll_ret, i.vlr_csll_ret, i.perc_irpj_ret, i.vlr_irpj_ret,
       i.perc_iss_ret, i.vlr_iss_ret, i.perc_inss_ret, i.vlr_inss_ret, i.fk_id_ord_serv, i.fk_item_ord_serv, 'N'
FROM PRE_NOTA_ITENS_SERVICOS i
JOIN PRE_NOTA_SERVICOS p ON p.id = i.fk_id_pre_nota_serv AND p.fk_cod_emp = i.fk_cod_emp AND p.status = '1'
JOIN NOTA_SERVICOS n ON n.id = (SELECT MAX(x.id) FROM NOTA_SERVICOS x WHERE x.fk_id_pre_nota_serv = p.id AND x.fk_cod_emp = p.fk_cod_emp)
WHERE i.fk_id_pre_nota_serv = @id AND i.fk_cod_emp = @fk_cod_emp
ORDER BY i.item;

UPDATE CONTAS_RECEBER SET fk_id_nf_serv = (SELECT MAX(x.id) FROM NOTA_SERVICOS x WHERE x.fk_id_pre_nota_serv = @id AND x.fk_cod_emp = @fk_cod_emp)
WHERE fk_id_pre_nota_serv = @id AND fk_cod_emp = @fk_cod_emp
  AND EXISTS (SELECT 1 FROM PRE_NOTA_SERVICOS p WHERE p.id = @id AND p.fk_cod_emp = @fk_cod_emp AND p.status = '1');

UPDATE PRE_NOTA_SERVICOS SET status = '2', alterado_por = @criado_por, dt_alteracao = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
WHERE id = @id AND fk_cod_emp = @fk_cod_emp AND status = '1';

SELECT CASE WHEN changes() > 0
            THEN (SELECT MAX(id) FROM NOTA_SERVICOS WHERE fk_id_pre_nota_serv = @id AND fk_cod_emp = @fk_cod_emp)
            ELSE 'O recibo de serviços ' || COALESCE(@id, '') || ' não está aberto: nenhuma nota gerada.' END AS nota_gerada;
