-- Stand-in for Microsoft SQL Server: the three best suppliers of a product (Cotação de Compras suggests them when a
-- product is chosen): each supplier's lowest unit price of the product in the company's earlier quotations, cheapest
-- first, with the supplier's name.
CREATE TABLE IF NOT EXISTS COTACAO_ITENS_COMPRAS (fk_cod_emp INT, cod_cotacao INT, cod_item_compras INT, fk_seq_cod_produto INT, qtde FLOAT, status VARCHAR(2));
CREATE TABLE IF NOT EXISTS COTACAO_ITENS_FORNECEDOR_COMPRAS (fk_cod_emp INT, cod_cotacao INT, cod_item_compras INT, fk_cod_forn INT, vlr_unit FLOAT);
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(100));
SELECT MIN(f.vlr_unit) AS vlr_unit, f.fk_cod_forn, fo.nome_fant_forn
  FROM COTACAO_ITENS_FORNECEDOR_COMPRAS f
  JOIN COTACAO_ITENS_COMPRAS i ON i.cod_cotacao = f.cod_cotacao AND i.cod_item_compras = f.cod_item_compras AND i.fk_cod_emp = f.fk_cod_emp
  LEFT JOIN FORNECEDOR fo ON fo.cod_forn = f.fk_cod_forn
 WHERE f.fk_cod_emp = @fk_cod_emp AND i.fk_seq_cod_produto = @seq_cod_produto AND f.vlr_unit > 0
 GROUP BY f.fk_cod_forn, fo.nome_fant_forn
 ORDER BY MIN(f.vlr_unit), f.fk_cod_forn
 LIMIT 3;
