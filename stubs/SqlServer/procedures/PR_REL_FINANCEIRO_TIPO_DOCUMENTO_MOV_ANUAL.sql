-- PR_REL_FINANCEIRO_TIPO_DOCUMENTO_MOV_ANUAL: the year's movement by document type and month (Relatórios > Financeiro >
-- Movimentação Anual): for each company (relacao_empresas, ',' between; none: fk_cod_emp) and document type ticked
-- (relacao_fk_cod_tipo_doc, '|' between), the amounts of each month of the period (periodo_ini/_fim: the year) in
-- valor_01..valor_12 (inflows positive, outflows negative) and the year's total. tp_relatorio 'A' gives a row per type,
-- 'S' a row per first-level type; tp_lancto 'B' the realised movements only (paid titles, current-account entries), 'P'
-- the open titles only. The banks ticked (relacao_bancos, ',' between) keep the movements on them; with
-- exibir_abertos_sem_banco 'S' the open titles without a bank are kept too. Filters: cost centre, sub-centre. How the movements are made: the open receivable and payable installments at their due date (previsto), the paid ones at
-- their payment date with the amount paid (realizado), the current-account entries at their date (realizado); cancelled
-- installments count not.
-- include: movimentos_financeiros.sql
, tipo AS (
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
