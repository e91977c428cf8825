-- Contabilização (Exportação Arquivo Módulos, Saldos Contábeis, Relatórios > Contablização > Balancete): the accounting
-- entries of company @fk_cod_emp between @periodo_ini and @periodo_fim (by day), made from what the company recorded:
--   VENDA  PROVISAO  each sales invoice (NOTA_FISCAL), per CFOP of its items: debit the customer's account, credit the
--                    CFOP's account, the items' amount with their IPI (origem NF);
--                    each receivable installment issued in the period that no invoice made (CONTAS_RECEBER without fk_nf):
--                    debit the customer's account, credit the title's account (origem CR);
--          PAGAMENTO each receivable installment received in the period: debit the bank's account, credit the customer's
--                    (origem CR); each current-account entry in (evento E): debit the bank, credit the document type's
--                    account (origem LD);
--   COMPRA PROVISAO  each payable installment issued in the period: debit the title's account, credit the supplier's (CP);
--          PAGAMENTO each payable installment paid in the period: debit the supplier's account, credit the bank's (CP);
--                    each current-account entry out (evento S): debit the document type's account, credit the bank (LD).
-- A document type's own accounts (cta_cont_prov_debito/_credito, cta_cont_pagto_debito/_credito) take the place of these.
-- An account is a reduced code (PLANO_CONTA.reduzida): a customer's, supplier's, bank's, CFOP's or service's
-- cta_cont_reduzida, else the reduced code of its fk_cod_plano; a title's fk_cod_plano, else its document type's.
-- @flag_tipo_pesquisa: 0 and 1 (screen and file): the entries (movimento, tipo, data, reduzida_debito,
-- reduzida_credito, valor, complemento, origem, fk_cod_cc, fk_sub_cod_cc), those touching @cta_cont_reduzida when sent;
-- 2 (Balancete): per account: saldo_anterior (entries before the period), valor_debito, valor_credito, saldo_atual;
-- 3 (SaldoAcumulado): per account (complemento "reduzida - descrição") its debits, credits and valor = debits - credits
-- of the period, only @cta_cont_reduzida when sent; 4 (ConsistenciaPlanoContas): the period's entries missing an
-- account or naming one the chart of accounts lacks.
CREATE TABLE IF NOT EXISTS PLANO_CONTA (cod_seq_plano INT, cod_plano INT, reduzida VARCHAR(20), fk_cod_emp INT, analitico CHAR, desc_conta VARCHAR(200), natureza CHAR);
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, fk_cod_emp VARCHAR(10), nome_fant_clie VARCHAR(200), fk_cod_plano INT, cta_cont_reduzida VARCHAR(20));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(200), fk_cod_plano INT, cta_cont_reduzida VARCHAR(20));
CREATE TABLE IF NOT EXISTS BANCO (seq_banco INT, nome_banco VARCHAR(200), fk_cod_plano INT, cta_cont_reduzida VARCHAR(20));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(10), dsc_cfop VARCHAR(200), fk_cod_plano INT, cta_cont_reduzida VARCHAR(20));
CREATE TABLE IF NOT EXISTS TIPO_DOCUMENTO (cod_tipo_doc INT, dsc_tipo_doc VARCHAR(200), receita_despesa VARCHAR(2), fk_cod_plano INT, cta_cont_prov_debito VARCHAR(20), cta_cont_prov_credito VARCHAR(20), cta_cont_pagto_debito VARCHAR(20), cta_cont_pagto_credito VARCHAR(20));
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf INT, fk_cod_emp INT, fk_cod_clie INT, status CHAR, serie_nf VARCHAR(10), dt_criacao DATETIME, fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20));
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, qtde DECIMAL(18,3), unitario DECIMAL(18,2), cod_cfop VARCHAR(10), vlr_ipi DECIMAL(18,2), desconto DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS CONTAS_RECEBER (id_cta_receber INT, numr_dupl VARCHAR(50), cod_dupl INT, fk_cod_emp INT, fk_cod_clie INT, fk_nf VARCHAR(20), data_emissao DATETIME, data_pagamento DATETIME, valor_receber DECIMAL(18,2), valor_baixa DECIMAL(18,2), status CHAR, seq_banco INT, fk_cod_plano INT, fk_cod_tipo_doc INT, fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20));
CREATE TABLE IF NOT EXISTS CONTAS_PAGAR (id_cta_pagar INT, numr_dupl VARCHAR(50), cod_dupl INT, fk_cod_emp INT, fk_cod_forn INT, data_emissao DATETIME, data_pagamento DATETIME, valor_pagar DECIMAL(18,2), valor_pago DECIMAL(18,2), status CHAR, seq_banco INT, fk_cod_plano INT, fk_cod_tipo_doc INT, fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20));
CREATE TABLE IF NOT EXISTS LANCAMENTOS_DIARIOS (seq_lancto INT, fk_cod_emp INT, fk_seq_banco INT, data_entrada DATETIME, evento CHAR, valor DECIMAL(18,2), fk_cod_tipo_doc INT, dsc_lancamento VARCHAR(200), fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20));

