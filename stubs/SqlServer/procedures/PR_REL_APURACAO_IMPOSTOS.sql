-- Relatórios > Impostos > Apuração de Impostos: company @fk_cod_emp's taxes between @dt_emissao_ini and @dt_emissao_fim
-- (by day), one row per direction and CFOP: the sales invoices issued (entrada_saida S, NOTA_FISCAL by dt_criacao) and the
-- goods receipts entered (E, RECEBTO_MERC by dt_entrada), with their documents' count, amount (valor_contabil: items less
-- discount plus IPI), ICMS, ICMS ST, IPI, PIS and COFINS bases and amounts (an invoice item's IPI base, which NFE > Emissão
-- does not save, is its quantity × unit value when it bears IPI).
-- Cancelled invoices (status 3) are left out.
-- The form totals base_faturamento over the rows of tipo 'S' (exits) and of tipo 'E' (entries) whose cfop_servico is 'C'
-- (goods) into soma_saida/soma_entrada and vlr_faturamento = exits − entries: tipo is the row's direction; cfop_servico is
-- 'S' for a service CFOP (x.30x communication, x.35x transport, x.933 ISS service) and 'C' for the others; base_faturamento
-- is the row's valor_contabil when its CFOP generates a trade bill (Cadastros > CFOP: Gera duplicata), else 0 (a shipment
-- for repair or a transfer bills nothing).
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf INT, fk_cod_emp INT, fk_cod_clie INT, status CHAR, serie_nf VARCHAR(10), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, qtde DECIMAL(18,3), unitario DECIMAL(18,2), cod_cfop VARCHAR(10), desconto DECIMAL(18,2), base_icms DECIMAL(18,2), vlr_icms DECIMAL(18,2), base_icms_st DECIMAL(18,2), vlr_icms_st DECIMAL(18,2), BaseIPI DECIMAL(18,2), vlr_ipi DECIMAL(18,2), VlrPis DECIMAL(18,2), VlrCofins DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, nf VARCHAR(20), fk_cod_forn INT, fk_cod_emp INT, dt_entrada DATETIME, status CHAR);
CREATE TABLE IF NOT EXISTS RECEBTO_MERC_ITENS (fk_id_receb INT, item INT, fk_cod_tipo INT, fk_cod_tipo_entrada INT, qtde DECIMAL(18,3), unitario DECIMAL(18,2), total_prod DECIMAL(18,2), cod_cfop VARCHAR(10), cod_cfop_entrada VARCHAR(10), desconto DECIMAL(18,2), base_icms DECIMAL(18,2), vlr_icms DECIMAL(18,2), base_icms_st DECIMAL(18,2), vlr_icms_st DECIMAL(18,2), base_ipi DECIMAL(18,2), vlr_ipi DECIMAL(18,2), vlr_pis DECIMAL(18,2), vlr_cofins DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(10), dsc_cfop VARCHAR(200), gera_dupl CHAR);

