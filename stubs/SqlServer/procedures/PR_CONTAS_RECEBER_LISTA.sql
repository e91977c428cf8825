-- PR_CONTAS_RECEBER_LISTA: the receivable installments (ContasReceberFacade.ListContasReceber: the receivables screens,
-- the cheques' receivables tab, the reports that list titles), with what the procedure joins and computes: the title's
-- number of installments (qtde_parcelas, the "1/3" the grids show), the status's name (dsc_status), the customer's name,
-- document and phone, the bank's name, the document type's description, each installment's share of the listing's totals
-- (total_valor_receber, _baixado, _cancelado: the screens and the report add them up over the rows). Filters: each code, number and date sent (a code
-- of 0 filters nothing), the title's number (numr_dupl exact, numr_dupl_com_like containing it), the customer's name,
-- the ranges data_venc_, data_pagto_, data_emissao_, data_remessa_ and valor_receber_ (_ini/_fim, both ends included),
-- the document types listed in relacao_tipo_documento ('a, b'), the installments listed in relacao_numr_dupl /
-- relacao_cod_dupl (pairs, '|' between), the statuses sent (status: one or several, '|' between; 6 is open and past
-- due), ocultar_cancelados 'S' (no cancelled), listar_vencidas 'S' with no status (open and past due only),
-- pendente_remessa 'S' (not yet in a remittance file).
CREATE TABLE IF NOT EXISTS CONTAS_RECEBER (
  numr_dupl VARCHAR(200),
  fk_nf VARCHAR(200),
  fk_cod_clie INT,
  fk_cod_emp INT,
  data_emissao DATETIME,
  data_vencimento DATETIME,
  data_pagamento DATETIME,
  valor_receber DECIMAL(18,2),
  juros DECIMAL(18,2),
  desconto DECIMAL(18,2),
  status VARCHAR(200),
  obs VARCHAR(200),
  data_remessa DATETIME,
  numr_controle_banco INT,
  tipo_pagto VARCHAR(200),
  criado_por VARCHAR(200),
  alterado_por VARCHAR(200),
  cancelado_por VARCHAR(200),
  emite_boleto VARCHAR(200),
  dia_vencto INT,
  seq_banco INT,
  flag_inclusao VARCHAR(200),
  fk_cod_plano INT,
  multa DECIMAL(18,2),
  nosso_numero VARCHAR(200),
  dig_boleto VARCHAR(200),
  cod_dupl INT,
  fk_cod_pedido INT,
  valor_baixa DECIMAL(18,2),
  fk_cod_cc VARCHAR(200),
  fk_sub_cod_cc VARCHAR(200),
  fk_cod_tipo_doc INT,
  carteira VARCHAR(200),
  convenio VARCHAR(200),
  variacao VARCHAR(200),
  modalidade INT,
  seq_arquivo_rem INT,
  data_boleto DATETIME,
  emails_boleto VARCHAR(200),
  data_bordero DATETIME,
  numero_documento VARCHAR(200),
  fk_id_ord_serv INT,
  fk_id_nf_serv INT,
  data_not_boleto_vencer DATETIME,
  id_cta_receber INT,
  fk_serie_nf VARCHAR(200),
  fk_id_pre_nota_serv INT,
  fk_id_recibo_aluguel INT,
  fk_id_tipo_pagto INT,
  num_cheque VARCHAR(200),
  fk_adm_cli INT,
  valor_juros DECIMAL(18,2),
  t_juros VARCHAR(200),
  valor_multa DECIMAL(18,2),
  t_multa VARCHAR(200),
  descricao_pagto VARCHAR(200),
  tpintegra_card INT,
  tband_card VARCHAR(200),
  cnpj_card VARCHAR(200),
  autorizacao_card VARCHAR(200),
  dt_criacao DATETIME,
  dt_cancelamento DATETIME,
  dt_alteracao DATETIME,
  reduzida VARCHAR(200),
  desc_conta VARCHAR(200),
  usuario_criacao VARCHAR(200),
  usuario_alteracao VARCHAR(200),
  usuario_cancelamento VARCHAR(200),
  cod_dupl_filha INT,
  vlr_receber_filha DECIMAL(18,2),
  dt_venc_filha DATETIME,
  nome_cc VARCHAR(200),
  nome_cc_sub VARCHAR(200),
  fk_cod_dupl INT,
  nf_pedido_vendas VARCHAR(200),
  qtde_remessas INT,
  total_valor_receber DECIMAL(18,2),
  total_valor_baixado DECIMAL(18,2),
  total_valor_cancelado DECIMAL(18,2),
  valor_desconto DECIMAL(18,2),
  t_desconto VARCHAR(200),
  dias_desconto INT,
  dias_protesto INT,
  nome_cida_clie VARCHAR(200),
  uf_clie VARCHAR(200),
  numr_nfe VARCHAR(200),
  dsc_forma_pagto VARCHAR(200),
  fk_cheque_grupo INT,
  email_faturamento VARCHAR(200),
  saldo DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200), ddd_comr VARCHAR(200), telefone_comr VARCHAR(200), contato VARCHAR(200), email_financeiro VARCHAR(200));
