-- Stand-in for Microsoft SQL Server: each supplier's prices of a purchase quotation's items (what
-- PR_COTACAO_ITENS_COMPRAS_SALVAR keeps), with the supplier's name, the item's product, quantity and status: what the
-- quotation screen reloads its supplier columns from, what Gerar Pedido offers (the chosen supplier, check_forn 'S', of
-- the approved items) and the rows of the quotation report (Relatórios > Compras > Cotação de Compras), filtered by
-- quotation, supplier, product, cost centres and the quotation's creation period.
CREATE TABLE IF NOT EXISTS COTACAO_COMPRAS (fk_cod_emp INT, cod_cotacao INT, data_criacao DATETIME, observacao VARCHAR(500));
CREATE TABLE IF NOT EXISTS COTACAO_ITENS_COMPRAS (fk_cod_emp INT, cod_cotacao INT, cod_item_compras INT, fk_seq_cod_produto INT, qtde FLOAT, status VARCHAR(2), fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20), cod_pedido INT);
CREATE TABLE IF NOT EXISTS COTACAO_ITENS_FORNECEDOR_COMPRAS (fk_cod_emp INT, cod_cotacao INT, cod_item_compras INT, fk_cod_forn INT, sequencia_forn INT, vlr_unit FLOAT, ipi FLOAT, icms FLOAT, check_forn VARCHAR(1));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(60), nome_grupo VARCHAR(200), fk_cod_unidade VARCHAR(10));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(100), razao_soc_forn VARCHAR(100));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(20), nome_cc VARCHAR(100));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (sub_cod_cc VARCHAR(20), fk_cod_cc VARCHAR(20), nome_cc VARCHAR(100));
SELECT f.fk_cod_emp, f.cod_cotacao, f.cod_item_compras, f.fk_cod_forn, f.sequencia_forn, f.vlr_unit, f.ipi, f.icms, f.check_forn,
       fo.nome_fant_forn, fo.razao_soc_forn, i.fk_seq_cod_produto, p.cod_produto, p.nome_grupo, p.nome_grupo AS nome_produto,
       p.fk_cod_unidade, i.status, i.qtde, ROUND(i.qtde * f.vlr_unit, 2) AS vlr_total, i.cod_pedido, c.data_criacao, c.observacao,
       i.fk_cod_cc, cc.nome_cc, i.fk_sub_cod_cc, scc.nome_cc AS nome_sub_cc
  FROM COTACAO_ITENS_FORNECEDOR_COMPRAS f
  JOIN COTACAO_ITENS_COMPRAS i ON i.cod_cotacao = f.cod_cotacao AND i.cod_item_compras = f.cod_item_compras AND i.fk_cod_emp = f.fk_cod_emp
  JOIN COTACAO_COMPRAS c ON c.cod_cotacao = f.cod_cotacao AND c.fk_cod_emp = f.fk_cod_emp
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
  LEFT JOIN FORNECEDOR fo ON fo.cod_forn = f.fk_cod_forn
  LEFT JOIN CENTRO_CUSTO cc ON cc.cod_cc = i.fk_cod_cc
  LEFT JOIN SUB_CENTRO_CUSTO scc ON scc.sub_cod_cc = i.fk_sub_cod_cc AND scc.fk_cod_cc = i.fk_cod_cc
 WHERE f.fk_cod_emp = @fk_cod_emp
   AND (IFNULL(@cod_cotacao, 0) = 0 OR f.cod_cotacao = @cod_cotacao)
   AND (IFNULL(@cod_item_compras, 0) = 0 OR f.cod_item_compras = @cod_item_compras)
   AND (IFNULL(@fk_cod_forn, 0) = 0 OR f.fk_cod_forn = @fk_cod_forn)
   AND (IFNULL(TRIM(@check_forn), '') = '' OR f.check_forn = TRIM(@check_forn))
   AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR i.fk_seq_cod_produto = @fk_seq_cod_produto)
   AND (IFNULL(TRIM(@status), '') = '' OR i.status = TRIM(@status))
   AND (IFNULL(TRIM(@fk_cod_cc), '') = '' OR i.fk_cod_cc = TRIM(@fk_cod_cc))
   AND (IFNULL(TRIM(@fk_sub_cod_cc), '') = '' OR i.fk_sub_cod_cc = TRIM(@fk_sub_cod_cc))
   AND (to_date(TRIM(@dtFiltroInicial)) IS NULL OR date(c.data_criacao) >= date(to_date(TRIM(@dtFiltroInicial))))
   AND (to_date(TRIM(@dtFiltroFinal)) IS NULL OR date(c.data_criacao) <= date(to_date(TRIM(@dtFiltroFinal))))
 ORDER BY f.cod_cotacao, f.cod_item_compras, f.sequencia_forn;
