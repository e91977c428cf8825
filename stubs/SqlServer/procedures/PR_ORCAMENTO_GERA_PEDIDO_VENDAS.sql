-- Stand-in for SQL Server: a sales order made from quote items. The lists @relacao_cod_orcamento, @relacao_item_orcamento,
-- @relacao_qtde and @relacao_fk_id_estoque ('|' between entries, one entry per part of an item: from stock, or from a
-- produced lot) name the quote items and the quantity of each. The order (the company's next number, status 1 - open)
-- takes the customer sent and the first quote's terms (payment term, sellers, carrier, contact, price list, cost
-- centres, commission type, taxes flags, notes; with @pedido_completo also its freight, insurance, other expenses,
-- weights and volume); each entry becomes an order item with the quote item's product, price, CFOP, tax rates and
-- commissions and the quantity sent, linked back to the quote item (fk_cod_orcamento/fk_item_orcamento). A quote whose
-- items are then all ordered is closed (status 2). Answers the order's number.
CREATE TABLE IF NOT EXISTS ORCAMENTO_VENDAS (fk_cod_emp INT, cod_orcamento INT, fk_cod_clie INT, status INT,
    fk_cod_pgto INT, fk_cod_vendedor INT, cod_gerente INT, fk_cod_transp INT, fk_cod_contato INT, fk_id_lista_preco INT,
    fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), tipo_comissao VARCHAR(200), consumidor_final VARCHAR(200),
    calcula_imposto VARCHAR(200), despesa_compor_bc VARCHAR(200), resp_frete VARCHAR(200), observacao VARCHAR(200),
    numr_ped_compra VARCHAR(200), ddd VARCHAR(200), telefone VARCHAR(200), vlr_frete FLOAT, vlr_seguro FLOAT,
    outras_desp FLOAT, peso_bruto FLOAT, peso_liquido FLOAT, volume FLOAT);
CREATE TABLE IF NOT EXISTS ORCAMENTO_ITENS_VENDAS (fk_cod_emp INT, cod_orcamento INT, item_orcamento INT,
    fk_seq_cod_produto INT, cod_produto VARCHAR(200), fk_cod_kit VARCHAR(200), qtde FLOAT, vlr_unitario FLOAT,
    fk_cod_cfop INT, perc_icms FLOAT, perc_ipi FLOAT, sit_tributaria_ICMS VARCHAR(200), sit_tributaria_IPI VARCHAR(200),
    sit_tributaria_PIS VARCHAR(200), sit_tributaria_Cofins VARCHAR(200), perc_pis FLOAT, perc_cofins FLOAT,
    perc_red_bc FLOAT, iva FLOAT, perc_icms_st FLOAT, perc_desconto FLOAT, perc_comissao_vendedor FLOAT,
    perc_comissao_gerente FLOAT, vlr_custo_produto FLOAT, dsc_produto VARCHAR(200), dt_entrega DATETIME,
    obs_entrega VARCHAR(200));
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (fk_cod_emp INT, cod_pedido VARCHAR(200), fk_cod_clie INT, status VARCHAR(200),
    dt_emissao DATETIME, dt_criacao DATETIME, criado_por VARCHAR(200), alterado_por VARCHAR(200), fk_cod_orcamento INT,
    origem_orcamento VARCHAR(200), fk_cod_pgto INT, fk_cod_vendedor INT, cod_gerente INT, fk_cod_transp INT,
    fk_cod_contato INT, fk_id_lista_preco INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200),
    tipo_comissao VARCHAR(200), consumidor_final VARCHAR(200), calcula_imposto VARCHAR(200),
    despesa_compor_bc VARCHAR(200), resp_frete VARCHAR(200), observacao VARCHAR(200), numr_ped_compra VARCHAR(200),
    ddd VARCHAR(200), telefone VARCHAR(200), vlr_frete DECIMAL(18,2), vlr_seguro DECIMAL(18,2), outras_desp DECIMAL(18,2),
    peso_bruto DECIMAL(18,3), peso_liquido DECIMAL(18,3), volume DECIMAL(18,2), total_prod DECIMAL(18,2),
    total_pedido DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_VENDAS (cod_pedido VARCHAR(200), fk_cod_emp INT, item_pedido INT,
    fk_seq_cod_produto INT, cod_produto VARCHAR(200), fk_cod_kit VARCHAR(200), qtde FLOAT, vlr_unitario FLOAT,
    fk_cod_cfop INT, perc_icms FLOAT, vlr_icms FLOAT, base_icms FLOAT, perc_ipi FLOAT, vlr_ipi FLOAT,
    sit_tributaria_ICMS VARCHAR(200), sit_tributaria_IPI VARCHAR(200), sit_tributaria_pis VARCHAR(200),
    sit_tributaria_cofins VARCHAR(200), perc_pis FLOAT, perc_cofins FLOAT, perc_red_bc FLOAT, iva FLOAT,
    perc_icms_st FLOAT, perc_desconto FLOAT, perc_comissao_vendedor FLOAT, perc_comissao_gerente FLOAT,
    vlr_custo_produto FLOAT, nome_produto VARCHAR(200), dt_entrega DATETIME, obs_entrega VARCHAR(200), status INT,
    fk_cod_orcamento INT, fk_item_orcamento INT, fk_id_estoque INT);

