-- Stand-in for Microsoft SQL Server: PR_REL_LOCAL_ESTOQUE (ProdutoFacade.RelLocalEstoque, Relatórios > Estoque > Local Estoque):
-- where the company's products are kept (local_estoque, sub_local_estoque, local_gaveta of PRODUTO) with their balance
-- (ESTOQUE: qtde of the 'E' rows minus the 'S' rows); filters: code, part of the name, group, location, and the products
-- of a document (sales order, quotation, receipt invoice, purchase order, invoice: the items of PEDIDO_ITENS_VENDAS,
-- ORCAMENTO_ITENS_VENDAS, ESTOQUE by nf_recebida, PEDIDO_ITENS_COMPRAS, NOTA_FISCAL_ITEM).
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), nome_tecnico VARCHAR(200), seq_cod_produto INT,
    fk_cod_emp INT, fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200), local_estoque VARCHAR(200), sub_local_estoque VARCHAR(200),
    local_gaveta VARCHAR(200), cod_barras VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    material_terceiro VARCHAR(200), nf_recebida VARCHAR(200));
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_VENDAS (cod_pedido INT, fk_cod_emp INT, fk_seq_cod_produto INT);
CREATE TABLE IF NOT EXISTS ORCAMENTO_ITENS_VENDAS (cod_orcamento INT, fk_cod_emp INT, fk_seq_cod_produto INT);
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_COMPRAS (cod_pedido INT, fk_cod_emp INT, fk_seq_cod_produto INT);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, fk_seq_cod_produto INT);

SELECT p.seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.fk_cod_unidade, p.cod_barras, p.local_estoque, p.sub_local_estoque,
       p.local_gaveta,
       IFNULL((SELECT SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END)
               FROM ESTOQUE e WHERE e.fk_seq_cod_produto = p.seq_cod_produto AND e.fk_cod_emp = p.fk_cod_emp
                 AND IFNULL(e.material_terceiro, 'N') <> 'S'), 0) AS saldo
FROM PRODUTO p
WHERE p.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@cod_produto, '') = '' OR p.cod_produto = @cod_produto)
  AND (IFNULL(@nome_grupo, '') = '' OR p.nome_grupo LIKE '%' || @nome_grupo || '%')
  AND (IFNULL(@fk_cod_grupo, '') IN ('', '0') OR p.fk_cod_grupo = @fk_cod_grupo)
  AND (IFNULL(@local_estoque, '') = '' OR p.local_estoque LIKE '%' || @local_estoque || '%')
  AND (IFNULL(@fk_cod_pedido, 0) = 0 OR p.seq_cod_produto IN (SELECT fk_seq_cod_produto FROM PEDIDO_ITENS_VENDAS WHERE cod_pedido = @fk_cod_pedido AND fk_cod_emp = @fk_cod_emp))
  AND (IFNULL(@fk_cod_orcamento, 0) = 0 OR p.seq_cod_produto IN (SELECT fk_seq_cod_produto FROM ORCAMENTO_ITENS_VENDAS WHERE cod_orcamento = @fk_cod_orcamento AND fk_cod_emp = @fk_cod_emp))
  AND (IFNULL(@seq_pedido_compra, 0) = 0 OR p.seq_cod_produto IN (SELECT fk_seq_cod_produto FROM PEDIDO_ITENS_COMPRAS WHERE cod_pedido = @seq_pedido_compra AND fk_cod_emp = @fk_cod_emp))
  AND (IFNULL(@nf_recebida, '') = '' OR p.seq_cod_produto IN (SELECT fk_seq_cod_produto FROM ESTOQUE WHERE nf_recebida = @nf_recebida AND fk_cod_emp = @fk_cod_emp))
  AND (IFNULL(@nf, 0) = 0 OR p.seq_cod_produto IN (SELECT fk_seq_cod_produto FROM NOTA_FISCAL_ITEM WHERE nf = @nf AND fk_cod_emp = @fk_cod_emp))
ORDER BY p.local_estoque, p.sub_local_estoque, p.nome_grupo;
