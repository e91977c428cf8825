-- Stand-in for Microsoft SQL Server: PR_NCM_CEST_LISTAR (NcmCestFacade.ListNcmCest: Cadastros > Produto's CEST list for the
-- product's NCM): the CESTs Cadastros > NCM keeps for an NCM (PR_NCM_SALVAR: the NCM's own cest and the cest of each of its
-- per-state rows, NCM_IVA, details.txt), each once; filters: NCM, CEST.
CREATE TABLE IF NOT EXISTS NCM (cod_ncm CHAR(10), cest CHAR(10), fk_adm_cli INT);
CREATE TABLE IF NOT EXISTS NCM_IVA (fk_cod_ncm CHAR(10), cest VARCHAR(200));
SELECT ncm, cest, MAX(fk_adm_cli) AS fk_adm_cli
  FROM (SELECT TRIM(n.cod_ncm) AS ncm, TRIM(n.cest) AS cest, n.fk_adm_cli FROM NCM n
        UNION ALL
        SELECT TRIM(i.fk_cod_ncm), TRIM(i.cest), n.fk_adm_cli FROM NCM_IVA i LEFT JOIN NCM n ON n.cod_ncm = i.fk_cod_ncm)
 WHERE IFNULL(cest, '') <> ''
   AND (IFNULL(TRIM(@ncm), '') = '' OR ncm = TRIM(@ncm))
   AND (IFNULL(TRIM(@cest), '') = '' OR cest = TRIM(@cest))
 GROUP BY ncm, cest
 ORDER BY ncm, cest;
