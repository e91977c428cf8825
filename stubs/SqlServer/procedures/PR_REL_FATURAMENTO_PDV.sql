-- Stand-in for Microsoft SQL Server: the invoices of a period (Relatórios > Nota Fiscal > Nota Fiscal, Faturamento por
-- Cliente sintético; NotaFiscalFacade.ListaNotaFiscalPDV): one row per invoice of the company issued (dt_criacao) between
-- the two days, cancelled ones (status 3) left out, with its customer, its totals (ICMS and IPI summed from its items)
-- and its status; the customer's CPF/CNPJ and the cost centre/sub-centre filter when sent.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), serie_nf CHAR(1), fk_cod_emp INT, fk_cod_clie INT, fk_cod_pgto INT,
    fk_cod_transp INT, status VARCHAR(200), total_prod DECIMAL(18,2), total_nf DECIMAL(18,2), vlr_frete DECIMAL(18,2),
    vlr_seguro DECIMAL(18,2), outras_desp DECIMAL(18,2), desconto DECIMAL(18,2), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200),
    fk_cod_cupom_regist INT, criado_por VARCHAR(200), fk_adm_cli INT, dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, vlr_icms DECIMAL(18,2), vlr_ipi DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));
SELECT CAST(n.nf AS INTEGER) AS nf, n.serie_nf, n.dt_criacao AS dt_emissao, n.dt_criacao, n.fk_cod_emp, n.fk_cod_clie,
       c.nome_fant_clie, c.razao_soc_clie, c.cpf_cnpj_clie, n.fk_cod_pgto, n.fk_cod_transp,
       n.total_prod, n.total_nf, n.vlr_frete, n.vlr_seguro, n.outras_desp, n.desconto,
       IFNULL((SELECT SUM(i.vlr_icms) FROM NOTA_FISCAL_ITEM i WHERE i.nf = n.nf AND i.fk_cod_emp = n.fk_cod_emp), 0) AS total_icms,
       IFNULL((SELECT SUM(i.vlr_ipi) FROM NOTA_FISCAL_ITEM i WHERE i.nf = n.nf AND i.fk_cod_emp = n.fk_cod_emp), 0) AS total_ipi,
       n.status,
       CASE n.status WHEN '1' THEN 'Emitida' WHEN '2' THEN 'Impressa' WHEN '3' THEN 'Cancelada' END AS dsc_status,
       n.fk_cod_cc, n.fk_sub_cod_cc, n.fk_cod_cupom_regist, n.criado_por
  FROM NOTA_FISCAL n
  LEFT JOIN CLIENTE c ON c.cod_clie = n.fk_cod_clie
 WHERE (@fk_cod_emp IS NULL OR n.fk_cod_emp = @fk_cod_emp)
   AND IFNULL(n.status, '1') <> '3'
   AND (@dt_emissao_ini IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini)))
   AND (@dt_emissao_fim IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_emissao_fim)))
   AND (IFNULL(@cpf_cnpj_clie, '') = '' OR c.cpf_cnpj_clie = @cpf_cnpj_clie)
   AND (IFNULL(@fk_cod_cc, '') = '' OR n.fk_cod_cc = @fk_cod_cc)
   AND (IFNULL(@fk_sub_cod_cc, '') = '' OR n.fk_sub_cod_cc = @fk_sub_cod_cc)
   AND (@fk_adm_cli IS NULL OR n.fk_adm_cli = @fk_adm_cli)
 ORDER BY n.dt_criacao, CAST(n.nf AS INTEGER);
