-- Stand-in for SQL Server: a copy of a sales order (the order screen's Copiar): a new order of the company (its next
-- number, open, emitted now, no invoice) with the original's customer, terms, values and items (open); answers the new
-- order's number.
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (fk_cod_emp INT, cod_pedido VARCHAR(200), status VARCHAR(200),
    dt_emissao DATETIME, dt_criacao DATETIME, criado_por VARCHAR(200), alterado_por VARCHAR(200),
    total_pedido DECIMAL(18,2), fk_cod_clie INT, fk_cod_pgto INT, fk_cod_vendedor INT, cod_gerente INT,
    fk_cod_transp INT, fk_cod_contato INT, fk_id_lista_preco INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200),
    tipo_comissao VARCHAR(200), consumidor_final VARCHAR(200), calcula_imposto VARCHAR(200),
    despesa_compor_bc VARCHAR(200), resp_frete VARCHAR(200), observacao VARCHAR(200), numr_ped_compra VARCHAR(200),
    ddd VARCHAR(200), telefone VARCHAR(200), vlr_frete DECIMAL(18,2), vlr_seguro DECIMAL(18,2),
    outras_desp DECIMAL(18,2), peso_bruto DECIMAL(18,3), peso_liquido DECIMAL(18,3), volume DECIMAL(18,2),
    total_prod DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_VENDAS (cod_pedido VARCHAR(200), fk_cod_emp INT, item_pedido INT,
    nome_produto VARCHAR(200), fk_seq_cod_produto INT, cod_produto VARCHAR(200), fk_cod_kit VARCHAR(200), qtde FLOAT,
    vlr_unitario FLOAT, fk_cod_cfop INT, perc_icms FLOAT, vlr_icms FLOAT, base_icms FLOAT, perc_ipi FLOAT,
    vlr_ipi FLOAT, base_ipi FLOAT, sit_tributaria_ICMS VARCHAR(200), sit_tributaria_IPI VARCHAR(200), perc_red_bc FLOAT,
    iva FLOAT, perc_icms_st FLOAT, base_icms_st FLOAT, vlr_icms_st FLOAT, desconto FLOAT, perc_desconto FLOAT,
    perc_pis FLOAT, base_pis FLOAT, vlr_aliq_pis FLOAT, vlr_pis FLOAT, perc_cofins FLOAT, base_cofins FLOAT,
    vlr_aliq_cofins FLOAT, vlr_cofins FLOAT, perc_comissao_vendedor FLOAT, perc_comissao_gerente FLOAT,
    vlr_comissao_vendedor FLOAT, vlr_comissao_gerente FLOAT, vlr_custo_produto FLOAT, perc_lucro FLOAT,
    perc_lucro_ini FLOAT, perc_lucro_fim FLOAT, obs_entrega VARCHAR(200), pRedBCST FLOAT, vlr_pauta FLOAT,
    cenq_ipi VARCHAR(200), ref_cfop VARCHAR(200), status INT);
DROP TABLE IF EXISTS temp.copia_pedido;
CREATE TEMP TABLE copia_pedido AS
SELECT IFNULL((SELECT MAX(CAST(cod_pedido AS INTEGER)) FROM PEDIDO_VENDAS WHERE fk_cod_emp = @fk_cod_emp), 0) + 1 AS novo
WHERE EXISTS (SELECT 1 FROM PEDIDO_VENDAS WHERE fk_cod_emp = @fk_cod_emp AND cod_pedido = @cod_pedido);
INSERT INTO PEDIDO_VENDAS (fk_cod_emp, cod_pedido, status, dt_emissao, dt_criacao, criado_por, alterado_por,
       total_pedido, fk_cod_clie, fk_cod_pgto, fk_cod_vendedor, cod_gerente, fk_cod_transp, fk_cod_contato,
       fk_id_lista_preco, fk_cod_cc, fk_sub_cod_cc, tipo_comissao, consumidor_final, calcula_imposto,
       despesa_compor_bc, resp_frete, observacao, numr_ped_compra, ddd, telefone, vlr_frete, vlr_seguro, outras_desp,
       peso_bruto, peso_liquido, volume, total_prod)
SELECT p.fk_cod_emp, c.novo, 1, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), strftime('%Y-%m-%d %H:%M:%f',
       'now', 'localtime'), p.criado_por, p.alterado_por, p.total_pedido, p.fk_cod_clie, p.fk_cod_pgto,
       p.fk_cod_vendedor, p.cod_gerente, p.fk_cod_transp, p.fk_cod_contato, p.fk_id_lista_preco, p.fk_cod_cc,
       p.fk_sub_cod_cc, p.tipo_comissao, p.consumidor_final, p.calcula_imposto, p.despesa_compor_bc, p.resp_frete,
       p.observacao, p.numr_ped_compra, p.ddd, p.telefone, p.vlr_frete, p.vlr_seguro, p.outras_desp, p.peso_bruto,
       p.peso_liquido, p.volume, p.total_prod
FROM PEDIDO_VENDAS p JOIN copia_pedido c
WHERE p.fk_cod_emp = @fk_cod_emp AND p.cod_pedido = @cod_pedido;
INSERT INTO PEDIDO_ITENS_VENDAS (cod_pedido, fk_cod_emp, item_pedido, nome_produto, fk_seq_cod_produto, cod_produto,
       fk_cod_kit, qtde, vlr_unitario, fk_cod_cfop, perc_icms, vlr_icms, base_icms, perc_ipi, vlr_ipi, base_ipi,
       sit_tributaria_ICMS, sit_tributaria_IPI, perc_red_bc, iva, perc_icms_st, base_icms_st, vlr_icms_st, desconto,
       perc_desconto, perc_pis, base_pis, vlr_aliq_pis, vlr_pis, perc_cofins, base_cofins, vlr_aliq_cofins,
       vlr_cofins, perc_comissao_vendedor, perc_comissao_gerente, vlr_comissao_vendedor, vlr_comissao_gerente,
       vlr_custo_produto, perc_lucro, perc_lucro_ini, perc_lucro_fim, obs_entrega, pRedBCST, vlr_pauta, cenq_ipi,
       ref_cfop, status)
SELECT c.novo, i.fk_cod_emp, i.item_pedido, i.nome_produto, i.fk_seq_cod_produto, i.cod_produto, i.fk_cod_kit, i.qtde,
       i.vlr_unitario, i.fk_cod_cfop, i.perc_icms, i.vlr_icms, i.base_icms, i.perc_ipi, i.vlr_ipi, i.base_ipi,
       i.sit_tributaria_ICMS, i.sit_tributaria_IPI, i.perc_red_bc, i.iva, i.perc_icms_st, i.base_icms_st,
       i.vlr_icms_st, i.desconto, i.perc_desconto, i.perc_pis, i.base_pis, i.vlr_aliq_pis, i.vlr_pis, i.perc_cofins,
       i.base_cofins, i.vlr_aliq_cofins, i.vlr_cofins, i.perc_comissao_vendedor, i.perc_comissao_gerente,
       i.vlr_comissao_vendedor, i.vlr_comissao_gerente, i.vlr_custo_produto, i.perc_lucro, i.perc_lucro_ini,
       i.perc_lucro_fim, i.obs_entrega, i.pRedBCST, i.vlr_pauta, i.cenq_ipi, i.ref_cfop, 1
FROM PEDIDO_ITENS_VENDAS i JOIN copia_pedido c
WHERE i.fk_cod_emp = @fk_cod_emp AND i.cod_pedido = @cod_pedido
ORDER BY i.item_pedido;
SELECT novo AS cod_pedido FROM copia_pedido;
