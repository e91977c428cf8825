-- PR_REL_FINANCEIRO_TIPO_DOCUMENTO_MOV_ANUAL: the year's movement by document type and month (Relatórios > Financeiro >
-- Movimentação Anual): for each company (relacao_empresas, ',' between; none: fk_cod_emp) and document type ticked
-- (relacao_fk_cod_tipo_doc, '|' between), the amounts of each month of the period (periodo_ini/_fim: the year) in
-- valor_01..valor_12 (inflows positive, outflows negative) and the year's total. tp_relatorio 'A' gives a row per type,
-- 'S' a row per first-level type; tp_lancto 'B' the realised movements only (paid titles, current-account entries), 'P'
-- the open titles only. The banks ticked (relacao_bancos, ',' between) keep the movements on them; with
-- exibir_abertos_sem_banco 'S' the open titles without a bank are kept too. Filters: cost centre, sub-centre. How the movements are made: the open receivable and payable installments at their due date (previsto), the paid ones at
-- their payment date with the amount paid (realizado), the current-account entries at their date (realizado); cancelled
-- installments count not.
CREATE TABLE IF NOT EXISTS CONTAS_RECEBER (id_cta_receber INT, numr_dupl VARCHAR(200), cod_dupl INT, fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200), data_vencimento DATETIME, data_pagamento DATETIME, valor_receber DECIMAL(18,2), valor_baixa DECIMAL(18,2), fk_cod_tipo_doc INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), seq_banco INT, obs VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONTAS_PAGAR (id_cta_pagar INT, numr_dupl VARCHAR(200), cod_dupl INT, fk_cod_emp INT, fk_cod_forn INT, status VARCHAR(200), data_vencimento DATETIME, data_pagamento DATETIME, valor_pagar DECIMAL(18,2), valor_pago DECIMAL(18,2), fk_cod_tipo_doc INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), seq_banco INT, obs VARCHAR(200));
CREATE TABLE IF NOT EXISTS LANCAMENTOS_DIARIOS (seq_lancto INT, fk_cod_emp INT, data_entrada DATETIME, evento VARCHAR(200), valor DECIMAL(18,2), fk_cod_tipo_doc INT, dsc_lancamento VARCHAR(200), caixa VARCHAR(200), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fk_id_tipo_pagto INT, fk_seq_banco INT, criado_por VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(200));
CREATE TABLE IF NOT EXISTS BANCO (seq_banco INT, cod_banco VARCHAR(200), nome_banco VARCHAR(200), agencia VARCHAR(200), conta VARCHAR(200));
CREATE TABLE IF NOT EXISTS TIPO_DOCUMENTO (cod_tipo_doc INT, dsc_tipo_doc VARCHAR(200), fk_cod_tipo_doc INT, receita_despesa VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS EMPRESA (cod_emp INT, nome_emp VARCHAR(200));

WITH mov AS (
  SELECT 'Contas a Receber' AS origem, CAST(cr.fk_cod_emp AS INTEGER) AS fk_cod_emp,
         date(IFNULL(cr.data_pagamento, cr.data_vencimento)) AS dia,
         CASE WHEN cr.data_pagamento IS NOT NULL THEN 'R' ELSE 'P' END AS situacao,
         cr.numr_dupl || '/' || IFNULL(cr.cod_dupl, 1) AS documento, c.nome_fant_clie AS nome, cr.obs AS historico,
         CAST(cr.fk_cod_tipo_doc AS INTEGER) AS fk_cod_tipo_doc, CAST(cr.fk_cod_cc AS TEXT) AS fk_cod_cc, CAST(cr.fk_sub_cod_cc AS TEXT) AS fk_sub_cod_cc, CAST(NULLIF(cr.seq_banco, 0) AS INTEGER) AS seq_banco,
         CASE WHEN cr.data_pagamento IS NOT NULL THEN IFNULL(cr.valor_baixa, cr.valor_receber) ELSE cr.valor_receber END AS valor_entrada,
         0.0 AS valor_saida
  FROM CONTAS_RECEBER cr LEFT JOIN CLIENTE c ON c.cod_clie = cr.fk_cod_clie
  WHERE IFNULL(CAST(cr.status AS TEXT), '') <> '3' AND IFNULL(cr.data_pagamento, cr.data_vencimento) IS NOT NULL
  UNION ALL
  SELECT 'Contas a Pagar', CAST(cp.fk_cod_emp AS INTEGER),
         date(IFNULL(cp.data_pagamento, cp.data_vencimento)),
         CASE WHEN cp.data_pagamento IS NOT NULL THEN 'R' ELSE 'P' END,
         cp.numr_dupl || '/' || IFNULL(cp.cod_dupl, 1), f.nome_fant_forn, cp.obs,
         CAST(cp.fk_cod_tipo_doc AS INTEGER), CAST(cp.fk_cod_cc AS TEXT), CAST(cp.fk_sub_cod_cc AS TEXT), CAST(NULLIF(cp.seq_banco, 0) AS INTEGER),
         0.0,
         CASE WHEN cp.data_pagamento IS NOT NULL THEN IFNULL(cp.valor_pago, cp.valor_pagar) ELSE cp.valor_pagar END
  FROM CONTAS_PAGAR cp LEFT JOIN FORNECEDOR f ON f.cod_forn = cp.fk_cod_forn
  WHERE IFNULL(CAST(cp.status AS TEXT), '') <> '3' AND IFNULL(cp.data_pagamento, cp.data_vencimento) IS NOT NULL
  UNION ALL
  SELECT 'Conta Corrente', CAST(l.fk_cod_emp AS INTEGER), date(l.data_entrada), 'R', CAST(l.seq_lancto AS TEXT), NULL, l.dsc_lancamento,
         CAST(NULLIF(l.fk_cod_tipo_doc, 0) AS INTEGER), CAST(l.fk_cod_cc AS TEXT), CAST(l.fk_sub_cod_cc AS TEXT), CAST(NULLIF(l.fk_seq_banco, 0) AS INTEGER),
         CASE WHEN l.evento = 'E' THEN l.valor ELSE 0.0 END, CASE WHEN l.evento = 'S' THEN l.valor ELSE 0.0 END
  FROM LANCAMENTOS_DIARIOS l WHERE l.data_entrada IS NOT NULL
),
tipo AS (
  SELECT t.cod_tipo_doc, t.dsc_tipo_doc, CAST(IFNULL(p.receita_despesa, t.receita_despesa) AS TEXT) AS receita_despesa,
         IFNULL(p.cod_tipo_doc, t.cod_tipo_doc) AS cod_tipo_doc_N1, IFNULL(p.dsc_tipo_doc, t.dsc_tipo_doc) AS dsc_tipo_doc_N1
  FROM TIPO_DOCUMENTO t LEFT JOIN TIPO_DOCUMENTO p ON p.cod_tipo_doc = t.fk_cod_tipo_doc
)
SELECT m.fk_cod_emp, e.nome_emp, CASE t.receita_despesa WHEN '1' THEN 'RECEITA' WHEN '2' THEN 'DESPESA' END AS receita_despesa_dsc, t.receita_despesa,
       t.cod_tipo_doc_N1, t.dsc_tipo_doc_N1,
       CASE WHEN @tp_relatorio = 'S' THEN t.cod_tipo_doc_N1 ELSE t.cod_tipo_doc END AS cod_tipo_doc,
       CASE WHEN @tp_relatorio = 'S' THEN t.dsc_tipo_doc_N1 ELSE t.dsc_tipo_doc END AS dsc_tipo_doc,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 1 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_01,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 2 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_02,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 3 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_03,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 4 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_04,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 5 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_05,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 6 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_06,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 7 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_07,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 8 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_08,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 9 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_09,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 10 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_10,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 11 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_11,
       SUM(CASE WHEN CAST(strftime('%m', m.dia) AS INT) = 12 THEN m.valor_entrada - m.valor_saida ELSE 0 END) AS valor_12,
       SUM(m.valor_entrada - m.valor_saida) AS total
FROM mov m JOIN tipo t ON t.cod_tipo_doc = m.fk_cod_tipo_doc
LEFT JOIN EMPRESA e ON e.cod_emp = m.fk_cod_emp
WHERE (CASE WHEN IFNULL(@relacao_empresas, '') = '' THEN m.fk_cod_emp = @fk_cod_emp
            ELSE instr(',' || replace(@relacao_empresas, ' ', '') || ',', ',' || m.fk_cod_emp || ',') > 0 END)
  AND (IFNULL(@relacao_fk_cod_tipo_doc, '') = '' OR instr('|' || @relacao_fk_cod_tipo_doc || '|', '|' || m.fk_cod_tipo_doc || '|') > 0)
  AND (to_date(@periodo_ini) IS NULL OR m.dia >= date(to_date(@periodo_ini)))
  AND (to_date(@periodo_fim) IS NULL OR m.dia <= date(to_date(@periodo_fim)))
  AND (IFNULL(@tp_lancto, '') = '' OR (@tp_lancto = 'B' AND m.situacao = 'R') OR (@tp_lancto = 'P' AND m.situacao = 'P'))
  AND (IFNULL(@relacao_bancos, '') = ''
       OR instr(',' || replace(@relacao_bancos, ' ', '') || ',', ',' || m.seq_banco || ',') > 0
       OR (IFNULL(@exibir_abertos_sem_banco, 'N') = 'S' AND m.situacao = 'P' AND m.seq_banco IS NULL))
  AND (IFNULL(@fk_cod_cc, '') = '' OR m.fk_cod_cc = CAST(@fk_cod_cc AS TEXT))
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR m.fk_sub_cod_cc = CAST(@fk_sub_cod_cc AS TEXT))
GROUP BY m.fk_cod_emp, e.nome_emp, t.receita_despesa, t.cod_tipo_doc_N1, t.dsc_tipo_doc_N1,
         CASE WHEN @tp_relatorio = 'S' THEN t.cod_tipo_doc_N1 ELSE t.cod_tipo_doc END,
         CASE WHEN @tp_relatorio = 'S' THEN t.dsc_tipo_doc_N1 ELSE t.dsc_tipo_doc END
ORDER BY m.fk_cod_emp, t.receita_despesa, t.dsc_tipo_doc_N1, 8;
