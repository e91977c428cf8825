-- Stand-in for Microsoft SQL Server: PR_RECEBTO_MERC_ITENS_LISTA (RecebtoMercadoriaItensFacade, the items of a goods receipt as
-- the receipt screen reloads them): the items PR_RECEBTO_MERC_SALVAR stored (RECEBTO_MERC_ITENS), with the codes of their
-- CFOPs (the saves keep the CFOP types, fk_cod_tipo and fk_cod_tipo_entrada, CFOP.cod_tipo) and the product's code and name.
CREATE TABLE IF NOT EXISTS RECEBTO_MERC_ITENS (fk_id_receb INT, item INT, id_item_estoque INT, fk_cod_unidade VARCHAR(200), qtde DECIMAL(18,4), unitario DECIMAL(18,4), sit_tributaria_ICMS VARCHAR(200), fk_seq_cod_produto INT, perc_icms DECIMAL(18,4), base_icms DECIMAL(18,4), vlr_icms DECIMAL(18,4), perc_icms_st DECIMAL(18,4), base_icms_st DECIMAL(18,4), vlr_icms_st DECIMAL(18,4), perc_red_bc DECIMAL(18,4), sit_tributaria_IPI VARCHAR(200), perc_ipi DECIMAL(18,4), base_ipi DECIMAL(18,4), vlr_ipi DECIMAL(18,4), sit_tributaria_PIS VARCHAR(200), perc_pis DECIMAL(18,4), base_pis DECIMAL(18,4), vlr_aliq_pis DECIMAL(18,4), vlr_pis DECIMAL(18,4), sit_tributaria_Cofins VARCHAR(200), perc_cofins DECIMAL(18,4), base_cofins DECIMAL(18,4), vlr_aliq_cofins DECIMAL(18,4), vlr_cofins DECIMAL(18,4), fk_cod_tipo INT, desconto DECIMAL(18,4), iva DECIMAL(18,4), vlr_frete_item DECIMAL(18,4), vlr_seguro_item DECIMAL(18,4), outras_desp_item DECIMAL(18,4), cod_produto VARCHAR(200), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fk_cod_pedido INT, item_pedido INT, total_prod DECIMAL(18,4), sit_tributaria_ICMS_entrada VARCHAR(200), fk_cod_tipo_entrada INT, origem_merc VARCHAR(200), pRedBCST DECIMAL(18,4), vlr_pauta DECIMAL(18,4));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200));

SELECT i.fk_id_receb,
       i.item,
       i.id_item_estoque,
       i.fk_cod_unidade,
       i.qtde,
       i.unitario,
       i.sit_tributaria_ICMS,
       i.fk_seq_cod_produto,
       i.perc_icms,
       i.base_icms,
       i.vlr_icms,
       i.perc_icms_st,
       i.base_icms_st,
       i.vlr_icms_st,
       i.perc_red_bc,
       i.sit_tributaria_IPI,
       i.perc_ipi,
       i.base_ipi,
       i.vlr_ipi,
       i.sit_tributaria_PIS,
       i.perc_pis,
       i.base_pis,
       i.vlr_aliq_pis,
       i.vlr_pis,
       i.sit_tributaria_Cofins,
       i.perc_cofins,
       i.base_cofins,
       i.vlr_aliq_cofins,
       i.vlr_cofins,
       i.fk_cod_tipo,
       i.desconto,
       i.iva,
       i.vlr_frete_item,
       i.vlr_seguro_item,
       i.outras_desp_item,
       i.fk_cod_cc,
       i.fk_sub_cod_cc,
       i.fk_cod_pedido,
       i.item_pedido,
       i.total_prod,
       i.sit_tributaria_ICMS_entrada,
       i.fk_cod_tipo_entrada,
       i.origem_merc,
       i.pRedBCST,
       i.vlr_pauta,
       IFNULL(i.cod_produto, p.cod_produto) AS cod_produto, p.nome_grupo AS nome_produto,
       (SELECT c.cod_cfop FROM CFOP c WHERE c.cod_tipo = i.fk_cod_tipo) AS cod_cfop,
       (SELECT c.cod_cfop FROM CFOP c WHERE c.cod_tipo = i.fk_cod_tipo_entrada) AS cod_cfop_entrada
FROM RECEBTO_MERC_ITENS i LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
WHERE (@fk_id_receb IS NULL OR i.fk_id_receb = @fk_id_receb)
ORDER BY i.fk_id_receb, i.item;
