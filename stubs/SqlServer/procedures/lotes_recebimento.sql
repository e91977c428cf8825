-- Stand-in for Microsoft SQL Server: the lots of the goods receipts' items, shared by the procedure files that include it
-- (-- include: lotes_recebimento.sql): the common table expression lotes, one row per entry n of the relacaoLote list
-- PR_RECEBTO_MERC_SALVAR keeps on the receipt's row (RECEBTO_MERC): one entry per lot, '|' between, each
-- item#lote#fabricacao#validade#qtde#medida#cor#categoria (dates yyyyMMdd, '0' for none; ids '0' for none).
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, fk_cod_emp INT, relacaoLote VARCHAR(4000));

WITH RECURSIVE entradas(fk_id_receb, fk_cod_emp, n, e, resto) AS (
    SELECT id, fk_cod_emp, 0, NULL, relacaoLote || '|' FROM RECEBTO_MERC WHERE IFNULL(relacaoLote, '') <> ''
    UNION ALL
    SELECT fk_id_receb, fk_cod_emp, n + 1, substr(resto, 1, instr(resto, '|') - 1), substr(resto, instr(resto, '|') + 1)
    FROM entradas WHERE resto <> ''),
partes(fk_id_receb, fk_cod_emp, n, k, p, resto) AS (
    SELECT fk_id_receb, fk_cod_emp, n, 0, NULL, e || '#' FROM entradas WHERE n > 0 AND e <> ''
    UNION ALL
    SELECT fk_id_receb, fk_cod_emp, n, k + 1, substr(resto, 1, instr(resto, '#') - 1), substr(resto, instr(resto, '#') + 1)
    FROM partes WHERE resto <> ''),
lotes AS (
    SELECT fk_id_receb, fk_cod_emp, n,
           CAST(MAX(CASE k WHEN 1 THEN p END) AS INTEGER) AS item,
           MAX(CASE k WHEN 2 THEN p END) AS lote,
           to_date(NULLIF(MAX(CASE k WHEN 3 THEN p END), '0')) AS fabricacao,
           to_date(NULLIF(MAX(CASE k WHEN 4 THEN p END), '0')) AS validade,
           CAST(MAX(CASE k WHEN 5 THEN p END) AS REAL) AS qtde,
           CAST(MAX(CASE k WHEN 6 THEN p END) AS INTEGER) AS fk_id_medida,
           CAST(MAX(CASE k WHEN 7 THEN p END) AS INTEGER) AS fk_id_cor,
           CAST(MAX(CASE k WHEN 8 THEN p END) AS INTEGER) AS fk_id_categoria
    FROM partes WHERE k > 0 GROUP BY fk_id_receb, fk_cod_emp, n)