WITH
conta_plano AS (SELECT cod_seq_plano, MAX(reduzida) AS reduzida FROM PLANO_CONTA GROUP BY cod_seq_plano),
conta_clie AS (SELECT c.cod_clie, c.nome_fant_clie, COALESCE(NULLIF(TRIM(c.cta_cont_reduzida), ''), p.reduzida) AS conta
               FROM CLIENTE c LEFT JOIN conta_plano p ON p.cod_seq_plano = c.fk_cod_plano),
conta_forn AS (SELECT f.cod_forn, f.nome_fant_forn, COALESCE(NULLIF(TRIM(f.cta_cont_reduzida), ''), p.reduzida) AS conta
               FROM FORNECEDOR f LEFT JOIN conta_plano p ON p.cod_seq_plano = f.fk_cod_plano),
conta_banco AS (SELECT b.seq_banco, COALESCE(NULLIF(TRIM(b.cta_cont_reduzida), ''), p.reduzida) AS conta
                FROM BANCO b LEFT JOIN conta_plano p ON p.cod_seq_plano = b.fk_cod_plano),
conta_cfop AS (SELECT CAST(f.cod_tipo AS TEXT) AS cod_tipo, CAST(f.cod_cfop AS TEXT) AS cod_cfop, COALESCE(NULLIF(TRIM(f.cta_cont_reduzida), ''), p.reduzida) AS conta
               FROM CFOP f LEFT JOIN conta_plano p ON p.cod_seq_plano = f.fk_cod_plano),
tipo AS (SELECT t.cod_tipo_doc, p.reduzida AS conta, NULLIF(TRIM(t.cta_cont_prov_debito), '') AS prov_d, NULLIF(TRIM(t.cta_cont_prov_credito), '') AS prov_c,
                NULLIF(TRIM(t.cta_cont_pagto_debito), '') AS pagto_d, NULLIF(TRIM(t.cta_cont_pagto_credito), '') AS pagto_c
         FROM TIPO_DOCUMENTO t LEFT JOIN conta_plano p ON p.cod_seq_plano = t.fk_cod_plano),
nf_cfop AS (SELECT i.nf, i.fk_cod_emp, CAST(i.cod_cfop AS TEXT) AS cod_cfop,
                   SUM(COALESCE(i.qtde, 0) * COALESCE(i.unitario, 0) - COALESCE(i.desconto, 0) + COALESCE(i.vlr_ipi, 0)) AS valor
            FROM NOTA_FISCAL_ITEM i GROUP BY i.nf, i.fk_cod_emp, CAST(i.cod_cfop AS TEXT)),
