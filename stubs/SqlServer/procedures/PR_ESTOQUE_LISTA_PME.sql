-- Stand-in for Microsoft SQL Server: PR_ESTOQUE_LISTA_PME (EstoqueFacade.ListEstoquePME / ListaEstoquePME, the stock
-- position): one row per product of the company with its balance from the stock movements (ESTOQUE: qtde of the 'E'
-- rows minus the 'S' rows; saldo = own stock, saldo_terceiro = stock of third parties, rows of a receipt marked
-- material_terceiro 'S'), the reserved quantity (ESTOQUE_RESERVA), the available one and the purchase suggestion (up
-- to the minimum stock). Movement filters (dates, supplier, invoice, lot, cost centre, third parties) pick the
-- movements counted; product filters (code, name, group, active) the products.
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), nome_tecnico VARCHAR(200), seq_cod_produto INT,
    fk_cod_emp INT, fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200), data_validade DATETIME, est_minimo DECIMAL(18,2),
    est_seguranca DECIMAL(18,2), local_estoque VARCHAR(200), sub_local_estoque VARCHAR(200), desativado VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    dt_entrada DATETIME, dt_criacao DATETIME, lote VARCHAR(200), fk_cod_forn INT, nf_recebida VARCHAR(200), material_terceiro VARCHAR(200),
    fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fabricacao DATETIME, validade DATETIME);
CREATE TABLE IF NOT EXISTS ESTOQUE_RESERVA (fk_cod_emp INT, fk_cod_produto VARCHAR(200), quantidade VARCHAR(200), status VARCHAR(200));

WITH mov AS (
    SELECT e.fk_seq_cod_produto AS seq,
           SUM(CASE WHEN IFNULL(e.material_terceiro, 'N') = 'S' THEN 0 WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END) AS saldo,
           SUM(CASE WHEN IFNULL(e.material_terceiro, 'N') <> 'S' THEN 0 WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END) AS saldo_terceiro
    FROM ESTOQUE e
    WHERE e.fk_cod_emp = @fk_cod_emp
      AND (IFNULL(@fk_cod_forn, 0) = 0 OR e.fk_cod_forn = @fk_cod_forn)
      AND (IFNULL(@nf_recebida, '') = '' OR e.nf_recebida = @nf_recebida)
      AND (IFNULL(@lote, '') = '' OR e.lote = @lote)
      AND (IFNULL(@material_terceiro, '') = '' OR IFNULL(e.material_terceiro, 'N') = @material_terceiro)
      AND (IFNULL(@fk_cod_centro_custo, '') = '' OR e.fk_cod_cc = @fk_cod_centro_custo)
      AND (IFNULL(@fk_cod_sub_centro_custo, '') = '' OR e.fk_sub_cod_cc = @fk_cod_sub_centro_custo)
      AND (@dtEntradaIni IS NULL OR date(IFNULL(e.dt_entrada, e.dt_criacao)) >= date(to_date(@dtEntradaIni)))
      AND (@dtEntradaFim IS NULL OR date(IFNULL(e.dt_entrada, e.dt_criacao)) <= date(to_date(@dtEntradaFim)))
      AND (@dtFabricacaoIni IS NULL OR date(e.fabricacao) >= date(to_date(@dtFabricacaoIni)))
      AND (@dtFabricacaoFim IS NULL OR date(e.fabricacao) <= date(to_date(@dtFabricacaoFim)))
      AND (@dtValidGarantIni IS NULL OR date(e.validade) >= date(to_date(@dtValidGarantIni)))
      AND (@dtValidGarantFim IS NULL OR date(e.validade) <= date(to_date(@dtValidGarantFim)))
    GROUP BY e.fk_seq_cod_produto
), res AS (
    SELECT r.fk_cod_produto AS cod, SUM(CAST(REPLACE(r.quantidade, ',', '.') AS REAL)) AS qtde
    FROM ESTOQUE_RESERVA r WHERE r.fk_cod_emp = @fk_cod_emp AND IFNULL(r.status, '1') = '1'
    GROUP BY r.fk_cod_produto
), pos AS (
    SELECT p.*, IFNULL(m.saldo, 0) AS saldo_calc, IFNULL(m.saldo_terceiro, 0) AS saldo_terceiro_calc,
           IFNULL((SELECT qtde FROM res WHERE res.cod = p.cod_produto OR res.cod = CAST(p.seq_cod_produto AS TEXT)), 0) AS reserva_calc
    FROM PRODUTO p LEFT JOIN mov m ON m.seq = p.seq_cod_produto
    WHERE p.fk_cod_emp = @fk_cod_emp
      AND (@fk_seq_cod_produto IS NULL OR @fk_seq_cod_produto = 0 OR p.seq_cod_produto = @fk_seq_cod_produto)
      AND (IFNULL(@nome_produto, '') = '' OR p.nome_grupo LIKE '%' || @nome_produto || '%')
      AND (IFNULL(@fk_cod_grupo, '') = '' OR @fk_cod_grupo = '0' OR p.fk_cod_grupo = @fk_cod_grupo)
      AND (IFNULL(@produto_desativado, '') <> 'N' OR IFNULL(p.desativado, 'N') <> 'S')
      AND (IFNULL(@lote, '') = '' AND IFNULL(@fk_cod_forn, 0) = 0 AND IFNULL(@nf_recebida, '') = '' AND @dtEntradaIni IS NULL AND @dtEntradaFim IS NULL
           AND IFNULL(@material_terceiro, '') = '' OR m.seq IS NOT NULL)
)
SELECT seq_cod_produto, cod_produto, nome_grupo AS nome_produto, nome_tecnico, fk_cod_unidade, fk_cod_grupo, data_validade,
       est_minimo, est_seguranca, local_estoque, sub_local_estoque,
       saldo_calc AS saldo, saldo_terceiro_calc AS saldo_terceiro, reserva_calc AS saldo_produto_reserva,
       saldo_calc - reserva_calc AS saldo_produto_disponivel,
       CASE WHEN IFNULL(est_minimo, 0) > saldo_calc - reserva_calc THEN IFNULL(est_minimo, 0) - (saldo_calc - reserva_calc) ELSE 0 END AS saldo_produto_sugestao,
       NULL AS lote, NULL AS categoria, NULL AS cor, NULL AS tamanho, NULL AS proprietario_material, NULL AS fabricacao, NULL AS validade,
       seq_cod_produto AS id, NULL AS nf_recebida
FROM pos
ORDER BY nome_grupo;
