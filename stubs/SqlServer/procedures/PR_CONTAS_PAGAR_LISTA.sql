-- PR_CONTAS_PAGAR_LISTA: the payable installments (ContasPagarFacade.ListContasPagar: Contas a Pagar and its history
-- screen, the cheques' payables tab, the settlement), with what the procedure joins and computes: the supplier's and
-- employee's names and documents, the bank's, company's, document type's and payment form's names, the status's name and
-- each installment's share of the listing's totals (to pay, paid, cancelled: the screens add them up over the rows).
-- Filters: each code, number and date sent (a code or amount of 0 filters nothing), the title's number (numr_dupl exact,
-- numr_dupl_com_like containing it), the supplier's name, the ranges data_vencto_ (due), data_pagto_ (payment) and
-- valor_pagar_ (_ini/_fim, both ends included), the document types listed in relacao_tipo_documento ('a, b'), the
-- statuses sent (status, one or several, '|' between; 6 is open and past due),
-- listar_vencidas 'S' with no status (open and past due only), ocultar_cancelados 'S' (no cancelled).
CREATE TABLE IF NOT EXISTS CONTAS_PAGAR (
  numr_dupl VARCHAR(200),
  fk_cod_emp INT,
  cod_dupl INT,
  fk_nf VARCHAR(200),
  tipo_pagto VARCHAR(200),
  fk_cod_cc VARCHAR(200),
  fk_sub_cod_cc VARCHAR(200),
  fk_cod_forn INT,
  data_emissao DATETIME,
  data_vencimento DATETIME,
  data_pagamento DATETIME,
  valor_pagar DECIMAL(18,2),
  juros DECIMAL(18,2),
  desconto DECIMAL(18,2),
  valor_multa DECIMAL(18,2),
  seq_banco INT,
  fk_cod_plano INT,
  obs VARCHAR(200),
  status VARCHAR(200),
  qtde_de INT,
  qtde_ate INT,
  dt_cancelamento DATETIME,
  dt_criacao DATETIME,
  dt_alteracao DATETIME,
  criado_por VARCHAR(200),
  alterado_por VARCHAR(200),
  cancelado_por VARCHAR(200),
  debito_autom VARCHAR(200),
  dia_vencto INT,
  reduzida VARCHAR(200),
  desc_conta VARCHAR(200),
  nrs_pedido_compras VARCHAR(200),
  debito_conta VARCHAR(200),
  fk_cod_tipo_doc INT,
  fk_cod_func INT,
  valor_pago DECIMAL(18,2),
  boleto_recebido VARCHAR(200),
  fk_nf_serv INT,
  id_cta_pagar INT,
  fk_id_receb INT,
  vlr_correcao_monetaria DECIMAL(18,2),
  vlr_cartorio DECIMAL(18,2),
  fk_id_recibo_aluguel INT,
  fk_id_contrato INT,
  fk_cheque_grupo INT,
  fk_id_tipo_pagto INT,
  num_cheque VARCHAR(200)
);
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(200), razao_soc_forn VARCHAR(200), cnpj_forn VARCHAR(200));
CREATE TABLE IF NOT EXISTS FUNCIONARIO (cod_func INT, nome_func VARCHAR(200), cpf_cnpj_func VARCHAR(200));
CREATE TABLE IF NOT EXISTS BANCO (seq_banco INT, cod_banco VARCHAR(200), nome_banco VARCHAR(200), agencia VARCHAR(200), conta VARCHAR(200));
CREATE TABLE IF NOT EXISTS TIPO_DOCUMENTO (cod_tipo_doc INT, dsc_tipo_doc VARCHAR(200), fk_cod_tipo_doc INT, receita_despesa VARCHAR(200));
CREATE TABLE IF NOT EXISTS EMPRESA (cod_emp INT, nome_emp VARCHAR(200));
CREATE TABLE IF NOT EXISTS TIPO_PAGTO (cod_tipo_pagto INT, descr VARCHAR(200));