lancamentos AS (
    SELECT 'VENDA' AS movimento, 'PROVISAO' AS tipo, date(to_date(n.dt_criacao)) AS dia, cc.conta AS reduzida_debito,
           (SELECT f.conta FROM conta_cfop f WHERE f.cod_tipo = i.cod_cfop OR f.cod_cfop = i.cod_cfop ORDER BY f.conta IS NULL LIMIT 1) AS reduzida_credito,
           i.valor AS valor, 'NF ' || n.nf || ' - ' || COALESCE(cc.nome_fant_clie, '') AS complemento, 'NF' AS origem, n.fk_cod_cc, n.fk_sub_cod_cc
    FROM NOTA_FISCAL n JOIN nf_cfop i ON CAST(i.nf AS TEXT) = CAST(n.nf AS TEXT) AND i.fk_cod_emp = n.fk_cod_emp
    LEFT JOIN conta_clie cc ON cc.cod_clie = n.fk_cod_clie
    WHERE n.fk_cod_emp = @fk_cod_emp
    UNION ALL
    SELECT 'VENDA', 'PROVISAO', date(to_date(r.data_emissao)), COALESCE(t.prov_d, cc.conta), COALESCE(t.prov_c, p.reduzida, t.conta),
           r.valor_receber, 'DUPL ' || r.numr_dupl || '/' || r.cod_dupl || ' - ' || COALESCE(cc.nome_fant_clie, ''), 'CR', r.fk_cod_cc, r.fk_sub_cod_cc
    FROM CONTAS_RECEBER r LEFT JOIN conta_clie cc ON cc.cod_clie = r.fk_cod_clie LEFT JOIN tipo t ON t.cod_tipo_doc = r.fk_cod_tipo_doc
    LEFT JOIN conta_plano p ON p.cod_seq_plano = r.fk_cod_plano
    WHERE r.fk_cod_emp = @fk_cod_emp AND COALESCE(NULLIF(TRIM(r.fk_nf), ''), '0') = '0' AND COALESCE(r.status, '') <> '3'
    UNION ALL
    SELECT 'VENDA', 'PAGAMENTO', date(to_date(r.data_pagamento)), COALESCE(t.pagto_d, b.conta), COALESCE(t.pagto_c, cc.conta),
           COALESCE(NULLIF(r.valor_baixa, 0), r.valor_receber), 'RECEBTO DUPL ' || r.numr_dupl || '/' || r.cod_dupl || ' - ' || COALESCE(cc.nome_fant_clie, ''), 'CR', r.fk_cod_cc, r.fk_sub_cod_cc
    FROM CONTAS_RECEBER r LEFT JOIN conta_clie cc ON cc.cod_clie = r.fk_cod_clie LEFT JOIN tipo t ON t.cod_tipo_doc = r.fk_cod_tipo_doc
    LEFT JOIN conta_banco b ON b.seq_banco = r.seq_banco
    WHERE r.fk_cod_emp = @fk_cod_emp AND r.data_pagamento IS NOT NULL AND r.status IN ('2', '4')
    UNION ALL
    SELECT 'COMPRA', 'PROVISAO', date(to_date(c.data_emissao)), COALESCE(t.prov_d, p.reduzida, t.conta), COALESCE(t.prov_c, f.conta),
           c.valor_pagar, 'DUPL ' || c.numr_dupl || '/' || c.cod_dupl || ' - ' || COALESCE(f.nome_fant_forn, ''), 'CP', c.fk_cod_cc, c.fk_sub_cod_cc
    FROM CONTAS_PAGAR c LEFT JOIN conta_forn f ON f.cod_forn = c.fk_cod_forn LEFT JOIN tipo t ON t.cod_tipo_doc = c.fk_cod_tipo_doc
    LEFT JOIN conta_plano p ON p.cod_seq_plano = c.fk_cod_plano
    WHERE c.fk_cod_emp = @fk_cod_emp AND COALESCE(c.status, '') <> '3'
    UNION ALL
    SELECT 'COMPRA', 'PAGAMENTO', date(to_date(c.data_pagamento)), COALESCE(t.pagto_d, f.conta), COALESCE(t.pagto_c, b.conta),
           COALESCE(NULLIF(c.valor_pago, 0), c.valor_pagar), 'PAGTO DUPL ' || c.numr_dupl || '/' || c.cod_dupl || ' - ' || COALESCE(f.nome_fant_forn, ''), 'CP', c.fk_cod_cc, c.fk_sub_cod_cc
    FROM CONTAS_PAGAR c LEFT JOIN conta_forn f ON f.cod_forn = c.fk_cod_forn LEFT JOIN tipo t ON t.cod_tipo_doc = c.fk_cod_tipo_doc
    LEFT JOIN conta_banco b ON b.seq_banco = c.seq_banco
    WHERE c.fk_cod_emp = @fk_cod_emp AND c.data_pagamento IS NOT NULL AND c.status IN ('2', '4')
    UNION ALL
    SELECT CASE WHEN l.evento = 'S' THEN 'COMPRA' ELSE 'VENDA' END, 'PAGAMENTO', date(to_date(l.data_entrada)),
           CASE WHEN l.evento = 'S' THEN COALESCE(t.pagto_d, t.conta) ELSE COALESCE(t.pagto_d, b.conta) END,
           CASE WHEN l.evento = 'S' THEN COALESCE(t.pagto_c, b.conta) ELSE COALESCE(t.pagto_c, t.conta) END,
           l.valor, COALESCE(l.dsc_lancamento, 'LANCTO ' || l.seq_lancto), 'LD', l.fk_cod_cc, l.fk_sub_cod_cc
    FROM LANCAMENTOS_DIARIOS l LEFT JOIN tipo t ON t.cod_tipo_doc = l.fk_cod_tipo_doc LEFT JOIN conta_banco b ON b.seq_banco = l.fk_seq_banco
    WHERE l.fk_cod_emp = @fk_cod_emp
),
periodo AS (SELECT * FROM lancamentos
            WHERE dia >= COALESCE(date(to_date(@periodo_ini)), '0000-01-01') AND dia <= COALESCE(date(to_date(@periodo_fim)), '9999-12-31')),
