-- PR_DEMONSTRATIVO_FINANCEIRO_LISTA: the financial statement of a plan (frmDemonstrativoFinanceiro, frmRelDemonstrativoFinanceiro):
-- for the twelve months from periodo_ini, what the plan's items foresee for each document type (its months saved by
-- PR_PLANEJAMENTO_FINANCEIRO_ITENS_SALVAR) against what was realised: the receivable and payable installments paid in
-- that month (amount received/paid, else the installment's value) with that document type. Expense types (receita_despesa
-- 2) count negative, so income + expenses gives the balance. One row per document type (N2, under its parent N1, under
-- income/expense N0) and cost centre of the titles (N3; the plan's items have none), each row carrying the month totals
-- of its N0, N1, N2 and its own. Filters: document type (the type or its parent), cost centre and sub-centre of the
-- titles (the plan's items then count no more), income/expense.
CREATE TABLE IF NOT EXISTS PLANEJAMENTO_FINANCEIRO_MES_A_MES (fk_cod_emp INT, cod_plan_fin INT, cod_tipo_doc INT, tipo_frequencia INT, periodo DATETIME, valor_por_mes DECIMAL(18,2), valor DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS TIPO_DOCUMENTO (cod_tipo_doc INT, dsc_tipo_doc VARCHAR(200), fk_cod_tipo_doc INT, receita_despesa VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONTAS_RECEBER (id_cta_receber INT, cod_dupl INT, fk_cod_emp INT, status VARCHAR(200), data_pagamento DATETIME, valor_receber DECIMAL(18,2), valor_baixa DECIMAL(18,2), fk_cod_tipo_doc INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONTAS_PAGAR (id_cta_pagar INT, cod_dupl INT, fk_cod_emp INT, status VARCHAR(200), data_pagamento DATETIME, valor_pagar DECIMAL(18,2), valor_pago DECIMAL(18,2), fk_cod_tipo_doc INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (sub_cod_cc VARCHAR(200), fk_cod_cc VARCHAR(200), nome_cc VARCHAR(200));

WITH
ini AS (SELECT CAST(strftime('%Y', to_date(@periodo_ini)) AS INT) * 12 + CAST(strftime('%m', to_date(@periodo_ini)) AS INT) AS mi),
fato AS (
  SELECT cod_tipo_doc AS tipo, NULL AS cc, NULL AS sub_cc, periodo AS dia, valor_por_mes AS orc, NULL AS rea
  FROM PLANEJAMENTO_FINANCEIRO_MES_A_MES
  WHERE fk_cod_emp = @fk_cod_emp AND cod_plan_fin = @cod_plan_fin AND IFNULL(@fk_cod_cc, '') = '' AND IFNULL(@fk_sub_cod_cc, '') = ''
  UNION ALL
  SELECT CAST(fk_cod_tipo_doc AS INTEGER), fk_cod_cc, fk_sub_cod_cc, data_pagamento, NULL, IFNULL(valor_baixa, valor_receber)
  FROM CONTAS_RECEBER WHERE fk_cod_emp = @fk_cod_emp AND data_pagamento IS NOT NULL AND IFNULL(status, '') <> '3'
  UNION ALL
  SELECT CAST(fk_cod_tipo_doc AS INTEGER), fk_cod_cc, fk_sub_cod_cc, data_pagamento, NULL, IFNULL(valor_pago, valor_pagar)
  FROM CONTAS_PAGAR WHERE fk_cod_emp = @fk_cod_emp AND data_pagamento IS NOT NULL AND IFNULL(status, '') <> '3'
),
f AS (
  SELECT t.cod_tipo_doc AS n2, IFNULL(t.fk_cod_tipo_doc, t.cod_tipo_doc) AS n1, CAST(t.receita_despesa AS TEXT) AS n0,
         NULLIF(CAST(fato.cc AS TEXT), '') AS cc, NULLIF(CAST(fato.sub_cc AS TEXT), '') AS sub_cc,
         CAST(strftime('%Y', fato.dia) AS INT) * 12 + CAST(strftime('%m', fato.dia) AS INT) - ini.mi + 1 AS m,
         CASE WHEN CAST(t.receita_despesa AS TEXT) = '2' THEN -1 ELSE 1 END * fato.orc AS orc,
         CASE WHEN CAST(t.receita_despesa AS TEXT) = '2' THEN -1 ELSE 1 END * fato.rea AS rea
  FROM fato JOIN TIPO_DOCUMENTO t ON t.cod_tipo_doc = fato.tipo, ini
  WHERE (IFNULL(@fk_cod_tipo_doc, 0) = 0 OR t.cod_tipo_doc = @fk_cod_tipo_doc OR t.fk_cod_tipo_doc = @fk_cod_tipo_doc)
    AND (IFNULL(@fk_cod_cc, '') = '' OR CAST(fato.cc AS TEXT) = CAST(@fk_cod_cc AS TEXT))
    AND (IFNULL(@fk_sub_cod_cc, '') = '' OR CAST(fato.sub_cc AS TEXT) = CAST(@fk_sub_cod_cc AS TEXT))
    AND (IFNULL(@receita_despesa, '') = '' OR CAST(t.receita_despesa AS TEXT) = CAST(@receita_despesa AS TEXT))
),
g AS (SELECT * FROM f WHERE m BETWEEN 1 AND 12),
a0 AS (SELECT n0, SUM(CASE WHEN m = 1 THEN orc END) AS orc_01, SUM(CASE WHEN m = 2 THEN orc END) AS orc_02, SUM(CASE WHEN m = 3 THEN orc END) AS orc_03, SUM(CASE WHEN m = 4 THEN orc END) AS orc_04, SUM(CASE WHEN m = 5 THEN orc END) AS orc_05, SUM(CASE WHEN m = 6 THEN orc END) AS orc_06, SUM(CASE WHEN m = 7 THEN orc END) AS orc_07, SUM(CASE WHEN m = 8 THEN orc END) AS orc_08, SUM(CASE WHEN m = 9 THEN orc END) AS orc_09, SUM(CASE WHEN m = 10 THEN orc END) AS orc_10, SUM(CASE WHEN m = 11 THEN orc END) AS orc_11, SUM(CASE WHEN m = 12 THEN orc END) AS orc_12, SUM(CASE WHEN m = 1 THEN rea END) AS rea_01, SUM(CASE WHEN m = 2 THEN rea END) AS rea_02, SUM(CASE WHEN m = 3 THEN rea END) AS rea_03, SUM(CASE WHEN m = 4 THEN rea END) AS rea_04, SUM(CASE WHEN m = 5 THEN rea END) AS rea_05, SUM(CASE WHEN m = 6 THEN rea END) AS rea_06, SUM(CASE WHEN m = 7 THEN rea END) AS rea_07, SUM(CASE WHEN m = 8 THEN rea END) AS rea_08, SUM(CASE WHEN m = 9 THEN rea END) AS rea_09, SUM(CASE WHEN m = 10 THEN rea END) AS rea_10, SUM(CASE WHEN m = 11 THEN rea END) AS rea_11, SUM(CASE WHEN m = 12 THEN rea END) AS rea_12 FROM g GROUP BY n0),
a1 AS (SELECT n1, SUM(CASE WHEN m = 1 THEN orc END) AS orc_01, SUM(CASE WHEN m = 2 THEN orc END) AS orc_02, SUM(CASE WHEN m = 3 THEN orc END) AS orc_03, SUM(CASE WHEN m = 4 THEN orc END) AS orc_04, SUM(CASE WHEN m = 5 THEN orc END) AS orc_05, SUM(CASE WHEN m = 6 THEN orc END) AS orc_06, SUM(CASE WHEN m = 7 THEN orc END) AS orc_07, SUM(CASE WHEN m = 8 THEN orc END) AS orc_08, SUM(CASE WHEN m = 9 THEN orc END) AS orc_09, SUM(CASE WHEN m = 10 THEN orc END) AS orc_10, SUM(CASE WHEN m = 11 THEN orc END) AS orc_11, SUM(CASE WHEN m = 12 THEN orc END) AS orc_12, SUM(CASE WHEN m = 1 THEN rea END) AS rea_01, SUM(CASE WHEN m = 2 THEN rea END) AS rea_02, SUM(CASE WHEN m = 3 THEN rea END) AS rea_03, SUM(CASE WHEN m = 4 THEN rea END) AS rea_04, SUM(CASE WHEN m = 5 THEN rea END) AS rea_05, SUM(CASE WHEN m = 6 THEN rea END) AS rea_06, SUM(CASE WHEN m = 7 THEN rea END) AS rea_07, SUM(CASE WHEN m = 8 THEN rea END) AS rea_08, SUM(CASE WHEN m = 9 THEN rea END) AS rea_09, SUM(CASE WHEN m = 10 THEN rea END) AS rea_10, SUM(CASE WHEN m = 11 THEN rea END) AS rea_11, SUM(CASE WHEN m = 12 THEN rea END) AS rea_12 FROM g GROUP BY n1),
a2 AS (SELECT n2, SUM(CASE WHEN m = 1 THEN orc END) AS orc_01, SUM(CASE WHEN m = 2 THEN orc END) AS orc_02, SUM(CASE WHEN m = 3 THEN orc END) AS orc_03, SUM(CASE WHEN m = 4 THEN orc END) AS orc_04, SUM(CASE WHEN m = 5 THEN orc END) AS orc_05, SUM(CASE WHEN m = 6 THEN orc END) AS orc_06, SUM(CASE WHEN m = 7 THEN orc END) AS orc_07, SUM(CASE WHEN m = 8 THEN orc END) AS orc_08, SUM(CASE WHEN m = 9 THEN orc END) AS orc_09, SUM(CASE WHEN m = 10 THEN orc END) AS orc_10, SUM(CASE WHEN m = 11 THEN orc END) AS orc_11, SUM(CASE WHEN m = 12 THEN orc END) AS orc_12, SUM(CASE WHEN m = 1 THEN rea END) AS rea_01, SUM(CASE WHEN m = 2 THEN rea END) AS rea_02, SUM(CASE WHEN m = 3 THEN rea END) AS rea_03, SUM(CASE WHEN m = 4 THEN rea END) AS rea_04, SUM(CASE WHEN m = 5 THEN rea END) AS rea_05, SUM(CASE WHEN m = 6 THEN rea END) AS rea_06, SUM(CASE WHEN m = 7 THEN rea END) AS rea_07, SUM(CASE WHEN m = 8 THEN rea END) AS rea_08, SUM(CASE WHEN m = 9 THEN rea END) AS rea_09, SUM(CASE WHEN m = 10 THEN rea END) AS rea_10, SUM(CASE WHEN m = 11 THEN rea END) AS rea_11, SUM(CASE WHEN m = 12 THEN rea END) AS rea_12 FROM g GROUP BY n2),
a3 AS (SELECT n0, n1, n2, cc, sub_cc, SUM(CASE WHEN m = 1 THEN orc END) AS orc_01, SUM(CASE WHEN m = 2 THEN orc END) AS orc_02, SUM(CASE WHEN m = 3 THEN orc END) AS orc_03, SUM(CASE WHEN m = 4 THEN orc END) AS orc_04, SUM(CASE WHEN m = 5 THEN orc END) AS orc_05, SUM(CASE WHEN m = 6 THEN orc END) AS orc_06, SUM(CASE WHEN m = 7 THEN orc END) AS orc_07, SUM(CASE WHEN m = 8 THEN orc END) AS orc_08, SUM(CASE WHEN m = 9 THEN orc END) AS orc_09, SUM(CASE WHEN m = 10 THEN orc END) AS orc_10, SUM(CASE WHEN m = 11 THEN orc END) AS orc_11, SUM(CASE WHEN m = 12 THEN orc END) AS orc_12, SUM(CASE WHEN m = 1 THEN rea END) AS rea_01, SUM(CASE WHEN m = 2 THEN rea END) AS rea_02, SUM(CASE WHEN m = 3 THEN rea END) AS rea_03, SUM(CASE WHEN m = 4 THEN rea END) AS rea_04, SUM(CASE WHEN m = 5 THEN rea END) AS rea_05, SUM(CASE WHEN m = 6 THEN rea END) AS rea_06, SUM(CASE WHEN m = 7 THEN rea END) AS rea_07, SUM(CASE WHEN m = 8 THEN rea END) AS rea_08, SUM(CASE WHEN m = 9 THEN rea END) AS rea_09, SUM(CASE WHEN m = 10 THEN rea END) AS rea_10, SUM(CASE WHEN m = 11 THEN rea END) AS rea_11, SUM(CASE WHEN m = 12 THEN rea END) AS rea_12 FROM g GROUP BY n0, n1, n2, cc, sub_cc)
SELECT @fk_cod_emp AS fk_cod_emp, @cod_plan_fin AS cod_plan_fin,
       a3.n0 AS receita_despesa, CASE a3.n0 WHEN '1' THEN 'Receita' WHEN '2' THEN 'Despesa' ELSE '' END AS receita_despesa_dsc,
       a3.n1 AS cod_tipo_doc_N1, t1.dsc_tipo_doc AS dsc_tipo_doc_N1, a3.n1 AS fk_cod_tipo_doc,
       a3.n2 AS cod_tipo_doc_N2, t2.dsc_tipo_doc AS dsc_tipo_doc_N2,
       a3.n2 AS cod_tipo_doc_N3, t2.dsc_tipo_doc AS dsc_tipo_doc_N3,
       a3.cc AS fk_cod_cc, a3.sub_cc AS fk_sub_cod_cc,
       (SELECT nome_cc FROM CENTRO_CUSTO c WHERE CAST(c.cod_cc AS TEXT) = a3.cc) AS nome_cc,
       (SELECT nome_cc FROM SUB_CENTRO_CUSTO s WHERE CAST(s.sub_cod_cc AS TEXT) = a3.sub_cc AND CAST(s.fk_cod_cc AS TEXT) = a3.cc) AS nome_sub_cc,
       IFNULL(a0.orc_01, 0) AS valor_orcado_N0_01,
       IFNULL(a0.orc_02, 0) AS valor_orcado_N0_02,
       IFNULL(a0.orc_03, 0) AS valor_orcado_N0_03,
       IFNULL(a0.orc_04, 0) AS valor_orcado_N0_04,
       IFNULL(a0.orc_05, 0) AS valor_orcado_N0_05,
       IFNULL(a0.orc_06, 0) AS valor_orcado_N0_06,
       IFNULL(a0.orc_07, 0) AS valor_orcado_N0_07,
       IFNULL(a0.orc_08, 0) AS valor_orcado_N0_08,
       IFNULL(a0.orc_09, 0) AS valor_orcado_N0_09,
       IFNULL(a0.orc_10, 0) AS valor_orcado_N0_10,
       IFNULL(a0.orc_11, 0) AS valor_orcado_N0_11,
       IFNULL(a0.orc_12, 0) AS valor_orcado_N0_12,
       IFNULL(a0.rea_01, 0) AS valor_realizado_N0_01,
       IFNULL(a0.rea_02, 0) AS valor_realizado_N0_02,
       IFNULL(a0.rea_03, 0) AS valor_realizado_N0_03,
       IFNULL(a0.rea_04, 0) AS valor_realizado_N0_04,
       IFNULL(a0.rea_05, 0) AS valor_realizado_N0_05,
       IFNULL(a0.rea_06, 0) AS valor_realizado_N0_06,
       IFNULL(a0.rea_07, 0) AS valor_realizado_N0_07,
       IFNULL(a0.rea_08, 0) AS valor_realizado_N0_08,
       IFNULL(a0.rea_09, 0) AS valor_realizado_N0_09,
       IFNULL(a0.rea_10, 0) AS valor_realizado_N0_10,
       IFNULL(a0.rea_11, 0) AS valor_realizado_N0_11,
       IFNULL(a0.rea_12, 0) AS valor_realizado_N0_12,
       IFNULL(a1.orc_01, 0) AS valor_orcado_N1_01,
       IFNULL(a1.orc_02, 0) AS valor_orcado_N1_02,
       IFNULL(a1.orc_03, 0) AS valor_orcado_N1_03,
       IFNULL(a1.orc_04, 0) AS valor_orcado_N1_04,
       IFNULL(a1.orc_05, 0) AS valor_orcado_N1_05,
       IFNULL(a1.orc_06, 0) AS valor_orcado_N1_06,
       IFNULL(a1.orc_07, 0) AS valor_orcado_N1_07,
       IFNULL(a1.orc_08, 0) AS valor_orcado_N1_08,
       IFNULL(a1.orc_09, 0) AS valor_orcado_N1_09,
       IFNULL(a1.orc_10, 0) AS valor_orcado_N1_10,
       IFNULL(a1.orc_11, 0) AS valor_orcado_N1_11,
       IFNULL(a1.orc_12, 0) AS valor_orcado_N1_12,
       IFNULL(a1.rea_01, 0) AS valor_realizado_N1_01,
       IFNULL(a1.rea_02, 0) AS valor_realizado_N1_02,
       IFNULL(a1.rea_03, 0) AS valor_realizado_N1_03,
       IFNULL(a1.rea_04, 0) AS valor_realizado_N1_04,
       IFNULL(a1.rea_05, 0) AS valor_realizado_N1_05,
       IFNULL(a1.rea_06, 0) AS valor_realizado_N1_06,
       IFNULL(a1.rea_07, 0) AS valor_realizado_N1_07,
       IFNULL(a1.rea_08, 0) AS valor_realizado_N1_08,
       IFNULL(a1.rea_09, 0) AS valor_realizado_N1_09,
       IFNULL(a1.rea_10, 0) AS valor_realizado_N1_10,
       IFNULL(a1.rea_11, 0) AS valor_realizado_N1_11,
       IFNULL(a1.rea_12, 0) AS valor_realizado_N1_12,
       IFNULL(a2.orc_01, 0) AS valor_orcado_N2_01,
       IFNULL(a2.orc_02, 0) AS valor_orcado_N2_02,
       IFNULL(a2.orc_03, 0) AS valor_orcado_N2_03,
       IFNULL(a2.orc_04, 0) AS valor_orcado_N2_04,
       IFNULL(a2.orc_05, 0) AS valor_orcado_N2_05,
       IFNULL(a2.orc_06, 0) AS valor_orcado_N2_06,
       IFNULL(a2.orc_07, 0) AS valor_orcado_N2_07,
       IFNULL(a2.orc_08, 0) AS valor_orcado_N2_08,
       IFNULL(a2.orc_09, 0) AS valor_orcado_N2_09,
       IFNULL(a2.orc_10, 0) AS valor_orcado_N2_10,
       IFNULL(a2.orc_11, 0) AS valor_orcado_N2_11,
       IFNULL(a2.orc_12, 0) AS valor_orcado_N2_12,
       IFNULL(a2.rea_01, 0) AS valor_realizado_N2_01,
       IFNULL(a2.rea_02, 0) AS valor_realizado_N2_02,
       IFNULL(a2.rea_03, 0) AS valor_realizado_N2_03,
       IFNULL(a2.rea_04, 0) AS valor_realizado_N2_04,
       IFNULL(a2.rea_05, 0) AS valor_realizado_N2_05,
       IFNULL(a2.rea_06, 0) AS valor_realizado_N2_06,
       IFNULL(a2.rea_07, 0) AS valor_realizado_N2_07,
       IFNULL(a2.rea_08, 0) AS valor_realizado_N2_08,
       IFNULL(a2.rea_09, 0) AS valor_realizado_N2_09,
       IFNULL(a2.rea_10, 0) AS valor_realizado_N2_10,
       IFNULL(a2.rea_11, 0) AS valor_realizado_N2_11,
       IFNULL(a2.rea_12, 0) AS valor_realizado_N2_12,
       IFNULL(a3.orc_01, 0) AS valor_orcado_N3_01,
       IFNULL(a3.orc_02, 0) AS valor_orcado_N3_02,
       IFNULL(a3.orc_03, 0) AS valor_orcado_N3_03,
       IFNULL(a3.orc_04, 0) AS valor_orcado_N3_04,
       IFNULL(a3.orc_05, 0) AS valor_orcado_N3_05,
       IFNULL(a3.orc_06, 0) AS valor_orcado_N3_06,
       IFNULL(a3.orc_07, 0) AS valor_orcado_N3_07,
       IFNULL(a3.orc_08, 0) AS valor_orcado_N3_08,
       IFNULL(a3.orc_09, 0) AS valor_orcado_N3_09,
       IFNULL(a3.orc_10, 0) AS valor_orcado_N3_10,
       IFNULL(a3.orc_11, 0) AS valor_orcado_N3_11,
       IFNULL(a3.orc_12, 0) AS valor_orcado_N3_12,
       IFNULL(a3.rea_01, 0) AS valor_realizado_N3_01,
       IFNULL(a3.rea_02, 0) AS valor_realizado_N3_02,
       IFNULL(a3.rea_03, 0) AS valor_realizado_N3_03,
       IFNULL(a3.rea_04, 0) AS valor_realizado_N3_04,
       IFNULL(a3.rea_05, 0) AS valor_realizado_N3_05,
       IFNULL(a3.rea_06, 0) AS valor_realizado_N3_06,
       IFNULL(a3.rea_07, 0) AS valor_realizado_N3_07,
       IFNULL(a3.rea_08, 0) AS valor_realizado_N3_08,
       IFNULL(a3.rea_09, 0) AS valor_realizado_N3_09,
       IFNULL(a3.rea_10, 0) AS valor_realizado_N3_10,
       IFNULL(a3.rea_11, 0) AS valor_realizado_N3_11,
       IFNULL(a3.rea_12, 0) AS valor_realizado_N3_12
FROM a3
JOIN a0 ON a0.n0 IS a3.n0
JOIN a1 ON a1.n1 = a3.n1
JOIN a2 ON a2.n2 = a3.n2
LEFT JOIN TIPO_DOCUMENTO t1 ON t1.cod_tipo_doc = a3.n1
LEFT JOIN TIPO_DOCUMENTO t2 ON t2.cod_tipo_doc = a3.n2
ORDER BY a3.n0, a3.n1, a3.n2, a3.cc, a3.sub_cc;