WITH itens AS (
    SELECT 'S' AS entrada_saida, 'Saída' AS dsc_entrada_saida, 'S' || CAST(n.nf AS TEXT) AS documento, to_date(n.dt_criacao) AS dia, CAST(i.cod_cfop AS TEXT) AS cod_cfop,
           COALESCE(i.qtde, 0) * COALESCE(i.unitario, 0) - COALESCE(i.desconto, 0) AS valor_produtos,
           COALESCE(i.base_icms, 0) AS base_icms, COALESCE(i.vlr_icms, 0) AS vlr_icms, COALESCE(i.base_icms_st, 0) AS base_icms_st, COALESCE(i.vlr_icms_st, 0) AS vlr_icms_st,
           COALESCE(i.BaseIPI, CASE WHEN COALESCE(i.vlr_ipi, 0) <> 0 THEN COALESCE(i.qtde, 0) * COALESCE(i.unitario, 0) END, 0) AS base_ipi, COALESCE(i.vlr_ipi, 0) AS vlr_ipi, COALESCE(i.VlrPis, 0) AS vlr_pis, COALESCE(i.VlrCofins, 0) AS vlr_cofins
    FROM NOTA_FISCAL n JOIN NOTA_FISCAL_ITEM i ON CAST(i.nf AS TEXT) = CAST(n.nf AS TEXT) AND i.fk_cod_emp = n.fk_cod_emp
    WHERE n.fk_cod_emp = @fk_cod_emp AND IFNULL(n.status, '1') <> '3'
    UNION ALL
    SELECT 'E', 'Entrada', 'E' || r.id, to_date(r.dt_entrada), CAST(COALESCE((SELECT c.cod_cfop FROM CFOP c WHERE c.cod_tipo = COALESCE(NULLIF(i.fk_cod_tipo_entrada, 0), i.fk_cod_tipo)), NULLIF(TRIM(i.cod_cfop_entrada), ''), i.cod_cfop) AS TEXT),
           COALESCE(i.total_prod, COALESCE(i.qtde, 0) * COALESCE(i.unitario, 0)) - COALESCE(i.desconto, 0),
           COALESCE(i.base_icms, 0), COALESCE(i.vlr_icms, 0), COALESCE(i.base_icms_st, 0), COALESCE(i.vlr_icms_st, 0),
           COALESCE(i.base_ipi, 0), COALESCE(i.vlr_ipi, 0), COALESCE(i.vlr_pis, 0), COALESCE(i.vlr_cofins, 0)
    FROM RECEBTO_MERC r JOIN RECEBTO_MERC_ITENS i ON i.fk_id_receb = r.id
    WHERE r.fk_cod_emp = @fk_cod_emp
),
linhas AS (
    SELECT t.entrada_saida, t.dsc_entrada_saida, t.cod_cfop,
           (SELECT f.dsc_cfop FROM CFOP f WHERE CAST(f.cod_tipo AS TEXT) = t.cod_cfop OR CAST(f.cod_cfop AS TEXT) = t.cod_cfop LIMIT 1) AS dsc_cfop,
           COALESCE((SELECT f.cod_cfop FROM CFOP f WHERE CAST(f.cod_cfop AS TEXT) = t.cod_cfop LIMIT 1), (SELECT f.cod_cfop FROM CFOP f WHERE CAST(f.cod_tipo AS TEXT) = t.cod_cfop LIMIT 1), t.cod_cfop) AS codigo,
           COALESCE((SELECT f.gera_dupl FROM CFOP f WHERE CAST(f.cod_cfop AS TEXT) = t.cod_cfop LIMIT 1), (SELECT f.gera_dupl FROM CFOP f WHERE CAST(f.cod_tipo AS TEXT) = t.cod_cfop LIMIT 1), 'S') AS gera_dupl,
           COUNT(DISTINCT t.documento) AS qtde_documentos, ROUND(SUM(t.valor_produtos + t.vlr_ipi), 2) AS valor_contabil,
           ROUND(SUM(t.base_icms), 2) AS base_icms, ROUND(SUM(t.vlr_icms), 2) AS vlr_icms,
           ROUND(SUM(t.base_icms_st), 2) AS base_icms_st, ROUND(SUM(t.vlr_icms_st), 2) AS vlr_icms_st,
           ROUND(SUM(t.base_ipi), 2) AS base_ipi, ROUND(SUM(t.vlr_ipi), 2) AS vlr_ipi,
           ROUND(SUM(t.vlr_pis), 2) AS vlr_pis, ROUND(SUM(t.vlr_cofins), 2) AS vlr_cofins
    FROM itens t
    WHERE date(t.dia) >= COALESCE(date(to_date(@dt_emissao_ini)), '0000-01-01') AND date(t.dia) <= COALESCE(date(to_date(@dt_emissao_fim)), '9999-12-31')
    GROUP BY t.entrada_saida, t.cod_cfop
)
SELECT l.entrada_saida, l.dsc_entrada_saida, l.cod_cfop, l.dsc_cfop, l.qtde_documentos, l.valor_contabil,
       l.base_icms, l.vlr_icms, l.base_icms_st, l.vlr_icms_st, l.base_ipi, l.vlr_ipi, l.vlr_pis, l.vlr_cofins,
       l.entrada_saida AS tipo,
       CASE WHEN length(replace(CAST(l.codigo AS TEXT), '.', '')) = 4
                 AND (substr(replace(CAST(l.codigo AS TEXT), '.', ''), 2, 3) = '933' OR substr(replace(CAST(l.codigo AS TEXT), '.', ''), 2, 2) IN ('30', '35'))
            THEN 'S' ELSE 'C' END AS cfop_servico,
       CASE WHEN l.gera_dupl = 'N' THEN 0.0 ELSE l.valor_contabil * 1.0 END AS base_faturamento
FROM linhas l
ORDER BY l.entrada_saida DESC, l.cod_cfop;
