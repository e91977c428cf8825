-- Stand-in for Microsoft SQL Server: the stock balances per product and lot, shared by the stock-list procedure files
-- that include it (-- include: movimentos_estoque.sql): the tables they read and the common table expression mov, the
-- company's stock movements (ESTOQUE) summed per product and lot ('E' rows less 'S' rows; those of a receipt marked
-- material_terceiro 'S' apart, saldo_terceiro) with the lot's manufacture/validity dates and invoice, the screens'
-- filters applied (supplier, invoice, lot, third parties, cost centres, colour/size/category, entry/manufacture/validity);
-- and res_lote, each product's quantity reserved (ESTOQUE_RESERVA still open, by its code or number, as the product picker
-- PR_PRODUTO_KIT_LISTA gives it) per lot the reservation names ('' none); res_mov, per product and lot of mov, the
-- reservations of that lot and those that name no lot.
-- mov also carries each lot's size, colour and category ids (fk_id_medida, fk_id_cor, fk_id_categoria).
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), nome_tecnico VARCHAR(200), seq_cod_produto INT,
    fk_cod_emp INT, fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200), data_validade DATETIME, est_minimo DECIMAL(18,2),
    est_seguranca DECIMAL(18,2), local_estoque VARCHAR(200), sub_local_estoque VARCHAR(200), desativado VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    dt_entrada DATETIME, dt_criacao DATETIME, lote VARCHAR(200), fk_cod_forn INT, nf_recebida VARCHAR(200), material_terceiro VARCHAR(200),
    fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fabricacao DATETIME, validade DATETIME, fk_id_cor INT, fk_id_medida INT,
    fk_id_categoria INT, vlr_unitario DECIMAL(18,4));
CREATE TABLE IF NOT EXISTS ESTOQUE_RESERVA (fk_cod_emp INT, fk_cod_produto VARCHAR(200), quantidade VARCHAR(200), lote VARCHAR(200), status VARCHAR(200));

WITH mov AS (
    SELECT e.fk_seq_cod_produto AS seq, IFNULL(e.lote, '') AS lote_mov,
           SUM(CASE WHEN IFNULL(e.material_terceiro, 'N') = 'S' THEN 0 WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END) AS saldo,
           SUM(CASE WHEN IFNULL(e.material_terceiro, 'N') <> 'S' THEN 0 WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END) AS saldo_terceiro,
           MAX(CASE WHEN e.entrada_saida = 'E' THEN e.fabricacao END) AS fabricacao, MAX(CASE WHEN e.entrada_saida = 'E' THEN e.validade END) AS validade,
           MAX(CASE WHEN e.entrada_saida = 'E' THEN e.nf_recebida END) AS nf_recebida, MIN(e.id) AS id,
           MAX(e.fk_id_medida) AS fk_id_medida, MAX(e.fk_id_cor) AS fk_id_cor, MAX(e.fk_id_categoria) AS fk_id_categoria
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
), res_lote AS (
    SELECT p.seq_cod_produto AS seq, IFNULL(r.lote, '') AS lote, SUM(CAST(REPLACE(r.quantidade, ',', '.') AS REAL)) AS qtde
    FROM ESTOQUE_RESERVA r JOIN PRODUTO p ON p.fk_cod_emp = r.fk_cod_emp
         AND (r.fk_cod_produto = p.cod_produto OR r.fk_cod_produto = CAST(p.seq_cod_produto AS TEXT))
    WHERE r.fk_cod_emp = @fk_cod_emp AND IFNULL(r.status, '1') = '1'
    GROUP BY p.seq_cod_produto, IFNULL(r.lote, '')
), res_mov AS (
    SELECT m.seq, m.lote_mov, SUM(l.qtde) AS qtde FROM mov m JOIN res_lote l ON l.seq = m.seq AND l.lote IN ('', m.lote_mov) GROUP BY m.seq, m.lote_mov
)