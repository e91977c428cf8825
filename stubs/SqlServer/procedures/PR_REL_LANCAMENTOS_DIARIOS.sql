-- PR_REL_LANCAMENTOS_DIARIOS: the current-account report (Relatórios > Financeiro > Conta Corrente; LancamentosDiariosFacade
-- .ListaLancamentosDiarios): the entries of the company (consolida_emp 'S' or no company: all companies) in the period
-- (data_entrada_ini/_fim), on the banks ticked (relacao_banco, ',' between: the entries hold the bank in fk_seq_banco),
-- with the cash entries when caixa is 'S' and the entries with no bank when contempla_banco is 'N'; each with its bank's
-- and document type's names, its inflow or outflow, the bank's balance before the period (saldo_anterior) and after the
-- entry (saldo). Filters: evento (E/S), dsc_lancamento (contains), forma_pagamento_codigo.
CREATE TABLE IF NOT EXISTS LANCAMENTOS_DIARIOS (seq_lancto INT, fk_cod_emp INT, data_entrada DATETIME, evento VARCHAR(200), valor DECIMAL(18,2), fk_cod_tipo_doc INT, dsc_lancamento VARCHAR(200), caixa VARCHAR(200), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fk_id_tipo_pagto INT, fk_seq_banco INT, criado_por VARCHAR(200));
CREATE TABLE IF NOT EXISTS BANCO (seq_banco INT, cod_banco VARCHAR(200), nome_banco VARCHAR(200), agencia VARCHAR(200), conta VARCHAR(200));
CREATE TABLE IF NOT EXISTS TIPO_DOCUMENTO (cod_tipo_doc INT, dsc_tipo_doc VARCHAR(200), fk_cod_tipo_doc INT, receita_despesa VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS EMPRESA (cod_emp INT, nome_emp VARCHAR(200));
CREATE TABLE IF NOT EXISTS TIPO_PAGTO (cod_tipo_pagto INT, descr VARCHAR(200));

WITH sel AS (
  SELECT l.*, NULLIF(l.fk_seq_banco, 0) AS banco, CASE WHEN l.evento = 'E' THEN l.valor ELSE 0.0 END AS valor_entrada,
         CASE WHEN l.evento = 'S' THEN l.valor ELSE 0.0 END AS valor_saida
  FROM LANCAMENTOS_DIARIOS l
  WHERE (IFNULL(@consolida_emp, 'N') = 'S' OR IFNULL(@fk_cod_emp, 0) = 0 OR l.fk_cod_emp = @fk_cod_emp)
    AND (to_date(@data_entrada_fim) IS NULL OR date(l.data_entrada) <= date(to_date(@data_entrada_fim)))
    AND ((IFNULL(NULLIF(l.fk_seq_banco, 0), 0) <> 0 AND (IFNULL(@relacao_banco, '') = '' OR instr(',' || replace(replace(@relacao_banco, '|', ','), ' ', '') || ',', ',' || l.fk_seq_banco || ',') > 0))
         OR (IFNULL(l.caixa, 'N') = 'S' AND IFNULL(@caixa, 'N') = 'S')
         OR (IFNULL(NULLIF(l.fk_seq_banco, 0), 0) = 0 AND IFNULL(l.caixa, 'N') <> 'S' AND IFNULL(@contempla_banco, 'S') = 'N'))
    AND (IFNULL(@evento, '') = '' OR l.evento = @evento)
    AND (IFNULL(@dsc_lancamento, '') = '' OR l.dsc_lancamento LIKE '%' || @dsc_lancamento || '%')
    AND (IFNULL(@forma_pagamento_codigo, 0) = 0 OR l.fk_id_tipo_pagto = @forma_pagamento_codigo)
),
anterior AS (
  SELECT fk_cod_emp, banco, caixa, SUM(valor_entrada - valor_saida) AS saldo_anterior FROM sel
  WHERE to_date(@data_entrada_ini) IS NOT NULL AND date(data_entrada) < date(to_date(@data_entrada_ini))
  GROUP BY fk_cod_emp, banco, caixa
)
SELECT s.seq_lancto, s.fk_cod_emp, e.nome_emp, s.data_entrada, s.evento, CASE s.evento WHEN 'E' THEN 'Entrada' WHEN 'S' THEN 'Saída' END AS dsc_evento,
       s.valor, s.valor_entrada, s.valor_saida, s.fk_cod_tipo_doc AS cod_documento, t.dsc_tipo_doc AS documento, s.dsc_lancamento,
       s.banco AS fk_seq_banco, CASE WHEN IFNULL(s.caixa, 'N') = 'S' THEN 'Caixa' WHEN s.banco IS NULL THEN 'Sem banco' ELSE b.agencia || '/' || b.conta || ' - ' || b.nome_banco END AS dsc_banco,
       b.nome_banco, b.agencia, b.conta, s.caixa, s.fk_cod_cc, cc.nome_cc, s.fk_sub_cod_cc, s.fk_id_tipo_pagto AS forma_pagamento_codigo, tp.descr AS forma_pagamento_descricao,
       s.criado_por, IFNULL(a.saldo_anterior, 0) AS saldo_anterior,
       IFNULL(a.saldo_anterior, 0) + SUM(s.valor_entrada - s.valor_saida) OVER (PARTITION BY s.fk_cod_emp, s.banco, s.caixa ORDER BY s.data_entrada, s.seq_lancto ROWS UNBOUNDED PRECEDING) AS saldo
FROM sel s
LEFT JOIN anterior a ON a.fk_cod_emp = s.fk_cod_emp AND a.banco IS s.banco AND a.caixa IS s.caixa
LEFT JOIN BANCO b ON b.seq_banco = s.banco
LEFT JOIN TIPO_DOCUMENTO t ON t.cod_tipo_doc = s.fk_cod_tipo_doc
LEFT JOIN CENTRO_CUSTO cc ON CAST(cc.cod_cc AS TEXT) = CAST(s.fk_cod_cc AS TEXT)
LEFT JOIN EMPRESA e ON e.cod_emp = s.fk_cod_emp
LEFT JOIN TIPO_PAGTO tp ON tp.cod_tipo_pagto = s.fk_id_tipo_pagto
WHERE to_date(@data_entrada_ini) IS NULL OR date(s.data_entrada) >= date(to_date(@data_entrada_ini))
ORDER BY s.fk_cod_emp, s.banco IS NULL, s.banco, s.data_entrada, s.seq_lancto;