DROP TABLE IF EXISTS temp.gera_pedido_itens;
CREATE TEMP TABLE gera_pedido_itens AS
WITH RECURSIVE s(n, cod, rc, item, ri, qtde, rq, est, re) AS (
    SELECT 0, NULL, IFNULL(@relacao_cod_orcamento, '') || '|', NULL, IFNULL(@relacao_item_orcamento, '') || '|',
           NULL, IFNULL(@relacao_qtde, '') || '|', NULL, IFNULL(@relacao_fk_id_estoque, '') || '|'
    UNION ALL
    SELECT n + 1,
           substr(rc, 1, instr(rc, '|') - 1), substr(rc, instr(rc, '|') + 1),
           substr(ri, 1, instr(ri, '|') - 1), substr(ri, instr(ri, '|') + 1),
           substr(rq, 1, instr(rq, '|') - 1), substr(rq, instr(rq, '|') + 1),
           substr(re, 1, instr(re, '|') - 1), substr(re, instr(re, '|') + 1)
    FROM s WHERE rc <> '' AND instr(rc, '|') > 0)
SELECT n, CAST(cod AS INTEGER) AS cod_orcamento, CAST(item AS INTEGER) AS item_orcamento,
       CAST(REPLACE(qtde, ',', '.') AS REAL) AS qtde, NULLIF(CAST(NULLIF(est, '') AS INTEGER), 0) AS fk_id_estoque
FROM s WHERE n > 0 AND cod <> '';

DROP TABLE IF EXISTS temp.gera_pedido;
CREATE TEMP TABLE gera_pedido AS
SELECT IFNULL((SELECT MAX(CAST(cod_pedido AS INTEGER)) FROM PEDIDO_VENDAS WHERE fk_cod_emp = @fk_cod_emp), 0) + 1 AS cod_pedido,
       (SELECT cod_orcamento FROM gera_pedido_itens ORDER BY n LIMIT 1) AS cod_orcamento,
       (SELECT group_concat(cod_orcamento, ', ') FROM (SELECT DISTINCT cod_orcamento FROM gera_pedido_itens ORDER BY cod_orcamento)) AS origem
WHERE EXISTS (SELECT 1 FROM gera_pedido_itens);

INSERT INTO PEDIDO_VENDAS (fk_cod_emp, cod_pedido, fk_cod_clie, status, dt_emissao, dt_criacao, criado_por, alterado_por,
    fk_cod_orcamento, origem_orcamento, fk_cod_pgto, fk_cod_vendedor, cod_gerente, fk_cod_transp, fk_cod_contato,
    fk_id_lista_preco, fk_cod_cc, fk_sub_cod_cc, tipo_comissao, consumidor_final, calcula_imposto, despesa_compor_bc,
    resp_frete, observacao, numr_ped_compra, ddd, telefone, vlr_frete, vlr_seguro, outras_desp, peso_bruto, peso_liquido,
    volume, total_prod, total_pedido)
SELECT @fk_cod_emp, g.cod_pedido, COALESCE(@fk_cod_clie, o.fk_cod_clie), 1,
       strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'),
       @criado_por, @criado_por, g.cod_orcamento, g.origem, NULLIF(o.fk_cod_pgto, 0), o.fk_cod_vendedor, o.cod_gerente,
       o.fk_cod_transp, o.fk_cod_contato, o.fk_id_lista_preco, o.fk_cod_cc, o.fk_sub_cod_cc, o.tipo_comissao,
       o.consumidor_final, o.calcula_imposto, o.despesa_compor_bc, o.resp_frete, o.observacao, o.numr_ped_compra,
       o.ddd, o.telefone,
       CASE WHEN @pedido_completo = 1 THEN IFNULL(o.vlr_frete, 0) ELSE 0 END,
       CASE WHEN @pedido_completo = 1 THEN IFNULL(o.vlr_seguro, 0) ELSE 0 END,
       CASE WHEN @pedido_completo = 1 THEN IFNULL(o.outras_desp, 0) ELSE 0 END,
       CASE WHEN @pedido_completo = 1 THEN o.peso_bruto END,
       CASE WHEN @pedido_completo = 1 THEN o.peso_liquido END,
       CASE WHEN @pedido_completo = 1 THEN o.volume END,
       t.total, t.total + CASE WHEN @pedido_completo = 1 THEN IFNULL(o.vlr_frete, 0) + IFNULL(o.vlr_seguro, 0) + IFNULL(o.outras_desp, 0) ELSE 0 END
