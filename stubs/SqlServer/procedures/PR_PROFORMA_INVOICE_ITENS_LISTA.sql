-- Stand-in for Microsoft SQL Server: a proforma invoice's items (what PR_PROFORMA_INVOICE_SALVAR keeps, details.txt) with
-- the product's code, name, technical specification and NCM and each item's supplier (name, address, phone, e-mail,
-- country), as the proforma screen and its print read them.
CREATE TABLE IF NOT EXISTS PROFORMA_INVOICE_ITENS (numr_proforma VARCHAR(20), fk_cod_emp INT, item_proforma INT, fk_seq_cod_produto INT, fk_cod_unidade VARCHAR(10), qtde FLOAT, unitario_moeda_orig FLOAT, fk_cod_forn_item INT);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(60), nome_grupo VARCHAR(200), especific_tecnica VARCHAR(1000), ncm VARCHAR(10));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(100), endereco VARCHAR(100), numero VARCHAR(20), cod_pais VARCHAR(4), ddi VARCHAR(4), ddd VARCHAR(4), telefone VARCHAR(20), email VARCHAR(100));
SELECT i.numr_proforma, i.fk_cod_emp, i.item_proforma, i.fk_seq_cod_produto, i.fk_cod_unidade, i.qtde, i.unitario_moeda_orig,
       ROUND(i.qtde * i.unitario_moeda_orig, 2) AS total_item, i.fk_cod_forn_item, p.cod_produto, p.nome_grupo AS nome_produto,
       p.especific_tecnica, p.ncm AS ncm_produto, f.nome_fant_forn AS nome_fant_forn_item,
       TRIM(IFNULL(f.endereco, '') || CASE WHEN IFNULL(f.numero, '') <> '' THEN ', ' || f.numero ELSE '' END) AS endereco_forn_item,
       f.ddi AS ddi_forn_item, f.ddd AS ddd_forn_item, f.telefone AS telefone_forn_item, f.email AS email_forn_item, pa.dsc_pais AS dsc_pais_forn_item
  FROM PROFORMA_INVOICE_ITENS i
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
  LEFT JOIN FORNECEDOR f ON f.cod_forn = i.fk_cod_forn_item
  LEFT JOIN PAIS pa ON pa.cod_pais = f.cod_pais
 WHERE i.fk_cod_emp = @fk_cod_emp
   AND (IFNULL(@numr_proforma, '') = '' OR i.numr_proforma = @numr_proforma)
 ORDER BY i.item_proforma;
