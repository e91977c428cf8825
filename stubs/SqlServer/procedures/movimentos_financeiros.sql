-- Stand-in for Microsoft SQL Server: the company's financial movements, shared by the cash-flow, bank-movement and
-- document-type procedure files that include it (-- include: movimentos_financeiros.sql): the tables they read and the
-- common table expression mov, one row per receivable and payable installment (open ones at their due date, previsto 'P';
-- paid ones at their payment date with the amount paid, realizado 'R'; cancelled ones left out) and per current-account
-- entry (realizado at its date), with its origin, document, name, history, document type, cost centres, bank and amount.
CREATE TABLE IF NOT EXISTS CONTAS_RECEBER (id_cta_receber INT, numr_dupl VARCHAR(200), cod_dupl INT, fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200), data_vencimento DATETIME, data_pagamento DATETIME, valor_receber DECIMAL(18,2), valor_baixa DECIMAL(18,2), fk_cod_tipo_doc INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), seq_banco INT, obs VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONTAS_PAGAR (id_cta_pagar INT, numr_dupl VARCHAR(200), cod_dupl INT, fk_cod_emp INT, fk_cod_forn INT, status VARCHAR(200), data_vencimento DATETIME, data_pagamento DATETIME, valor_pagar DECIMAL(18,2), valor_pago DECIMAL(18,2), fk_cod_tipo_doc INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), seq_banco INT, obs VARCHAR(200));
CREATE TABLE IF NOT EXISTS LANCAMENTOS_DIARIOS (seq_lancto INT, fk_cod_emp INT, data_entrada DATETIME, evento VARCHAR(200), valor DECIMAL(18,2), fk_cod_tipo_doc INT, dsc_lancamento VARCHAR(200), caixa VARCHAR(200), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fk_id_tipo_pagto INT, fk_seq_banco INT, criado_por VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(200));
CREATE TABLE IF NOT EXISTS BANCO (seq_banco INT, cod_banco VARCHAR(200), nome_banco VARCHAR(200), agencia VARCHAR(200), conta VARCHAR(200));
CREATE TABLE IF NOT EXISTS TIPO_DOCUMENTO (cod_tipo_doc INT, dsc_tipo_doc VARCHAR(200), fk_cod_tipo_doc INT, receita_despesa VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS EMPRESA (cod_emp INT, nome_emp VARCHAR(200));

WITH mov AS (
  SELECT 'Contas a Receber' AS origem, CAST(cr.fk_cod_emp AS INTEGER) AS fk_cod_emp,
         date(IFNULL(cr.data_pagamento, cr.data_vencimento)) AS dia,
         CASE WHEN cr.data_pagamento IS NOT NULL THEN 'R' ELSE 'P' END AS situacao,
         cr.numr_dupl || '/' || IFNULL(cr.cod_dupl, 1) AS documento, c.nome_fant_clie AS nome, cr.obs AS historico,
         CAST(cr.fk_cod_tipo_doc AS INTEGER) AS fk_cod_tipo_doc, CAST(cr.fk_cod_cc AS TEXT) AS fk_cod_cc, CAST(cr.fk_sub_cod_cc AS TEXT) AS fk_sub_cod_cc, CAST(NULLIF(cr.seq_banco, 0) AS INTEGER) AS seq_banco,
         CASE WHEN cr.data_pagamento IS NOT NULL THEN IFNULL(cr.valor_baixa, cr.valor_receber) ELSE cr.valor_receber END AS valor_entrada,
         0.0 AS valor_saida
  FROM CONTAS_RECEBER cr LEFT JOIN CLIENTE c ON c.cod_clie = cr.fk_cod_clie
  WHERE IFNULL(CAST(cr.status AS TEXT), '') <> '3' AND IFNULL(cr.data_pagamento, cr.data_vencimento) IS NOT NULL
  UNION ALL
  SELECT 'Contas a Pagar', CAST(cp.fk_cod_emp AS INTEGER),
         date(IFNULL(cp.data_pagamento, cp.data_vencimento)),
         CASE WHEN cp.data_pagamento IS NOT NULL THEN 'R' ELSE 'P' END,
         cp.numr_dupl || '/' || IFNULL(cp.cod_dupl, 1), f.nome_fant_forn, cp.obs,
         CAST(cp.fk_cod_tipo_doc AS INTEGER), CAST(cp.fk_cod_cc AS TEXT), CAST(cp.fk_sub_cod_cc AS TEXT), CAST(NULLIF(cp.seq_banco, 0) AS INTEGER),
         0.0,
         CASE WHEN cp.data_pagamento IS NOT NULL THEN IFNULL(cp.valor_pago, cp.valor_pagar) ELSE cp.valor_pagar END
  FROM CONTAS_PAGAR cp LEFT JOIN FORNECEDOR f ON f.cod_forn = cp.fk_cod_forn
  WHERE IFNULL(CAST(cp.status AS TEXT), '') <> '3' AND IFNULL(cp.data_pagamento, cp.data_vencimento) IS NOT NULL
  UNION ALL
  SELECT 'Conta Corrente', CAST(l.fk_cod_emp AS INTEGER), date(l.data_entrada), 'R', CAST(l.seq_lancto AS TEXT), NULL, l.dsc_lancamento,
         CAST(NULLIF(l.fk_cod_tipo_doc, 0) AS INTEGER), CAST(l.fk_cod_cc AS TEXT), CAST(l.fk_sub_cod_cc AS TEXT), CAST(NULLIF(l.fk_seq_banco, 0) AS INTEGER),
         CASE WHEN l.evento = 'E' THEN l.valor ELSE 0.0 END, CASE WHEN l.evento = 'S' THEN l.valor ELSE 0.0 END
  FROM LANCAMENTOS_DIARIOS l WHERE l.data_entrada IS NOT NULL
)