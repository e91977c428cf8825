-- Stand-in for Microsoft SQL Server: PR_NOTA_FISCAL_SIMPLES_CANCELAR (NotaFiscalFacade.CancelarNotaFiscalPDV: the NF-e
-- cancelling screen, once the service program took the cancellation). The invoice @nf, series @serie_nf, of @fk_cod_emp
-- becomes cancelled (status 3, StatusNotaFiscal.Cancelada), changed now, by @alterado_por when sent, and the stock
-- movements its finalisation made (ESTOQUE rows 'NOTA FISCAL' tied by fk_nf, PR_NOTA_FISCAL_FINALIZAR) are taken out.
-- No result set (the screen reads any answer as a message and stops).
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, serie_nf CHAR(3), status VARCHAR(200),
    alterado_por VARCHAR(200), dt_alteracao DATETIME);
CREATE TABLE IF NOT EXISTS ESTOQUE (fk_cod_emp INT, fk_nf INT, tp_movimento VARCHAR(200));

DELETE FROM ESTOQUE
 WHERE CAST(fk_nf AS TEXT) = CAST(@nf AS TEXT) AND fk_cod_emp = @fk_cod_emp AND tp_movimento = 'NOTA FISCAL'
   AND EXISTS (SELECT 1 FROM NOTA_FISCAL n
                WHERE CAST(n.nf AS TEXT) = CAST(@nf AS TEXT) AND n.fk_cod_emp = @fk_cod_emp
                  AND TRIM(CAST(n.serie_nf AS TEXT)) = TRIM(@serie_nf) AND IFNULL(CAST(n.status AS TEXT), '') <> '3');
UPDATE NOTA_FISCAL
   SET status = '3',
       alterado_por = COALESCE(@alterado_por, alterado_por),
       dt_alteracao = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
 WHERE CAST(nf AS TEXT) = CAST(@nf AS TEXT) AND fk_cod_emp = @fk_cod_emp AND TRIM(CAST(serie_nf AS TEXT)) = TRIM(@serie_nf);
