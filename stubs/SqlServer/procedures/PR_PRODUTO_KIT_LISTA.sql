-- Stand-in for Microsoft SQL Server: PR_PRODUTO_KIT_LISTA, the shared product picker (frmConsultaProdutoNome via
-- ProdutoFacade.ListaProdutoKit): the company's registered products (PRODUTO) and the kits (COMPOSICAO_PRODUTO), with
-- the columns the picker's grid and its callers read: codigo, descricao, preco_venda, the stock balance (ESTOQUE 'E'
-- rows minus 'S' rows), the reserved and available quantities, cod_barras, tipo, seq_cod_produto (NULL for a kit),
-- ativo (Sim/Nao), the tax fields. @flag_somente_kit 'S' lists only the kits; @desativado 'N' only the active
-- products; @descricao matches part of the name, @cod_produto part of the code, @cod_barras/@cod_kit/@fk_cod_grupo the
-- value.
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), seq_cod_produto INT, fk_cod_emp INT,
    fk_cod_grupo VARCHAR(200), preco_venda DECIMAL(18,2), cod_barras VARCHAR(200), desativado VARCHAR(200),
    desativado_motivo VARCHAR(200), isento VARCHAR(200), isento_ipi VARCHAR(200), sit_tributaria_ICMS VARCHAR(200),
    sit_tributaria_IPI VARCHAR(200), iva DECIMAL(18,2), percent_comissao DECIMAL(18,2), perc_comissao_gerente DECIMAL(18,2),
    percent_icms DECIMAL(18,2), percent_ipi DECIMAL(18,2), fk_cod_unidade VARCHAR(200), preco_menor_venda DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS COMPOSICAO_PRODUTO (cod_kit VARCHAR(200), dsc_kit VARCHAR(200), valor_kit DECIMAL(18,2),
    cod_barras VARCHAR(200), isento_icms VARCHAR(200), percent_icms DECIMAL(18,2), sit_tributaria_ICMS VARCHAR(200),
    percent_comissao DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS ESTOQUE (fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE_KIT (fk_cod_emp INT, fk_cod_kit VARCHAR(200), qtde DECIMAL(18,4), entrada_saida VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE_RESERVA (fk_cod_emp INT, fk_cod_produto VARCHAR(200), quantidade VARCHAR(200), status VARCHAR(200));

SELECT codigo, descricao, preco_venda, saldo_produto_estoque, saldo_produto_reserva,
       saldo_produto_estoque - saldo_produto_reserva AS saldo_produto_disponivel,
       cod_barras, tipo, seq_cod_produto, ativo, desativado, desativado_motivo,
       isento, isento_ipi, sit_tributaria_ICMS, sit_tributaria_IPI, iva, percent_comissao, perc_comissao_gerente,
       percent_icms, percent_ipi, fk_cod_unidade, preco_menor_venda, cod_kit
FROM (
    SELECT p.cod_produto AS codigo, p.nome_grupo AS descricao, p.preco_venda,
           IFNULL((SELECT SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END)
                   FROM ESTOQUE e WHERE e.fk_seq_cod_produto = p.seq_cod_produto AND e.fk_cod_emp = p.fk_cod_emp), 0) AS saldo_produto_estoque,
           IFNULL((SELECT SUM(CAST(REPLACE(r.quantidade, ',', '.') AS REAL)) FROM ESTOQUE_RESERVA r
                   WHERE r.fk_cod_emp = p.fk_cod_emp AND (r.fk_cod_produto = p.cod_produto OR r.fk_cod_produto = CAST(p.seq_cod_produto AS TEXT))
                     AND IFNULL(r.status, '1') = '1'), 0) AS saldo_produto_reserva,
           p.cod_barras, 'Produto' AS tipo, p.seq_cod_produto,
           CASE WHEN IFNULL(p.desativado, 'N') = 'S' THEN 'Nao' ELSE 'Sim' END AS ativo,
           IFNULL(p.desativado, 'N') AS desativado, IFNULL(p.desativado_motivo, '') AS desativado_motivo,
           p.isento, p.isento_ipi, p.sit_tributaria_ICMS, p.sit_tributaria_IPI, p.iva, p.percent_comissao, p.perc_comissao_gerente,
           p.percent_icms, p.percent_ipi, p.fk_cod_unidade, p.preco_menor_venda, NULL AS cod_kit, p.nome_grupo AS ordem
    FROM PRODUTO p
    WHERE IFNULL(@flag_somente_kit, 'N') <> 'S'
      AND (@fk_cod_emp IS NULL OR @fk_cod_emp = 0 OR p.fk_cod_emp = @fk_cod_emp)
      AND (IFNULL(@descricao, '') = '' OR p.nome_grupo LIKE '%' || TRIM(@descricao) || '%')
      AND (IFNULL(@cod_produto, '') = '' OR p.cod_produto LIKE '%' || TRIM(@cod_produto) || '%')
      AND (IFNULL(@cod_barras, '') = '' OR p.cod_barras = @cod_barras)
      AND (IFNULL(@fk_cod_grupo, '') = '' OR p.fk_cod_grupo = @fk_cod_grupo)
      AND (IFNULL(@desativado, 'S') <> 'N' OR IFNULL(p.desativado, 'N') <> 'S')
      AND IFNULL(@cod_kit, '') = ''
    UNION ALL
    SELECT k.cod_kit, k.dsc_kit, k.valor_kit,
           IFNULL((SELECT SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END)
                   FROM ESTOQUE_KIT e WHERE e.fk_cod_kit = k.cod_kit AND (@fk_cod_emp IS NULL OR e.fk_cod_emp = @fk_cod_emp)), 0),
           0, k.cod_barras, 'Kit', NULL, 'Sim', 'N', '',
           k.isento_icms, NULL, k.sit_tributaria_ICMS, NULL, NULL, k.percent_comissao, NULL,
           k.percent_icms, NULL, NULL, NULL, k.cod_kit, k.dsc_kit
    FROM COMPOSICAO_PRODUTO k
    WHERE (IFNULL(@descricao, '') = '' OR k.dsc_kit LIKE '%' || TRIM(@descricao) || '%')
      AND (IFNULL(@cod_produto, '') = '' OR k.cod_kit LIKE '%' || TRIM(@cod_produto) || '%')
      AND (IFNULL(@cod_kit, '') = '' OR k.cod_kit = @cod_kit)
      AND (IFNULL(@cod_barras, '') = '' OR k.cod_barras = @cod_barras)
      AND IFNULL(@fk_cod_grupo, '') = ''
    GROUP BY k.cod_kit
)
ORDER BY ordem;
