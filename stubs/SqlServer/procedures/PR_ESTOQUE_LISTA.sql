-- Stand-in for Microsoft SQL Server: PR_ESTOQUE_LISTA (EstoqueFacade.ListEstoque, the grid of Estoque > Acerto de Saldos
-- de Produtos): the company's stock per product and lot, from the stock movements (ESTOQUE: qtde of the 'E' rows minus
-- the 'S' rows; saldo_terceiro = rows of a receipt marked material_terceiro 'S'), with the product's data; filters:
-- product, name, group, lot.
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), nome_tecnico VARCHAR(200), seq_cod_produto INT,
    fk_cod_emp INT, fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200), data_validade DATETIME, est_minimo DECIMAL(18,2),
    est_seguranca DECIMAL(18,2), local_estoque VARCHAR(200), sub_local_estoque VARCHAR(200), desativado VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    dt_entrada DATETIME, dt_criacao DATETIME, lote VARCHAR(200), fk_cod_forn INT, nf_recebida VARCHAR(200), material_terceiro VARCHAR(200),
    fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fabricacao DATETIME, validade DATETIME, fk_id_cor INT, fk_id_medida INT,
    fk_id_categoria INT, vlr_unitario DECIMAL(18,4));

WITH mov AS (
    SELECT e.fk_seq_cod_produto AS seq, IFNULL(e.lote, '') AS lote_mov,
           SUM(CASE WHEN IFNULL(e.material_terceiro, 'N') = 'S' THEN 0 WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END) AS saldo,
           SUM(CASE WHEN IFNULL(e.material_terceiro, 'N') <> 'S' THEN 0 WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END) AS saldo_terceiro,
           MAX(CASE WHEN e.entrada_saida = 'E' THEN e.fabricacao END) AS fabricacao, MAX(CASE WHEN e.entrada_saida = 'E' THEN e.validade END) AS validade,
           MAX(CASE WHEN e.entrada_saida = 'E' THEN e.nf_recebida END) AS nf_recebida, MIN(e.id) AS id
    FROM ESTOQUE e
    WHERE e.fk_cod_emp = @fk_cod_emp
      AND (IFNULL(@fk_cod_forn, 0) = 0 OR e.fk_cod_forn = @fk_cod_forn)
      AND (IFNULL(@nf_recebida, '') = '' OR e.nf_recebida = @nf_recebida)
      AND (IFNULL(@lote, '') = '' OR e.lote = @lote)
      AND (IFNULL(@material_terceiro, '') = '' OR IFNULL(e.material_terceiro, 'N') = @material_terceiro)
      AND (IFNULL(@fk_cod_centro_custo, '') = '' OR e.fk_cod_cc = @fk_cod_centro_custo)
      AND (IFNULL(@fk_cod_sub_centro_custo, '') = '' OR e.fk_sub_cod_cc = @fk_cod_sub_centro_custo)
      AND (IFNULL(@fk_id_cor, 0) = 0 OR e.fk_id_cor = @fk_id_cor)
      AND (IFNULL(@fk_id_medida, 0) = 0 OR e.fk_id_medida = @fk_id_medida)
      AND (IFNULL(@fk_id_categoria, 0) = 0 OR e.fk_id_categoria = @fk_id_categoria)
      AND (@dtEntradaIni IS NULL OR date(IFNULL(e.dt_entrada, e.dt_criacao)) >= date(to_date(@dtEntradaIni)))
      AND (@dtEntradaFim IS NULL OR date(IFNULL(e.dt_entrada, e.dt_criacao)) <= date(to_date(@dtEntradaFim)))
      AND (@dtFabricacaoIni IS NULL OR date(e.fabricacao) >= date(to_date(@dtFabricacaoIni)))
      AND (@dtFabricacaoFim IS NULL OR date(e.fabricacao) <= date(to_date(@dtFabricacaoFim)))
      AND (@dtValidGarantIni IS NULL OR date(e.validade) >= date(to_date(@dtValidGarantIni)))
      AND (@dtValidGarantFim IS NULL OR date(e.validade) <= date(to_date(@dtValidGarantFim)))
    GROUP BY e.fk_seq_cod_produto, IFNULL(e.lote, '')
)
SELECT p.seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.nome_tecnico, p.fk_cod_unidade, p.fk_cod_grupo, p.data_validade,
       p.est_minimo, p.est_seguranca, p.local_estoque, p.sub_local_estoque,
       m.saldo, m.saldo_terceiro, 0 AS saldo_produto_reserva, m.saldo AS saldo_produto_disponivel, 0 AS saldo_produto_sugestao,
       NULLIF(m.lote_mov, '') AS lote, NULL AS categoria, NULL AS cor, NULL AS tamanho, NULL AS proprietario_material,
       m.fabricacao, m.validade, m.id, m.nf_recebida
FROM mov m JOIN PRODUTO p ON p.seq_cod_produto = m.seq AND p.fk_cod_emp = @fk_cod_emp
WHERE (IFNULL(@fk_seq_cod_produto, 0) = 0 OR p.seq_cod_produto = @fk_seq_cod_produto)
  AND (IFNULL(@cod_produto, '') = '' OR p.cod_produto = @cod_produto)
  AND (IFNULL(@nome_produto, '') = '' OR p.nome_grupo LIKE '%' || @nome_produto || '%')
  AND (IFNULL(@fk_cod_grupo, '') = '' OR @fk_cod_grupo = '0' OR p.fk_cod_grupo = @fk_cod_grupo)
  AND (IFNULL(@produto_desativado, '') <> 'N' OR IFNULL(p.desativado, 'N') <> 'S')
ORDER BY p.nome_grupo, m.lote_mov;
