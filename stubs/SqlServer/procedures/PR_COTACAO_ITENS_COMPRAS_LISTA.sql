-- Stand-in for Microsoft SQL Server: a purchase quotation's items (what PR_COTACAO_ITENS_COMPRAS_SALVAR keeps) with the
-- product's code, name and unit and the cost centres' names, as the quotation screen's grid binds them.
CREATE TABLE IF NOT EXISTS COTACAO_COMPRAS (fk_cod_emp INT, cod_cotacao INT, data_criacao DATETIME, origem_requisicao VARCHAR(1));
CREATE TABLE IF NOT EXISTS COTACAO_ITENS_COMPRAS (fk_cod_emp INT, cod_cotacao INT, cod_item_compras INT, fk_seq_cod_produto INT, qtde FLOAT, status VARCHAR(2), fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20), cod_pedido INT, fk_cod_requisicao INT, fk_cod_item_requisicao INT);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(60), nome_grupo VARCHAR(200), fk_cod_unidade VARCHAR(10), fk_cod_grupo VARCHAR(20));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(20), nome_cc VARCHAR(100));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (sub_cod_cc VARCHAR(20), fk_cod_cc VARCHAR(20), nome_cc VARCHAR(100));
SELECT i.fk_cod_emp, i.cod_cotacao, c.data_criacao, i.cod_item_compras, i.status, i.fk_seq_cod_produto, p.cod_produto,
       p.fk_cod_grupo AS cod_grupo, p.nome_grupo AS nome_produto, p.nome_grupo, p.fk_cod_unidade, i.qtde, i.cod_pedido,
       c.status_cotacao, i.fk_cod_cc, cc.nome_cc, i.fk_sub_cod_cc, scc.nome_cc AS nome_sub_cc,
       i.fk_cod_requisicao, i.fk_cod_item_requisicao
  FROM COTACAO_ITENS_COMPRAS i
  JOIN (SELECT c.*, (SELECT CASE WHEN SUM(x.status = '1') > 0 THEN '1' WHEN SUM(x.status = '4') > 0 THEN '4'
                                 WHEN SUM(x.status = '5') > 0 THEN '5' WHEN SUM(x.status = '2') > 0 THEN '2' ELSE '3' END
                       FROM COTACAO_ITENS_COMPRAS x WHERE x.cod_cotacao = c.cod_cotacao AND x.fk_cod_emp = c.fk_cod_emp) AS status_cotacao
          FROM COTACAO_COMPRAS c) c ON c.cod_cotacao = i.cod_cotacao AND c.fk_cod_emp = i.fk_cod_emp
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
  LEFT JOIN CENTRO_CUSTO cc ON cc.cod_cc = i.fk_cod_cc
  LEFT JOIN SUB_CENTRO_CUSTO scc ON scc.sub_cod_cc = i.fk_sub_cod_cc AND scc.fk_cod_cc = i.fk_cod_cc
 WHERE i.fk_cod_emp = @fk_cod_emp
   AND (IFNULL(@cod_cotacao, 0) = 0 OR i.cod_cotacao = @cod_cotacao)
   AND (IFNULL(@cod_item_compras, 0) = 0 OR i.cod_item_compras = @cod_item_compras)
   AND (IFNULL(TRIM(@status), '') = '' OR i.status = TRIM(@status))
   AND (IFNULL(@cod_pedido, 0) = 0 OR i.cod_pedido = @cod_pedido)
   AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR i.fk_seq_cod_produto = @fk_seq_cod_produto)
 ORDER BY i.cod_cotacao, i.cod_item_compras;
