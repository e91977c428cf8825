-- Stand-in for Microsoft SQL Server: a purchase requisition's items (what PR_REQUISICAO_COMPRAS_SALVAR keeps, details.txt)
-- with the product's code and name, for the requisition screen and for the items approved for a quotation
-- (status_item 3, Requisicao > Gerar Cotação), oldest requisition first.
CREATE TABLE IF NOT EXISTS REQUISICAO_COMPRAS (fk_cod_emp INT, cod_requisicao INT, criado_por VARCHAR(50), observacao VARCHAR(500), fk_cod_func INT, dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS REQUISICAO_ITENS_COMPRAS (cod_requisicao INT, fk_cod_emp INT, item_requisicao INT, cod_item_requisicao INT, fk_seq_cod_produto INT, cod_produto VARCHAR(60), qtde FLOAT, status_item VARCHAR(2), check_aprov VARCHAR(1));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(60), nome_grupo VARCHAR(200), fk_cod_unidade VARCHAR(10));
SELECT i.fk_cod_emp, i.cod_requisicao, i.cod_item_requisicao, i.fk_seq_cod_produto, p.cod_produto,
       p.nome_grupo AS nome_produto, p.fk_cod_unidade, i.qtde, i.check_aprov, i.status_item
  FROM REQUISICAO_ITENS_COMPRAS i
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
 WHERE i.fk_cod_emp = @fk_cod_emp
   AND (IFNULL(@cod_requisicao, 0) = 0 OR i.cod_requisicao = @cod_requisicao)
   AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR i.fk_seq_cod_produto = @fk_seq_cod_produto)
   AND (IFNULL(@status_item, '') = '' OR CAST(i.status_item AS TEXT) = CAST(@status_item AS TEXT))
 ORDER BY i.cod_requisicao, i.item_requisicao;
