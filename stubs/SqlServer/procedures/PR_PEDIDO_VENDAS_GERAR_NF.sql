-- Stand-in for SQL Server: PR_PEDIDO_VENDAS_GERAR_NF (PedidoVendasFacade.GerarNotaFiscal: Faturamento > Pedido de Vendas,
-- "Gerar NF"). The effected order (status 4) @cod_pedido of @fk_cod_emp that has no invoice yet becomes an issued invoice
-- (status 1, Emitida, as NFE > Emissão saves one) of the company @fk_cod_emp_destino: its next number in the company's
-- series (EMPRESA.serie_nf), with the order's customer, payment term, salesmen, carrier, freight/insurance/other
-- expenses, cost centres, bank and totals, and one NOTA_FISCAL_ITEM per order item (product, unit, quantity, price, CFOP
-- code of the item's CFOP, ICMS/IPI, tax situation, linked back to the order item by fk_cod_pedido/fk_item_pedido). The
-- order keeps the invoice's number (nota_gerada) and is closed (status 2), or 5 when invoiced by another company.
-- Answers the invoice's number; an order not effected, already invoiced or not found is answered with the reason (the
-- screen shows an answer that is not a number as its message).
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (fk_cod_emp INT, cod_pedido VARCHAR(200), fk_cod_clie INT, status VARCHAR(200),
    fk_cod_pgto INT, fk_cod_vendedor INT, cod_gerente INT, fk_cod_transp INT, fk_cod_cc VARCHAR(200),
    fk_sub_cod_cc VARCHAR(200), fk_seq_banco INT, tipo_comissao VARCHAR(200), consumidor_final VARCHAR(200),
    contra_apresentacao VARCHAR(200), despesa_compor_bc VARCHAR(200), resp_frete VARCHAR(200), numr_ped_compra VARCHAR(200),
    fk_id_lista_preco INT, vlr_frete DECIMAL(18,2), vlr_seguro DECIMAL(18,2), outras_desp DECIMAL(18,2),
    peso_bruto DECIMAL(18,3), peso_liquido DECIMAL(18,3), total_prod DECIMAL(18,2), total_pedido DECIMAL(18,2),
    nota_gerada INT, alterado_por VARCHAR(200));
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_VENDAS (cod_pedido VARCHAR(200), fk_cod_emp INT, item_pedido INT,
    fk_seq_cod_produto INT, fk_cod_kit VARCHAR(200), qtde FLOAT, vlr_unitario FLOAT, fk_cod_cfop INT, perc_icms FLOAT,
    vlr_icms FLOAT, base_icms FLOAT, perc_ipi FLOAT, vlr_ipi FLOAT, sit_tributaria_ICMS VARCHAR(200),
    sit_tributaria_IPI VARCHAR(200), nome_produto VARCHAR(200));
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, serie_nf CHAR(3), fk_cod_clie INT, status VARCHAR(200),
    completo CHAR(1), dt_criacao DATETIME, criado_por VARCHAR(200), fk_cod_pgto INT, cod_vendedor INT, cod_gerente INT,
    fk_cod_transp INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fk_seq_banco INT, tipo_comissao VARCHAR(200),
    consumidor_final VARCHAR(200), contra_apresentacao VARCHAR(200), despesa_compor_bc VARCHAR(200),
    resp_frete VARCHAR(200), pedido_compra_cli VARCHAR(200), fk_id_lista_preco INT, vlr_frete DECIMAL(18,2),
    vlr_seguro DECIMAL(18,2), outras_desp DECIMAL(18,2), peso_bruto DECIMAL(18,3), peso_liquido DECIMAL(18,3),
    total_prod DECIMAL(18,2), total_nf DECIMAL(18,2), fk_adm_cli INT);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4),
    unitario DECIMAL(18,4), cod_cfop VARCHAR(200), fk_cod_unidade VARCHAR(200), perc_icems DECIMAL(18,2),
    vlr_icms DECIMAL(18,2), perc_ipi DECIMAL(18,2), vlr_ipi DECIMAL(18,2), sit_tributaria_ICMS VARCHAR(200),
    desc_produto VARCHAR(200), fk_cod_kit VARCHAR(200), status VARCHAR(200), fk_cod_pedido INT, fk_item_pedido INT);
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS EMPRESA (cod_emp INT, serie_nf VARCHAR(200));

DROP TABLE IF EXISTS temp.gera_nf;
CREATE TEMP TABLE gera_nf AS
SELECT p.*, IFNULL(@fk_cod_emp_destino, p.fk_cod_emp) AS emp_nf,
       (SELECT IFNULL(NULLIF(TRIM(e.serie_nf), ''), '1') FROM EMPRESA e WHERE e.cod_emp = IFNULL(@fk_cod_emp_destino, p.fk_cod_emp)) AS serie,
       (SELECT IFNULL(MAX(CAST(n.nf AS INT)), 0) + 1 FROM NOTA_FISCAL n
         WHERE n.fk_cod_emp = IFNULL(@fk_cod_emp_destino, p.fk_cod_emp)) AS nova_nf
