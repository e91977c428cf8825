-- Stand-in for Microsoft SQL Server: PR_ESTOQUE_RESERVA_SALVAR (EstoqueReservaFacade.SalvarEstoqueReserva): the stock reserved
-- for a sales order's item, one row of ESTOQUE_RESERVA per entry of the relacao_produto / relacao_quantidade / relacao_lote
-- lists ('|' between entries), replacing the item's earlier reservations, with the status sent (1 reserved, 2 finished,
-- 3 cancelled). Reserved quantities lower the available stock. Answers the last id inserted.
CREATE TABLE IF NOT EXISTS ESTOQUE_RESERVA (id INT, fk_cod_emp INT, fk_cod_pedido INT, fk_item_pedido VARCHAR(200), fk_cod_produto VARCHAR(200),
    quantidade VARCHAR(200), lote VARCHAR(200), status VARCHAR(200), dt_criacao DATETIME);

DELETE FROM ESTOQUE_RESERVA WHERE fk_cod_emp = @fk_cod_emp AND fk_cod_pedido = @fk_cod_pedido
    AND IFNULL(fk_item_pedido, '') = IFNULL(@fk_item_pedido, '');

WITH RECURSIVE lista(n, rp, rq, rl, p, q, l) AS (
    SELECT 0, IFNULL(@relacao_produto, '') || '|', IFNULL(@relacao_quantidade, '') || '|', IFNULL(@relacao_lote, '') || '|', NULL, NULL, NULL
    WHERE IFNULL(@relacao_produto, '') <> ''
    UNION ALL
    SELECT n + 1, substr(rp, instr(rp, '|') + 1), substr(rq, instr(rq, '|') + 1), substr(rl, instr(rl, '|') + 1),
           substr(rp, 1, instr(rp, '|') - 1), substr(rq, 1, instr(rq, '|') - 1), substr(rl, 1, instr(rl, '|') - 1)
    FROM lista WHERE rp <> '' AND instr(rp, '|') > 0
)
INSERT INTO ESTOQUE_RESERVA (id, fk_cod_emp, fk_cod_pedido, fk_item_pedido, fk_cod_produto, quantidade, lote, status, dt_criacao)
SELECT (SELECT IFNULL(MAX(id), 0) FROM ESTOQUE_RESERVA) + n, @fk_cod_emp, @fk_cod_pedido, @fk_item_pedido, p, REPLACE(q, ',', '.'), NULLIF(l, ''),
       IFNULL(@status, '1'), strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
FROM lista WHERE n > 0 AND p <> '';

SELECT MAX(id) AS id FROM ESTOQUE_RESERVA;
