-- Stand-in for Microsoft SQL Server: PR_NOTA_FISCAL_ITEM_LISTA (NotaFiscalItemFacade.ListNotaFiscalItem / ListaNotaFiscalItem:
-- NFE > Emissão reloading an invoice, the SPED file's C170/C190 records): the items of the invoices (NOTA_FISCAL_ITEM, as
-- PR_FATURAMENTO_SIMPLES_SALVAR keeps them) with what the procedure joins: the product's name (nome_produto: the
-- description the item was sold under, else the product's name, PRODUTO.nome_grupo), code, NCM (class_fiscal), bar
-- code and exemptions, the CFOP's description and type, the invoice's customer with name and document, and the item's
-- total (qtde × unitario − desconto) and PIS (total_pis). Filters: the invoice number, item, company, series, customer, completeness and
-- the emission day range (@dt_ini/@dt_fim, yyyyMMdd, on the invoice's dt_criacao), each when sent.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), unitario DECIMAL(18,4),
    cod_cfop VARCHAR(200), fk_cod_unidade VARCHAR(200), perc_icems DECIMAL(18,2), vlr_icms DECIMAL(18,2), perc_ipi DECIMAL(18,2),
    vlr_ipi DECIMAL(18,2), sit_tributaria_ICMS VARCHAR(200), desconto DECIMAL(18,2), desc_produto VARCHAR(200), fk_cod_kit VARCHAR(200),
    status VARCHAR(200), fk_cod_pedido INT, fk_item_pedido INT, VlrPis DECIMAL(18,2), cnae VARCHAR(200));
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT, serie_nf CHAR(3), completo CHAR(1), dt_criacao DATETIME,
    fk_adm_cli INT);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200), ncm VARCHAR(200),
    cod_barras VARCHAR(200), isento VARCHAR(200), isento_ipi VARCHAR(200));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(200), dsc_cfop VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));

SELECT COALESCE(NULLIF(i.desc_produto, ''), p.nome_grupo) AS nome_produto,
       p.cod_produto AS fk_cod_produto, p.ncm AS class_fiscal, p.cod_barras, p.isento, p.isento_ipi,
       (SELECT c.dsc_cfop FROM CFOP c WHERE CAST(c.cod_cfop AS TEXT) = CAST(i.cod_cfop AS TEXT) LIMIT 1) AS dsc_cfop,
       (SELECT c.cod_tipo FROM CFOP c WHERE CAST(c.cod_cfop AS TEXT) = CAST(i.cod_cfop AS TEXT) LIMIT 1) AS fk_cod_tipo,
       ROUND(IFNULL(i.qtde, 0) * IFNULL(i.unitario, 0) - IFNULL(i.desconto, 0), 2) AS total_item, i.VlrPis AS total_pis,
       cl.nome_fant_clie, cl.cpf_cnpj_clie, n.serie_nf, n.completo,
       i.*
FROM NOTA_FISCAL_ITEM i
LEFT JOIN NOTA_FISCAL n ON CAST(n.nf AS TEXT) = CAST(i.nf AS TEXT) AND n.fk_cod_emp = i.fk_cod_emp
LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
LEFT JOIN CLIENTE cl ON cl.cod_clie = n.fk_cod_clie
WHERE (IFNULL(@nf, 0) = 0 OR CAST(i.nf AS TEXT) = CAST(@nf AS TEXT))
  AND (IFNULL(@item, 0) = 0 OR i.item = @item)
  AND (@fk_cod_emp IS NULL OR i.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(TRIM(@serie_nf), '') = '' OR TRIM(CAST(n.serie_nf AS TEXT)) = TRIM(@serie_nf))
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR n.fk_cod_clie = @fk_cod_clie)
  AND (IFNULL(@completo, '') = '' OR n.completo = @completo)
  AND (IFNULL(@fk_adm_cli, 0) = 0 OR n.fk_adm_cli = @fk_adm_cli)
  AND (@dt_ini IS NULL OR date(n.dt_criacao) >= date(to_date(CAST(@dt_ini AS TEXT))))
  AND (@dt_fim IS NULL OR date(n.dt_criacao) <= date(to_date(CAST(@dt_fim AS TEXT))))
ORDER BY i.nf, i.item;
