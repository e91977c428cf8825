-- Stand-in for Microsoft SQL Server: PR_PRODUTO_KIT_AUT_LISTA (ProdutoComposicaoFacade.ListaKitProdutoAutDS, the grid of Estoque >
-- Lançamento de Kits): the kit launches of a document (PRODUTO_KIT_AUT, as PR_PRODUTO_KIT_AUT_SALVAR records them) with
-- the kit's code and name and the launch's state; filters: company, product, sales order, invoice.
CREATE TABLE IF NOT EXISTS PRODUTO_KIT_AUT (id INT, fk_cod_emp INT, fk_cod_pedido INT, fk_nf INT, item INT, fk_seq_cod_produto INT,
    qtde DECIMAL(18,4), status VARCHAR(200), dt_criacao DATETIME, criado_por VARCHAR(200), dt_estorno DATETIME);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200));

SELECT a.id, a.fk_cod_emp, a.fk_cod_pedido, a.fk_nf, a.item, a.fk_seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, a.qtde,
       a.status, CASE a.status WHEN 'L' THEN 'Lançado' WHEN 'E' THEN 'Estornado' END AS dsc_status, a.dt_criacao, a.criado_por, a.dt_estorno
FROM PRODUTO_KIT_AUT a LEFT JOIN PRODUTO p ON p.seq_cod_produto = a.fk_seq_cod_produto
WHERE (IFNULL(@fk_cod_emp, 0) = 0 OR a.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR a.fk_seq_cod_produto = @fk_seq_cod_produto)
  AND (IFNULL(@fk_cod_pedido, 0) = 0 OR a.fk_cod_pedido = @fk_cod_pedido)
  AND (IFNULL(@fk_nf, 0) = 0 OR a.fk_nf = @fk_nf)
ORDER BY a.id;
