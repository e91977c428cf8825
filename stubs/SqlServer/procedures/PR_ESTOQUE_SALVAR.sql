-- Stand-in for Microsoft SQL Server: PR_ESTOQUE_SALVAR (EstoqueFacade.SalvarEstoqueInserir), one stock movement per call:
-- a new ESTOQUE row (next id) with the parameters sent, dated now (dt_entrada) and with status 'F' (a movement in
-- effect). A product's balance is the sum of its 'E' rows' qtde minus its 'S' rows'. Answers the new row's id.
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, tp_movimento VARCHAR(200), qtde DECIMAL(18,4),
    entrada_saida VARCHAR(200), pk_numr_pedido INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), fk_numr_op VARCHAR(200),
    fk_item_op INT, fk_item_apontamento INT, lote VARCHAR(200), fk_id_requisicao INT, fk_id_medida INT, fk_id_cor INT,
    fk_id_categoria INT, fk_id_agrup_estoque INT, fk_id_motivo_moviment_estoque INT, fk_id_contrato INT, criado_por VARCHAR(200),
    vlr_unitario DECIMAL(18,4), numr_lote_op VARCHAR(200), nf_entrada_terceiros INT, fk_cod_forn INT, nf_recebida VARCHAR(200),
    emissao_nf_recebida DATETIME, dt_entrada DATETIME, status VARCHAR(200), fk_id_receb INT, material_terceiro VARCHAR(200),
    fabricacao DATETIME, validade DATETIME);

INSERT INTO ESTOQUE (id, fk_cod_emp, fk_seq_cod_produto, tp_movimento, qtde, entrada_saida, pk_numr_pedido, fk_cod_cc, fk_sub_cod_cc,
    fk_numr_op, fk_item_op, fk_item_apontamento, lote, fk_id_requisicao, fk_id_medida, fk_id_cor, fk_id_categoria,
    fk_id_agrup_estoque, fk_id_motivo_moviment_estoque, fk_id_contrato, criado_por, vlr_unitario, numr_lote_op,
    nf_entrada_terceiros, dt_entrada, status)
SELECT IFNULL(MAX(id), 0) + 1, @fk_cod_emp, @fk_seq_cod_produto, @tp_movimento, ABS(@qtde), UPPER(@entrada_saida), @pk_numr_pedido,
    @fk_cod_cc, @fk_sub_cod_cc, @fk_numr_op, @fk_item_op, @fk_item_apontamento, @lote, @fk_id_requisicao, @fk_id_medida, @fk_id_cor,
    @fk_id_categoria, @fk_id_agrup_estoque, @fk_id_motivo_moviment_estoque, @fk_id_contrato, @criado_por, @vlr_unitario,
    @numr_lote_op, @nf_entrada_terceiros, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), 'F'
FROM ESTOQUE;

SELECT MAX(id) AS id FROM ESTOQUE;
