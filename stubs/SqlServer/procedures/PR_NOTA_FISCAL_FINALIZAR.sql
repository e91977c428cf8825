-- Stand-in for Microsoft SQL Server: finalising an invoice (NFE > Emissão "Finalizar"). The issued invoice (status 1,
-- Emitida) of the company becomes complete and printed (status 2, Impressa: closed for the invoice service program to
-- send), with the access key when one is sent; an invoice in another status is left as it is. The issued invoice's ICMS
-- and IPI totals are its items' (NFE > Emissão saves them per item only; the DANFE list and the invoice file read the
-- header's). No result set.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, status VARCHAR(200), completo CHAR(1), chave_acesso VARCHAR(200),
    alterado_por VARCHAR(200), dt_alteracao DATETIME, total_icms DECIMAL(18,2), total_ipi DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, vlr_icms DECIMAL(18,2), vlr_ipi DECIMAL(18,2));
UPDATE NOTA_FISCAL
   SET total_icms = (SELECT ROUND(SUM(IFNULL(i.vlr_icms, 0)), 2) FROM NOTA_FISCAL_ITEM i
                      WHERE CAST(i.nf AS TEXT) = CAST(NOTA_FISCAL.nf AS TEXT) AND i.fk_cod_emp = NOTA_FISCAL.fk_cod_emp),
       total_ipi = (SELECT ROUND(SUM(IFNULL(i.vlr_ipi, 0)), 2) FROM NOTA_FISCAL_ITEM i
                     WHERE CAST(i.nf AS TEXT) = CAST(NOTA_FISCAL.nf AS TEXT) AND i.fk_cod_emp = NOTA_FISCAL.fk_cod_emp)
 WHERE nf = @nf AND fk_cod_emp = @fk_cod_emp AND status = '1'
   AND EXISTS (SELECT 1 FROM NOTA_FISCAL_ITEM i WHERE CAST(i.nf AS TEXT) = CAST(NOTA_FISCAL.nf AS TEXT) AND i.fk_cod_emp = NOTA_FISCAL.fk_cod_emp);
UPDATE NOTA_FISCAL
   SET status = '2',
       completo = COALESCE(@completo, 'S'),
       chave_acesso = COALESCE(NULLIF(@chave_acesso, ''), chave_acesso),
       alterado_por = COALESCE(@alterado_por, alterado_por),
       dt_alteracao = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
 WHERE nf = @nf AND fk_cod_emp = @fk_cod_emp AND status = '1';
