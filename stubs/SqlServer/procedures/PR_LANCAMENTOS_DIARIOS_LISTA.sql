-- PR_LANCAMENTOS_DIARIOS_LISTA: the current-account entries (LancamentosDiariosFacade.ListLancamentosDiarios: Financeiro >
-- Conta Corrente's Consulta and the Demonstrativo Financeiro's period), each with its document type's and payment method's
-- code and name, its bank's and cost centres' names, in date order. Filters, as the plain rule filtered them (a code or
-- number of 0, an empty text: none): seq_lancto, fk_seq_banco, fk_cod_emp, fk_id_tipo_pagto, evento, caixa, tp_registro,
-- criado_por equal; data_entrada the day, data_entrada_ini/_fim the days between, both included; dsc_lancamento contains
-- the text; and, which the plain rule left out, cod_documento the entries of that document type (fk_cod_tipo_doc) and
-- vlr_lancto_ini/_fim the values between, both included. lista_estorno, which no screen sends, filters nothing.
CREATE TABLE IF NOT EXISTS LANCAMENTOS_DIARIOS (seq_lancto INT, fk_cod_emp INT, data_entrada DATETIME, evento VARCHAR(200), valor DECIMAL(18,2), fk_cod_tipo_doc INT, dsc_lancamento VARCHAR(200), caixa VARCHAR(200), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fk_id_tipo_pagto INT, fk_seq_banco INT, criado_por VARCHAR(200), tp_registro VARCHAR(200));
CREATE TABLE IF NOT EXISTS BANCO (seq_banco INT, cod_banco VARCHAR(200), nome_banco VARCHAR(200), agencia VARCHAR(200), conta VARCHAR(200));
CREATE TABLE IF NOT EXISTS TIPO_DOCUMENTO (cod_tipo_doc INT, dsc_tipo_doc VARCHAR(200), fk_cod_tipo_doc INT, receita_despesa VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (sub_cod_cc VARCHAR(200), fk_cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS TIPO_PAGTO (cod_tipo_pagto INT, descr VARCHAR(200));

SELECT l.seq_lancto, l.data_entrada, l.evento, l.valor, NULLIF(l.fk_cod_tipo_doc, 0) AS cod_documento, t.dsc_tipo_doc AS documento,
       l.tp_registro, l.fk_seq_banco, l.dsc_lancamento, l.fk_cod_emp, l.caixa,
       CASE WHEN IFNULL(l.caixa, 'N') = 'S' THEN 'Caixa' WHEN IFNULL(l.fk_seq_banco, 0) = 0 THEN 'Sem banco' ELSE b.agencia || '/' || b.conta || ' - ' || b.nome_banco END AS dsc_banco,
       l.fk_cod_cc, l.fk_sub_cod_cc, cc.nome_cc, scc.nome_cc AS nome_sub_cc, l.criado_por,
       l.fk_id_tipo_pagto AS forma_pagamento_codigo, tp.descr AS forma_pagamento_descricao, l.fk_id_tipo_pagto, l.fk_cod_tipo_doc
FROM LANCAMENTOS_DIARIOS l
LEFT JOIN BANCO b ON b.seq_banco = l.fk_seq_banco
LEFT JOIN TIPO_DOCUMENTO t ON t.cod_tipo_doc = l.fk_cod_tipo_doc
LEFT JOIN CENTRO_CUSTO cc ON CAST(cc.cod_cc AS TEXT) = CAST(l.fk_cod_cc AS TEXT)
LEFT JOIN SUB_CENTRO_CUSTO scc ON CAST(scc.sub_cod_cc AS TEXT) = CAST(l.fk_sub_cod_cc AS TEXT) AND CAST(scc.fk_cod_cc AS TEXT) = CAST(l.fk_cod_cc AS TEXT)
LEFT JOIN TIPO_PAGTO tp ON tp.cod_tipo_pagto = l.fk_id_tipo_pagto
WHERE (IFNULL(@seq_lancto, 0) = 0 OR l.seq_lancto = @seq_lancto)
  AND (IFNULL(@fk_seq_banco, 0) = 0 OR l.fk_seq_banco = @fk_seq_banco)
  AND (IFNULL(@fk_cod_emp, 0) = 0 OR l.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@fk_id_tipo_pagto, 0) = 0 OR l.fk_id_tipo_pagto = @fk_id_tipo_pagto)
  AND (IFNULL(trim(@evento), '') = '' OR l.evento = trim(@evento) COLLATE NOCASE)
  AND (IFNULL(trim(@caixa), '') = '' OR l.caixa = trim(@caixa) COLLATE NOCASE)
  AND (IFNULL(trim(@tp_registro), '') = '' OR l.tp_registro = trim(@tp_registro) COLLATE NOCASE)
  AND (IFNULL(trim(@criado_por), '') = '' OR l.criado_por = trim(@criado_por) COLLATE NOCASE)
  AND (to_date(@data_entrada) IS NULL OR date(l.data_entrada) = date(to_date(@data_entrada)))
  AND (to_date(@data_entrada_ini) IS NULL OR date(l.data_entrada) >= date(to_date(@data_entrada_ini)))
  AND (to_date(@data_entrada_fim) IS NULL OR date(l.data_entrada) <= date(to_date(@data_entrada_fim)))
  AND (IFNULL(trim(@dsc_lancamento), '') = '' OR l.dsc_lancamento LIKE '%' || trim(@dsc_lancamento) || '%')
  AND (IFNULL(NULLIF(trim(@cod_documento), '0'), '') = '' OR CAST(l.fk_cod_tipo_doc AS TEXT) = trim(@cod_documento))
  AND (@vlr_lancto_ini IS NULL OR l.valor >= @vlr_lancto_ini)
  AND (@vlr_lancto_fim IS NULL OR l.valor <= @vlr_lancto_fim)
ORDER BY l.data_entrada, l.seq_lancto;