FROM PEDIDO_VENDAS p
WHERE CAST(p.cod_pedido AS TEXT) = CAST(@cod_pedido AS TEXT) AND p.fk_cod_emp = @fk_cod_emp
  AND CAST(p.status AS TEXT) = '4' AND IFNULL(p.nota_gerada, 0) = 0;

INSERT INTO NOTA_FISCAL (nf, fk_cod_emp, serie_nf, fk_cod_clie, status, completo, dt_criacao, criado_por, fk_cod_pgto,
    cod_vendedor, cod_gerente, fk_cod_transp, fk_cod_cc, fk_sub_cod_cc, fk_seq_banco, tipo_comissao, consumidor_final,
    contra_apresentacao, despesa_compor_bc, resp_frete, pedido_compra_cli, fk_id_lista_preco, vlr_frete, vlr_seguro,
    outras_desp, peso_bruto, peso_liquido, total_prod, total_nf, fk_adm_cli)
SELECT nova_nf, emp_nf, serie, fk_cod_clie, '1', 'N', strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), alterado_por,
       fk_cod_pgto, fk_cod_vendedor, cod_gerente, fk_cod_transp, fk_cod_cc, fk_sub_cod_cc, fk_seq_banco, tipo_comissao,
       consumidor_final, contra_apresentacao, despesa_compor_bc, resp_frete, numr_ped_compra, fk_id_lista_preco,
       vlr_frete, vlr_seguro, outras_desp, peso_bruto, peso_liquido, total_prod, total_pedido, @fk_adm_cli
FROM gera_nf;

INSERT INTO NOTA_FISCAL_ITEM (nf, fk_cod_emp, item, fk_seq_cod_produto, qtde, unitario, cod_cfop, fk_cod_unidade,
    perc_icems, vlr_icms, perc_ipi, vlr_ipi, sit_tributaria_ICMS, desc_produto, fk_cod_kit, status, fk_cod_pedido,
    fk_item_pedido)
SELECT g.nova_nf, g.emp_nf, i.item_pedido, i.fk_seq_cod_produto, i.qtde, i.vlr_unitario,
       (SELECT c.cod_cfop FROM CFOP c WHERE c.cod_tipo = i.fk_cod_cfop LIMIT 1),
       (SELECT pr.fk_cod_unidade FROM PRODUTO pr WHERE pr.seq_cod_produto = i.fk_seq_cod_produto),
       i.perc_icms, i.vlr_icms, i.perc_ipi, i.vlr_ipi, i.sit_tributaria_ICMS, i.nome_produto, i.fk_cod_kit, '1',
       CAST(g.cod_pedido AS INT), i.item_pedido
FROM gera_nf g JOIN PEDIDO_ITENS_VENDAS i ON CAST(i.cod_pedido AS TEXT) = CAST(g.cod_pedido AS TEXT) AND i.fk_cod_emp = g.fk_cod_emp
ORDER BY i.item_pedido;

UPDATE PEDIDO_VENDAS
   SET nota_gerada = (SELECT nova_nf FROM gera_nf),
       status = CASE WHEN (SELECT emp_nf FROM gera_nf) = fk_cod_emp THEN '2' ELSE '5' END
 WHERE CAST(cod_pedido AS TEXT) = CAST(@cod_pedido AS TEXT) AND fk_cod_emp = @fk_cod_emp
   AND EXISTS (SELECT 1 FROM gera_nf);

SELECT CASE
         WHEN EXISTS (SELECT 1 FROM gera_nf) THEN CAST((SELECT nova_nf FROM gera_nf) AS TEXT)
         WHEN NOT EXISTS (SELECT 1 FROM PEDIDO_VENDAS WHERE CAST(cod_pedido AS TEXT) = CAST(@cod_pedido AS TEXT) AND fk_cod_emp = @fk_cod_emp)
           THEN 'Pedido de Vendas não encontrado.'
         WHEN EXISTS (SELECT 1 FROM PEDIDO_VENDAS WHERE CAST(cod_pedido AS TEXT) = CAST(@cod_pedido AS TEXT) AND fk_cod_emp = @fk_cod_emp
                       AND IFNULL(nota_gerada, 0) <> 0)
           THEN 'Pedido de Vendas já faturado.'
         ELSE 'O Pedido de Vendas precisa estar efetivado para gerar a Nota Fiscal.'
       END AS retorno;
