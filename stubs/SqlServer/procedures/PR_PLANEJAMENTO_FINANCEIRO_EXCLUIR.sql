-- PR_PLANEJAMENTO_FINANCEIRO_EXCLUIR: deletes a financial plan with its items and months. Answers no result set.
CREATE TABLE IF NOT EXISTS PLANEJAMENTO_FINANCEIRO (fk_cod_emp INT, cod_plan_fin INT, nome_plan_fin VARCHAR(200), criado_por VARCHAR(200), alterado_por VARCHAR(200), dt_criacao DATETIME, dt_alteracao DATETIME);
CREATE TABLE IF NOT EXISTS PLANEJAMENTO_FINANCEIRO_ITENS (fk_cod_emp INT, cod_plan_fin INT, cod_tipo_doc INT, tipo_frequencia INT, valor DECIMAL(18,2), alterado_por VARCHAR(200), dt_alteracao DATETIME);
CREATE TABLE IF NOT EXISTS PLANEJAMENTO_FINANCEIRO_MES_A_MES (fk_cod_emp INT, cod_plan_fin INT, cod_tipo_doc INT, tipo_frequencia INT, periodo DATETIME, valor_por_mes DECIMAL(18,2), valor DECIMAL(18,2));

DELETE FROM PLANEJAMENTO_FINANCEIRO_MES_A_MES WHERE cod_plan_fin = @cod_plan_fin AND (@fk_cod_emp IS NULL OR fk_cod_emp = @fk_cod_emp);
DELETE FROM PLANEJAMENTO_FINANCEIRO_ITENS WHERE cod_plan_fin = @cod_plan_fin AND (@fk_cod_emp IS NULL OR fk_cod_emp = @fk_cod_emp);
DELETE FROM PLANEJAMENTO_FINANCEIRO WHERE cod_plan_fin = @cod_plan_fin AND (@fk_cod_emp IS NULL OR fk_cod_emp = @fk_cod_emp);
