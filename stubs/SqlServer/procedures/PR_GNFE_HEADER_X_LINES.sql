-- Stand-in for Microsoft SQL Server: PR_GNFE_HEADER_X_LINES (GNFE_NF_HeaderFacade.ListaGNFE_NF_Header: the correction
-- letter's and the DANFE's printing): the NF-e header of the company's invoices (NOTA_FISCAL, as NFE > Emissão saves and
-- finalises it) with the columns the printings read: the issuer from the company (EMPRESA, its city from CIDADE, the phone
-- as DDD and number), the recipient from the customer (CLIENTE, its commercial address and city; the document as CNPJ
-- when it has 14 digits, else as CPF, digits only; the state registration of a CNPJ), the invoice's number, series, issue
-- date (dt_criacao), nature of operation (the description of its first item's CFOP, CFOP.dsc_cfop) and access key
-- (chave_acesso, stored by the finalisation). Filters: the company, number, series, customer's document and issue day
-- range (@dt_emissao_ini/@dt_emissao_fim), each when sent.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT, serie_nf CHAR(3), dt_criacao DATETIME,
    chave_acesso VARCHAR(200));
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, cod_cfop VARCHAR(200));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(200), dsc_cfop VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(20), rg_ie_clie VARCHAR(20),
    endereco_comr VARCHAR(200), numero VARCHAR(20), bairro_comr VARCHAR(100), cep_comr VARCHAR(10), fk_cod_cida_comr VARCHAR(10),
    ddd_comr VARCHAR(5), telefone_comr VARCHAR(20));
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), uf CHAR(2));

WITH notas AS (
    SELECT n.*, REPLACE(REPLACE(REPLACE(IFNULL(c.cpf_cnpj_clie, ''), '.', ''), '-', ''), '/', '') AS documento
      FROM NOTA_FISCAL n
      LEFT JOIN CLIENTE c ON c.cod_clie = n.fk_cod_clie
     WHERE (@cod_empresa IS NULL OR n.fk_cod_emp = @cod_empresa)
       AND (@numr_nf IS NULL OR CAST(n.nf AS TEXT) = CAST(@numr_nf AS TEXT))
       AND (IFNULL(TRIM(@numr_serie), '') = '' OR TRIM(CAST(n.serie_nf AS TEXT)) = TRIM(@numr_serie))
       AND (@dt_emissao_ini IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini)))
       AND (@dt_emissao_fim IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_emissao_fim))))
SELECT n.fk_cod_emp AS cod_empresa, CAST(n.nf AS INTEGER) AS numr_nf, n.serie_nf AS numr_serie, n.dt_criacao AS data_emissao,
       (SELECT f.dsc_cfop FROM NOTA_FISCAL_ITEM i JOIN CFOP f ON CAST(f.cod_cfop AS TEXT) = CAST(i.cod_cfop AS TEXT)
         WHERE CAST(i.nf AS TEXT) = CAST(n.nf AS TEXT) AND i.fk_cod_emp = n.fk_cod_emp ORDER BY i.item LIMIT 1) AS natureza_operacao,
       n.chave_acesso,
       e.cnpj_emp AS cnpj_emitente, e.IE AS inscr_est_emitente, e.nome_emp AS nome_razao_emitente, e.endereco AS logradouro_emitente,
       e.numero AS numero_emitente, e.bairro AS bairro_emitente, COALESCE(ce.nome_cida, e.nome_cida) AS nome_cida_emitente,
       e.uf AS uf_emitente, e.cep AS cep_emitente, IFNULL(e.ddd, '') || IFNULL(e.telefone, '') AS telefone_emitente,
       CASE WHEN LENGTH(n.documento) = 14 THEN n.documento END AS cnpj_destinatario,
       CASE WHEN LENGTH(n.documento) <> 14 AND n.documento <> '' THEN n.documento END AS cpf_destinatario,
       CASE WHEN LENGTH(n.documento) = 14 THEN c.rg_ie_clie END AS inscr_est_destinatario,
       c.razao_soc_clie AS nome_razao_destinatario, c.endereco_comr AS logradouro_destinatario, c.numero AS numero_destinatario,
       c.bairro_comr AS bairro_destinatario, cc.nome_cida AS nome_cida_destinatario, cc.uf AS uf_destinatario,
       c.cep_comr AS cep_destinatario, IFNULL(c.ddd_comr, '') || IFNULL(c.telefone_comr, '') AS telefone_destinatario
  FROM notas n
  LEFT JOIN EMPRESA e ON e.cod_emp = n.fk_cod_emp
  LEFT JOIN CIDADE ce ON ce.cod_cida = e.fk_cod_cida
  LEFT JOIN CLIENTE c ON c.cod_clie = n.fk_cod_clie
  LEFT JOIN CIDADE cc ON cc.cod_cida = c.fk_cod_cida_comr
 WHERE (IFNULL(@cpf_cnpj_clie, '') = '' OR n.documento = REPLACE(REPLACE(REPLACE(@cpf_cnpj_clie, '.', ''), '-', ''), '/', ''))
 ORDER BY n.fk_cod_emp, CAST(n.nf AS INTEGER);
