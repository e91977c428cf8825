-- Relatórios > Customizados > Relatório de Locação (analytic): the rental invoices of the company, the service invoices
-- (NOTA_SERVICOS: Serviços > Nota Fiscal, and those Gerenciador de Contrato makes from its contracts, which carry the
-- contract's cost centre) issued in the period (creation day, the invoice's issue date) for the cost centre and sub-centre
-- sent (none: all centres; an invoice without a centre is no rental), cancelled ones (status 3) left out: one row per
-- service item with the customer, centres, service, quantity, unit price and item total, and the invoice's total (the sum
-- of its items).
CREATE TABLE IF NOT EXISTS NOTA_SERVICOS (id INT, fk_cod_emp INT, status CHAR(1), fk_cod_clie INT, fk_cod_cc VARCHAR(200),
  fk_sub_cod_cc VARCHAR(200), dt_criacao DATETIME, vlr_total DECIMAL(18,2), numr_nfe VARCHAR(200), observacao VARCHAR(200));
CREATE TABLE IF NOT EXISTS NOTA_ITEM_SERVICOS (fk_id_nf_serv INT, fk_cod_emp INT, item INT, qtde DECIMAL(18,3), fk_id_servico INT,
  cod_servico VARCHAR(200), descricao VARCHAR(200), unitario DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS SERVICOS (id INT, cod_servico VARCHAR(200), descricao VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, fk_cod_emp INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200),
  cpf_cnpj_clie VARCHAR(20));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(20), nome_cc VARCHAR(100));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (fk_cod_cc VARCHAR(20), sub_cod_cc VARCHAR(20), nome_cc VARCHAR(100));

SELECT n.id AS id_nf_serv, n.numr_nfe, n.dt_criacao AS dt_emissao, n.fk_cod_clie, cl.nome_fant_clie, cl.razao_soc_clie,
  cl.cpf_cnpj_clie, n.fk_cod_cc, cc.nome_cc, n.fk_sub_cod_cc, sc.nome_cc AS nome_sub_cc,
  i.item, i.fk_id_servico, IFNULL(i.cod_servico, s.cod_servico) AS cod_servico, IFNULL(NULLIF(i.descricao, ''), s.descricao) AS descricao,
  i.qtde, i.unitario, ROUND(IFNULL(i.qtde, 0) * IFNULL(i.unitario, 0), 2) AS total_item,
  (SELECT ROUND(SUM(IFNULL(t.qtde, 0) * IFNULL(t.unitario, 0)), 2) FROM NOTA_ITEM_SERVICOS t
    WHERE t.fk_id_nf_serv = n.id AND t.fk_cod_emp = n.fk_cod_emp) AS vlr_total
FROM NOTA_SERVICOS n
  JOIN NOTA_ITEM_SERVICOS i ON i.fk_id_nf_serv = n.id AND i.fk_cod_emp = n.fk_cod_emp
  LEFT JOIN SERVICOS s ON s.id = i.fk_id_servico
  LEFT JOIN CLIENTE cl ON cl.cod_clie = n.fk_cod_clie AND cl.fk_cod_emp = n.fk_cod_emp
  LEFT JOIN CENTRO_CUSTO cc ON cc.cod_cc = n.fk_cod_cc
  LEFT JOIN SUB_CENTRO_CUSTO sc ON sc.fk_cod_cc = n.fk_cod_cc AND sc.sub_cod_cc = n.fk_sub_cod_cc
WHERE n.fk_cod_emp = @fk_cod_emp
  AND IFNULL(n.fk_cod_cc, '') <> ''
  AND IFNULL(n.status, '') <> '3'
  AND (IFNULL(@fk_cod_cc, '') = '' OR n.fk_cod_cc = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR n.fk_sub_cod_cc = @fk_sub_cod_cc)
  AND (to_date(@dt_emissao_ini) IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini)))
  AND (to_date(@dt_emissao_fim) IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_emissao_fim)))
ORDER BY cc.nome_cc, sc.nome_cc, n.id, i.item;
