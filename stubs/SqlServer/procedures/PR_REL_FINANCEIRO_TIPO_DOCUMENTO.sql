-- PR_REL_FINANCEIRO_TIPO_DOCUMENTO: the company's movements by document type (Relatórios > Financeiro > Por Tipo de
-- Documento): each receivable, payable and current-account movement of the period (periodo_ini/_fim) whose document type
-- is one of those ticked (relacao_fk_cod_tipo_doc, '|' between), under its income/expense group and first-level type,
-- with its amount (valor_entrada / valor_saida, and valor signed: expenses negative). tp_lancto 'R' keeps the realised
-- movements only, 'P' the planned (open titles) only. Filters: cost centre, sub-centre. How the movements are made: the open receivable and payable installments at their due date (previsto), the paid ones at
-- their payment date with the amount paid (realizado), the current-account entries at their date (realizado); cancelled
-- installments count not.
-- include: movimentos_financeiros.sql
, tipo AS (
  SELECT t.cod_tipo_doc, t.dsc_tipo_doc, CAST(IFNULL(p.receita_despesa, t.receita_despesa) AS TEXT) AS receita_despesa,
         IFNULL(p.cod_tipo_doc, t.cod_tipo_doc) AS cod_tipo_doc_N1, IFNULL(p.dsc_tipo_doc, t.dsc_tipo_doc) AS dsc_tipo_doc_N1
  FROM TIPO_DOCUMENTO t LEFT JOIN TIPO_DOCUMENTO p ON p.cod_tipo_doc = t.fk_cod_tipo_doc
)
SELECT CASE t.receita_despesa WHEN '1' THEN 'RECEITA' WHEN '2' THEN 'DESPESA' END AS receita_despesa_dsc, t.receita_despesa,
       t.cod_tipo_doc_N1, t.dsc_tipo_doc_N1, m.fk_cod_tipo_doc AS cod_tipo_doc, t.dsc_tipo_doc,
       to_date(m.dia) AS data, m.origem, CASE m.situacao WHEN 'R' THEN 'Realizado' ELSE 'Previsto' END AS situacao,
       m.documento, m.nome, m.historico, m.fk_cod_cc, m.fk_sub_cod_cc, m.valor_entrada, m.valor_saida,
       m.valor_entrada - m.valor_saida AS valor
FROM mov m JOIN tipo t ON t.cod_tipo_doc = m.fk_cod_tipo_doc
WHERE m.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@relacao_fk_cod_tipo_doc, '') = '' OR instr('|' || @relacao_fk_cod_tipo_doc || '|', '|' || m.fk_cod_tipo_doc || '|') > 0)
  AND (to_date(@periodo_ini) IS NULL OR m.dia >= date(to_date(@periodo_ini)))
  AND (to_date(@periodo_fim) IS NULL OR m.dia <= date(to_date(@periodo_fim)))
  AND (IFNULL(@tp_lancto, '') = '' OR m.situacao = @tp_lancto)
  AND (IFNULL(@fk_cod_cc, '') = '' OR m.fk_cod_cc = CAST(@fk_cod_cc AS TEXT))
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR m.fk_sub_cod_cc = CAST(@fk_sub_cod_cc AS TEXT))
ORDER BY t.receita_despesa, t.dsc_tipo_doc_N1, t.dsc_tipo_doc, m.dia, m.documento;