FROM gera_pedido g
JOIN ORCAMENTO_VENDAS o ON o.cod_orcamento = g.cod_orcamento AND o.fk_cod_emp = @fk_cod_emp
JOIN (SELECT SUM(gi.qtde * oi.vlr_unitario) AS total FROM gera_pedido_itens gi
      JOIN ORCAMENTO_ITENS_VENDAS oi ON oi.cod_orcamento = gi.cod_orcamento AND oi.item_orcamento = gi.item_orcamento
       AND oi.fk_cod_emp = @fk_cod_emp) t;

INSERT INTO PEDIDO_ITENS_VENDAS (cod_pedido, fk_cod_emp, item_pedido, fk_seq_cod_produto, cod_produto, fk_cod_kit, qtde,
    vlr_unitario, fk_cod_cfop, perc_icms, vlr_icms, base_icms, perc_ipi, vlr_ipi, sit_tributaria_ICMS, sit_tributaria_IPI,
    sit_tributaria_pis, sit_tributaria_cofins, perc_pis, perc_cofins, perc_red_bc, iva, perc_icms_st, perc_desconto,
    perc_comissao_vendedor, perc_comissao_gerente, vlr_custo_produto, nome_produto, dt_entrega, obs_entrega, status,
    fk_cod_orcamento, fk_item_orcamento, fk_id_estoque)
SELECT g.cod_pedido, @fk_cod_emp, gi.n, oi.fk_seq_cod_produto, oi.cod_produto, oi.fk_cod_kit, gi.qtde, oi.vlr_unitario,
       oi.fk_cod_cfop, oi.perc_icms, round(gi.qtde * oi.vlr_unitario * IFNULL(oi.perc_icms, 0) / 100, 2),
       round(gi.qtde * oi.vlr_unitario, 2), oi.perc_ipi, round(gi.qtde * oi.vlr_unitario * IFNULL(oi.perc_ipi, 0) / 100, 2),
       oi.sit_tributaria_ICMS, oi.sit_tributaria_IPI, oi.sit_tributaria_PIS, oi.sit_tributaria_Cofins, oi.perc_pis,
       oi.perc_cofins, oi.perc_red_bc, oi.iva, oi.perc_icms_st, oi.perc_desconto, oi.perc_comissao_vendedor,
       oi.perc_comissao_gerente, oi.vlr_custo_produto, oi.dsc_produto, oi.dt_entrega, oi.obs_entrega, 1,
       gi.cod_orcamento, gi.item_orcamento, gi.fk_id_estoque
FROM gera_pedido g
JOIN gera_pedido_itens gi
JOIN ORCAMENTO_ITENS_VENDAS oi ON oi.cod_orcamento = gi.cod_orcamento AND oi.item_orcamento = gi.item_orcamento
 AND oi.fk_cod_emp = @fk_cod_emp
ORDER BY gi.n;

UPDATE ORCAMENTO_VENDAS SET status = 2
WHERE fk_cod_emp = @fk_cod_emp
  AND cod_orcamento IN (SELECT cod_orcamento FROM gera_pedido_itens)
  AND NOT EXISTS (
      SELECT 1 FROM ORCAMENTO_ITENS_VENDAS oi
      WHERE oi.fk_cod_emp = ORCAMENTO_VENDAS.fk_cod_emp AND oi.cod_orcamento = ORCAMENTO_VENDAS.cod_orcamento
        AND oi.qtde > IFNULL((SELECT SUM(it.qtde) FROM PEDIDO_ITENS_VENDAS it
                              JOIN PEDIDO_VENDAS pv ON pv.cod_pedido = it.cod_pedido AND pv.fk_cod_emp = it.fk_cod_emp
                              WHERE it.fk_cod_emp = oi.fk_cod_emp AND it.fk_cod_orcamento = oi.cod_orcamento
                                AND it.fk_item_orcamento = oi.item_orcamento AND CAST(IFNULL(pv.status, 0) AS INTEGER) <> 3), 0));

SELECT cod_pedido FROM gera_pedido;
