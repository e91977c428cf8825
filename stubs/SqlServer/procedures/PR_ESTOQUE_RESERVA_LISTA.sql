-- Stand-in for Microsoft SQL Server: PR_ESTOQUE_RESERVA_LISTA (EstoqueReservaFacade.ListEstoqueReserva, Estoque > Consulta
-- Reservas): the stock reservations of the company (ESTOQUE_RESERVA) with the product's name; filters: sales order, order
-- item, product (its code or sequence), status.
CREATE TABLE IF NOT EXISTS ESTOQUE_RESERVA (id INT, fk_cod_emp INT, fk_cod_pedido INT, fk_item_pedido VARCHAR(200), fk_cod_produto VARCHAR(200),
    quantidade VARCHAR(200), lote VARCHAR(200), status VARCHAR(200), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200), fk_cod_emp INT);

SELECT r.fk_cod_emp, r.fk_cod_pedido, r.fk_item_pedido, r.fk_cod_produto,
       (SELECT p.nome_grupo FROM PRODUTO p WHERE (p.cod_produto = r.fk_cod_produto OR CAST(p.seq_cod_produto AS TEXT) = r.fk_cod_produto)
          AND p.fk_cod_emp = r.fk_cod_emp LIMIT 1) AS nome_produto,
       r.quantidade, r.lote, r.status, r.dt_criacao, r.id
FROM ESTOQUE_RESERVA r
WHERE r.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@fk_cod_pedido, 0) = 0 OR r.fk_cod_pedido = @fk_cod_pedido)
  AND (IFNULL(@fk_item_pedido, '') = '' OR r.fk_item_pedido = @fk_item_pedido)
  AND (IFNULL(@fk_cod_produto, '') = '' OR r.fk_cod_produto = @fk_cod_produto)
  AND (IFNULL(@status, '') = '' OR r.status = @status)
ORDER BY r.fk_cod_pedido, r.fk_item_pedido, r.id;
