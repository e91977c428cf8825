-- Stand-in for SQL Server: the weighing of sales order items (Faturamento > Controle de Pesagem). The lists
-- @relacao_pedido, @relacao_item, @relacao_qtde_confronto and @relacao_controle_pesagem ('|' between entries, one entry
-- per item) give each item's order, item number, weighed quantity and weighed mark (S/N); those items of the company
-- get them. Answers no result set.
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_VENDAS (cod_pedido VARCHAR(200), fk_cod_emp INT, item_pedido INT, qtde_confronto FLOAT,
    controle_pesagem VARCHAR(200));
DROP TABLE IF EXISTS temp.pesagem;
CREATE TEMP TABLE pesagem AS
WITH RECURSIVE s(n, ped, rp, item, ri, qtde, rq, marca, rm) AS (
    SELECT 0, NULL, IFNULL(@relacao_pedido, '') || '|', NULL, IFNULL(@relacao_item, '') || '|',
           NULL, IFNULL(@relacao_qtde_confronto, '') || '|', NULL, IFNULL(@relacao_controle_pesagem, '') || '|'
    UNION ALL
    SELECT n + 1,
           substr(rp, 1, instr(rp, '|') - 1), substr(rp, instr(rp, '|') + 1),
           substr(ri, 1, instr(ri, '|') - 1), substr(ri, instr(ri, '|') + 1),
           substr(rq, 1, instr(rq, '|') - 1), substr(rq, instr(rq, '|') + 1),
           substr(rm, 1, instr(rm, '|') - 1), substr(rm, instr(rm, '|') + 1)
    FROM s WHERE rp <> '' AND instr(rp, '|') > 0)
SELECT CAST(ped AS INTEGER) AS cod_pedido, CAST(item AS INTEGER) AS item_pedido,
       CAST(REPLACE(qtde, ',', '.') AS REAL) AS qtde_confronto, NULLIF(marca, '') AS controle_pesagem
FROM s WHERE n > 0 AND ped <> '';
UPDATE PEDIDO_ITENS_VENDAS
SET qtde_confronto = (SELECT p.qtde_confronto FROM pesagem p WHERE p.cod_pedido = PEDIDO_ITENS_VENDAS.cod_pedido
                      AND p.item_pedido = PEDIDO_ITENS_VENDAS.item_pedido),
    controle_pesagem = (SELECT p.controle_pesagem FROM pesagem p WHERE p.cod_pedido = PEDIDO_ITENS_VENDAS.cod_pedido
                        AND p.item_pedido = PEDIDO_ITENS_VENDAS.item_pedido)
WHERE fk_cod_emp = @fk_cod_emp
  AND EXISTS (SELECT 1 FROM pesagem p WHERE p.cod_pedido = PEDIDO_ITENS_VENDAS.cod_pedido AND p.item_pedido = PEDIDO_ITENS_VENDAS.item_pedido);
