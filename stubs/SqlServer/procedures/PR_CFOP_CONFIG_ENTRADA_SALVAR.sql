-- Cadastros > Configuração Fiscal de Entrada: a CFOP's entry tax settings, one row per state of the relacao_ lists
-- (one entry per grid line, '|' between), replacing the CFOP's earlier rows for the company. Answers nothing (saved).
CREATE TABLE IF NOT EXISTS CFOP_CONFIG_ENTRADA (fk_cod_tipo INT, fk_cod_emp INT, item INT, uf_iva VARCHAR(2),
  perc_iva DECIMAL(18,4), perc_icms_st DECIMAL(18,4), st_icms VARCHAR(5), isento_icms VARCHAR(1), perc_icms DECIMAL(18,4),
  st_ipi VARCHAR(5), isento_ipi VARCHAR(1), perc_ipi DECIMAL(18,4), st_pis VARCHAR(5), perc_pis DECIMAL(18,4),
  st_cofins VARCHAR(5), perc_cofins DECIMAL(18,4), perc_red_bc DECIMAL(18,4), fk_adm_cli INT);

DELETE FROM CFOP_CONFIG_ENTRADA WHERE fk_cod_tipo = @fk_cod_tipo AND fk_cod_emp = @fk_cod_emp;

WITH RECURSIVE listas(k, x) AS (
  SELECT 'uf_iva', @relacao_uf_iva UNION ALL SELECT 'perc_iva', @relacao_perc_iva UNION ALL
  SELECT 'perc_icms_st', @relacao_perc_icms_st UNION ALL SELECT 'st_icms', @relacao_st_icms UNION ALL
  SELECT 'isento_icms', @relacao_isento_icms UNION ALL SELECT 'perc_icms', @relacao_perc_icms UNION ALL
  SELECT 'st_ipi', @relacao_st_ipi UNION ALL SELECT 'isento_ipi', @relacao_isento_ipi UNION ALL
  SELECT 'perc_ipi', @relacao_perc_ipi UNION ALL SELECT 'st_pis', @relacao_st_pis UNION ALL
  SELECT 'perc_pis', @relacao_perc_pis UNION ALL SELECT 'st_cofins', @relacao_st_cofins UNION ALL
  SELECT 'perc_cofins', @relacao_perc_cofins UNION ALL SELECT 'perc_red_bc', @relacao_perc_red_bc),
entradas(k, n, v, resto) AS (
  SELECT k, 0, NULL, x || '|' FROM listas WHERE x IS NOT NULL
  UNION ALL
  SELECT k, n + 1, NULLIF(substr(resto, 1, instr(resto, '|') - 1), ''), substr(resto, instr(resto, '|') + 1)
  FROM entradas WHERE resto <> '')
INSERT INTO CFOP_CONFIG_ENTRADA (fk_cod_tipo, fk_cod_emp, item, uf_iva, perc_iva, perc_icms_st, st_icms, isento_icms,
  perc_icms, st_ipi, isento_ipi, perc_ipi, st_pis, perc_pis, st_cofins, perc_cofins, perc_red_bc, fk_adm_cli)
SELECT @fk_cod_tipo, @fk_cod_emp, n,
  MAX(CASE k WHEN 'uf_iva' THEN v END), MAX(CASE k WHEN 'perc_iva' THEN v END), MAX(CASE k WHEN 'perc_icms_st' THEN v END),
  MAX(CASE k WHEN 'st_icms' THEN v END), MAX(CASE k WHEN 'isento_icms' THEN v END), MAX(CASE k WHEN 'perc_icms' THEN v END),
  MAX(CASE k WHEN 'st_ipi' THEN v END), MAX(CASE k WHEN 'isento_ipi' THEN v END), MAX(CASE k WHEN 'perc_ipi' THEN v END),
  MAX(CASE k WHEN 'st_pis' THEN v END), MAX(CASE k WHEN 'perc_pis' THEN v END), MAX(CASE k WHEN 'st_cofins' THEN v END),
  MAX(CASE k WHEN 'perc_cofins' THEN v END), MAX(CASE k WHEN 'perc_red_bc' THEN v END), @fk_adm_cli
FROM entradas WHERE n > 0 GROUP BY n;
