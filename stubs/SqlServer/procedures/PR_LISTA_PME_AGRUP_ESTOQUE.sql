-- Stand-in for Microsoft SQL Server: PR_LISTA_PME_AGRUP_ESTOQUE (EstoqueFacade.ListaEstoquePMEAgrupamentoEstoque, Estoque >
-- Consulta Estoque and Relatórios > Estoque > Consulta de Estoque): one row per product of the company with its balance
-- from the stock movements (ESTOQUE: qtde of the 'E' rows minus the 'S' rows, third parties' material apart), the
-- average unit cost of its entries and the stock's value; with @fk_id_agrup_estoque only the movements of that stock
-- grouping count. Filters: product, code, name, group, active, cost centre.
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), nome_tecnico VARCHAR(200), seq_cod_produto INT,
    fk_cod_emp INT, fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200), est_minimo DECIMAL(18,2), est_seguranca DECIMAL(18,2),
    local_estoque VARCHAR(200), sub_local_estoque VARCHAR(200), desativado VARCHAR(200), preco_venda DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    material_terceiro VARCHAR(200), vlr_unitario DECIMAL(18,4), fk_id_agrup_estoque INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS GRUPO_PRODUTO (cod_grupo VARCHAR(200), nome_grupo VARCHAR(200));
CREATE TABLE IF NOT EXISTS AGRUPAMENTO_ESTOQUE (id INT, dsc_agrupamento VARCHAR(200));

WITH mov AS (
    SELECT e.fk_seq_cod_produto AS seq, e.fk_id_agrup_estoque AS agrup,
           SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END) AS saldo,
           SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde * IFNULL(e.vlr_unitario, 0) ELSE 0 END) AS valor_entradas,
           SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde ELSE 0 END) AS qtde_entradas
    FROM ESTOQUE e
    WHERE e.fk_cod_emp = @fk_cod_emp AND IFNULL(e.material_terceiro, 'N') <> 'S'
      AND (IFNULL(@fk_id_agrup_estoque, 0) = 0 OR e.fk_id_agrup_estoque = @fk_id_agrup_estoque)
      AND (IFNULL(@fk_cod_cc, '') = '' OR e.fk_cod_cc = @fk_cod_cc)
      AND (IFNULL(@fk_sub_cod_cc, '') = '' OR e.fk_sub_cod_cc = @fk_sub_cod_cc)
    GROUP BY e.fk_seq_cod_produto, CASE WHEN IFNULL(@fk_id_agrup_estoque, 0) = 0 THEN NULL ELSE e.fk_id_agrup_estoque END
), pos AS (
    SELECT p.seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.nome_tecnico, p.fk_cod_unidade, p.fk_cod_grupo,
           (SELECT g.nome_grupo FROM GRUPO_PRODUTO g WHERE CAST(g.cod_grupo AS TEXT) = CAST(p.fk_cod_grupo AS TEXT)) AS nome_grupo_produto,
           p.est_minimo, p.est_seguranca, p.local_estoque, p.sub_local_estoque, p.preco_venda,
           m.agrup AS fk_id_agrup_estoque, (SELECT a.dsc_agrupamento FROM AGRUPAMENTO_ESTOQUE a WHERE a.id = m.agrup) AS dsc_agrupamento,
           IFNULL(m.saldo, 0) AS saldo,
           CASE WHEN IFNULL(m.qtde_entradas, 0) > 0 THEN m.valor_entradas * 1.0 / m.qtde_entradas ELSE 0 END AS vlr_unitario
    FROM PRODUTO p LEFT JOIN mov m ON m.seq = p.seq_cod_produto
    WHERE p.fk_cod_emp = @fk_cod_emp
      AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR p.seq_cod_produto = @fk_seq_cod_produto)
      AND (IFNULL(@cod_produto, '') = '' OR p.cod_produto = @cod_produto)
      AND (IFNULL(@nome_produto, '') = '' OR p.nome_grupo LIKE '%' || @nome_produto || '%')
      AND (IFNULL(@fk_cod_grupo, '') = '' OR @fk_cod_grupo = '0' OR p.fk_cod_grupo = @fk_cod_grupo)
      AND (IFNULL(@desativado, '') <> 'N' OR IFNULL(p.desativado, 'N') <> 'S')
      AND (IFNULL(@fk_id_agrup_estoque, 0) = 0 OR m.seq IS NOT NULL)
)
SELECT seq_cod_produto, cod_produto, nome_produto, nome_produto AS nome_grupo, nome_tecnico, fk_cod_unidade, fk_cod_grupo, nome_grupo_produto,
       est_minimo, est_seguranca, local_estoque, sub_local_estoque, fk_id_agrup_estoque, dsc_agrupamento,
       saldo, vlr_unitario, saldo * vlr_unitario AS valor_estoque, preco_venda
FROM pos
ORDER BY nome_produto;
