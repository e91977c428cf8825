-- Stand-in for Microsoft SQL Server: PR_REQUISICAO_ESTOQUE_LISTA (RequisicaoEstoqueFacade.ListRequisicaoEstoque /
-- ListaRequisicaoEstoque): the items of the stock requisitions (REQUISICAO_ESTOQUE) with the names of the employees who
-- asked for and delivered them (FUNCIONARIO), the reason (MOTIVO_REQUISICAO_ESTOQUE), the product's code and name and
-- the status's description; filters: item, company, requisition header.
CREATE TABLE IF NOT EXISTS REQUISICAO_ESTOQUE (id_requisicao INT, fk_cod_emp INT, fk_id_requisicao_cabecalho INT, fk_cod_func_solicitou INT,
    fk_cod_func_entregou INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), fk_id_motivo_req_est INT, lote VARCHAR(200), transf_lote VARCHAR(200),
    fk_numr_op VARCHAR(200), motivo_req VARCHAR(200), status VARCHAR(200), dt_criacao DATETIME, criado_por VARCHAR(200),
    dt_estorno DATETIME, estornado_por VARCHAR(200));
CREATE TABLE IF NOT EXISTS FUNCIONARIO (cod_func INT, nome_func VARCHAR(200));
CREATE TABLE IF NOT EXISTS MOTIVO_REQUISICAO_ESTOQUE (id_motivo_req_est INT, dsc_motivo_req_est VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200));

SELECT r.id_requisicao, r.fk_cod_emp, r.fk_id_requisicao_cabecalho, r.fk_cod_func_solicitou, r.fk_cod_func_entregou, r.fk_seq_cod_produto, r.qtde,
       r.fk_id_motivo_req_est, r.lote, r.transf_lote, r.fk_numr_op, r.dt_criacao, r.criado_por, r.dt_estorno, r.estornado_por,
       (SELECT f.nome_func FROM FUNCIONARIO f WHERE f.cod_func = r.fk_cod_func_entregou) AS nome_func_entregou,
       (SELECT f.nome_func FROM FUNCIONARIO f WHERE f.cod_func = r.fk_cod_func_solicitou) AS nome_func_solicitou,
       (SELECT m.dsc_motivo_req_est FROM MOTIVO_REQUISICAO_ESTOQUE m WHERE m.id_motivo_req_est = r.fk_id_motivo_req_est) AS dsc_motivo_req_est,
       p.cod_produto, p.nome_grupo AS nome_produto, r.status,
       CASE r.status WHEN '0' THEN 'Cadastrado' WHEN '1' THEN 'Efetivado' WHEN '2' THEN 'Estornado' WHEN '3' THEN 'Cancelado' END AS desc_status,
       r.motivo_req
FROM REQUISICAO_ESTOQUE r LEFT JOIN PRODUTO p ON p.seq_cod_produto = r.fk_seq_cod_produto
WHERE (IFNULL(@id_requisicao, 0) = 0 OR r.id_requisicao = @id_requisicao)
  AND (IFNULL(@fk_cod_emp, 0) = 0 OR r.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@fk_id_requisicao_cabecalho, 0) = 0 OR r.fk_id_requisicao_cabecalho = @fk_id_requisicao_cabecalho)
ORDER BY r.id_requisicao;
