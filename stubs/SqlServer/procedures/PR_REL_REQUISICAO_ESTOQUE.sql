-- Stand-in for Microsoft SQL Server: PR_REL_REQUISICAO_ESTOQUE (RequisicaoEstoqueFacade.ListaRequisicaoEstoqueRel, Relatórios >
-- Estoque > Requisição de Estoque): the items of the stock requisitions (REQUISICAO_ESTOQUE) with their requisition's title
-- (REQUISICAO_ESTOQUE_CABECALHO), the employees' names, the reason, the product and the status's description; filters:
-- the requisition's number (@id_requisicao: the requisition the screens show, its header), the employees, the product,
-- the creation period (by day) and @produto_desativado 'N' (the active products' items only).
CREATE TABLE IF NOT EXISTS REQUISICAO_ESTOQUE (id_requisicao INT, fk_cod_emp INT, fk_id_requisicao_cabecalho INT, fk_cod_func_solicitou INT,
    fk_cod_func_entregou INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), fk_id_motivo_req_est INT, lote VARCHAR(200), transf_lote VARCHAR(200),
    fk_numr_op VARCHAR(200), motivo_req VARCHAR(200), status VARCHAR(200), dt_criacao DATETIME, criado_por VARCHAR(200),
    dt_estorno DATETIME, estornado_por VARCHAR(200));
CREATE TABLE IF NOT EXISTS REQUISICAO_ESTOQUE_CABECALHO (id_requisicao_cabecalho INT, titulo_requisicao VARCHAR(200));
CREATE TABLE IF NOT EXISTS FUNCIONARIO (cod_func INT, nome_func VARCHAR(200));
CREATE TABLE IF NOT EXISTS MOTIVO_REQUISICAO_ESTOQUE (id_motivo_req_est INT, dsc_motivo_req_est VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200),
    desativado VARCHAR(200));

SELECT r.fk_id_requisicao_cabecalho, c.titulo_requisicao, r.id_requisicao, r.fk_cod_emp, r.fk_cod_func_solicitou, r.fk_cod_func_entregou,
       (SELECT f.nome_func FROM FUNCIONARIO f WHERE f.cod_func = r.fk_cod_func_solicitou) AS nome_func_solicitou,
       (SELECT f.nome_func FROM FUNCIONARIO f WHERE f.cod_func = r.fk_cod_func_entregou) AS nome_func_entregou,
       r.fk_seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.fk_cod_unidade, r.qtde, r.lote, r.transf_lote, r.fk_numr_op,
       r.fk_id_motivo_req_est, (SELECT m.dsc_motivo_req_est FROM MOTIVO_REQUISICAO_ESTOQUE m WHERE m.id_motivo_req_est = r.fk_id_motivo_req_est) AS dsc_motivo_req_est,
       r.motivo_req, r.status, CASE r.status WHEN '0' THEN 'Cadastrado' WHEN '1' THEN 'Efetivado' WHEN '2' THEN 'Estornado' WHEN '3' THEN 'Cancelado' END AS desc_status,
       r.dt_criacao, r.criado_por, r.dt_estorno, r.estornado_por
FROM REQUISICAO_ESTOQUE r
LEFT JOIN REQUISICAO_ESTOQUE_CABECALHO c ON c.id_requisicao_cabecalho = r.fk_id_requisicao_cabecalho
LEFT JOIN PRODUTO p ON p.seq_cod_produto = r.fk_seq_cod_produto
WHERE (IFNULL(@fk_cod_emp, 0) = 0 OR r.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@id_requisicao, 0) = 0 OR r.fk_id_requisicao_cabecalho = @id_requisicao)
  AND (IFNULL(@fk_cod_func_solicitou, 0) = 0 OR r.fk_cod_func_solicitou = @fk_cod_func_solicitou)
  AND (IFNULL(@fk_cod_func_entregou, 0) = 0 OR r.fk_cod_func_entregou = @fk_cod_func_entregou)
  AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR r.fk_seq_cod_produto = @fk_seq_cod_produto)
  AND (@dt_criacao_ini IS NULL OR date(r.dt_criacao) >= date(to_date(@dt_criacao_ini)))
  AND (@dt_criacao_fim IS NULL OR date(r.dt_criacao) <= date(to_date(@dt_criacao_fim)))
  AND (IFNULL(@produto_desativado, '') <> 'N' OR IFNULL(p.desativado, 'N') <> 'S')
ORDER BY r.fk_id_requisicao_cabecalho, r.id_requisicao;