CREATE TABLE IF NOT EXISTS BANCO (seq_banco INT, cod_banco VARCHAR(200), nome_banco VARCHAR(200));
CREATE TABLE IF NOT EXISTS TIPO_DOCUMENTO (cod_tipo_doc INT, dsc_tipo_doc VARCHAR(200), fk_cod_tipo_doc INT, receita_despesa VARCHAR(200));
CREATE TABLE IF NOT EXISTS EMPRESA (cod_emp INT, nome_emp VARCHAR(200));

WITH RECURSIVE par(n, numr, resto_n, cod, resto_c) AS (
  SELECT 0, NULL, IFNULL(@relacao_numr_dupl, '') || '|', NULL, IFNULL(@relacao_cod_dupl, '') || '|'
  UNION ALL
  SELECT n + 1, substr(resto_n, 1, instr(resto_n, '|') - 1), substr(resto_n, instr(resto_n, '|') + 1),
         substr(resto_c, 1, instr(resto_c, '|') - 1), substr(resto_c, instr(resto_c, '|') + 1)
  FROM par WHERE resto_n <> ''
)
SELECT (SELECT COUNT(*) FROM CONTAS_RECEBER o WHERE o.fk_cod_emp IS cr.fk_cod_emp AND
          CASE WHEN IFNULL(cr.id_cta_receber, 0) <> 0 THEN o.id_cta_receber = cr.id_cta_receber ELSE o.numr_dupl IS cr.numr_dupl END) AS qtde_parcelas,
       CASE CAST(cr.status AS TEXT) WHEN '1' THEN 'Aberto' WHEN '2' THEN 'Baixado' WHEN '3' THEN 'Cancelado' WHEN '4' THEN 'Baixado_Parcialmente'
            WHEN '5' THEN 'Estornado' WHEN '6' THEN 'Renegociado' WHEN '7' THEN 'Acordada' WHEN '8' THEN 'Postergada' WHEN '9' THEN 'Efetivado' END AS dsc_status,
       c.nome_fant_clie, c.razao_soc_clie, c.cpf_cnpj_clie, c.ddd_comr AS ddd_comr_clie, c.telefone_comr AS telefone_comr_clie,
       c.contato AS contato_clie, c.email_financeiro, c.nome_fant_clie AS nome_clie_doc,
       b.nome_banco AS descr_banco, b.nome_banco, b.cod_banco, t.dsc_tipo_doc, e.nome_emp,
       CASE WHEN CAST(cr.status AS TEXT) = '3' THEN 0 ELSE IFNULL(cr.valor_receber, 0) END AS total_valor_receber,
       IFNULL(cr.valor_baixa, 0) AS total_valor_baixado,
       CASE WHEN CAST(cr.status AS TEXT) = '3' THEN IFNULL(cr.valor_receber, 0) ELSE 0 END AS total_valor_cancelado,
       cr.*
