-- Stand-in for Microsoft SQL Server: PR_RECEBTO_MERC_ESTORNAR (RecebtoMercadoriaFacade.EstornarRecebtoMercadoria, "Estornar
-- Recebto" of a finalised receipt): the receipt goes back to open (status 1) and the stock entries its finalisation
-- made (ESTOQUE rows of the receipt) are taken out, and so are the payables it made (CONTAS_PAGAR rows of the receipt)
-- still open; a settled one stays. No result set (the screen reads any answer as an error).
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, fk_cod_emp INT, status VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_id_receb INT, tp_movimento VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONTAS_PAGAR (fk_cod_emp INT, fk_id_receb INT, status VARCHAR(200));

UPDATE RECEBTO_MERC SET status = '1' WHERE id = @fk_id_receb AND fk_cod_emp = @fk_cod_emp;
DELETE FROM ESTOQUE WHERE fk_id_receb = @fk_id_receb AND fk_cod_emp = @fk_cod_emp AND tp_movimento = 'RECEBIMENTO';
DELETE FROM CONTAS_PAGAR WHERE fk_id_receb = @fk_id_receb AND fk_cod_emp = @fk_cod_emp AND IFNULL(CAST(status AS TEXT), '1') = '1';
