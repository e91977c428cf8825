-- Stand-in for Microsoft SQL Server: PR_REL_COMPRAS (RecebtoMercadoriaFacade.ListarRelCompras, Relatórios > Estoque > Recebimento
-- de Mercadorias): the goods receipts (RECEBTO_MERC, cancelled ones apart) and their items (RECEBTO_MERC_ITENS), one row per
-- item with the receipt's invoice, days, supplier and totals and the item's product, quantity, price, CFOP and cost
-- centre; filters: entry days, issue days, supplier, product, group, cost centre.
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, fk_cod_emp INT, nf INT, fk_cod_forn INT, dt_entrada DATETIME, emissao_nf DATETIME,
    status VARCHAR(200), tot_produto DECIMAL(18,2), vlr_tot_nf DECIMAL(18,2), vlr_icms DECIMAL(18,2), vlr_ipi DECIMAL(18,2),
    vlr_frete DECIMAL(18,2), desconto DECIMAL(18,2), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), material_terceiro VARCHAR(200));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC_ITENS (fk_id_receb INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), unitario DECIMAL(18,4),
    total_prod DECIMAL(18,4), fk_cod_tipo_entrada INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), vlr_icms DECIMAL(18,4),
    vlr_ipi DECIMAL(18,4), fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200), fk_cod_grupo VARCHAR(200),
    fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(200), razao_soc_forn VARCHAR(200), cnpj_forn VARCHAR(200));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(200));

SELECT r.id, r.fk_cod_emp, r.nf, r.dt_entrada, r.emissao_nf, r.status,
       CASE r.status WHEN '1' THEN 'Aberto' WHEN '2' THEN 'Finalizado' WHEN '3' THEN 'Cancelado' END AS dsc_status,
       r.fk_cod_forn, f.nome_fant_forn, f.razao_soc_forn, f.cnpj_forn, r.tot_produto, r.vlr_tot_nf, r.vlr_icms AS vlr_icms_nf,
       r.vlr_ipi AS vlr_ipi_nf, r.vlr_frete, r.desconto, r.material_terceiro,
       i.item, i.fk_seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, IFNULL(i.fk_cod_unidade, p.fk_cod_unidade) AS fk_cod_unidade,
       i.qtde, i.unitario, i.qtde * i.unitario AS total_item, (SELECT c.cod_cfop FROM CFOP c WHERE c.cod_tipo = i.fk_cod_tipo_entrada) AS cod_cfop,
       i.vlr_icms, i.vlr_ipi, IFNULL(NULLIF(CAST(i.fk_cod_cc AS TEXT), '0'), r.fk_cod_cc) AS fk_cod_cc, i.fk_sub_cod_cc
FROM RECEBTO_MERC r JOIN RECEBTO_MERC_ITENS i ON i.fk_id_receb = r.id
LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
LEFT JOIN FORNECEDOR f ON f.cod_forn = r.fk_cod_forn
WHERE r.fk_cod_emp = @fk_cod_emp AND IFNULL(r.status, '1') <> '3'
  AND (IFNULL(@fk_cod_forn, 0) = 0 OR r.fk_cod_forn = @fk_cod_forn)
  AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR i.fk_seq_cod_produto = @fk_seq_cod_produto)
  AND (IFNULL(@fk_cod_grupo, '') IN ('', '0') OR p.fk_cod_grupo = @fk_cod_grupo)
  AND (IFNULL(@fk_cod_cc, '') IN ('', '0') OR CAST(i.fk_cod_cc AS TEXT) = @fk_cod_cc OR CAST(r.fk_cod_cc AS TEXT) = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') IN ('', '0') OR CAST(i.fk_sub_cod_cc AS TEXT) = @fk_sub_cod_cc)
  AND (@dt_entrada_ini IS NULL OR date(r.dt_entrada) >= date(to_date(@dt_entrada_ini)))
  AND (@dt_entrada_fim IS NULL OR date(r.dt_entrada) <= date(to_date(@dt_entrada_fim)))
  AND (@dt_emissao_ini IS NULL OR date(r.emissao_nf) >= date(to_date(@dt_emissao_ini)))
  AND (@dt_emissao_fim IS NULL OR date(r.emissao_nf) <= date(to_date(@dt_emissao_fim)))
ORDER BY r.dt_entrada, r.id, i.item;
