-- PR_PLANEJAMENTO_FINANCEIRO_ITENS_SALVAR: saves one item of a financial plan (PlanejamentoFinanceiroItensFacade): the
-- planned value of one document type, month by month. relacao_periodo packs the months (a date of each, yyyyMMdd,
-- '|' between) and relacao_valor_por_mes the value planned for each (decimals with '.'); they replace the months the
-- plan held for that type (what PR_PLANEJAMENTO_FINANCEIRO_MES_A_MES_LISTA and the financial statement read). Empty
-- lists remove the type from the plan. Answers no result set.
CREATE TABLE IF NOT EXISTS PLANEJAMENTO_FINANCEIRO_ITENS (fk_cod_emp INT, cod_plan_fin INT, cod_tipo_doc INT, tipo_frequencia INT, valor DECIMAL(18,2), alterado_por VARCHAR(200), dt_alteracao DATETIME);
CREATE TABLE IF NOT EXISTS PLANEJAMENTO_FINANCEIRO_MES_A_MES (fk_cod_emp INT, cod_plan_fin INT, cod_tipo_doc INT, tipo_frequencia INT, periodo DATETIME, valor_por_mes DECIMAL(18,2), valor DECIMAL(18,2));

DELETE FROM PLANEJAMENTO_FINANCEIRO_ITENS WHERE fk_cod_emp = @fk_cod_emp AND cod_plan_fin = @cod_plan_fin AND cod_tipo_doc = @cod_tipo_doc;
DELETE FROM PLANEJAMENTO_FINANCEIRO_MES_A_MES WHERE fk_cod_emp = @fk_cod_emp AND cod_plan_fin = @cod_plan_fin AND cod_tipo_doc = @cod_tipo_doc;

WITH RECURSIVE mes(n, periodo, resto_p, valor, resto_v) AS (
  SELECT 0, NULL, IFNULL(@relacao_periodo, '') || '|', NULL, IFNULL(@relacao_valor_por_mes, '') || '|'
  UNION ALL
  SELECT n + 1, substr(resto_p, 1, instr(resto_p, '|') - 1), substr(resto_p, instr(resto_p, '|') + 1),
         substr(resto_v, 1, instr(resto_v, '|') - 1), substr(resto_v, instr(resto_v, '|') + 1)
  FROM mes WHERE resto_p <> ''
)
INSERT INTO PLANEJAMENTO_FINANCEIRO_MES_A_MES (fk_cod_emp, cod_plan_fin, cod_tipo_doc, tipo_frequencia, periodo, valor_por_mes, valor)
SELECT @fk_cod_emp, @cod_plan_fin, @cod_tipo_doc, @tipo_frequencia, to_date(periodo), CAST(NULLIF(valor, '') AS REAL), @valor
FROM mes WHERE n > 0 AND to_date(periodo) IS NOT NULL;

INSERT INTO PLANEJAMENTO_FINANCEIRO_ITENS (fk_cod_emp, cod_plan_fin, cod_tipo_doc, tipo_frequencia, valor, alterado_por, dt_alteracao)
SELECT @fk_cod_emp, @cod_plan_fin, @cod_tipo_doc, @tipo_frequencia,
       IFNULL(@valor, (SELECT SUM(valor_por_mes) FROM PLANEJAMENTO_FINANCEIRO_MES_A_MES WHERE fk_cod_emp = @fk_cod_emp AND cod_plan_fin = @cod_plan_fin AND cod_tipo_doc = @cod_tipo_doc)),
       @alterado_por, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
WHERE EXISTS (SELECT 1 FROM PLANEJAMENTO_FINANCEIRO_MES_A_MES WHERE fk_cod_emp = @fk_cod_emp AND cod_plan_fin = @cod_plan_fin AND cod_tipo_doc = @cod_tipo_doc);
