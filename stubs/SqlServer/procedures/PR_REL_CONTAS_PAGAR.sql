-- PR_REL_CONTAS_PAGAR: the payables report (Relatórios > Financeiro > Contas a Pagar): the company's payable installments
-- with the supplier's, bank's, document type's and cost centres' names, the status's name, the installments' count and
-- the balance still to pay. Filters: the title (numr_dupl), invoice, supplier, employee, document type, bank, cost centre
-- and sub-centre (a code of 0 or '' filters nothing), the ranges data_vencto_ (due date), data_pagto_ (payment date) and
-- data_emissao_ (_ini/_fim, both days included), the statuses ticked (status, '|' between; 6 is open and past due),
-- listar_vencidas 'S' with no status (open and past due only), ocultar_cancelados 'S' (no cancelled).
CREATE TABLE IF NOT EXISTS CONTAS_PAGAR (id_cta_pagar INT, numr_dupl VARCHAR(200), cod_dupl INT, fk_cod_emp INT, fk_cod_forn INT, fk_cod_func INT, fk_nf VARCHAR(200), status VARCHAR(200), data_emissao DATETIME, data_vencimento DATETIME, data_pagamento DATETIME, valor_pagar DECIMAL(18,2), valor_pago DECIMAL(18,2), juros DECIMAL(18,2), desconto DECIMAL(18,2), fk_cod_tipo_doc INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), seq_banco INT, obs VARCHAR(200), qtde_de INT, qtde_ate INT);
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(200), razao_soc_forn VARCHAR(200), cnpj_forn VARCHAR(200));
CREATE TABLE IF NOT EXISTS FUNCIONARIO (cod_func INT, nome_func VARCHAR(200));
CREATE TABLE IF NOT EXISTS BANCO (seq_banco INT, cod_banco VARCHAR(200), nome_banco VARCHAR(200), agencia VARCHAR(200), conta VARCHAR(200));
CREATE TABLE IF NOT EXISTS TIPO_DOCUMENTO (cod_tipo_doc INT, dsc_tipo_doc VARCHAR(200), fk_cod_tipo_doc INT, receita_despesa VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (sub_cod_cc VARCHAR(200), fk_cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS EMPRESA (cod_emp INT, nome_emp VARCHAR(200));

SELECT f.nome_fant_forn, f.razao_soc_forn, f.cnpj_forn, fu.nome_func,
       IFNULL(f.nome_fant_forn, fu.nome_func) AS nome_forn_doc_func,
       b.nome_banco AS descr_banco, t.dsc_tipo_doc, cc.nome_cc, s.nome_cc AS nome_cc_sub, e.nome_emp,
       CASE CAST(cp.status AS TEXT) WHEN '1' THEN 'Aberto' WHEN '2' THEN 'Baixado' WHEN '3' THEN 'Cancelado' WHEN '4' THEN 'Baixado_Parcialmente'
            WHEN '5' THEN 'Cancelado_por_estorno' WHEN '6' THEN 'Venceu' WHEN '7' THEN 'Vinculado' WHEN '8' THEN 'Efetivado' WHEN '9' THEN 'Especial' END AS dsc_status,
       (SELECT COUNT(*) FROM CONTAS_PAGAR o WHERE o.fk_cod_emp IS cp.fk_cod_emp AND
          CASE WHEN IFNULL(cp.id_cta_pagar, 0) <> 0 THEN o.id_cta_pagar = cp.id_cta_pagar ELSE o.numr_dupl IS cp.numr_dupl END) AS qtde_parcelas,
       CASE WHEN CAST(cp.status AS TEXT) IN ('2', '3') THEN 0 ELSE IFNULL(cp.valor_pagar, 0) - IFNULL(cp.valor_pago, 0) END AS saldo,
       cp.*
FROM CONTAS_PAGAR cp
LEFT JOIN FORNECEDOR f ON f.cod_forn = cp.fk_cod_forn
LEFT JOIN FUNCIONARIO fu ON fu.cod_func = cp.fk_cod_func
LEFT JOIN BANCO b ON b.seq_banco = cp.seq_banco
LEFT JOIN TIPO_DOCUMENTO t ON t.cod_tipo_doc = cp.fk_cod_tipo_doc
LEFT JOIN CENTRO_CUSTO cc ON CAST(cc.cod_cc AS TEXT) = CAST(cp.fk_cod_cc AS TEXT)
LEFT JOIN SUB_CENTRO_CUSTO s ON CAST(s.sub_cod_cc AS TEXT) = CAST(cp.fk_sub_cod_cc AS TEXT) AND CAST(s.fk_cod_cc AS TEXT) = CAST(cp.fk_cod_cc AS TEXT)
LEFT JOIN EMPRESA e ON e.cod_emp = cp.fk_cod_emp
WHERE (IFNULL(@fk_cod_emp, 0) = 0 OR cp.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@numr_dupl, '') = '' OR cp.numr_dupl LIKE @numr_dupl)
  AND (IFNULL(@fk_nf, '') = '' OR CAST(cp.fk_nf AS TEXT) = CAST(@fk_nf AS TEXT))
  AND (IFNULL(@fk_cod_forn, 0) = 0 OR cp.fk_cod_forn = @fk_cod_forn)
  AND (IFNULL(@fk_cod_func, 0) = 0 OR cp.fk_cod_func = @fk_cod_func)
  AND (IFNULL(@fk_cod_tipo_doc, 0) = 0 OR cp.fk_cod_tipo_doc = @fk_cod_tipo_doc)
  AND (IFNULL(@seq_banco, 0) = 0 OR cp.seq_banco = @seq_banco)
  AND (IFNULL(@fk_cod_cc, '') = '' OR CAST(cp.fk_cod_cc AS TEXT) = CAST(@fk_cod_cc AS TEXT))
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR CAST(cp.fk_sub_cod_cc AS TEXT) = CAST(@fk_sub_cod_cc AS TEXT))
  AND (to_date(@data_vencto_ini) IS NULL OR date(cp.data_vencimento) >= date(to_date(@data_vencto_ini)))
  AND (to_date(@data_vencto_fim) IS NULL OR date(cp.data_vencimento) <= date(to_date(@data_vencto_fim)))
  AND (to_date(@data_pagto_ini) IS NULL OR date(cp.data_pagamento) >= date(to_date(@data_pagto_ini)))
  AND (to_date(@data_pagto_fim) IS NULL OR date(cp.data_pagamento) <= date(to_date(@data_pagto_fim)))
  AND (to_date(@data_emissao_ini) IS NULL OR date(cp.data_emissao) >= date(to_date(@data_emissao_ini)))
  AND (to_date(@data_emissao_fim) IS NULL OR date(cp.data_emissao) <= date(to_date(@data_emissao_fim)))
  AND (IFNULL(@status, '') = '' OR instr('|' || @status || '|', '|' || cp.status || '|') > 0
       OR (instr('|' || @status || '|', '|6|') > 0 AND CAST(cp.status AS TEXT) = '1' AND date(cp.data_vencimento) < date('now', 'localtime')))
  AND (IFNULL(@listar_vencidas, '') <> 'S' OR IFNULL(@status, '') <> '' OR (CAST(cp.status AS TEXT) = '1' AND date(cp.data_vencimento) < date('now', 'localtime')))
  AND (IFNULL(@ocultar_cancelados, '') <> 'S' OR IFNULL(CAST(cp.status AS TEXT), '') NOT IN ('3', '5'))
ORDER BY cp.data_vencimento, cp.numr_dupl, cp.cod_dupl;
