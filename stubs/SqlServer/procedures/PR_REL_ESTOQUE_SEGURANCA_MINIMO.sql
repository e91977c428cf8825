-- Stand-in for Microsoft SQL Server: PR_REL_ESTOQUE_SEGURANCA_MINIMO (EstoqueFacade.ListaRelatorioEstoqueSegurancaMinimo, Estoque >
-- Consulta Estoque Mínimo and Relatórios > Estoque > Estoque de Segurança e Mínimo): only the company's products whose
-- balance (ESTOQUE: qtde of the 'E' rows minus the 'S' rows, third parties' material apart) is below their minimum stock
-- (@tipo_relatorio_estoque 'M') or their safety stock ('S'), with the quantity missing; filters: group, active.
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), nome_tecnico VARCHAR(200), seq_cod_produto INT,
    fk_cod_emp INT, fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200), est_minimo DECIMAL(18,2), est_seguranca DECIMAL(18,2),
    local_estoque VARCHAR(200), sub_local_estoque VARCHAR(200), desativado VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    material_terceiro VARCHAR(200));
CREATE TABLE IF NOT EXISTS GRUPO_PRODUTO (cod_grupo VARCHAR(200), nome_grupo VARCHAR(200));

WITH pos AS (
    SELECT p.seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.nome_tecnico, p.fk_cod_unidade, p.fk_cod_grupo,
           (SELECT g.nome_grupo FROM GRUPO_PRODUTO g WHERE CAST(g.cod_grupo AS TEXT) = CAST(p.fk_cod_grupo AS TEXT)) AS nome_grupo_produto,
           p.est_minimo, p.est_seguranca, p.local_estoque, p.sub_local_estoque,
           IFNULL((SELECT SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END)
                   FROM ESTOQUE e WHERE e.fk_seq_cod_produto = p.seq_cod_produto AND e.fk_cod_emp = p.fk_cod_emp
                     AND IFNULL(e.material_terceiro, 'N') <> 'S'), 0) AS saldo,
           CASE WHEN UPPER(IFNULL(@tipo_relatorio_estoque, 'M')) = 'S' THEN p.est_seguranca ELSE p.est_minimo END AS limite
    FROM PRODUTO p
    WHERE p.fk_cod_emp = @fk_cod_emp
      AND (IFNULL(@fk_cod_grupo, '') = '' OR @fk_cod_grupo = '0' OR p.fk_cod_grupo = @fk_cod_grupo)
      AND (IFNULL(@produto_desativado, '') <> 'N' OR IFNULL(p.desativado, 'N') <> 'S')
)
SELECT seq_cod_produto, cod_produto, nome_produto, nome_tecnico, fk_cod_unidade, fk_cod_grupo, nome_grupo_produto, est_minimo, est_seguranca,
       local_estoque, sub_local_estoque, saldo, limite - saldo AS qtde_faltante
FROM pos
WHERE limite IS NOT NULL AND saldo < limite
ORDER BY nome_produto;
