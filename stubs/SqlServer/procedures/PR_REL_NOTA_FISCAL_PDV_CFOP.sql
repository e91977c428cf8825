-- Stand-in for Microsoft SQL Server: the invoiced items of a period by customer and CFOP (Relatórios > Nota Fiscal Cliente/Cfop,
-- Faturamento por Cliente analítico; NotaFiscalFacade.ListaNotaFiscalPDVCFOP): one row per item of the company's invoices
-- issued (dt_criacao) between the two days, with the invoice, its customer, the item's CFOP (the CFOP register's
-- description), product, quantity, unit value and total (total_item), ICMS and IPI, and the kind of invoice (tipo_nf: CAN
-- cancelled, ENT an entry CFOP 1/2/3, FAT a sale CFOP x.1xx, OUT another); and one row per item of the counter-sale
-- coupons of the period (cupom: the coupon's number; no customer code nor CFOP). Cancelled invoices (status 3) and
-- coupons (status 2) are listed only when @canceladas is 'S'. The customer's CPF/CNPJ and the cost centre/sub-centre filter when sent.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), serie_nf CHAR(1), fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200),
    total_nf DECIMAL(18,2), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fk_cod_cupom_regist INT, fk_adm_cli INT, dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, cod_produto VARCHAR(200),
    fk_cod_unidade VARCHAR(200), qtde DECIMAL(18,4), unitario DECIMAL(18,4), cod_cfop VARCHAR(200), vlr_icms DECIMAL(18,2),
    vlr_ipi DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(200), dsc_cfop VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_tecnico VARCHAR(200), nome_grupo VARCHAR(200),
    fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS CUPOM_FISCAL (cod_cupom INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, fk_cod_unidade INT,
    qtde DECIMAL(18,4), unitario DECIMAL(18,4), cpf_cnpj_clie CHAR(14), status CHAR(1), dt_criacao DATETIME);
SELECT * FROM (
SELECT CAST(n.nf AS INTEGER) AS nf, n.serie_nf, NULL AS cupom, n.dt_criacao AS dt_emissao, n.fk_cod_emp, n.fk_cod_clie,
       c.nome_fant_clie, c.razao_soc_clie, c.cpf_cnpj_clie, i.cod_cfop,
       (SELECT f.dsc_cfop FROM CFOP f WHERE REPLACE(f.cod_cfop, '.', '') = REPLACE(i.cod_cfop, '.', '') LIMIT 1) AS dsc_cfop,
       i.item, i.fk_seq_cod_produto, p.cod_produto, COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS nome_produto,
       COALESCE(NULLIF(i.fk_cod_unidade, ''), p.fk_cod_unidade) AS fk_cod_unidade,
       i.qtde, i.unitario, ROUND(i.qtde * i.unitario, 2) AS total_item, i.vlr_icms, i.vlr_ipi, n.total_nf,
       CASE WHEN n.status = '3' THEN 'CAN'
            WHEN substr(REPLACE(i.cod_cfop, '.', ''), 1, 1) IN ('1', '2', '3') THEN 'ENT'
            WHEN substr(REPLACE(i.cod_cfop, '.', ''), 2, 1) = '1' THEN 'FAT'
            ELSE 'OUT' END AS tipo_nf,
       n.status, n.fk_cod_cc, n.fk_sub_cod_cc
  FROM NOTA_FISCAL n
  JOIN NOTA_FISCAL_ITEM i ON i.nf = n.nf AND i.fk_cod_emp = n.fk_cod_emp
  LEFT JOIN CLIENTE c ON c.cod_clie = n.fk_cod_clie
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
 WHERE (@fk_cod_emp IS NULL OR n.fk_cod_emp = @fk_cod_emp)
   AND (IFNULL(@canceladas, 'N') = 'S' OR IFNULL(n.status, '1') <> '3')
   AND (@dt_emissao_ini IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini)))
   AND (@dt_emissao_fim IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_emissao_fim)))
   AND (IFNULL(@cpf_cnpj_clie, '') = '' OR c.cpf_cnpj_clie = @cpf_cnpj_clie)
   AND (IFNULL(@fk_cod_cc, '') = '' OR n.fk_cod_cc = @fk_cod_cc)
   AND (IFNULL(@fk_sub_cod_cc, '') = '' OR n.fk_sub_cod_cc = @fk_sub_cod_cc)
   AND (@fk_adm_cli IS NULL OR n.fk_adm_cli = @fk_adm_cli)
UNION ALL
SELECT NULL, NULL, k.cod_cupom, k.dt_criacao, k.fk_cod_emp, NULL, NULL, NULL, k.cpf_cnpj_clie, NULL, NULL,
       k.item, k.fk_seq_cod_produto, p.cod_produto, COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo), k.fk_cod_unidade,
       k.qtde, k.unitario, ROUND(k.qtde * k.unitario, 2), NULL, NULL, NULL,
       CASE WHEN k.status = '2' THEN 'CAN' END, k.status, NULL, NULL
  FROM CUPOM_FISCAL k
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = k.fk_seq_cod_produto
 WHERE (@fk_cod_emp IS NULL OR k.fk_cod_emp = @fk_cod_emp)
   AND (IFNULL(@canceladas, 'N') = 'S' OR IFNULL(k.status, '1') <> '2')
   AND (@dt_emissao_ini IS NULL OR date(k.dt_criacao) >= date(to_date(@dt_emissao_ini)))
   AND (@dt_emissao_fim IS NULL OR date(k.dt_criacao) <= date(to_date(@dt_emissao_fim)))
   AND (IFNULL(@cpf_cnpj_clie, '') = '' OR k.cpf_cnpj_clie = @cpf_cnpj_clie)
   AND IFNULL(@fk_cod_cc, '') = '' AND IFNULL(@fk_sub_cod_cc, '') = ''
)
ORDER BY fk_cod_clie, cod_cfop, dt_emissao, nf, cupom, item;
