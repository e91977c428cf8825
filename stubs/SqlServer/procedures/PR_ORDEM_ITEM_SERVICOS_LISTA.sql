-- Stand-in for SQL Server: PR_ORDEM_ITEM_SERVICOS_LISTA (OrdemItemServicosFacade.ListOrdemItemServicos: Ordem de Serviços
-- reloading an order's services, its print, and "Gerar nota", which lists the open orders' services still to be put on a
-- service receipt). The service order items (ORDEM_ITEM_SERVICOS, as PR_ORDEM_SERVICOS_SALVAR keeps them) with their
-- order's customer (code, name), deduction flag and status, the registered service's code, list item and description
-- (descricao_completa), and qtde_disponivel: the item's quantity less what the service receipts made from it
-- (PRE_NOTA_ITENS_SERVICOS by fk_id_ord_serv/fk_item_ord_serv; cancelled receipts, status 3, left out) already took.
-- Filters, each when sent (a code of 0 filters nothing): order, company, item, the order's status (@statusOS), service,
-- customer; @gerar_pre_nota '1' keeps only the items with a quantity still available for a receipt.
CREATE TABLE IF NOT EXISTS ORDEM_ITEM_SERVICOS (fk_id_ord_serv INT, fk_cod_emp INT, item INT, fk_id_servico INT, qtde FLOAT,
    status VARCHAR(200), unitario FLOAT, dt_orcamento DATETIME, dt_garantia DATETIME, sit_tribut_pis VARCHAR(200),
    sit_tribut_cofins VARCHAR(200), perc_iss FLOAT, perc_pis FLOAT, perc_cofins FLOAT, perc_pis_ret FLOAT,
    perc_cofins_ret FLOAT, perc_csll_ret FLOAT, perc_irpj_ret FLOAT, perc_iss_ret FLOAT, perc_inss_ret FLOAT,
    descricao VARCHAR(200), cod_servico VARCHAR(200), defeito_encontrado VARCHAR(200), servico_executado VARCHAR(200),
    vlr_iss FLOAT, vlr_pis FLOAT, vlr_cofins FLOAT, vlr_pis_ret FLOAT, vlr_cofins_ret FLOAT, vlr_csll_ret FLOAT,
    vlr_irpj_ret FLOAT, vlr_iss_ret FLOAT, vlr_inss_ret FLOAT, vlr_deducao FLOAT);
CREATE TABLE IF NOT EXISTS ORDEM_SERVICOS (id INT, fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200), deduzir_prod VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRE_NOTA_SERVICOS (id INT, fk_cod_emp INT, status VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRE_NOTA_ITENS_SERVICOS (fk_id_pre_nota_serv INT, fk_cod_emp INT, qtde FLOAT, fk_id_ord_serv INT,
    fk_item_ord_serv INT);
CREATE TABLE IF NOT EXISTS SERVICOS (id INT, cod_servico VARCHAR(200), descricao VARCHAR(200), fk_id_lista_servico VARCHAR(200));
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200));

SELECT * FROM (
SELECT i.fk_id_ord_serv, i.fk_cod_emp, i.item, i.qtde, i.status, i.fk_id_servico, i.unitario, i.dt_orcamento, i.dt_garantia,
       i.sit_tribut_pis, i.sit_tribut_cofins, i.perc_iss, i.perc_pis, i.perc_cofins, i.perc_pis_ret, i.perc_cofins_ret,
       i.perc_csll_ret, i.perc_irpj_ret, i.perc_iss_ret, i.perc_inss_ret,
       COALESCE(NULLIF(i.descricao, ''), s.descricao) AS descricao,
       COALESCE(NULLIF(i.cod_servico, ''), s.cod_servico) AS cod_servico, s.fk_id_lista_servico,
       i.defeito_encontrado, i.servico_executado, i.vlr_iss, i.vlr_pis, i.vlr_cofins, i.vlr_pis_ret, i.vlr_cofins_ret,
       i.vlr_csll_ret, i.vlr_irpj_ret, i.vlr_iss_ret, i.vlr_inss_ret,
       o.fk_cod_clie, c.nome_fant_clie,
       IFNULL(i.qtde, 0) - IFNULL((SELECT SUM(IFNULL(pi.qtde, 0)) FROM PRE_NOTA_ITENS_SERVICOS pi
                                    JOIN PRE_NOTA_SERVICOS pn ON pn.id = pi.fk_id_pre_nota_serv AND pn.fk_cod_emp = pi.fk_cod_emp
                                   WHERE pi.fk_id_ord_serv = i.fk_id_ord_serv AND pi.fk_item_ord_serv = i.item
                                     AND pi.fk_cod_emp = i.fk_cod_emp AND IFNULL(CAST(pn.status AS TEXT), '') <> '3'), 0) AS qtde_disponivel,
       COALESCE(NULLIF(s.descricao, ''), i.descricao) AS descricao_completa,
       o.deduzir_prod, i.vlr_deducao
FROM ORDEM_ITEM_SERVICOS i
JOIN ORDEM_SERVICOS o ON o.id = i.fk_id_ord_serv AND o.fk_cod_emp = i.fk_cod_emp
LEFT JOIN SERVICOS s ON s.id = i.fk_id_servico
LEFT JOIN CLIENTE c ON c.cod_clie = o.fk_cod_clie
WHERE (IFNULL(@fk_id_ord_serv, 0) = 0 OR i.fk_id_ord_serv = @fk_id_ord_serv)
  AND (@fk_cod_emp IS NULL OR i.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@item, 0) = 0 OR i.item = @item)
  AND (IFNULL(TRIM(@statusOS), '') = '' OR CAST(o.status AS TEXT) = TRIM(@statusOS))
  AND (IFNULL(@fk_id_servico, 0) = 0 OR i.fk_id_servico = @fk_id_servico)
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR o.fk_cod_clie = @fk_cod_clie)
) x
WHERE IFNULL(TRIM(@gerar_pre_nota), '') <> '1' OR x.qtde_disponivel > 0
ORDER BY x.fk_id_ord_serv, x.item;
