-- Relatórios > Impostos > Apuração de ICMS, Apuração de ICMS e IPI, Apuração de IPI: the ICMS and IPI of company
-- @fk_cod_emp's documents between @dt_emissao_ini and @dt_emissao_fim (by day), one row per document and CFOP:
-- the sales invoices issued (NOTA_FISCAL / NOTA_FISCAL_ITEM, entrada_saida S: tax due) and the goods receipts entered
-- (RECEBTO_MERC / RECEBTO_MERC_ITENS by dt_entrada, entrada_saida E: tax credit), with the participant (customer or
-- supplier), the amount (valor_contabil: items less discount plus IPI), the ICMS and IPI bases, rates and amounts.
-- @cpf_cnpj_clie (digits or formatted) keeps the documents of that participant only.
-- Cancelled invoices (status 3) are left out.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf INT, fk_cod_emp INT, fk_cod_clie INT, status CHAR, serie_nf VARCHAR(10), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, qtde DECIMAL(18,3), unitario DECIMAL(18,2), cod_cfop VARCHAR(10), desconto DECIMAL(18,2), base_icms DECIMAL(18,2), perc_icems DECIMAL(18,2), vlr_icms DECIMAL(18,2), BaseIPI DECIMAL(18,2), perc_ipi DECIMAL(18,2), vlr_ipi DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, nf VARCHAR(20), fk_cod_forn INT, fk_cod_emp INT, dt_entrada DATETIME, emissao_nf DATETIME, status CHAR);
CREATE TABLE IF NOT EXISTS RECEBTO_MERC_ITENS (fk_id_receb INT, item INT, fk_cod_tipo INT, fk_cod_tipo_entrada INT, qtde DECIMAL(18,3), unitario DECIMAL(18,2), total_prod DECIMAL(18,2), cod_cfop VARCHAR(10), cod_cfop_entrada VARCHAR(10), desconto DECIMAL(18,2), base_icms DECIMAL(18,2), perc_icms DECIMAL(18,2), vlr_icms DECIMAL(18,2), base_ipi DECIMAL(18,2), perc_ipi DECIMAL(18,2), vlr_ipi DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(20));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(200), razao_soc_forn VARCHAR(200), cnpj_forn VARCHAR(20));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(10), dsc_cfop VARCHAR(200));

WITH docs AS (
    SELECT 'S' AS entrada_saida, 'Saída' AS dsc_entrada_saida, CAST(n.nf AS TEXT) AS nf, n.serie_nf, to_date(n.dt_criacao) AS dt_emissao,
           n.fk_cod_clie AS cod_participante, COALESCE(c.razao_soc_clie, c.nome_fant_clie) AS nome_participante, c.cpf_cnpj_clie AS cpf_cnpj,
           CAST(i.cod_cfop AS TEXT) AS cod_cfop, COALESCE(i.qtde, 0) * COALESCE(i.unitario, 0) - COALESCE(i.desconto, 0) AS valor_produtos,
           COALESCE(i.base_icms, 0) AS base_icms, COALESCE(i.perc_icems, 0) AS perc_icms, COALESCE(i.vlr_icms, 0) AS vlr_icms,
           COALESCE(i.BaseIPI, CASE WHEN COALESCE(i.vlr_ipi, 0) <> 0 THEN COALESCE(i.qtde, 0) * COALESCE(i.unitario, 0) END, 0) AS base_ipi,
           COALESCE(i.perc_ipi, 0) AS perc_ipi, COALESCE(i.vlr_ipi, 0) AS vlr_ipi
    FROM NOTA_FISCAL n
    JOIN NOTA_FISCAL_ITEM i ON CAST(i.nf AS TEXT) = CAST(n.nf AS TEXT) AND i.fk_cod_emp = n.fk_cod_emp
    LEFT JOIN CLIENTE c ON c.cod_clie = n.fk_cod_clie
    WHERE n.fk_cod_emp = @fk_cod_emp AND IFNULL(n.status, '1') <> '3'
    UNION ALL
    SELECT 'E', 'Entrada', CAST(r.nf AS TEXT), NULL, to_date(r.dt_entrada),
           r.fk_cod_forn, COALESCE(f.razao_soc_forn, f.nome_fant_forn), f.cnpj_forn,
           CAST(COALESCE((SELECT c.cod_cfop FROM CFOP c WHERE c.cod_tipo = COALESCE(NULLIF(i.fk_cod_tipo_entrada, 0), i.fk_cod_tipo)), NULLIF(TRIM(i.cod_cfop_entrada), ''), i.cod_cfop) AS TEXT),
           COALESCE(i.total_prod, COALESCE(i.qtde, 0) * COALESCE(i.unitario, 0)) - COALESCE(i.desconto, 0),
           COALESCE(i.base_icms, 0), COALESCE(i.perc_icms, 0), COALESCE(i.vlr_icms, 0),
           COALESCE(i.base_ipi, 0), COALESCE(i.perc_ipi, 0), COALESCE(i.vlr_ipi, 0)
    FROM RECEBTO_MERC r
    JOIN RECEBTO_MERC_ITENS i ON i.fk_id_receb = r.id
    LEFT JOIN FORNECEDOR f ON f.cod_forn = r.fk_cod_forn
    WHERE r.fk_cod_emp = @fk_cod_emp
)
SELECT d.entrada_saida, d.dsc_entrada_saida, d.nf, d.serie_nf, d.dt_emissao, d.cod_participante, d.nome_participante, d.cpf_cnpj,
       d.cod_cfop, (SELECT f.dsc_cfop FROM CFOP f WHERE CAST(f.cod_tipo AS TEXT) = d.cod_cfop OR CAST(f.cod_cfop AS TEXT) = d.cod_cfop LIMIT 1) AS dsc_cfop,
       ROUND(SUM(d.valor_produtos + d.vlr_ipi), 2) AS valor_contabil,
       ROUND(SUM(d.base_icms), 2) AS base_icms, MAX(d.perc_icms) AS perc_icms, ROUND(SUM(d.vlr_icms), 2) AS vlr_icms,
       ROUND(SUM(d.base_ipi), 2) AS base_ipi, MAX(d.perc_ipi) AS perc_ipi, ROUND(SUM(d.vlr_ipi), 2) AS vlr_ipi
FROM docs d
WHERE date(d.dt_emissao) >= COALESCE(date(to_date(@dt_emissao_ini)), '0000-01-01')
  AND date(d.dt_emissao) <= COALESCE(date(to_date(@dt_emissao_fim)), '9999-12-31')
  AND (NULLIF(TRIM(@cpf_cnpj_clie), '') IS NULL
       OR REPLACE(REPLACE(REPLACE(REPLACE(COALESCE(d.cpf_cnpj, ''), '.', ''), '-', ''), '/', ''), ',', '')
          = REPLACE(REPLACE(REPLACE(REPLACE(TRIM(@cpf_cnpj_clie), '.', ''), '-', ''), '/', ''), ',', ''))
GROUP BY d.entrada_saida, d.nf, d.serie_nf, d.cod_participante, d.cod_cfop
ORDER BY d.entrada_saida, date(d.dt_emissao), d.nf, d.cod_cfop;
