-- Stand-in for Microsoft SQL Server: whether the numbers nf_inicial..nf_final of the company are free to be voided
-- (NFE > Inutilização). A number already issued (an invoice of NOTA_FISCAL, whatever its status) or already voided
-- (NOTA_FISCAL_INUTILIZADA) is not free: the answer lists those numbers ("5, 6"); when all are free there is no answer.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT);
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_INUTILIZADA (nf INT, fk_cod_emp INT, serie_nf CHAR(1), criado_por VARCHAR(200));
SELECT group_concat(nf, ', ') AS retorno
  FROM (SELECT DISTINCT CAST(nf AS INTEGER) AS nf
          FROM (SELECT nf, fk_cod_emp FROM NOTA_FISCAL UNION ALL SELECT nf, fk_cod_emp FROM NOTA_FISCAL_INUTILIZADA)
         WHERE fk_cod_emp = @fk_cod_emp
           AND CAST(nf AS INTEGER) BETWEEN @nf_inicial AND COALESCE(@nf_final, @nf_inicial)
         ORDER BY 1)
HAVING count(*) > 0;
