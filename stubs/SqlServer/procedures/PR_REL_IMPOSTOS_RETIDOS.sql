-- Relatórios > Serviços > Serviços Tomados: the taken services (Serviços > Serviços Tomados, RECEBTO_SERVICO) of company
-- @fk_cod_emp issued between @dt_emissao_ini and @dt_emissao_fim (by day), of supplier @fk_cod_forn, invoice @nf, status
-- @status and bank @fk_seq_banco when sent (cancelled ones, status C, only when asked for), with the supplier, the
-- invoice amount, the ISS and the taxes withheld (ISS, INSS, IRRF, PIS, COFINS, CSLL), their total and the net amount.
-- @exibir_inf_baixa S adds the due date and amount of the invoice's installment (vencimento, vlr_parcela).
CREATE TABLE IF NOT EXISTS RECEBTO_SERVICO (id_recbto_serv INT, fk_cod_emp INT, fk_cod_forn INT, dsc_servico VARCHAR(200), dt_emissao DATETIME, dt_recolhimento DATETIME, nf INT, serie VARCHAR(10), fk_cod_pgto INT, vlr_nota DECIMAL(18,2), base_iss DECIMAL(18,2), aliq_iss DECIMAL(18,2), vlr_iss DECIMAL(18,2), deducoes DECIMAL(18,2), desconto DECIMAL(18,2), cod_irrf VARCHAR(10), iss_retido DECIMAL(18,2), inss_retido DECIMAL(18,2), vlr_irrf DECIMAL(18,2), vlr_pis DECIMAL(18,2), vlr_cofins DECIMAL(18,2), vlr_csll DECIMAL(18,2), status CHAR, aliq_iss_retido DECIMAL(18,2), vlr_iss_retido DECIMAL(18,2), aliq_inss DECIMAL(18,2), aliq_csll DECIMAL(18,2), aliq_cofins DECIMAL(18,2), vlr_liq_nota DECIMAL(18,2), reter_impostos CHAR, lista_servico VARCHAR(20), fk_seq_banco INT);
CREATE TABLE IF NOT EXISTS RECEBIMENTO_SERVICOS_DUPLICATA (fk_id_recbto_serv INT, fk_cod_emp INT, item INT, numr_dupl VARCHAR(20), dt_vencto DATETIME, vlr_parcela DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(200), razao_soc_forn VARCHAR(200), cnpj_forn VARCHAR(20));

SELECT s.id_recbto_serv, s.fk_cod_emp, s.nf, s.serie, to_date(s.dt_emissao) AS dt_emissao, to_date(s.dt_recolhimento) AS dt_recolhimento,
       s.fk_cod_forn, f.razao_soc_forn, f.nome_fant_forn, f.cnpj_forn, s.dsc_servico, s.lista_servico, s.status,
       s.vlr_nota, s.base_iss, s.aliq_iss, s.vlr_iss,
       COALESCE(s.aliq_iss_retido, 0) AS aliq_iss_retido, COALESCE(NULLIF(s.vlr_iss_retido, 0), s.iss_retido, 0) AS vlr_iss_retido,
       COALESCE(s.aliq_inss, 0) AS aliq_inss, COALESCE(s.inss_retido, 0) AS vlr_inss_retido, s.cod_irrf, COALESCE(s.vlr_irrf, 0) AS vlr_irrf,
       COALESCE(s.aliq_cofins, 0) AS aliq_cofins, COALESCE(s.vlr_pis, 0) AS vlr_pis, COALESCE(s.vlr_cofins, 0) AS vlr_cofins,
       COALESCE(s.aliq_csll, 0) AS aliq_csll, COALESCE(s.vlr_csll, 0) AS vlr_csll,
       ROUND(COALESCE(NULLIF(s.vlr_iss_retido, 0), s.iss_retido, 0) + COALESCE(s.inss_retido, 0) + COALESCE(s.vlr_irrf, 0)
             + COALESCE(s.vlr_pis, 0) + COALESCE(s.vlr_cofins, 0) + COALESCE(s.vlr_csll, 0), 2) AS total_retido,
       s.vlr_liq_nota,
       CASE WHEN @exibir_inf_baixa = 'S' THEN (SELECT to_date(MIN(d.dt_vencto)) FROM RECEBIMENTO_SERVICOS_DUPLICATA d WHERE d.fk_id_recbto_serv = s.id_recbto_serv) END AS vencimento,
       CASE WHEN @exibir_inf_baixa = 'S' THEN (SELECT SUM(d.vlr_parcela) FROM RECEBIMENTO_SERVICOS_DUPLICATA d WHERE d.fk_id_recbto_serv = s.id_recbto_serv) END AS vlr_parcela
FROM RECEBTO_SERVICO s
LEFT JOIN FORNECEDOR f ON f.cod_forn = s.fk_cod_forn
WHERE s.fk_cod_emp = @fk_cod_emp
  AND date(to_date(s.dt_emissao)) >= COALESCE(date(to_date(@dt_emissao_ini)), '0000-01-01')
  AND date(to_date(s.dt_emissao)) <= COALESCE(date(to_date(@dt_emissao_fim)), '9999-12-31')
  AND (@fk_cod_forn IS NULL OR s.fk_cod_forn = @fk_cod_forn)
  AND (@nf IS NULL OR s.nf = @nf)
  AND (@fk_seq_banco IS NULL OR s.fk_seq_banco = @fk_seq_banco)
  AND (CASE WHEN NULLIF(TRIM(@status), '') IS NULL THEN COALESCE(s.status, '') <> 'C' ELSE s.status = @status END)
ORDER BY date(to_date(s.dt_emissao)), s.nf;
