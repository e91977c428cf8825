-- Stand-in for Microsoft SQL Server: the purchase orders (Compras > Pedido de Compras and its search list, the print's
-- header) with the supplier's names, document, state (its city's, CIDADE.uf, as the supplier list reads it) and delivery
-- days, the status's description and the currency.
CREATE TABLE IF NOT EXISTS PEDIDO_COMPRAS (fk_cod_emp INT, cod_pedido INT, fk_cod_forn INT, contato VARCHAR(100), email VARCHAR(100), seq_cod_pgto INT, observacao VARCHAR(1000), criado_por VARCHAR(50), alterado_por VARCHAR(50), efetivado_por VARCHAR(50), dt_efetivacao DATETIME, fk_id_moeda INT, calcula_imposto VARCHAR(1), total_prod DECIMAL(18,2), total_icms DECIMAL(18,2), total_ipi DECIMAL(18,2), status VARCHAR(2), vlr_frete DECIMAL(18,2), vlr_seguro DECIMAL(18,2), vlr_outras_despesas DECIMAL(18,2), resp_frete VARCHAR(2), total_pedido DECIMAL(18,2), dt_criacao DATETIME, origem_cotacao VARCHAR(1), fk_cod_orcamento INT, pregao VARCHAR(1));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(100), razao_soc_forn VARCHAR(100), cnpj_forn VARCHAR(20), fk_cod_cida VARCHAR(10), nr_dias_prazo_entrega INT);
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), uf CHAR(2));
CREATE TABLE IF NOT EXISTS MOEDA (id INT, simbolo VARCHAR(10), dsc_moeda VARCHAR(50));
SELECT h.fk_cod_emp, h.cod_pedido, h.dt_criacao, h.fk_cod_orcamento, h.fk_cod_forn, h.contato, h.email, h.seq_cod_pgto,
       IFNULL(h.status, '0') AS status, f.nome_fant_forn, IFNULL(h.pregao, 'N') AS pregao,
       CASE IFNULL(h.status, '0') WHEN '0' THEN 'Aberto' WHEN '1' THEN 'Efetivado' WHEN '2' THEN 'Encerrado' WHEN '3' THEN 'Cancelado'
            WHEN '4' THEN 'Recebimento Parcial' END AS status_desc,
       f.cnpj_forn, IFNULL(h.origem_cotacao, 'N') AS origem_cotacao, h.observacao, h.efetivado_por, h.dt_efetivacao, h.total_pedido,
       h.fk_id_moeda, m.dsc_moeda, m.simbolo AS simbolo_moeda, h.criado_por, h.alterado_por, (SELECT ci.uf FROM CIDADE ci WHERE ci.cod_cida = f.fk_cod_cida) AS uf_fornecedor, f.razao_soc_forn,
       f.nr_dias_prazo_entrega, h.vlr_frete, h.vlr_seguro, h.vlr_outras_despesas, TRIM(h.resp_frete) AS resp_frete,
       h.calcula_imposto, h.total_prod, h.total_icms, h.total_ipi
  FROM PEDIDO_COMPRAS h
  LEFT JOIN FORNECEDOR f ON f.cod_forn = h.fk_cod_forn
  LEFT JOIN MOEDA m ON m.id = h.fk_id_moeda
 WHERE h.fk_cod_emp = CAST(@fk_cod_emp AS INTEGER)
   AND (IFNULL(@cod_pedido, 0) = 0 OR h.cod_pedido = @cod_pedido)
   AND (IFNULL(@fk_cod_orcamento, 0) = 0 OR h.fk_cod_orcamento = @fk_cod_orcamento)
   AND (IFNULL(@fk_cod_forn, '') IN ('', '0') OR h.fk_cod_forn = CAST(@fk_cod_forn AS INTEGER))
   AND (IFNULL(@status, '') = '' OR instr('|' || @status || '|', '|' || IFNULL(h.status, '0') || '|') > 0)
   AND (to_date(@dt_criacao_ini) IS NULL OR date(h.dt_criacao) >= date(to_date(@dt_criacao_ini)))
   AND (to_date(@dt_criacao_fim) IS NULL OR date(h.dt_criacao) <= date(to_date(@dt_criacao_fim)))
 ORDER BY h.cod_pedido DESC;
