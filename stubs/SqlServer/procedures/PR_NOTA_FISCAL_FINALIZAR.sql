-- Stand-in for Microsoft SQL Server: finalising an invoice (NFE > Emissão "Finalizar"). The issued invoice (status 1,
-- Emitida) of the company becomes complete and printed (status 2, Impressa: closed for the invoice service program to
-- send), with the access key when one is sent; an invoice in another status is left as it is. The issued invoice's ICMS
-- and IPI totals are its items' (NFE > Emissão saves them per item only; the DANFE list and the invoice file read the
-- header's). An invoice that lowers the stock (baixa_estoque 'S') moves its items' products: an ESTOQUE row per item in the
-- shared shape ('S' out; 'E' in for an entry CFOP 1/2/3xxx), tied to the invoice (fk_nf). No result set.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, status VARCHAR(200), completo CHAR(1), chave_acesso VARCHAR(200),
    alterado_por VARCHAR(200), dt_alteracao DATETIME, total_icms DECIMAL(18,2), total_ipi DECIMAL(18,2), baixa_estoque CHAR(1));
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4),
    unitario DECIMAL(18,4), cod_cfop VARCHAR(200), vlr_icms DECIMAL(18,2), vlr_ipi DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS ESTOQUE (fk_cod_emp INT, fk_seq_cod_produto INT, tp_movimento VARCHAR(200), qtde DECIMAL(18,4),
    entrada_saida CHAR(1), vlr_unitario DECIMAL(18,4), criado_por VARCHAR(200), fk_nf INT, dt_criacao DATETIME);
INSERT INTO ESTOQUE (fk_cod_emp, fk_seq_cod_produto, tp_movimento, qtde, entrada_saida, vlr_unitario, criado_por, fk_nf, dt_criacao)
SELECT i.fk_cod_emp, i.fk_seq_cod_produto, 'NOTA FISCAL', i.qtde,
       CASE WHEN substr(REPLACE(CAST(i.cod_cfop AS TEXT), '.', ''), 1, 1) IN ('1', '2', '3') THEN 'E' ELSE 'S' END,
       i.unitario, @alterado_por, CAST(i.nf AS INTEGER), strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
  FROM NOTA_FISCAL_ITEM i
  JOIN NOTA_FISCAL n ON CAST(n.nf AS TEXT) = CAST(i.nf AS TEXT) AND n.fk_cod_emp = i.fk_cod_emp
 WHERE n.nf = @nf AND n.fk_cod_emp = @fk_cod_emp AND n.status = '1' AND IFNULL(n.baixa_estoque, 'N') = 'S'
   AND IFNULL(i.fk_seq_cod_produto, 0) <> 0 AND IFNULL(i.qtde, 0) > 0;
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
