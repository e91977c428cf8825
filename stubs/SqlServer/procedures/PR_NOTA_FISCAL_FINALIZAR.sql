-- Stand-in for Microsoft SQL Server: finalising an invoice (NFE > Emissão "Finalizar"). The issued invoice (status 1,
-- Emitida) of the company becomes complete and printed (status 2, Impressa: closed for the invoice service program to
-- send), with the access key when one is sent; an invoice in another status is left as it is. No result set.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, status VARCHAR(200), completo CHAR(1), chave_acesso VARCHAR(200),
    alterado_por VARCHAR(200), dt_alteracao DATETIME);
UPDATE NOTA_FISCAL
   SET status = '2',
       completo = COALESCE(@completo, 'S'),
       chave_acesso = COALESCE(NULLIF(@chave_acesso, ''), chave_acesso),
       alterado_por = COALESCE(@alterado_por, alterado_por),
       dt_alteracao = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
 WHERE nf = @nf AND fk_cod_emp = @fk_cod_emp AND status = '1';
