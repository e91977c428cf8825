-- Relatórios > Customizados > Relatório de Locação (synthetic): per cost centre and sub-centre, the number of the
-- company's invoices issued in the period (creation day) and their total, for the centre and sub-centre sent (none: all
-- centres; an invoice without a centre is no rental).
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf INT, fk_cod_emp INT, fk_cod_clie INT, serie_nf VARCHAR(5), dt_criacao DATETIME,
  total_nf DECIMAL(18,2), fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20), status VARCHAR(5));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(20), nome_cc VARCHAR(100));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (fk_cod_cc VARCHAR(20), sub_cod_cc VARCHAR(20), nome_cc VARCHAR(100));

SELECT n.fk_cod_cc, cc.nome_cc, n.fk_sub_cod_cc, sc.nome_cc AS nome_sub_cc,
  COUNT(*) AS qtde_nf, SUM(IFNULL(n.total_nf, 0)) AS total_nf
FROM NOTA_FISCAL n
  LEFT JOIN CENTRO_CUSTO cc ON cc.cod_cc = n.fk_cod_cc
  LEFT JOIN SUB_CENTRO_CUSTO sc ON sc.fk_cod_cc = n.fk_cod_cc AND sc.sub_cod_cc = n.fk_sub_cod_cc
WHERE n.fk_cod_emp = @fk_cod_emp
  AND IFNULL(n.fk_cod_cc, '') <> ''
  AND (IFNULL(@fk_cod_cc, '') = '' OR n.fk_cod_cc = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR n.fk_sub_cod_cc = @fk_sub_cod_cc)
  AND (to_date(@dt_emissao_ini) IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini)))
  AND (to_date(@dt_emissao_fim) IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_emissao_fim)))
GROUP BY n.fk_cod_cc, cc.nome_cc, n.fk_sub_cod_cc, sc.nome_cc
ORDER BY cc.nome_cc, sc.nome_cc;
