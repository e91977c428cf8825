-- Stand-in for Microsoft SQL Server: PR_REL_PRODUTO (ProdutoFacade.RelProduto, Relatórios > Estoque > Preço de Produto): the
-- registered products (PRODUTO) with their sale and minimum prices, unit, group's name and stock balance (ESTOQUE: qtde of
-- the 'E' rows minus the 'S' rows); filters: code, bar code, part of the name, group, active (@desativado 'N').
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), nome_tecnico VARCHAR(200), seq_cod_produto INT,
    fk_cod_emp INT, fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200), preco_venda DECIMAL(18,2), preco_menor_venda DECIMAL(18,2),
    cod_barras VARCHAR(200), desativado VARCHAR(200), ncm VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    material_terceiro VARCHAR(200));
CREATE TABLE IF NOT EXISTS GRUPO_PRODUTO (cod_grupo VARCHAR(200), nome_grupo VARCHAR(200));

SELECT p.seq_cod_produto, p.cod_produto, p.nome_grupo, p.nome_grupo AS nome_produto, p.nome_tecnico, p.cod_barras, p.fk_cod_unidade, p.ncm,
       p.fk_cod_grupo, (SELECT g.nome_grupo FROM GRUPO_PRODUTO g WHERE CAST(g.cod_grupo AS TEXT) = CAST(p.fk_cod_grupo AS TEXT)) AS nome_grupo_produto,
       p.preco_venda, p.preco_menor_venda, IFNULL(p.desativado, 'N') AS desativado, p.fk_cod_emp,
       IFNULL((SELECT SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END)
               FROM ESTOQUE e WHERE e.fk_seq_cod_produto = p.seq_cod_produto AND e.fk_cod_emp = p.fk_cod_emp
                 AND IFNULL(e.material_terceiro, 'N') <> 'S'), 0) AS saldo
FROM PRODUTO p
WHERE (IFNULL(@cod_produto, '') = '' OR p.cod_produto = @cod_produto)
  AND (IFNULL(@cod_barras, '') = '' OR p.cod_barras = @cod_barras)
  AND (IFNULL(@nome_grupo, '') = '' OR p.nome_grupo LIKE '%' || @nome_grupo || '%')
  AND (IFNULL(@fk_cod_grupo, '') IN ('', '0') OR p.fk_cod_grupo = @fk_cod_grupo)
  AND (IFNULL(@desativado, '') <> 'N' OR IFNULL(p.desativado, 'N') <> 'S')
ORDER BY p.nome_grupo;
