-- Stand-in for Microsoft SQL Server: PR_REQUISICAO_ESTOQUE_CABECALHO_LISTA (RequisicaoEstoqueFacade.ListRequisicaoEstoqueCabecalho):
-- the stock requisitions' headers (REQUISICAO_ESTOQUE_CABECALHO, as PR_REQUISICAO_ESTOQUE_CABECALHO_SALVAR stores them) with
-- the name of the employee who asked (FUNCIONARIO) and the status's description (0 Cadastrado, 1 Efetivado, 2 Estornado,
-- 3 Cancelado); filters: header, company, employee, creation days.
CREATE TABLE IF NOT EXISTS REQUISICAO_ESTOQUE_CABECALHO (id_requisicao_cabecalho INT, fk_cod_emp INT, titulo_requisicao VARCHAR(200),
    fk_cod_func_solicitou INT, dt_criacao DATETIME, criado_por VARCHAR(200), dt_alteracao DATETIME, alterado_por VARCHAR(200), status VARCHAR(200));
CREATE TABLE IF NOT EXISTS FUNCIONARIO (cod_func INT, nome_func VARCHAR(200));

SELECT c.id_requisicao_cabecalho, c.fk_cod_emp, c.titulo_requisicao, c.fk_cod_func_solicitou, c.dt_criacao, c.criado_por, c.dt_alteracao,
       c.alterado_por, (SELECT f.nome_func FROM FUNCIONARIO f WHERE f.cod_func = c.fk_cod_func_solicitou) AS nome_func_solicitou, c.status,
       CASE c.status WHEN '0' THEN 'Cadastrado' WHEN '1' THEN 'Efetivado' WHEN '2' THEN 'Estornado' WHEN '3' THEN 'Cancelado' END AS desc_status
FROM REQUISICAO_ESTOQUE_CABECALHO c
WHERE (IFNULL(@id_requisicao_cabecalho, 0) = 0 OR c.id_requisicao_cabecalho = @id_requisicao_cabecalho)
  AND (IFNULL(@fk_cod_emp, 0) = 0 OR c.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@fk_cod_func_solicitou, 0) = 0 OR c.fk_cod_func_solicitou = @fk_cod_func_solicitou)
  AND (@dt_criacao_inicial IS NULL OR date(c.dt_criacao) >= date(to_date(@dt_criacao_inicial)))
  AND (@dt_criacao_final IS NULL OR date(c.dt_criacao) <= date(to_date(@dt_criacao_final)))
ORDER BY c.id_requisicao_cabecalho DESC;
