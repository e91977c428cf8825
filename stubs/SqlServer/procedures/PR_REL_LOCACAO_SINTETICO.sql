-- Relatórios > Customizados > Relatório de Locação (synthetic): per cost centre and sub-centre, the number of the
-- company's rental invoices (the service invoices of NOTA_SERVICOS with a cost centre: Serviços > Nota Fiscal and those
-- Gerenciador de Contrato makes) issued in the period (creation day) and their total (the sum of their items), for the
-- centre and sub-centre sent (none: all centres), cancelled ones (status 3) left out.
CREATE TABLE IF NOT EXISTS NOTA_SERVICOS (id INT, fk_cod_emp INT, status CHAR(1), fk_cod_clie INT, fk_cod_cc VARCHAR(200),
  fk_sub_cod_cc VARCHAR(200), dt_criacao DATETIME, vlr_total DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS NOTA_ITEM_SERVICOS (fk_id_nf_serv INT, fk_cod_emp INT, item INT, qtde DECIMAL(18,3), unitario DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(20), nome_cc VARCHAR(100));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (fk_cod_cc VARCHAR(20), sub_cod_cc VARCHAR(20), nome_cc VARCHAR(100));

SELECT n.fk_cod_cc, cc.nome_cc, n.fk_sub_cod_cc, sc.nome_cc AS nome_sub_cc, COUNT(*) AS qtde_nf,
  ROUND(SUM((SELECT IFNULL(SUM(IFNULL(t.qtde, 0) * IFNULL(t.unitario, 0)), 0) FROM NOTA_ITEM_SERVICOS t
    WHERE t.fk_id_nf_serv = n.id AND t.fk_cod_emp = n.fk_cod_emp)), 2) AS vlr_total
FROM NOTA_SERVICOS n
  LEFT JOIN CENTRO_CUSTO cc ON cc.cod_cc = n.fk_cod_cc
  LEFT JOIN SUB_CENTRO_CUSTO sc ON sc.fk_cod_cc = n.fk_cod_cc AND sc.sub_cod_cc = n.fk_sub_cod_cc
WHERE n.fk_cod_emp = @fk_cod_emp
  AND IFNULL(n.fk_cod_cc, '') <> ''
  AND IFNULL(n.status, '') <> '3'
  AND (IFNULL(@fk_cod_cc, '') = '' OR n.fk_cod_cc = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR n.fk_sub_cod_cc = @fk_sub_cod_cc)
  AND (to_date(@dt_emissao_ini) IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini)))
  AND (to_date(@dt_emissao_fim) IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_emissao_fim)))
GROUP BY n.fk_cod_cc, cc.nome_cc, n.fk_sub_cod_cc, sc.nome_cc
ORDER BY cc.nome_cc, sc.nome_cc;