contas AS (SELECT reduzida_debito AS conta, valor AS debito, 0 AS credito, dia FROM lancamentos WHERE reduzida_debito IS NOT NULL
           UNION ALL SELECT reduzida_credito, 0, valor, dia FROM lancamentos WHERE reduzida_credito IS NOT NULL),
descricao AS (SELECT reduzida, MAX(desc_conta) AS desc_conta, MAX(natureza) AS natureza FROM PLANO_CONTA WHERE fk_cod_emp = @fk_cod_emp OR fk_cod_emp IS NULL GROUP BY reduzida)
SELECT movimento, tipo, strftime('%Y-%m-%d 00:00:00.000', dia) AS data, reduzida_debito, reduzida_credito, ROUND(valor, 2) AS valor,
       complemento, origem, fk_cod_cc, fk_sub_cod_cc, NULL AS valor_debito, NULL AS valor_credito, NULL AS reduzida, NULL AS desc_conta,
       NULL AS saldo_anterior, NULL AS saldo_atual
FROM periodo
WHERE COALESCE(@flag_tipo_pesquisa, '0') IN ('0', '1')
  AND (NULLIF(TRIM(@cta_cont_reduzida), '') IS NULL OR reduzida_debito = TRIM(@cta_cont_reduzida) OR reduzida_credito = TRIM(@cta_cont_reduzida))
UNION ALL
SELECT NULL, d.natureza, NULL, c.conta, NULL, ROUND(SUM(CASE WHEN c.dia >= date(to_date(@periodo_ini)) THEN c.debito - c.credito ELSE 0 END), 2),
       c.conta || ' - ' || COALESCE(d.desc_conta, ''), NULL, NULL, NULL,
       ROUND(SUM(CASE WHEN c.dia >= date(to_date(@periodo_ini)) THEN c.debito ELSE 0 END), 2),
       ROUND(SUM(CASE WHEN c.dia >= date(to_date(@periodo_ini)) THEN c.credito ELSE 0 END), 2),
       c.conta, d.desc_conta,
       ROUND(SUM(CASE WHEN c.dia < date(to_date(@periodo_ini)) THEN c.debito - c.credito ELSE 0 END), 2),
       ROUND(SUM(c.debito - c.credito), 2)
FROM contas c LEFT JOIN descricao d ON d.reduzida = c.conta
WHERE @flag_tipo_pesquisa IN ('2', '3') AND c.dia <= COALESCE(date(to_date(@periodo_fim)), '9999-12-31')
  AND (@flag_tipo_pesquisa = '2' OR c.dia >= COALESCE(date(to_date(@periodo_ini)), '0000-01-01'))
  AND (NULLIF(TRIM(@cta_cont_reduzida), '') IS NULL OR c.conta = TRIM(@cta_cont_reduzida))
GROUP BY c.conta
UNION ALL
SELECT movimento, tipo, strftime('%Y-%m-%d 00:00:00.000', dia), reduzida_debito, reduzida_credito, ROUND(valor, 2), complemento, origem, fk_cod_cc, fk_sub_cod_cc,
       NULL, NULL, NULL, NULL, NULL, NULL
FROM periodo
WHERE @flag_tipo_pesquisa = '4'
  AND (reduzida_debito IS NULL OR reduzida_credito IS NULL
       OR NOT EXISTS (SELECT 1 FROM descricao d WHERE d.reduzida = reduzida_debito)
       OR NOT EXISTS (SELECT 1 FROM descricao d WHERE d.reduzida = reduzida_credito))
ORDER BY 3, 1, 2, 4;
