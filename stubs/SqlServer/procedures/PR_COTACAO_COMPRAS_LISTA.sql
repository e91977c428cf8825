-- Stand-in for Microsoft SQL Server: the purchase quotations (Compras > Cotação de Compras and its search list). A
-- quotation's status follows its items (CotacaoCompras.StatusCompra): open (1) while an item is open, awaiting approval
-- (4) while an item awaits it, awaiting the purchase order (5) while an approved item has none, closed (2) when its
-- items became orders, cancelled (3) when none is left; pedidos_gerados counts the orders made from it.
CREATE TABLE IF NOT EXISTS COTACAO_COMPRAS (fk_cod_emp INT, cod_cotacao INT, data_criacao DATETIME, data_alteracao DATETIME, criado_por VARCHAR(50), alterado_por VARCHAR(50), observacao VARCHAR(500), pregao VARCHAR(1), origem_requisicao VARCHAR(1), fk_numr_op VARCHAR(20));
CREATE TABLE IF NOT EXISTS COTACAO_ITENS_COMPRAS (fk_cod_emp INT, cod_cotacao INT, cod_item_compras INT, fk_seq_cod_produto INT, qtde FLOAT, status VARCHAR(2), fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20), cod_pedido INT, fk_cod_requisicao INT, fk_cod_item_requisicao INT);
SELECT * FROM (
SELECT c.fk_cod_emp, c.cod_cotacao, c.data_criacao,
       (SELECT CASE WHEN SUM(i.status = '1') > 0 THEN '1' WHEN SUM(i.status = '4') > 0 THEN '4'
                    WHEN SUM(i.status = '5') > 0 THEN '5' WHEN SUM(i.status = '2') > 0 THEN '2' ELSE '3' END
          FROM COTACAO_ITENS_COMPRAS i WHERE i.cod_cotacao = c.cod_cotacao AND i.fk_cod_emp = c.fk_cod_emp) AS status,
       (SELECT COUNT(DISTINCT i.cod_pedido) FROM COTACAO_ITENS_COMPRAS i WHERE i.cod_cotacao = c.cod_cotacao AND i.fk_cod_emp = c.fk_cod_emp) AS pedidos_gerados,
       IFNULL(c.pregao, 'N') AS pregao, IFNULL(c.observacao, '') AS observacao, c.alterado_por, c.criado_por,
       IFNULL(c.origem_requisicao, 'N') AS origem_requisicao, c.fk_numr_op
  FROM COTACAO_COMPRAS c
 WHERE c.fk_cod_emp = @fk_cod_emp
   AND (IFNULL(@cod_cotacao, 0) = 0 OR c.cod_cotacao = @cod_cotacao)
   AND (to_date(@data_criacao) IS NULL OR date(c.data_criacao) = date(to_date(@data_criacao)))
   AND (to_date(@data_criacao_ini) IS NULL OR date(c.data_criacao) >= date(to_date(@data_criacao_ini)))
   AND (to_date(@data_criacao_fim) IS NULL OR date(c.data_criacao) <= date(to_date(@data_criacao_fim)))
) WHERE IFNULL(TRIM(@status), '') = '' OR status = TRIM(@status)
 ORDER BY cod_cotacao DESC;
