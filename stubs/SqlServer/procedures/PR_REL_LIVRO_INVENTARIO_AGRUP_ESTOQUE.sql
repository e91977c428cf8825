-- Stand-in for Microsoft SQL Server: PR_REL_LIVRO_INVENTARIO_AGRUP_ESTOQUE (EstoqueFacade.ListaRelatorioLivroInventarioAgrupamentoEstoque, Relatórios > Estoque >
-- Livro de Inventário): the company's stock at the end of the period (@data_fim): per product, the balance of its
-- movements up to that day (ESTOQUE: qtde of the 'E' rows minus the 'S' rows, third parties' material apart), valued at
-- the average unit cost of its entries up to then; products with a balance only. Filters: group, product, and the stock
-- grouping (@fk_id_agrup_estoque: only its movements count).
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), nome_tecnico VARCHAR(200), seq_cod_produto INT,
    fk_cod_emp INT, fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200), ncm VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    material_terceiro VARCHAR(200), vlr_unitario DECIMAL(18,4), dt_entrada DATETIME, dt_criacao DATETIME, fk_id_agrup_estoque INT);
CREATE TABLE IF NOT EXISTS GRUPO_PRODUTO (cod_grupo VARCHAR(200), nome_grupo VARCHAR(200));

WITH mov AS (
    SELECT e.fk_seq_cod_produto AS seq,
           SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END) AS saldo,
           SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde * IFNULL(e.vlr_unitario, 0) ELSE 0 END) AS valor_entradas,
           SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde ELSE 0 END) AS qtde_entradas
    FROM ESTOQUE e
    WHERE e.fk_cod_emp = @fk_cod_emp AND IFNULL(e.material_terceiro, 'N') <> 'S'
      AND (@data_fim IS NULL OR date(IFNULL(e.dt_entrada, e.dt_criacao)) <= date(to_date(@data_fim)))
      AND (IFNULL(@fk_id_agrup_estoque, 0) = 0 OR e.fk_id_agrup_estoque = @fk_id_agrup_estoque)
    GROUP BY e.fk_seq_cod_produto
)
SELECT p.seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.nome_tecnico, p.fk_cod_unidade, p.ncm, p.fk_cod_grupo,
       (SELECT g.nome_grupo FROM GRUPO_PRODUTO g WHERE CAST(g.cod_grupo AS TEXT) = CAST(p.fk_cod_grupo AS TEXT)) AS nome_grupo_produto,
       m.saldo, m.saldo AS qtde,
       CASE WHEN m.qtde_entradas > 0 THEN m.valor_entradas * 1.0 / m.qtde_entradas ELSE 0 END AS vlr_unitario,
       m.saldo * CASE WHEN m.qtde_entradas > 0 THEN m.valor_entradas * 1.0 / m.qtde_entradas ELSE 0 END AS vlr_total,
       to_date(@data_ini) AS data_ini, to_date(@data_fim) AS data_fim
FROM mov m JOIN PRODUTO p ON p.seq_cod_produto = m.seq AND p.fk_cod_emp = @fk_cod_emp
WHERE m.saldo <> 0
  AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR p.seq_cod_produto = @fk_seq_cod_produto)
  AND (IFNULL(@fk_cod_grupo, '') = '' OR @fk_cod_grupo = '0' OR p.fk_cod_grupo = @fk_cod_grupo)
ORDER BY p.nome_grupo;