WITH sel AS (
  SELECT cp.* FROM CONTAS_PAGAR cp
  LEFT JOIN FORNECEDOR f ON f.cod_forn = cp.fk_cod_forn
  WHERE (IFNULL(@fk_cod_emp, 0) = 0 OR cp.fk_cod_emp = @fk_cod_emp)
    AND (IFNULL(@id_cta_pagar, 0) = 0 OR cp.id_cta_pagar = @id_cta_pagar)
    AND (IFNULL(@numr_dupl, '') = '' OR cp.numr_dupl LIKE @numr_dupl)
    AND (IFNULL(@numr_dupl_com_like, '') = '' OR cp.numr_dupl LIKE '%' || @numr_dupl_com_like || '%')
    AND (IFNULL(@cod_dupl, 0) = 0 OR cp.cod_dupl = @cod_dupl)
    AND (IFNULL(@fk_nf, '') = '' OR CAST(cp.fk_nf AS TEXT) = CAST(@fk_nf AS TEXT))
    AND (IFNULL(@fk_cod_forn, 0) = 0 OR cp.fk_cod_forn = @fk_cod_forn)
    AND (IFNULL(@nome_fant_forn, '') = '' OR f.nome_fant_forn LIKE '%' || @nome_fant_forn || '%')
    AND (IFNULL(@fk_cod_func, 0) = 0 OR cp.fk_cod_func = @fk_cod_func)
    AND (IFNULL(@fk_cod_tipo_doc, 0) = 0 OR cp.fk_cod_tipo_doc = @fk_cod_tipo_doc)
    AND (IFNULL(@relacao_tipo_documento, '') = '' OR instr(',' || replace(@relacao_tipo_documento, ' ', '') || ',', ',' || cp.fk_cod_tipo_doc || ',') > 0)
    AND (IFNULL(@seq_banco, 0) = 0 OR cp.seq_banco = @seq_banco)
    AND (IFNULL(@qtde_de, 0) = 0 OR cp.qtde_de = @qtde_de)
    AND (IFNULL(@qtde_ate, 0) = 0 OR cp.qtde_ate = @qtde_ate)
    AND (IFNULL(@debito_conta, '') = '' OR cp.debito_conta = @debito_conta)
    AND (IFNULL(@tipo_pagto, '') = '' OR cp.tipo_pagto = @tipo_pagto)
    AND (IFNULL(@fk_id_recibo_aluguel, 0) = 0 OR cp.fk_id_recibo_aluguel = @fk_id_recibo_aluguel)
    AND (IFNULL(@fk_id_contrato, 0) = 0 OR cp.fk_id_contrato = @fk_id_contrato)
    AND (IFNULL(@valor_pagar, 0) = 0 OR cp.valor_pagar = @valor_pagar)
    AND (IFNULL(@valor_pago, 0) = 0 OR cp.valor_pago = @valor_pago)
    AND (@valor_pagar_ini IS NULL OR cp.valor_pagar >= @valor_pagar_ini)
    AND (@valor_pagar_fim IS NULL OR cp.valor_pagar <= @valor_pagar_fim)
    AND (to_date(@data_emissao) IS NULL OR date(cp.data_emissao) = date(to_date(@data_emissao)))
    AND (to_date(@data_vencto_ini) IS NULL OR date(cp.data_vencimento) >= date(to_date(@data_vencto_ini)))
    AND (to_date(@data_vencto_fim) IS NULL OR date(cp.data_vencimento) <= date(to_date(@data_vencto_fim)))
    AND (to_date(@data_pagto_ini) IS NULL OR date(cp.data_pagamento) >= date(to_date(@data_pagto_ini)))
    AND (to_date(@data_pagto_fim) IS NULL OR date(cp.data_pagamento) <= date(to_date(@data_pagto_fim)))
    AND (IFNULL(@status, '') = '' OR instr('|' || @status || '|', '|' || cp.status || '|') > 0
         OR (instr('|' || @status || '|', '|6|') > 0 AND CAST(cp.status AS TEXT) = '1' AND date(cp.data_vencimento) < date('now', 'localtime')))
    AND (IFNULL(@listar_vencidas, '') <> 'S' OR IFNULL(@status, '') <> '' OR (CAST(cp.status AS TEXT) = '1' AND date(cp.data_vencimento) < date('now', 'localtime')))
    AND (IFNULL(@ocultar_cancelados, '') <> 'S' OR IFNULL(CAST(cp.status AS TEXT), '') NOT IN ('3', '5'))
)
SELECT f.nome_fant_forn, f.cnpj_forn, e.nome_emp, b.nome_banco AS descr_banco, b.nome_banco,
       CASE CAST(s.status AS TEXT) WHEN '1' THEN 'Aberto' WHEN '2' THEN 'Baixado' WHEN '3' THEN 'Cancelado' WHEN '4' THEN 'Baixado_Parcialmente'
            WHEN '5' THEN 'Cancelado_por_estorno' WHEN '6' THEN 'Venceu' WHEN '7' THEN 'Vinculado' WHEN '8' THEN 'Efetivado' WHEN '9' THEN 'Especial' END AS dsc_status,
       fu.nome_func, fu.cpf_cnpj_func, IFNULL(f.nome_fant_forn, fu.nome_func) AS nome_forn_doc_func, t.dsc_tipo_doc,
       IFNULL(s.valor_pago, 0) AS total_valor_pago,
       CASE WHEN CAST(s.status AS TEXT) IN ('3', '5') THEN 0 ELSE IFNULL(s.valor_pagar, 0) END AS total_valor_pagar,
       CASE WHEN CAST(s.status AS TEXT) IN ('3', '5') THEN IFNULL(s.valor_pagar, 0) ELSE 0 END AS total_valor_cancelado,
       tp.descr AS dsc_forma_pagto, s.criado_por AS usuario_criacao, s.alterado_por AS usuario_alteracao, s.cancelado_por AS usuario_cancelamento,
       s.*
FROM sel s
LEFT JOIN FORNECEDOR f ON f.cod_forn = s.fk_cod_forn
LEFT JOIN FUNCIONARIO fu ON fu.cod_func = s.fk_cod_func
LEFT JOIN BANCO b ON b.seq_banco = s.seq_banco
LEFT JOIN TIPO_DOCUMENTO t ON t.cod_tipo_doc = s.fk_cod_tipo_doc
LEFT JOIN EMPRESA e ON e.cod_emp = s.fk_cod_emp
LEFT JOIN TIPO_PAGTO tp ON tp.cod_tipo_pagto = s.fk_id_tipo_pagto
ORDER BY s.data_vencimento, s.numr_dupl, s.cod_dupl;
