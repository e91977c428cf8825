-- Stand-in for Microsoft SQL Server: PR_PEDIDO_ITENS_COMPRAS_SALVAR (PedidoItensComprasFacade.SalvarPedidoItensCompras):
-- sets the status of one item of a purchase order (company, order, seq_item_compras): closed by hand on Compras > Pedido
-- de Compras (2, tipo_baixa Manual), closed or partly received by a goods receipt (2 / 4, tipo_baixa
-- RecebimentoDeMercadoria), reopened by a receipt's reversal (0). A closing records who and when. The order follows
-- its items: every item closed or cancelled (one at least closed) closes it (2), an item closed or partly received
-- leaves it partly received (4), and with none of them left a partly received or closed order is effected again (1).
-- Answers nothing (the screen reads no answer as success). It never adds an item (the plain rule added a bare row).
CREATE TABLE IF NOT EXISTS PEDIDO_COMPRAS (fk_cod_emp INT, cod_pedido INT, status VARCHAR(2));
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_COMPRAS (fk_cod_emp INT, cod_pedido INT, seq_item_compras INT, status VARCHAR(2), tipo_baixa INT,
    dt_baixa DATETIME, baixado_por VARCHAR(50));

UPDATE PEDIDO_ITENS_COMPRAS
   SET status = TRIM(@status),
       tipo_baixa = CASE WHEN TRIM(@status) IN ('2', '4') THEN @tipo_baixa END,
       baixado_por = CASE WHEN TRIM(@status) IN ('2', '4') THEN @baixado_por END,
       dt_baixa = CASE WHEN TRIM(@status) IN ('2', '4') THEN strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime') END
 WHERE cod_pedido = @cod_pedido AND fk_cod_emp = @fk_cod_emp AND seq_item_compras = @seq_item_compras AND IFNULL(TRIM(@status), '') <> '';

UPDATE PEDIDO_COMPRAS
   SET status = CASE
         WHEN NOT EXISTS (SELECT 1 FROM PEDIDO_ITENS_COMPRAS i WHERE i.cod_pedido = PEDIDO_COMPRAS.cod_pedido AND i.fk_cod_emp = PEDIDO_COMPRAS.fk_cod_emp
                            AND TRIM(IFNULL(i.status, '')) NOT IN ('2', '3'))
          AND EXISTS (SELECT 1 FROM PEDIDO_ITENS_COMPRAS i WHERE i.cod_pedido = PEDIDO_COMPRAS.cod_pedido AND i.fk_cod_emp = PEDIDO_COMPRAS.fk_cod_emp
                        AND TRIM(i.status) = '2') THEN '2'
         WHEN EXISTS (SELECT 1 FROM PEDIDO_ITENS_COMPRAS i WHERE i.cod_pedido = PEDIDO_COMPRAS.cod_pedido AND i.fk_cod_emp = PEDIDO_COMPRAS.fk_cod_emp
                        AND TRIM(i.status) IN ('2', '4')) THEN '4'
         WHEN TRIM(status) IN ('2', '4') THEN '1'
         ELSE status END
 WHERE cod_pedido = @cod_pedido AND fk_cod_emp = @fk_cod_emp AND TRIM(IFNULL(status, '')) NOT IN ('0', '3');
