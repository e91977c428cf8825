-- Stand-in for Microsoft SQL Server: PR_ESTOQUE_SUGESTAO_COMPRAS (PedidoItensComprasFacade.ListaSugestaoCompras, Compras >
-- Pedido de Compras > Sugestão de compras): the company's products the supplier sold it (its goods receipts, not
-- cancelled, and its purchase orders, not cancelled), leaving out those already on the order (@relacao_produtos_descartar,
-- 'seq|seq'), each with its balance (ESTOQUE: the 'E' rows minus the 'S' rows, third parties' material apart), minimum and
-- safety stock, the quantity still to receive (the items of the effective or partly received orders, less what their
-- receipts took in), the quantity to buy (the larger of the minimum and safety stock less balance and quantity to
-- receive: zero or less is no need, the screen shows it grey), the last purchase's day, and the supplier's last price with
-- its taxes (its last receipt of the product, else its last order's item).
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(60), nome_grupo VARCHAR(200), fk_cod_emp INT, fk_cod_unidade VARCHAR(10),
    est_minimo DECIMAL(18,2), est_seguranca DECIMAL(18,2), desativado VARCHAR(1), desativado_motivo VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    material_terceiro VARCHAR(200));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, fk_cod_forn INT, fk_cod_emp INT, dt_entrada DATETIME, emissao_nf DATETIME, status VARCHAR(2));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC_ITENS (fk_id_receb INT, item INT, fk_seq_cod_produto INT, qtde FLOAT, unitario FLOAT, fk_cod_tipo INT,
    sit_tributaria_ICMS VARCHAR(5), perc_icms FLOAT, perc_icms_st FLOAT, perc_red_bc FLOAT, sit_tributaria_IPI VARCHAR(5), perc_ipi FLOAT,
    sit_tributaria_PIS VARCHAR(5), perc_pis FLOAT, sit_tributaria_Cofins VARCHAR(5), perc_cofins FLOAT, origem_merc VARCHAR(2),
    fk_cod_pedido INT, item_pedido INT);
