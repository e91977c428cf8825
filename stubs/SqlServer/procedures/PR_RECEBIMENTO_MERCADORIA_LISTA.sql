-- Stand-in for Microsoft SQL Server: the purchase order items of a supplier still to be received, for Estoque >
-- Recebimento de Mercadorias (Pesq. pedido, frmRecebimentoPedidoLista): the items of its effected or partly received
-- orders (status 1/4), neither closed nor cancelled (2/3), whose quantity exceeds what the goods receipts of the item
-- (RECEBTO_MERC_ITENS by fk_cod_pedido/item_pedido, reversed ones left out) took in so far, with the columns of
-- PR_PEDIDO_ITENS_COMPRAS_LISTA; @fk_cod_ped and @seq_item_compras narrow it to one order / order item.
CREATE TABLE IF NOT EXISTS PEDIDO_COMPRAS (fk_cod_emp INT, cod_pedido INT, fk_cod_forn INT, contato VARCHAR(100), email VARCHAR(100), seq_cod_pgto INT, observacao VARCHAR(1000), fk_id_moeda INT, total_prod DECIMAL(18,2), total_icms DECIMAL(18,2), total_ipi DECIMAL(18,2), status VARCHAR(2), vlr_frete DECIMAL(18,2), vlr_seguro DECIMAL(18,2), vlr_outras_despesas DECIMAL(18,2), resp_frete VARCHAR(2), total_pedido DECIMAL(18,2), dt_criacao DATETIME, fk_cod_orcamento INT);
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_COMPRAS (fk_cod_emp INT, cod_pedido INT, seq_item_compras INT, fk_seq_cod_produto INT, fk_cod_unidade VARCHAR(10), qtde FLOAT, dt_entrega DATETIME, fk_cod_cc VARCHAR(20), fk_cod_sub_cc VARCHAR(20), unitario FLOAT, percent_ipi FLOAT, percent_icms FLOAT, status VARCHAR(2), fk_cod_cotacao INT, fk_cod_item_cotacao INT, tipo_baixa INT, dt_baixa DATETIME, baixado_por VARCHAR(50), fk_numr_op VARCHAR(20), vlr_ipi FLOAT, vlr_icms FLOAT, vlr_icms_st FLOAT, fk_cod_tipo INT, iva FLOAT, desconto FLOAT, base_icms_st FLOAT, sit_tributaria_ICMS VARCHAR(5), perc_red_bc FLOAT, base_icms FLOAT, perc_icms_st FLOAT, sit_tributaria_IPI VARCHAR(5), base_ipi FLOAT, sit_tributaria_PIS VARCHAR(5), base_pis FLOAT, vlr_aliq_pis FLOAT, perc_pis FLOAT, vlr_pis FLOAT, sit_tributaria_Cofins VARCHAR(5), base_cofins FLOAT, vlr_aliq_cofins FLOAT, perc_cofins FLOAT, vlr_cofins FLOAT, origem VARCHAR(2), obs VARCHAR(500));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(60), nome_grupo VARCHAR(200), nome_tecnico VARCHAR(200), fk_cod_grupo VARCHAR(20), especific_tecnica VARCHAR(1000));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(100));
CREATE TABLE IF NOT EXISTS CONDICAO_PAGAMENTO (cod_pgto INT, nome_pgto VARCHAR(100));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(10));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(20), nome_cc VARCHAR(100));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (sub_cod_cc VARCHAR(20), fk_cod_cc VARCHAR(20), nome_cc VARCHAR(100));
CREATE TABLE IF NOT EXISTS MOEDA (id INT, simbolo VARCHAR(10), dsc_moeda VARCHAR(50));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, fk_cod_emp INT, status VARCHAR(2));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC_ITENS (fk_id_receb INT, item INT, fk_seq_cod_produto INT, qtde FLOAT, fk_cod_pedido INT, item_pedido INT);
SELECT * FROM (
SELECT i.seq_item_compras, i.fk_cod_emp, i.cod_pedido, i.seq_item_compras AS item_pedido, i.fk_seq_cod_produto, i.fk_cod_unidade, i.qtde,
       (SELECT IFNULL(SUM(ri.qtde), 0) FROM RECEBTO_MERC_ITENS ri JOIN RECEBTO_MERC r ON r.id = ri.fk_id_receb
         WHERE ri.fk_cod_pedido = i.cod_pedido AND ri.item_pedido = i.seq_item_compras AND r.fk_cod_emp = i.fk_cod_emp
           AND IFNULL(r.status, '') NOT IN ('3', 'C')) AS qtde_recebida,
       i.dt_entrega, i.fk_cod_cc, cc.nome_cc, i.unitario, i.percent_ipi, i.percent_icms, i.obs, i.status, i.fk_cod_sub_cc,
       scc.nome_cc AS nome_sub_cc, h.fk_cod_orcamento, p.cod_produto, p.nome_grupo AS nome_produto, p.nome_tecnico, p.fk_cod_grupo,
       h.seq_cod_pgto, cp.nome_pgto, i.fk_cod_cotacao, i.fk_cod_item_cotacao, h.fk_cod_forn, f.nome_fant_forn, h.contato, h.email,
       h.observacao, p.especific_tecnica, i.tipo_baixa, i.dt_baixa, i.baixado_por, h.dt_criacao, i.fk_numr_op, i.vlr_ipi, i.vlr_icms,
       h.fk_id_moeda, m.dsc_moeda, m.simbolo, m.simbolo AS simbolo_moeda, i.vlr_icms_st, i.base_icms_st, i.sit_tributaria_ICMS,
       i.perc_red_bc, i.base_icms, i.desconto, i.perc_icms_st, i.sit_tributaria_IPI, i.base_ipi, i.sit_tributaria_PIS, i.base_pis,
       i.vlr_aliq_pis, i.perc_pis, i.vlr_pis, i.sit_tributaria_Cofins, i.base_cofins, i.vlr_aliq_cofins, i.perc_cofins, i.vlr_cofins,
       i.iva, i.fk_cod_tipo, i.origem, c.cod_cfop, h.vlr_frete, h.vlr_seguro, h.vlr_outras_despesas, h.resp_frete,
       h.total_icms, h.total_ipi, h.total_prod, h.total_pedido,
       CASE TRIM(h.resp_frete) WHEN '0' THEN 'Emitente' WHEN '1' THEN 'Destinatário' WHEN '2' THEN 'Terceiros'
            WHEN '9' THEN 'Sem Frete' WHEN '5' THEN 'Emitente Valor Contábil' END AS dsc_resp_frete,
       ROUND(i.qtde * i.unitario, 2) AS total
  FROM PEDIDO_ITENS_COMPRAS i
  JOIN PEDIDO_COMPRAS h ON h.cod_pedido = i.cod_pedido AND h.fk_cod_emp = i.fk_cod_emp
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
  LEFT JOIN FORNECEDOR f ON f.cod_forn = h.fk_cod_forn
  LEFT JOIN CONDICAO_PAGAMENTO cp ON cp.cod_pgto = h.seq_cod_pgto
  LEFT JOIN CFOP c ON c.cod_tipo = i.fk_cod_tipo
  LEFT JOIN CENTRO_CUSTO cc ON cc.cod_cc = i.fk_cod_cc
  LEFT JOIN SUB_CENTRO_CUSTO scc ON scc.sub_cod_cc = i.fk_cod_sub_cc AND scc.fk_cod_cc = i.fk_cod_cc
  LEFT JOIN MOEDA m ON m.id = h.fk_id_moeda
 WHERE i.fk_cod_emp = CAST(@fk_cod_emp AS INTEGER)
   AND h.fk_cod_forn = CAST(@fk_cod_forn AS INTEGER)
   AND IFNULL(h.status, '0') IN ('1', '4')
   AND IFNULL(i.status, '0') NOT IN ('2', '3')
   AND (IFNULL(@fk_cod_ped, 0) = 0 OR i.cod_pedido = @fk_cod_ped)
   AND (IFNULL(@seq_item_compras, 0) = 0 OR i.seq_item_compras = @seq_item_compras)
) WHERE qtde > qtde_recebida
 ORDER BY cod_pedido, seq_item_compras;
