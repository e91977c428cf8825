-- PR_REL_MOVIMENTACAO_BANCARIA: the bank movement of a month (Relatórios > Financeiro > Movimentação Bancária): for
-- each bank of the company (relacao_banco: the banks, ',' or '|' between; none: every bank), its balance before the month
-- (saldo_anterior), then each movement realised on it in the month of referencia (titles paid through it, current-account
-- entries on it) with its inflow or outflow and the balance after it (saldo). With exibir_abertos_sem_banco 'S' the open
-- titles without a bank due in the month follow, under no bank. How the movements are made: the open receivable and payable installments at their due date (previsto), the paid ones at
-- their payment date with the amount paid (realizado), the current-account entries at their date (realizado); cancelled
-- installments count not.
-- include: movimentos_financeiros.sql
, ref AS (SELECT date(to_date(@referencia), 'start of month') AS ini, date(to_date(@referencia), 'start of month', '+1 month', '-1 day') AS fim),
sel AS (
  SELECT m.* FROM mov m, ref
  WHERE m.fk_cod_emp = @fk_cod_emp AND m.situacao = 'R' AND m.seq_banco IS NOT NULL AND m.dia <= ref.fim
    AND (IFNULL(@relacao_banco, '') = '' OR instr(',' || replace(replace(@relacao_banco, '|', ','), ' ', '') || ',', ',' || m.seq_banco || ',') > 0)
  UNION ALL
  SELECT m.* FROM mov m, ref
  WHERE m.fk_cod_emp = @fk_cod_emp AND IFNULL(@exibir_abertos_sem_banco, 'N') = 'S' AND m.situacao = 'P' AND m.seq_banco IS NULL
    AND m.dia BETWEEN ref.ini AND ref.fim
),
anterior AS (SELECT s.seq_banco, SUM(s.valor_entrada - s.valor_saida) AS saldo_anterior FROM sel s, ref WHERE s.dia < ref.ini GROUP BY s.seq_banco)
SELECT s.seq_banco, IFNULL(b.agencia || '/' || b.conta || ' - ' || b.nome_banco, 'Títulos em aberto sem banco') AS nome_banco, b.cod_banco, b.agencia, b.conta,
       to_date(s.dia) AS data, s.origem, CASE s.situacao WHEN 'R' THEN 'Realizado' ELSE 'Previsto' END AS situacao, s.documento, s.nome, s.historico,
       t.dsc_tipo_doc, s.valor_entrada, s.valor_saida, IFNULL(a.saldo_anterior, 0) AS saldo_anterior,
       IFNULL(a.saldo_anterior, 0) + SUM(s.valor_entrada - s.valor_saida) OVER (PARTITION BY s.seq_banco ORDER BY s.dia, s.origem DESC, s.documento ROWS UNBOUNDED PRECEDING) AS saldo
FROM sel s, ref
LEFT JOIN BANCO b ON b.seq_banco = s.seq_banco
LEFT JOIN TIPO_DOCUMENTO t ON t.cod_tipo_doc = s.fk_cod_tipo_doc
LEFT JOIN anterior a ON a.seq_banco IS s.seq_banco
WHERE s.dia >= ref.ini
ORDER BY s.seq_banco IS NULL, s.seq_banco, s.dia, s.origem DESC, s.documento;