CREATE TABLE IF NOT EXISTS PEDIDO_COMPRAS (fk_cod_emp INT, cod_pedido INT, fk_cod_forn INT, status VARCHAR(2), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_COMPRAS (fk_cod_emp INT, cod_pedido INT, seq_item_compras INT, fk_seq_cod_produto INT, qtde FLOAT,
    unitario FLOAT, status VARCHAR(2), fk_cod_tipo INT, iva FLOAT, sit_tributaria_ICMS VARCHAR(5), percent_icms FLOAT, perc_icms_st FLOAT,
    perc_red_bc FLOAT, sit_tributaria_IPI VARCHAR(5), percent_ipi FLOAT, sit_tributaria_PIS VARCHAR(5), perc_pis FLOAT,
    sit_tributaria_Cofins VARCHAR(5), perc_cofins FLOAT, origem VARCHAR(2));
CREATE TABLE IF NOT EXISTS CFOP (cod_tipo INT, cod_cfop VARCHAR(10));

WITH compra AS (
    -- each purchase of the supplier: receipts first (ordem 1), then orders (ordem 0), latest last
    SELECT i.fk_seq_cod_produto, IFNULL(r.dt_entrada, r.emissao_nf) AS dia, 1 AS ordem, r.id AS doc, i.item, i.unitario, i.fk_cod_tipo,
           0 AS iva, i.sit_tributaria_ICMS, i.perc_icms, i.perc_icms_st, i.perc_red_bc, i.sit_tributaria_IPI, i.perc_ipi,
           i.sit_tributaria_PIS, i.perc_pis, i.sit_tributaria_Cofins, i.perc_cofins, i.origem_merc AS origem
      FROM RECEBTO_MERC_ITENS i JOIN RECEBTO_MERC r ON r.id = i.fk_id_receb
     WHERE r.fk_cod_emp = @fk_cod_emp AND r.fk_cod_forn = @fk_cod_forn AND TRIM(IFNULL(r.status, '')) NOT IN ('3', 'C')
    UNION ALL
    SELECT i.fk_seq_cod_produto, h.dt_criacao, 0, h.cod_pedido, i.seq_item_compras, i.unitario, i.fk_cod_tipo,
           i.iva, i.sit_tributaria_ICMS, i.percent_icms, i.perc_icms_st, i.perc_red_bc, i.sit_tributaria_IPI, i.percent_ipi,
           i.sit_tributaria_PIS, i.perc_pis, i.sit_tributaria_Cofins, i.perc_cofins, i.origem
      FROM PEDIDO_ITENS_COMPRAS i JOIN PEDIDO_COMPRAS h ON h.cod_pedido = i.cod_pedido AND h.fk_cod_emp = i.fk_cod_emp
     WHERE h.fk_cod_emp = @fk_cod_emp AND h.fk_cod_forn = @fk_cod_forn AND TRIM(IFNULL(h.status, '')) <> '3'),
ultima AS (
    SELECT * FROM compra x WHERE NOT EXISTS (SELECT 1 FROM compra y WHERE y.fk_seq_cod_produto = x.fk_seq_cod_produto
        AND (y.ordem > x.ordem OR (y.ordem = x.ordem AND (y.dia > x.dia OR (y.dia = x.dia AND (y.doc > x.doc OR (y.doc = x.doc AND y.item > x.item)))))))),
pos AS (
    SELECT p.seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.fk_cod_unidade, IFNULL(p.desativado, 'N') AS desativado,
           p.desativado_motivo, IFNULL(p.est_minimo, 0) AS est_minimo, IFNULL(p.est_seguranca, 0) AS est_seguranca,
           IFNULL((SELECT SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END)
                   FROM ESTOQUE e WHERE e.fk_seq_cod_produto = p.seq_cod_produto AND e.fk_cod_emp = p.fk_cod_emp
                     AND IFNULL(e.material_terceiro, 'N') <> 'S'), 0) AS saldo,
           IFNULL((SELECT SUM(MAX(i.qtde - IFNULL((SELECT SUM(ri.qtde) FROM RECEBTO_MERC_ITENS ri JOIN RECEBTO_MERC r ON r.id = ri.fk_id_receb
                                                   WHERE ri.fk_cod_pedido = i.cod_pedido AND ri.item_pedido = i.seq_item_compras
                                                     AND r.fk_cod_emp = i.fk_cod_emp AND TRIM(IFNULL(r.status, '')) NOT IN ('3', 'C')), 0), 0))
                   FROM PEDIDO_ITENS_COMPRAS i JOIN PEDIDO_COMPRAS h ON h.cod_pedido = i.cod_pedido AND h.fk_cod_emp = i.fk_cod_emp
                  WHERE i.fk_seq_cod_produto = p.seq_cod_produto AND h.fk_cod_emp = p.fk_cod_emp
                    AND TRIM(IFNULL(h.status, '')) IN ('1', '4') AND TRIM(IFNULL(i.status, '')) NOT IN ('2', '3')), 0) AS qtde_a_receber,
           (SELECT MAX(IFNULL(r.dt_entrada, r.emissao_nf)) FROM RECEBTO_MERC_ITENS ri JOIN RECEBTO_MERC r ON r.id = ri.fk_id_receb
             WHERE ri.fk_seq_cod_produto = p.seq_cod_produto AND r.fk_cod_emp = p.fk_cod_emp AND TRIM(IFNULL(r.status, '')) NOT IN ('3', 'C')) AS ultima_compra,
           u.unitario, u.fk_cod_tipo, c.cod_cfop, u.origem, u.iva, u.sit_tributaria_ICMS, u.perc_icms, u.perc_icms_st, u.perc_red_bc,
           u.sit_tributaria_IPI, u.perc_ipi, u.sit_tributaria_PIS, u.perc_pis, u.sit_tributaria_Cofins, u.perc_cofins
      FROM ultima u
      JOIN PRODUTO p ON p.seq_cod_produto = u.fk_seq_cod_produto
      LEFT JOIN CFOP c ON c.cod_tipo = u.fk_cod_tipo
     WHERE instr('|' || IFNULL(@relacao_produtos_descartar, '') || '|', '|' || p.seq_cod_produto || '|') = 0)
SELECT seq_cod_produto AS fk_seq_cod_produto, cod_produto, nome_produto, fk_cod_unidade, desativado, desativado_motivo, saldo, est_minimo,
       est_seguranca, qtde_a_receber,
       MAX(est_minimo, est_seguranca) - saldo - qtde_a_receber AS qtde_comprar, ultima_compra, unitario, origem, fk_cod_tipo, cod_cfop,
       IFNULL(iva, 0) AS perc_iva, IFNULL(iva, 0) AS iva,
       sit_tributaria_ICMS AS st_icms, sit_tributaria_ICMS, IFNULL(perc_icms, 0) AS perc_icms, IFNULL(perc_icms, 0) AS percent_icms,
       IFNULL(perc_icms_st, 0) AS perc_icms_st, IFNULL(perc_red_bc, 0) AS perc_red_bc,
       sit_tributaria_IPI AS st_ipi, sit_tributaria_IPI, IFNULL(perc_ipi, 0) AS perc_ipi, IFNULL(perc_ipi, 0) AS percent_ipi,
       sit_tributaria_PIS AS st_pis, sit_tributaria_PIS, IFNULL(perc_pis, 0) AS perc_pis,
       sit_tributaria_Cofins AS st_cofins, sit_tributaria_Cofins, IFNULL(perc_cofins, 0) AS perc_cofins
  FROM pos
 ORDER BY nome_produto;
