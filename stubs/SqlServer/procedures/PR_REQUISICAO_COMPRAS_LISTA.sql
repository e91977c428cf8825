-- Stand-in for Microsoft SQL Server: the purchase requisitions (Compras > Requisição de Compras, its search list).
-- A requisition's status is the least advanced status of its items (RequisicaoCompras.StatusRequisicao: 1 Aberto,
-- 2 Aguardando aprovação, 3 Requisitado, 4 Encerrado, 5 Cancelado): open while an item is open, awaiting approval
-- while an item awaits it, cancelled when all its items are. The employee's name comes from FUNCIONARIO.
CREATE TABLE IF NOT EXISTS REQUISICAO_COMPRAS (fk_cod_emp INT, cod_requisicao INT, criado_por VARCHAR(50), alterado_por VARCHAR(50), observacao VARCHAR(500), fk_cod_func INT, flag_inclusao INT, dt_criacao DATETIME, dt_alteracao DATETIME);
CREATE TABLE IF NOT EXISTS REQUISICAO_ITENS_COMPRAS (cod_requisicao INT, fk_cod_emp INT, item_requisicao INT, cod_item_requisicao INT, fk_seq_cod_produto INT, cod_produto VARCHAR(60), qtde FLOAT, status_item VARCHAR(2), check_aprov VARCHAR(1));
CREATE TABLE IF NOT EXISTS FUNCIONARIO (cod_func INT, nome_func VARCHAR(100), fk_cod_emp INT);
SELECT r.fk_cod_emp, r.cod_requisicao,
       (SELECT CAST(MIN(CAST(i.status_item AS INTEGER)) AS TEXT) FROM REQUISICAO_ITENS_COMPRAS i
         WHERE i.cod_requisicao = r.cod_requisicao AND i.fk_cod_emp = r.fk_cod_emp) AS status,
       r.dt_criacao, r.criado_por, r.dt_alteracao, r.alterado_por, r.observacao, r.fk_cod_func,
       (SELECT f.nome_func FROM FUNCIONARIO f WHERE f.cod_func = r.fk_cod_func) AS nome_func
  FROM REQUISICAO_COMPRAS r
 WHERE r.fk_cod_emp = @fk_cod_emp
   AND (IFNULL(@cod_requisicao, 0) = 0 OR r.cod_requisicao = @cod_requisicao)
   AND (IFNULL(@fk_cod_func, 0) = 0 OR r.fk_cod_func = @fk_cod_func)
   AND (IFNULL(@status, '') = '' OR (SELECT MIN(CAST(i.status_item AS INTEGER)) FROM REQUISICAO_ITENS_COMPRAS i
         WHERE i.cod_requisicao = r.cod_requisicao AND i.fk_cod_emp = r.fk_cod_emp) = CAST(@status AS INTEGER))
   AND (to_date(@dt_criacao_ini) IS NULL OR date(r.dt_criacao) >= date(to_date(@dt_criacao_ini)))
   AND (to_date(@dt_criacao_fim) IS NULL OR date(r.dt_criacao) <= date(to_date(@dt_criacao_fim)))
 ORDER BY r.cod_requisicao DESC;
