-- Stand-in for Microsoft SQL Server: PR_RECEBTO_MERC_ESTORNAR (RecebtoMercadoriaFacade.EstornarRecebtoMercadoria, "Estornar
-- Recebto" of a finalised receipt): the receipt goes back to open (status 1) and the stock entries its finalisation
-- made (ESTOQUE rows of the receipt) are taken out. No result set (the screen reads any answer as an error).
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, fk_cod_emp INT, status VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_id_receb INT, tp_movimento VARCHAR(200));

UPDATE RECEBTO_MERC SET status = '1' WHERE id = @fk_id_receb AND fk_cod_emp = @fk_cod_emp;
DELETE FROM ESTOQUE WHERE fk_id_receb = @fk_id_receb AND fk_cod_emp = @fk_cod_emp AND tp_movimento = 'RECEBIMENTO';
