-- Stand-in for Microsoft SQL Server: PR_REQUISICAO_ESTOQUE_SALVAR (RequisicaoEstoqueFacade.SalvarRequisicaoEstoque, an item of
-- Estoque > Requisição de Estoque): saves the item (REQUISICAO_ESTOQUE, keyed by id_requisicao, the next number when
-- new) with its status (0 saved, 1 put into effect, 2 reversed, 3 cancelled). Putting it into effect takes the quantity
-- out of stock: an ESTOQUE 'S' row of the product (from its lot), and an 'E' row into transf_lote when the requisition
-- moves the goods to another lot; once per item. Reversing it takes those movements back out. Answers the item's id.
CREATE TABLE IF NOT EXISTS REQUISICAO_ESTOQUE (id_requisicao INT, fk_cod_emp INT, fk_id_requisicao_cabecalho INT, fk_cod_func_solicitou INT,
    fk_cod_func_entregou INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), fk_id_motivo_req_est INT, lote VARCHAR(200), transf_lote VARCHAR(200),
    fk_numr_op VARCHAR(200), motivo_req VARCHAR(200), status VARCHAR(200), dt_criacao DATETIME, criado_por VARCHAR(200),
    dt_estorno DATETIME, estornado_por VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, tp_movimento VARCHAR(200), qtde DECIMAL(18,4),
    entrada_saida VARCHAR(200), lote VARCHAR(200), fk_numr_op VARCHAR(200), fk_id_requisicao INT, criado_por VARCHAR(200),
    vlr_unitario DECIMAL(18,4), dt_entrada DATETIME, status VARCHAR(200));

-- the item: a new one gets the next id; a saved one is updated (by its id)
INSERT INTO REQUISICAO_ESTOQUE (id_requisicao, fk_cod_emp, dt_criacao, criado_por)
SELECT (SELECT IFNULL(MAX(id_requisicao), 0) + 1 FROM REQUISICAO_ESTOQUE), @fk_cod_emp, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), @criado_por
WHERE IFNULL(@id_requisicao, 0) = 0;

UPDATE REQUISICAO_ESTOQUE SET
    fk_id_requisicao_cabecalho = IFNULL(@fk_id_requisicao_cabecalho, fk_id_requisicao_cabecalho),
    fk_cod_func_solicitou = IFNULL(@fk_cod_func_solicitou, fk_cod_func_solicitou), fk_cod_func_entregou = IFNULL(@fk_cod_func_entregou, fk_cod_func_entregou),
    fk_seq_cod_produto = IFNULL(@fk_seq_cod_produto, fk_seq_cod_produto), qtde = IFNULL(@qtde, qtde),
    fk_id_motivo_req_est = IFNULL(@fk_id_motivo_req_est, fk_id_motivo_req_est), lote = IFNULL(@lote, lote), transf_lote = IFNULL(@transf_lote, transf_lote),
    fk_numr_op = IFNULL(@fk_numr_op, fk_numr_op), motivo_req = IFNULL(@motivo_req, motivo_req), status = IFNULL(@status, status),
    dt_estorno = CASE WHEN @status = '2' THEN strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime') ELSE dt_estorno END,
    estornado_por = CASE WHEN @status IN ('2', '3') THEN IFNULL(@estornado_por, @criado_por) ELSE estornado_por END
WHERE id_requisicao = CASE WHEN IFNULL(@id_requisicao, 0) = 0 THEN (SELECT MAX(id_requisicao) FROM REQUISICAO_ESTOQUE) ELSE @id_requisicao END;

-- put into effect: the stock movements, once
INSERT INTO ESTOQUE (id, fk_cod_emp, fk_seq_cod_produto, tp_movimento, qtde, entrada_saida, lote, fk_numr_op, fk_id_requisicao, criado_por,
    vlr_unitario, dt_entrada, status)
SELECT (SELECT IFNULL(MAX(id), 0) FROM ESTOQUE) + m.n, r.fk_cod_emp, r.fk_seq_cod_produto, 'REQUISICAO', r.qtde, m.es,
       CASE m.es WHEN 'S' THEN r.lote ELSE r.transf_lote END, r.fk_numr_op, r.id_requisicao, @criado_por,
       (SELECT e.vlr_unitario FROM ESTOQUE e WHERE e.fk_seq_cod_produto = r.fk_seq_cod_produto AND e.fk_cod_emp = r.fk_cod_emp AND e.entrada_saida = 'E'
        ORDER BY e.id DESC LIMIT 1),
       strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), 'F'
FROM REQUISICAO_ESTOQUE r JOIN (SELECT 1 AS n, 'S' AS es UNION ALL SELECT 2, 'E') m
WHERE r.id_requisicao = CASE WHEN IFNULL(@id_requisicao, 0) = 0 THEN (SELECT MAX(id_requisicao) FROM REQUISICAO_ESTOQUE) ELSE @id_requisicao END
  AND @status = '1' AND (m.es = 'S' OR IFNULL(r.transf_lote, '') <> '')
  AND NOT EXISTS (SELECT 1 FROM ESTOQUE e WHERE e.fk_id_requisicao = r.id_requisicao AND e.fk_cod_emp = r.fk_cod_emp AND e.tp_movimento = 'REQUISICAO');

-- reversed: its movements go
DELETE FROM ESTOQUE WHERE @status IN ('2', '3') AND IFNULL(@id_requisicao, 0) <> 0 AND fk_id_requisicao = @id_requisicao
    AND fk_cod_emp = @fk_cod_emp AND tp_movimento = 'REQUISICAO';

SELECT CASE WHEN IFNULL(@id_requisicao, 0) = 0 THEN MAX(id_requisicao) ELSE @id_requisicao END AS id_requisicao FROM REQUISICAO_ESTOQUE;
