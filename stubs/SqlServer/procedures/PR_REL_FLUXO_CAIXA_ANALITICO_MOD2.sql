-- PR_REL_FLUXO_CAIXA_ANALITICO_MOD2: the cash flow, model II (Relatórios > Financeiro > Fluxo de Caixa Modelo II, both
-- its synthetic and analytic forms): each movement of the period (dt_ini, dt_fim) with its company, day, origin, document,
-- customer/supplier, document type (and whether income or expense), bank and cost centre, its inflow or outflow, and the
-- balance accumulated by company since the period's start. Filters: company (none: all), bank (seq_banco), cost centre,
-- sub-centre. How the movements are made: the open receivable and payable installments at their due date (previsto), the paid ones at
-- their payment date with the amount paid (realizado), the current-account entries at their date (realizado); cancelled
-- installments count not.
-- include: movimentos_financeiros.sql

SELECT m.fk_cod_emp, e.nome_emp, to_date(m.dia) AS data_vencimento, m.origem, CASE m.situacao WHEN 'R' THEN 'Realizado' ELSE 'Previsto' END AS situacao,
       m.documento, m.nome, m.historico, m.fk_cod_tipo_doc, t.dsc_tipo_doc, t.receita_despesa, m.seq_banco, b.nome_banco,
       m.fk_cod_cc, cc.nome_cc, m.fk_sub_cod_cc, m.valor_entrada, m.valor_saida,
       SUM(m.valor_entrada - m.valor_saida) OVER (PARTITION BY m.fk_cod_emp ORDER BY m.dia, m.origem DESC, m.documento ROWS UNBOUNDED PRECEDING) AS saldo
FROM mov m
LEFT JOIN TIPO_DOCUMENTO t ON t.cod_tipo_doc = m.fk_cod_tipo_doc
LEFT JOIN BANCO b ON b.seq_banco = m.seq_banco
LEFT JOIN CENTRO_CUSTO cc ON CAST(cc.cod_cc AS TEXT) = m.fk_cod_cc
LEFT JOIN EMPRESA e ON e.cod_emp = m.fk_cod_emp
WHERE (IFNULL(@fk_cod_emp, 0) = 0 OR m.fk_cod_emp = @fk_cod_emp)
  AND (to_date(@dt_ini) IS NULL OR m.dia >= date(to_date(@dt_ini)))
  AND (to_date(@dt_fim) IS NULL OR m.dia <= date(to_date(@dt_fim)))
  AND (IFNULL(@seq_banco, 0) = 0 OR m.seq_banco = @seq_banco)
  AND (IFNULL(@fk_cod_cc, '') = '' OR m.fk_cod_cc = CAST(@fk_cod_cc AS TEXT))
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR m.fk_sub_cod_cc = CAST(@fk_sub_cod_cc AS TEXT))
ORDER BY m.fk_cod_emp, m.dia, m.origem DESC, m.documento;
