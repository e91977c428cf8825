-- PR_SALDO_FLUXO_CAIXA: the cash flow by day (Relatórios > Financeiro > Fluxo de Caixa, synthetic, and Gráficos >
-- Financeiro > Fluxo de Caixa): for each day of the period with a movement, the inflows (valor_entrada) and outflows
-- (valor_saida) of the company's receivables, payables and current-account entries, the day's balance and the balance
-- accumulated since the period's start. Filters: the period (data_entrada_ini/_fim), the bank (fk_seq_banco), cost
-- centre and sub-centre. How the movements are made: the open receivable and payable installments at their due date (previsto), the paid ones at
-- their payment date with the amount paid (realizado), the current-account entries at their date (realizado); cancelled
-- installments count not.
-- include: movimentos_financeiros.sql
, dias AS (
  SELECT m.dia, SUM(m.valor_entrada) AS valor_entrada, SUM(m.valor_saida) AS valor_saida
  FROM mov m
  WHERE m.fk_cod_emp = @fk_cod_emp
    AND (to_date(@data_entrada_ini) IS NULL OR m.dia >= date(to_date(@data_entrada_ini)))
    AND (to_date(@data_entrada_fim) IS NULL OR m.dia <= date(to_date(@data_entrada_fim)))
    AND (IFNULL(@fk_seq_banco, 0) = 0 OR m.seq_banco = @fk_seq_banco)
    AND (IFNULL(@fk_cod_cc, '') = '' OR m.fk_cod_cc = CAST(@fk_cod_cc AS TEXT))
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR m.fk_sub_cod_cc = CAST(@fk_sub_cod_cc AS TEXT))
  GROUP BY m.dia
)
SELECT to_date(dia) AS data_vencimento, valor_entrada, valor_saida, valor_entrada - valor_saida AS saldo_dia,
       SUM(valor_entrada - valor_saida) OVER (ORDER BY dia) AS saldo
FROM dias
ORDER BY dia;
