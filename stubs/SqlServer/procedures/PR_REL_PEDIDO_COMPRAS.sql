-- Stand-in for Microsoft SQL Server: the purchase order report (Relatórios > Compras > Pedido de Compras, synthetic):
-- one row per order of the company with its supplier (names, document), status, dates, number of items, quantities
-- ordered and received and its totals; filtered by order, supplier, status, creation period, and by the orders having
-- an item of the product name (@nome_grupo) or delivery day (@dt_entrega) asked.
CREATE TABLE IF NOT EXISTS PEDIDO_COMPRAS (fk_cod_emp INT, cod_pedido INT, fk_cod_forn INT, contato VARCHAR(100), seq_cod_pgto INT, observacao VARCHAR(1000), criado_por VARCHAR(50), efetivado_por VARCHAR(50), dt_efetivacao DATETIME, total_prod DECIMAL(18,2), total_icms DECIMAL(18,2), total_ipi DECIMAL(18,2), status VARCHAR(2), vlr_frete DECIMAL(18,2), vlr_seguro DECIMAL(18,2), vlr_outras_despesas DECIMAL(18,2), total_pedido DECIMAL(18,2), dt_criacao DATETIME, origem_cotacao VARCHAR(1));
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_COMPRAS (fk_cod_emp INT, cod_pedido INT, seq_item_compras INT, fk_seq_cod_produto INT, qtde FLOAT, unitario FLOAT, dt_entrega DATETIME, status VARCHAR(2));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(60), nome_grupo VARCHAR(200));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(100), razao_soc_forn VARCHAR(100), cnpj_forn VARCHAR(20));
CREATE TABLE IF NOT EXISTS CONDICAO_PAGAMENTO (cod_pgto INT, nome_pgto VARCHAR(100));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, fk_cod_emp INT, status VARCHAR(2));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC_ITENS (fk_id_receb INT, item INT, qtde FLOAT, fk_cod_pedido INT, item_pedido INT);
SELECT h.fk_cod_emp, h.cod_pedido, h.dt_criacao, h.dt_efetivacao, IFNULL(h.status, '0') AS status,
       CASE IFNULL(h.status, '0') WHEN '0' THEN 'Aberto' WHEN '1' THEN 'Efetivado' WHEN '2' THEN 'Encerrado' WHEN '3' THEN 'Cancelado'
            WHEN '4' THEN 'Recebimento Parcial' END AS status_desc,
       h.fk_cod_forn, f.nome_fant_forn, f.razao_soc_forn, f.cnpj_forn, h.contato, h.seq_cod_pgto, cp.nome_pgto, h.criado_por, h.efetivado_por,
       (SELECT COUNT(*) FROM PEDIDO_ITENS_COMPRAS i WHERE i.cod_pedido = h.cod_pedido AND i.fk_cod_emp = h.fk_cod_emp) AS qtde_itens,
       (SELECT SUM(i.qtde) FROM PEDIDO_ITENS_COMPRAS i WHERE i.cod_pedido = h.cod_pedido AND i.fk_cod_emp = h.fk_cod_emp) AS qtde,
       (SELECT IFNULL(SUM(ri.qtde), 0) FROM RECEBTO_MERC_ITENS ri JOIN RECEBTO_MERC r ON r.id = ri.fk_id_receb
         WHERE ri.fk_cod_pedido = h.cod_pedido AND r.fk_cod_emp = h.fk_cod_emp AND IFNULL(r.status, '') NOT IN ('3', 'C')) AS qtde_recebida,
       (SELECT MIN(i.dt_entrega) FROM PEDIDO_ITENS_COMPRAS i WHERE i.cod_pedido = h.cod_pedido AND i.fk_cod_emp = h.fk_cod_emp) AS dt_entrega,
       h.total_prod, h.total_ipi, h.total_icms, h.vlr_frete, h.vlr_seguro, h.vlr_outras_despesas, h.total_pedido, h.observacao
  FROM PEDIDO_COMPRAS h
  LEFT JOIN FORNECEDOR f ON f.cod_forn = h.fk_cod_forn
  LEFT JOIN CONDICAO_PAGAMENTO cp ON cp.cod_pgto = h.seq_cod_pgto
 WHERE h.fk_cod_emp = CAST(@fk_cod_emp AS INTEGER)
   AND (IFNULL(@cod_pedido, 0) = 0 OR h.cod_pedido = @cod_pedido)
   AND (IFNULL(@fk_cod_forn, 0) = 0 OR h.fk_cod_forn = @fk_cod_forn)
   AND (IFNULL(@status, '') = '' OR instr('|' || @status || '|', '|' || IFNULL(h.status, '0') || '|') > 0)
   AND (to_date(@dt_criacao_ini) IS NULL OR date(h.dt_criacao) >= date(to_date(@dt_criacao_ini)))
   AND (to_date(@dt_criacao_fim) IS NULL OR date(h.dt_criacao) <= date(to_date(@dt_criacao_fim)))
   AND (IFNULL(@nome_grupo, '') = '' OR EXISTS (SELECT 1 FROM PEDIDO_ITENS_COMPRAS i JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
        WHERE i.cod_pedido = h.cod_pedido AND i.fk_cod_emp = h.fk_cod_emp AND p.nome_grupo LIKE '%' || @nome_grupo || '%'))
   AND (to_date(@dt_entrega) IS NULL OR EXISTS (SELECT 1 FROM PEDIDO_ITENS_COMPRAS i
        WHERE i.cod_pedido = h.cod_pedido AND i.fk_cod_emp = h.fk_cod_emp AND date(i.dt_entrega) = date(to_date(@dt_entrega))))
 ORDER BY h.cod_pedido;