FROM CONTAS_RECEBER cr
LEFT JOIN CLIENTE c ON c.cod_clie = cr.fk_cod_clie
LEFT JOIN BANCO b ON b.seq_banco = cr.seq_banco
LEFT JOIN TIPO_DOCUMENTO t ON t.cod_tipo_doc = cr.fk_cod_tipo_doc
LEFT JOIN EMPRESA e ON e.cod_emp = cr.fk_cod_emp
WHERE (@fk_cod_emp IS NULL OR cr.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@id_cta_receber, 0) = 0 OR cr.id_cta_receber = @id_cta_receber)
  AND (IFNULL(@numr_dupl, '') = '' OR cr.numr_dupl LIKE @numr_dupl)
  AND (IFNULL(@numr_dupl_com_like, '') = '' OR cr.numr_dupl LIKE '%' || @numr_dupl_com_like || '%')
  AND (IFNULL(@cod_dupl, 0) = 0 OR cr.cod_dupl = @cod_dupl)
  AND (IFNULL(@fk_nf, '') = '' OR CAST(cr.fk_nf AS TEXT) = CAST(@fk_nf AS TEXT))
  AND (IFNULL(@fk_serie_nf, '') = '' OR CAST(cr.fk_serie_nf AS TEXT) = CAST(@fk_serie_nf AS TEXT))
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR cr.fk_cod_clie = @fk_cod_clie)
  AND (IFNULL(@nome_fant_clie, '') = '' OR c.nome_fant_clie LIKE '%' || @nome_fant_clie || '%')
  AND (IFNULL(@status, '') = '' OR instr('|' || @status || '|', '|' || cr.status || '|') > 0
       OR (instr('|' || @status || '|', '|6|') > 0 AND CAST(cr.status AS TEXT) = '1' AND date(cr.data_vencimento) < date('now', 'localtime')))
  AND (IFNULL(@fk_cod_pedido, 0) = 0 OR cr.fk_cod_pedido = @fk_cod_pedido)
  AND (IFNULL(@seq_banco, 0) = 0 OR cr.seq_banco = @seq_banco)
  AND (IFNULL(@fk_cod_cc, '') = '' OR CAST(cr.fk_cod_cc AS TEXT) = CAST(@fk_cod_cc AS TEXT))
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR CAST(cr.fk_sub_cod_cc AS TEXT) = CAST(@fk_sub_cod_cc AS TEXT))
  AND (IFNULL(@fk_cod_tipo_doc, 0) = 0 OR cr.fk_cod_tipo_doc = @fk_cod_tipo_doc)
  AND (IFNULL(@relacao_tipo_documento, '') = '' OR instr(',' || replace(@relacao_tipo_documento, ' ', '') || ',', ',' || cr.fk_cod_tipo_doc || ',') > 0)
  AND (IFNULL(@nosso_numero, '') = '' OR CAST(cr.nosso_numero AS TEXT) = CAST(@nosso_numero AS TEXT))
  AND (IFNULL(@numero_documento, '') = '' OR CAST(cr.numero_documento AS TEXT) = CAST(@numero_documento AS TEXT))
  AND (IFNULL(@numr_controle_banco, 0) = 0 OR cr.numr_controle_banco = @numr_controle_banco)
  AND (IFNULL(@fk_id_nf_serv, 0) = 0 OR cr.fk_id_nf_serv = @fk_id_nf_serv)
  AND (IFNULL(@fk_id_pre_nota_serv, 0) = 0 OR cr.fk_id_pre_nota_serv = @fk_id_pre_nota_serv)
  AND (IFNULL(@fk_id_recibo_aluguel, 0) = 0 OR cr.fk_id_recibo_aluguel = @fk_id_recibo_aluguel)
  AND (IFNULL(@fk_id_tipo_pagto, 0) = 0 OR cr.fk_id_tipo_pagto = @fk_id_tipo_pagto)
  AND (to_date(@data_emissao) IS NULL OR date(cr.data_emissao) = date(to_date(@data_emissao)))
  AND (to_date(@data_vencimento) IS NULL OR date(cr.data_vencimento) = date(to_date(@data_vencimento)))
  AND (to_date(@data_venc_ini) IS NULL OR date(cr.data_vencimento) >= date(to_date(@data_venc_ini)))
  AND (to_date(@data_venc_fim) IS NULL OR date(cr.data_vencimento) <= date(to_date(@data_venc_fim)))
  AND (to_date(@data_pagto_ini) IS NULL OR date(cr.data_pagamento) >= date(to_date(@data_pagto_ini)))
  AND (to_date(@data_pagto_fim) IS NULL OR date(cr.data_pagamento) <= date(to_date(@data_pagto_fim)))
  AND (to_date(@data_emissao_ini) IS NULL OR date(cr.data_emissao) >= date(to_date(@data_emissao_ini)))
  AND (to_date(@data_emissao_fim) IS NULL OR date(cr.data_emissao) <= date(to_date(@data_emissao_fim)))
  AND (to_date(@data_remessa_ini) IS NULL OR date(cr.data_remessa) >= date(to_date(@data_remessa_ini)))
  AND (to_date(@data_remessa_fim) IS NULL OR date(cr.data_remessa) <= date(to_date(@data_remessa_fim)))
  AND (@valor_receber_ini IS NULL OR cr.valor_receber >= @valor_receber_ini)
  AND (@valor_receber_fim IS NULL OR cr.valor_receber <= @valor_receber_fim)
  AND (IFNULL(@ocultar_cancelados, '') <> 'S' OR IFNULL(CAST(cr.status AS TEXT), '') <> '3')
  AND (IFNULL(@listar_vencidas, '') <> 'S' OR IFNULL(@status, '') <> '' OR (CAST(cr.status AS TEXT) = '1' AND date(cr.data_vencimento) < date('now', 'localtime')))
  AND (IFNULL(@pendente_remessa, '') <> 'S' OR IFNULL(cr.seq_arquivo_rem, 0) = 0)
  AND (IFNULL(@relacao_numr_dupl, '') = '' OR EXISTS (SELECT 1 FROM par WHERE par.n > 0 AND par.numr = cr.numr_dupl AND (IFNULL(par.cod, '') = '' OR par.cod = CAST(cr.cod_dupl AS TEXT))))
ORDER BY cr.data_vencimento, cr.numr_dupl, cr.cod_dupl;
