-- PR_PLANEJAMENTO_FINANCEIRO_MES_A_MES_LISTA: the months of a financial plan (what PR_PLANEJAMENTO_FINANCEIRO_ITENS_SALVAR
-- stored), each with its document type's description; filtered by company, plan, document type, frequency and the
-- months between periodo_de and periodo_ate.
CREATE TABLE IF NOT EXISTS PLANEJAMENTO_FINANCEIRO_MES_A_MES (fk_cod_emp INT, cod_plan_fin INT, cod_tipo_doc INT, tipo_frequencia INT, periodo DATETIME, valor_por_mes DECIMAL(18,2), valor DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS TIPO_DOCUMENTO (cod_tipo_doc INT, dsc_tipo_doc VARCHAR(200), fk_cod_tipo_doc INT, receita_despesa VARCHAR(200));

SELECT m.fk_cod_emp, m.cod_plan_fin, m.cod_tipo_doc, m.tipo_frequencia, m.periodo, m.valor_por_mes, m.valor,
       t.dsc_tipo_doc, t.receita_despesa
FROM PLANEJAMENTO_FINANCEIRO_MES_A_MES m
LEFT JOIN TIPO_DOCUMENTO t ON t.cod_tipo_doc = m.cod_tipo_doc
WHERE m.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@cod_plan_fin, 0) = 0 OR m.cod_plan_fin = @cod_plan_fin)
  AND (IFNULL(@cod_tipo_doc, 0) = 0 OR m.cod_tipo_doc = @cod_tipo_doc)
  AND (IFNULL(@tipo_frequencia, 0) = 0 OR m.tipo_frequencia = @tipo_frequencia)
  AND (to_date(@periodo_de) IS NULL OR date(m.periodo) >= date(to_date(@periodo_de)))
  AND (to_date(@periodo_ate) IS NULL OR date(m.periodo) <= date(to_date(@periodo_ate)))
ORDER BY m.cod_tipo_doc, m.periodo;
